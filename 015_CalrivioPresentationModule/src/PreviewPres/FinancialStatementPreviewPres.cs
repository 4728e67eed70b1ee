/*
 * Presents a single financial statement for preview, editing, signing, import, printing and
 * saving, and answers the actions its view calls back. The caller sets FinancialStatement (the
 * stored entity) and FinancialStatementForm (the form model) and then calls ShowView. ShowView
 * builds a view matched to the form's system code and schema version, and sets the view's licence
 * notice, edit state and panels before showing it. Sign, Save and ImportData share those two
 * properties with the view. Sign and Save replace them with fresh data. The view field stays null
 * until ShowView has run once, so Close, Save, Visible and Activate must not be called earlier.
 */
using System;
using System.Windows.Forms;
using Calrivio.Forms;
using Calrivio.Model;
using Calrivio.Presentation.Module.ErrorPres;
using eDeklaracje.Common;
using eDeklaracje.Entities;
using eDeklaracje.DataAccess.Contracts;
using eDeklaracje.Common.SplashPres;
using Calrivio.Presentation.Module.CertyficatePres;
using System.Collections.Generic;
using Calrivio.Presentation.Module.PreviewPres.Common;
using Calrivio.Presentation.Module.ImportDataPres;

namespace Calrivio.Presentation.Module.PreviewPres
{
	public class FinancialStatementPreviewPres : IFinancialStatementPreviewPres, ISplashSupportView
	{
		#region Private members
		private IFinancialStatementRepository repository;
		protected IFinancialStatementPreviewView view;
		private IErrorPresenter errorPresenter;
		private IFinancialStatementConstructor financialStatementConstructor;
		private ILicenseManager licenseManager;
		private IApplicationController applicationController;
		private IFinancialStatementController controller;
		#endregion

		#region Constructor
		/// <summary>
		/// Rejects any missing dependency at once. It then sets display defaults: the extra info
		/// and tool strip are hidden and the bottom buttons are shown. A caller may change these
		/// before ShowView, because PrepareView copies them into the view.
		/// </summary>
		public FinancialStatementPreviewPres(IApplicationController applicationController, IFinancialStatementRepository repository, IErrorPresenter errorPresenter, 
			IFinancialStatementConstructor financialStatementConstructor, ILicenseManager licenseManager, IFinancialStatementController controller)
		{
			if (applicationController == null)
				throw new ArgumentNullException("applicationController");

			if (repository == null)
				throw new ArgumentNullException("repository");

			if (errorPresenter == null)
				throw new ArgumentNullException("errorPresenter");

			if (financialStatementConstructor == null)
				throw new ArgumentNullException("financialStatementConstructor");

			if (licenseManager == null)
				throw new ArgumentNullException("licenseManager");

			if (controller == null)
				throw new ArgumentNullException("controller");

			this.applicationController = applicationController;
			this.repository = repository;
			this.errorPresenter = errorPresenter;
			this.financialStatementConstructor = financialStatementConstructor;
			this.licenseManager = licenseManager;
			this.controller = controller;

			MethodCallVerifier.VerifyCall(System.Reflection.Assembly.GetExecutingAssembly());
			this.ShowAdditionalInfo = false;
			ToolStripVisible = false;
			BottomButtonsPanelVisible = true;
		}
		#endregion

		#region IFinancialStatementPreviewPres Members
		/// <summary>
		/// Must be set before ShowView, because PrepareView reads its CustomName and Signatures.
		/// </summary>
		public eDeklaracje.Entities.FinancialStatement FinancialStatement { get; set; }

		/// <summary>
		/// Must be set before ShowView, because SetView and the licence check read its system code,
		/// schema version and dates.
		/// </summary>
		public Forms.IFinancialStatementForm FinancialStatementForm { get; set; }

		
		public void ShowView()
		{
			ShowView(true, null);
		}

		/// <summary>
		/// When null, editability is decided from the statement's signatures in PrepareView; a
		/// value here overrides that.
		/// </summary>
		public Nullable<bool> EditEnabled { get; set; }

		public bool ShowAdditionalInfo { get; set; }

		public bool BottomButtonsPanelVisible { get; set; }

		public bool ToolStripVisible { get; set; }

		#endregion

		#region Protected Members
		/// <summary>
		/// Metoda prezentująca widok. Przygotowuje funkcjonalność widoku przed pojawieniem się go na ekranie
		/// </summary>
		protected virtual void PrepareView()
		{
			SetView();

			view.FinancialStatementName = FinancialStatement.CustomName;

			Licensee lic = licenseManager.GetLicensee();
			// If there is no licensee, or it has no licensed statement periods, the general
			// no-licence notice is shown and no period check is made.
			if (lic != null && lic.LicensedFinancialStatementPeriods != null && lic.LicensedFinancialStatementPeriods.Length > 0)
			{
				// Missing period ends fall back to each other, then to the creation date, then to
				// now. For example, if only DateTo is set, dFrom and dTo both become DateTo.
				DateTime dFrom = FinancialStatementForm.DateFrom ?? FinancialStatementForm.DateTo ?? FinancialStatementForm.DateCreated ?? DateTime.Now;
				DateTime dTo = FinancialStatementForm.DateTo ?? FinancialStatementForm.DateFrom ?? FinancialStatementForm.DateCreated ?? DateTime.Now;
				DateTime currDate = FinancialStatementForm.DateCreated ?? DateTime.Today;
				if (licenseManager.IsFinancialStatementLicensed(FinancialStatementForm.FormSystemCode, dFrom, dTo, currDate))
				{
					view.ShowNoLicenseText = false;
					view.NoLicnseText = "";
				}
				else
				{
					view.ShowNoLicenseText = true;
					view.NoLicnseText = "Uwaga: brak licencji na moduł Sprawozdania Finansowe w bieżącym roku";
				}
			}
			else
			{
				view.ShowNoLicenseText = true;
				view.NoLicnseText = "Uwaga: brak licencji na moduł Sprawozdania Finansowe";
			}
			
			// Precedence: an explicit EditEnabled wins. Otherwise a statement with at least one
			// signature is locked. Otherwise the view keeps its own EditEnabled value.
			if (EditEnabled != null)
			{
				view.EditEnabled = EditEnabled.Value;
			}
			else if (FinancialStatement.Signatures != null && FinancialStatement.Signatures.Length > 0)
			{
				view.EditEnabled = false;
			}

			view.ShowAdditionalInfo = ShowAdditionalInfo;
			view.ShowBottomButtonsPanel = BottomButtonsPanelVisible;
			// The tool strip is forced visible whenever the view is read-only, even if
			// ToolStripVisible is false.
			view.ShowToolStrip = ToolStripVisible || !view.EditEnabled;
		}

		/// <summary>
		/// Each call runs PrepareView, which builds and attaches a new view, so earlier view
		/// instances are not reused.
		/// </summary>
		public virtual void ShowView(bool modal, IWin32Window parent)
		{
			this.PrepareView();
			if (modal)
			{
				view.ShowDialog(parent);
			}
			else
			{
				view.Show(parent);
			}
		}
		#endregion

		/// <summary>
		/// Repeats the same period fallbacks and licence check as PrepareView, so the printed
		/// report gets the same licence state the view shows. The report object is disposed once
		/// ShowReport returns.
		/// </summary>
		public void PrintFinancialStatement(FinancialStatementData statementData, FinancialStatementSignature[] signatures, IWin32Window parent)
		{
			DateTime dFrom = this.FinancialStatementForm.DateFrom ?? this.FinancialStatementForm.DateTo ?? this.FinancialStatementForm.DateCreated ?? DateTime.Now;
			DateTime dTo = this.FinancialStatementForm.DateTo ?? this.FinancialStatementForm.DateFrom ?? this.FinancialStatementForm.DateCreated ?? DateTime.Now;
			DateTime currDate = this.FinancialStatementForm.DateCreated ?? DateTime.Today;
			bool licenseCurrentYear = this.licenseManager.IsFinancialStatementLicensed(this.FinancialStatementForm.FormSystemCode, dFrom, dTo, currDate);

			using (var report = new Print.RptStatementForm())
				report.ShowReport(statementData, signatures, licenseCurrentYear, parent);
		}

		/// <summary>
		/// If the certificate dialog returns no certificate, nothing is signed and nothing reloads.
		/// After signing, the entity is reloaded by Id and the form is rebuilt from the stored XML,
		/// so the view shows the signed state. That also makes PrepareView treat the statement as
		/// signed the next time the view is shown.
		/// </summary>
		public void Sign()
		{
			try
			{
				ICertyficatePresenter certyficatePres = this.applicationController.GetPresenter<ICertyficatePresenter>();
				certyficatePres.ShowView();
				if (certyficatePres.Certificate != null)
				{
					var stmList = new List<int>();
					stmList.Add(this.FinancialStatement.Id);
					// The controller takes a list of ids, so this single statement is wrapped in a
					// one-item list.
					this.controller.Sign(stmList, certyficatePres.Certificate, certyficatePres.PINCode, null);

					this.FinancialStatement = this.repository.GetFinancialStatementById(this.FinancialStatement.Id);
					this.FinancialStatementForm = FinancialStatementFormTypeCatalog.CreateFinancialStatement(this.FinancialStatement.CustomName, this.FinancialStatement.XmlFile);
					view.LoadDataIntoView();
				}
			}
			catch (Exception ex)
			{
				// Any failure in the dialog, the signing or the reload is reported as a message;
				// nothing is rethrown.
				view.ShowMessage("Wystąpił bład przy podpisywaniu sprawozdania: " + ex.Message, "Błąd", MessageType.Error);
			}
		}

		public void ImportData()
		{
			try
			{
				// The import presenter gets the same statement and form objects, so changes it
				// makes to them show after LoadDataIntoView. The view is reloaded even if the
				// dialog was cancelled.
				IImportDataPresenter pres = applicationController.GetPresenter<IImportDataPresenter>();
				pres.TaxPayer = applicationController.CurrentTaxPayer;
				pres.FinancialStatement = this.FinancialStatement;
				pres.FinancialStatementForm = this.FinancialStatementForm;
				pres.ShowView();
				view.LoadDataIntoView();
			}
			catch (Exception ex)
			{
				view.ShowMessage("Wystąpił błąd przy imporcie danych do sprawozdania: " + ex.Message, "Błąd", MessageType.Error);
			}
		}

		public void Close()
		{
			view.Close();
		}

		/// <summary>
		/// Returns true only when the statement was stored. Control-level errors are checked first.
		/// The form model's Validate runs only when there are none. In both cases, answering No
		/// ends the method with false before anything is saved.
		/// </summary>
		public bool Save(bool showMessageOnSuccess)
		{
			bool result = false;

			//czy wypełnione poprawne
			string[] errors = view.GetInvalidControlsDescription();

			//jeśli nie, to wyświetl ostrzeżenie i zapytanie czy zapisać dane mimo błędów
			if (errors != null && errors.Length > 0)
			{
				string errorsText = string.Join(Environment.NewLine, errors);
				if (view.ShowMessage(string.Format("Wypełnione sprawozdanie zawiera następujące błędy: \n\n{0}\n\nCzy chesz zapisać zmiany mimo to?", errorsText), "Zapis sprawozdania finansowego", MessageType.Question) == DialogResult.No)
					return result;
			}
			else
			{
				//walidacja 
				string[] validationErrors = FinancialStatementForm.Validate();

				//jeśli nie, to wyświetl ostrzeżenie i zapytanie czy zapisać dane mimo błędów
				if (validationErrors != null && validationErrors.Length > 0)
				{
					string errorsText = string.Join(Environment.NewLine, validationErrors);
					if (view.ShowMessage(string.Format("Wypełnione sprawozdanie zawiera następujące błędy: \n\n{0}\n\nCzy chesz zapisać zmiany mimo to?", errorsText), "Zapis sprawozdania finansowego", MessageType.Question) == DialogResult.No)
						return result;
				}
			}

			try
			{
				//jeśli tak:
				//dane dostane znormalizowanych danych zbierz dane o ofms
				FinancialStatement newFS = financialStatementConstructor.ConstructFinancialStatement(this.FinancialStatementForm);

				// The rebuilt entity is given the current Id, taxpayer and folder, so the save
				// updates the same record instead of creating a detached one.
				newFS.Id = FinancialStatement.Id;
				newFS.TaxPayerID = FinancialStatement.TaxPayerID;
				newFS.Folder = FinancialStatement.Folder;

				//dane zapisz w bd
				if (newFS.Id <= 0)
				{
					//dodaj
					repository.AddFinancialStatement(newFS);
				}
				else
				{
					//update
					repository.UpdateFinancialStatement(newFS);
				}

				// Later saves, signing and printing use the entity that was just stored.
				FinancialStatement = newFS;

				if (showMessageOnSuccess)
					view.ShowMessage("Zmiany zostały zapisane.", "Zapis sprawozdania finansowego", MessageType.Information);

				result = true;
			}
			catch (Exception ex)
			{
				// Storage failures go to the error presenter instead of a message box, and the
				// method returns false.
				errorPresenter.SetError("Nie można zapisać zmian. Wystąpił problem przy zapisie zmian do bazy danych.",
				"Bład zapisu danych", ex);
				errorPresenter.ShowView();
			}

			return result;
		}

		private void SetView()
		{
			// The concrete view is chosen by the form's system code and schema version, so each
			// form type and version can have its own layout.
			this.view = FormViewCatalogue.GetFinancialStatementPreviewView(FinancialStatementForm.FormSystemCode, FinancialStatementForm.SchemaVersion);
			this.view.AttatchPresenter(this);
		}


		#region ISplashSupportView Members

		/// <summary>
		/// Each splash-support member forwards to the current view, so each one needs ShowView to
		/// have run first.
		/// </summary>
		public bool Visible
		{
			get { return view.Visible; }
		}

		public event EventHandler VisibleChanged
		{
			add { view.VisibleChanged += value; }
			remove { view.VisibleChanged -= value; }
		}

		public void Activate()
		{
			view.Activate();
		}

		#endregion
	}
}
