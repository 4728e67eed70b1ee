/*
 * Serves as the drop-down form of InfraCheckBoxComboBox: a checked list in which the user ticks
 * several items of the owner's BindingSource. While the form is hidden, the checked positions live
 * in the checkedIndices array. Each time the form becomes visible, the list is refilled from the
 * data source and those positions are ticked again; when it hides, the ticks are copied back. The
 * height is measured with a hidden probe list, so the form fits up to the owner's
 * _MaxDropDownItems rows. F4, tabbing onto a tiny button or losing activation closes the
 * drop-down, and the Tab case is reported through ZamknietoPrzezTab.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1Input;

namespace Infra.Formy
{
    /// <summary>
    /// Forma, która zostanie wyświetlona po kliknięciu kontrolki typu InfraCheckBoxComboBox,
    /// pozwoli na wybór kilku wartości z InfraCheckBoxComboBox. Oraz pozwala zdefiniować szerokość listy.
    /// </summary>
    public partial class FrmDropDownCheckBoxList : DropDownForm
    {
        /// <summary>
        /// Holds the checked positions whenever the list is not shown. It starts empty, so a reader
        /// never gets null.
        /// </summary>
        private int[] checkedIndices = new int[0];

        /// <summary>
        /// Pobiera lub ustawia indeksy zaznaczonych elementów. 
        /// Właściwość CheckedIndices może pobierać i ustawiać wartości dla listy (ListBox).
        /// </summary>
        public int[] CheckedIndices
        {
            get
            {
                // While the list is open, its ticks may have changed since the last copy, so they
                // are read back before returning. When the form is hidden, the array was already
                // refreshed on close.
                if (this.Visible)
                {
                    PrzepiszZaznaczoneIndeksy();
                }

                return checkedIndices;
            }
            set
            {
                // Null is turned into an empty array, so ZaznaczZaznaczoneIndeksy and callers can
                // always read Length.
                if (value == null)
                {
                    checkedIndices = new int[0];
                }
                else
                {
                    checkedIndices = value;
                }
                // When the form is hidden, only the array is stored, and the VisibleChanged
                // handler applies it the next time the list opens.
                if (this.Visible)
                {
                    ZaznaczZaznaczoneIndeksy();
                }
            }
        }

        public FrmDropDownCheckBoxList()
        {
            InitializeComponent();
        }

        public event ListControlConvertEventHandler Format;

        private void FrmDropDownCheckBoxList_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                // OwnerControl is cast to InfraCheckBoxComboBox, so an owner of another type makes
                // this handler throw InvalidCastException.
                InfraCheckBoxComboBox ic = (InfraCheckBoxComboBox)OwnerControl;
                ZamknietoPrzezTab = false;

                // szerokość
                Size s = new Size(ic.DropDownWidth == 0 ? ic.Width : ic.DropDownWidth, WyznaczWysokosc());

                // The width is the owner's width unless DropDownWidth is non-zero. For example, a
                // 150-pixel owner with DropDownWidth 0 gives 150. The height comes from
                // WyznaczWysokosc.
                this.ClientSize = s;

                // element dodawany przy zmianie datasource
                lstLista.Items.Clear();

                // załadowanie wszystkich elementów listy
                System.Windows.Forms.BindingSource bs = ((InfraCheckBoxComboBox)OwnerControl).DataSource;
                // Items are added again from the BindingSource on every opening, so changes in the
                // data source appear. With no data source the list stays empty and no ticks are
                // restored.
                if (bs != null)
                {
                    foreach (object element in bs)
                    {
                        lstLista.Items.Add(element);
                    }

                    // Ticks are restored only after all items exist, because SetItemChecked needs
                    // the position to be present in the list.
                    ZaznaczZaznaczoneIndeksy();
                }
            }
            // przy zamknięciu listy przepisz zaznaczenia
            else
            {
                PrzepiszZaznaczoneIndeksy();
            }
        }

        private void PrzepiszZaznaczoneIndeksy()
        {
            // A new array sized to the current tick count is allocated, so an array handed out
            // earlier by CheckedIndices is not overwritten.
            checkedIndices = new int[lstLista.CheckedIndices.Count];
            lstLista.CheckedIndices.CopyTo(checkedIndices, 0);
        }

        private void ZaznaczZaznaczoneIndeksy()
        {
            for (int i = 0; i < checkedIndices.Length; i++)
            {
                // Positions at or past the current item count are skipped. For example, stored [0,
                // 5] with three items ticks only item 0.
                if (checkedIndices[i] < lstLista.Items.Count)
                {
                    lstLista.SetItemChecked(checkedIndices[i], true);
                }
            }
        }

        /// <summary>
        /// Finds one row's height with the probe list. IntegralHeight is turned on, the list is set
        /// 1 pixel tall and takes height h0, and it grows a pixel at a time until its height jumps;
        /// the jump is the row height. The result is h0 plus one row per item, up to
        /// _MaxDropDownItems, or one row with no data source. For example, h0 = 4 and a jump to 17
        /// give 13-pixel rows, so 20 items with the default 8 give 4 + 8·13 = 108. An empty source
        /// gives h0 alone.
        /// </summary>
        private int WyznaczWysokosc()
        {
            InfraCheckBoxComboBox ic = (InfraCheckBoxComboBox)OwnerControl;
            System.Windows.Forms.BindingSource ds = ic.DataSource;
            lstListaPomiar.Show();
            lstListaPomiar.Size = new Size(100, 1);
            lstListaPomiar.IntegralHeight = true;
            int size = 0;

            int h0 = lstListaPomiar.Size.Height; // height of empty form
            int h = h0;
            while (lstListaPomiar.Size.Height == h0)
            {
                h++;
                lstListaPomiar.Size = new Size(lstListaPomiar.Size.Width, h);
            }
            int iSize = lstListaPomiar.Size.Height - h0;

            if (ds == null)
            {
                size = h0 + iSize;
            }
            else
            {
                size = h0 + Math.Min(ic._MaxDropDownItems, ds.Count) * iSize;
            }

            lstListaPomiar.Hide();

            return size;
        }

        private void lstLista_Format(object sender, ListControlConvertEventArgs e)
        {
            // Forwards each row's text conversion to subscribers. The owning combo subscribes and
            // raises its own _FormatLista from it.
            if (Format != null)
                Format(sender, e);
        }

        private void lstLista_Enter(object sender, EventArgs e)
        {
            // Entering a list with nothing selected selects the first item, so keyboard navigation
            // has a starting point. An empty list is left alone.
            if (lstLista.SelectedIndex == -1 && lstLista.Items.Count > 0)
            {
                lstLista.SelectedIndex = 0;
            }
        }

        protected override void OnDeactivate(EventArgs e)
        {
            // The form is activated again, and CloseDropDown is queued with BeginInvoke, so the
            // drop-down closes after the deactivation handling returns rather than inside it.
            this.Activate();
            BeginInvoke(new Action(CloseDropDown));
        }

        #region zamykanie listy - kody klawiszy
        private void FrmDropDownCheckBoxList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4)
            {
                // F4 closes the list, and the key press is suppressed so it is not handled
                // further.
                CloseDropDown(true);
                e.SuppressKeyPress = true;
            }
        }

        private void btnZamknijForme_Enter(object sender, EventArgs e)
        {
            // btnZamknijForme is a 2×2 button that takes focus when the user tabs out of the list.
            // The flag is set before closing, so it is already true when the owner reads it after
            // the close.
            ZamknietoPrzezTab = true;
            CloseDropDown(true);
        }

        /// <summary>
        /// Reset to false each time the form becomes visible, and read by InfraCheckBoxComboBox in
        /// its DropDownClosed handler.
        /// </summary>
        public bool ZamknietoPrzezTab
        {
            get;
            set;
        }
        #endregion
    }
}
