/*
 * Exposes a financial-statement form through the API contract as a remotable object. The
 * Get…DataVariants methods list the data modes that one section of the form offers, and the
 * Import…Data methods fill those sections. All imports edit one deserialized form object: the
 * first import creates it, later imports reuse it, and CommitChanges writes it back into the
 * form's document and clears it. Each method asks the form for a new form service on every call,
 * and an unknown variant code throws ArgumentException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Calrivio.Forms;

namespace eDeklaracje.API.Version2.FinancialStatementModule
{
	/// <summary>
	/// Deriving from MarshalByRefObject gives callers in another application domain a proxy, so
	/// their calls reach this one instance and its cached form object.
	/// </summary>
	public class FinancialStatement : MarshalByRefObject, Contracts.FinancialStatementModule.IFinancialStatement
	{
		private readonly IFinancialStatementForm form;
		/// <summary>
		/// Working copy of the form content. Null means no import has run since the last commit, so
		/// the next import deserializes the document again. Edits reach the document only through
		/// CommitChanges.
		/// </summary>
		private object formObject = null;

		public FinancialStatement(IFinancialStatementForm form)
		{
			this.form = form;
		}

		public IFinancialStatementForm Form { get { return this.form; } }

		public Contracts.FinancialStatementModule.DataVariant[] GetBilansDataVariants()
		{
			var formService = this.form.CreateFormService();
			// Projects each service mode into a contract DataVariant with its code, description
			// and IsEmpty flag, keeping the order in which the service returns them.
			return formService.GetBilansDataModes().Select(o => new Contracts.FinancialStatementModule.DataVariant { Code = o.Code, Description = o.Description, IsEmpty = o.IsEmpty }).ToArray();
		}

		public Contracts.FinancialStatementModule.DataVariant[] GetRZiSDataVariants()
		{
			var formService = this.form.CreateFormService();
			return formService.GetRZiSDataModes().Select(o => new Contracts.FinancialStatementModule.DataVariant { Code = o.Code, Description = o.Description, IsEmpty = o.IsEmpty }).ToArray();
		}

		public Contracts.FinancialStatementModule.DataVariant[] GetZestZmianDataVariants()
		{
			var formService = this.form.CreateFormService();
			return formService.GetZestZmianDataModes().Select(o => new Contracts.FinancialStatementModule.DataVariant { Code = o.Code, Description = o.Description, IsEmpty = o.IsEmpty }).ToArray();
		}

		public Contracts.FinancialStatementModule.DataVariant[] GetPrzeplywyDataVariants()
		{
			var formService = this.form.CreateFormService();
			return formService.GetRachPrzepDataModes().Select(o => new Contracts.FinancialStatementModule.DataVariant { Code = o.Code, Description = o.Description, IsEmpty = o.IsEmpty }).ToArray();
		}

		public Contracts.FinancialStatementModule.DataVariant[] GetInformacjaOPodatkuDataVariants()
		{
			var formService = this.form.CreateFormService();
			return formService.GetInformacaOPodatkuDataModes().Select(o => new Contracts.FinancialStatementModule.DataVariant { Code = o.Code, Description = o.Description, IsEmpty = o.IsEmpty }).ToArray();
		}

		public void ImportBilansData(string variant, Contracts.FinancialStatementModule.RowData[] data)
		{
			// The first import in a batch loads the document, and later imports for other sections
			// edit this same object.
			if (this.formObject == null)
				this.formObject = this.form.DeserializeDocumentToObject();
			var formService = this.form.CreateFormService();
			// Matches by exact, case-sensitive string equality, and the first mode with that code
			// wins. The check happens after the lazy load, so a failed lookup still leaves the
			// document deserialized in the cache.
			var dataMode = formService.GetBilansDataModes().Where(o => o.Code == variant).FirstOrDefault();
			if (dataMode == null)
				throw new System.ArgumentException("Nieznany wariant danych " + variant);

			// The mode is written into the object even for an empty variant. In that case data is
			// never read, so its contents, or even a null array, make no difference.
			formService.SetBilansModeInObject(this.formObject, dataMode);
			if (!dataMode.IsEmpty)
			{
				var targetRows = formService.GetBilansRows(this.formObject);
				// Copies each contract row field by field into the form's BilansRowData shape;
				// ImportDataIntoBilansRows then places these rows into the target rows.
				List<BilansRowData> rowData = data.Select(o => new BilansRowData { RowName = o.RowName, DetailsParentRowName = o.DetailsParentRowName, DetailsDescription = o.DetailsDescription, IsDetails = o.IsDetails, KwotaA = o.KwotaA, KwotaB = o.KwotaB, KwotaB1 = o.KwotaB1 }).ToList();
				formService.ImportDataIntoBilansRows(targetRows.ToArray(), rowData.ToArray());
			}
		}

		public void ImportRZiSData(string variant, Contracts.FinancialStatementModule.RowData[] data)
		{
			if (this.formObject == null)
				this.formObject = this.form.DeserializeDocumentToObject();
			var formService = this.form.CreateFormService();
			var dataMode = formService.GetRZiSDataModes().Where(o => o.Code == variant).FirstOrDefault();
			if (dataMode == null)
				throw new System.ArgumentException("Nieznany wariant danych " + variant);

			formService.SetRZiSModeInObject(this.formObject, dataMode);
			if (!dataMode.IsEmpty)
			{
				var targetRows = formService.GetRZiSRows(this.formObject);
				// RZiS rows reuse the BilansRowData shape and the same Bilans import routine,
				// taking only the target rows from the RZiS section.
				List<BilansRowData> rowData = data.Select(o => new BilansRowData { RowName = o.RowName, DetailsParentRowName = o.DetailsParentRowName, DetailsDescription = o.DetailsDescription, IsDetails = o.IsDetails, KwotaA = o.KwotaA, KwotaB = o.KwotaB, KwotaB1 = o.KwotaB1 }).ToList();
				formService.ImportDataIntoBilansRows(targetRows.ToArray(), rowData.ToArray());
			}
		}

		public void ImportZestZmianData(string variant, Contracts.FinancialStatementModule.RowData[] data)
		{
			if (this.formObject == null)
				this.formObject = this.form.DeserializeDocumentToObject();
			var formService = this.form.CreateFormService();
			var dataMode = formService.GetZestZmianDataModes().Where(o => o.Code == variant).FirstOrDefault();
			if (dataMode == null)
				throw new System.ArgumentException("Nieznany wariant danych " + variant);

			formService.SetZestZmianModeInObject(this.formObject, dataMode);
			if (!dataMode.IsEmpty)
			{
				var targetRows = formService.GetZestZmianRows(this.formObject);
				// Follows the same Bilans-shaped copy and import routine, aimed at the ZestZmian
				// rows.
				List<BilansRowData> rowData = data.Select(o => new BilansRowData { RowName = o.RowName, DetailsParentRowName = o.DetailsParentRowName, DetailsDescription = o.DetailsDescription, IsDetails = o.IsDetails, KwotaA = o.KwotaA, KwotaB = o.KwotaB, KwotaB1 = o.KwotaB1 }).ToList();
				formService.ImportDataIntoBilansRows(targetRows.ToArray(), rowData.ToArray());
			}
		}

		public void ImportPrzeplywyData(string variant, Contracts.FinancialStatementModule.RowData[] data)
		{
			if (this.formObject == null)
				this.formObject = this.form.DeserializeDocumentToObject();
			var formService = this.form.CreateFormService();
			var dataMode = formService.GetRachPrzepDataModes().Where(o => o.Code == variant).FirstOrDefault();
			if (dataMode == null)
				throw new System.ArgumentException("Nieznany wariant danych " + variant);

			formService.SetRachPrzepModeInObject(this.formObject, dataMode);
			if (!dataMode.IsEmpty)
			{
				var targetRows = formService.GetRachPrzepRows(this.formObject);
				// Follows the same Bilans-shaped copy and import routine, aimed at the RachPrzep
				// rows of the service.
				List<BilansRowData> rowData = data.Select(o => new BilansRowData { RowName = o.RowName, DetailsParentRowName = o.DetailsParentRowName, DetailsDescription = o.DetailsDescription, IsDetails = o.IsDetails, KwotaA = o.KwotaA, KwotaB = o.KwotaB, KwotaB1 = o.KwotaB1 }).ToList();
				formService.ImportDataIntoBilansRows(targetRows.ToArray(), rowData.ToArray());
			}
		}

		public void ImportInformacjaOPodatkuData(string variant, Contracts.FinancialStatementModule.PodatekRowData[] data)
		{
			if (this.formObject == null)
				this.formObject = this.form.DeserializeDocumentToObject();
			var formService = this.form.CreateFormService();
			var dataMode = formService.GetInformacaOPodatkuDataModes().Where(o => o.Code == variant).FirstOrDefault();
			if (dataMode == null)
				throw new System.ArgumentException("Nieznany wariant danych " + variant);

			formService.SetInformacjaOPodatkuModeInObject(this.formObject, dataMode);
			if (!dataMode.IsEmpty)
			{
				var targetRows = formService.GetInformacjaOPodatkuRows(this.formObject);
				// Tax rows carry their own PodatekRowData field set and go through a separate
				// import routine, ImportDataIntoInformacjeOPodatkuRows.
				List<PodatekRowData> rowData = data.Select(o => new PodatekRowData { RowName = o.RowName, Art = o.Art, DetailsParentRowName = o.DetailsParentRowName, IsDetailsNoPodstawaPrawna = o.IsDetailsNoPodstawaPrawna, IsDetailsPodstawaPrawna = o.IsDetailsPodstawaPrawna, KwotaRBA = o.KwotaRBA, KwotaRBB = o.KwotaRBB, KwotaRBC = o.KwotaRBC, KwotaRPA = o.KwotaRPA, KwotaRPB = o.KwotaRPB, KwotaRPC = o.KwotaRPC, Lit = o.Lit, Pkt = o.Pkt, PodstawaPrawna = o.PodstawaPrawna, Ust = o.Ust }).ToList();
				formService.ImportDataIntoInformacjeOPodatkuRows(targetRows.ToArray(), rowData.ToArray());
			}

		}

		public void CommitChanges()
		{
			// Saves every section imported since the last commit in one write. Clearing the cache
			// afterwards makes the next import reload from the document just saved instead of
			// editing the committed object.
			this.form.SerializeObjectToDocument(this.formObject);
			this.formObject = null;
		}

		[System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Demand, Flags = System.Security.Permissions.SecurityPermissionFlag.Infrastructure)]
		public override object InitializeLifetimeService()
		{
			//Zapewnia, że tworzony obiekt zdalny nigdy nie zniknie
			return null;
		}
	}
}
