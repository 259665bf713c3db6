using System;

namespace OneClickCareAPI
{
    /// <summary>
    /// This class holds all informations for One-Click Care report. 
    /// This class is used for text, html, xml, etc. report. 
    /// </summary>
    public class OCCReport
    {
        #region Fields
        /// <summary>
        /// DateTime.MinValue until set.
        /// </summary>
        private DateTime _timeStamp;
        private string _eSupport;
        /// <summary>
        /// Null until assigned. Report writers must check it before reading model name, serial
        /// number or service tag.
        /// </summary>
        private SystemInfo _system;
        #endregion

        #region Private empty constructor

        #endregion

        #region Private empty constructors

        #endregion

        #region Public empty constructors

        #endregion

        #region Properties

        /// <summary>
        /// TimeStamp when report created.
        /// </summary>
        public DateTime TimeStamp
        {
            get { return _timeStamp; }
            set { _timeStamp = value; }
        }

        public string ESupport
        {
            get { return _eSupport; }
            set { _eSupport = value; }
        }

        public SystemInfo System
        {
            get { return _system; }
            set { _system = value; }
        }

        #endregion
    }
}
