/*
 * A Windows Forms user control that lists rows in a grid bound through a BindingSource and lets
 * the user add, change, view and remove them through a modal dialog. Changes are written straight
 * into the selected row object, and the grid is refreshed. Adding and removing are not done here:
 * the control only raises Dodaj with the dialog's values, or Usun with the selected row, and the
 * host must change the list itself. For read-only mode the host calls BeforeSetReadOnly, which
 * sets a flag that gates the buttons, and then AfterReadOnly, which hides the editing buttons.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using eDeklaracje.Common;
using Calrivio.Model;
using Calrivio.Forms;

namespace Calrivio.Presentation.Module.PreviewPres.SFIN_JEDSKONIN_ZL_1
{
    public class UcJednostkiInneNizPodporzadkowane : UserControl, IControlsReadOnlyNotify
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private Infra.Formy.InfraFlexGrid dgObjasnienia;
        private System.Windows.Forms.BindingSource bds;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnDodaj;
        private System.Windows.Forms.ToolStripButton btnZmien;
        private System.Windows.Forms.ToolStripButton btnUsun;
        private System.Windows.Forms.ToolStripSeparator sepPokazObjasnienie;
        private System.Windows.Forms.ToolStripButton btnPokaz;

        public UcJednostkiInneNizPodporzadkowane()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Raised only after the user confirms the deletion prompt, with the selected row in
        /// Obiekt. The control never removes the row itself.
        /// </summary>
        public event EventHandler<JednostkaInnaNizPodporzadkowanaArgs> Usun;
        /// <summary>
        /// Raised when the add dialog closes with OK. The args carry field values rather than a row
        /// object, so the subscriber must create and insert the row.
        /// </summary>
        public event EventHandler<JednostkaInnaNizPodporzadkowanaArgs> Dodaj;
        /// <summary>
        /// Set only by BeforeSetReadOnly and never cleared here. It affects the buttons only when
        /// EnableDisableButtons next runs, on a CurrentChanged of the binding source.
        /// </summary>
        private bool isReadOnlyMode = false;

        #region Metody dostepu do danych

        /// <summary>
        /// Wraps the caller's list and makes it the binding source's data, which replaces the
        /// design-time type source set in InitializeComponent.
        /// </summary>
        public void SetData(List<IJednostkaInnaNizPodporzadkowanaRow> dane)
        {
            ObjectBindingList<IJednostkaInnaNizPodporzadkowanaRow> objects = new ObjectBindingList<IJednostkaInnaNizPodporzadkowanaRow>(dane);
            this.bds.DataSource = objects;
        }

        /// <summary>
        /// Reads whatever the binding source currently holds, so an empty source gives an empty
        /// array.
        /// </summary>
        public IJednostkaInnaNizPodporzadkowanaRow[] GetData()
        {
            return bds.Cast<IJednostkaInnaNizPodporzadkowanaRow>().ToArray();
        }

        
        /// <summary>
        /// Null when the binding source has no current item, for example when the list is empty.
        /// </summary>
        public IJednostkaInnaNizPodporzadkowanaRow WybranyWiersz
        {
            get {
                IJednostkaInnaNizPodporzadkowanaRow dane = null;
                if (bds.Current != null)
                {
                    dane = (IJednostkaInnaNizPodporzadkowanaRow)bds.Current;
                }
                return dane; 
            }
        }


        /// <summary>
        /// Returns an empty array when all rows are valid. A null or zero-length string fails, but
        /// whitespace passes. Each row can add up to two messages and none names its row, so three
        /// rows missing both fields give six identical-looking pairs.
        /// </summary>
        public string[] GetInvalidDataErrorDescription()
        {
            List<string> errors = new List<string>();
            foreach (IJednostkaInnaNizPodporzadkowanaRow item in GetData())
            {
                if (item.NazwaISiedzibaJednostkiInnej == null || item.NazwaISiedzibaJednostkiInnej.Length < 1)
                {
                    errors.Add("Jednostka inna niż podporządkowana zawiera błędy: nazwa jest wymagana");
                }
                if (item.NazwyISiedzibyJednostekPodporzadkowanych == null || item.NazwyISiedzibyJednostekPodporzadkowanych.Length < 1)
                {
                    errors.Add("Jednostka inna niż podporządkowana zawiera błędy: nazwy jednostep podporządkowanych są wymagane");
                }
            }
            return errors.ToArray();
        }


        #endregion


        #region Metody wewnętrzne

        /// <summary>
        /// Add depends only on the read-only flag, while Change and Remove also need a selected
        /// row. View needs only a row, so it stays usable in read-only mode.
        /// </summary>
        private void EnableDisableButtons()
        {
            IJednostkaInnaNizPodporzadkowanaRow wiersz = WybranyWiersz;
            btnDodaj.Enabled = !isReadOnlyMode;
            btnZmien.Enabled = !isReadOnlyMode && wiersz != null;
            btnUsun.Enabled = !isReadOnlyMode && wiersz != null;
            btnPokaz.Enabled = wiersz != null;
        }

        protected virtual void OnDodaj(JednostkaInnaNizPodporzadkowanaArgs args)
        {
            if (this.Dodaj != null)
            {
                this.Dodaj(this, args);
            }
        }

        protected virtual void OnUsun(JednostkaInnaNizPodporzadkowanaArgs args)
        {
            if (this.Usun != null)
            {
                this.Usun(this, args);
            }
        }


        #endregion


        #region Control events

        /// <summary>
        /// The dialog is modal and owned by the containing form. Cancel does nothing, and OK only
        /// forwards the five values through OnDodaj without adding a row here.
        /// </summary>
        private void btnDodaj_Click(object sender, EventArgs e)
        {
           
            using (FrmJednostkaInnaNizPodporzadkowana frm = new FrmJednostkaInnaNizPodporzadkowana())
            {
                if (frm.ShowDialog(this.FindForm()) == DialogResult.OK)
                {
                    JednostkaInnaNizPodporzadkowanaArgs arg = new JednostkaInnaNizPodporzadkowanaArgs();
                    arg.NazwaISiedzibaJednostkiInnej = frm.NazwaISiedzibaJednostkiInnej;
                    arg.NazwyISiedzibyJednostekPodporzadkowanych = frm.NazwyISiedzibyJednostekPodporzadkowanych;
                    arg.WysokoscKapitalu = frm.WysokoscKapitalu;
                    arg.UdzialProcentowyWKapitale = frm.UdzialProcentowyWKapitale;
                    arg.UdzialProcentowyWLiczbieGlosow = frm.UdzialProcentowyWLiczbieGlosow;
                    OnDodaj(arg);
                }
            }
        }

        /// <summary>
        /// The dialog is prefilled from the selected row, and on OK its values are written back
        /// into that same object. ResetCurrentItem then makes the grid redisplay the changed row.
        /// </summary>
        private void btnZmien_Click(object sender, EventArgs e)
        {
            if (WybranyWiersz != null)
            {
                using (FrmJednostkaInnaNizPodporzadkowana frm = new FrmJednostkaInnaNizPodporzadkowana())
                {
                    frm.NazwaISiedzibaJednostkiInnej = WybranyWiersz.NazwaISiedzibaJednostkiInnej;
                    frm.NazwyISiedzibyJednostekPodporzadkowanych = WybranyWiersz.NazwyISiedzibyJednostekPodporzadkowanych;
                    frm.WysokoscKapitalu = WybranyWiersz.WysokoscKapitalu;
                    frm.UdzialProcentowyWKapitale = WybranyWiersz.UdzialProcentowyWKapitale;
                    frm.UdzialProcentowyWLiczbieGlosow = WybranyWiersz.UdzialProcentowyWLiczbieGlosow;
                    if (frm.ShowDialog(this.FindForm()) == DialogResult.OK)
                    {
                        WybranyWiersz.NazwaISiedzibaJednostkiInnej = frm.NazwaISiedzibaJednostkiInnej;
                        WybranyWiersz.NazwyISiedzibyJednostekPodporzadkowanych = frm.NazwyISiedzibyJednostekPodporzadkowanych;
                        WybranyWiersz.WysokoscKapitalu = frm.WysokoscKapitalu;
                        WybranyWiersz.UdzialProcentowyWKapitale = frm.UdzialProcentowyWKapitale;
                        WybranyWiersz.UdzialProcentowyWLiczbieGlosow = frm.UdzialProcentowyWLiczbieGlosow;
                        bds.ResetCurrentItem();
                    }
                }
            }
        }

        /// <summary>
        /// Shows the same prefilled dialog with EditEnabled off. The dialog's result is ignored, so
        /// nothing is written back.
        /// </summary>
        private void btnPokaz_Click(object sender, EventArgs e)
        {
            if (WybranyWiersz != null)
            {
                using (FrmJednostkaInnaNizPodporzadkowana frm = new FrmJednostkaInnaNizPodporzadkowana())
                {
                    frm.NazwaISiedzibaJednostkiInnej = WybranyWiersz.NazwaISiedzibaJednostkiInnej;
                    frm.NazwyISiedzibyJednostekPodporzadkowanych = WybranyWiersz.NazwyISiedzibyJednostekPodporzadkowanych;
                    frm.WysokoscKapitalu = WybranyWiersz.WysokoscKapitalu;
                    frm.UdzialProcentowyWKapitale = WybranyWiersz.UdzialProcentowyWKapitale;
                    frm.UdzialProcentowyWLiczbieGlosow = WybranyWiersz.UdzialProcentowyWLiczbieGlosow;
                    frm.EditEnabled = false;
                    frm.ShowDialog(this.FindForm());
                }
            }
        }


        /// <summary>
        /// Only OK in the confirmation box raises Usun, and Cancel leaves everything unchanged.
        /// </summary>
        private void btnUsun_Click(object sender, EventArgs e)
        {
            if (WybranyWiersz != null )
            {
                if (MessageBox.Show("Czy usunąć wybrany wiersz jednostki innej niż podporządkowanej?", "Usuwanie jednostki", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    JednostkaInnaNizPodporzadkowanaArgs arg = new JednostkaInnaNizPodporzadkowanaArgs();
                    arg.Obiekt = WybranyWiersz;
                    OnUsun(arg);
                }
            }
        }

        #endregion


        #region IControlsReadOnlyNotify Members

        /// <summary>
        /// Always returns true and only sets the flag. The buttons are not recomputed until the
        /// current item changes.
        /// </summary>
        public bool BeforeSetReadOnly()
        {
            isReadOnlyMode = true;
            return true;
        }

        /// <summary>
        /// Leaves only the view button visible, because its separator is hidden along with Add,
        /// Change and Remove.
        /// </summary>
        public void AfterReadOnly()
        {
            btnDodaj.Visible = false;
            btnUsun.Visible = false;
            btnZmien.Visible = false;
            sepPokazObjasnienie.Visible = false;
        }

        #endregion

        /// <summary>
        /// Keeps the button states in step with the selection and the read-only flag.
        /// </summary>
        private void bds_CurrentChanged(object sender, EventArgs e)
        {
            EnableDisableButtons();
        }


        #region Component Designer generated code

        /// <summary>
        /// components owns the BindingSource, so it is disposed with the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcJednostkiInneNizPodporzadkowane));
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.dgObjasnienia = new Infra.Formy.InfraFlexGrid();
            this.bds = new System.Windows.Forms.BindingSource(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnDodaj = new System.Windows.Forms.ToolStripButton();
            this.btnZmien = new System.Windows.Forms.ToolStripButton();
            this.btnUsun = new System.Windows.Forms.ToolStripButton();
            this.sepPokazObjasnienie = new System.Windows.Forms.ToolStripSeparator();
            this.btnPokaz = new System.Windows.Forms.ToolStripButton();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgObjasnienia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bds)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer1
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.dgObjasnienia);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(622, 237);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new System.Drawing.Size(622, 262);
            this.toolStripContainer1.TabIndex = 2;
            this.toolStripContainer1.Text = "toolStripContainer1";
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStrip1);
            // 
            // dgObjasnienia
            // 
            this.dgObjasnienia.AutoSearchDelay = 5D;
            this.dgObjasnienia.ColumnInfo = resources.GetString("dgObjasnienia.ColumnInfo");
            this.dgObjasnienia.DataSource = this.bds;
            this.dgObjasnienia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgObjasnienia.ExtendLastCol = false;
            this.dgObjasnienia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dgObjasnienia.Location = new System.Drawing.Point(0, 0);
            this.dgObjasnienia.Name = "dgObjasnienia";
            this.dgObjasnienia.OriginalFilter = "";
            this.dgObjasnienia.Rows.Count = 2;
            this.dgObjasnienia.Rows.DefaultSize = 17;
            this.dgObjasnienia.Rows.Fixed = 2;
            this.dgObjasnienia.Size = new System.Drawing.Size(622, 237);
            this.dgObjasnienia.StyleInfo = resources.GetString("dgObjasnienia.StyleInfo");
            this.dgObjasnienia.TabIndex = 0;
            // 
            // bds
            // 
            this.bds.DataSource = typeof(Calrivio.Forms.IJednostkaInnaNizPodporzadkowanaRow);
            this.bds.CurrentChanged += new System.EventHandler(this.bds_CurrentChanged);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnDodaj,
            this.btnZmien,
            this.btnUsun,
            this.sepPokazObjasnienie,
            this.btnPokaz});
            this.toolStrip1.Location = new System.Drawing.Point(3, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(428, 25);
            this.toolStrip1.TabIndex = 0;
            // 
            // btnDodaj
            // 
            this.btnDodaj.Image = global::Calrivio.Presentation.Module.Properties.Resources.DodajSprawe;
            this.btnDodaj.ImageTransparentColor = System.Drawing.Color.Black;
            this.btnDodaj.Name = "btnDodaj";
            this.btnDodaj.Size = new System.Drawing.Size(112, 22);
            this.btnDodaj.Text = "Dodaj jednostkę";
            this.btnDodaj.Click += new System.EventHandler(this.btnDodaj_Click);
            // 
            // btnZmien
            // 
            this.btnZmien.Image = global::Calrivio.Presentation.Module.Properties.Resources.EdycjaSprawy;
            this.btnZmien.ImageTransparentColor = System.Drawing.Color.Black;
            this.btnZmien.Name = "btnZmien";
            this.btnZmien.Size = new System.Drawing.Size(61, 22);
            this.btnZmien.Text = "Zmień";
            this.btnZmien.Click += new System.EventHandler(this.btnZmien_Click);
            // 
            // btnUsun
            // 
            this.btnUsun.Image = global::Calrivio.Presentation.Module.Properties.Resources.Usun;
            this.btnUsun.ImageTransparentColor = System.Drawing.Color.Black;
            this.btnUsun.Name = "btnUsun";
            this.btnUsun.Size = new System.Drawing.Size(108, 22);
            this.btnUsun.Text = "Usuń jednostkę";
            this.btnUsun.Click += new System.EventHandler(this.btnUsun_Click);
            // 
            // sepPokazObjasnienie
            // 
            this.sepPokazObjasnienie.Name = "sepPokazObjasnienie";
            this.sepPokazObjasnienie.Size = new System.Drawing.Size(6, 25);
            // 
            // btnPokaz
            // 
            this.btnPokaz.Image = global::Calrivio.Presentation.Module.Properties.Resources.epPokazDeklaracje;
            this.btnPokaz.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPokaz.Name = "btnPokaz";
            this.btnPokaz.Size = new System.Drawing.Size(138, 22);
            this.btnPokaz.Text = "Pokaż dane jednostki";
            this.btnPokaz.Click += new System.EventHandler(this.btnPokaz_Click);
            // 
            // UcJednostkiInneNizPodporzadkowane
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.toolStripContainer1);
            this.Name = "UcJednostkiInneNizPodporzadkowane";
            this.Size = new System.Drawing.Size(622, 262);
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgObjasnienia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bds)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
