/*
 * Lists time-limited related-unit rows in a grid bound to the BindingSource bds, with toolbar
 * buttons to add, edit, delete and view a row. Each row holds a name, a start date, an optional
 * end date and a text describing the end date. Editing writes into the selected row in place,
 * while adding and deleting raise Dodaj or Usun for the handler to apply. Calling
 * BeforeSetReadOnly and then AfterReadOnly makes the control read-only.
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
	public partial class UcJednostkiPowiazanaCzasTrwania : UserControl, IControlsReadOnlyNotify
	{
		/// <summary>
		/// Set only by BeforeSetReadOnly; EnableDisableButtons uses it to keep add, edit and delete
		/// disabled.
		/// </summary>
		private bool isReadOnlyMode = false;
		public UcJednostkiPowiazanaCzasTrwania()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Binds the given rows to bds through an ObjectBindingList; the grid displays whatever bds
		/// holds.
		/// </summary>
		public void SetData(List<IJednostkaPowiazanaCzasTrwaniaRow> dane)
		{
			ObjectBindingList<IJednostkaPowiazanaCzasTrwaniaRow> list = new ObjectBindingList<IJednostkaPowiazanaCzasTrwaniaRow>(dane);

			bds.DataSource = list;
		}

		/// <summary>
		/// Returns every item bds lists, cast to the row interface.
		/// </summary>
		public IJednostkaPowiazanaCzasTrwaniaRow[] GetData()
		{
			return bds.Cast<IJednostkaPowiazanaCzasTrwaniaRow>().ToArray();
		}

		/// <summary>
		/// Null when bds has no current item.
		/// </summary>
		public IJednostkaPowiazanaCzasTrwaniaRow WybranyWiersz
		{
			get
			{
				IJednostkaPowiazanaCzasTrwaniaRow item = null;
				if (bds.Current != null)
				{
					item = (IJednostkaPowiazanaCzasTrwaniaRow)bds.Current;
				}

				return item;
			}
		}

		/// <summary>
		/// Usun carries the selected row in Obiekt and Dodaj carries the dialog values; neither
		/// changes bds here.
		/// </summary>
		public event EventHandler<JednostkaPowiazanaCzasTrwaniaArgs> Usun;

		public event EventHandler<JednostkaPowiazanaCzasTrwaniaArgs> Dodaj;

		#region IControlsWalidation Members

		/// <summary>
		/// Checks each row for a name and for an end date or its description.
		/// </summary>
		public string[] GetInvalidDataErrorDescription()
		{
			List<string> result = new List<string>();

			foreach (IJednostkaPowiazanaCzasTrwaniaRow item in GetData())
			{
				if (item.NazwaISiedziba == null || item.NazwaISiedziba.Length < 1)
					result.Add("Jednostka powiązana zawiera błędy: nazwa jest wymagana");
				// The end-date description is required only when DataDo is empty. A row with
				// DataDo null and OpisDatyDo empty yields the message, while a row with any DataDo
				// passes whatever its description is.
				if (!item.DataDo.HasValue)
					if (item.OpisDatyDo == null || item.OpisDatyDo.Length < 1)
						result.Add("Jednostka powiązana zawiera błędy: data do, lub opis daty do jest wymagany");
			}

			return result.ToArray();
		}

		#endregion

		/// <summary>
		/// View needs only a selected row, so it stays enabled in read-only mode while the other
		/// buttons do not.
		/// </summary>
		private void EnableDisableButtons()
		{
			IJednostkaPowiazanaCzasTrwaniaRow rw = WybranyWiersz;

			btnDodaj.Enabled = !isReadOnlyMode;
			btnZmien.Enabled = !isReadOnlyMode && rw != null;
			btnUsun.Enabled = !isReadOnlyMode && rw != null;
			btnPokaz.Enabled = rw != null;
		}
		
		protected virtual void OnDodaj(JednostkaPowiazanaCzasTrwaniaArgs args)
		{
			if (Dodaj != null)
				Dodaj(this, args);
		}

		protected virtual void OnUsun(JednostkaPowiazanaCzasTrwaniaArgs args)
		{
			if (Usun != null)
				Usun(this, args);
		}

		private void btnDodaj_Click(object sender, EventArgs e)
		{
			using (FrmJednostkaPowiazanaCzasTrwania frm = new FrmJednostkaPowiazanaCzasTrwania())
			{
				// A new unit starts with today's date in DataOd.
				frm.DataOd = DateTime.Today;
				if (frm.ShowDialog(this.FindForm()) == DialogResult.OK)
				{
					JednostkaPowiazanaCzasTrwaniaArgs args = new JednostkaPowiazanaCzasTrwaniaArgs();
					args.NazwaISiedziba = frm.NazwaISiedziba;
					args.DataOd = frm.DataOd;
					args.DataDo = frm.DataDo;
					args.OpisDatyDo = frm.OpisDatyDo;
					OnDodaj(args);
				}
			}
		}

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

						// Makes bds re-read the current item so the grid shows the new values.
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
					// Read-only view; the dialog result is ignored.
					frm.EditEnabled = false;
					frm.ShowDialog(this.FindForm());
				}
			}
		}
		
		private void btnUsun_Click(object sender, EventArgs e)
		{
			// Usun is raised only for a selected row after the user answers OK.
			if (WybranyWiersz != null && MessageBox.Show("Czy usunąć wybrany wiersz ograniczonego czasu jednostki powiązanej?",
				"Usuwanie ograniczonego czasu jednostki powiązanej",
				MessageBoxButtons.OKCancel,
				MessageBoxIcon.Question) == DialogResult.OK)
			{
				JednostkaPowiazanaCzasTrwaniaArgs args = new JednostkaPowiazanaCzasTrwaniaArgs();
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

		/// <summary>
		/// Hides the editing buttons and the separator, leaving only the view button visible.
		/// </summary>
		public void AfterReadOnly()
		{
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
