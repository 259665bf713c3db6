using System;

namespace OneClickCareAPI
{
    /// <summary>
    /// Indicate the check result event args.
    /// </summary>
    public class CheckResultEventArgs : EventArgs
    {
        #region Fields
        /// <summary>
        /// Check command success.
        /// </summary>
        public const int S_OK = 0;

        /// <summary>
        /// Check command abort.
        /// </summary>
        public const int S_ABORT = 1;

        /// <summary>
        /// Space not enough.
        /// </summary>
        public const int E_SPACE_NOT_ENOUGH = -1;

        /// <summary>
        /// Check command fail.
        /// </summary>
        public const int E_FAILED = -2;

        /// <summary>
        /// Check command private member identify the check result.
        /// </summary>
        private int _iCheckResult;

        /// <summary>
        /// Check command private member identify required space.
        /// </summary>
        private ulong _requiredSpace;

        /// <summary>
        /// Check command private member identify report full name.
        /// </summary>
        private string _sReportFullName;
        #endregion

        #region Properties

        /// <summary>
        /// Check command result
        /// </summary>
        public int CheckResult
        {
            // By convention this holds S_OK, S_ABORT, E_SPACE_NOT_ENOUGH or E_FAILED, but any int
            // is accepted. Negative codes are failures, while 0 and 1 are not.
            get
            {
                return _iCheckResult;
            }
            set
            {
                _iCheckResult = value;
            }
        }

        /// <summary>
        /// Space required. Only available if S_OK.
        /// </summary>
        public ulong RequiredSpace
        {
            // Stays 0 unless the producer sets it, so a 0 read after a non-S_OK result carries no
            // meaning.
            get
            {
                return _requiredSpace;
            }
            set
            {
                _requiredSpace = value;
            }
        }

        /// <summary>
        /// Report full name including path.
        /// </summary>
        public string ReportFullName
        {
            // Null until set. Check it before opening or deleting a report.
            get
            {
                return _sReportFullName;
            }
            set
            {
                _sReportFullName = value;
            }
        }
        #endregion
    }
}
