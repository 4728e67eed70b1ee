/*
 * Connects the JednostkaMikro statement object to the generic FormServiceBase1_2 code, one section
 * at a time. The sections are the balance sheet (Item1), profit and loss (Item2), changes in
 * equity, cash flow, and the income-tax note inside Item3. For each section, a Get…DataModes
 * method lists the variants a user can pick. A Get…ModeFromObject method finds the variant the
 * object holds now by testing the runtime types of its parts, and a Set…ModeInObject method
 * replaces that part with a new empty object of the chosen variant. Row getters turn the parts
 * that are present into row arrays, and GetStatementData gathers the header, company data,
 * introduction texts and all sections into one FinancialStatementData. Every method that takes a
 * dataObject casts it to JednostkaMikro, so an object of another type throws InvalidCastException.
 */
using Calrivio.Forms.SFIN_JEDMIKRO_ZL_2.FormServiceTypes;
using System.ComponentModel;
using System.Collections.Generic;

using System.Xml.Serialization;
using System.Xml.Schema;
using System;
using Calrivio.Forms;
using System.Text;
using Calrivio.Forms.SFIN_JEDMIKRO_ZL_2;


namespace Calrivio.Forms.SFIN_JEDMIKRO_ZL_2 {
    /// <summary>
    /// Sprawozdanie finansowe jednostki mikro
    /// </summary>
    public class FormService2 : FormServiceBase1_2 {

        #region Modes & types
        /// <summary>
        /// None, brak
        /// </summary>
        public readonly DataVariant ModeBrak = new DataVariant(null, Labels.SFJEDZMikroBrak, true);
        /// <summary>
        /// bilans jednostki mikro
        /// </summary>
        public readonly DataVariant ModeBilansMikro = new DataVariant("BilansJednostkaMikro", Labels.SFJEDZMikroBilansTyp1);
        /// <summary>
        /// bilans jednostki mala
        /// </summary>
        public readonly DataVariant ModeBilansMala = new DataVariant("BilansJednostkaMala", Labels.SFJEDZMikroBilansTyp2);
        /// <summary>
        /// bilans jednostki innej
        /// </summary>
        public readonly DataVariant ModeBilansInna = new DataVariant("BilansJednostkaInna", Labels.SFJEDZMikroBilansTyp3);
        /// <summary>
        /// Rachunek zysku i strat jednostki mikro lite
        /// </summary>
        public readonly DataVariant ModeRZiSMikroG = new DataVariant("RZiSJednostkaMikroG", Labels.SFJEDZMikroRZiSMikroObjG);
        /// <summary>
        /// rachunek zysku i strat jednostki mikro full
        /// </summary>
        public readonly DataVariant ModeRZiSMikroF = new DataVariant("RZiSJednostkaMikroF", Labels.SFJEDZMikroRZiSMikroObjF);
        /// <summary>
        /// rachunek zysku i strat jednostki mala <- kalkulacyjny
        /// </summary>
        public readonly DataVariant ModeRZiSMalaKalk = new DataVariant("RZiSJednostkaMalaRZiSKalk", Labels.SFJEDZMikroRZiSMalaObj1);
        /// <summary>
        /// rachunek zysku i strat jednostki mala <- porownywalny
        /// </summary>
        public readonly DataVariant ModeRZiSMalaPor = new DataVariant("RZiSJednostkaMalaRZiSPor", Labels.SFJEDZMikroRZiSMalaObj2);
        /// <summary>
        /// rachunek zysku i strat jednostki innej <- kalkulacyjny
        /// </summary>
        public readonly DataVariant ModeRZiSInnaKalk = new DataVariant("RZiSJednostkaInnaRZiSKalk", Labels.SFJEDZMikroRZiSInnaObj1);
        /// <summary>
        /// rachunek zysku i strat jednostki innej <- porownywalny
        /// </summary>
        public readonly DataVariant ModeRZiSInnaPor = new DataVariant("RZiSJednostkaInnaRZiSPor", Labels.SFJEDZMikroRZiSInnaObj2);
        /// <summary>
        /// Zestawienie zmian w kapitałach Jednostki innej
        /// </summary>
        public readonly DataVariant ModeZestZmian = new DataVariant("ZestZmianWKapitaleJednostkaInna", Labels.SFJEDZMikroZestZmianWKapital);
        /// <summary>
        /// Cash-flow variant for an Item of type RachPrzeplywowJednostkaInnaPrzeplywyPosr.
        /// GetRachPrzepModeFromObject reports it only for that Item type, and
        /// SetRachPrzepModeInObject builds exactly that type for it.
        /// </summary>
        public readonly DataVariant ModePrzepPosr = new DataVariant("RachPrzeplywowJednostkaInnaPrzeplywyPosr", Labels.SFJEDZMikroRachPrzeplJednInnaMetodaPosr);
        /// <summary>
        /// Cash-flow variant reported for any present section whose Item is not the Posr type, a
        /// null Item included. It is also what SetRachPrzepModeInObject builds for every non-empty
        /// mode other than ModePrzepPosr.
        /// </summary>
        public readonly DataVariant ModePrzepBezp = new DataVariant("RachPrzeplywowJednostkaInnaPrzeplywyBezp", Labels.SFJEDZMikroRachPrzeplJednInnaMetodaBezp);
        /// <summary>
        /// Tax-note variant. It stands for a non-null
        /// InformacjaDodatkowaDotyczacaPodatkuDochodowego inside a micro-type Item3, not for Item3
        /// itself.
        /// </summary>
        public readonly DataVariant ModeInformacjaOPodatku = new DataVariant("InformacjaDodatkowaDotyczacaPodatkuDochodowego", Labels.SFJEDZMikroInformacjaOPodatku);
        #endregion


        #region Constructors
        /// <summary>
        /// Passes the form type on to the base class. The formType member read in
        /// GetInformacjaDodatkowaAsRows supplies the XML schema used for field descriptions.
        /// </summary>
        public FormService2(IFinancialStatementFormType formType)
            : base(formType) {

        }
        #endregion

        #region Implementacja abstrakcyjnej
        /// <summary>
        /// The balance and profit-and-loss lists contain no ModeBrak, so these two sections offer
        /// no empty choice. The three lists below each start with ModeBrak.
        /// </summary>
        public override DataVariant[] GetBilansDataModes() {
            return new DataVariant[] { ModeBilansMikro, ModeBilansMala, ModeBilansInna };
        }

        /// <summary>
        /// Six variants: the two micro forms, then the Kalk and Por forms for the Mala and Inna
        /// unit types. GetRZiSModeFromObject returns these same instances.
        /// </summary>
        public override DataVariant[] GetRZiSDataModes() {
            return new DataVariant[] { ModeRZiSMikroG, ModeRZiSMikroF, ModeRZiSMalaKalk, ModeRZiSMalaPor, ModeRZiSInnaKalk, ModeRZiSInnaPor };
        }

        public override DataVariant[] GetZestZmianDataModes() {
            return new DataVariant[] { ModeBrak, ModeZestZmian };
        }

        /// <summary>
        /// ModeBrak comes first. Because the cash-flow setter uses ModeBrak as its getter default,
        /// choosing ModeBrak for an absent section changes nothing.
        /// </summary>
        public override DataVariant[] GetRachPrzepDataModes() {
            return new DataVariant[] { ModeBrak, ModePrzepPosr, ModePrzepBezp };
        }

        public override DataVariant[] GetInformacaOPodatkuDataModes() {
            return new DataVariant[] { ModeBrak, ModeInformacjaOPodatku };
        }


        /// <summary>
        /// Decides only from the runtime type of Item1; a null Item1 or one of another type gives
        /// modeIfNull. The setter passes null as the default, so an absent balance and a null mode
        /// count as equal.
        /// </summary>
        public override DataVariant GetBilansModeFromObject(object dataObject, DataVariant modeIfNull) {
            JednostkaMikro obj = (JednostkaMikro)dataObject;
            if (obj.Item1 is BilansJednostkaMikro)
                return ModeBilansMikro;

            if (obj.Item1 is BilansJednostkaMala)
                return ModeBilansMala;

            if (obj.Item1 is BilansJednostkaInna)
                return ModeBilansInna;

            return modeIfNull;
        }

        /// <summary>
        /// Checks two levels: Item2 selects the unit type, then its Item selects the form. Each
        /// unit type tests only one form, so anything else, a null Item included, maps to the other
        /// form. For example, a RZiSJednostkaMikro whose Item is TPozycjaSprawozdania or null gives
        /// ModeRZiSMikroF.
        /// </summary>
        public override DataVariant GetRZiSModeFromObject(object dataObject, DataVariant modeIfNull) {
            JednostkaMikro obj = (JednostkaMikro)dataObject;
            if (obj.Item2 is RZiSJednostkaMikro) {
                RZiSJednostkaMikro itm = (RZiSJednostkaMikro)obj.Item2;
                if (itm.Item is RZiSJednostkaMikroG)
                    return ModeRZiSMikroG;
                else
                    return ModeRZiSMikroF;
            }
            if (obj.Item2 is RZiSJednostkaMala) {
                RZiSJednostkaMala itm = (RZiSJednostkaMala)obj.Item2;
                if (itm.Item is RZiSJednostkaMalaRZiSKalk)
                    return ModeRZiSMalaKalk;
                else
                    return ModeRZiSMalaPor;
            }
            if (obj.Item2 is RZiSJednostkaInna) {
                RZiSJednostkaInna itm = (RZiSJednostkaInna)obj.Item2;
                if (itm.Item is RZiSJednostkaInnaRZiSKalk)
                    return ModeRZiSInnaKalk;
                else
                    return ModeRZiSInnaPor;
            }
            return modeIfNull;
        }


        /// <summary>
        /// Only the presence of the section matters; its content is not inspected.
        /// </summary>
        public override DataVariant GetZestZmianWKapModeFromObject(object dataObject, DataVariant modeIfNull) {
            JednostkaMikro obj = (JednostkaMikro)dataObject;
            if (obj.ZestZmianWKapitaleJednostkaInna != null)
                return ModeZestZmian;

            return modeIfNull;
        }

        /// <summary>
        /// A present section whose Item is not the Posr type, null included, is reported as
        /// ModePrzepBezp.
        /// </summary>
        public override DataVariant GetRachPrzepModeFromObject(object dataObject, DataVariant modeIfNull) {
            JednostkaMikro obj = (JednostkaMikro)dataObject;
            if (obj.RachPrzeplywowJednostkaInna != null) {
                if (obj.RachPrzeplywowJednostkaInna.Item is RachPrzeplywowJednostkaInnaPrzeplywyPosr)
                    return ModePrzepPosr;
                else
                    return ModePrzepBezp;
            }
            return modeIfNull;
        }

        /// <summary>
        /// The note counts as present only when Item3 is the micro type and its tax note is
        /// set.
        /// </summary>
        public override DataVariant GetInformacjaOPodatkuModeFromObject(object dataObject, DataVariant modeIfNull) {
            JednostkaMikro obj = (JednostkaMikro)dataObject;
            // A micro Item3 without the note gives modeIfNull, and so does an Item3 of any other
            // type.
            if (obj.Item3 != null && obj.Item3 is JednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro && ((JednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro)obj.Item3).InformacjaDodatkowaDotyczacaPodatkuDochodowego != null)
                return ModeInformacjaOPodatku;

            return modeIfNull;
        }

        

        /// <summary>
        /// Returns early when the object already holds the requested variant, so choosing the
        /// current mode again keeps the values already entered. Any switch throws away the old
        /// Item1 and puts in a new empty object. A mode that matches none of the three fields
        /// leaves Item1 unchanged.
        /// </summary>
        public override void SetBilansModeInObject(object dataObject, DataVariant mode) {
            JednostkaMikro obj = (JednostkaMikro)dataObject;

            if (GetBilansModeFromObject(dataObject, null) == mode)
                return;

            if (mode == null || mode.IsEmpty) {
                obj.Item1 = null;
                return;
            }

            if (ModeBilansMikro == mode) {
                BilansJednostkaMikro t = new BilansJednostkaMikro();
                obj.Item1 = t;
                return;
            }
            if (ModeBilansMala == mode) {
                BilansJednostkaMala t = new BilansJednostkaMala();
                obj.Item1 = t;
                return;
            }
            if (ModeBilansInna == mode) {
                BilansJednostkaInna t = new BilansJednostkaInna();
                obj.Item1 = t;
                return;
            }
        }

        /// <summary>
        /// Uses the same early exit as the balance setter. Otherwise Item2 is rebuilt as a wrapper
        /// with an empty inner form. The one exception is a move between the two micro forms, where
        /// the wrapper is kept and only its Item is replaced.
        /// </summary>
        public override void SetRZiSModeInObject(object dataObject, DataVariant mode) {
            JednostkaMikro obj = (JednostkaMikro)dataObject;

            DataVariant cur = GetRZiSModeFromObject(dataObject, null);
            if (cur == mode)
                return;

            // The method does not return after clearing. A null mode matches none of the checks
            // below, so the method ends with Item2 null.
            if (mode == null || mode.IsEmpty) {
                obj.Item2 = null;
            }

            // cur being a micro mode ensures Item2 is a RZiSJednostkaMikro, so the cast holds. For
            // example, cur ModeRZiSMikroG and mode ModeRZiSMikroF keep the wrapper and set its
            // Item to a new TPozycjaSprawozdania, which drops the old values.
            if ((ModeRZiSMikroF == mode && ModeRZiSMikroG == cur)
                || (ModeRZiSMikroG == mode && ModeRZiSMikroF == cur)) {
                //zmiana miedzy mikrosami
                RZiSJednostkaMikro var = (RZiSJednostkaMikro)obj.Item2;
                if (ModeRZiSMikroG == mode) {
                    RZiSJednostkaMikroG itm = new RZiSJednostkaMikroG();
                    var.Item = itm;
                }
                else {
                    TPozycjaSprawozdania itm = new TPozycjaSprawozdania();
                    var.Item = itm;
                }
                return;
            }

            // Every other target builds a new wrapper and inner object. Whatever Item2 held
            // before, including another unit type, is replaced.
            if (ModeRZiSMikroG == mode) {
                RZiSJednostkaMikro var = new RZiSJednostkaMikro();
                RZiSJednostkaMikroG itm = new RZiSJednostkaMikroG();
                var.Item = itm;
                obj.Item2 = var;
                return;
            }
            if (ModeRZiSMikroF == mode) {
                RZiSJednostkaMikro var = new RZiSJednostkaMikro();
                TPozycjaSprawozdania itm = new TPozycjaSprawozdania();
                var.Item = itm;
                obj.Item2 = var;
                return;
            }
            if (ModeRZiSMalaKalk == mode) {
                RZiSJednostkaMala var = new RZiSJednostkaMala();
                RZiSJednostkaMalaRZiSKalk itm = new RZiSJednostkaMalaRZiSKalk();
                var.Item = itm;
                obj.Item2 = var;
                return;
            }
            if (ModeRZiSMalaPor == mode) {
                RZiSJednostkaMala var = new RZiSJednostkaMala();
                RZiSJednostkaMalaRZiSPor itm = new RZiSJednostkaMalaRZiSPor();
                var.Item = itm;
                obj.Item2 = var;
                return;
            }
            if (ModeRZiSInnaKalk == mode) {
                RZiSJednostkaInna var = new RZiSJednostkaInna();
                RZiSJednostkaInnaRZiSKalk itm = new RZiSJednostkaInnaRZiSKalk();
                var.Item = itm;
                obj.Item2 = var;
                return;
            }
            if (ModeRZiSInnaPor == mode) {
                RZiSJednostkaInna var = new RZiSJednostkaInna();
                RZiSJednostkaInnaRZiSPor itm = new RZiSJednostkaInnaRZiSPor();
                var.Item = itm;
                obj.Item2 = var;
                return;
            }
        }

        /// <summary>
        /// ModeBrak is the getter default, so asking for ModeBrak on an absent section does
        /// nothing. Asking again for ModeZestZmian keeps an existing section. Any other non-empty
        /// mode creates a new empty section, whichever mode it is.
        /// </summary>
        public override void SetZestZmianModeInObject(object dataObject, DataVariant mode) {
            JednostkaMikro obj = (JednostkaMikro)dataObject;
            if (GetZestZmianWKapModeFromObject(dataObject, ModeBrak) == mode)
                return;

            if (mode == null || mode.IsEmpty) {
                obj.ZestZmianWKapitaleJednostkaInna = null;
                return;
            }

            ZestZmianWKapitaleJednostkaInna itm = new ZestZmianWKapitaleJednostkaInna();
            obj.ZestZmianWKapitaleJednostkaInna = itm;
            return;
        }

        /// <summary>
        /// Switching between the two cash-flow variants replaces the whole section, so its values
        /// are lost.
        /// </summary>
        public override void SetRachPrzepModeInObject(object dataObject, DataVariant mode) {
            JednostkaMikro obj = (JednostkaMikro)dataObject;
            if (GetRachPrzepModeFromObject(dataObject, ModeBrak) == mode)
                return;

            if (mode == null || mode.IsEmpty) {
                obj.RachPrzeplywowJednostkaInna = null;
                return;
            }

            if (ModePrzepPosr == mode) {
                RachPrzeplywowJednostkaInna item = new RachPrzeplywowJednostkaInna();
                RachPrzeplywowJednostkaInnaPrzeplywyPosr itm = new RachPrzeplywowJednostkaInnaPrzeplywyPosr();
                item.Item = itm;
                obj.RachPrzeplywowJednostkaInna = item;
                return;
            }

            // Reached for every non-empty mode other than ModePrzepPosr, including modes that
            // belong to other sections.
            RachPrzeplywowJednostkaInna itm2 = new RachPrzeplywowJednostkaInna();
            RachPrzeplywowJednostkaInnaPrzeplywyBezp itm3 = new RachPrzeplywowJednostkaInnaPrzeplywyBezp();
            itm2.Item = itm3;
            obj.RachPrzeplywowJednostkaInna = itm2;
            return;
        }

        public override void SetInformacjaOPodatkuModeInObject(object dataObject, DataVariant mode) {
            JednostkaMikro obj = (JednostkaMikro)dataObject;
            // ModeBrak is the getter default, so asking for ModeBrak when there is no note does
            // nothing, even when Item3 holds another type.
            if (GetInformacjaOPodatkuModeFromObject(dataObject, ModeBrak) == mode)
                return;

            // Clearing keeps an existing micro Item3 and only removes its tax note. Any other
            // Item3, including null, is replaced with a new empty micro object, which drops
            // its content.
            if (mode == null || mode.IsEmpty) {
                if (obj.Item3 is JednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro)
                    ((JednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro)obj.Item3).InformacjaDodatkowaDotyczacaPodatkuDochodowego = null;
                else
                    obj.Item3 = new JednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro();
                return;
            }

            // Setting the note turns Item3 into the micro type first. Content of any other
            // Item3 type is discarded.
            if (!(obj.Item3 is JednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro))
                obj.Item3 = new JednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro();

            // A new empty note replaces any earlier one. The early exit above keeps an existing
            // note when ModeInformacjaOPodatku is asked for again.
            TInformacjaDodatkowaDotyczacaPodatkuDochodowego itm = new TInformacjaDodatkowaDotyczacaPodatkuDochodowego();
            ((JednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro)obj.Item3).InformacjaDodatkowaDotyczacaPodatkuDochodowego = itm;
            return;
        }

        /// <summary>
        /// Returns null, not an empty array, when there is no balance, so callers must check for
        /// null.
        /// </summary>
        public override IBilansRow[] GetBilansRows(
            object dataObject) {

            JednostkaMikro obj = (JednostkaMikro)dataObject;
            if (obj.Item1 != null) {

                return GetObjectAsBilansRows(obj.Item1).ToArray();
            }

            return null;
        }

        /// <summary>
        /// The Mala and Inna wrappers are unwrapped to their inner form, and a quick-link prefix is
        /// chosen from that form. For example, a RZiSJednostkaInna with a Kalk Item passes that
        /// Item along with Linki.RZiSJedMalaKalk.
        /// </summary>
        public override IBilansRow[] GetRZiSRows(object dataObject) {
            JednostkaMikro obj = (JednostkaMikro)dataObject;
            if (obj.Item2 != null) {

                object o = null;
                string quickLinkPrefix = null;
                if (obj.Item2 is RZiSJednostkaMala) {
                    o = ((RZiSJednostkaMala)obj.Item2).Item;
                    if (o is RZiSJednostkaMalaRZiSKalk)
                        quickLinkPrefix = Linki.RZiSJedMalaKalk;
                    else if (o is RZiSJednostkaMalaRZiSPor)
                        quickLinkPrefix = Linki.RZiSJedMalaPor;
                }
                if (obj.Item2 is RZiSJednostkaInna) {
                    o = ((RZiSJednostkaInna)obj.Item2).Item;
                    if (o is RZiSJednostkaInnaRZiSKalk)
                        quickLinkPrefix = Linki.RZiSJedMalaKalk;
                    else if (o is RZiSJednostkaInnaRZiSPor)
                        quickLinkPrefix = Linki.RZiSJedMalaPor;
                }
                // Falls back to the outer object when no inner form was taken. This covers micro
                // statements and wrappers whose Item is null, which are then passed with a null
                // prefix.
                if (o == null)
                    o = obj.Item2;

                if (o != null)
                    return GetObjectAsBilansRows(o, quickLinkPrefix).ToArray();
            }

            return null;
        }

        public override IBilansRow[] GetZestZmianRows(object dataObject) {
            JednostkaMikro obj = (JednostkaMikro)dataObject;
            if (obj.ZestZmianWKapitaleJednostkaInna != null) {

                return GetObjectAsBilansRows(obj.ZestZmianWKapitaleJednostkaInna).ToArray();
            }

            return null;
        }

        /// <summary>
        /// Needs both the section and its Item, so a section without a method variant gives null.
        /// Rows are built from the section object itself with Linki.Przeplywy, not from its Item.
        /// </summary>
        public override IBilansRow[] GetRachPrzepRows(object dataObject) {
            JednostkaMikro obj = (JednostkaMikro)dataObject;
            if (obj.RachPrzeplywowJednostkaInna != null && obj.RachPrzeplywowJednostkaInna.Item != null) {

                return GetObjectPropertyAsBilansRows(obj.RachPrzeplywowJednostkaInna, Linki.Przeplywy).ToArray();
            }

            return null;
        }

        /// <summary>
        /// Never creates Item3, unlike the mode setter. The row builder it calls does fill the
        /// note's missing fields in the object.
        /// </summary>
        public override IInformacjaDodatkowaRow[] GetInformacjaOPodatkuRows(object dataObject) {
            JednostkaMikro obj = (JednostkaMikro)dataObject;
            if (obj.Item3 is JednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro) {
                JednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro o = (JednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro)obj.Item3;
                if (o.InformacjaDodatkowaDotyczacaPodatkuDochodowego != null) {
                    return GetInformacjaDodatkowaAsRows(o.InformacjaDodatkowaDotyczacaPodatkuDochodowego).ToArray();
                }
            }

            return null;
        }

        #endregion
        #region Implementacja ogolnych metod pomocniczych

        /// <summary>
        /// These overrides are hooks for the base class's generic row building. They point it at
        /// this schema's amount types, report-item types and row classes.
        /// </summary>
        protected override Type GetTKwotyPozycjiType() {
            return typeof(TKwotyPozycji);
        }

        /// <summary>
        /// A TKwotyPozycji value gets an amount row; anything else, null included, becomes a
        /// BilansBezKwotRow.
        /// </summary>
        protected override IBilansRow GetBilansRow(object value, string name) {
            if (value is TKwotyPozycji) {
                return new BilansRow((TKwotyPozycji)value, name);
            }
            else {
                return new BilansBezKwotRow(value, name);
            }
        }

        protected override Type GetTKwotyPozycjiSprawozdaniaType() {
            return typeof(TKwotyPozycjiSprawozdania);
        }

        /// <summary>
        /// A null input gives null, and a non-null value of another type throws
        /// InvalidCastException.
        /// </summary>
        protected override object[] GetPodpozycje(object tKwotyPozycjiSprawozdaniaObject) {
            if (tKwotyPozycjiSprawozdaniaObject != null) {
                object[] res = ((TKwotyPozycjiSprawozdania)tKwotyPozycjiSprawozdaniaObject).Podpozycja;
                return res;
            }

            return null;
        }

        /// <summary>
        /// Both factories cast directly, so a value of another type throws InvalidCastException.
        /// </summary>
        protected override IPozycjaUzytkownikaRow GetPozycjaUzytkownikaRow(object value) {
            return new PozycjaUzytkownikaRow((TPozycjaUzytkownika)value);
        }

        protected override IObjasnienieZalacznik GetObjasnienieZalacznikRow(object value) {
            return new ObjasnienieZalacznik((TInformacjaDodatkowa)value);
        }
        #endregion

        #region Liner

        /// <summary>
        /// Builds the schema documentation from the schema the form type gives for this object and
        /// its root element. Field descriptions are then looked up in it by element name.
        /// d_xFSData0 fills the list in display order.
        /// </summary>
        public List<IInformacjaDodatkowaRow> GetInformacjaDodatkowaAsRows(TInformacjaDodatkowaDotyczacaPodatkuDochodowego obiekt) {
            XmlSchemaDocumentation dot = new XmlSchemaDocumentation(formType.GetXmlSchemaDocument(obiekt), GetXmlRootElemenentFromObject(obiekt));

            List<IInformacjaDodatkowaRow> lst = new List<IInformacjaDodatkowaRow>();
            d_xFSData0(dot, obiekt, null, lst);

            return lst;
        }

        /// <summary>
        /// Builds the print model in a fixed order. First come the header period and preparation
        /// date, and company data, introduction texts and extra positions when Item holds the micro
        /// general-information type. Then come the column captions, and then each present section
        /// with its title, rows and three column captions. Sections that are absent leave their
        /// Jest flags and data unset.
        /// </summary>
        public FinancialStatementData GetStatementData(JednostkaMikro obiekt) {
            //MAIN
            FinancialStatementData res = new FinancialStatementData();

            res.Typ = Labels.Mikro;

            //naglowek
            if (obiekt.Naglowek != null) {
                // This period also drives the column captions computed further down.
                res.OkresZestOd = obiekt.Naglowek.OkresOd;
                res.OkresZestDo = obiekt.Naglowek.OkresDo;
                res.DataSporzadzenia = obiekt.Naglowek.DataSporzadzenia;
            }

            string col1name, col2name, col3name1, col3name2, col4name;

            if (obiekt.Item is JednostkaMikroInformacjeOgolneJednostkaMikro) {
                JednostkaMikroInformacjeOgolneJednostkaMikro info = (JednostkaMikroInformacjeOgolneJednostkaMikro)obiekt.Item;
                if (info.P_1 != null) {
                    if (info.P_1.P_1A != null) {
                        res.FirmaNazwa = info.P_1.P_1A.NazwaFirmy;
                        if (info.P_1.P_1A.Siedziba != null) {
                            res.FirmaSiedzibaWoj = info.P_1.P_1A.Siedziba.Wojewodztwo;
                            res.FirmaSiedzibaPow = info.P_1.P_1A.Siedziba.Powiat;
                            res.FirmaSiedzibaGmi = info.P_1.P_1A.Siedziba.Gmina;
                            res.FirmaSiedzibaMiejsc = info.P_1.P_1A.Siedziba.Miejscowosc;
                        }

                        // Polish and foreign addresses are checked separately, so both flags can
                        // be set when both addresses are present.
                        if (info.P_1.P_1B != null) {
                            if (info.P_1.P_1B.Adres != null) {
                                res.JestAdresPL = true;

                                res.FirmaAdresPLWoj = info.P_1.P_1B.Adres.Wojewodztwo;
                                res.FirmaAdresPLPow = info.P_1.P_1B.Adres.Powiat;
                                res.FirmaAdresPLGmi = info.P_1.P_1B.Adres.Gmina;
                                res.FirmaAdresPLMiejsc = info.P_1.P_1B.Adres.Miejscowosc;
                                res.FirmaAdresPLUlica = info.P_1.P_1B.Adres.Ulica;
                                res.FirmaAdresPLNrDomu = info.P_1.P_1B.Adres.NrDomu;
                                res.FirmaAdresPLNrLokalu = info.P_1.P_1B.Adres.NrLokalu;
                                res.FirmaAdresPLKodPoczt = info.P_1.P_1B.Adres.KodPocztowy;
                                res.FirmaAdresPLPoczta = info.P_1.P_1B.Adres.Poczta;
                            }
                            if (info.P_1.P_1B.AdresPrzedsiebiorcyZagranicznego != null) {
                                res.JestAdresZagr = true;

                                // The foreign country code is turned into text with ToString.
                                res.FirmaAdresZagrKraj = info.P_1.P_1B.AdresPrzedsiebiorcyZagranicznego.KodKraju.ToString();
                                res.FirmaAdresZagrMiejsc = info.P_1.P_1B.AdresPrzedsiebiorcyZagranicznego.Miejscowosc;
                                res.FirmaAdresZagrUlica = info.P_1.P_1B.AdresPrzedsiebiorcyZagranicznego.Ulica;
                                res.FirmaAdresZagrNrDomu = info.P_1.P_1B.AdresPrzedsiebiorcyZagranicznego.NrDomu;
                                res.FirmaAdresZagrNrLokalu = info.P_1.P_1B.AdresPrzedsiebiorcyZagranicznego.NrLokalu;
                                res.FirmaAdresZagrKodPoczt = info.P_1.P_1B.AdresPrzedsiebiorcyZagranicznego.KodPocztowy;
                            }
                        }
                    }

                    List<string> dziProFirmi = new List<string>();
                    if (!string.IsNullOrEmpty(info.P_1.P_1C))
                        dziProFirmi.Add(Labels.SFJEDZMikroPrzeprDoNumeruNIP + info.P_1.P_1C);
                    if (!string.IsNullOrEmpty(info.P_1.P_1D))
                        dziProFirmi.Add(Labels.SFJEDZMikroPrzeprDoNumeruREGON + info.P_1.P_1D);
                }

                // wprOpisy gathers the period and loss statements as text, each line ended with
                // AppendLine.
                StringBuilder wprOpisy = new StringBuilder();
                if (info.P_2 == null) {
                    wprOpisy.Append(Labels.SFJEDZMikroPrzeprBrakOkresSp1).AppendLine();
                }
                else {
                    // The end of the period is either a DateTime or free text in Item; an Item
                    // that is not a DateTime is cast to string. Dates use the current culture's
                    // short date format.
                    wprOpisy.Append(Labels.SFJEDZMikroPrzeprOkresSpOd).Append(info.P_2.DataOd.ToShortDateString());
                    if (info.P_2.Item is DateTime) {
                        wprOpisy.Append(Labels.SFJEDZMikroPrzeprOkresSpDo).Append(((DateTime)info.P_2.Item).ToShortDateString()).AppendLine();
                    }
                    else {
                        wprOpisy.Append(Labels.SFJEDZMikroPrzeprOkresSpDoInnejDaty).Append((string)info.P_2.Item).AppendLine();
                    }
                }

                // A missing P_5, or a true P_5A, prints the no-loss line. The explanation lines
                // below appear only when P_5 exists and P_5B is false, and they add P_5C.
                if (info.P_5 == null || info.P_5.P_5A) {
                    wprOpisy.Append(Labels.SFJEDZMikroPrzeprBrakStraty).AppendLine();
                }
                else {
                    wprOpisy.Append(Labels.SFJEDZMikroPrzeprWystapilyStraty).AppendLine();
                }

                if (info.P_5 != null && !info.P_5.P_5B) {
                    wprOpisy.Append(Labels.SFJEDZMikroPrzeprObjasnienieStrat).AppendLine();

                    wprOpisy.Append(Labels.SFJEDZMikroPrzeprObjasnienieDalsze).Append(info.P_5.P_5C).AppendLine();
                }

                // wprInfo holds labelled static rows for P_4 and for each present P_6 part,
                // followed by the rows built from P_7.
                List<IPozycjaUzytkownikaRow> wprInfo = new List<IPozycjaUzytkownikaRow>();
                if (info.P_4 != null) {
                    PozycjaUzytkownikaStaticRow p4r = new PozycjaUzytkownikaStaticRow();
                    wprInfo.Add(p4r);
                    p4r.NazwaPozycji = Labels.Metoda;
                    p4r.Opis = info.P_4;
                }

                //skroty
                if (info.P_6 != null) {
                    // Each P_6 part is joined with an empty separator, so its pieces are simply
                    // concatenated.
                    if (info.P_6.P_6A != null) {
                        PozycjaUzytkownikaStaticRow p6Ar = new PozycjaUzytkownikaStaticRow();
                        wprInfo.Add(p6Ar);
                        p6Ar.NazwaPozycji = Labels.SFJEDZMikroNazwaPolaDaneWprow;
                        p6Ar.Opis = string.Join(string.Empty, info.P_6.P_6A);
                    }
                    if (info.P_6.P_6B != null) {
                        PozycjaUzytkownikaStaticRow p6Br = new PozycjaUzytkownikaStaticRow();
                        wprInfo.Add(p6Br);
                        p6Br.NazwaPozycji = Labels.SFJEDZMikroNazwaPolaDaneWpisZRej;
                        p6Br.Opis = string.Join(string.Empty, info.P_6.P_6B);
                    }
                    if (info.P_6.P_6C != null) {
                        PozycjaUzytkownikaStaticRow p6Cr = new PozycjaUzytkownikaStaticRow();
                        wprInfo.Add(p6Cr);
                        p6Cr.NazwaPozycji = Labels.SFJEDZMikroNazwaPolaDaneUzysZwol;
                        p6Cr.Opis = string.Join(string.Empty, info.P_6.P_6C);
                    }
                    if (info.P_6.P_6D != null) {
                        PozycjaUzytkownikaStaticRow p6Dr = new PozycjaUzytkownikaStaticRow();
                        wprInfo.Add(p6Dr);
                        p6Dr.NazwaPozycji = Labels.SFJEDZMikroNazwaPolaDaneDzien;
                        p6Dr.Opis = string.Join(string.Empty, info.P_6.P_6D);
                    }
                }

                // The text is stored before P_7 is handled; nothing later adds to it.
                res.WprOpisy = wprOpisy.ToString();

                //dodatkowe
                object[] pu = info.P_7;
                // P_7 rows come from the base helper and are appended after the static rows.
                List<IPozycjaUzytkownikaRow> wprInfo2 = GetObjectAsPozycjeUzytkownikaRows(pu);
                wprInfo.AddRange(wprInfo2);

                res.WprDodInfrormacje = wprInfo.ToArray();

            }

            // col3name2 is a fixed caption for the B1 column of every section. The other four
            // captions come from GetColumnCaptions, using the period copied from the header.
            col3name2 = Labels.SFJEDZMikroKolTytulPozosWart;

            GetColumnCaptions(res.OkresZestOd, res.OkresZestDo, out col1name, out col2name, out col3name1, out col4name);


            //BILANS
            if (obiekt.Item1 != null) {
                // The Jest flags mark which sections exist. The balance is passed whole, with no
                // unwrapping.
                res.JestBilans = true;

                res.BilansNazwa = Labels.PrintBilans;
                res.BilansDane = GetObjectAsBilansRows(obiekt.Item1).ToArray();
                res.BilansKolumnaA = col1name;
                res.BilansKolumnaB = col2name;
                res.BilansKolumnaB1 = col3name2;
            }

            if (obiekt.Item2 != null) {
                res.JestRZiS = true;

                // The title follows the RZiS mode. Both micro forms, and any mode matched by
                // neither test, take the final else label.
                DataVariant rzisMode = GetRZiSModeFromObject(obiekt, null);
                if (ModeRZiSInnaKalk.Equals(rzisMode)
                    || ModeRZiSMalaKalk.Equals(rzisMode))
                    res.RZiSNazwa = Labels.PrintWynZFinDzialDzial;
                else if (ModeRZiSInnaPor.Equals(rzisMode)
                    || ModeRZiSMalaPor.Equals(rzisMode))
                    res.RZiSNazwa = Labels.PrintWynZFinDzialRodKalk;
                else
                    res.RZiSNazwa = Labels.PrintWynZFinDzialPor;

                // Uses the same unwrapping and quick-link choice as GetRZiSRows, so a micro
                // statement is passed whole with no prefix.
                object o3 = null;
                string quickLinkPrefix = null;
                if (obiekt.Item2 is RZiSJednostkaMala) {
                    o3 = ((RZiSJednostkaMala)obiekt.Item2).Item;
                    if (o3 is RZiSJednostkaMalaRZiSKalk)
                        quickLinkPrefix = Linki.RZiSJedMalaKalk;
                    else if (o3 is RZiSJednostkaMalaRZiSPor)
                        quickLinkPrefix = Linki.RZiSJedMalaPor;
                }
                if (obiekt.Item2 is RZiSJednostkaInna) {
                    o3 = ((RZiSJednostkaInna)obiekt.Item2).Item;
                    if (o3 is RZiSJednostkaInnaRZiSKalk)
                        quickLinkPrefix = Linki.RZiSJedMalaKalk;
                    else if (o3 is RZiSJednostkaInnaRZiSPor)
                        quickLinkPrefix = Linki.RZiSJedMalaPor;
                }
                if (o3 == null)
                    o3 = obiekt.Item2;

                if (o3 != null)
                    res.RZiSDane = GetObjectAsBilansRows(o3, quickLinkPrefix).ToArray();
                // Profit and loss, changes in equity and cash flow share the col3name1 and
                // col4name captions, while the balance uses col1name and col2name.
                res.RZiSKolumnaA = col3name1;
                res.RZiSKolumnaB = col4name;
                res.RZiSKolumnaB1 = col3name2;
            }

            if (obiekt.ZestZmianWKapitaleJednostkaInna != null) {
                res.JestZestZmian = true;

                res.ZestZmianNazwa = Labels.SFJEDZMikroZestZmianWKapital;
                res.ZestZmianDane = GetObjectAsBilansRows(obiekt.ZestZmianWKapitaleJednostkaInna).ToArray();
                res.ZestZmianKolumnaA = col3name1;
                res.ZestZmianKolumnaB = col4name;
                res.ZestZmianKolumnaB1 = col3name2;
            }

            // As in GetRachPrzepRows, a section without an Item is skipped entirely.
            if (obiekt.RachPrzeplywowJednostkaInna != null && obiekt.RachPrzeplywowJednostkaInna.Item != null) {
                res.JestRachPrzep = true;

                DataVariant rachPrzeplMode = GetRachPrzepModeFromObject(obiekt, null);
                if (ModePrzepPosr.Equals(rachPrzeplMode))
                    res.RachPrzepNazwa = Labels.SFJEDZMikroRachPrzeplJednInnaMetodaPosr;
                else if (ModePrzepBezp.Equals(rachPrzeplMode))
                    res.RachPrzepNazwa = Labels.SFJEDZMikroRachPrzeplJednInnaMetodaBezp;
                else
                    res.RachPrzepNazwa = Labels.SFJEDZMikroRachPrzeplJednInnaB4;
                res.RachPrzepDane = GetObjectPropertyAsBilansRows(obiekt.RachPrzeplywowJednostkaInna, Linki.Przeplywy).ToArray();
                res.RachPrzepKolumnaA = col3name1;
                res.RachPrzepKolumnaB = col4name;
                res.RachPrzepKolumnaB1 = col3name2;
            }

            // The supplementary explanations and the tax note are read separately, and either can
            // be present without the other. Reading the tax note fills its missing fields in
            // obiekt.
            if (obiekt.Item3 is JednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro) {
                JednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro dod = (JednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro)obiekt.Item3;

                if (dod.InformacjeUzupelniajaceDoBilansu != null) {
                    res.InformacjaDodatkowa = GetObjectAsInformacjaDodatkowaObjasnieniaRows(dod.InformacjeUzupelniajaceDoBilansu).ToArray();
                }

                if (dod.InformacjaDodatkowaDotyczacaPodatkuDochodowego != null) {
                    res.JestInformacjaDodatkowaOPodatku = true;
                    res.InformacjaDodatkowaOPodatku = GetInformacjaDodatkowaAsRows(dod.InformacjaDodatkowaDotyczacaPodatkuDochodowego).ToArray();
                }
            }

            return res;
        }

        /// <summary>
        /// Walks the tax note in fixed order from P_ID_1 to P_ID_11. It first replaces every null
        /// field with an empty object, which changes the caller's object, so every position gets a
        /// row even when nothing was entered. Each row's description comes from the schema by its
        /// field name.
        /// </summary>
        private void d_xFSData0(XmlSchemaDocumentation dot, TInformacjaDodatkowaDotyczacaPodatkuDochodowego obj, IInformacjaDodatkowaRow lastDescObj, List<IInformacjaDodatkowaRow> lst) {
            obj.P_ID_1 = obj.P_ID_1 ?? new TKwotaOkres();
            obj.P_ID_2 = obj.P_ID_2 ?? new TPozycjaInformacjiDodatkowej();
            obj.P_ID_3 = obj.P_ID_3 ?? new TPozycjaInformacjiDodatkowej();
            obj.P_ID_4 = obj.P_ID_4 ?? new TPozycjaInformacjiDodatkowej();
            obj.P_ID_5 = obj.P_ID_5 ?? new TPozycjaInformacjiDodatkowej();
            obj.P_ID_6 = obj.P_ID_6 ?? new TPozycjaInformacjiDodatkowej();
            obj.P_ID_7 = obj.P_ID_7 ?? new TPozycjaInformacjiDodatkowej();
            obj.P_ID_8 = obj.P_ID_8 ?? new TPozycjaInformacjiDodatkowej2();
            obj.P_ID_9 = obj.P_ID_9 ?? new TPozycjaInformacjiDodatkowej();
            obj.P_ID_10 = obj.P_ID_10 ?? new TKwotaOkres();
            obj.P_ID_11 = obj.P_ID_11 ?? new TKwotaOkres();

            // P_ID_1, P_ID_10 and P_ID_11 are amount rows and get no detail rows beneath them.
            IInformacjaDodatkowaRow objRow = new InformacjaDodatkowaKwotaRow(obj.P_ID_1, "P_ID_1");
            objRow.Description = dot.GetElementDescriptionFromXmlSchema(objRow.Name);
            // The lookup must return a non-null string, because EndsWith is called on it directly.
            // The two trims run in this order, so "Total, : " loses ": " and then ", ", leaving
            // "Total".
            if (objRow.Description.EndsWith(": "))
                objRow.Description = objRow.Description.Substring(0, objRow.Description.Length - 2);
            if (objRow.Description.EndsWith(", "))
                objRow.Description = objRow.Description.Substring(0, objRow.Description.Length - 2);
            lst.Add(objRow);
            objRow = new InformacjaDodatkowaPozycjaRow(obj.P_ID_2, "P_ID_2");
            objRow.Description = dot.GetElementDescriptionFromXmlSchema(objRow.Name);
            if (objRow.Description.EndsWith(": "))
                objRow.Description = objRow.Description.Substring(0, objRow.Description.Length - 2);
            if (objRow.Description.EndsWith(", "))
                objRow.Description = objRow.Description.Substring(0, objRow.Description.Length - 2);
            lst.Add(objRow);
            // The position's own row is passed as the parent, so its user entries appear under it.
            d_xFSData1(obj.P_ID_2, objRow, lst);
            objRow = new InformacjaDodatkowaPozycjaRow(obj.P_ID_3, "P_ID_3");
            objRow.Description = dot.GetElementDescriptionFromXmlSchema(objRow.Name);
            if (objRow.Description.EndsWith(": "))
                objRow.Description = objRow.Description.Substring(0, objRow.Description.Length - 2);
            if (objRow.Description.EndsWith(", "))
                objRow.Description = objRow.Description.Substring(0, objRow.Description.Length - 2);
            lst.Add(objRow);
            d_xFSData1(obj.P_ID_3, objRow, lst);
            objRow = new InformacjaDodatkowaPozycjaRow(obj.P_ID_4, "P_ID_4");
            objRow.Description = dot.GetElementDescriptionFromXmlSchema(objRow.Name);
            if (objRow.Description.EndsWith(": "))
                objRow.Description = objRow.Description.Substring(0, objRow.Description.Length - 2);
            if (objRow.Description.EndsWith(", "))
                objRow.Description = objRow.Description.Substring(0, objRow.Description.Length - 2);
            lst.Add(objRow);
            d_xFSData1(obj.P_ID_4, objRow, lst);
            objRow = new InformacjaDodatkowaPozycjaRow(obj.P_ID_5, "P_ID_5");
            objRow.Description = dot.GetElementDescriptionFromXmlSchema(objRow.Name);
            if (objRow.Description.EndsWith(": "))
                objRow.Description = objRow.Description.Substring(0, objRow.Description.Length - 2);
            if (objRow.Description.EndsWith(", "))
                objRow.Description = objRow.Description.Substring(0, objRow.Description.Length - 2);
            lst.Add(objRow);
            d_xFSData1(obj.P_ID_5, objRow, lst);
            objRow = new InformacjaDodatkowaPozycjaRow(obj.P_ID_6, "P_ID_6");
            objRow.Description = dot.GetElementDescriptionFromXmlSchema(objRow.Name);
            if (objRow.Description.EndsWith(": "))
                objRow.Description = objRow.Description.Substring(0, objRow.Description.Length - 2);
            if (objRow.Description.EndsWith(", "))
                objRow.Description = objRow.Description.Substring(0, objRow.Description.Length - 2);
            lst.Add(objRow);
            d_xFSData1(obj.P_ID_6, objRow, lst);
            objRow = new InformacjaDodatkowaPozycjaRow(obj.P_ID_7, "P_ID_7");
            objRow.Description = dot.GetElementDescriptionFromXmlSchema(objRow.Name);
            if (objRow.Description.EndsWith(": "))
                objRow.Description = objRow.Description.Substring(0, objRow.Description.Length - 2);
            if (objRow.Description.EndsWith(", "))
                objRow.Description = objRow.Description.Substring(0, objRow.Description.Length - 2);
            lst.Add(objRow);
            d_xFSData1(obj.P_ID_7, objRow, lst);
            // P_ID_8 uses the second item type and row class, and its children go through
            // d_xFSData2.
            objRow = new InformacjaDodatkowaPozycja2Row(obj.P_ID_8, "P_ID_8");
            objRow.Description = dot.GetElementDescriptionFromXmlSchema(objRow.Name);
            if (objRow.Description.EndsWith(": "))
                objRow.Description = objRow.Description.Substring(0, objRow.Description.Length - 2);
            if (objRow.Description.EndsWith(", "))
                objRow.Description = objRow.Description.Substring(0, objRow.Description.Length - 2);
            lst.Add(objRow);
            d_xFSData2(obj.P_ID_8, objRow, lst);
            objRow = new InformacjaDodatkowaPozycjaRow(obj.P_ID_9, "P_ID_9");
            objRow.Description = dot.GetElementDescriptionFromXmlSchema(objRow.Name);
            if (objRow.Description.EndsWith(": "))
                objRow.Description = objRow.Description.Substring(0, objRow.Description.Length - 2);
            if (objRow.Description.EndsWith(", "))
                objRow.Description = objRow.Description.Substring(0, objRow.Description.Length - 2);
            lst.Add(objRow);
            d_xFSData1(obj.P_ID_9, objRow, lst);
            objRow = new InformacjaDodatkowaKwotaRow(obj.P_ID_10, "P_ID_10");
            objRow.Description = dot.GetElementDescriptionFromXmlSchema(objRow.Name);
            if (objRow.Description.EndsWith(": "))
                objRow.Description = objRow.Description.Substring(0, objRow.Description.Length - 2);
            if (objRow.Description.EndsWith(", "))
                objRow.Description = objRow.Description.Substring(0, objRow.Description.Length - 2);
            lst.Add(objRow);
            objRow = new InformacjaDodatkowaKwotaRow(obj.P_ID_11, "P_ID_11");
            objRow.Description = dot.GetElementDescriptionFromXmlSchema(objRow.Name);
            if (objRow.Description.EndsWith(": "))
                objRow.Description = objRow.Description.Substring(0, objRow.Description.Length - 2);
            if (objRow.Description.EndsWith(", "))
                objRow.Description = objRow.Description.Substring(0, objRow.Description.Length - 2);
            lst.Add(objRow);
        }

        /// <summary>
        /// User entries are output first, depth-first, all under the same position row; the
        /// Pozostale entry, if set, comes after them. For example, entries A (with child A1) and B
        /// plus Pozostale give rows A, A1, B, then the other row.
        /// </summary>
        private void d_xFSData1(TPozycjaInformacjiDodatkowej obj, IInformacjaDodatkowaRow lastDescObj, List<IInformacjaDodatkowaRow> lst) {

            if (obj.PozycjaUzytkownika != null) {
                foreach (TPozycjaUzytkownikaInformacjiDodatkowej item in obj.PozycjaUzytkownika) {
                    d_xFSData1(item, lastDescObj, lst);
                }
            }
            if (obj.Pozostale != null) {
                lst.Add(lastDescObj.AddDetailsOther(obj.Pozostale));
            }
        }

        /// <summary>
        /// The same walk for the amount-period item type, but with no Pozostale step.
        /// </summary>
        private void d_xFSData2(TPozycjaInformacjiDodatkowej2 obj, IInformacjaDodatkowaRow lastDescObj, List<IInformacjaDodatkowaRow> lst) {

            if (obj.PozycjaUzytkownika != null) {
                foreach (TKwotaOkresUzytkownikaInformacjiDodatkowej item in obj.PozycjaUzytkownika) {
                    d_xFSData2(item, lastDescObj, lst);
                }
            }
        }


        /// <summary>
        /// Adds this entry's row under lastDescObj, then recurses with that new row as the parent,
        /// so nesting in Podpozycja becomes nesting in the rows. A null or empty Podpozycja ends
        /// the branch.
        /// </summary>
        private void d_xFSData1(TPozycjaUzytkownikaInformacjiDodatkowej obj, IInformacjaDodatkowaRow lastDescObj, List<IInformacjaDodatkowaRow> lst) {
            IInformacjaDodatkowaRow addedDescRow = lastDescObj.AddDetailsUser(obj);
            lst.Add(addedDescRow);

            if (obj.Podpozycja != null && obj.Podpozycja.Length > 0) {
                foreach (TPozycjaUzytkownikaInformacjiDodatkowej item in obj.Podpozycja) {
                    d_xFSData1(item, addedDescRow, lst);
                }
            }
        }

        /// <summary>
        /// The same pre-order walk as the other user-entry overload, for amount-period entries.
        /// </summary>
        private void d_xFSData2(TKwotaOkresUzytkownikaInformacjiDodatkowej obj, IInformacjaDodatkowaRow lastDescObj, List<IInformacjaDodatkowaRow> lst) {
            IInformacjaDodatkowaRow addedDescRow = lastDescObj.AddDetailsUser(obj);
            lst.Add(addedDescRow);

            if (obj.Podpozycja != null && obj.Podpozycja.Length > 0) {
                foreach (TKwotaOkresUzytkownikaInformacjiDodatkowej item in obj.Podpozycja) {
                    d_xFSData2(item, addedDescRow, lst);
                }
            }
        }
        #endregion
    }
}
