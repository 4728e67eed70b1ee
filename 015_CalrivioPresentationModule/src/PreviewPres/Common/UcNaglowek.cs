/*
 * Report header panel showing a title, a form description, an editable report name, the period
 * start and end, the preparation date and, for saved reports, import details. SetData fills it all
 * while the loading flag is raised, so DataOdDataDoChanged reaches subscribers only for later
 * changes to the two period pickers. The date getters return the picked day without its time.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Calrivio.Forms;
using eDeklaracje.Entities;

namespace Calrivio.Presentation.Module.PreviewPres.Common
{
    /// <summary>
    /// Nagłówek sprawozdania: nazwa, okres (od - do), data sporządzenia, tytuł i opis formularza.
    /// </summary>
    public class UcNaglowek : UserControl
    {
        private readonly Label lblTytul = new Label();
        private readonly Label lblFormularz = new Label();
        private readonly TextBox txtNazwa = new TextBox();
        private readonly DateTimePicker dtpOd = new DateTimePicker();
        private readonly DateTimePicker dtpDo = new DateTimePicker();
        private readonly DateTimePicker dtpSporzadzenia = new DateTimePicker();
        private readonly Label lblDodatkowe = new Label();
        /// <summary>
        /// True only while SetData runs, so the values it assigns raise no DataOdDataDoChanged.
        /// </summary>
        private bool loading;

        /// <summary>
        /// Zgłaszane po zmianie daty początku lub końca okresu sprawozdania.
        /// </summary>
        public event EventHandler DataOdDataDoChanged;

        public UcNaglowek()
        {
            // Row 0 holds the title and row 1 the form text, both spanning two columns; rows 2 to
            // 5 pair a caption with its input, and row 6 holds the import details.
            var layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 7, AutoSize = true };
            lblTytul.AutoSize = true;
            lblTytul.Font = new Font(Font.FontFamily, 12f, FontStyle.Bold);
            lblFormularz.AutoSize = true;
            lblDodatkowe.AutoSize = true;
            txtNazwa.Width = 400;
            foreach (var dtp in new[] { dtpOd, dtpDo, dtpSporzadzenia })
                dtp.Format = DateTimePickerFormat.Short;
            layout.Controls.Add(lblTytul, 0, 0);
            layout.SetColumnSpan(lblTytul, 2);
            layout.Controls.Add(lblFormularz, 0, 1);
            layout.SetColumnSpan(lblFormularz, 2);
            layout.Controls.Add(new Label { Text = "Nazwa sprawozdania", AutoSize = true }, 0, 2);
            layout.Controls.Add(txtNazwa, 1, 2);
            layout.Controls.Add(new Label { Text = "Okres od", AutoSize = true }, 0, 3);
            layout.Controls.Add(dtpOd, 1, 3);
            layout.Controls.Add(new Label { Text = "Okres do", AutoSize = true }, 0, 4);
            layout.Controls.Add(dtpDo, 1, 4);
            layout.Controls.Add(new Label { Text = "Data sporządzenia", AutoSize = true }, 0, 5);
            layout.Controls.Add(dtpSporzadzenia, 1, 5);
            layout.Controls.Add(lblDodatkowe, 0, 6);
            layout.SetColumnSpan(lblDodatkowe, 2);
            Controls.Add(layout);

            // Only the two period pickers are wired, so changing the preparation date raises no
            // event.
            dtpOd.ValueChanged += OnDataOdDataDoChanged;
            dtpDo.ValueChanged += OnDataOdDataDoChanged;
        }

        private void OnDataOdDataDoChanged(object sender, EventArgs e)
        {
            // ValueChanged caused by SetData is dropped here; assigning a picker its current value
            // raises no ValueChanged at all.
            if (!loading && DataOdDataDoChanged != null)
                DataOdDataDoChanged(this, EventArgs.Empty);
        }

        public DateTime DataOd
        {
            get { return dtpOd.Value.Date; }
        }

        public DateTime DataDo
        {
            get { return dtpDo.Value.Date; }
        }

        public DateTime DataSporzadzenia
        {
            get { return dtpSporzadzenia.Value.Date; }
        }

        public string NazwaSprawozdania
        {
            get { return txtNazwa.Text; }
        }

        public void SetData(DateTime dataOd, DateTime dataDo, DateTime dataSporzadzenia, string nazwa, string tytul, string formularz)
        {
            loading = true;
            try
            {
                // A date outside a picker's MinDate–MaxDate range makes the Value setter throw;
                // finally still lowers the loading flag, and the fields after it keep their old
                // contents.
                dtpOd.Value = dataOd;
                dtpDo.Value = dataDo;
                dtpSporzadzenia.Value = dataSporzadzenia;
                txtNazwa.Text = nazwa ?? string.Empty;
                lblTytul.Text = tytul;
                lblFormularz.Text = formularz;
            }
            finally
            {
                loading = false;
            }
        }

        /// <summary>
        /// Pokazuje dane zapisanego sprawozdania: datę importu, folder i podpisującego.
        /// </summary>
        public void SetAdditionalData(FinancialStatement statement, IFinancialStatementForm form)
        {
            // Builds the import time as year-month-day with a 24-hour clock and the folder name
            // looked up by the statement's folder key, adding a third line for the signer only
            // when a name is present.
            lblDodatkowe.Text = "Data importu: " + statement.ImportDate.ToString("yyyy-MM-dd HH:mm")
                + Environment.NewLine + "Folder: " + CurrentFolderName.dictionary[statement.Folder]
                + (string.IsNullOrEmpty(statement.SignerFullName) ? string.Empty : Environment.NewLine + "Podpisał: " + statement.SignerFullName);
        }
    }
}
