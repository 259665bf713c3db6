// Stand-in for the outside toolkit's browser-launch interface, which cannot be had here. Only the
// interface: nothing exports it.
namespace VAIOIntegrations.Tools
{
    /// <summary>
    /// Launches the browser for licence actions.
    /// </summary>
    public interface ILaunchBrowser
    {
        /// <summary>
        /// Tells whether a connection to the licence server is allowed.
        /// </summary>
        bool IsConnectionAllowed(bool askUser, bool showMessage);
    }
}
