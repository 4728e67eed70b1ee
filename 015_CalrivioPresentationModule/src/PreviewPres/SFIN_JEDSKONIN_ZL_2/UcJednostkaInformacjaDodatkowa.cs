/*
 * Shows a list of units bound through bds and, for the selected one, its explanations and
 * attachments and its income-tax data in two child controls, both filled from the selected object
 * through FormService. Each change of the current row updates the buttons, reloads both child
 * controls and then raises WybranyWierszChanged. Adding and removing a unit change no list here;
 * they only raise Dodaj or Usun, while editing changes Nazwa in place. Validation and Excel export
 * visit every unit by moving bds.Position, so the child controls reload per unit, and then restore
 * the original position. FormService must be set before a row becomes current, because the refresh
 * calls it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using eDeklaracje.Common;
using Infra.Formy;
using Calrivio.Forms;

using Calrivio.Forms.SFIN_JEDSKONIN_ZL_2;
using Calrivio.Presentation.Module.PreviewPres.Common;

namespace Calrivio.Presentation.Module.PreviewPres.SFIN_JEDSKONIN_ZL_2
{
	public partial class UcJednostkaInformacjaDodatkowa : UserControl, IControlsReadOnlyNotify
	{
		/// <summary>
		/// Set by BeforeSetReadOnly and read by EnableDisableButtons; nothing in this control
		/// clears it.
		/// </summary>
		private bool isReadOnlyMode = false;

		#region Events
		/// <summary>
		/// Raised only after the user confirms, with Obiekt set to the selected row.
		/// </summary>
		public event EventHandler<JednostkaInformacjaDodatkowaArgs> Usun;

		/// <summary>
		/// Carries only the name entered in the dialog; the bound list is not changed by this
		/// control.
		/// </summary>
		public event EventHandler<JednostkaInformacjaDodatkowaArgs> Dodaj;

		/// <summary>
		/// Raised after both child controls already show the new selection.
		/// </summary>
		public event EventHandler WybranyWierszChanged;
		#endregion

		#region Public properties
		/// <summary>
		/// Converts the selected unit's data into rows for the child controls and is passed to
		/// attachment validation.
		/// </summary>
		public FormService2 FormService { get; set; }
		#endregion

		#region Constructors
		public UcJednostkaInformacjaDodatkowa()
		{
			InitializeComponent();
		}
		#endregion

		#region Public methods
		/// <summary>
		/// Wypelnia pokaz danymi przekazanymi w parametrze.
		/// </summary>
		/// <param name="dane">Kolekcja danych.</param>
		public void SetData(List<IJednostkaInformacjaDodatkowa> dane)
		{
			// Replacing the data source moves the current item, which runs bds_CurrentChanged and
			// reloads the buttons and child controls.
			ObjectBindingList<IJednostkaInformacjaDodatkowa> bindingList = new ObjectBindingList<IJednostkaInformacjaDodatkowa>(dane);
			bds.DataSource = bindingList;
		}

		/// <summary>
		/// Zwraca aktualnie znajdujace sie na pokazie dane.
		/// </summary>
		/// <returns>Dane znajdujace sie na pokazie.</returns>
		public IJednostkaInformacjaDodatkowa[] GetData()
		{
			// Returns a new array of the items in binding order.
			return bds.Cast<IJednostkaInformacjaDodatkowa>().ToArray();
		}

		/// <summary>
		/// Wybrany wiersz zawierajacy obiekt jednostki.
		/// </summary>
		public IJednostkaInformacjaDodatkowa WybranyWiersz
		{
			get
			{
				IJednostkaInformacjaDodatkowa myObject = null;
				// Current is null when the list is empty.
				if (bds.Current != null)
				{
					myObject = (IJednostkaInformacjaDodatkowa)bds.Current;
				}
				return myObject;
			}
		}

		/// <summary>
		/// Wartośc atrybutu Enabled buttona z ikoną spinacza w zakładce załączniki
		/// </summary>
		public bool ShowAttachmentButtonEnabled
		{
			get { return ucInformacjaDodatkowaZalaczniki1.ShowAttachmentButtonEnabled; }
			set { ucInformacjaDodatkowaZalaczniki1.ShowAttachmentButtonEnabled = value; }
		}

		/// <summary>
		/// Zwraca listę opisów błędów informacji dodatkowych wszystkich jednostek.
		/// </summary>
		/// <returns>lista opisów błędów</returns>
		public string[] GetInvalidDataErrorDescription()
		{
			var ret = new List<string>();

			IJednostkaInformacjaDodatkowa[] allInformacjeDodatkowe = GetData();
			// An empty list yields this one message and no per-unit checks.
			if ( allInformacjeDodatkowe.Length == 0 )
			{
				ret.Add("Nie dodano informacji dodatkowej dla żadnej jednostki. Informacja dodatkowa jest wymagana.");
			}
			else
			{
				// Kept because the loop below moves the position.
				int currentPosition = bds.Position;
				for ( int i = 0; i < allInformacjeDodatkowe.Length; i++ )
				{
					string nazwaFirmy;
					IJednostkaInformacjaDodatkowa informacjaDodataowa = allInformacjeDodatkowe[ i ];
					// A missing name adds an error, but the unit is still validated, with an empty
					// name in the suffix.
					if ( informacjaDodataowa.Nazwa == null || informacjaDodataowa.Nazwa.Length < 1 )
					{
						ret.Add("Informacje dodatkowe jednostki zawierają błędy: nazwa jest wymagana");
						nazwaFirmy = "";
					}
					else
					{
						// Only the first 20 characters go into the suffix.
						nazwaFirmy = Tools.TruncateString(informacjaDodataowa.Nazwa, 20);
					}

					// Moving the position reloads both child controls with unit i, so their
					// validation checks that unit. An error "X" for unit "Alfa" becomes "X
					// (jednostka: Alfa)".
					bds.Position = i;
					ret.AddRange(ucInformacjaDodatkowaZalaczniki1.GetInvalidDataErrorDescription(FormService).Select(s => s + " (jednostka: " + nazwaFirmy + ")").ToArray());
					ret.AddRange(ucGirdInformacjaDodatkowa1.GetInvalidDataErrorDescription().Select(s => s + " (jednostka: " + nazwaFirmy + ")").ToArray());
				}
				// Restoring the position reloads the child controls for the unit selected before
				// validation.
				bds.Position = currentPosition;
			}

			return ret.ToArray();
		}

		/// <summary>
		/// Zapisuje zawartości widoku do podanego pliku formatu excel.
		/// </summary>
		/// <param name="fileName">Ściezka do pliku.</param>
		public void SaveToExcel(string fileName)
		{
			// Only the tax grid is exported, one sheet per unit into the same file; unit "Alfa"
			// gives the sheet "Inf. o pod. Alfa".
			int currentPosition = bds.Position;
			for (int i = 0; i < bds.Count; i++)
			{
				bds.Position = i;
				ucGirdInformacjaDodatkowa1.ExcelSheetName = "Inf. o pod. " + WybranyWiersz.Nazwa;
				ucGirdInformacjaDodatkowa1.SaveToExcel(fileName);
			}
			bds.Position = currentPosition;
		}
		#endregion

		#region Private methods
		private void EnableDisableButtons()
		{
			IJednostkaInformacjaDodatkowa wybranyWiersz = WybranyWiersz;
			// Adding needs no selection; showing stays available in read-only mode.
			btnDodaj.Enabled = !isReadOnlyMode;
			btnZmien.Enabled = !isReadOnlyMode && wybranyWiersz != null;
			btnUsun.Enabled = !isReadOnlyMode && wybranyWiersz != null;
			btnPokaz.Enabled = wybranyWiersz != null;
		}

		private void RefreshInformacjaDodatkowaObjasnieniaWybranejJednostki()
		{
			IJednostkaInformacjaDodatkowa informacjaDodataowa = WybranyWiersz;
			if ( informacjaDodataowa != null )
			{
				// The stored explanations are cast to object[] before conversion to rows.
				ucInformacjaDodatkowaZalaczniki1.SetData(FormService.GetObjectAsInformacjaDodatkowaObjasnieniaRows((object[])informacjaDodataowa.InformacjaDodatkowa));
			}
			else
			{
				ucInformacjaDodatkowaZalaczniki1.SetData(new List<IObjasnienieZalacznik>());
			}
		}

		private void RefreshInformacjeOPodatkuWybranejJednostki()
		{
			IJednostkaInformacjaDodatkowa informacjaDodataowa = WybranyWiersz;
			if ( informacjaDodataowa != null )
			{
				// The stored tax data is cast to its concrete type before conversion to rows.
				ucGirdInformacjaDodatkowa1.SetData(FormService.GetInformacjaDodatkowaAsRows((TInformacjaDodatkowaDotyczacaPodatkuDochodowego)informacjaDodataowa.InformacjaOPodatku));
			}
			else
			{
				ucGirdInformacjaDodatkowa1.SetData(new List<IInformacjaDodatkowaRow>());
			}
		}
		#endregion
		
		#region Protected methods
		/// <summary>
		/// Odpala evenet Dodaj
		/// </summary>
		/// <param name="args">Dane dla jednostki informacji dodatkowej</param>
		protected virtual void OnDodaj( JednostkaInformacjaDodatkowaArgs args )
		{
			if ( Dodaj != null )
			{
				Dodaj.Invoke(this, args);
			}
		}

		/// <summary>
		/// Odpala evenet Usun
		/// </summary>
		/// <param name="args">Dane dla jewdnostki informacji dodatkowej</param>
		protected virtual void OnUsun( JednostkaInformacjaDodatkowaArgs args )
		{
			if ( Usun != null )
			{
				Usun.Invoke(this, args);
			}
		}

		/// <summary>
		/// Odświeża dane wybranej jednostki i odpala event WybranyWierszChanged
		/// </summary>
		/// <param name="args">Argumenty zdarzenia</param>
		protected virtual void OnWybranyWierszChanged( EventArgs args )
		{
			// Both child controls are refreshed before subscribers run, so handlers see the new
			// unit's data.
			RefreshInformacjaDodatkowaObjasnieniaWybranejJednostki();
			RefreshInformacjeOPodatkuWybranejJednostki();
			if ( WybranyWierszChanged != null )
			{
				WybranyWierszChanged.Invoke(this, args);
			}
		}
		#endregion

		#region View Events
		private void btnDodaj_Click( object sender, EventArgs e )
		{
			using ( var frmJednIndAdres = new FrmJednostkaInformacjaDodatkowa() )
			{
				// Cancelling the dialog raises nothing.
				if ((frmJednIndAdres.ShowDialog(this.FindForm())) == DialogResult.OK)
				{
					JednostkaInformacjaDodatkowaArgs args = new JednostkaInformacjaDodatkowaArgs();
					args.Nazwa = frmJednIndAdres.Nazwa;
					OnDodaj(args);
				}
			}
		}

		private void btnZmien_Click( object sender, EventArgs e )
		{
			var wybranyWiersz = WybranyWiersz;
			if ( wybranyWiersz != null )
			{
				using ( var frmJedAdr = new FrmJednostkaInformacjaDodatkowa() )
				{
					frmJedAdr.Nazwa = wybranyWiersz.Nazwa;
					if ((frmJedAdr.ShowDialog(this.FindForm())) == DialogResult.OK)
					{
						wybranyWiersz.Nazwa = frmJedAdr.Nazwa;
						// Makes the grid show the changed name.
						bds.ResetCurrentItem();
					}
				}
			}
		}

		private void btnPokaz_Click( object sender, EventArgs e )
		{
			var wybranyWiersz = WybranyWiersz;
			if ( wybranyWiersz != null )
			{
				using ( var frmJednIndAdres = new FrmJednostkaInformacjaDodatkowa() )
				{
					frmJednIndAdres.Nazwa = wybranyWiersz.Nazwa;
					// Opens the same dialog but without editing.
					frmJednIndAdres.EditEnabled = false;
					frmJednIndAdres.ShowDialog(this.FindForm());
				}
			}
		}

		private void btnUsun_Click( object sender, EventArgs e )
		{
			IJednostkaInformacjaDodatkowa informacjaDodatkowa = WybranyWiersz;
			// The confirmation is asked only when a row is selected.
			if ( informacjaDodatkowa != null && MessageBox.Show("Czy usunąć informacje dodatkowe i informacje o podatku dla wybranej jednostki?", "Usuwanie informacji dodatkowej jednostki", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK )
			{
				JednostkaInformacjaDodatkowaArgs args = new JednostkaInformacjaDodatkowaArgs();
				args.Obiekt = WybranyWiersz;
				OnUsun(args);
			}
		}

		private void ucInformacjaDodatkowaZalaczniki1_DodajObjasnienie( object sender, ObjasnienieArgs e )
		{
			// The explanation is added to the end: the array is created with one slot or grown by
			// one, so two entries become three with the new one at index 2.
			TInformacjaDodatkowa[] informacjeDodatkowe = (TInformacjaDodatkowa[])WybranyWiersz.InformacjaDodatkowa;
			if ( informacjeDodatkowe == null )
			{
				informacjeDodatkowe = new TInformacjaDodatkowa[ 1 ];
			}
			else
			{
				Array.Resize(ref informacjeDodatkowe, informacjeDodatkowe.Length + 1);
			}

			TInformacjaDodatkowa informacjaDodatkowa = new TInformacjaDodatkowa();
			informacjaDodatkowa.Opis = e.TrescOjbasnienia;
			// An attachment is created only when file content was given.
			if ( e.PlikZalacznika != null )
			{
				informacjaDodatkowa.Plik = new TZalacznik();
				informacjaDodatkowa.Plik.Zawartosc = e.PlikZalacznika;
				informacjaDodatkowa.Plik.Nazwa = e.NazwaPlikuZalacznika;
			}
			informacjeDodatkowe[ informacjeDodatkowe.Length - 1 ] = informacjaDodatkowa;
			// The grown array is assigned back because Array.Resize returns a new array.
			WybranyWiersz.InformacjaDodatkowa = informacjeDodatkowe;

			RefreshInformacjaDodatkowaObjasnieniaWybranejJednostki();
		}

		private void ucInformacjaDodatkowaZalaczniki1_UsunObjasnienie( object sender, ObjasnienieArgs e )
		{
			TInformacjaDodatkowa[] informacjeDodatkowe = (TInformacjaDodatkowa[])WybranyWiersz.InformacjaDodatkowa;
			// Found by Equals against the data object behind the removed row; when not found the
			// array stays as it is.
			int position = Array.IndexOf(informacjeDodatkowe, e.Obiekt.ObiektDanych);

			if ( position >= 0 )
			{
				// For length 4 and position 1, index 0 is copied, then indices 2 to 3 go to 1 to
				// 2.
				TInformacjaDodatkowa[] nowe = new TInformacjaDodatkowa[ informacjeDodatkowe.Length - 1 ];
				Array.Copy(informacjeDodatkowe, 0, nowe, 0, position);
				Array.Copy(informacjeDodatkowe, position + 1, nowe, position, informacjeDodatkowe.Length - position - 1);

				WybranyWiersz.InformacjaDodatkowa = nowe;
			}

			// Runs even when nothing was removed, so the attachment control matches the stored
			// data.
			RefreshInformacjaDodatkowaObjasnieniaWybranejJednostki();
		}
		#endregion

		public bool BeforeSetReadOnly()
		{
			// Only sets the flag; buttons take it into account on their next update.
			isReadOnlyMode = true;
			return true;
		}

		public void AfterReadOnly()
		{
			// The show button stays visible and usable in read-only mode.
			btnDodaj.Visible = false;
			btnUsun.Visible = false;
			btnZmien.Visible = false;
			sepPokazObjasnienie.Visible = false;
		}

		private void bds_CurrentChanged( object sender, EventArgs e )
		{
			// Buttons are updated before child controls and subscribers are notified.
			EnableDisableButtons();
			OnWybranyWierszChanged(EventArgs.Empty);
		}
	}
}
