/*
 * Holds one on/off flag per registry category: application folders, help files, shared DLLs,
 * fonts, sounds, auto-run entries, services, software, file type associations, COM references,
 * file references and uninstallers. Each property is a plain get/set over its own field, with no
 * validation or change notification, so a new instance has every flag false.
 */
namespace OneClickCareAPI
{
    public class RegistryConfigSettings
    {
        private bool _bApplicationFolders;
        private bool _bHelpFiles;
        private bool _bSharedDll;
        private bool _bFonts;
        private bool _bSounds;
        private bool _bAutoRun;
        private bool _bServices;
        private bool _bSoftware;
        private bool _bFileTypeAssociations;
        private bool _bCOMReferences;
        private bool _bFileReferences;
        private bool _bUninstallers;

        /// <summary>
        /// The public name AppFolders differs from its field _bApplicationFolders, and
        /// FileTypeAssoc below likewise maps to _bFileTypeAssociations.
        /// </summary>
        public bool AppFolders
        {
            get { return _bApplicationFolders; }
            set { _bApplicationFolders = value; }
        }
        public bool HelpFiles
        {
            get { return _bHelpFiles; }
            set { _bHelpFiles = value; }
        }
        public bool SharedDll
        {
            get { return _bSharedDll; }
            set { _bSharedDll = value; }
        }

        public bool Fonts
        {
            get { return _bFonts; }
            set { _bFonts = value; }
        }

        public bool Sounds
        {
            get { return _bSounds; }
            set { _bSounds = value; }
        }

        public bool AutoRun
        {
            get { return _bAutoRun; }
            set { _bAutoRun = value; }
        }

        public bool Services
        {
            get { return _bServices; }
            set { _bServices = value; }
        }

        public bool Software
        {
            get { return _bSoftware; }
            set { _bSoftware = value; }
        }

        public bool FileTypeAssoc
        {
            get { return _bFileTypeAssociations; }
            set { _bFileTypeAssociations = value; }
        }

        public bool COMReferences
        {
            get { return _bCOMReferences; }
            set { _bCOMReferences = value; }
        }

        public bool FileReferences
        {
            get { return _bFileReferences; }
            set { _bFileReferences = value; }
        }
        public bool Uninstallers
        {
            get { return _bUninstallers; }
            set { _bUninstallers = value; }
        }
    }
}
