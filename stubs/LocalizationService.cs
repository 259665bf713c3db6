// Stand-in for the outside toolkit's localization service, which cannot be had here. It looks
// keys up in the plain key=value table LocalizedStrings.txt shipped beside it.
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.IO;

namespace VAIOCareToolkit.Localization
{
    /// <summary>
    /// Gives the localized text for a resource key.
    /// </summary>
    public interface ILocalizationService
    {
        /// <summary>
        /// Gets the resource stored under key.
        /// </summary>
        object GetLocalizedResource(string dictionary, string key);
    }

    /// <summary>
    /// Localization over the embedded string table.
    /// </summary>
    [Export(typeof(ILocalizationService))]
    public class LocalizationService : ILocalizationService
    {
        #region Fields
        private readonly Dictionary<string, string> _strings = new Dictionary<string, string>();
        #endregion

        /// <summary>
        /// Constructor, reads the string table.
        /// </summary>
        public LocalizationService()
        {
            using (Stream stream = typeof(LocalizationService).Assembly.GetManifestResourceStream("LocalizedStrings.txt"))
            using (StreamReader reader = new StreamReader(stream))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    int split = line.IndexOf('=');
                    if (split > 0)
                    {
                        _strings[line.Substring(0, split)] = line.Substring(split + 1);
                    }
                }
            }
        }

        #region Methods
        /// <summary>
        /// Returns the text stored under key, or null when the table has none.
        /// </summary>
        public object GetLocalizedResource(string dictionary, string key)
        {
            string text;
            _strings.TryGetValue(key, out text);
            return text;
        }
        #endregion
    }
}
