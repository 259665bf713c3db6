/*
 * Wraps an OCCItem for a view, together with a fix command and a premium button whose badge and
 * text depend on the license status. Reading PremiumButtonString returns the current text at once
 * and, until a first result is stored, starts a background task. That task, GetPremButtonString,
 * resolves the service and localization instances, gets the status from GetIoloLicenseStatus, and
 * picks a badge and localized text from that status and the wrapped item's Result. It then sets
 * BadgeContents and PremiumButtonString, whose change events let the view show the new text.
 */
using System;
using System.Threading.Tasks;

using System.ComponentModel;

using System.ComponentModel.Composition;
using VAIOCareToolkit.Localization;
using VAIOIntegrations;
using VAIOIntegrations.Tools;
using VAIOCareToolkit.App.AppCore;
using System.Windows.Input;

namespace OneClickCareAPI
{
    /// <summary>
    /// A OneClickCareAPI.OCCItem with command.
    /// </summary>
    public class OCCItemWithCommand : INotifyPropertyChanged
    {
        #region Fields
        private OCCItem _occItem;
        private ICommand fixThisCommand;
        private BadgeContentsEnum _badgeContents;
        private string _buttonString = string.Empty;
        private IIoloCommon _iic = null;
        private ILocalizationService _localizationService = null;
        private bool _premiumButtonInitialized = false;
        /// <summary>
        /// MEF sets this only if the instance is composed; AllowDefault lets it stay null when no
        /// export exists, and it is used only after an Invalid status.
        /// </summary>
        [Import(AllowRecomposition = true, AllowDefault = true)]
        private ILaunchBrowser _launchBrowser;
        
        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public OCCItemWithCommand()
        {
        }

        #region Properties
        public BadgeContentsEnum BadgeContents
        {
            get { return _badgeContents; }
            set
            {
                _badgeContents = value;
                OnPropertyChanged("BadgeContents");
            }
        }

        /// <summary>
        /// Gets or sets the fix this command.
        /// </summary>
        /// <value>The fix this command.</value>
        public ICommand FixThisCommand
        {
            get { return fixThisCommand; }
            set { fixThisCommand = value; }
        }

        public OCCItem OccItem
        {
            get { return _occItem; }
            set
            {
                _occItem = value;
                OnPropertyChanged("OccItem");
            }
        }

        public string PremiumButtonString
        {
            get
            {
                if (!_premiumButtonInitialized)
                {
                    // Every read made before a task finishes starts another task, because the flag
                    // is set only at the end of GetPremButtonString; until then the getter returns
                    // the initial empty string.
                    Task.Factory.StartNew(GetPremButtonString);
                }
                return _buttonString;
            }
            set { _buttonString = value; OnPropertyChanged("PremiumButtonString"); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Runs on a background task. An Expired status gives Renew. Stopping, Running or Invalid
        /// give Fix when the item's Result is Warning and Optimize otherwise. Any other status
        /// gives Enable; the failure value default(IoloLicenseStatus) falls into whichever branch
        /// that enum's zero member matches.
        /// </summary>
        private void GetPremButtonString()
        {
            if (_iic == null)
            {
                _iic = ApplicationService.GetInstanceOf<IIoloCommon>();
            }

            if (_localizationService == null)
            {
                _localizationService = ApplicationService.GetInstanceOf<ILocalizationService>();
            }

            IoloLicenseStatus status = GetIoloLicenseStatus();

            string msg;
            BadgeContentsEnum bce;

            if (status == IoloLicenseStatus.Expired)
            {
                //Button should be Renew

                bce = BadgeContentsEnum.Renew;

                msg = (string)this._localizationService.GetLocalizedResource("", "08.50_LinkText_11d");
            }
            else if (status == IoloLicenseStatus.Stopping || status == IoloLicenseStatus.Running || status == IoloLicenseStatus.Invalid)
            {
                //Button should be Optimize or Repair

                if (_occItem.Result == OneClickCareAPI.CheckResult.Warning)
                {
                    bce = BadgeContentsEnum.Fix;

                    msg = (string)this._localizationService.GetLocalizedResource("", "08.50_LinkText_11c");
                }
                else
                {
                    bce = BadgeContentsEnum.Optimize;

                    msg = (string)this._localizationService.GetLocalizedResource("", "08.50_LinkText_11a");
                }
            }
            else
            {
                bce = BadgeContentsEnum.Enable;

                msg = (string)this._localizationService.GetLocalizedResource("", "08.50_LinkText_11b");
            }

            // The flag is set before the two property setters, so any getter read that their
            // change events trigger starts no further task.
            _premiumButtonInitialized = true;
            BadgeContents = bce;
            PremiumButtonString = msg;
        }

        private static readonly object LockObject = new object();

        /// <summary>
        /// Returns the status from RefreshLicenseStatus on the shared service, under a static lock
        /// that serializes refreshes across all instances. An Invalid first result leads to a
        /// second refresh with connect forced true, but only if IsConnectionAllowed allows it. It
        /// returns default(IoloLicenseStatus) when the connection is refused, when any exception
        /// occurs, or, as _iic is only assigned in GetPremButtonString, when no service instance
        /// has been set yet.
        /// </summary>
        public IoloLicenseStatus GetIoloLicenseStatus(bool connect = false)
        {
            try
            {
                IoloLicenseStatus licenseStatus = default(IoloLicenseStatus);
                string licenseExpirationDate;
                int numberOfAPCsAvailable;
                string userAffiliation;
                lock (LockObject)
                {
                    if (_iic != null)
                    {
                        _iic.RefreshLicenseStatus(out licenseStatus,
                            out numberOfAPCsAvailable, out licenseExpirationDate, out userAffiliation, connect);
                        if (licenseStatus == IoloLicenseStatus.Invalid)
                        {
                            connect = _launchBrowser.IsConnectionAllowed(true, true);
                            if (!connect) return default(IoloLicenseStatus);
                            _iic.RefreshLicenseStatus(out licenseStatus,
                               out numberOfAPCsAvailable, out licenseExpirationDate, out userAffiliation, true);
                        }
                    }
                }
                return licenseStatus;
            }
            catch (Exception)
            {
                return default(IoloLicenseStatus);
            }
        }

        #endregion

        #region INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;
        // Create the OnPropertyChanged method to raise the event  
        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion

    }
}
