using System;
using System.Collections.Generic;
using System.Linq;
using eDeklaracje.Entities;

namespace Calrivio.Presentation.Module
{
    /// <summary>
    /// Tworzy pozycje list wyboru (klucz i opis) ze słownika; opis daje funkcja z klucza i wartości.
    /// </summary>
    internal static class KeyWithDescriptionCreator
    {
        public static KeyWithDescription[] AsKeyWithDescription(this Dictionary<string, string> dictionary, Func<string, string, string> description)
        {
            return dictionary.Select(p => new KeyWithDescription { Key = p.Key, Description = description(p.Key, p.Value) }).ToArray();
        }
    }
}
