/*
 * Represents one check row for binding in a view: its task id and name, description, CheckResult,
 * help topic, link with parameter, tooltip, sort position and a collection of OCCItemData
 * name/value pairs. The setters of TaskName, Description, Result, Link, LinkParam and ToolTip
 * raise PropertyChanged with the property's name so bound views refresh, while TaskId, HelpTopic,
 * SortIndex and ItemData change silently. OCCItemWithCommand wraps an instance and reads its
 * Result to choose a badge.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using OneClickCareAPI.CrossProcessCommunication;

namespace OneClickCareAPI
{
    public class OCCItem : INotifyPropertyChanged
    {
        #region Fields
        private CheckResult _result;
        private string _link;
        private string _linkParam;
        /// <summary>
        /// The only field given an initial value, so ToolTip returns an empty string rather than
        /// null before its first set.
        /// </summary>
        private string _toolTip = string.Empty;
        private string _description;
        private string _taskName;
        private string _sHelpTopic;

        private string _sTaskId;
        private int _iSortIndex;
        /// <summary>
        /// Starts null, so the code that builds the item must assign a collection before adding
        /// entries. Replacing it through the setter raises no change event, though adds and removes
        /// on the ObservableCollection itself notify bound views.
        /// </summary>
        private ObservableCollection<OCCItemData> _itemData;

        #endregion

        #region Properties
        public string TaskId
        {
            get
            {
                return _sTaskId;
            }
            set
            {
                _sTaskId = value;
            }
        }
        public string TaskName
        {
            get { return _taskName; }
            set
            {
                _taskName = value;
                OnPropertyChanged("TaskName");
            }
        }
        public string Description
        {
            get { return _description; }
            set
            {
                _description = value;
                OnPropertyChanged("Description");
            }
        }
        public CheckResult Result
        {
            get { return _result; }
            set
            {
                _result = value;
                OnPropertyChanged("Result");
            }
        }
        /// <summary>
        /// Specifies the IoloHelp topic title to launch for this item.
        /// </summary>
        public string HelpTopic
        {
            get { return _sHelpTopic; }
            set { _sHelpTopic = value; }
        }
        public string Link
        {
            get { return _link; }
            set
            {
                _link = value;
                OnPropertyChanged("Link");
            }
        }
        public string LinkParam
        {
            get { return _linkParam; }
            set
            {
                _linkParam = value;
                OnPropertyChanged("LinkParam");
            }
        }
        public string ToolTip
        {
                get { return _toolTip; }
                set
                {
                    _toolTip = value;
                    OnPropertyChanged("ToolTip");
                }
        }
        public int SortIndex
        {
            get
            {
                return _iSortIndex;
            }
            set
            {
                _iSortIndex = value;
            }
        }
        public ObservableCollection<OCCItemData> ItemData
        {
            get
            {
                return _itemData;
            }
            set
            {
                _itemData = value;
            }
        }
        #endregion
        #region INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;
        // Create the OnPropertyChanged method to raise the event  
        private void OnPropertyChanged(string propertyName)
        {
            // Raised synchronously on the setter's thread, with no comparison against the old
            // value, so assigning the same value again still notifies.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}
