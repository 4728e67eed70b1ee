using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using System.Xml;
using eDeklaracje.Entities;
using eDeklaracje.TaxDeclarationFormContracts;

namespace eDeklaracje.Model
{
    /// <summary>
    /// Deklaracje podatnika: zapis, podpis, wysyłka bramką e-Deklaracje, UPO i przenoszenie
    /// między folderami.
    /// </summary>
    public interface ITaxDeclarationController
    {
        List<TaxDeclarationSummary> GetTaxDeclarationSummariesFromFolder(Folder folder, TaxPayer taxPayer);

        Dictionary<Folder, int> GetTaxDeclarationCountInFolders(TaxPayer taxPayer);

        TaxDeclarationSummary GetTaxDeclarationSummaryById(int id);

        TaxDeclaration GetTaxDeclarationById(int id);

        /// <summary>Tworzy deklarację podatnika z dokumentu formularza i zapisuje ją w folderze zaimportowanych.</summary>
        TaxDeclaration CreateTaxDeclaration(ITaxDeclarationForm taxDeclarationForm, string customName, TaxPayer taxPayer);

        void Add(TaxDeclaration taxDeclaration);

        void Update(TaxDeclaration taxDeclaration);

        /// <summary>Nazwa własna nadawana deklaracji danego typu.</summary>
        string GetPattern(string taxDeclarationType);

        /// <summary>
        /// Podpisuje deklarację certyfikatem i zwraca ją gotową do zapisu (<see cref="SaveData"/>);
        /// isTestSign kieruje ją do bramki testowej.
        /// </summary>
        TaxDeclarationData SignAndPackageTaxDeclaration(int id, X509Certificate2 certificate, bool isTestSign);

        void SaveData(TaxDeclarationData data);

        /// <summary>Wysyła podpisaną deklarację bramką e-Deklaracje.</summary>
        void SendTaxDeclaration(int id);

        /// <summary>UPO dokumentu o podanym identyfikatorze (numerze referencyjnym w postaci binarnej).</summary>
        XmlDocument GetDeliveryNote(byte[] documentId);

        void MoveToBin(int id);

        void RestoreFromBin(int id);

        void Delete(int id);

        void MoveToArchive(int id);

        void MoveToDrafts(int id);

        void MoveToImported(int id);

        void CopyToImported(int id);
    }
}
