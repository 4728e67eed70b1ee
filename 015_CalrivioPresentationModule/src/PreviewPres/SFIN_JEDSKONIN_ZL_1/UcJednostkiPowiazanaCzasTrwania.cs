/*
 * A Windows Forms user control with the same grid, toolbar and event flow as the sibling control,
 * applied to rows that carry a name, a start date and an end given either as a date or as a
 * description. Changes are written into the selected row, while adding and removing only raise
 * Dodaj and Usun for the host to act on. New entries start with today's date as DataOd. Validation
 * requires a name and, when DataDo is empty, a description of the end.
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
    public class UcJednostkiPowiazanaCzasTrwania : UserControl, IControlsReadOnlyNotify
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

        public UcJednostkiPowiazanaCzasTrwania()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Raised only after the deletion prompt is confirmed, with the selected row in Obiekt, and
        /// the control never removes it itself.
        /// </summary>
        public event EventHandler<JednostkaPowiazanaCzasTrwaniaArgs> Usun;
        /// <summary>
        /// Carries the dialog's four values rather than a row, so the subscriber must build and
        /// insert the row.
        /// </summary>
        public event EventHandler<JednostkaPowiazanaCzasTrwaniaArgs> Dodaj;
        /// <summary>
        /// Set by BeforeSetReadOnly and never cleared here. It takes effect on the buttons at the
        /// next CurrentChanged.
        /// </summary>
        private bool isReadOnlyMode = false;

        #region Metody dostepu do danych

        public void SetData(List<IJednostkaPowiazanaCzasTrwaniaRow> dane)
        {
            ObjectBindingList<IJednostkaPowiazanaCzasTrwaniaRow> objects = new ObjectBindingList<IJednostkaPowiazanaCzasTrwaniaRow>(dane);
            this.bds.DataSource = objects;
        }

        public IJednostkaPowiazanaCzasTrwaniaRow[] GetData()
        {
            return bds.Cast<IJednostkaPowiazanaCzasTrwaniaRow>().ToArray();
        }

        
        public IJednostkaPowiazanaCzasTrwaniaRow WybranyWiersz
        {
            get {
                IJednostkaPowiazanaCzasTrwaniaRow dane = null;
                if (bds.Current != null)
                {
                    dane = (IJednostkaPowiazanaCzasTrwaniaRow)bds.Current;
                }
                return dane; 
            }
        }


        /// <summary>
        /// DataOd is not checked. With DataDo null and OpisDatyDo empty, a row gets the second
        /// message; once DataDo has a value, the description is not checked at all. For example, a
        /// row with no name, no DataDo and a null description yields two messages.
        /// </summary>
        public string[] GetInvalidDataErrorDescription()
        {
            List<string> errors = new List<string>();
            foreach (IJednostkaPowiazanaCzasTrwaniaRow item in GetData())
            {
                if (item.NazwaISiedziba == null || item.NazwaISiedziba.Length < 1)
                {
                    errors.Add("Jednostka powiązana zawiera błędy: nazwa jest wymagana");
                }
                if (!item.DataDo.HasValue)
                {
                    if (item.OpisDatyDo == null || item.OpisDatyDo.Length < 1)
                    {
                        errors.Add("Jednostka powiązana zawiera błędy: data do, lub opis daty do jest wymagany");
                    }
                }

            }
            return errors.ToArray();
        }

        #endregion


        #region Metody wewnętrzne

        /// <summary>
        /// View stays enabled in read-only mode whenever a row is selected, while Add, Change and
        /// Remove follow the read-only flag.
        /// </summary>
        private void EnableDisableButtons()
        {
            IJednostkaPowiazanaCzasTrwaniaRow wiersz = WybranyWiersz;
            btnDodaj.Enabled = !isReadOnlyMode;
            btnZmien.Enabled = !isReadOnlyMode && wiersz != null;
            btnUsun.Enabled = !isReadOnlyMode && wiersz != null;
            btnPokaz.Enabled = wiersz != null;
        }

        protected virtual void OnDodaj(JednostkaPowiazanaCzasTrwaniaArgs args)
        {
            if (this.Dodaj != null)
            {
                this.Dodaj(this, args);
            }
        }

        protected virtual void OnUsun(JednostkaPowiazanaCzasTrwaniaArgs args)
        {
            if (this.Usun != null)
            {
                this.Usun(this, args);
            }
        }


        #endregion


        #region Control events

        private void btnDodaj_Click(object sender, EventArgs e)
        {
           
            using (FrmJednostkaPowiazanaCzasTrwania frm = new FrmJednostkaPowiazanaCzasTrwania())
            {
                // Today is only the default for new entries. Editing and viewing load the row's
                // own DataOd.
                frm.DataOd = DateTime.Today;
                if (frm.ShowDialog(this.FindForm()) == DialogResult.OK)
                {
                    JednostkaPowiazanaCzasTrwaniaArgs arg = new JednostkaPowiazanaCzasTrwaniaArgs();
                    arg.NazwaISiedziba = frm.NazwaISiedziba;
                    arg.DataOd = frm.DataOd;
                    arg.DataDo = frm.DataDo;
                    arg.OpisDatyDo = frm.OpisDatyDo;
                    OnDodaj(arg);
                }
            }
        }

        /// <summary>
        /// Copies the four fields into the dialog, and on OK writes them back into the same row
        /// object. ResetCurrentItem then makes the grid show the new values.
        /// </summary>
        private void btnZmien_Click(object sender, EventArgs e)
        {
            if (WybranyWiersz != null)
            {
                using (FrmJednostkaPowiazanaCzasTrwania frm = new FrmJednostkaPowiazanaCzasTrwania())
                {
                    frm.NazwaISiedziba = WybranyWiersz.NazwaISiedziba;
                    frm.DataOd = WybranyWiersz.DataOd;
                    frm.DataDo = WybranyWiersz.DataDo;
                    frm.OpisDatyDo = WybranyWiersz.OpisDatyDo;
                    if (frm.ShowDialog(this.FindForm()) == DialogResult.OK)
                    {
                        WybranyWiersz.NazwaISiedziba = frm.NazwaISiedziba;
                        WybranyWiersz.DataOd = frm.DataOd;
                        WybranyWiersz.DataDo = frm.DataDo;
                        WybranyWiersz.OpisDatyDo = frm.OpisDatyDo;
                        bds.ResetCurrentItem();
                    }
                }
            }
        }

        private void btnPokaz_Click(object sender, EventArgs e)
        {
            if (WybranyWiersz != null)
            {
                using (FrmJednostkaPowiazanaCzasTrwania frm = new FrmJednostkaPowiazanaCzasTrwania())
                {
                    frm.NazwaISiedziba = WybranyWiersz.NazwaISiedziba;
                    frm.DataOd = WybranyWiersz.DataOd;
                    frm.DataDo = WybranyWiersz.DataDo;
                    frm.OpisDatyDo = WybranyWiersz.OpisDatyDo;
                    // With editing disabled and the dialog result ignored, the row is never
                    // changed here.
                    frm.EditEnabled = false;
                    frm.ShowDialog(this.FindForm());
                }
            }
        }


        private void btnUsun_Click(object sender, EventArgs e)
        {
            if (WybranyWiersz != null )
            {
                // Only OK raises Usun, and Cancel leaves the list untouched.
                if (MessageBox.Show("Czy usunąć wybrany wiersz ograniczonego czasu jednostki powiązanej?", "Usuwanie ograniczonego czasu jednostki powiązanej", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    JednostkaPowiazanaCzasTrwaniaArgs arg = new JednostkaPowiazanaCzasTrwaniaArgs();
                    arg.Obiekt = WybranyWiersz;
                    OnUsun(arg);
                }
            }
        }

        #endregion


        #region IControlsReadOnlyNotify Members

        /// <summary>
        /// Always returns true. It only records the mode and leaves the current button states as
        /// they are.
        /// </summary>
        public bool BeforeSetReadOnly()
        {
            isReadOnlyMode = true;
            return true;
        }

        /// <summary>
        /// Hides the editing buttons and their separator, leaving only the view button.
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
        /// Recomputes the button states whenever the selected row changes.
        /// </summary>
        private void bds_CurrentChanged(object sender, EventArgs e)
        {
            EnableDisableButtons();
        }

        #region Component Designer generated code

        /// <summary>
        /// Disposes the container that owns the BindingSource before the base control is disposed.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcJednostkiPowiazanaCzasTrwania));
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
            this.bds.DataSource = typeof(Calrivio.Forms.IJednostkaPowiazanaCzasTrwaniaRow);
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
            // UcJednostkiPowiazanaCzasTrwania
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.toolStripContainer1);
            this.Name = "UcJednostkiPowiazanaCzasTrwania";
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
