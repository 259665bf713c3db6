/*
 * Holds the tune-up options as flags for disk and registry cleaning and defragmenting.
 */
using System;

namespace OneClickCareAPI
{
    /// <summary>
    /// This class holds one click care configuration options for tune up.
    /// </summary>
    public class TuneupConfigSettings
    {
        private bool _bHardDiskCleaner;
        private bool _bRegistryCleaner;
        /// <summary>
        /// Unlike the other three options, which start false, this one can hold three states and
        /// starts null. Callers must handle null, for example with GetValueOrDefault().
        /// </summary>
        private Nullable<bool> _bHardDiskDefragmenter = null;
        private bool _bRegistryDefragmenter;

        public bool HardDiskCleaner
        {
            get { return _bHardDiskCleaner; }
            set { _bHardDiskCleaner = value; }
        }

        public bool RegistryCleaner
        {
            get { return _bRegistryCleaner; }
            set { _bRegistryCleaner = value; }
        }

        public Nullable<bool> HardDiskDefragmenter
        {
            get { return _bHardDiskDefragmenter; }
            set { _bHardDiskDefragmenter = value; }
        }

        public bool RegistryDefragmenter
        {
            get { return _bRegistryDefragmenter; }
            set { _bRegistryDefragmenter = value; }
        }
    }
}
