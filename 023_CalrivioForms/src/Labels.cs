/*
 * Holds only string constants; each value is spelled exactly like the identifier it is assigned
 * to. Because of this, the key a caller passes and the constant it names can never differ. Being
 * const, every value is copied into the calling code at compile time, so a changed value reaches a
 * caller only once that caller is rebuilt.
 */
namespace Calrivio.Forms
{
    /// <summary>
    /// Labels of the statement forms. The label texts are not part of the source, so each label is
    /// known by a stable name made from its own name.
    /// </summary>
    internal static class Labels
    {
        /// <summary>
        /// Metoda and Mikro are the only keys without a prefix; every key after them starts with
        /// Print or SFJEDZMikro.
        /// </summary>
        internal const string Metoda = "Metoda";
        internal const string Mikro = "Mikro";
        internal const string PrintBilans = "PrintBilans";
        /// <summary>
        /// The three PrintWynZFinDzial keys share one stem and differ only in their endings Dzial,
        /// Por and RodKalk, so a caller that builds a key from the stem must use exactly these
        /// endings.
        /// </summary>
        internal const string PrintWynZFinDzialDzial = "PrintWynZFinDzialDzial";
        internal const string PrintWynZFinDzialPor = "PrintWynZFinDzialPor";
        internal const string PrintWynZFinDzialRodKalk = "PrintWynZFinDzialRodKalk";
        /// <summary>
        /// Typ1 to Typ3 form a numbered set; code that picks one by number has to keep these three
        /// suffixes in step.
        /// </summary>
        internal const string SFJEDZMikroBilansTyp1 = "SFJEDZMikroBilansTyp1";
        internal const string SFJEDZMikroBilansTyp2 = "SFJEDZMikroBilansTyp2";
        internal const string SFJEDZMikroBilansTyp3 = "SFJEDZMikroBilansTyp3";
        internal const string SFJEDZMikroBrak = "SFJEDZMikroBrak";
        internal const string SFJEDZMikroInformacjaOPodatku = "SFJEDZMikroInformacjaOPodatku";
        internal const string SFJEDZMikroKolTytulPozosWart = "SFJEDZMikroKolTytulPozosWart";
        internal const string SFJEDZMikroNazwaPolaDaneDzien = "SFJEDZMikroNazwaPolaDaneDzien";
        internal const string SFJEDZMikroNazwaPolaDaneUzysZwol = "SFJEDZMikroNazwaPolaDaneUzysZwol";
        internal const string SFJEDZMikroNazwaPolaDaneWpisZRej = "SFJEDZMikroNazwaPolaDaneWpisZRej";
        internal const string SFJEDZMikroNazwaPolaDaneWprow = "SFJEDZMikroNazwaPolaDaneWprow";
        /// <summary>
        /// The Przepr keys make up the largest block of the SFJEDZMikro group; the next seven keys
        /// share the same prefix.
        /// </summary>
        internal const string SFJEDZMikroPrzeprBrakOkresSp1 = "SFJEDZMikroPrzeprBrakOkresSp1";
        internal const string SFJEDZMikroPrzeprBrakStraty = "SFJEDZMikroPrzeprBrakStraty";
        internal const string SFJEDZMikroPrzeprDoNumeruNIP = "SFJEDZMikroPrzeprDoNumeruNIP";
        internal const string SFJEDZMikroPrzeprDoNumeruREGON = "SFJEDZMikroPrzeprDoNumeruREGON";
        internal const string SFJEDZMikroPrzeprObjasnienieDalsze = "SFJEDZMikroPrzeprObjasnienieDalsze";
        internal const string SFJEDZMikroPrzeprObjasnienieStrat = "SFJEDZMikroPrzeprObjasnienieStrat";
        internal const string SFJEDZMikroPrzeprOkresSpDo = "SFJEDZMikroPrzeprOkresSpDo";
        internal const string SFJEDZMikroPrzeprOkresSpDoInnejDaty = "SFJEDZMikroPrzeprOkresSpDoInnejDaty";
        internal const string SFJEDZMikroPrzeprOkresSpOd = "SFJEDZMikroPrzeprOkresSpOd";
        internal const string SFJEDZMikroPrzeprWystapilyStraty = "SFJEDZMikroPrzeprWystapilyStraty";
        /// <summary>
        /// The RZiS keys come in pairs ending in 1 and 2 for Inna and Mala, while the two Mikro
        /// ones end in F and G.
        /// </summary>
        internal const string SFJEDZMikroRZiSInnaObj1 = "SFJEDZMikroRZiSInnaObj1";
        internal const string SFJEDZMikroRZiSInnaObj2 = "SFJEDZMikroRZiSInnaObj2";
        internal const string SFJEDZMikroRZiSMalaObj1 = "SFJEDZMikroRZiSMalaObj1";
        internal const string SFJEDZMikroRZiSMalaObj2 = "SFJEDZMikroRZiSMalaObj2";
        internal const string SFJEDZMikroRZiSMikroObjF = "SFJEDZMikroRZiSMikroObjF";
        internal const string SFJEDZMikroRZiSMikroObjG = "SFJEDZMikroRZiSMikroObjG";
        internal const string SFJEDZMikroRachPrzeplJednInnaB4 = "SFJEDZMikroRachPrzeplJednInnaB4";
        /// <summary>
        /// MetodaBezp and MetodaPosr share their endings with the two cash flow variants
        /// ModePrzepBezp and ModePrzepPosr of FormService2.
        /// </summary>
        internal const string SFJEDZMikroRachPrzeplJednInnaMetodaBezp = "SFJEDZMikroRachPrzeplJednInnaMetodaBezp";
        internal const string SFJEDZMikroRachPrzeplJednInnaMetodaPosr = "SFJEDZMikroRachPrzeplJednInnaMetodaPosr";
        /// <summary>
        /// A new label should follow the same rule: value equal to the identifier, placed in
        /// alphabetical order with the rest.
        /// </summary>
        internal const string SFJEDZMikroZestZmianWKapital = "SFJEDZMikroZestZmianWKapital";
    }
}
