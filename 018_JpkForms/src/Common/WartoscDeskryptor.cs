using System;

namespace Jpk.Forms.Common
{
    /// <summary>
    /// Opis jednej wartości (kolumny) obiektu edytowanego w siatce: nazwa właściwości, nagłówek,
    /// typ przechowywany w obiekcie i typ edycji oraz sposób edycji.
    /// </summary>
    public class WartoscDeskryptor
    {
        /// <summary>
        /// Nazwa właściwości obiektu.
        /// </summary>
        public string Nazwa { get; set; }

        public string Naglowek { get; set; }

        public string Opis { get; set; }

        public bool CzyEdycja { get; set; }

        public bool CzyObliczana { get; set; }

        public bool CzyDozwolonyNull { get; set; }

        /// <summary>
        /// Typ właściwości w obiekcie.
        /// </summary>
        public Type TypDanychWartosci { get; set; }

        /// <summary>
        /// Typ wartości w edytorze.
        /// </summary>
        public Type TypDanychEdycji { get; set; }

        /// <summary>
        /// Format wyświetlania i edycji, np. "N2".
        /// </summary>
        public string FormatEdycji { get; set; }

        /// <summary>
        /// Nazwa edytora innego niż domyślny dla typu, np. "ComboBox" lub "CheckBoxComboBox".
        /// </summary>
        public string WlasnyTypEdytora { get; set; }

        /// <summary>
        /// Dane dla edytora, np. lista WartoscWyliczana[] do wyboru.
        /// </summary>
        public object ParametrEdytora { get; set; }
    }
}
