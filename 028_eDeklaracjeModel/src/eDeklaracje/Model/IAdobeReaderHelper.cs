using eDeklaracje.Entities;

namespace eDeklaracje.Model
{
    public interface IAdobeReaderHelper
    {
        /// <summary>Ustawienia Adobe Readera; null, gdy Reader nie jest zainstalowany.</summary>
        AdobeReaderConfig GetReaderConfig();

        void SaveReaderConfig(AdobeReaderConfig config);
    }
}
