// Stand-in for the outside licence service, which cannot be had here. It always refuses: every
// refresh answers the None status, so every row shows the Enable badge.
using System.ComponentModel.Composition;

namespace VAIOIntegrations
{
    /// <summary>
    /// Licence status. None is 0, the default status.
    /// </summary>
    public enum IoloLicenseStatus
    {
        None,
        Invalid,
        Expired,
        Stopping,
        Running
    }

    /// <summary>
    /// Reads the licence status.
    /// </summary>
    public interface IIoloCommon
    {
        /// <summary>
        /// Refreshes the licence status, asking the licence server when connect is true.
        /// </summary>
        void RefreshLicenseStatus(out IoloLicenseStatus status, out int numberOfAPCsAvailable,
            out string licenseExpirationDate, out string userAffiliation, bool connect);
    }

    /// <summary>
    /// Licence stand-in that always refuses.
    /// </summary>
    [Export(typeof(IIoloCommon))]
    public class IoloCommon : IIoloCommon
    {
        #region Methods
        /// <summary>
        /// Answers None, no APCs, and empty expiration date and affiliation, with or without connect.
        /// </summary>
        public void RefreshLicenseStatus(out IoloLicenseStatus status, out int numberOfAPCsAvailable,
            out string licenseExpirationDate, out string userAffiliation, bool connect)
        {
            status = IoloLicenseStatus.None;
            numberOfAPCsAvailable = 0;
            licenseExpirationDate = string.Empty;
            userAffiliation = string.Empty;
        }
        #endregion
    }
}
