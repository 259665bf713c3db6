namespace OneClickCareAPI.CrossProcessCommunication
{
    /// <summary>
    /// Identifies a class that contains all the info for one item in check report.
    /// Used to pass report field inter-process.
    /// </summary>
    public class CheckReportField
    {
        #region Fields
        /// <summary>
        /// The setters accept null, so assigning null after construction brings back the state the
        /// constructor avoids.
        /// </summary>
        private string _sHelpTopic;
        private string _sId;
        private string _sName;
        private string _sDescription;
        private string _sLink;
        private string _sArgs;
        private string _sResult;
        #endregion

        #region Private empty constructor

        #endregion

        #region Private empty constructors

        #endregion

        #region Public empty constructors
        /// <summary>
        /// Every property is set through its setter here. A new property added to this class needs
        /// the same empty-string start.
        /// </summary>
        public CheckReportField()
        {
            //If any item are nulls, then the code COM interop with will crash the process. Since the values are only used to dictate which items are in the reports, init all values to empty strings.
            HelpTopic = string.Empty;
            TaskId = string.Empty;
            TaskName = string.Empty;
            Description = string.Empty;
            Link = string.Empty;
            LinkArgs = string.Empty;
            Result = string.Empty;
        }

        #endregion

        #region Properties

        /// <summary>
        /// IOLO help topic title corresponding to the check item.
        /// </summary>
        public string HelpTopic
        {
            get { return _sHelpTopic; }
            set { _sHelpTopic = value; }
        }

        /// <summary>
        /// Check item id
        /// </summary>
        public string TaskId
        {
            get { return _sId; }
            set { _sId = value; }
        }

        /// <summary>
        /// Check item name
        /// </summary>
        public string TaskName
        {
            get { return _sName; }
            set { _sName = value; }
        }

        /// <summary>
        /// Check item description
        /// </summary>
        public string Description
        {
            get { return _sDescription; }
            set { _sDescription = value; }
        }

        /// <summary>
        /// Check item link
        /// </summary>
        public string Link
        {
            get { return _sLink; }
            set { _sLink = value; }
        }

        /// <summary>
        /// Check item link argument
        /// </summary>
        public string LinkArgs
        {
            get { return _sArgs; }
            set { _sArgs = value; }
        }
        /// <summary>
        /// Check result.
        /// </summary>
        public string Result
        {
            // Kept as text rather than the CheckResult enum, so it crosses the process boundary as
            // a string.
            get { return _sResult; }
            set { _sResult = value; }
        }

        #endregion
    }
}
