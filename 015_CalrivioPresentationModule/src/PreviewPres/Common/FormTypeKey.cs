/*
 * Value key pairing a form system code with a schema version, with ordinal string equality and a
 * matching hash so it can be used in hashed collections.
 */
using System;

namespace Calrivio.Presentation.Module.PreviewPres.Common
{
    /// <summary>
    /// Klucz widoku podglądu: kod formularza i wersja schematu (porównywane dokładnie).
    /// </summary>
    public struct FormTypeKey : IEquatable<FormTypeKey>
    {
        public string FormSystemCode { get; set; }

        public string SchemaVersion { get; set; }

        public bool Equals(FormTypeKey other)
        {
            return string.Equals(FormSystemCode, other.FormSystemCode) && string.Equals(SchemaVersion, other.SchemaVersion);
        }

        public override bool Equals(object obj)
        {
            return obj is FormTypeKey && Equals((FormTypeKey)obj);
        }

        public override int GetHashCode()
        {
            // Null hashes like an empty string, yet Equals still tells null and empty apart; that
            // stays consistent because equal keys always get equal hashes.
            return (FormSystemCode ?? string.Empty).GetHashCode() ^ (SchemaVersion ?? string.Empty).GetHashCode();
        }
    }
}
