using eDeklaracje.Entities;
using System.Windows.Forms;

namespace Calrivio.Presentation.Module.SignaturePres
{
    /// <summary>
    /// Prezetner podpisu
    /// </summary>
    public interface ISignaturePresenter
    {
        /// <summary>
        /// Pobiera/ustawia sprawozdanei finansowe
        /// </summary>
        FinancialStatement FinancialStatement { get; set; }
        /// <summary>
        /// Sprawdza czy zaszły zmiany w podpisach
        /// </summary>
        bool WasChange { get; }
        /// <summary>
        /// Importuje podpis
        /// </summary>
        /// <param name="fileName">Plik ze sygnaturą</param>
        void ImportSignature(string fileName);
        /// <summary>
        /// Anuluje podpis
        /// </summary>
        void RevokeSignature();
        /// <summary>
        /// Pokazuje widok
        /// </summary>
        /// <param name="parent">Okno nadrzędne</param>
        void ShowView(IWin32Window parent);
        /// <summary>
        /// Pokazuje widok od razu w trybie podpisu
        /// </summary>
        void Sign();
        /// <summary>
        /// Pokazuje dialog opisu podpisu
        /// </summary>
        void SetSignatureDescription();
        /// <summary>
        /// Pokazuje dialog z profilem zaufanym
        /// </summary>
        void SignProfilZaufany();
    }
}
