using System;
using System.Diagnostics;
using System.IO;
using eDeklaracje.Common;
using eDeklaracje.Entities;

namespace eDeklaracje.Model
{
    /// <summary>
    /// Drukuje deklaracje i ich UPO: wydruk powstaje w pliku PDF, który dostaje drukarka systemu.
    /// Wydruk deklaracji formularza bez licencji jest oznaczony jako wersja demonstracyjna.
    /// </summary>
    public class PrintManager
    {
        private readonly PdfConstructor pdfConstructor;
        private readonly ILicenseManager licenseManager;

        public PrintManager(PdfConstructor pdfConstructor, ILicenseManager licenseManager)
        {
            if (pdfConstructor == null) throw new ArgumentNullException("pdfConstructor");
            if (licenseManager == null) throw new ArgumentNullException("licenseManager");
            this.pdfConstructor = pdfConstructor;
            this.licenseManager = licenseManager;
        }

        /// <summary>
        /// Plik PDF z wydrukiem deklaracji; null, gdy program nie ma formularza jej typu.
        /// </summary>
        public string GetTaxDeclarationPdf(TaxDeclaration taxDeclaration)
        {
            return pdfConstructor.CreateTaxDeclarationPdf(taxDeclaration, licenseManager.IsFormTypeLicensed(taxDeclaration.TaxDeclarationType));
        }

        /// <summary>
        /// Drukuje deklarację na drukarce (pusta nazwa - drukarka domyślna); false, gdy program nie
        /// ma formularza jej typu.
        /// </summary>
        public bool PrintTaxDeclaration(TaxDeclaration taxDeclaration, string printerName)
        {
            return Print(GetTaxDeclarationPdf(taxDeclaration), printerName);
        }

        /// <summary>
        /// Drukuje UPO deklaracji; false, gdy deklaracja go nie ma.
        /// </summary>
        public bool PrintDeliveryNote(TaxDeclaration taxDeclaration, string printerName)
        {
            return Print(pdfConstructor.CreateDeliveryNotePdf(taxDeclaration), printerName);
        }

        /// <summary>
        /// Plik PDF trafia do drukarki przez system: w Windows poleceniem powłoki dla plików PDF
        /// (print, printto), w innych systemach poleceniem lp, po którym plik jest usuwany; błąd lp
        /// (brak drukarki, zatrzymany serwer CUPS) jest zgłaszany wyjątkiem z jego komunikatem.
        /// </summary>
        private static bool Print(string pdfFile, string printerName)
        {
            if (pdfFile == null)
                return false;

            ProcessStartInfo startInfo;
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                startInfo = new ProcessStartInfo(pdfFile);
                startInfo.UseShellExecute = true;
                startInfo.Verb = string.IsNullOrEmpty(printerName) ? "print" : "printto";
                startInfo.Arguments = string.IsNullOrEmpty(printerName) ? string.Empty : "\"" + printerName + "\"";
            }
            else
            {
                startInfo = new ProcessStartInfo("lp", (string.IsNullOrEmpty(printerName) ? string.Empty : "-d \"" + printerName + "\" ") + "\"" + pdfFile + "\"");
                startInfo.UseShellExecute = false;
                startInfo.RedirectStandardError = true;
            }
            startInfo.CreateNoWindow = true;
            try
            {
                using (Process process = Process.Start(startInfo))
                {
                    if (startInfo.UseShellExecute)
                        return true;
                    string error = process.StandardError.ReadToEnd();
                    process.WaitForExit();
                    if (process.ExitCode != 0)
                        throw new InvalidOperationException(error.Trim());
                }
            }
            finally
            {
                if (!startInfo.UseShellExecute)
                    File.Delete(pdfFile);
            }
            return true;
        }
    }
}
