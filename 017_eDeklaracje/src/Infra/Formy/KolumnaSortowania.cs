/*
 * Describes one sort column: its name, its display name and its direction, each serialized as an
 * XML attribute. A new instance has null names and SortOrder.None. Clone makes a member-wise copy;
 * since the fields are strings and an enum, changing the copy's properties leaves the original
 * unchanged.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Infra.Formy
{
   public  class KolumnaSortowania : ICloneable
    {
        private string _nazwa = null;
        private string _wyswietlanaNazwa = null;
        /// <summary>
        /// SortOrder.None is the default direction until one is set.
        /// </summary>
        private SortOrder _kierunek = SortOrder.None;
        
        public KolumnaSortowania()
        {

        }

        // Podsumowanie:
        //     Pobiera lub ustawia nazwę kolumny wg której sortujemy
        //     Zwraca null jeżeli nie określono kolumny
        [XmlAttribute]
        public string Nazwa
        {
            get
            {
                return _nazwa;
            }
            set
            {
                _nazwa = value;
            }
        }
        //     Zwraca null jeżeli nie określono kolumny
        [XmlAttribute]
        public string WyswietlanaNazwa
        {
            get
            {
                return _wyswietlanaNazwa;
            }
            set
            {
                _wyswietlanaNazwa = value;
            }
        }

        // Podsumowanie:
        //     Pobiera lub ustawia kierunek sortowania. 
        [XmlAttribute]
        public SortOrder KierunekSortowania
        {
            get
            {
                return _kierunek;
            }
            set
            {
                _kierunek = value;
            }
        }

        #region ICloneable Members

        /// <summary>
        /// The copy keeps the same name, display name and direction as the original.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }

        #endregion

    }
}
