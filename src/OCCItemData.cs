/*
 * Holds one named integer value, such as an entry in OCCItem.ItemData, and notifies bound views
 * whenever either the name or the value is assigned.
 */
using System.ComponentModel;

namespace OneClickCareAPI
{
    public class OCCItemData : INotifyPropertyChanged
    {
        #region Fields
        #endregion
        #region Private empty constructor
        #endregion
        #region Private empty constructors
        #endregion
        #region Public empty constructors
        #endregion
        #region Properties
        private string _name;
        public string Name
        {
            get { return _name; }
            set
            {
                _name = value;
                OnPropertyChanged("Name");
            }
        }
        private int _value;
        public int Value
        {
            get { return _value; }
            set
            {
                // The underscore keeps the field _value apart from the setter keyword value, which
                // holds the incoming number.
                _value = value;
                OnPropertyChanged("Value");
            }
        }
        #endregion
        #region Indexers, casting, slots, and inheritance
        #endregion
        #region Methods
        #endregion
        #region Events
        #endregion
        #region INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;
        // Create the OnPropertyChanged method to raise the event  
        private void OnPropertyChanged(string propertyName)
        {
            // Fires only when a handler is attached, and fires on every assignment even if the new
            // value equals the old one.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion

    }
}
