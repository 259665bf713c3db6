/*
 * Carries the data for a recheck request: a task id and name, a link with its command and
 * argument, a help topic and a last-check flag. The CheckRetryEventHandler delegate passes it with
 * the FixAllCheckRetry event of IOneClickCare. Each property is a plain get/set over its own field
 * with no validation, so unset strings read as null.
 */
using System;

namespace OneClickCareAPI
{
    public class CheckRetryEventArgs : EventArgs
    {
        private string _taskId;
        private string _sTaskName;
        private string _linkDescription;
        private string _linkCommand;
        private string _linkArg;
        private string _sHelpTopic;
        /// <summary>
        /// False until a raiser sets it; nothing in this class decides which check is last.
        /// </summary>
        private bool _bLastCheck;

        public string TaskId
        {
            get { return _taskId; }
            set { _taskId = value; }
        }
        public string TaskName
        {
            get { return _sTaskName; }
            set { _sTaskName = value; }
        }
        public string LinkDescription
        {
            get { return _linkDescription; }
            set{_linkDescription = value; }
        }

        public string LinkCommand
        {
            get { return _linkCommand; }
            set { _linkCommand = value; }
        }

        public string LinkArg
        {
            get { return _linkArg; }
            set { _linkArg = value; }
        }
        public bool LastCheck
        {
            get { return _bLastCheck; }
            set { _bLastCheck = value; }
        }
        public string HelpTopic
        {
            get { return _sHelpTopic; }
            set { _sHelpTopic = value; }
        }
    }
}
