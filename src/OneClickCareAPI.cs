using System;
using System.Collections.ObjectModel;

using OneClickCareAPI.CrossProcessCommunication;

namespace OneClickCareAPI
{
    /// <summary>
    /// Defines the contents shown on the premium button badge.
    /// </summary>
    public enum BadgeContentsEnum : int
    {
        /// <summary>
        /// Enable is 0, so default(BadgeContentsEnum), and therefore a new OCCItemWithCommand,
        /// shows Enable until the license lookup finishes.
        /// </summary>
        Enable = 0,
        Optimize = 1,
        Fix = 2,
        Renew = 3
    }

    /// <summary>
    /// Defines the type of check (automatic or manual).   
    /// </summary>
    public enum CheckType : int
    {
        /// <summary>
        /// Auto is 0 and is therefore the default value.
        /// </summary>
        Auto,   //Automatic
        Manual  //Manual
    }

    /// <summary>
    /// Bit values: All (0x07) equals Performance | SystemSettings | Security, so categories combine
    /// with | and are tested with &amp;. Without [Flags], ToString of a combination prints the
    /// number, for example 3.
    /// </summary>
    public enum FixType
    {
        Performance = 0x01,
        SystemSettings = 0x02,
        Security = 0x04,
        All = 0x07
    }
    /// <summary>
    /// Define the check result.
    /// </summary>
    public enum CheckResult
    {
        /// <summary>
        /// Values follow declaration order: Pass 0, Critical 1, Warning 2, None 3, Excellent 4,
        /// Good 5, Poor 6. default(CheckResult) is Pass, and reordering changes every stored or
        /// passed number.
        /// </summary>
        Pass,       //value = 0
        Critical,   //value = 1
        Warning,    //......
        None,
        Excellent,
        Good,
        Poor
    }

    /// <summary>
    /// Defines how often the scheduled one click care runs.
    /// </summary>
    public enum ScheduleInterval
    {
        /// <summary>
        /// Daily is 0 and is therefore the default value.
        /// </summary>
        Daily,
        Weekly,
        Monthly
    }

    /// <summary>
    /// Defines the operation whose end UpdateCompletedOperation reports, one for each
    /// IOneClickCare call that begins one.
    /// </summary>
    public enum OCCOperation
    {
        OneClickCare,   //BeginOneClickCare
        FixAll,         //BeginFixAll
        SystemTuneup,   //BeginSystemTuneup
        FixCheck        //BeginFixCheck
    }

    /// <summary>
    /// signals the presentation to add an item for rechecking
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public delegate void CheckRetryEventHandler(object sender, CheckRetryEventArgs e);
    /// <summary>
    /// Default argument values declared on these interface methods apply only to calls made through
    /// the interface type. An implementing class can declare different defaults for direct calls.
    /// </summary>
    public interface IOneClickCare
    {
        /// <summary>
        /// signals the presentation to add an item for rechecking
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
         event CheckRetryEventHandler FixAllCheckRetry;

        /// <summary>
        /// Begins the one click care.
        /// </summary>
        bool BeginOneClickCare(FixType type = FixType.All, CheckType check = CheckType.Auto);

        /// <summary>
        /// Gets the OCC report.
        /// </summary>
        OCCReport GetOCCReport(ObservableCollection<OCCItem> performanceChecks, ObservableCollection<OCCItem> systemSettingsChecks, ObservableCollection<OCCItem> securityChecks);
        
        /// <summary>
        /// Begins the fix all.
        /// </summary>
        void BeginFixAll(FixType type = FixType.All);

        /// <summary>
        /// Begins the system tuneup.
        /// </summary>
        /// <param name="Options">The options.</param>
        /// <param name="publisher">The publisher.</param>
        void BeginSystemTuneup(int Options, string publisher);

        /// <summary>
        /// Exports the report to HTML.
        /// </summary>
        bool ExportReportToHTML(int occReport, string fileName);
        /// <summary>
        /// Reports are addressed by the same int handle used in ExportReportToHTML.
        /// </summary>
        bool DeleteOCCReport(int occReport);
        bool ViewOCCReport(int occReport, string fileName);

        void BeginFixCheck(string HelpTopic, string taskId, string cmdAppName, string cmdParameter);
        void CheckNext(string HelpTopic, string taskId);
        /// <summary>
        /// MarkFixItemAsClicked identifies the row by title, while MarkItemAsClicked identifies it
        /// by a sort index passed as a string.
        /// </summary>
        void MarkFixItemAsClicked(string title);
        void CheckLaunchApplication(string appName, string appArgs);
        void UndoCleaning(int cleanIndex);
        int FixAIssue(int testItem);
        DateTime GetLastPerformanceDate();

        /// <summary>
        /// Tells the core service that the user has clicked this row
        /// </summary>
        /// <param name="sortIndex"></param>
        void MarkItemAsClicked(string sortIndex);

        /// <summary>
        /// Checks if battery log data exists
        /// </summary>
        /// <returns></returns>
        bool IsBattLogDataExist();
    }

    /// <summary>
    /// An interface to show progress back to the One-Click Care service.
    /// Will relay the calls back to the one-click care presentation.
    /// </summary>
    public interface IOneClickCarePresentation
    {
        /// <summary>
        /// fix defaults to All, so callers that omit it report for all three categories at once.
        /// </summary>
        void UpdateCompletedOperation(int result, OCCOperation operation, FixType fix = FixType.All);
    }

    /// <summary>
    /// Represents the class that manages the disk configuration settings
    /// of OCC
    /// </summary>
    public interface IDiskConfigSettingManager
    {
        /// <summary>
        /// Gets the next config setting.
        /// </summary>
        /// <returns></returns>
        DiskConfigSettings GetConfigSetting();

        /// <summary>
        /// Savings the config setting.
        /// </summary>
        /// <param name="configSettings">The config settings.</param>
        void SaveConfigSetting(DiskConfigSettings configSettings);

        /// <summary>
        /// Restores the config setting and return default disk clean-up settings.
        /// </summary>
        DiskConfigSettings RestoreConfigSetting();

        /// <summary>
        /// Returns the last saved disk settings
        /// </summary>
        /// <returns></returns>
        DiskConfigSettings Cancel();
    }

    /// <summary>
    /// Represents the class that manages the OCC configuration settings
    /// of OCC
    /// </summary>
    public interface IOCCConfigSettingManager
    {
        /// <summary>
        /// Gets the next config setting.
        /// </summary>
        /// <returns></returns>
        OCCConfigSettings GetConfigSetting();

        /// <summary>
        /// Savings the config setting.
        /// </summary>
        /// <param name="configSettings">The config settings.</param>
        void SaveConfigSetting(OCCConfigSettings configSettings);

        /// <summary>
        /// Restoring the config setting and return default OCC settings.
        /// </summary>
        OCCConfigSettings RestoreConfigSetting();

        /// <summary>
        /// Returns the last saved OCC settings
        /// </summary>
        /// <returns></returns>
        OCCConfigSettings Cancel();
    }
}
