/*
 * Holds one on/off flag for each disk clean-up area: the IECache, FFCache, SafariCache and
 * ChromeCache flags, temporary Windows files, unused download files, the recycle bin, and offline
 * files in two forms. IDiskConfigSettingManager in OneClickCareAPI.cs gets, saves, restores and
 * cancels these objects as a whole, while this class only stores values. Each property reads and
 * writes its own field with no checks or change events, so a new instance starts with every flag
 * false.
 */
namespace OneClickCareAPI
{
    /// <summary>
    /// This class holds configuration setting
    /// for disk clean-up
    /// </summary>
    public class DiskConfigSettings
    {
        #region Fields
        private bool _bIECache;
        private bool _bFFCache;
        private bool _bSafariCache;
        private bool _bTempWinFiles;
        private bool _bUnusedDownloadFiles;
        private bool _bRecycleBin;
        private bool _bTempOfflineFiles;
        private bool _bOfflineFiles;
        /// <summary>
        /// Named without the b prefix the other fields use, but it is stored and exposed the same
        /// way, through ChromeCache.
        /// </summary>
        private bool _chromeCache;
        #endregion

        #region Private empty constructor


        #endregion

        #region Private empty constructors

        #endregion

        #region Public empty constructors

        #endregion

        #region Properties

        public bool IECache
        {
            get { return _bIECache; }
            set { _bIECache = value; }
        }
        public bool FFCache
        {
            get { return _bFFCache; }
            set { _bFFCache = value; }
        }
        public bool SafariCache
        {
            get { return _bSafariCache; }
            set { _bSafariCache = value; }
        }
        public bool TempWinFiles
        {
            get { return _bTempWinFiles; }
            set { _bTempWinFiles = value; }
        }
        public bool UnusedDownloadFiles
        {
            get { return _bUnusedDownloadFiles; }
            set { _bUnusedDownloadFiles = value; }
        }
        public bool RecycleBin
        {
            get { return _bRecycleBin; }
            set { _bRecycleBin = value; }
        }
        public bool TempOfflineFiles
        {
            get { return _bTempOfflineFiles; }
            set { _bTempOfflineFiles = value; }
        }
        public bool OfflineFiles
        {
            get { return _bOfflineFiles; }
            set { _bOfflineFiles = value; }
        }

        public bool ChromeCache
        {
            get { return _chromeCache; }
            set { _chromeCache = value; }
        }

        #endregion
    }
}
