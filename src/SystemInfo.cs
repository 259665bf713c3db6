/*
 * Holds three identifying strings for a computer, a model name, a serial number and a service tag,
 * and OCCReport carries an instance in its System property. Each property stores and returns its
 * value unchanged, so any property not yet assigned reads as null, and the many empty regions hold
 * no code.
 */
namespace OneClickCareAPI
{
    /// <summary>
    /// This class holds system info.
    /// Including service tag, model name, serial number.
    /// </summary>
    public class SystemInfo
    {
        #region Fields
        private string _modelName;
        private string _serialNumber;
        private string _serviceTag;
        #endregion

        #region Private empty constructor

        #endregion

        #region Private empty constructors

        #endregion

        #region Public empty constructors

        #endregion

        #region Properties

        /// <summary>
        /// Nothing is read from the machine here; callers fill every property themselves.
        /// </summary>
        public string ModelName
        {
            get
            {
                return _modelName;
            }
            set
            {
                _modelName = value;
            }
        }

        public string SerialNumber
        {
            get
            {
                return _serialNumber;
            }
            set
            {
                _serialNumber = value;
            }
        }

        /// <summary>
        /// Nothing ties ServiceTag to SerialNumber, so either can be set without the other.
        /// </summary>
        public string ServiceTag
        {
            get
            {
                return _serviceTag;
            }
            set
            {
                _serviceTag = value;
            }
        }

        #endregion

        #region Indexers, casting, slots, and inheritance

        #endregion

        #region Operators

        #endregion

        #region Methods

        #endregion

        #region Static methods

        #endregion

        #region Events

        #endregion

        #region Explicit interface implementations

        #endregion

        #region Helpers

        #endregion
    }
}
