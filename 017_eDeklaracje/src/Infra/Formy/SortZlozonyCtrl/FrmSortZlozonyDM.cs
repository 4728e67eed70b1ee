using System;
using System.Windows.Forms;





namespace Infra.Formy.SortZlozonyCtrl
{
    /// <summary>
    /// Komponent formularza do dostosowania sortowania
    /// </summary>
    public partial class FrmSortZlozonyDM : Form
    {
        /// <summary>
        /// Backs _SortowanieWymagane; when true, OK only closes the dialog once the control yields
        /// a non-empty sort string.
        /// </summary>
        private bool _sortowanieWymagane;

        /// <summary>
        /// Ostatnie wybrane kolumny do sortowania
        /// </summary>
        public KolumnaSortowania[] _Kolumny
        {
            // The array is owned by the grid control, so moves and direction changes made in the
            // grid show up here without copying.
            get { return ucGridSortZlozony1._Kolumny; }
            set { ucGridSortZlozony1._Kolumny = value; }
        }

        /// <summary>
        /// Pobiera lub ustawia czy musi być wybrane sortowanie żeby można było zakończyć modyfikowanie sortowania
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool _SortowanieWymagane
        {
            get { return _sortowanieWymagane; }
            set { _sortowanieWymagane = value; }
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        public FrmSortZlozonyDM()
        {
            InitializeComponent();
        }







        private void FrmSortZlozonyDM_Load(object sender1, EventArgs e)
        {

        }



        private void btnOK_Click(object sender, EventArgs e)
        {
            // An empty or null sort string means no column is set to Ascending or Descending, so
            // the dialog stays open and shows a message.
            if (_sortowanieWymagane && string.IsNullOrEmpty(ucGridSortZlozony1._SortStringDoBindingSource))
            {
                MessageBox.Show(DzialaniaNaKolekcjach.DajString(925950788));
                return;
            }

            // btnOK has no DialogResult set in the designer, so the result is set here only after
            // the check passes.
            DialogResult = DialogResult.OK;
            Close();
        }
    }

}
