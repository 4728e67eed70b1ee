/*
 * Edits the Zobowiazany section of a TW1_7 document as a stack of TW1_A_Row controls in pnlItems,
 * converting between those rows and the document's Zobowiazany.Items pair. SetData stores the
 * TW1_7_Data that every later row receives, then adds one row, or two for the solidarni case.
 * GetData reads the rows back: one row gives the party object, and two rows give a
 * TTW1ZobowiazanySolidarni. The buttons add or remove rows, and AddNewRow keeps the newest row at
 * index 0, which both GetData and removal rely on.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using FenvoFen.Presentation.Module.TW1DocumentPreview;
using FenvoFen.Presentation.Module.AktNormatywnySelector;

namespace FenvoFen.Presentation.Module.TW1DocumentPreview.TW1_7_v1_10E
{
    public partial class TW1_A : UserControl
    {
        /// <summary>
        /// Set by SetData and handed to each new row, so rows added by the button before SetData
        /// runs receive null.
        /// </summary>
        TW1_7_Data ds;
        public TW1_A()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Null input is returned as null. Otherwise missing TrescDokumentu, Wniosek, TW1 and
        /// Zobowiazany objects are created, then Items is replaced only when pnlItems holds one or
        /// two rows; with zero rows, or three or more, Items keeps its previous value.
        /// </summary>
        public FenvoFen.Forms.TW1_7.v1_10E.TDokument GetData(FenvoFen.Forms.TW1_7.v1_10E.TDokument dokument)
        {
            if (dokument == null) return dokument;
            if (dokument.TrescDokumentu == null)
                dokument.TrescDokumentu = new FenvoFen.Forms.TW1_7.v1_10E.TTrescDokumentu();
            if (dokument.TrescDokumentu.Wniosek == null)
                dokument.TrescDokumentu.Wniosek = new FenvoFen.Forms.TW1_7.v1_10E.TWniosek();
            if (dokument.TrescDokumentu.Wniosek.TW1 == null)
                dokument.TrescDokumentu.Wniosek.TW1 = new FenvoFen.Forms.TW1_7.v1_10E.TTW1();

            if (dokument.TrescDokumentu.Wniosek.TW1.Zobowiazany == null)
                dokument.TrescDokumentu.Wniosek.TW1.Zobowiazany = new FenvoFen.Forms.TW1_7.v1_10E.TTW1Zobowiazany();

            // Typed as object because the CzyWSpadku case replaces it with a
            // TOdpowiedzialnoscPodmiot. A GetTypZob value outside the three cases leaves it as an
            // empty TOdpowiedzialnosc.
            object odp = new FenvoFen.Forms.TW1_7.v1_10E.TOdpowiedzialnosc();


            // The type is read from Controls[0], which is the newest row; with two rows, that is
            // the second one added.
            if (this.pnlItems.Controls.Count > 0)
                switch (((TW1_A_Row)this.pnlItems.Controls[0]).GetTypZob())
                {
                    case FenvoFen.Forms.TW1_7.v1_10E.ItemChoiceType3.NastepcaPrawny:
                        ((FenvoFen.Forms.TW1_7.v1_10E.TOdpowiedzialnosc)odp).ItemElementName = FenvoFen.Forms.TW1_7.v1_10E.ItemChoiceType3.NastepcaPrawny;
                        ((FenvoFen.Forms.TW1_7.v1_10E.TOdpowiedzialnosc)odp).Item = new FenvoFen.Forms.TW1_7.v1_10E.TOdpowiedzialnoscNastepcaPrawny();
                        break;
                    case FenvoFen.Forms.TW1_7.v1_10E.ItemChoiceType3.OsobaTrzecia:
                        ((FenvoFen.Forms.TW1_7.v1_10E.TOdpowiedzialnosc)odp).ItemElementName = FenvoFen.Forms.TW1_7.v1_10E.ItemChoiceType3.OsobaTrzecia;
                        var osoba = new FenvoFen.Forms.TW1_7.v1_10E.TOdpowiedzialnoscOsobaTrzecia();
                        ((FenvoFen.Forms.TW1_7.v1_10E.TOdpowiedzialnosc)odp).Item = osoba;
                        break;
                    case FenvoFen.Forms.TW1_7.v1_10E.ItemChoiceType3.Podmiot:
                        // In this case the whole TOdpowiedzialnoscPodmiot goes into Items instead
                        // of a TOdpowiedzialnosc wrapper, and SetData accepts either type when
                        // reading back.
                        if (((TW1_A_Row)this.pnlItems.Controls[0]).CzyWSpadku())
                        { odp = new FenvoFen.Forms.TW1_7.v1_10E.TOdpowiedzialnoscPodmiot(); }
                        else
                        {
                            ((FenvoFen.Forms.TW1_7.v1_10E.TOdpowiedzialnosc)odp).ItemElementName = FenvoFen.Forms.TW1_7.v1_10E.ItemChoiceType3.Podmiot;
                            var pod = new FenvoFen.Forms.TW1_7.v1_10E.TOdpowiedzialnoscPodmiot();
                            ((FenvoFen.Forms.TW1_7.v1_10E.TOdpowiedzialnosc)odp).Item = pod.Podmiot;
                        }
                        break;
                }

            if (this.pnlItems.Controls.Count == 1)
            {
                object ans = ((TW1_A_Row)this.pnlItems.Controls[0]).GetData(false);

                dokument.TrescDokumentu.Wniosek.TW1.Zobowiazany.Items = new object[] { ans, odp };
            }
            else if (this.pnlItems.Controls.Count == 2)
            {
                // Controls[1] is the first-added row and becomes Zobowiazany, while Controls[0]
                // becomes MalzonekZobowiazanego, matching the order SetData adds them. Both
                // GetData(true) results must be TOsobaFizycznaTW or the casts throw.
                FenvoFen.Forms.TW1_7.v1_10E.TTW1ZobowiazanySolidarni ans = new FenvoFen.Forms.TW1_7.v1_10E.TTW1ZobowiazanySolidarni();
                ((FenvoFen.Forms.TW1_7.v1_10E.TSolidarni)ans).Zobowiazany = (FenvoFen.Forms.TW1_7.v1_10E.TOsobaFizycznaTW)((TW1_A_Row)this.pnlItems.Controls[1]).GetData(true);
                ((FenvoFen.Forms.TW1_7.v1_10E.TSolidarni)ans).MalzonekZobowiazanego = (FenvoFen.Forms.TW1_7.v1_10E.TOsobaFizycznaTW)((TW1_A_Row)this.pnlItems.Controls[0]).GetData(true);
                dokument.TrescDokumentu.Wniosek.TW1.Zobowiazany.Items = new object[] { ans, odp };
            }


            return dokument;
        }

        /// <summary>
        /// Requires dokument, TrescDokumentu and Wniosek to be non-null, and Items, when set, to
        /// hold at least two elements. New rows are appended to any rows already present.
        /// </summary>
        public void SetData(FenvoFen.Forms.TW1_7.v1_10E.TDokument dokument, TW1_7_Data ds)
        {

            // Stored first because AddNewRow passes it to each row it creates.
            this.ds = ds;

            if (dokument.TrescDokumentu.Wniosek.TW1 == null) return;

            if (dokument.TrescDokumentu.Wniosek.TW1.Zobowiazany != null &&
                dokument.TrescDokumentu.Wniosek.TW1.Zobowiazany.Items != null)
            {

                System.Type typRodzaj0 = dokument.TrescDokumentu.Wniosek.TW1.Zobowiazany.Items[0].GetType();

                object odp;
                object ans;

                // The pair may come in either order. If Items[0] is a responsibility type,
                // Items[1] is the party; otherwise the reverse applies, which is the order GetData
                // writes. typRodzaj0 then holds the party's type.
                if (typRodzaj0 == typeof(FenvoFen.Forms.TW1_7.v1_10E.TOdpowiedzialnosc)
                    || typRodzaj0 == typeof(FenvoFen.Forms.TW1_7.v1_10E.TOdpowiedzialnoscPodmiot))
                {
                    odp = dokument.TrescDokumentu.Wniosek.TW1.Zobowiazany.Items[0];
                    ans = dokument.TrescDokumentu.Wniosek.TW1.Zobowiazany.Items[1];
                    typRodzaj0 = dokument.TrescDokumentu.Wniosek.TW1.Zobowiazany.Items[1].GetType();
                }
                else
                {
                    odp = dokument.TrescDokumentu.Wniosek.TW1.Zobowiazany.Items[1];
                    ans = dokument.TrescDokumentu.Wniosek.TW1.Zobowiazany.Items[0];
                    typRodzaj0 = dokument.TrescDokumentu.Wniosek.TW1.Zobowiazany.Items[0].GetType();
                }
                if (typRodzaj0 == typeof(FenvoFen.Forms.TW1_7.v1_10E.TTW1ZobowiazanySolidarni))
                {
                    // Rows 1 and 2 are added in this order so that GetData later finds Zobowiazany
                    // in Controls[1]. The inner catch swallows an exception from either row,
                    // keeping any row already added.
                    try
                    {
                        try
                        {
                            this.AddNewRow().SetData(((FenvoFen.Forms.TW1_7.v1_10E.TSolidarni)ans).Zobowiazany, 1, odp);
                            this.AddNewRow().SetData(((FenvoFen.Forms.TW1_7.v1_10E.TSolidarni)ans).MalzonekZobowiazanego, 2, odp);
                        }
                        catch (Exception) { }
                    }
                    catch (Exception ex) { MessageBox.Show(ex.Message, "Sekcja A - Solidarni"); }
                }
                else
                {
                    try { this.AddNewRow().SetData(ans, 1, odp); }
                    catch (Exception) { }
                }
            }

        }

        private TW1_A_Row AddNewRow()
        {
            // The row number is the count before adding plus one, so the first row gets 1.
            TW1_A_Row row = new TW1_A_Row(this.ds, this.pnlItems.Controls.Count + 1);
            row.Dock = DockStyle.Top;
            this.pnlItems.Controls.Add(row);
            // Each BringToFront moves Controls[i] to index 0 and shifts earlier controls down, so
            // the last iteration moves the appended row to index 0. For example, [A,B] plus C
            // becomes [A,B,C], then [B,A,C], then [C,B,A].
            for (int i = 0; i < this.pnlItems.Controls.Count; i++)
                this.pnlItems.Controls[i].BringToFront();
            return row;
        }


        private void btnAdd_Click(object sender, EventArgs e)
        {
            this.AddNewRow();
        }

        private void btnUsun_Click(object sender, EventArgs e)
        {
            if (this.pnlItems.Controls.Count == 0) return;
            if (MessageBox.Show(this.FindForm(), "Czy na pewno usunąć ostatnią pozycję?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
            {
                // Index 0 is the newest row, so this removes the last one added, and only after an
                // explicit Yes because No is the default button.
                this.pnlItems.Controls.Remove(this.pnlItems.Controls[0]);
            }
        }

    }
}
