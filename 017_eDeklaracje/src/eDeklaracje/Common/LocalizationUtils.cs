using System.Resources;

namespace eDeklaracje.Common
{
    /// <summary>
    /// Texts by key, from the LocalizationUtils resources of this assembly.
    /// </summary>
    public static class LocalizationUtils
    {
        private static readonly ResourceManager resourceManager = new ResourceManager("eDeklaracje.Common.LocalizationUtils", typeof(LocalizationUtils).Assembly);

        /// <summary>
        /// Returns the text stored under the key; a key with no text comes back as it is.
        /// </summary>
        public static string __(string key)
        {
            return resourceManager.GetString(key) ?? key;
        }
    }
}
