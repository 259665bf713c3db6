/*
 * Holds the schedule options for one-click care: two enable flags, a run day and run time as plain
 * integers, a ScheduleInterval, and the last and next run as strings. IOCCConfigSettingManager
 * passes whole instances for get, save, restore and cancel, and no property here validates or
 * converts its value.
 */
namespace OneClickCareAPI
{
    public class OCCConfigSettings
    {
        private bool _bEnableRunStatusCheck;
        private bool _bEnableIntelMonitor;
        private int _iOptionOneRunDay = 0;
        private int _iOptionOneRunTime = 0;
        /// <summary>
        /// Stays ScheduleInterval.Daily until set, because Daily is that enum's zero value.
        /// </summary>
        private ScheduleInterval _optionInterval;
        private string _sLastRunOCC;
        private string _sNextRunOCC;

        public bool EnableRunStatusCheck
        {
            get { return _bEnableRunStatusCheck; }
            set { _bEnableRunStatusCheck = value; }
        }
        public bool EnableIntelMonitor
        {
            get { return _bEnableIntelMonitor; }
            set { _bEnableIntelMonitor = value; }
        }
        public int OptionOneRunDay
        {
            get { return _iOptionOneRunDay; }
            set { _iOptionOneRunDay = value; }
        }
        public int OptionOneRunTime
        {
            get { return _iOptionOneRunTime; }
            set { _iOptionOneRunTime = value; }
        }
        public ScheduleInterval OptionInterval
        {
            get { return _optionInterval; }
            set { _optionInterval = value; }
        }
        public string LastRunOCC
        {
            get { return _sLastRunOCC; }
            set { _sLastRunOCC = value; }
        }
        public string NextRunOCC
        {
            get { return _sNextRunOCC; }
            set { _sNextRunOCC = value; }
        }
    }
}
