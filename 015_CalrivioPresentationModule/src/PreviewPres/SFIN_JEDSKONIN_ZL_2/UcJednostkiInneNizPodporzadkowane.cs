/*
 * A WinForms user control that lists rows in a grid bound to a BindingSource and lets the user
 * add, change, view or delete them through a modal dialog. Adding and deleting only raise the
 * Dodaj and Usun events with an args object, leaving the list change to the handler. Changing
 * writes the dialog values straight into the selected row. Each change of the current row
 * recomputes which buttons are enabled, and read-only mode is entered by calling BeforeSetReadOnly
 * and then AfterReadOnly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using eDeklaracje.Common;

namespace Calrivio.Presentation.Module.PreviewPres.SFIN_JEDSKONIN_ZL_2
{
	public class UcJednostkiInneNizPodporzadkowane : UserControl, IControlsReadOnlyNotify
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ToolStripContainer toolStripContainer1;
		private Infra.Formy.InfraFlexGrid dgObjasnienia;
		private System.Windows.Forms.BindingSource bds;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton btnDodaj;
		private System.Windows.Forms.ToolStripButton btnZmien;
		private System.Windows.Forms.ToolStripButton btnUsun;
		private System.Windows.Forms.ToolStripSeparator sepPokazObjasnienie;
		private System.Windows.Forms.ToolStripButton btnPokaz;

		public UcJednostkiInneNizPodporzadkowane() {
			InitializeComponent();
		}

		/// <summary>
		/// Set only by BeforeSetReadOnly and never cleared; EnableDisableButtons reads it.
		/// </summary>
		private bool isReadOnlyMode;

		public event EventHandler<JednostkaInnaNizPodporzadkowanaArgs> Usun;

		public event EventHandler<JednostkaInnaNizPodporzadkowanaArgs> Dodaj;

		/// <summary>
		/// Replaces the whole DataSource, so the grid rebinds to the new list and its current
		/// position starts over.
		/// </summary>
		public void SetData(List<Calrivio.Forms.IJednostkaInnaNizPodporzadkowanaRow> dane) {
			ObjectBindingList<Calrivio.Forms.IJednostkaInnaNizPodporzadkowanaRow> binding = new ObjectBindingList<Calrivio.Forms.IJednostkaInnaNizPodporzadkowanaRow>(dane);
			bds.DataSource = binding;
		}

		public Calrivio.Forms.IJednostkaInnaNizPodporzadkowanaRow[] GetData() {
			// Builds a new array from the items the BindingSource holds.
			return bds.Cast<Calrivio.Forms.IJednostkaInnaNizPodporzadkowanaRow>().ToArray();
		}

		/// <summary>
		/// Null when there is no current item, for example on an empty list; a current item not of
		/// the row type makes the cast throw.
		/// </summary>
		public Calrivio.Forms.IJednostkaInnaNizPodporzadkowanaRow WybranyWiersz {
			get {
				Calrivio.Forms.IJednostkaInnaNizPodporzadkowanaRow result = null;
				if (bds.Current != null) {
					result = (Calrivio.Forms.IJednostkaInnaNizPodporzadkowanaRow)bds.Current;
				}
				return result;
			}
		}

		/// <summary>
		/// Adds one message per missing field per row, so two rows without a name give two
		/// identical strings that do not say which row failed. An empty string counts as missing,
		/// but whitespace does not. An empty list gives an empty array.
		/// </summary>
		public string[] GetInvalidDataErrorDescription() {
			List<string> desc = new List<string>();
			foreach (Calrivio.Forms.IJednostkaInnaNizPodporzadkowanaRow cel in GetData()) {
				if ((cel.NazwaISiedzibaJednostkiInnej == null) || (cel.NazwaISiedzibaJednostkiInnej.Length < 1)) {
					desc.Add("Jednostka inna niż podporządkowana zawiera błędy: nazwa jest wymagana");
				}
				if ((cel.NazwyISiedzibyJednostekPodporzadkowanych == null) || (cel.NazwyISiedzibyJednostekPodporzadkowanych.Length < 1)) {
					desc.Add("Jednostka inna niż podporządkowana zawiera błędy: nazwy jednostep podporządkowanych są wymagane");

				}
			}
			return desc.ToArray();
		}

		/// <summary>
		/// Example: in read-only mode with a row selected, only btnPokaz ends up enabled; with no
		/// row selected, btnDodaj is the only one that can be on.
		/// </summary>
		private void EnableDisableButtons() {
			var rekord = WybranyWiersz;
			btnDodaj.Enabled = !isReadOnlyMode;
			btnZmien.Enabled = !isReadOnlyMode && rekord != null;
			btnUsun.Enabled = !isReadOnlyMode && rekord != null;
			btnPokaz.Enabled = rekord != null;
		}

		protected virtual void OnDodaj(JednostkaInnaNizPodporzadkowanaArgs args) {
			if (Dodaj != null)
				Dodaj(this, args);
		}

		protected virtual void OnUsun(JednostkaInnaNizPodporzadkowanaArgs args) {
			if (Usun != null)
				Usun(this, args);
		}

		#region Private methods

		/// <summary>
		/// The five dialog values are copied into the args and Obiekt is left unset; nothing is
		/// added to bds here, so the row appears only if a Dodaj handler changes the data.
		/// </summary>
		private void btnDodaj_Click(object sender, EventArgs e) {
			using (var frm = new FrmJednostkaInnaNizPodporzadkowana()) {
				if (frm.ShowDialog(this.FindForm()) == DialogResult.OK) {
					var arg = new JednostkaInnaNizPodporzadkowanaArgs();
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
		/// The dialog is filled from the selected row and on OK writes back into that same object.
		/// ResetCurrentItem then makes the grid redraw the row; Cancel leaves the row untouched.
		/// </summary>
		private void btnZmien_Click(object sender, EventArgs e) {
			if (WybranyWiersz != null) {
				using (var frm = new FrmJednostkaInnaNizPodporzadkowana()) {
					frm.NazwaISiedzibaJednostkiInnej = WybranyWiersz.NazwaISiedzibaJednostkiInnej;
					frm.NazwyISiedzibyJednostekPodporzadkowanych = WybranyWiersz.NazwyISiedzibyJednostekPodporzadkowanych;
					frm.WysokoscKapitalu = WybranyWiersz.WysokoscKapitalu;
					frm.UdzialProcentowyWKapitale = WybranyWiersz.UdzialProcentowyWKapitale;
					frm.UdzialProcentowyWLiczbieGlosow = WybranyWiersz.UdzialProcentowyWLiczbieGlosow;
					if (frm.ShowDialog(this.FindForm()) == DialogResult.OK) {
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
		/// Same dialog with editing turned off; its result is ignored.
		/// </summary>
		private void btnPokaz_Click(object sender, EventArgs e) {
			if (WybranyWiersz != null) {
				using (var frm = new FrmJednostkaInnaNizPodporzadkowana()) {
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
		/// The row goes into Obiekt for the Usun handler only after the user confirms; the control
		/// itself removes nothing.
		/// </summary>
		private void btnUsun_Click(object sender, EventArgs e) {
			if ((WybranyWiersz != null) && (MessageBox.Show("Czy usunąć wybrany wiersz jednostki innej niż podporządkowanej?", "Usuwanie jednostki", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)) {
				var arg = new JednostkaInnaNizPodporzadkowanaArgs();
				arg.Obiekt = this.WybranyWiersz;
				OnUsun(arg);
			}
		}

		/// <summary>
		/// Always agrees to the switch; setting the flag first means later button updates keep
		/// editing disabled.
		/// </summary>
		public bool BeforeSetReadOnly() {
			isReadOnlyMode = true;
			return true;
		}

		/// <summary>
		/// btnPokaz stays visible, so rows can still be viewed in read-only mode.
		/// </summary>
		public void AfterReadOnly() {
			btnDodaj.Visible = false;
			btnUsun.Visible = false;
			btnZmien.Visible = false;
			sepPokazObjasnienie.Visible = false;
		}
		#endregion

		/// <summary>
		/// Wired to bds.CurrentChanged in InitializeComponent.
		/// </summary>
		private void bds_CurrentChanged(object sender, EventArgs e) {
			EnableDisableButtons();
		}

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Setting bds.DataSource to the row type lets the grid build its columns before SetData
		/// supplies a real list.
		/// </summary>
		private void InitializeComponent() {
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
	}
}
