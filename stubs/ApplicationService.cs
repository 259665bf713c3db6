// Stand-in for the outside toolkit's service locator, which cannot be had here. It hands out
// what this assembly's [Export]ed stand-ins offer, and nothing else is registered.
using System.ComponentModel.Composition.Hosting;

namespace VAIOCareToolkit.App.AppCore
{
    /// <summary>
    /// Service locator over a MEF container of this assembly's exports.
    /// </summary>
    public static class ApplicationService
    {
        #region Fields
        /// <summary>
        /// Built once and thread safe, because lookups run on worker threads.
        /// </summary>
        private static readonly CompositionContainer _container =
            new CompositionContainer(new AssemblyCatalog(typeof(ApplicationService).Assembly), true);
        #endregion

        #region Methods
        /// <summary>
        /// Returns the export for T, or null when nothing exports it.
        /// </summary>
        public static T GetInstanceOf<T>()
        {
            return _container.GetExportedValueOrDefault<T>();
        }
        #endregion
    }
}
