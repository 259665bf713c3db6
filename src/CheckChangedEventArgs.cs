using System;

namespace OneClickCareAPI
{
    /// <summary>
    /// Indicates the progress of the check in progress.
    /// </summary>
    public class CheckChangedEventArgs : EventArgs
    {
        private int _iPercent;
        private string _sCheckItem;

        /// <summary>
        /// No range is enforced; the percentage is stored exactly as given.
        /// </summary>
        public int Percent
        {
            get { return _iPercent; }
            set { _iPercent = value; }
        }

        public string CheckItem
        {
            get { return _sCheckItem; }
            set { _sCheckItem = value; }
        }
    }
}
