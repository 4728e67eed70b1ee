/*
 * Holds two lookup tables, countries and municipalities, in one DataSet, each row pairing a string
 * code with a display name; the address controls bind the country table with Kod as the selected
 * value and Nazwa as the shown text.
 */
using System.Data;

namespace FenvoFen.Presentation.Module.TW1DocumentPreview
{
    /// <summary>
    /// Lookup lists of the TW-1 (7) editor: countries (for the address country lists) and
    /// municipalities, each a code and a name; TW1_7_Data_Helpers fill them.
    /// </summary>
    public class TW1_7_Data : DataSet
    {
        public TW1_7_Data()
        {
            DataSetName = "TW1_7_Data";
            // The properties keep typed references to the same tables that Tables holds, so rows
            // added through either are seen by both.
            Kraje = new KrajeDataTable();
            Gminy = new GminyDataTable();
            Tables.Add(Kraje);
            Tables.Add(Gminy);
        }

        public KrajeDataTable Kraje { get; private set; }

        public GminyDataTable Gminy { get; private set; }

        public class KrajeDataTable : DataTable
        {
            public KrajeDataTable()
                : base("Kraje")
            {
                Columns.Add("Kod", typeof(string));
                Columns.Add("Nazwa", typeof(string));
            }

            /// <summary>
            /// Values go in column order, code then name; no key is defined, so a repeated code is
            /// accepted as another row.
            /// </summary>
            public DataRow AddKrajeRow(string kod, string nazwa)
            {
                return Rows.Add(kod, nazwa);
            }
        }

        public class GminyDataTable : DataTable
        {
            public GminyDataTable()
                : base("Gminy")
            {
                Columns.Add("Kod", typeof(string));
                Columns.Add("Nazwa", typeof(string));
            }

            public DataRow AddGminyRow(string kod, string nazwa)
            {
                return Rows.Add(kod, nazwa);
            }
        }
    }
}
