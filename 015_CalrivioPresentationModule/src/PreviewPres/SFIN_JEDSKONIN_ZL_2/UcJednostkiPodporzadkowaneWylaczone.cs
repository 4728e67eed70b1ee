/*
 * Lists excluded subordinate-unit rows in a grid bound to the BindingSource bds, with toolbar
 * buttons to add, edit, delete and view a row. Editing writes the dialog values into the selected
 * row in place. Adding and deleting only raise Dodaj or Usun and leave any change to the list to
 * the handler. Calling BeforeSetReadOnly and then AfterReadOnly makes the control read-only.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using eDeklaracje.Common;
using Calrivio.Forms;

namespace Calrivio.Presentation.Module.PreviewPres.SFIN_JEDSKONIN_ZL_2
{
	public partial class UcJednostkiPodporzadkowaneWylaczone : UserControl, IControlsReadOnlyNotify
	{
		/// <summary>
		/// Set by BeforeSetReadOnly and never cleared here; while it is set, add, edit and delete
		/// stay disabled.
		/// </summary>
		private bool isReadOnlyMode = false;

		public UcJednostkiPodporzadkowaneWylaczone()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Wraps the rows in an ObjectBindingList and binds it to bds, which feeds the grid.
		/// </summary>
		public void SetData(List<IJednostkaPodporzadkowanaWylaczonaRow> dane)
		{
			ObjectBindingList<IJednostkaPodporzadkowanaWylaczonaRow> list = new ObjectBindingList<IJednostkaPodporzadkowanaWylaczonaRow>(dane);

			bds.DataSource = list;
		}

		/// <summary>
		/// Returns every item bds lists, cast to the row interface.
		/// </summary>
		public IJednostkaPodporzadkowanaWylaczonaRow[] GetData()
		{
			return bds.Cast<IJednostkaPodporzadkowanaWylaczonaRow>().ToArray();
		}

		/// <summary>
		/// Null when bds has no current item, for example when no rows are loaded.
		/// </summary>
		public IJednostkaPodporzadkowanaWylaczonaRow WybranyWiersz
		{
			get
			{
				IJednostkaPodporzadkowanaWylaczonaRow item = null;
				if (bds.Current != null)
				{
					item = (IJednostkaPodporzadkowanaWylaczonaRow)bds.Current;
				}

				return item;
			}
		}

		/// <summary>
		/// Usun carries the selected row and Dodaj the entered values; the control itself never
		/// removes rows from bds or adds rows to it.
		/// </summary>
		public event EventHandler<JednostkaPodporzadkowanaWylaczonaArgs> Usun;

		public event EventHandler<JednostkaPodporzadkowanaWylaczonaArgs> Dodaj;

		#region IControlsWalidation Members

		/// <summary>
		/// Adds one message per missing field, so a row with both the name and the legal basis
		/// empty or null yields two messages; with no rows the array is empty.
		/// </summary>
		public string[] GetInvalidDataErrorDescription()
		{
			List<string> result = new List<string>();

			foreach (IJednostkaPodporzadkowanaWylaczonaRow item in GetData())
			{
				if (item.NazwaISiedziba == null || item.NazwaISiedziba.Length < 1)
					result.Add("Jednostka podporządkowana wyłączona ze sprawozdania zawiera błędy: nazwa jest wymagana");
				if (item.PodstawaPrawnaWylaczenia == null || item.PodstawaPrawnaWylaczenia.Length < 1)
					result.Add("Jednostka podporządkowana wyłączona ze sprawozdania zawiera błędy: podstawa prawna wyłączenia jest wymagana");
			}

			return result.ToArray();
		}

		#endregion

		/// <summary>
		/// Edit and delete need a row and write mode, and add needs only write mode. View needs
		/// only a row, so it stays usable when read-only.
		/// </summary>
		private void EnableDisableButtons()
		{
			IJednostkaPodporzadkowanaWylaczonaRow rw = WybranyWiersz;

			btnDodaj.Enabled = !isReadOnlyMode;
			btnZmien.Enabled = !isReadOnlyMode && rw != null;
			btnUsun.Enabled = !isReadOnlyMode && rw != null;
			btnPokaz.Enabled = rw != null;
		}
		
		protected virtual void OnDodaj(JednostkaPodporzadkowanaWylaczonaArgs args)
		{
			if (Dodaj != null)
				Dodaj(this, args);
		}

		protected virtual void OnUsun(JednostkaPodporzadkowanaWylaczonaArgs args)
		{
			if (Usun != null)
				Usun(this, args);
		}

		/// <summary>
		/// The args are filled and Dodaj is raised only when the dialog closes with OK.
		/// </summary>
		private void btnDodaj_Click(object sender, EventArgs e)
		{
			using (FrmJednostkaPodporzadkowanaWylaczona frm = new FrmJednostkaPodporzadkowanaWylaczona())
			{
				if (frm.ShowDialog(this.FindForm()) == DialogResult.OK)
				{
					JednostkaPodporzadkowanaWylaczonaArgs args = new JednostkaPodporzadkowanaWylaczonaArgs();
					args.NazwaISiedziba = frm.NazwaISiedziba;
					args.PodstawaPrawnaWylaczenia = frm.PodstawaPrawnaWylaczenia;
					args.UdzialProcentowyWKapitale = frm.UdzialProcentowyWKapitale;
					args.NazwyISiedzibyJednostekPodporzadkowanych = frm.NazwyISiedzibyJednostekPodporzadkowanych;
					OnDodaj(args);
				}
			}
		}

		private void btnZmien_Click(object sender, EventArgs e)
		{
			if (WybranyWiersz != null)
			{
				using (FrmJednostkaPodporzadkowanaWylaczona frm = new FrmJednostkaPodporzadkowanaWylaczona())
				{
					frm.NazwaISiedziba = WybranyWiersz.NazwaISiedziba;
					frm.PodstawaPrawnaWylaczenia = WybranyWiersz.PodstawaPrawnaWylaczenia;
					frm.UdzialProcentowyWKapitale = WybranyWiersz.UdzialProcentowyWKapitale;
					frm.NazwyISiedzibyJednostekPodporzadkowanych = WybranyWiersz.NazwyISiedzibyJednostekPodporzadkowanych;
					if (frm.ShowDialog(this.FindForm()) == DialogResult.OK)
					{
						WybranyWiersz.NazwaISiedziba = frm.NazwaISiedziba;
						WybranyWiersz.PodstawaPrawnaWylaczenia = frm.PodstawaPrawnaWylaczenia;
						WybranyWiersz.UdzialProcentowyWKapitale = frm.UdzialProcentowyWKapitale;
						WybranyWiersz.NazwyISiedzibyJednostekPodporzadkowanych = frm.NazwyISiedzibyJednostekPodporzadkowanych;

						// Makes bds re-read the current item so the grid shows the values just
						// written to it.
						bds.ResetCurrentItem();
					}
				}
			}
		}

		private void btnPokaz_Click(object sender, EventArgs e)
		{
			if (WybranyWiersz != null)
			{
				using (FrmJednostkaPodporzadkowanaWylaczona frm = new FrmJednostkaPodporzadkowanaWylaczona())
				{
					frm.NazwaISiedziba = WybranyWiersz.NazwaISiedziba;
					frm.PodstawaPrawnaWylaczenia = WybranyWiersz.PodstawaPrawnaWylaczenia;
					frm.UdzialProcentowyWKapitale = WybranyWiersz.UdzialProcentowyWKapitale;
					frm.NazwyISiedzibyJednostekPodporzadkowanych = WybranyWiersz.NazwyISiedzibyJednostekPodporzadkowanych;
					// Editing is turned off and the dialog result is ignored, so nothing is
					// written back.
					frm.EditEnabled = false;
					frm.ShowDialog(this.FindForm());
				}
			}
		}
		
		private void btnUsun_Click(object sender, EventArgs e)
		{
			// Usun is raised only when a row is selected and the user answers OK.
			if (WybranyWiersz != null && MessageBox.Show("Czy usunąć wybrany wiersz jednostki innej niż podporządkowanej?",
				"Usuwanie jednostki",
				MessageBoxButtons.OKCancel,
				MessageBoxIcon.Question) == DialogResult.OK)
			{
				JednostkaPodporzadkowanaWylaczonaArgs args = new JednostkaPodporzadkowanaWylaczonaArgs();
				args.Obiekt = WybranyWiersz;
				OnUsun(args);
			}
		}

		#region IControlsReadOnlyNotify Members

		public bool BeforeSetReadOnly()
		{
			isReadOnlyMode = true;
			return true;
		}

		public void AfterReadOnly()
		{
			// Leaves only the view button visible on the toolbar.
			btnDodaj.Visible = false;
			btnUsun.Visible = false;
			btnZmien.Visible = false;
			sepPokazObjasnienie.Visible = false;
		}

		#endregion

		private void bds_CurrentChanged(object sender, EventArgs e)
		{
			EnableDisableButtons();
		}
	}
}
