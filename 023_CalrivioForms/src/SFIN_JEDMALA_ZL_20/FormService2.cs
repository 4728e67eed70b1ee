/*
 * Maps the sections of a small-entity financial statement document
 * (TDokument.TrescDokumentu.JednostkaMala) to selectable DataVariant modes and turns those
 * sections into display rows. Each Get*DataModes method lists the mode instances offered for one
 * section. Each Get*ModeFromObject method reads the runtime types and null state of Item1, Item2,
 * Item3, ZestZmianWKapitaleJednostkaInna or RachPrzeplywowJednostkaInna to pick the matching
 * instance. Each Set*ModeInObject method compares the wanted mode with the current one by
 * reference and, when they differ, swaps in a fresh empty object of the chosen shape. The Get*Rows
 * methods and GetStatementData flatten the sections through base-class helpers, with
 * tax-information rows built by LoadInformacjaOPodatkuRows.
 */
using Calrivio.Forms.SFIN_JEDMALA_ZL_20;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Calrivio.Forms.SFIN_JEDMALA_ZL_20
{
    /// <summary>
    /// Overrides the base-class hooks for one form type. Its only state is the readonly mode
    /// fields, which are created per instance. Modes are matched with ReferenceEquals, so a mode
    /// passed to a Set method must be one of this object's own fields; an equal-looking DataVariant
    /// from another FormService2 instance matches nothing.
    /// </summary>
    public class FormService2 : FormServiceBase1_2
    {
        /// <summary>
        /// The "none chosen" mode. It is built with a null first argument and isEmptyMode set, so
        /// the Set methods treat it like a null mode and clear the section. It is the fallback
        /// value for the zest zmian, cash-flow and tax reads.
        /// </summary>
        public readonly DataVariant ModeBrak = new DataVariant(null, "Nie wybrano", isEmptyMode: true);

        /// <summary>
        /// The two balance-sheet modes correspond one to one with the two object types that Item1
        /// can hold: BilansJednostkaMala or BilansJednostkaInna.
        /// </summary>
        public readonly DataVariant ModeBilansMala = new DataVariant("Bilans - mała jednostka", "Załącz bilans JMA");
        public readonly DataVariant ModeBilansInna = new DataVariant("Bilans - dla pozostałych jednostek", "Załącz bilans");

        /// <summary>
        /// The four RZiS modes cover every pair of outer type (RZiSJednostkaMala or
        /// RZiSJednostkaInna in Item2) and inner Item type (the Kalk or Por variant).
        /// </summary>
        public readonly DataVariant ModeRZiSMalaKalk = new DataVariant("RZiS Kalk, JMA", "Załącz rachunek zysków i strat JMA kalk.");
        public readonly DataVariant ModeRZiSMalaPor = new DataVariant("RZiS Por, JMA", "Załącz rachunek zysków i strat JMA por.");
        public readonly DataVariant ModeRZiSInnaKalk = new DataVariant("RZiS Kalk, mieszany", "Załącz rachunek zysków i strat kalk.");
        public readonly DataVariant ModeRZiSInnaPor = new DataVariant("RZiS Por, mieszany", "Załącz rachunek zysków i strat por.");

        /// <summary>
        /// The single non-empty mode for the changes-in-equity section. Its presence is read only
        /// from whether ZestZmianWKapitaleJednostkaInna is non-null.
        /// </summary>
        public readonly DataVariant ModeZestZmian = new DataVariant("Zestawienie zmian w kapitale", "Załącz zestawienie zmian w kapitale");

        /// <summary>
        /// The two cash-flow modes are told apart by the type of RachPrzeplywowJednostkaInna.Item:
        /// the Posr type gives ModePrzepPosr, and any other value gives ModePrzepBezp.
        /// </summary>
        public readonly DataVariant ModePrzepPosr = new DataVariant("Przepływy pośrednie", "Załącz rachunek przepływów pieniężnych - metoda pośrednia");
        public readonly DataVariant ModePrzepBezp = new DataVariant("Przepływy bezpośrednie", "Załącz rachunek przepływów pieniężnych - metoda bezpośrednia");

        /// <summary>
        /// This mode is reported when Item3 holds the additional-information container and its
        /// InformacjaDodatkowaDotyczacaPodatkuDochodowego is set.
        /// </summary>
        public readonly DataVariant ModeInformacjaOPodatku = new DataVariant("Informacja o podatku dochodowym", "Załącz informację o podatku dochodowym");

        /// <summary>
        /// formType is handed to the base class. GetInformacjaDodatkowaAsRows reads it back through
        /// the base field formType to load the XML schema.
        /// </summary>
        public FormService2(IFinancialStatementFormType formType)
            : base(formType)
        {
        }

        /// <summary>
        /// Pobiera wszystkie tryby dla bilansu.
        /// </summary>
        public override DataVariant[] GetBilansDataModes()
        {
            // Unlike the zest zmian, cash-flow and tax lists, this list has no ModeBrak entry. It
            // offers only the two concrete balance shapes.
            return new[]
                {
                    this.ModeBilansMala,
                    this.ModeBilansInna,
                };
        }

        /// <summary>
        /// Pobiera wszystkie tryby dla rachunku strat i zysków.
        /// </summary>
        public override DataVariant[] GetRZiSDataModes()
        {
            // Also has no ModeBrak entry. The order is small-entity Kalk, small-entity Por, then
            // the mixed Kalk and Por variants.
            return new[]
                {
                    this.ModeRZiSMalaKalk,
                    this.ModeRZiSMalaPor,
                    this.ModeRZiSInnaKalk,
                    this.ModeRZiSInnaPor,
                };
        }

        /// <summary>
        /// Pobiera wszystkie tryby dla zestawienia zmian w kapitale.
        /// </summary>
        public override DataVariant[] GetZestZmianDataModes()
        {
            // ModeBrak comes first, so the "not chosen" option heads the list.
            return new[]
                {
                    this.ModeBrak,
                    this.ModeZestZmian
                };
        }

        /// <summary>
        /// Pobiera wszystkie tryby dla rachunku przepływów pieniężnych.
        /// </summary>
        public override DataVariant[] GetRachPrzepDataModes()
        {
            // ModeBrak followed by the indirect and direct cash-flow methods.
            return new[]
                {
                    this.ModeBrak,
                    this.ModePrzepPosr,
                    this.ModePrzepBezp,
                };
        }

        /// <summary>
        /// Offers either no tax information (ModeBrak) or the tax-information section.
        /// </summary>
        public override DataVariant[] GetInformacaOPodatkuDataModes()
        {
            return new[]
                {
                    this.ModeBrak,
                    this.ModeInformacjaOPodatku
                };
        }

        /// <summary>
        /// Pobiera tryb dla bilansu.
        /// </summary>
        public override DataVariant GetBilansModeFromObject(object dataObject, DataVariant modeIfNull)
        {
            // Every read and write below starts with this cast and property chain. A dataObject
            // that is not a TDokument throws InvalidCastException, and a null TrescDokumentu or
            // JednostkaMala throws NullReferenceException.
            var doc = ((TDokument)dataObject).TrescDokumentu.JednostkaMala;

            // The mode depends only on the runtime type of Item1. Null, or a type other than the
            // two balance classes, returns the caller's modeIfNull unchanged.
            if (doc.Item1 is BilansJednostkaMala)
                return this.ModeBilansMala;
            else if (doc.Item1 is BilansJednostkaInna)
                return this.ModeBilansInna;
            else
                return modeIfNull;
        }

        /// <summary>
        /// Pobiera tryb dla rachunku strat i zysków.
        /// </summary>
        public override DataVariant GetRZiSModeFromObject(object dataObject, DataVariant modeIfNull)
        {
            var doc = ((TDokument)dataObject).TrescDokumentu.JednostkaMala;
            // Two levels decide the mode: the outer type of Item2, then the type of its Item. For
            // example, an RZiSJednostkaInna whose Item is RZiSJednostkaInnaRZiSPor gives
            // ModeRZiSInnaPor. Any inner Item that is not the Kalk type, null included, falls to
            // the Por mode.
            if (doc.Item2 is RZiSJednostkaMala)
            {
                if (((RZiSJednostkaMala)doc.Item2).Item is RZiSJednostkaMalaRZiSKalk)
                    return this.ModeRZiSMalaKalk;
                else
                    return this.ModeRZiSMalaPor;
            }
            else if (doc.Item2 is RZiSJednostkaInna)
            {
                if (((RZiSJednostkaInna)doc.Item2).Item is RZiSJednostkaInnaRZiSKalk)
                    return this.ModeRZiSInnaKalk;
                else
                    return this.ModeRZiSInnaPor;
            }
            else
                return modeIfNull;
        }

        /// <summary>
        /// Pobiera tryb dla zestawienia zmian w kapitale.
        /// </summary>
        public override DataVariant GetZestZmianWKapModeFromObject(object dataObject, DataVariant modeIfNull)
        {
            var doc = ((TDokument)dataObject).TrescDokumentu.JednostkaMala;
            // Presence alone decides the mode. The content of the section is not inspected.
            if (doc.ZestZmianWKapitaleJednostkaInna != null)
                return this.ModeZestZmian;
            else
                return modeIfNull;
        }

        /// <summary>
        /// Pobiera tryb dla rachunku przepływów pieniężnych.
        /// </summary>
        public override DataVariant GetRachPrzepModeFromObject(object dataObject, DataVariant modeIfNull)
        {
            var doc = ((TDokument)dataObject).TrescDokumentu.JednostkaMala;
            if (doc.RachPrzeplywowJednostkaInna != null)
            {
                // A null Item, or any type other than the Posr class, is reported as
                // ModePrzepBezp.
                if (doc.RachPrzeplywowJednostkaInna.Item is RachPrzeplywowJednostkaInnaPrzeplywyPosr)
                    return this.ModePrzepPosr;
                else
                    return this.ModePrzepBezp;
            }
            else
                return modeIfNull;
        }

        public override DataVariant GetInformacjaOPodatkuModeFromObject(object dataObject, DataVariant modeIfNull)
        {
            var doc = ((TDokument)dataObject).TrescDokumentu.JednostkaMala;
            // ModeInformacjaOPodatku is returned only when all three hold: Item3 is non-null,
            // Item3 is the DodatkoweInformacjeIObjasnienia container, and its tax property is
            // non-null. Every other path returns modeIfNull.
            if (doc.Item3 != null)
            {
                if (doc.Item3 is TTrescDokumentuJednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala)
                {
                    if (((TTrescDokumentuJednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala)doc.Item3).InformacjaDodatkowaDotyczacaPodatkuDochodowego != null)
                    {
                        return this.ModeInformacjaOPodatku;
                    }
                    return modeIfNull;
                }
                else
                {
                    return modeIfNull;
                }
            }
            else
            {
                return modeIfNull;
            }
        }

        /// <summary>
        /// When the mode really changes, this replaces the balance section with a new empty object,
        /// so any rows already entered for the previous shape are dropped.
        /// </summary>
        public override void SetBilansModeInObject(object dataObject, DataVariant mode)
        {
            var doc = ((TDokument)dataObject).TrescDokumentu.JednostkaMala;

            // The current mode is read with a null fallback. As a result, passing null while Item1
            // is already empty or of an unknown type counts as "no change", and nothing is
            // written.
            var currentMode = this.GetBilansModeFromObject(dataObject, null);
            if (!object.ReferenceEquals(currentMode, mode))
            {
                // A non-empty mode that is neither balance instance, such as a mode from another
                // service object, matches no branch and leaves Item1 untouched.
                if (mode == null || mode.IsEmpty)
                {
                    doc.Item1 = null;
                }
                else if (object.ReferenceEquals(mode, this.ModeBilansMala))
                {
                    doc.Item1 = new BilansJednostkaMala();
                }
                else if (object.ReferenceEquals(mode, this.ModeBilansInna))
                {
                    doc.Item1 = new BilansJednostkaInna();
                }
            }
        }

        public override void SetRZiSModeInObject(object dataObject, DataVariant mode)
        {
            var doc = ((TDokument)dataObject).TrescDokumentu.JednostkaMala;
            // The current mode is read with a null fallback, so re-selecting the mode already in
            // place keeps the existing Item2 and its data.
            var currentMode = this.GetRZiSModeFromObject(dataObject, null);
            if (!object.ReferenceEquals(currentMode, mode))
            {
                // After Item2 is cleared, none of the reference checks below can match a null or
                // empty mode, so Item2 stays null without an early return.
                if (mode == null || mode.IsEmpty)
                {
                    doc.Item2 = null;
                }

                // Each branch builds the outer object together with its inner Kalk or Por Item.
                // GetRZiSModeFromObject will then read back exactly the mode that was set.
                if (object.ReferenceEquals(mode, this.ModeRZiSMalaKalk))
                {
                    doc.Item2 = new RZiSJednostkaMala()
                    {
                        Item = new RZiSJednostkaMalaRZiSKalk()
                    };
                    return;
                }

                if (object.ReferenceEquals(mode, this.ModeRZiSMalaPor))
                {
                    doc.Item2 = new RZiSJednostkaMala()
                    {
                        Item = new RZiSJednostkaMalaRZiSPor()
                    };
                    return;
                }

                if (object.ReferenceEquals(mode, this.ModeRZiSInnaKalk))
                {
                    doc.Item2 = new RZiSJednostkaInna()
                    {
                        Item = new RZiSJednostkaInnaRZiSKalk()
                    };
                    return;
                }

                // This is the last branch, so no return is needed. A non-empty mode matching none
                // of the four leaves Item2 as it was.
                if (object.ReferenceEquals(mode, this.ModeRZiSInnaPor))
                {
                    doc.Item2 = new RZiSJednostkaInna()
                    {
                        Item = new RZiSJednostkaInnaRZiSPor()
                    };
                }
            }
        }
        public override void SetZestZmianModeInObject(object dataObject, DataVariant mode)
        {
            var doc = ((TDokument)dataObject).TrescDokumentu.JednostkaMala;
            // Here the fallback is ModeBrak. Passing ModeBrak while the section is absent is
            // therefore a no-op, and passing null while absent just assigns null again.
            var currentMode = this.GetZestZmianWKapModeFromObject(dataObject, this.ModeBrak);
            if (!object.ReferenceEquals(currentMode, mode))
            {
                if (mode == null || mode.IsEmpty)
                {
                    doc.ZestZmianWKapitaleJednostkaInna = null;
                }
                else
                {
                    // Any non-empty mode creates the section, not only ModeZestZmian, because no
                    // reference check is made in this branch.
                    doc.ZestZmianWKapitaleJednostkaInna = new ZestZmianWKapitaleJednostkaInna();
                }
            }
        }

        public override void SetRachPrzepModeInObject(object dataObject, DataVariant mode)
        {
            var doc = ((TDokument)dataObject).TrescDokumentu.JednostkaMala;
            // ModeBrak is the fallback, so selecting ModeBrak on a document without a cash-flow
            // section changes nothing.
            var currentMode = this.GetRachPrzepModeFromObject(dataObject, this.ModeBrak);
            if (!object.ReferenceEquals(currentMode, mode))
            {
                if (mode == null || mode.IsEmpty)
                {
                    doc.RachPrzeplywowJednostkaInna = null;
                    return;
                }

                // Only ModePrzepPosr is checked explicitly. Every other non-empty mode falls
                // through to the direct-method object below.
                if (object.ReferenceEquals(mode, this.ModePrzepPosr))
                {
                    doc.RachPrzeplywowJednostkaInna = new RachPrzeplywowJednostkaInna()
                    {
                        Item = new RachPrzeplywowJednostkaInnaPrzeplywyPosr()
                    };
                    return;
                }

                // This also handles a switch from Posr to Bezp. The whole
                // RachPrzeplywowJednostkaInna is rebuilt rather than only its Item being replaced.
                doc.RachPrzeplywowJednostkaInna = new RachPrzeplywowJednostkaInna()
                {
                    Item = new RachPrzeplywowJednostkaInnaPrzeplywyBezp()
                };
            }
        }
        public override void SetInformacjaOPodatkuModeInObject(object dataObject, DataVariant mode)
        {
            var doc = ((TDokument)dataObject).TrescDokumentu.JednostkaMala;
            // The fallback is ModeBrak. With the tax section absent, choosing ModeBrak is a no-op,
            // and any other mode triggers the write below.
            var currentMode = this.GetInformacjaOPodatkuModeFromObject(dataObject, ModeBrak);
            if (!object.ReferenceEquals(currentMode, mode))
            {
                // Clearing removes only the tax property when Item3 is already the container, so
                // DodatkoweInformacjeIObjasnienia and any other content survive. If Item3 is null
                // or some other type, it is replaced by a new empty container, so after clearing
                // Item3 is never null.
                if (mode == null || mode.IsEmpty)
                {
                    if (doc.Item3 is TTrescDokumentuJednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala)
                    {
                        ((TTrescDokumentuJednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala)doc.Item3).InformacjaDodatkowaDotyczacaPodatkuDochodowego = null;
                    }
                    else
                    {
                        doc.Item3 = new TTrescDokumentuJednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala();
                    }
                }
                else
                {
                    // Any non-empty mode adds a new, empty tax object. An existing container is
                    // kept and only its tax property is overwritten.
                    if (doc.Item3 is TTrescDokumentuJednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala)
                    {
                        ((TTrescDokumentuJednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala)doc.Item3).InformacjaDodatkowaDotyczacaPodatkuDochodowego = new TInformacjaDodatkowaDotyczacaPodatkuDochodowego();
                    }
                    else
                    {
                        // A null or differently typed Item3 is discarded and replaced by the
                        // container. The tax object is then attached to it.
                        doc.Item3 = new TTrescDokumentuJednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala();
                        ((TTrescDokumentuJednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala)doc.Item3).InformacjaDodatkowaDotyczacaPodatkuDochodowego = new TInformacjaDodatkowaDotyczacaPodatkuDochodowego();
                    }
                }
            }
        }

        /// <summary>
        /// Returns null when there is no balance section. Otherwise the base helper turns the Item1
        /// object into rows.
        /// </summary>
        public override IBilansRow[] GetBilansRows(object dataObject)
        {
            var doc = ((TDokument)dataObject).TrescDokumentu.JednostkaMala;
            if (doc.Item1 != null)
            {
                return this.GetObjectAsBilansRows(doc.Item1).ToArray();
            }
            return null;
        }
        public override IBilansRow[] GetRZiSRows(object dataObject)
        {
            var doc = ((TDokument)dataObject).TrescDokumentu.JednostkaMala;
            if (doc.Item2 != null)
            {
                // Rows come from the Item property of Item2, which is the inner Kalk or Por
                // object, not from the outer wrapper. A null result from the helper is passed on
                // as null.
                var colection = this.GetObjectPropertyAsBilansRows(doc.Item2, "Item");
                if (colection != null)
                {
                    return colection.ToArray();
                }
            }
            return null;
        }
        /// <summary>
        /// Returns null when the section is absent.
        /// </summary>
        public override IBilansRow[] GetZestZmianRows(object dataObject)
        {
            var doc = ((TDokument)dataObject).TrescDokumentu.JednostkaMala;
            if (doc.ZestZmianWKapitaleJednostkaInna != null)
            {
                return this.GetObjectAsBilansRows(doc.ZestZmianWKapitaleJednostkaInna).ToArray();
            }
            return null;
        }
        public override IBilansRow[] GetRachPrzepRows(object dataObject)
        {
            var doc = ((TDokument)dataObject).TrescDokumentu.JednostkaMala;
            // Both the section and its Item must exist before the helper runs. Its result is
            // converted to an array directly.
            if (doc.RachPrzeplywowJednostkaInna != null && doc.RachPrzeplywowJednostkaInna.Item != null)
            {
                return this.GetObjectPropertyAsBilansRows(doc.RachPrzeplywowJednostkaInna, "Item").ToArray();
            }
            return null;
        }

        /// <summary>
        /// Returns null unless Item3 is the container with a tax object. Building the rows goes
        /// through GetInformacjaDodatkowaAsRows, which fills in missing P_ID_* entries on the
        /// document object itself.
        /// </summary>
        public override IInformacjaDodatkowaRow[] GetInformacjaOPodatkuRows(object dataObject)
        {
            var doc = ((TDokument)dataObject).TrescDokumentu.JednostkaMala;
            if (doc.Item3 is TTrescDokumentuJednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala)
            {
                var item = (TTrescDokumentuJednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala)doc.Item3;
                if (item.InformacjaDodatkowaDotyczacaPodatkuDochodowego != null)
                {
                    var rows = this.GetInformacjaDodatkowaAsRows(item.InformacjaDodatkowaDotyczacaPodatkuDochodowego);
                    if (rows != null)
                    {
                        return rows.ToArray();
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Turns a legal-form enum value into the Polish caption shown in the introduction text.
        /// Any value without a case falls back to the enum member's name from ToString.
        /// </summary>
        private static string TranslateFormaPrawna(TFormaPrawna item)
        {
            switch (item)
            {
                case TFormaPrawna.FR: return "Firma rejestrowa";
                case TFormaPrawna.Item48: return "Firma prywatna";
                case TFormaPrawna.FI: return "Firma indywidualna";
                case TFormaPrawna.Item73: return "Przedsiębiorstwo państwowe";
                case TFormaPrawna.Item79: return "Samodzielny Publiczny Zakład Opieki Zdrowotnej";
                case TFormaPrawna.PA: return "Przedsiębiorstwo w likwidacji";
                case TFormaPrawna.Item24: return "Spółdzielnia kredytowo-oszczędnościowa";
                case TFormaPrawna.Item80: return "Spółdzielnia usługowo-handlowa";
                case TFormaPrawna.Item76A: return "Spółdzielnia chałupnicza i rzemieślnicza";
                case TFormaPrawna.Item76B: return "Spółdzielnia kółek rolniczych";
                case TFormaPrawna.Item16: return "Spółdzielnia inwalidów";
                case TFormaPrawna.Item19: return "Spółdzielnia usług telekomunikacyjnych";
                case TFormaPrawna.Item22: return "Spółdzielnia transportu wiejskiego";
                case TFormaPrawna.Item18: return "Spółdzielnia producentów rolnych";
                case TFormaPrawna.Item20: return "Spółdzielnia niewidomych";
                case TFormaPrawna.Item21: return "Spółdzielnia otwarta";
                case TFormaPrawna.Item15: return "Spółdzielnia rolników";
                case TFormaPrawna.Item17: return "Spółdzielnia mleczarska";
                case TFormaPrawna.Item39: return "Spółdzielnia mieszkaniowa";
                case TFormaPrawna.Item40: return "Grupa producentów rolnych";
                case TFormaPrawna.Item42: return "Związek spółdzielczy";
                case TFormaPrawna.Item55: return "Zespół hodowlany";
                case TFormaPrawna.Item00: return "Grupa producentów rolnych";
                case TFormaPrawna.Item34: return "Gospodarstwo rolne";
                case TFormaPrawna.Item26: return "Europejskie ugrupowanie gospodarcze";
                case TFormaPrawna.Item85: return "Jednostka badawczo-rozwojowa";
                case TFormaPrawna.Item74: return "Spółdzielnia socjalna";
                case TFormaPrawna.Item72: return "Grupa spółdzielcza";
                default: return item.ToString();
            }
        }


        /// <summary>
        /// Tells the base-class row builders which CLR type holds the per-position amounts in this
        /// form's generated classes.
        /// </summary>
        protected override Type GetTKwotyPozycjiType()
        {
            return typeof(TKwotyPozycji);
        }
        /// <summary>
        /// Positions of type TKwotyPozycji become BilansRow with amount columns. Any other value
        /// becomes BilansBezKwotRow, which carries the value and its name without amounts.
        /// </summary>
        protected override IBilansRow GetBilansRow(object value, string name)
        {
            if (value is TKwotyPozycji)
            {
                return new FormServiceTypes.BilansRow((TKwotyPozycji)value, name);
            }
            else
            {
                return new FormServiceTypes.BilansBezKwotRow(value, name);
            }
        }

        /// <summary>
        /// The type of the statement-level amount positions for this form's classes.
        /// </summary>
        protected override Type GetTKwotyPozycjiSprawozdaniaType()
        {
            return typeof(TKwotyPozycjiSprawozdania);
        }
        /// <summary>
        /// Always returns null, so the base class gets no sub-positions from any object of this
        /// form type.
        /// </summary>
        protected override object[] GetPodpozycje(object tKwotyPozycjiSprawozdaniaObject)
        {
            return null;
        }

        /// <summary>
        /// Direct cast: a value that is not TPozycjaUzytkownika throws InvalidCastException.
        /// </summary>
        protected override IPozycjaUzytkownikaRow GetPozycjaUzytkownikaRow(object value)
        {
            return new FormServiceTypes.PozycjaUzytkownikaRow((TPozycjaUzytkownika)value);
        }

        /// <summary>
        /// Direct cast to TInformacjaDodatkowa, with the same InvalidCastException behaviour on
        /// other types.
        /// </summary>
        protected override IObjasnienieZalacznik GetObjasnienieZalacznikRow(object value)
        {
            return new FormServiceTypes.ObjasnienieZalacznik((TInformacjaDodatkowa)value);
        }

        /// <summary>
        /// Returns a flat list in which each detail row directly follows its parent position row.
        /// The list is never null, but it may hold rows created for P_ID_* entries that were
        /// missing and have just been filled in.
        /// </summary>
        public List<IInformacjaDodatkowaRow> GetInformacjaDodatkowaAsRows(TInformacjaDodatkowaDotyczacaPodatkuDochodowego obiekt)
        {

            // Builds a schema-documentation lookup from the XML schema that formType supplies for
            // this object and from the object's root element name. Each row takes its description
            // from this lookup by element name.
            var schema = new XmlSchemaDocumentation(formType.GetXmlSchemaDocument(obiekt), GetXmlRootElemenentFromObject(obiekt));

            var list = new List<IInformacjaDodatkowaRow>();

            // Starts at the top level, so no parent row is passed.
            this.LoadInformacjaOPodatkuRows(schema, obiekt, null, list);

            return list;
        }

        /// <summary>
        /// Collects everything a printable statement needs into one FinancialStatementData: header
        /// dates, company identity, introduction text and extra rows, then each present section's
        /// rows with column captions. Sections that are absent simply leave their Jest* flag and
        /// fields at their defaults.
        /// </summary>
        public FinancialStatementData GetStatementData(TDokument dokument)
        {
            var data = new FinancialStatementData();
            data.Typ = "Sprawozdanie jednostki mikro i małej (art. 69a-73)";

            var doc = dokument.TrescDokumentu.JednostkaMala;
            // Without a Naglowek the period dates keep their defaults, and those defaults still go
            // to GetColumnCaptions.
            if (doc.Naglowek != null)
            {
                data.OkresZestOd = doc.Naglowek.OkresOd;
                data.OkresZestDo = doc.Naglowek.OkresDo;
                data.DataSporzadzenia = doc.Naglowek.DataSporzadzenia;
            }

            string beginNowy;
            string beginPoprzedni;
            string beginMiesiaceNowy;
            string beginMiesiacePoprzedni;
            // The out arguments come in the order previous, current, previous-months,
            // current-months. The balance table uses the first pair and the other tables use the
            // month pair.
            this.GetColumnCaptions(data.OkresZestOd, data.OkresZestDo, out beginPoprzedni, out beginNowy, out beginMiesiacePoprzedni, out beginMiesiaceNowy);

            // Item holds one of two introduction shapes. Both branches fill the same fields, but
            // their P_ numbering differs: the NIP and REGON come from P_1C and P_1D here, and from
            // P_1D and P_1E in the second branch.
            if (doc.Item is TTrescDokumentuJednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaMala)
            {
                var wpr = (TTrescDokumentuJednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaMala)doc.Item;
                if (wpr.P_1 != null)
                {
                    if (wpr.P_1.P_1A != null)
                    {
                        data.FirmaNazwa = wpr.P_1.P_1A.NazwaFirmy;
                        if (wpr.P_1.P_1A.Siedziba != null)
                        {
                            // Siedziba.Item holds either a Polish or a foreign address. The "as"
                            // casts give null for the other type, so only one branch runs, and
                            // neither runs for any other type.
                            var prevAdresPL = wpr.P_1.P_1A.Siedziba.Item as TAdresPolski1;
                            var prevAdresZagr = wpr.P_1.P_1A.Siedziba.Item as TAdresZagraniczny;
                            // A Polish address fills the Siedziba fields and the AdresPL fields
                            // from the same values and sets JestAdresPL.
                            if (prevAdresPL != null)
                            {
                                data.FirmaSiedzibaWoj = prevAdresPL.Wojewodztwo;
                                data.FirmaSiedzibaPow = prevAdresPL.Powiat;
                                data.FirmaSiedzibaGmi = prevAdresPL.Gmina;
                                data.FirmaSiedzibaMiejsc = prevAdresPL.Miejscowosc;

                                data.JestAdresPL = true;
                                data.FirmaAdresPLWoj = prevAdresPL.Wojewodztwo;
                                data.FirmaAdresPLPow = prevAdresPL.Powiat;
                                data.FirmaAdresPLGmi = prevAdresPL.Gmina;
                                data.FirmaAdresPLMiejsc = prevAdresPL.Miejscowosc;
                                data.FirmaAdresPLUlica = prevAdresPL.Ulica;
                                data.FirmaAdresPLNrDomu = prevAdresPL.NrDomu;
                                data.FirmaAdresPLNrLokalu = prevAdresPL.NrLokalu;
                                data.FirmaAdresPLKodPoczt = prevAdresPL.KodPocztowy;
                            }
                            else if (prevAdresZagr != null)
                            {
                                data.FirmaSiedzibaMiejsc = prevAdresZagr.Miejscowosc;

                                data.JestAdresZagr = true;
                                data.FirmaAdresZagrKraj = prevAdresZagr.KodKraju.ToString();//kod kraju jest enumem, wartością w formularzu mają być 2 literowe skrótowce krajów
                                data.FirmaAdresZagrMiejsc = prevAdresZagr.Miejscowosc;
                                data.FirmaAdresZagrUlica = prevAdresZagr.Ulica;
                                data.FirmaAdresZagrNrDomu = prevAdresZagr.NrDomu;
                                data.FirmaAdresZagrNrLokalu = prevAdresZagr.NrLokalu;
                                data.FirmaAdresZagrKodPoczt = prevAdresZagr.KodPocztowy;
                            }
                        }
                    }

                    // Identifiers that are present are joined with ", ". For example, P_1C "a" and
                    // P_1D "b" give "NIP: a, REGON: b". Only P_1C gives "NIP: a", and neither
                    // gives an empty string.
                    var idsPrev = new List<string>();
                    if (!string.IsNullOrEmpty(wpr.P_1.P_1C))
                        idsPrev.Add("NIP: " + wpr.P_1.P_1C);
                    if (!string.IsNullOrEmpty(wpr.P_1.P_1D))
                        idsPrev.Add("REGON: " + wpr.P_1.P_1D);
                    data.FirmaId = string.Join(", ", idsPrev.ToArray());
                }

                var wprOpisy = new StringBuilder();
                // A missing P_2 produces the "not created in the fiscal year" sentence. Otherwise
                // the creation date follows, then either an end date or the open-ended text.
                if (wpr.P_2 == null)
                {
                    wprOpisy.Append("Jednostka nie została utworzona w roku obrotowym (.)").AppendLine();
                }
                else
                {
                    wprOpisy.Append("Jednostka została utworzona akętem notarialnym w dniu").Append(wpr.P_2.DataOd.ToShortDateString());
                    // P_2.Item is either a DateTime end date or, in every other case, cast to
                    // string. A value of another type would throw InvalidCastException.
                    if (wpr.P_2.Item is DateTime)
                    {
                        wprOpisy.Append("do dnia").Append(((DateTime)wpr.P_2.Item).ToShortDateString()).AppendLine();
                    }
                    else
                    {
                        wprOpisy.Append("przez czas nieokreślony").Append(((string)wpr.P_2.Item)).AppendLine();
                    }
                }

                // Both a missing P_5 and P_5A equal to 1 give the basic-scope sentence. Any other
                // P_5A value gives the licence-only sentence.
                if (wpr.P_5 == null || wpr.P_5.P_5A == 1)
                {
                    wprOpisy.Append("Jednostka prowadzi działalność w zakresie podstawowym").AppendLine();
                }
                else
                {
                    wprOpisy.Append("Jednostka może prowadzić działalność gospodarczą wyłącznie na podstawie zezwoleń i koncesji").AppendLine();
                }

                // Only a present P_5 with P_5B not equal to 1 adds the ban sentence and the list
                // position from P_5C.
                if (wpr.P_5 != null && wpr.P_5.P_5B != 1)
                {
                    wprOpisy.Append("Zakaz prowadzenia działalności gospodarczej na podstawie odrębnych przepisów").AppendLine();
                    wprOpisy.Append("Numer pozycji wykazu (załącznik nr 1 do ustawy-Pkt. CALRIVIO").Append(wpr.P_5.P_5C).AppendLine();
                }

                // Each legal-form item adds its own line. Enum items are translated, string items
                // are appended as they are, and items of any other type are skipped.
                if (wpr.P_1 != null && wpr.P_1.P_1B != null)
                {
                    if (wpr.P_1.P_1B.Items != null)
                    {
                        foreach (var item in wpr.P_1.P_1B.Items)
                        {
                            if (item is TFormaPrawna)
                            {
                                var itemTranslated = TranslateFormaPrawna((TFormaPrawna)item);
                                wprOpisy.Append("Forma prawna").Append(itemTranslated).AppendLine();
                            }
                            else if (item is string)
                            {
                                wprOpisy.Append("Forma prawna").Append((string)item).AppendLine();
                            }
                        }
                    }
                }

                // P_7 is a number here and is printed without decimals. In the
                // other branch the same sentence uses P_8.
                wprOpisy.Append("Okres działalności jednostki obejmowany sprawozdaniem finansowym od").Append(wpr.P_7.ToString("0")).AppendLine();
                // Exactly 1 gives the going-concern-not-threatened text. Every other value gives
                // the threatened text.
                if (wpr.P_8 == 1)
                {
                    wprOpisy.Append("Kontynuacja działalności jednostki nie jest zagrożona. Sporządzając sprawozdanie finansowe, przyjęto, że jednostka będzie kontynuować działalność gospodarczą w niezmienionym istotnie zakresie w dającej się przewidzieć przyszłości.").AppendLine();
                }
                else
                {
                    wprOpisy.Append("Kontynuacja działalności jednostki jest zagrożona (niepewność kontynuowania działalności)").AppendLine();
                }

                data.WprOpisy = wprOpisy.ToString();

                // The extra rows are added in this order: P_4, the P_6A to P_6D parts, then the
                // user positions from P_9. Each P_6 part's pieces are concatenated with no
                // separator.
                var wprDodInfrormacje = new List<IPozycjaUzytkownikaRow>();
                if (!string.IsNullOrEmpty(wpr.P_4))
                {
                    var pozDod1 = new PozycjaUzytkownikaStaticRow();
                    wprDodInfrormacje.Add(pozDod1);
                    pozDod1.NazwaPozycji = "Inne bezpośrednie podstawy sporządzenia sprawozdania finansowego";
                    pozDod1.Opis = wpr.P_4;
                }
                if (wpr.P_6 != null)
                {
                    if (wpr.P_6.P_6A != null)
                    {
                        var pozDod2 = new PozycjaUzytkownikaStaticRow();
                        wprDodInfrormacje.Add(pozDod2);
                        pozDod2.NazwaPozycji = "Opis";
                        pozDod2.Opis = string.Join(string.Empty, wpr.P_6.P_6A);
                    }
                    if (wpr.P_6.P_6B != null)
                    {
                        var pozDod3 = new PozycjaUzytkownikaStaticRow();
                        wprDodInfrormacje.Add(pozDod3);
                        pozDod3.NazwaPozycji = "Data";
                        pozDod3.Opis = string.Join(string.Empty, wpr.P_6.P_6B);
                    }
                    if (wpr.P_6.P_6C != null)
                    {
                        var pozDod4 = new PozycjaUzytkownikaStaticRow();
                        wprDodInfrormacje.Add(pozDod4);
                        pozDod4.NazwaPozycji = "Sąd";
                        pozDod4.Opis = string.Join(string.Empty, wpr.P_6.P_6C);
                    }
                    if (wpr.P_6.P_6D != null)
                    {
                        var pozDod5 = new PozycjaUzytkownikaStaticRow();
                        wprDodInfrormacje.Add(pozDod5);
                        pozDod5.NazwaPozycji = "Akt notarialny";
                        pozDod5.Opis = string.Join(string.Empty, wpr.P_6.P_6D);
                    }
                }
                var pozycjeWpr = wpr.P_9;
                // User-defined positions from P_9 go through the base helper and are appended
                // after the fixed rows.
                var dodatkoweWpr = this.GetObjectAsPozycjeUzytkownikaRows(pozycjeWpr);
                wprDodInfrormacje.AddRange(dodatkoweWpr);

                data.WprDodInfrormacje = wprDodInfrormacje.ToArray();
            }
            else if (doc.Item is TTrescDokumentuJednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaInna)
            {
                var wpr = (TTrescDokumentuJednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaInna)doc.Item;
                if (wpr.P_1 != null)
                {
                    if (wpr.P_1.P_1A != null)
                    {
                        data.FirmaNazwa = wpr.P_1.P_1A.NazwaFirmy;
                        if (wpr.P_1.P_1A.Siedziba != null)
                        {
                            var prevAdresPL = wpr.P_1.P_1A.Siedziba.Item as TAdresPolski1;
                            var prevAdresZagr = wpr.P_1.P_1A.Siedziba.Item as TAdresZagraniczny;
                            if (prevAdresPL != null)
                            {
                                data.FirmaSiedzibaWoj = prevAdresPL.Wojewodztwo;
                                data.FirmaSiedzibaPow = prevAdresPL.Powiat;
                                data.FirmaSiedzibaGmi = prevAdresPL.Gmina;
                                data.FirmaSiedzibaMiejsc = prevAdresPL.Miejscowosc;

                                data.JestAdresPL = true;
                                data.FirmaAdresPLWoj = prevAdresPL.Wojewodztwo;
                                data.FirmaAdresPLPow = prevAdresPL.Powiat;
                                data.FirmaAdresPLGmi = prevAdresPL.Gmina;
                                data.FirmaAdresPLMiejsc = prevAdresPL.Miejscowosc;
                                data.FirmaAdresPLUlica = prevAdresPL.Ulica;
                                data.FirmaAdresPLNrDomu = prevAdresPL.NrDomu;
                                data.FirmaAdresPLNrLokalu = prevAdresPL.NrLokalu;
                                data.FirmaAdresPLKodPoczt = prevAdresPL.KodPocztowy;
                            }
                            else if (prevAdresZagr != null)
                            {
                                data.FirmaSiedzibaMiejsc = prevAdresZagr.Miejscowosc;


                                data.JestAdresZagr = true;
                                data.FirmaAdresZagrKraj = prevAdresZagr.KodKraju.ToString();//kod kraju jest enumem, wartością w formularzu mają być 2 literowe skrótowce krajów
                                data.FirmaAdresZagrMiejsc = prevAdresZagr.Miejscowosc;
                                data.FirmaAdresZagrUlica = prevAdresZagr.Ulica;
                                data.FirmaAdresZagrNrDomu = prevAdresZagr.NrDomu;
                                data.FirmaAdresZagrNrLokalu = prevAdresZagr.NrLokalu;
                                data.FirmaAdresZagrKodPoczt = prevAdresZagr.KodPocztowy;
                            }
                        }
                        // Each PKD enum value is turned into text and a leading "Item" is removed.
                        // For example, a member named "Item12" becomes "12", while a name without
                        // that prefix is kept whole.
                        if (wpr.P_1.P_1C != null)
                        {
                            var kodyPKD = wpr.P_1.P_1C
                                .Select(kod => new { kod, Txt = kod.ToString() })
                                .Select(kod => new { kod, Txt = kod.Txt.StartsWith("Item") ? kod.Txt.Substring(4) : kod.Txt })
                                .Select(kod => kod.Txt);
                            data.JestKodyPKD = true;
                            data.WprKodyPKD = kodyPKD.ToArray();
                        }
                    }

                    // This shape reads the NIP from P_1D and the REGON from P_1E, and joins them
                    // the same way as the first branch.
                    var idsPrev = new List<string>();
                    if (!string.IsNullOrEmpty(wpr.P_1.P_1D))
                        idsPrev.Add("NIP: " + wpr.P_1.P_1D);
                    if (!string.IsNullOrEmpty(wpr.P_1.P_1E))
                        idsPrev.Add("REGON: " + wpr.P_1.P_1E);
                    data.FirmaId = string.Join(", ", idsPrev.ToArray());
                }

                var wprOpisy = new StringBuilder();
                if (wpr.P_2 == null)
                {
                    wprOpisy.Append("Jednostka nie została utworzona w roku obrotowym (.)").AppendLine();
                }
                else
                {
                    wprOpisy.Append("Jednostka została utworzona akętem notarialnym w dniu").Append(wpr.P_2.DataOd.ToShortDateString());
                    if (wpr.P_2.Item is DateTime)
                    {
                        wprOpisy.Append("do dnia").Append(((DateTime)wpr.P_2.Item).ToShortDateString()).AppendLine();
                    }
                    else
                    {
                        wprOpisy.Append("przez czas nieokreślony").Append(((string)wpr.P_2.Item)).AppendLine();
                    }
                }

                // P_4 equal to 1 means not a company in organisation. Any other value gives the
                // opposite sentence.
                if (wpr.P_4 == 1)
                {
                    wprOpisy.Append("Jednostka nie jest spółką kapitałową w organizacji.").AppendLine();
                }
                else
                {
                    wprOpisy.Append("Jednostka jest spółką kapitałową w organizacji.").AppendLine();
                }

                if (wpr.P_5 == null || wpr.P_5.P_5A == 1)
                {
                    wprOpisy.Append("Jednostka prowadzi działalność w zakresie podstawowym").AppendLine();
                }
                else
                {
                    wprOpisy.Append("Jednostka może prowadzić działalność gospodarczą wyłącznie na podstawie zezwoleń i koncesji").AppendLine();
                }

                if (wpr.P_5 != null && wpr.P_5.P_5B != 1)
                {
                    wprOpisy.Append("Zakaz prowadzenia działalności gospodarczej na podstawie odrębnych przepisów").AppendLine();
                    wprOpisy.Append("Numer pozycji wykazu (załącznik nr 1 do ustawy-Pkt. CALRIVIO").Append(wpr.P_5.P_5C).AppendLine();
                }

                // With P_6 present, P_6A equal to 1 selects the continuation sentence and any
                // other value selects the not-a-successor sentence. With P_6 missing, neither is
                // written.
                if (wpr.P_6 != null)
                {
                    if (wpr.P_6.P_6A == 1)
                    {
                        wprOpisy.Append("Przeważająca działalność jednostki nie jest kontynuacją działalności przejętej, stanowi kontynuację działalności przejętej.").AppendLine();
                    }
                    else
                    {
                        wprOpisy.Append("Jednostka nie jest prawnym następcą jednej ani większej liczby jednostek, które podlegały wpisowi do Krajowego Rejestru Sądowego.").AppendLine();
                    }
                }

                if (wpr.P_1 != null && wpr.P_1.P_1B != null)
                {
                    if (wpr.P_1.P_1B.Items != null)
                    {
                        foreach (var item in wpr.P_1.P_1B.Items)
                        {
                            if (item is TFormaPrawna)
                            {
                                var itemTranslated = TranslateFormaPrawna((TFormaPrawna)item);
                                wprOpisy.Append("Forma prawna").Append(itemTranslated).AppendLine();
                            }
                            else if (item is string)
                            {
                                wprOpisy.Append("Forma prawna").Append((string)item).AppendLine();
                            }
                        }
                    }
                }

                wprOpisy.Append("Okres działalności jednostki obejmowany sprawozdaniem finansowym od").Append(wpr.P_8.ToString("0")).AppendLine();
                // As in the first branch, only the value 1 counts as continuity not threatened.
                if (wpr.P_9 == 1)
                {
                    wprOpisy.Append("Kontynuacja działalności jednostki nie jest zagrożona. Sporządzając sprawozdanie finansowe, przyjęto, że jednostka będzie kontynuować działalność gospodarczą w niezmienionym istotnie zakresie w dającej się przewidzieć przyszłości.").AppendLine();
                }
                else
                {
                    wprOpisy.Append("Kontynuacja działalności jednostki jest zagrożona (niepewność kontynuowania działalności)").AppendLine();
                }

                data.WprOpisy = wprOpisy.ToString();

                // The rows here come in this order: P_6B notarial-act marking, the P_7A to P_7D
                // parts, P_11, then the user positions from P_10.
                var wprDodInfrormacje = new List<IPozycjaUzytkownikaRow>();
                if (wpr.P_6 != null)
                {
                    if (!string.IsNullOrEmpty(wpr.P_6.P_6B))
                    {
                        var pozDod1 = new PozycjaUzytkownikaStaticRow();
                        wprDodInfrormacje.Add(pozDod1);
                        pozDod1.NazwaPozycji = "Oznaczenie aktu notarialnego o utworzeniu jednostki";
                        pozDod1.Opis = wpr.P_6.P_6B;
                    }
                }
                if (wpr.P_7 != null)
                {
                    if (wpr.P_7.P_7A != null)
                    {
                        var pozDod2 = new PozycjaUzytkownikaStaticRow();
                        wprDodInfrormacje.Add(pozDod2);
                        pozDod2.NazwaPozycji = "Opis";
                        pozDod2.Opis = string.Join(string.Empty, wpr.P_7.P_7A);
                    }
                    if (wpr.P_7.P_7B != null)
                    {
                        var pozDod3 = new PozycjaUzytkownikaStaticRow();
                        wprDodInfrormacje.Add(pozDod3);
                        pozDod3.NazwaPozycji = "Data";
                        pozDod3.Opis = string.Join(string.Empty, wpr.P_7.P_7B);
                    }
                    if (wpr.P_7.P_7C != null)
                    {
                        var pozDod4 = new PozycjaUzytkownikaStaticRow();
                        wprDodInfrormacje.Add(pozDod4);
                        pozDod4.NazwaPozycji = "Sąd";
                        pozDod4.Opis = string.Join(string.Empty, wpr.P_7.P_7C);
                    }
                    if (wpr.P_7.P_7D != null)
                    {
                        var pozDod5 = new PozycjaUzytkownikaStaticRow();
                        wprDodInfrormacje.Add(pozDod5);
                        pozDod5.NazwaPozycji = "Akt notarialny";
                        pozDod5.Opis = string.Join(string.Empty, wpr.P_7.P_7D);
                    }
                }
                if (!string.IsNullOrEmpty(wpr.P_11))
                {
                    var pozDod6 = new PozycjaUzytkownikaStaticRow();
                    wprDodInfrormacje.Add(pozDod6);
                    pozDod6.NazwaPozycji = "Inne bezpośrednie podstawy sporządzenia sprawozdania finansowego";
                    pozDod6.Opis = wpr.P_11;
                }
                var pozycjeWpr = wpr.P_10;
                var dodatkoweWpr = this.GetObjectAsPozycjeUzytkownikaRows(pozycjeWpr);
                wprDodInfrormacje.AddRange(dodatkoweWpr);

                data.WprDodInfrormacje = wprDodInfrormacje.ToArray();
            }

            // A fixed caption used as the B1 column of all four tables.
            var beginBilansDane = "Dane jakie i za co";

            // The balance table is flagged whenever Item1 exists, even if it yields no rows, and
            // it is the only table that uses the year captions.
            if (doc.Item1 != null)
            {
                data.JestBilans = true;
                data.BilansNazwa = "Sprawozdanie z bilansem";
                data.BilansDane = this.GetObjectAsBilansRows(doc.Item1).ToArray();
                data.BilansKolumnaA = beginPoprzedni;
                data.BilansKolumnaB = beginNowy;
                data.BilansKolumnaB1 = beginBilansDane;
            }
            if (doc.Item2 != null)
            {
                var rzis = this.GetObjectPropertyAsBilansRows(doc.Item2, "Item");
                // Unlike the balance table, RZiS is flagged only when at least one row comes out
                // of the inner Item.
                if (rzis != null && rzis.Count > 0)
                {
                    data.JestRZiS = true;
                    // The caption depends on the mode read back from the document. A null mode,
                    // which occurs when Item2 has an unexpected type, gives the generic title.
                    var modeRZiS = this.GetRZiSModeFromObject(dokument, null);
                    if (modeRZiS == this.ModeRZiSInnaKalk || modeRZiS == this.ModeRZiSMalaKalk)
                    {
                        data.RZiSNazwa = "Sprawozdanie z rachunkiem zysków i strat (kalkulacyjny)";
                    }
                    else if (modeRZiS == this.ModeRZiSInnaPor || modeRZiS == this.ModeRZiSMalaPor)
                    {
                        data.RZiSNazwa = "Sprawozdanie z rachunkiem zysków i strat (porównawczy)";
                    }
                    else
                    {
                        data.RZiSNazwa = "Sprawozdanie z rachunkiem zysków i strat";
                    }
                    data.RZiSDane = rzis.ToArray();
                    data.RZiSKolumnaA = beginMiesiacePoprzedni;
                    data.RZiSKolumnaB = beginMiesiaceNowy;
                    data.RZiSKolumnaB1 = beginBilansDane;
                }
            }
            // Present means flagged. The rows come straight from the section object, under the
            // month captions.
            if (doc.ZestZmianWKapitaleJednostkaInna != null)
            {
                data.JestZestZmian = true;
                data.ZestZmianNazwa = "Sprawozdanie ze zmian w kapitale (funduszu) własnym jednostki";
                data.ZestZmianDane = this.GetObjectAsBilansRows(doc.ZestZmianWKapitaleJednostkaInna).ToArray();
                data.ZestZmianKolumnaA = beginMiesiacePoprzedni;
                data.ZestZmianKolumnaB = beginMiesiaceNowy;
                data.ZestZmianKolumnaB1 = beginBilansDane;
            }

            // Needs both the section and its Item, like GetRachPrzepRows. The caption is then
            // chosen from the mode read back from the document.
            if (doc.RachPrzeplywowJednostkaInna != null && doc.RachPrzeplywowJednostkaInna.Item != null)
            {
                data.JestRachPrzep = true;
                var modeRachPrzep = this.GetRachPrzepModeFromObject(dokument, null);
                if (modeRachPrzep == this.ModePrzepPosr)
                {
                    data.RachPrzepNazwa = "Rachunek przepływów pieniężnych (metoda pośrednia)";
                }
                else if (modeRachPrzep == this.ModePrzepBezp)
                {
                    data.RachPrzepNazwa = "Rachunek przepływów pieniężnych (metoda bezpośrednia)";
                }
                else
                {
                    data.RachPrzepNazwa = "Rachunek przepływów pieniężnych";
                }
                data.RachPrzepDane = this.GetObjectPropertyAsBilansRows(doc.RachPrzeplywowJednostkaInna, "Item").ToArray();
                data.RachPrzepKolumnaA = beginMiesiacePoprzedni;
                data.RachPrzepKolumnaB = beginMiesiaceNowy;
                data.RachPrzepKolumnaB1 = beginBilansDane;
            }

            // The general notes and the tax notes are handled independently, so either one can be
            // present without the other.
            if (doc.Item3 is TTrescDokumentuJednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala)
            {
                var item = (TTrescDokumentuJednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala)doc.Item3;
                if (item.DodatkoweInformacjeIObjasnienia != null)
                {
                    var informacje = item.DodatkoweInformacjeIObjasnienia;
                    data.InformacjaDodatkowa = this.GetObjectAsInformacjaDodatkowaObjasnieniaRows(informacje).ToArray();
                }
                if (item.InformacjaDodatkowaDotyczacaPodatkuDochodowego != null)
                {
                    data.JestInformacjaDodatkowaOPodatku = true;
                    data.InformacjaDodatkowaOPodatku = GetInformacjaDodatkowaAsRows(item.InformacjaDodatkowaDotyczacaPodatkuDochodowego).ToArray();
                }
            }

            return data;
        }

        /// <summary>
        /// First fills every missing P_ID_1 to P_ID_11 with a new empty object, so all eleven
        /// top-level rows are always produced in the order P_ID_1 to P_ID_11. This changes obiekt.
        /// Each row's Description comes from the schema by element name, then a trailing marker is
        /// trimmed. Position rows are followed by their detail rows. The rowParent parameter is not
        /// read.
        /// </summary>
        private void LoadInformacjaOPodatkuRows(XmlSchemaDocumentation schema, TInformacjaDodatkowaDotyczacaPodatkuDochodowego obiekt, IInformacjaDodatkowaRow rowParent, List<IInformacjaDodatkowaRow> list)
        {
            if (obiekt.P_ID_1 == null)
                obiekt.P_ID_1 = new TKwotaOkres();
            if (obiekt.P_ID_2 == null)
                obiekt.P_ID_2 = new TPozycjaInformacjiDodatkowej();
            if (obiekt.P_ID_3 == null)
                obiekt.P_ID_3 = new TPozycjaInformacjiDodatkowej();
            if (obiekt.P_ID_4 == null)
                obiekt.P_ID_4 = new TPozycjaInformacjiDodatkowej();
            if (obiekt.P_ID_5 == null)
                obiekt.P_ID_5 = new TPozycjaInformacjiDodatkowej();
            if (obiekt.P_ID_6 == null)
                obiekt.P_ID_6 = new TPozycjaInformacjiDodatkowej();
            if (obiekt.P_ID_7 == null)
                obiekt.P_ID_7 = new TPozycjaInformacjiDodatkowej();
            if (obiekt.P_ID_8 == null)
                obiekt.P_ID_8 = new TPozycjaInformacjiDodatkowej2();
            if (obiekt.P_ID_9 == null)
                obiekt.P_ID_9 = new TPozycjaInformacjiDodatkowej();
            if (obiekt.P_ID_10 == null)
                obiekt.P_ID_10 = new TKwotaOkres();
            if (obiekt.P_ID_11 == null)
                obiekt.P_ID_11 = new TKwotaOkres();

            IInformacjaDodatkowaRow row;

            // P_ID_1, P_ID_10 and P_ID_11 are amount-period rows and get no detail rows.
            row = new FormServiceTypes.InformacjaDodatkowaKwotaRow(obiekt.P_ID_1, "P_ID_1");
            row.Description = schema.GetElementDescriptionFromXmlSchema(row.Name);
            // Assumes the schema lookup returns a non-null string. The two checks run in sequence:
            // first a trailing "?????" is cut, then a trailing "!!!!!!". For example, "Opis?????"
            // becomes "Opis". The same steps repeat for every row below.
            if (row.Description.EndsWith("?????"))
            {
                row.Description = row.Description.Substring(0, row.Description.Length - 5);
            }
            if (row.Description.EndsWith("!!!!!!"))
            {
                row.Description = row.Description.Substring(0, row.Description.Length - 6);
            }
            list.Add(row);

            row = new FormServiceTypes.InformacjaDodatkowaPozycjaRow(obiekt.P_ID_2, "P_ID_2");
            row.Description = schema.GetElementDescriptionFromXmlSchema(row.Name);
            if (row.Description.EndsWith("?????"))
            {
                row.Description = row.Description.Substring(0, row.Description.Length - 5);
            }
            if (row.Description.EndsWith("!!!!!!"))
            {
                row.Description = row.Description.Substring(0, row.Description.Length - 6);
            }
            list.Add(row);
            // Detail rows for P_ID_2 go into the list right after their parent. User positions
            // come first, then the Pozostale row.
            this.LoadDetails(obiekt.P_ID_2, row, list);

            row = new FormServiceTypes.InformacjaDodatkowaPozycjaRow(obiekt.P_ID_3, "P_ID_3");
            row.Description = schema.GetElementDescriptionFromXmlSchema(row.Name);
            if (row.Description.EndsWith("?????"))
            {
                row.Description = row.Description.Substring(0, row.Description.Length - 5);
            }
            if (row.Description.EndsWith("!!!!!!"))
            {
                row.Description = row.Description.Substring(0, row.Description.Length - 6);
            }
            list.Add(row);
            this.LoadDetails(obiekt.P_ID_3, row, list);

            row = new FormServiceTypes.InformacjaDodatkowaPozycjaRow(obiekt.P_ID_4, "P_ID_4");
            row.Description = schema.GetElementDescriptionFromXmlSchema(row.Name);
            if (row.Description.EndsWith("?????"))
            {
                row.Description = row.Description.Substring(0, row.Description.Length - 5);
            }
            if (row.Description.EndsWith("!!!!!!"))
            {
                row.Description = row.Description.Substring(0, row.Description.Length - 6);
            }
            list.Add(row);
            this.LoadDetails(obiekt.P_ID_4, row, list);

            row = new FormServiceTypes.InformacjaDodatkowaPozycjaRow(obiekt.P_ID_5, "P_ID_5");
            row.Description = schema.GetElementDescriptionFromXmlSchema(row.Name);
            if (row.Description.EndsWith("?????"))
            {
                row.Description = row.Description.Substring(0, row.Description.Length - 5);
            }
            if (row.Description.EndsWith("!!!!!!"))
            {
                row.Description = row.Description.Substring(0, row.Description.Length - 6);
            }
            list.Add(row);
            this.LoadDetails(obiekt.P_ID_5, row, list);

            row = new FormServiceTypes.InformacjaDodatkowaPozycjaRow(obiekt.P_ID_6, "P_ID_6");
            row.Description = schema.GetElementDescriptionFromXmlSchema(row.Name);
            if (row.Description.EndsWith("?????"))
            {
                row.Description = row.Description.Substring(0, row.Description.Length - 5);
            }
            if (row.Description.EndsWith("!!!!!!"))
            {
                row.Description = row.Description.Substring(0, row.Description.Length - 6);
            }
            list.Add(row);
            this.LoadDetails(obiekt.P_ID_6, row, list);

            row = new FormServiceTypes.InformacjaDodatkowaPozycjaRow(obiekt.P_ID_7, "P_ID_7");
            row.Description = schema.GetElementDescriptionFromXmlSchema(row.Name);
            if (row.Description.EndsWith("?????"))
            {
                row.Description = row.Description.Substring(0, row.Description.Length - 5);
            }
            if (row.Description.EndsWith("!!!!!!"))
            {
                row.Description = row.Description.Substring(0, row.Description.Length - 6);
            }
            list.Add(row);
            this.LoadDetails(obiekt.P_ID_7, row, list);

            // P_ID_8 uses the second position type, so its row class and its LoadDetails overload
            // differ. That overload adds only user positions, with no Pozostale row.
            row = new FormServiceTypes.InformacjaDodatkowaPozycja2Row(obiekt.P_ID_8, "P_ID_8");
            row.Description = schema.GetElementDescriptionFromXmlSchema(row.Name);
            if (row.Description.EndsWith("?????"))
            {
                row.Description = row.Description.Substring(0, row.Description.Length - 5);
            }
            if (row.Description.EndsWith("!!!!!!"))
            {
                row.Description = row.Description.Substring(0, row.Description.Length - 6);
            }
            list.Add(row);
            this.LoadDetails(obiekt.P_ID_8, row, list);

            row = new FormServiceTypes.InformacjaDodatkowaPozycjaRow(obiekt.P_ID_9, "P_ID_9");
            row.Description = schema.GetElementDescriptionFromXmlSchema(row.Name);
            if (row.Description.EndsWith("?????"))
            {
                row.Description = row.Description.Substring(0, row.Description.Length - 5);
            }
            if (row.Description.EndsWith("!!!!!!"))
            {
                row.Description = row.Description.Substring(0, row.Description.Length - 6);
            }
            list.Add(row);
            this.LoadDetails(obiekt.P_ID_9, row, list);

            // Amount rows again, like P_ID_1. They add no details, so P_ID_11 follows straight
            // after.
            row = new FormServiceTypes.InformacjaDodatkowaKwotaRow(obiekt.P_ID_10, "P_ID_10");
            row.Description = schema.GetElementDescriptionFromXmlSchema(row.Name);
            if (row.Description.EndsWith("?????"))
            {
                row.Description = row.Description.Substring(0, row.Description.Length - 5);
            }
            if (row.Description.EndsWith("!!!!!!"))
            {
                row.Description = row.Description.Substring(0, row.Description.Length - 6);
            }
            list.Add(row);
            row = new FormServiceTypes.InformacjaDodatkowaKwotaRow(obiekt.P_ID_11, "P_ID_11");
            row.Description = schema.GetElementDescriptionFromXmlSchema(row.Name);
            if (row.Description.EndsWith("?????"))
            {
                row.Description = row.Description.Substring(0, row.Description.Length - 5);
            }
            if (row.Description.EndsWith("!!!!!!"))
            {
                row.Description = row.Description.Substring(0, row.Description.Length - 6);
            }
            list.Add(row);
        }

        /// <summary>
        /// Overload resolution picks the handler from each element's static type. Detail rows are
        /// created through the parent row's AddDetails* methods and also added to the flat list, so
        /// each appears both under its parent and in list order.
        /// </summary>
        private void LoadDetails(TPozycjaInformacjiDodatkowej obiekt, IInformacjaDodatkowaRow rowParent, List<IInformacjaDodatkowaRow> list)
        {
            if (obiekt.PozycjaUzytkownika != null)
            {
                foreach (var uzytkownika in obiekt.PozycjaUzytkownika)
                {
                    this.LoadDetails(uzytkownika, rowParent, list);
                }
            }

            if (obiekt.Pozostale != null)
            {
                // Added after all user positions, so for a given parent "other" is always its last
                // detail row.
                var row = rowParent.AddDetailsOther(obiekt.Pozostale);
                list.Add(row);
            }
        }

        /// <summary>
        /// Same as the overload above, but this position type has no Pozostale part to add.
        /// </summary>
        private void LoadDetails(TPozycjaInformacjiDodatkowej2 obiekt, IInformacjaDodatkowaRow rowParent, List<IInformacjaDodatkowaRow> list)
        {
            if (obiekt.PozycjaUzytkownika != null)
            {
                foreach (var uzytkownika in obiekt.PozycjaUzytkownika)
                {
                    this.LoadDetails(uzytkownika, rowParent, list);
                }
            }
        }

        /// <summary>
        /// One detail row for each user position, attached to the parent and added to the list.
        /// </summary>
        private void LoadDetails(TPozycjaUzytkownikaInformacjiDodatkowej obiekt, IInformacjaDodatkowaRow rowParent, List<IInformacjaDodatkowaRow> list)
        {
            var row = rowParent.AddDetailsUser(obiekt);
            list.Add(row);
        }

        /// <summary>
        /// Handles user amount-period entries the same way: a parent detail row also added to the
        /// flat list.
        /// </summary>
        private void LoadDetails(TKwotaOkresUzytkownikaInformacjiDodatkowej obiekt, IInformacjaDodatkowaRow rowParent, List<IInformacjaDodatkowaRow> list)
        {
            var row = rowParent.AddDetailsUser(obiekt);
            list.Add(row);
        }
    }
}
