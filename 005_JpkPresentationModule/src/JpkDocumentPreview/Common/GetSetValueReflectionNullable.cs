/*
 * Reads and writes an object's property by name through reflection, converting between the stored
 * value type and the editor type given by a WartoscDeskryptor. DajWartosc reads the property and
 * converts it toward TypDanychEdycji, and UstawWartosc converts back toward TypDanychWartosci
 * before setting it. Both honour a companion bool property named with a "Specified" suffix. When
 * that flag is false, the value reads as null. A null value, or false for a bool editor that
 * allows null, clears the flag instead of writing the property.
 */
using System;
using Jpk.Forms.Common;
using System.Reflection;
using System.Globalization;


namespace Jpk.Presentation.Module.JpkDocumentPreview.Common
{
    public class GetSetValueReflectionNullable : IUstawPobierzWartosc
    {
        /// <summary>
        /// A generic editor type whose first argument is the value type, such as int? for int, is
        /// left as is. Otherwise an empty string becomes null and other values go through
        /// Convert.ChangeType with the invariant culture, to the generic argument when the editor
        /// type is generic. For example, string "12" with an int? editor becomes 12.
        /// </summary>
        private object KonwersjaDoWartosciEdycji(object wartosc, WartoscDeskryptor deskryptor, Type propertyType)
        {
            if (wartosc != null)
            {
                if (deskryptor.TypDanychWartosci != deskryptor.TypDanychEdycji)
                {                    
                    if (!(deskryptor.TypDanychEdycji.IsGenericType && deskryptor.TypDanychEdycji.GetGenericArguments()[0] == deskryptor.TypDanychWartosci))
                    {
                        if (deskryptor.TypDanychEdycji.IsGenericType)
                        {
                            wartosc = (deskryptor.TypDanychWartosci == typeof(string) && string.IsNullOrEmpty((string)wartosc)) ? null : Convert.ChangeType(wartosc, deskryptor.TypDanychEdycji.GetGenericArguments()[0], CultureInfo.InvariantCulture);
                        }
                        else
                        {
                            if (deskryptor.TypDanychWartosci == typeof(string) && string.IsNullOrEmpty((string)wartosc))
                            {
                                wartosc = null;
                            }
                            else
                            {
                                wartosc = Convert.ChangeType(wartosc, deskryptor.TypDanychEdycji, CultureInfo.InvariantCulture);
                            }
                        }
                    }
                }
                else
                {
                    // When the types match, only strings are changed, by calling ToString.
                    if (deskryptor.TypDanychEdycji == deskryptor.TypDanychWartosci && deskryptor.TypDanychEdycji == typeof(string))
                    {
                        wartosc = wartosc.ToString();
                    }
                }
            }
            return wartosc;
        }

        /// <summary>
        /// Converts an edited value back toward the value type, skipping the case where the editor
        /// type is a generic wrapping the value type.
        /// </summary>
        private object KonwersjaDoWartosciObiektu(object wartosc, WartoscDeskryptor deskryptor, Type propertyType)
        {             
            if (wartosc != null)
            {
                if (deskryptor.TypDanychWartosci != deskryptor.TypDanychEdycji)
                {
                    if (!(deskryptor.TypDanychEdycji.IsGenericType && deskryptor.TypDanychEdycji.GetGenericArguments()[0] == deskryptor.TypDanychWartosci))
                    {
                        // Convert.ChangeType throws FormatException for text that does not parse
                        // into the target type, such as "abc" to int.
                        wartosc = Convert.ChangeType(wartosc, deskryptor.TypDanychWartosci, CultureInfo.InvariantCulture);
                    }

                }
                else
                {
                    if (deskryptor.TypDanychEdycji == deskryptor.TypDanychWartosci && deskryptor.TypDanychEdycji == typeof(string) && propertyType.IsEnum)
                    {
                        // Text for an enum property is parsed case-insensitively; if parsing
                        // fails, the string passes on unchanged.
                        try
                        {
                            wartosc = Enum.Parse(propertyType, (string)wartosc, true);
                        }
                        catch { }
                    }
                    else if (deskryptor.TypDanychEdycji == deskryptor.TypDanychWartosci && deskryptor.TypDanychWartosci == typeof(string) && propertyType == typeof(string) && deskryptor.CzyDozwolonyNull && string.IsNullOrEmpty((string)wartosc))
                    {
                        // An empty string is stored as null only for a string property whose
                        // descriptor allows null.
                        wartosc = null;
                    }
                }
            }
            return wartosc;
        }

        /// <summary>
        /// Always returns true; the out value is null when the Specified flag exists and is false.
        /// </summary>
        public bool DajWartosc(string nazwa, object obiekt, object daneDodatkowe, WartoscDeskryptor deskryptor, out object wartosc)
        {
            PropertyInfo pInfoSpec = obiekt.GetType().GetProperty(nazwa + "Specified");
            if (pInfoSpec != null)
            {
                if (!(bool)pInfoSpec.GetValue(obiekt, null))
                {
                    wartosc = null;
                    return true;
                }
            }
            PropertyInfo pInfo = obiekt.GetType().GetProperty(nazwa);
            // nazwa must name a public property, otherwise pInfo is null and this call throws.
            wartosc = pInfo.GetValue(obiekt, null);

            wartosc = KonwersjaDoWartosciEdycji(wartosc, deskryptor, pInfo.PropertyType);

            return true;
        }

        public bool UstawWartosc(string nazwa, object obiekt, object daneDodatkowe,WartoscDeskryptor deskryptor, object wartosc)
        {
            bool ustawWartosc = true;            
            PropertyInfo pInfoSpec = obiekt.GetType().GetProperty(nazwa + "Specified");
            if (pInfoSpec != null)
            {
                // Any other value sets the flag to true and is then written.
                if (wartosc == null || (deskryptor.TypDanychEdycji == typeof(bool) && deskryptor.CzyDozwolonyNull && wartosc is bool && !(bool)wartosc))   
                {
                    pInfoSpec.SetValue(obiekt, false, null);
                    ustawWartosc = false;
                }
                else
                {
                    pInfoSpec.SetValue(obiekt, true, null);
                }
            }

            if (ustawWartosc)
            {
                PropertyInfo pInfo = obiekt.GetType().GetProperty(nazwa);                
                // The value is converted to the descriptor's value type before SetValue. For
                // example, 12m edited as decimal for an int value type becomes 12.
                wartosc = KonwersjaDoWartosciObiektu(wartosc, deskryptor, pInfo.PropertyType);
                pInfo.SetValue(obiekt, wartosc, null);
            }


            return true;
        }
    }
}
