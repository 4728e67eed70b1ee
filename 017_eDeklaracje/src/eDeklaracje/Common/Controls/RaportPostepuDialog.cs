/*
 * Runs a PracaZRaportem delegate on a background worker while the dialog shows a progress bar, a
 * message and a cancel button. Work starts when the form is first shown. Progress arrives as
 * RaportPostepuBGWDane state objects, which update the bar and the label. On completion the dialog
 * sets DialogResult to Cancel, to Abort with Blad filled in, or to OK with Wynik filled in, then
 * closes itself. Logika must be set before the dialog is shown, because DoWork invokes it
 * directly.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using eDeklaracje.Entities;

namespace eDeklaracje.Common.Controls
{
    public partial class RaportPostepuDialog : Form, IProgressReportView
    {
        public PracaZRaportem Logika { get; set; }
        public Exception Blad { get; private set; }
        public Object Wynik { get; private set; }

        public String InformacjaFormat { get; set; }
        public String InformacjaPoczatkowa { get; set; }
        public ProgressBarStyle StylPaskaPostepu { get { return pbPostep.Style; } set { pbPostep.Style = value; } }
        public Boolean MoznaAnulowac { get { return btnAnuluj.Enabled; } set { btnAnuluj.Enabled = value; } }

        public RaportPostepuDialog()
        {
            InitializeComponent();

            // With message "Zapis", 3 steps done of 10, this yields "Zapis (wykonano kroków: 3 z
            // 10)".
            this.InformacjaFormat = "{0} (wykonano kroków: {1} z {2})";
            // Captures the designer label text as the default, so callers can override it before
            // the form is shown.
            this.InformacjaPoczatkowa = lblInformacja.Text;

            base.ShowInTaskbar = false;
        }

        private bool ZapytajCzyAnulowac()
        {
            // Only Yes cancels; No and Cancel both let the work continue.
            return MessageBox.Show(this, "Czy na pewno chcesz anulować bieżącą operację?", "Anulowanie", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        private void FrmEksportDanychPostep_Shown(object sender, EventArgs e)
        {
            this.lblInformacja.Text = this.InformacjaPoczatkowa;
            // Shown fires once per form, so the worker is started only once and only after the
            // window is visible.
            this.raportPostepuBGW.RunWorkerAsync();
        }

        private void raportPostepuBGW_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread with the worker passed as the reporter; an exception
            // thrown here reaches RunWorkerCompleted as e.Error.
            e.Result = this.Logika( raportPostepuBGW );
            // Checked after the delegate returns, so a pending cancellation sends completion to
            // the Cancel branch and any returned result is dropped.
            e.Cancel = this.raportPostepuBGW.CancellationPending;
        }

        private void raportPostepuBGW_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Every progress report must carry a RaportPostepuBGWDane as its user state.
            var stan = (RaportPostepuBGWDane) e.UserState;

            // The percentage must stay within the bar's Minimum to Maximum range, by default 0 to
            // 100, or ProgressBar throws.
            this.pbPostep.Value = e.ProgressPercentage;

            var opis = String.Empty;

            // A null message is shown as an empty string in the {0} slot.
            if( stan.OstatniaWiadomosc != null )
            {
                opis = stan.OstatniaWiadomosc;
            }

            this.lblInformacja.Text   = String.Format( this.InformacjaFormat, opis, stan.WykonanaLiczbaKrokow, stan.LiczbaKrokow );
        }

        private void raportPostepuBGW_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Cancellation is tested first. An error leads to Abort, and only a clean run stores
            // Wynik.
            if( e.Cancelled )
            {
                this.DialogResult = DialogResult.Cancel;
            }
            else if( e.Error != null )
            {
                this.DialogResult = DialogResult.Abort;
                this.Blad = e.Error;
            }
            else
            {
                this.Wynik       = e.Result;
                this.DialogResult = DialogResult.OK;
            }

            try { this.Close(); } catch{} //zabezpieczenie przed błędem, gdy formatka jest zamykana zanim BW zdąży wyemitować event
        }

        private void btnAnuluj_Click(object sender, EventArgs e)
        {
            if (this.ZapytajCzyAnulowac())
            {
                // CancelAsync only raises CancellationPending; the work keeps running until Logika
                // checks it, hence the "finishing" message.
                this.raportPostepuBGW.CancelAsync();

                this.lblInformacja.Text = "Anulowano - kończenie bieżącej operacji";
            }
        }
    }
}
