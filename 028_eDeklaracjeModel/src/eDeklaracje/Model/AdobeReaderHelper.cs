/*
 * Reads and writes three Adobe Reader settings, kept as DWORD values in the current user's
 * registry. Both public methods go through OpenVersionKey, which picks the subkey under the Reader
 * key whose name sorts last in ordinal order, and opens it read-only or writable. Reading returns
 * null when no such key exists, while saving throws in that case.
 */
using System;
using System.Linq;
using eDeklaracje.Entities;
using Microsoft.Win32;

namespace eDeklaracje.Model
{
    /// <summary>
    /// Ustawienia Adobe Readera w rejestrze użytkownika, w kluczu najnowszej zainstalowanej wersji
    /// Readera (HKCU\Software\Adobe\Acrobat Reader\wersja), w wartościach nazwanych jak ustawienia
    /// <see cref="AdobeReaderConfig"/> (1 - włączone).
    /// </summary>
    public class AdobeReaderHelper : IAdobeReaderHelper
    {
        private const string ReaderKey = @"Software\Adobe\Acrobat Reader";

        public AdobeReaderConfig GetReaderConfig()
        {
            using (RegistryKey key = OpenVersionKey(false))
            {
                if (key == null)
                    return null;
                // A value missing from the key reads as 0, which gives false. Only exactly 1 gives
                // true, so a stored 2 also reads as false.
                return new AdobeReaderConfig()
                {
                    HideNoSaveWarning = Convert.ToInt32(key.GetValue("HideNoSaveWarning", 0)) == 1,
                    HideDocumentMessageBar = Convert.ToInt32(key.GetValue("HideDocumentMessageBar", 0)) == 1,
                    HighlightRequiredFields = Convert.ToInt32(key.GetValue("HighlightRequiredFields", 0)) == 1,
                };
            }
        }

        public void SaveReaderConfig(AdobeReaderConfig config)
        {
            // The argument is checked before the registry is touched, so a null config changes
            // nothing.
            if (config == null) throw new ArgumentNullException("config");
            using (RegistryKey key = OpenVersionKey(true))
            {
                if (key == null)
                    throw new InvalidOperationException("Adobe Reader nie jest zainstalowany.");
                // Each flag is written as 1 or 0, the same encoding GetReaderConfig expects.
                key.SetValue("HideNoSaveWarning", config.HideNoSaveWarning ? 1 : 0, RegistryValueKind.DWord);
                key.SetValue("HideDocumentMessageBar", config.HideDocumentMessageBar ? 1 : 0, RegistryValueKind.DWord);
                key.SetValue("HighlightRequiredFields", config.HighlightRequiredFields ? 1 : 0, RegistryValueKind.DWord);
            }
        }

        private static RegistryKey OpenVersionKey(bool writable)
        {
            // The parent key is opened read-only and is disposed on return. The opened version
            // subkey is a separate handle that the caller owns and disposes through its using.
            using (RegistryKey reader = Registry.CurrentUser.OpenSubKey(ReaderKey))
            {
                if (reader == null)
                    return null;
                // Ordinal order compares names character by character, so of "10.0" and "11.0" the
                // key "11.0" is taken. A Reader key with no subkeys gives null.
                string version = reader.GetSubKeyNames().OrderByDescending(name => name, StringComparer.Ordinal).FirstOrDefault();
                return version == null ? null : reader.OpenSubKey(version, writable);
            }
        }
    }
}
