/*
 * Declares the contracts shared by form controls. IGrid covers showing and hiding a filter,
 * finding or moving to a row, and the Excel and Word operations. IKontrolkaDoWalidacji covers a
 * control's validity, its errors and their message and icon, registering the control, and a custom
 * validation event typed by the ValidateControl delegate. ISkalowanieRaportow rotates, scales and
 * re-fonts C1Report reports, immediately or in its ZOpoznieniem variants. WyborParametrowCallback
 * is the delegate for picking scaling parameters.
 */
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Report;

namespace Infra.Formy
{
    public interface IGrid
    {
        void ShowFilter();
        void HideFilter();
        void _UstawNaWierszu(params string[] kolumnaWartosc);
        int _SzukajWiersza(params string[] kolumnaWartosc);
        void _UstawNaWierszu(int wiersz, bool uwzgledniajWierszeStale);
        string Excel();
        string Word();
        bool TestWord();
        bool FilterStatus();
    }

    public interface IKontrolkaDoWalidacji
    {
        bool _IsOk();
        void _ClearErrors();
        string _GetDialogBoxErrorMessage();
        System.Drawing.Icon DajIkoneBledu();
        void RejestrujKontrolke();
        void WyrejestrujKontrolke();
        event ValidateControl _CustomValidation;
    }

    public delegate void ValidateControl(object sender, CustomValidationEventArgs e);

    public enum LewaPrawaBrak
    {
        /// <summary>
        /// Brak is 0, so an unassigned field or default(LewaPrawaBrak) reads as Brak.
        /// </summary>
        Brak, Lewa, Prawa
    }

    public enum PrezentowanaWartosc
    {
        /// <summary>
        /// Obliczana is 0 and Wlasna is 1. Because the aliases share these values they compare
        /// equal, and ToString on such a value may return any of the names that share it.
        /// </summary>
        Obliczana, Wlasna,
        // Names other callers give the same values.
        Obliczona = Obliczana, WartoscObliczona = Obliczana, WartoscWlasna = Wlasna
    }

    public interface ISkalowanieRaportow
    {
        void ObrocRaport(C1Report raport);
        void ObrocRaport(C1Report raport, OrientationEnum orientacja);
        void ObrocRaport(C1Report raport, OrientationEnum orientacja, bool obrocicPodraporty);
        void ObrocRaportZOpoznieniem(C1Report raport);
        void ObrocRaportZOpoznieniem(C1Report raport, OrientationEnum orientacja);
        void ObrocRaportZOpoznieniem(C1Report raport, OrientationEnum orientacja, bool obrocicPodraporty);
        void SkalujRaport(C1Report raport, ParametrySkalowania parametry);
        void SkalujRaportZOpoznieniem(C1Report raport, ParametrySkalowania parametry);
        void ZmienCzcionke(C1Report raport, ParametrySkalowania parametry, string nazwaCzcionki);
    }

    /// <summary>
    /// Receives the report and two widths, the initial and the current one, and returns the
    /// ParametrySkalowania to apply.
    /// </summary>
    public delegate ParametrySkalowania WyborParametrowCallback(C1Report raport, double szerokoscPoczatkowa, double szerokoscAktualna);
}
