/*
 * Maps a JednostkaMikro financial statement object onto the generic form service for five
 * sections: balance sheet, profit and loss, changes in equity, cash flow and income tax
 * information. For each section one method lists the variants a user can choose, a getter reads
 * the current variant from the runtime type of the section's child object, and a setter replaces
 * that child with a fresh, empty object of the chosen type. Each setter first calls the matching
 * getter and returns early when nothing would change. The row getters and GetStatementData then
 * turn the section objects into display rows, using base-class helpers that rely on the protected
 * type hooks near the end of the class. GetStatementData gathers the header, company data, intro
 * text and all present sections into one FinancialStatementData object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using System.Xml.Serialization;
using System.Xml.Schema;

using Calrivio.Forms.SFIN_JEDMIKRO_ZL_1;
using Calrivio.Forms.SFIN_JEDMIKRO_ZL_1.FormServiceTypes;

namespace Calrivio.Forms.SFIN_JEDMIKRO_ZL_1 {
    /// <summary>
    /// Klasa do wykonywania różnych operacji na danych umieszczonych w obiektach tej formy.
    /// </summary>
    public class FormService2 : FormServiceBase {

        ///<summary>Tryb specjalny oznaczający brak danych.</summary>
        public readonly DataVariant ModeBrak = new DataVariant(null, "brak", true);

        ///<summary>Tryb dla Bilansu micro.</summary>
        public readonly DataVariant ModeBilansMikro = new DataVariant(@"JednostkaMikro.Item", "wariant micro");

        ///<summary>Tryb dla Bilansu mała.</summary>
        public readonly DataVariant ModeBilansMala = new DataVariant(@"JednostkaMikro.Item", "wariant mała");

        ///<summary>Tryb dla Bilansu inna.</summary>
        public readonly DataVariant ModeBilansInna = new DataVariant(@"JednostkaMikro.Item", "wariant inna");


        ///<summary>Tryb dla RZiS typu wielostopniowy.</summary>   
        public readonly DataVariant ModeRZiSMikroG = new DataVariant(@"JednostkaMikro.Item1.Item", "wariant RZiS micro typu G");
        ///<summary>Tryb dla RZiS typu pionowy.</summary>          
        public readonly DataVariant ModeRZiSMikroF = new DataVariant(@"JednostkaMikro.Item1.Item", "wariant RZiS micro typu F");

        ///<summary>Tryb dla RZiS typu kalkulacyjny.</summary>   
        public readonly DataVariant ModeRZiSMalaKalk = new DataVariant(@"JednostkaMikro.Item1.Item", "wariant RZiS mała typu kalkulacyjny");
        ///<summary>Tryb dla RZiS typu porównawczy.</summary>          
        public readonly DataVariant ModeRZiSMalaPor = new DataVariant(@"JednostkaMikro.Item1.Item", "wariant RZiS mała typu porównawczy");

        ///<summary>Tryb dla RZiS typu kalkulacyjny.</summary>   
        public readonly DataVariant ModeRZiSInnaKalk = new DataVariant(@"JednostkaMikro.Item1.Item", "wariant RZiS inna typu kalkulacyjny");
        ///<summary>Tryb dla RZiS typu porównawczy.</summary>          
        public readonly DataVariant ModeRZiSInnaPor = new DataVariant(@"JednostkaMikro.Item1.Item", "wariant RZiS inna typu porównawczy");


        ///<summary>Tryb typu obecność Zestawienia zmian w kapitale własnym.</summary>
        public readonly DataVariant ModeZestZmian = new DataVariant(@"JednostkaMikro.ZestZmianWKapitaleJednostkaInna", "Zestawienie zmian w kapitale");


        ///<summary>Tryb dla Rachunku przepływów pieniężnych typu pośredni.</summary>   
        public readonly DataVariant ModePrzepPosr = new DataVariant(@"JednostkaMikro.RachPrzeplywowJednostkaInna.Item", "wariant rach przep typu Pośredni");
        ///<summary>Tryb dla Rachunku przepływów pieniężnych typu bezpośredni.</summary>          
        public readonly DataVariant ModePrzepBezp = new DataVariant(@"JednostkaMikro.RachPrzeplywowJednostkaInna.Item", "wariant rach przep typu Bezpośredni");
        
        ///<summary>Tryb typu obecność Informację dodatkową dotyczącą podatku dochodowego.</summary>
        public readonly DataVariant ModeInformacjaOPodatku = new DataVariant(@"JednostkaMikro.Item3.JednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro.InformacjaDodatkowaDotyczacaPodatkuDochodowego", "pozycja obecna ma zastosowanie");


        ///<summary>Konstruktor.</summary>
        public FormService2(IFinancialStatementFormType formType) : base(formType) {
        }


        /// <summary>
        /// The balance list has no ModeBrak entry, unlike the three optional sections below, so
        /// only the three unit-size variants are offered. All three share the same first
        /// constructor argument and differ only in their label.
        /// </summary>
        public override DataVariant[] GetBilansDataModes() {
            return new DataVariant[] { ModeBilansMikro, ModeBilansMala, ModeBilansInna };
        }

        /// <summary>
        /// Six variants, two for each unit size. Within a pair, only the type of the inner object
        /// read by GetRZiSModeFromObject tells the two apart.
        /// </summary>
        public override DataVariant[] GetRZiSDataModes() {
            return new DataVariant[] { ModeRZiSMikroG, ModeRZiSMikroF, ModeRZiSMalaKalk, ModeRZiSMalaPor, ModeRZiSInnaKalk, ModeRZiSInnaPor };
        }

        /// <summary>
        /// ModeBrak comes first in each optional section's list. The setters for these sections
        /// pass ModeBrak as the fallback when they read the current mode, so ModeBrak is what an
        /// object without the section reports to them.
        /// </summary>
        public override DataVariant[] GetZestZmianDataModes() {
            return new DataVariant[] { ModeBrak, ModeZestZmian };
        }

        /// <summary>
        /// The cash flow section offers "none" plus its two method variants.
        /// </summary>
        public override DataVariant[] GetRachPrzepDataModes() {
            return new DataVariant[] { ModeBrak, ModePrzepPosr, ModePrzepBezp };
        }

        /// <summary>
        /// The tax information section is either absent or present, with no further variants.
        /// </summary>
        public override DataVariant[] GetInformacaOPodatkuDataModes() {
            return new DataVariant[] { ModeBrak, ModeInformacjaOPodatku };
        }


        /// <summary>
        /// The mode comes from the runtime type of Item1. A null Item1, or one of any other type,
        /// gives modeIfNull. For example, an Item1 holding a BilansJednostkaMala yields
        /// ModeBilansMala. The getters hand back this instance's own fields, so a mode read here
        /// can be passed straight back to SetBilansModeInObject.
        /// </summary>
        public override DataVariant GetBilansModeFromObject(object dataObject, DataVariant modeIfNull) {
            // This cast throws InvalidCastException for any other type. A null dataObject fails
            // with NullReferenceException on the first member read. The same holds for every
            // method below that starts this way.
            JednostkaMikro statementObject = (JednostkaMikro)dataObject;
            DataVariant result;

            if(statementObject.Item1 is BilansJednostkaMikro)
                result = this.ModeBilansMikro;
            else if(statementObject.Item1 is BilansJednostkaMala)
                result = this.ModeBilansMala;
            else if(statementObject.Item1 is BilansJednostkaInna)
                result = this.ModeBilansInna;
            else
                result = modeIfNull;

            return result;
        }


        /// <summary>
        /// Two levels are read. The type of Item2 picks the unit size, and the type of its inner
        /// Item picks the layout. Anything that is not the first layout of a size counts as the
        /// second, even a null inner Item. So a RZiSJednostkaMikro whose Item is a
        /// TPozycjaSprawozdania, or is null, gives ModeRZiSMikroF.
        /// </summary>
        public override DataVariant GetRZiSModeFromObject(object dataObject, DataVariant modeIfNull) {
            JednostkaMikro statementObject = (JednostkaMikro)dataObject;
            DataVariant result;

            if(statementObject.Item2 is RZiSJednostkaMikro)
                if(((RZiSJednostkaMikro)statementObject.Item2).Item is RZiSJednostkaMikroG)
                    result = this.ModeRZiSMikroG;
                else
                    result = this.ModeRZiSMikroF;

            else if(statementObject.Item2 is RZiSJednostkaMala)
                if(((RZiSJednostkaMala)statementObject.Item2).Item is RZiSJednostkaMalaRZiSKalk)
                    result = this.ModeRZiSMalaKalk;
                else
                    result = this.ModeRZiSMalaPor;

            else if(statementObject.Item2 is RZiSJednostkaInna)
                if(((RZiSJednostkaInna)statementObject.Item2).Item is RZiSJednostkaInnaRZiSKalk)
                    result = this.ModeRZiSInnaKalk;
                else
                    result = this.ModeRZiSInnaPor;
            else
                result = modeIfNull;

            return result;
        }


        /// <summary>
        /// Presence alone decides the mode: any non-null equity statement gives ModeZestZmian,
        /// whatever its content.
        /// </summary>
        public override DataVariant GetZestZmianWKapModeFromObject(object dataObject, DataVariant modeIfNull) {
            JednostkaMikro statementObject = (JednostkaMikro)dataObject;
            DataVariant result;

            if(statementObject.ZestZmianWKapitaleJednostkaInna != null)
                result = this.ModeZestZmian;
            else
                result = modeIfNull;

            return result;
        }


        /// <summary>
        /// Only a missing wrapper gives modeIfNull. A present wrapper whose Item is not the
        /// indirect type is reported as ModePrzepBezp, and that includes a null Item.
        /// </summary>
        public override DataVariant GetRachPrzepModeFromObject(object dataObject, DataVariant modeIfNull) {
            JednostkaMikro statementObject = (JednostkaMikro)dataObject;
            DataVariant result;

            if(statementObject.RachPrzeplywowJednostkaInna != null)
                if(statementObject.RachPrzeplywowJednostkaInna.Item is RachPrzeplywowJednostkaInnaPrzeplywyPosr)
                    result = this.ModePrzepPosr;
                else
                    result = this.ModePrzepBezp;
            else
                result = modeIfNull;

            return result;
        }


        /// <summary>
        /// This getter only reads Item3 and changes nothing. GetInformacjaDodatkowaAsRows, by
        /// contrast, fills in missing parts of the tax object it lists.
        /// </summary>
        public override DataVariant GetInformacjaOPodatkuModeFromObject(object dataObject, DataVariant modeIfNull) {
            JednostkaMikro statementObject = (JednostkaMikro)dataObject;
            DataVariant result;

            // The tax information mode is reported only when Item3 has the micro type and its
            // tax part is set. Every other case gives modeIfNull.
            if(statementObject.Item3 != null)
                if(statementObject.Item3 is JednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro) {
                    if(((JednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro)statementObject.Item3).InformacjaDodatkowaDotyczacaPodatkuDochodowego != null)
                        result = this.ModeInformacjaOPodatku;
                    else
                        result = modeIfNull;
                }
                else
                    result = modeIfNull;
            else
                result = modeIfNull;

            return result;
        }


        /// <summary>
        /// The current mode is read with null as the fallback. An object with no recognised balance
        /// therefore reports null, and a null mode passed in matches it and returns early.
        /// </summary>
        public override void SetBilansModeInObject(object dataObject, DataVariant mode) {
            JednostkaMikro statementObject = (JednostkaMikro)dataObject;
            if(this.GetBilansModeFromObject(dataObject, null) == mode)
                return;

            // A null mode, or any mode reporting IsEmpty, clears the whole balance.
            if(mode == null || mode.IsEmpty) {
                statementObject.Item1 = null;
                return;
            }

            // Each variant replaces Item1 with a new empty object, so rows entered under the
            // previous variant are dropped, not converted. A mode that matches none of the three
            // balance fields leaves the object unchanged.
            if(mode == this.ModeBilansMikro) {
                statementObject.Item1 = new BilansJednostkaMikro();
                return;
            }
            if(mode == this.ModeBilansMala) {
                statementObject.Item1 = new BilansJednostkaMala();
                return;
            }
            if(mode == this.ModeBilansInna) {
                statementObject.Item1 = new BilansJednostkaInna();
                return;
            }
        }


        public override void SetRZiSModeInObject(object dataObject, DataVariant mode) {
            JednostkaMikro statementObject = (JednostkaMikro)dataObject;
            // The current mode is kept in a local because the switch between the two micro layouts
            // below depends on it.
            DataVariant currentMode = this.GetRZiSModeFromObject(dataObject, null);
            if(currentMode == mode)
                return;

            // Item2 is cleared here without returning. The branches below compare only against the
            // six variant fields, so a null mode ends the method with Item2 left null.
            if(mode == null || mode.IsEmpty) {
                statementObject.Item2 = null;
            }

            // Switching between the two micro layouts keeps the existing RZiSJednostkaMikro
            // wrapper and swaps only its inner Item. Every other change builds a whole new wrapper
            // further down.
            if((mode == this.ModeRZiSMikroG && currentMode == this.ModeRZiSMikroF)
                || (mode == this.ModeRZiSMikroF && currentMode == this.ModeRZiSMikroG)) {
                // The cast holds because currentMode can only be a micro mode when Item2 is a
                // RZiSJednostkaMikro.
                RZiSJednostkaMikro sO = (RZiSJednostkaMikro)statementObject.Item2;
                if(mode == this.ModeRZiSMikroG)
                    sO.Item = new RZiSJednostkaMikroG();
                else
                    sO.Item = new TPozycjaSprawozdania();
                return;
            }

            // From here the whole Item2 is rebuilt. For example, going from ModeRZiSMalaKalk to
            // ModeRZiSMikroG replaces the RZiSJednostkaMala with a new micro wrapper holding an
            // empty RZiSJednostkaMikroG, and the old rows are dropped.
            if(mode == this.ModeRZiSMikroG) {
                statementObject.Item2 = new RZiSJednostkaMikro { Item = new RZiSJednostkaMikroG() };
                return;
            }
            if(mode == this.ModeRZiSMikroF) {
                // The F layout is held as an inner TPozycjaSprawozdania. GetRZiSModeFromObject
                // reports it as F because it is not the G type.
                statementObject.Item2 = new RZiSJednostkaMikro { Item = new TPozycjaSprawozdania() };
                return;
            }

            if(mode == this.ModeRZiSMalaKalk) {
                statementObject.Item2 = new RZiSJednostkaMala { Item = new RZiSJednostkaMalaRZiSKalk() };
                return;
            }
            if(mode == this.ModeRZiSMalaPor) {
                statementObject.Item2 = new RZiSJednostkaMala { Item = new RZiSJednostkaMalaRZiSPor() };
                return;
            }

            if(mode == this.ModeRZiSInnaKalk) {
                statementObject.Item2 = new RZiSJednostkaInna { Item = new RZiSJednostkaInnaRZiSKalk() };
                return;
            }
            if(mode == this.ModeRZiSInnaPor) {
                statementObject.Item2 = new RZiSJednostkaInna { Item = new RZiSJednostkaInnaRZiSPor() };
                return;
            }
        }


        public override void SetZestZmianModeInObject(object dataObject, DataVariant mode) {
            JednostkaMikro statementObject = (JednostkaMikro)dataObject;
            // ModeBrak is the fallback, so asking for ModeBrak on an object without the statement
            // matches and returns at once.
            if(this.GetZestZmianWKapModeFromObject(dataObject, this.ModeBrak) == mode)
                return;

            if(mode == null || mode.IsEmpty) {
                statementObject.ZestZmianWKapitaleJednostkaInna = null;
                return;
            }

            // Any non-empty mode that got past the early return creates a new, empty statement,
            // since ModeZestZmian is the only variant this section has.
            statementObject.ZestZmianWKapitaleJednostkaInna = new ZestZmianWKapitaleJednostkaInna();
        }


        public override void SetRachPrzepModeInObject(object dataObject, DataVariant mode) {
            JednostkaMikro statementObject = (JednostkaMikro)dataObject;
            // As for the equity statement, ModeBrak is the fallback, so "none" on an object
            // without a cash flow changes nothing.
            if(this.GetRachPrzepModeFromObject(dataObject, this.ModeBrak) == mode)
                return;

            if(mode == null || mode.IsEmpty) {
                statementObject.RachPrzeplywowJednostkaInna = null;
                return;
            }

            // Only the indirect variant is tested by name. Every other non-empty mode falls
            // through to the direct variant. Each change builds a new wrapper, so earlier cash
            // flow rows are not carried over.
            if(mode == this.ModePrzepPosr) {
                statementObject.RachPrzeplywowJednostkaInna = new RachPrzeplywowJednostkaInna() { Item = new RachPrzeplywowJednostkaInnaPrzeplywyPosr() };
                return;
            }

            statementObject.RachPrzeplywowJednostkaInna = new RachPrzeplywowJednostkaInna() { Item = new RachPrzeplywowJednostkaInnaPrzeplywyBezp() };
        }


        public override void SetInformacjaOPodatkuModeInObject(object dataObject, DataVariant mode) {
            JednostkaMikro statementObject = (JednostkaMikro)dataObject;
            // The current mode is read with ModeBrak as the fallback, the same as for the other
            // optional sections.
            if(this.GetInformacjaOPodatkuModeFromObject(dataObject, this.ModeBrak) == mode)
                return;

            // For a micro-type Item3, an empty mode removes only the tax part and keeps the rest
            // of the supplementary information in Item3.
            if(mode == null || mode.IsEmpty) {
                if(statementObject.Item3 is JednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro)
                    ((JednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro)statementObject.Item3).InformacjaDodatkowaDotyczacaPodatkuDochodowego = null;
                else
                    statementObject.Item3 = new JednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro();
                return;
            }

            // When Item3 already has the micro type, its other content is kept. Only the tax
            // information is replaced, with a new empty object.
            if(!(statementObject.Item3 is JednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro))
                statementObject.Item3 = new JednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro();
            // A new, empty tax object is attached here. Its eleven parts are filled with empty
            // objects only later, when GetInformacjaDodatkowaAsRows lists it.
            TInformacjaDodatkowaDotyczacaPodatkuDochodowego insert_value = new TInformacjaDodatkowaDotyczacaPodatkuDochodowego();
            ((JednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro)statementObject.Item3).InformacjaDodatkowaDotyczacaPodatkuDochodowego = insert_value;
        }


        /// <summary>
        /// Each row getter returns null, not an empty array, when its section is missing, so
        /// callers must test for null.
        /// </summary>
        public override IBilansRow[] GetBilansRows(object dataObject) {
            JednostkaMikro statementObject = (JednostkaMikro)dataObject;
            if(statementObject.Item1 != null)
                return this.GetObjectAsBilansRows(statementObject.Item1).ToArray();
            return null;
        }

        public override IBilansRow[] GetRZiSRows(object dataObject) {
            JednostkaMikro statementObject = (JednostkaMikro)dataObject;

            // For the small and other unit sizes the rows sit one level down, in the wrapper's
            // Item, and the inner type picks a name prefix for the rows. The micro size has no
            // such step.
            if(statementObject.Item2 != null) {
                object contentObject = null;
                string namePref = null;
                if(statementObject.Item2 is RZiSJednostkaMala) {
                    contentObject = ((RZiSJednostkaMala)statementObject.Item2).Item;
                    if(contentObject is RZiSJednostkaMalaRZiSKalk)
                        namePref = Linki.RZiSJedMalaKalk;
                    else if(contentObject is RZiSJednostkaMalaRZiSPor)
                        namePref = Linki.RZiSJedMalaPor;
                }

                if(statementObject.Item2 is RZiSJednostkaInna) {
                    contentObject = ((RZiSJednostkaInna)statementObject.Item2).Item;
                    if(contentObject is RZiSJednostkaInnaRZiSKalk)
                        namePref = Linki.RZiSJedMalaKalk;
                    else if(contentObject is RZiSJednostkaInnaRZiSPor)
                        namePref = Linki.RZiSJedMalaPor;
                }

                // This fallback lists the wrapper itself with a null prefix. It applies to the
                // micro size, and to a small or other wrapper whose Item is null.
                if(contentObject == null)
                    contentObject = statementObject.Item2;

                if(contentObject != null)
                    return this.GetObjectAsBilansRows(contentObject, namePref).ToArray();
            }
            return null;
        }

        /// <summary>
        /// Rows come from the whole equity statement object, with no prefix.
        /// </summary>
        public override IBilansRow[] GetZestZmianRows(object dataObject) {
            JednostkaMikro statementObject = (JednostkaMikro)dataObject;
            if(statementObject.ZestZmianWKapitaleJednostkaInna != null)
                return this.GetObjectAsBilansRows(statementObject.ZestZmianWKapitaleJednostkaInna).ToArray();
            return null;
        }

        public override IBilansRow[] GetRachPrzepRows(object dataObject) {
            JednostkaMikro statementObject = (JednostkaMikro)dataObject;
            // Rows come only when the cash flow has an inner Item. They are read from the
            // wrapper's Item property.
            if(statementObject.RachPrzeplywowJednostkaInna != null && statementObject.RachPrzeplywowJednostkaInna.Item != null)
                return this.GetObjectPropertyAsBilansRows(statementObject.RachPrzeplywowJednostkaInna, "Item").ToArray();
            return null;
        }

        public override IInformacjaDodatkowaRow[] GetInformacjaOPodatkuRows(object dataObject) {
            JednostkaMikro statementObject = (JednostkaMikro)dataObject;
            // Rows are produced only for a micro-type Item3 that has a tax part. Listing them goes
            // through the public GetInformacjaDodatkowaAsRows, which also fills missing parts of
            // that tax object.
            if(statementObject.Item3 is JednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro) {
                JednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro insert_obj = (JednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro)statementObject.Item3;
                if(insert_obj.InformacjaDodatkowaDotyczacaPodatkuDochodowego != null)
                    return this.GetInformacjaDodatkowaAsRows(insert_obj.InformacjaDodatkowaDotyczacaPodatkuDochodowego).ToArray();
            }
            return null;
        }


        /// <summary>
        /// These overrides tell the base class which generated types this form uses, so its shared
        /// row builders can recognise amount objects and wrap them. Each wrapper casts its
        /// argument, so a value of another type throws InvalidCastException.
        /// </summary>
        protected override System.Type GetTKwotyPozycjiType() {
            return typeof(TKwotyPozycji);
        }
        protected override IBilansRow GetBilansRow(object value, string name) {
            return new BilansRow((TKwotyPozycji)value, name);
        }

        protected override System.Type GetTKwotyPozycjiSprawozdaniaType() {
            return typeof(TKwotyPozycjiSprawozdania);
        }
        /// <summary>
        /// A null argument gives null back instead of an array.
        /// </summary>
        protected override object[] GetPodpozycje(object tKwotyPozycjiSprawozdaniaObject) {
            if(tKwotyPozycjiSprawozdaniaObject != null)
                return ((TKwotyPozycjiSprawozdania)tKwotyPozycjiSprawozdaniaObject).Podpozycja;
            return null;
        }
        protected override IPozycjaUzytkownikaRow GetPozycjaUzytkownikaRow(object value) {
            return new PozycjaUzytkownikaRow((TPozycjaUzytkownika)value);
        }
        protected override IObjasnienieZalacznik GetObjasnienieZalacznikRow(object value) {
            return new ObjasnienieZalacznik((TInformacjaDodatkowa)value);
        }


        #region Info dodatkowa
        ///<summary>Zwraca wiersze z podanego obiektu w tabelki.</summary>
        public List<IInformacjaDodatkowaRow> GetInformacjaDodatkowaAsRows(TInformacjaDodatkowaDotyczacaPodatkuDochodowego obiekt) {

            // Row descriptions are looked up in the form type's XML schema for this object, under
            // the XML root element derived from the same object.
            XmlSchemaDocumentation schemaDoc = new XmlSchemaDocumentation(this.formType.GetXmlSchemaDocument(obiekt), GetXmlRootElemenentFromObject(obiekt));

            // The rows are collected in one flat list in display order. Nesting is expressed by
            // creating each child row from its parent row.
            List<IInformacjaDodatkowaRow> result = new List<IInformacjaDodatkowaRow>();

            //grupa główna
            GetInformacjaDodatkowaAsRows(schemaDoc, obiekt, null, result);

            return result;
        }

        /// <summary>
        /// Emits the eleven fixed parts in order, ID1 to ID11. Each position row is followed at
        /// once by its user sub-rows.
        /// </summary>
        private void GetInformacjaDodatkowaAsRows(XmlSchemaDocumentation schemaDoc,
            TInformacjaDodatkowaDotyczacaPodatkuDochodowego obiekt,
            IInformacjaDodatkowaRow parentRow,
            List<IInformacjaDodatkowaRow> resultList) {

            // The input object is changed here. Every missing part gets a new empty object, so all
            // eleven rows are always built, and those objects stay attached to the statement
            // afterwards.
            if(obiekt.P_ID_1 == null) obiekt.P_ID_1 = new TKwotaOkres();
            if(obiekt.P_ID_2 == null) obiekt.P_ID_2 = new TPozycjaInformacjiDodatkowej();
            if(obiekt.P_ID_3 == null) obiekt.P_ID_3 = new TPozycjaInformacjiDodatkowej();
            if(obiekt.P_ID_4 == null) obiekt.P_ID_4 = new TPozycjaInformacjiDodatkowej();
            if(obiekt.P_ID_5 == null) obiekt.P_ID_5 = new TPozycjaInformacjiDodatkowej();
            if(obiekt.P_ID_6 == null) obiekt.P_ID_6 = new TPozycjaInformacjiDodatkowej();
            if(obiekt.P_ID_7 == null) obiekt.P_ID_7 = new TPozycjaInformacjiDodatkowej();
            if(obiekt.P_ID_8 == null) obiekt.P_ID_8 = new TPozycjaInformacjiDodatkowej2();
            if(obiekt.P_ID_9 == null) obiekt.P_ID_9 = new TPozycjaInformacjiDodatkowej();
            if(obiekt.P_ID_10 == null) obiekt.P_ID_10 = new TKwotaOkres();
            if(obiekt.P_ID_11 == null) obiekt.P_ID_11 = new TKwotaOkres();

            IInformacjaDodatkowaRow newRow;

            // ID1, ID10 and ID11 are amount rows with no sub-rows. The other eight are position
            // rows whose user entries are listed right after them.
            newRow = new InformacjaDodatkowaKwotaRow(obiekt.P_ID_1, "ID1");
            newRow.Description = schemaDoc.GetElementDescriptionFromXmlSchema(newRow.Name);
            // Trailing unit text is cut off. " w tys. " is 8 characters long and " w tys." is 7,
            // so "Podatek w tys. " becomes "Podatek". Both checks run in turn, and each trims only
            // a matching ending. Every row below repeats this same trim.
            if(newRow.Description.EndsWith(" w tys. "))
                newRow.Description = newRow.Description.Substring(0, newRow.Description.Length - 8);
            if(newRow.Description.EndsWith(" w tys."))
                newRow.Description = newRow.Description.Substring(0, newRow.Description.Length - 7);
            resultList.Add(newRow);

            newRow = new InformacjaDodatkowaPozycjaRow(obiekt.P_ID_2, "ID2");
            newRow.Description = schemaDoc.GetElementDescriptionFromXmlSchema(newRow.Name);
            if(newRow.Description.EndsWith(" w tys. "))
                newRow.Description = newRow.Description.Substring(0, newRow.Description.Length - 8);
            if(newRow.Description.EndsWith(" w tys."))
                newRow.Description = newRow.Description.Substring(0, newRow.Description.Length - 7);
            resultList.Add(newRow);
            // Adds ID2's user entries, and then its free "other" text, as details of the ID2 row.
            this.GetInformacjaDodatkowaAsRows(obiekt.P_ID_2, newRow, resultList);

            newRow = new InformacjaDodatkowaPozycjaRow(obiekt.P_ID_3, "ID3");
            newRow.Description = schemaDoc.GetElementDescriptionFromXmlSchema(newRow.Name);
            if(newRow.Description.EndsWith(" w tys. "))
                newRow.Description = newRow.Description.Substring(0, newRow.Description.Length - 8);
            if(newRow.Description.EndsWith(" w tys."))
                newRow.Description = newRow.Description.Substring(0, newRow.Description.Length - 7);
            resultList.Add(newRow);
            this.GetInformacjaDodatkowaAsRows(obiekt.P_ID_3, newRow, resultList);

            newRow = new InformacjaDodatkowaPozycjaRow(obiekt.P_ID_4, "ID4");
            newRow.Description = schemaDoc.GetElementDescriptionFromXmlSchema(newRow.Name);
            if(newRow.Description.EndsWith(" w tys. "))
                newRow.Description = newRow.Description.Substring(0, newRow.Description.Length - 8);
            if(newRow.Description.EndsWith(" w tys."))
                newRow.Description = newRow.Description.Substring(0, newRow.Description.Length - 7);
            resultList.Add(newRow);
            this.GetInformacjaDodatkowaAsRows(obiekt.P_ID_4, newRow, resultList);

            newRow = new InformacjaDodatkowaPozycjaRow(obiekt.P_ID_5, "ID5");
            newRow.Description = schemaDoc.GetElementDescriptionFromXmlSchema(newRow.Name);
            if(newRow.Description.EndsWith(" w tys. "))
                newRow.Description = newRow.Description.Substring(0, newRow.Description.Length - 8);
            if(newRow.Description.EndsWith(" w tys."))
                newRow.Description = newRow.Description.Substring(0, newRow.Description.Length - 7);
            resultList.Add(newRow);
            this.GetInformacjaDodatkowaAsRows(obiekt.P_ID_5, newRow, resultList);

            newRow = new InformacjaDodatkowaPozycjaRow(obiekt.P_ID_6, "ID6");
            newRow.Description = schemaDoc.GetElementDescriptionFromXmlSchema(newRow.Name);
            if(newRow.Description.EndsWith(" w tys. "))
                newRow.Description = newRow.Description.Substring(0, newRow.Description.Length - 8);
            if(newRow.Description.EndsWith(" w tys."))
                newRow.Description = newRow.Description.Substring(0, newRow.Description.Length - 7);
            resultList.Add(newRow);
            this.GetInformacjaDodatkowaAsRows(obiekt.P_ID_6, newRow, resultList);

            newRow = new InformacjaDodatkowaPozycjaRow(obiekt.P_ID_7, "ID7");
            newRow.Description = schemaDoc.GetElementDescriptionFromXmlSchema(newRow.Name);
            if(newRow.Description.EndsWith(" w tys. "))
                newRow.Description = newRow.Description.Substring(0, newRow.Description.Length - 8);
            if(newRow.Description.EndsWith(" w tys."))
                newRow.Description = newRow.Description.Substring(0, newRow.Description.Length - 7);
            resultList.Add(newRow);
            this.GetInformacjaDodatkowaAsRows(obiekt.P_ID_7, newRow, resultList);

            // ID8 uses the second position type. Its user entries carry amounts per period and it
            // has no "other" text.
            newRow = new InformacjaDodatkowaPozycja2Row(obiekt.P_ID_8, "ID8");
            newRow.Description = schemaDoc.GetElementDescriptionFromXmlSchema(newRow.Name);
            if(newRow.Description.EndsWith(" w tys. "))
                newRow.Description = newRow.Description.Substring(0, newRow.Description.Length - 8);
            if(newRow.Description.EndsWith(" w tys."))
                newRow.Description = newRow.Description.Substring(0, newRow.Description.Length - 7);
            resultList.Add(newRow);
            this.GetInformacjaDodatkowaAsRows(obiekt.P_ID_8, newRow, resultList);

            newRow = new InformacjaDodatkowaPozycjaRow(obiekt.P_ID_9, "ID9");
            newRow.Description = schemaDoc.GetElementDescriptionFromXmlSchema(newRow.Name);
            if(newRow.Description.EndsWith(" w tys. "))
                newRow.Description = newRow.Description.Substring(0, newRow.Description.Length - 8);
            if(newRow.Description.EndsWith(" w tys."))
                newRow.Description = newRow.Description.Substring(0, newRow.Description.Length - 7);
            resultList.Add(newRow);
            this.GetInformacjaDodatkowaAsRows(obiekt.P_ID_9, newRow, resultList);

            // ID10 and ID11, like ID1, are single amount rows with no sub-rows.
            newRow = new InformacjaDodatkowaKwotaRow(obiekt.P_ID_10, "ID10");
            newRow.Description = schemaDoc.GetElementDescriptionFromXmlSchema(newRow.Name);
            if(newRow.Description.EndsWith(" w tys. "))
                newRow.Description = newRow.Description.Substring(0, newRow.Description.Length - 8);
            if(newRow.Description.EndsWith(" w tys."))
                newRow.Description = newRow.Description.Substring(0, newRow.Description.Length - 7);
            resultList.Add(newRow);

            newRow = new InformacjaDodatkowaKwotaRow(obiekt.P_ID_11, "ID11");
            newRow.Description = schemaDoc.GetElementDescriptionFromXmlSchema(newRow.Name);
            if(newRow.Description.EndsWith(" w tys. "))
                newRow.Description = newRow.Description.Substring(0, newRow.Description.Length - 8);
            if(newRow.Description.EndsWith(" w tys."))
                newRow.Description = newRow.Description.Substring(0, newRow.Description.Length - 7);
            resultList.Add(newRow);
        }

        /// <summary>
        /// Each user entry adds its whole subtree first. The free "other" text comes last, as a
        /// detail of the parent row. So ID3 with two user entries and Pozostale yields entry1 and
        /// its sub-entries, then entry2, then the "other" row.
        /// </summary>
        private void GetInformacjaDodatkowaAsRows(TPozycjaInformacjiDodatkowej obiekt, IInformacjaDodatkowaRow parentRow, List<IInformacjaDodatkowaRow> resultList) {

            if(obiekt.PozycjaUzytkownika != null) {
                foreach(TPozycjaUzytkownikaInformacjiDodatkowej auxObj in obiekt.PozycjaUzytkownika)
                    this.GetInformacjaDodatkowaAsRows(auxObj, parentRow, resultList);
            }
            if(obiekt.Pozostale != null) {
                resultList.Add(parentRow.AddDetailsOther(obiekt.Pozostale));
            }
        }

        /// <summary>
        /// Same as the overload above, but only user entries are read. This type has no "other"
        /// text.
        /// </summary>
        private void GetInformacjaDodatkowaAsRows(TPozycjaInformacjiDodatkowej2 obiekt, IInformacjaDodatkowaRow parentRow, List<IInformacjaDodatkowaRow> resultList) {

            if(obiekt.PozycjaUzytkownika != null) {
                foreach(TKwotaOkresUzytkownikaInformacjiDodatkowej auxObj in obiekt.PozycjaUzytkownika)
                    this.GetInformacjaDodatkowaAsRows(auxObj, parentRow, resultList);
            }
        }

        /// <summary>
        /// Depth-first: the entry's own row is added before its sub-entries. Each sub-entry is
        /// created from this new row, so it nests one level deeper. A null or empty Podpozycja ends
        /// the recursion.
        /// </summary>
        private void GetInformacjaDodatkowaAsRows(TPozycjaUzytkownikaInformacjiDodatkowej obiekt, IInformacjaDodatkowaRow parentRow, List<IInformacjaDodatkowaRow> resultList) {

            IInformacjaDodatkowaRow newRow = parentRow.AddDetailsUser(obiekt);
            resultList.Add(newRow);

            if(obiekt.Podpozycja != null && obiekt.Podpozycja.Length > 0) {
                foreach(TPozycjaUzytkownikaInformacjiDodatkowej auxObj in obiekt.Podpozycja)
                    this.GetInformacjaDodatkowaAsRows(auxObj, newRow, resultList);
            }
        }

        /// <summary>
        /// The same depth-first walk, for ID8's user entries that carry amounts per period.
        /// </summary>
        private void GetInformacjaDodatkowaAsRows(TKwotaOkresUzytkownikaInformacjiDodatkowej obiekt, IInformacjaDodatkowaRow parentRow, List<IInformacjaDodatkowaRow> resultList) {

            IInformacjaDodatkowaRow newRow = parentRow.AddDetailsUser(obiekt);
            resultList.Add(newRow);

            if(obiekt.Podpozycja != null && obiekt.Podpozycja.Length > 0) {
                foreach(TKwotaOkresUzytkownikaInformacjiDodatkowej auxObj in obiekt.Podpozycja)
                    this.GetInformacjaDodatkowaAsRows(auxObj, newRow, resultList);
            }
        }
        #endregion


        ///<summary>Zwraca dane strony Wprowadzenia w klasie DTO.</summary>
        public FinancialStatementData GetStatementData(JednostkaMikro obiekt) {
            FinancialStatementData result = new FinancialStatementData();
            result.Typ = "";
            // Without a header, the period and preparation date stay at the DTO defaults. Those
            // same values feed GetColumnCaptions further down.
            if(obiekt.Naglowek != null) {
                result.OkresZestOd = obiekt.Naglowek.OkresOd;
                result.OkresZestDo = obiekt.Naglowek.OkresDo;
                result.DataSporzadzenia = obiekt.Naglowek.DataSporzadzenia;
            }

            // These locals are assigned only inside the general-information branch below.
            JednostkaMikroInformacjeOgolneJednostkaMikro infOgol;
            StringBuilder strBld;
            List<IPozycjaUzytkownikaRow> pozRowsUser;
            List<IPozycjaUzytkownikaRow> pozRowsInfDod;

            PozycjaUzytkownikaStaticRow tmpRow1, tmpRow2, tmpRow3, tmpRow4;

            object[] P_7;
            // Everything up to the column captions is read only when Item has the micro
            // general-information type. Otherwise the company fields, the intro text and the extra
            // rows stay unset.
            if(obiekt.Item is JednostkaMikroInformacjeOgolneJednostkaMikro) {
                infOgol = (JednostkaMikroInformacjeOgolneJednostkaMikro)obiekt.Item;
                if(infOgol.P_1 != null) {
                    // Name and seat come from P_1A, and the addresses from P_1B. Every level is
                    // null-checked because any of them may be missing.
                    if(infOgol.P_1.P_1A != null) {
                        result.FirmaNazwa = infOgol.P_1.P_1A.NazwaFirmy;
                        if(infOgol.P_1.P_1A.Siedziba != null) {
                            result.FirmaSiedzibaWoj = infOgol.P_1.P_1A.Siedziba.Wojewodztwo;
                            result.FirmaSiedzibaPow = infOgol.P_1.P_1A.Siedziba.Powiat;
                            result.FirmaSiedzibaGmi = infOgol.P_1.P_1A.Siedziba.Gmina;
                            result.FirmaSiedzibaMiejsc = infOgol.P_1.P_1A.Siedziba.Miejscowosc;
                        }
                        if(infOgol.P_1.P_1B != null) {
                            // A domestic address and a foreign address are read separately. Each
                            // sets its own flag, so both flags can end up true.
                            if(infOgol.P_1.P_1B.Adres != null) {
                                result.JestAdresPL = true;
                                result.FirmaAdresPLWoj = infOgol.P_1.P_1B.Adres.Wojewodztwo;
                                result.FirmaAdresPLPow = infOgol.P_1.P_1B.Adres.Powiat;
                                result.FirmaAdresPLGmi = infOgol.P_1.P_1B.Adres.Gmina;
                                result.FirmaAdresPLMiejsc = infOgol.P_1.P_1B.Adres.Miejscowosc;
                                result.FirmaAdresPLUlica = infOgol.P_1.P_1B.Adres.Ulica;
                                result.FirmaAdresPLNrDomu = infOgol.P_1.P_1B.Adres.NrDomu;
                                result.FirmaAdresPLNrLokalu = infOgol.P_1.P_1B.Adres.NrLokalu;
                                result.FirmaAdresPLKodPoczt = infOgol.P_1.P_1B.Adres.KodPocztowy;
                                result.FirmaAdresPLPoczta = infOgol.P_1.P_1B.Adres.Poczta;
                            }
                            if(infOgol.P_1.P_1B.AdresPrzedsiebiorcyZagranicznego != null) {
                                result.JestAdresZagr = true;
                                // The country code is stored as the text its ToString gives.
                                result.FirmaAdresZagrKraj = infOgol.P_1.P_1B.AdresPrzedsiebiorcyZagranicznego.KodKraju.ToString();
                                result.FirmaAdresZagrMiejsc = infOgol.P_1.P_1B.AdresPrzedsiebiorcyZagranicznego.Miejscowosc;
                                result.FirmaAdresZagrUlica = infOgol.P_1.P_1B.AdresPrzedsiebiorcyZagranicznego.Ulica;
                                result.FirmaAdresZagrNrDomu = infOgol.P_1.P_1B.AdresPrzedsiebiorcyZagranicznego.NrDomu;
                                result.FirmaAdresZagrNrLokalu = infOgol.P_1.P_1B.AdresPrzedsiebiorcyZagranicznego.NrLokalu;
                                result.FirmaAdresZagrKodPoczt = infOgol.P_1.P_1B.AdresPrzedsiebiorcyZagranicznego.KodPocztowy;
                            }
                        }
                    }
                    if(infOgol.P_1.P_1C != null) {
                        // Any choice other than NIP is labelled as a CALRIVIO number.
                        if(infOgol.P_1.P_1C.ItemElementName == ItemChoiceType.NIP)
                            result.FirmaId = "NIP: " + infOgol.P_1.P_1C.Item;
                        else
                            result.FirmaId = "numer CALRIVIO: " + infOgol.P_1.P_1C.Item;
                    }
                }

                // Builds the intro text line by line. It ends up in WprOpisy.
                strBld = new StringBuilder();
                if(infOgol.P_2 != null) {
                    // The start date is printed in short date form for the current culture.
                    strBld.Append("Rok obrotowy od: ").Append(infOgol.P_2.DataOd.ToShortDateString());
                    // The period end is either a DateTime, printed as a short date, or text that
                    // is printed as it is.
                    if(infOgol.P_2.Item is DateTime)
                        strBld.Append("  do: ").Append(((DateTime)infOgol.P_2.Item).ToShortDateString()).AppendLine();
                    else
                        strBld.Append("  ").Append((string)infOgol.P_2.Item).AppendLine();
                }
                else
                    strBld.Append("Dane nieokreślone").AppendLine();

                // When P_5 is missing or P_5A is set, the sentence saying the set is not the first
                // one is written. Otherwise the sentence saying it is the first one is written.
                if(infOgol.P_5 == null || infOgol.P_5.P_5A) {
                    strBld.Append("Niniejszy zestaw sprawozdań finansowych nie jest pierwszym sporządzonym za rok obrotowy i zastępuje: ").AppendLine();
                }
                else {
                    strBld.Append("Niniejszy zestaw sprawozdań finansowych jest pierwszym sporządzonym za rok obrotowy.").AppendLine();
                }
                // The sentence about replacing the set again, with its reason from P_5C, is added
                // only when P_5 exists and P_5B is false.
                if(infOgol.P_5 != null && !infOgol.P_5.P_5B) {
                    strBld.Append("Niniejszy zestaw sprawozdań finansowych zastępuje ponownie zestaw sporządzony za rok obrotowy").AppendLine();
                    strBld.Append("  w związku z: ").Append(infOgol.P_5.P_5C).AppendLine();
                }

                // Static rows for P_4 and the three parts of P_6 go into this list first. The user
                // positions from P_7 are appended after them.
                pozRowsUser = new List<IPozycjaUzytkownikaRow>();
                if(infOgol.P_4 != null) {
                    tmpRow1 = new PozycjaUzytkownikaStaticRow();
                    pozRowsUser.Add(tmpRow1);
                    tmpRow1.NazwaPozycji = "W sprawozdaniu nie sporządzono rachunku przepływów pieniężnych z uwagi na niemożność ustalenia przepływów z działalności operacyjnej jednostki objętej sprawozdaniem ze względu na brak odpowiednich danych.";
                    tmpRow1.Opis = infOgol.P_4;
                }
                if(infOgol.P_6 != null) {
                    if(infOgol.P_6.P_6A != null) {
                        tmpRow2 = new PozycjaUzytkownikaStaticRow();
                        pozRowsUser.Add(tmpRow2);
                        tmpRow2.NazwaPozycji = "Informacje objaśniające zmiany wartości aktywów i pasywów ustalonych odmiennie na dzień bilansowy oraz inne wyjaśnienia mające znaczenia dla oceny sytuacji majątkowej i finansowej jednostki:";
                        // The text parts of each P_6 entry are joined with no separator.
                        tmpRow2.Opis = String.Join("", infOgol.P_6.P_6A);
                    }
                    if(infOgol.P_6.P_6B != null) {
                        tmpRow3 = new PozycjaUzytkownikaStaticRow();
                        pozRowsUser.Add(tmpRow3);
                        tmpRow3.NazwaPozycji = "Informacje nie zamieszczone w bilansie, rachunku zysków i strat oraz w zestawieniu zmian w kapitale (funduszu) własnym, które uznano za istotne:";
                        tmpRow3.Opis = String.Join("", infOgol.P_6.P_6B);
                    }
                    if(infOgol.P_6.P_6C != null) {
                        tmpRow4 = new PozycjaUzytkownikaStaticRow();
                        pozRowsUser.Add(tmpRow4);
                        tmpRow4.NazwaPozycji = "Objaśnienia wymagane dla właściwej interpretacji danych zawartych w sprawozdaniu finansowym:";
                        tmpRow4.Opis = String.Join("", infOgol.P_6.P_6C);
                    }
                }

                result.WprOpisy = strBld.ToString();
                
                P_7 = infOgol.P_7;
                // The base helper turns the P_7 user positions into rows.
                pozRowsInfDod = this.GetObjectAsPozycjeUzytkownikaRows(P_7);

                pozRowsUser.AddRange(pozRowsInfDod);
                result.WprDodInfrormacje = pozRowsUser.ToArray();
            }

            // The captions depend only on the header period. The A and B pair is used for the
            // balance, and the Okres pair for the sections that cover a period.
            string colCaptA, colCaptB, colCaptOkresA, colCaptOkresB;
            // This suffix is placed in the B1 caption of every section.
            const string colCaptBSp = ", obejmujących miesiące od poprzedniego roku obrotowego";
            this.GetColumnCaptions(result.OkresZestOd, result.OkresZestDo, out colCaptA, out colCaptB, out colCaptOkresA, out colCaptOkresB);

            // Each Jest flag is set only when its section is present. A missing section leaves its
            // flag and fields at the DTO defaults.
            if(obiekt.Item1 != null) { //bilans
                result.JestBilans = true;
                result.BilansNazwa = "Bilans";
                result.BilansDane = this.GetObjectAsBilansRows(obiekt.Item1).ToArray();
                result.BilansKolumnaA = colCaptA;
                result.BilansKolumnaB = colCaptB;
                result.BilansKolumnaB1 = colCaptBSp;
            }
            if(obiekt.Item2 != null) { //RZiS
                result.JestRZiS = true;
                result.RZiSNazwa = "Rachunek zysków i strat";

                // The same unwrapping as in GetRZiSRows. Small and other sizes list their inner
                // Item with a prefix chosen by its type.
                object contentObject = null;
                string namePref = null;
                if(obiekt.Item2 is RZiSJednostkaMala) {
                    contentObject = ((RZiSJednostkaMala)obiekt.Item2).Item;
                    if(contentObject is RZiSJednostkaMalaRZiSKalk)
                        namePref = Linki.RZiSJedMalaKalk;
                    else if(contentObject is RZiSJednostkaMalaRZiSPor)
                        namePref = Linki.RZiSJedMalaPor;
                }
                if(obiekt.Item2 is RZiSJednostkaInna) {
                    contentObject = ((RZiSJednostkaInna)obiekt.Item2).Item;
                    if(contentObject is RZiSJednostkaInnaRZiSKalk)
                        namePref = Linki.RZiSJedMalaKalk;
                    else if(contentObject is RZiSJednostkaInnaRZiSPor)
                        namePref = Linki.RZiSJedMalaPor;
                }

                // The micro size, or a wrapper with a null Item, lists the wrapper itself.
                if(contentObject == null)
                    contentObject = obiekt.Item2;

                if(contentObject != null)
                    result.RZiSDane = this.GetObjectAsBilansRows(contentObject, namePref).ToArray();

                result.RZiSKolumnaA = colCaptOkresA;
                result.RZiSKolumnaB = colCaptOkresB;
                result.RZiSKolumnaB1 = colCaptBSp;
            }

            if(obiekt.ZestZmianWKapitaleJednostkaInna != null) { //Zestawienie zmian w kapitale
                result.JestZestZmian = true;
                result.ZestZmianNazwa = "Zestawienie zmian w kapitale";
                result.ZestZmianDane = this.GetObjectAsBilansRows(obiekt.ZestZmianWKapitaleJednostkaInna).ToArray();
                result.ZestZmianKolumnaA = colCaptOkresA;
                result.ZestZmianKolumnaB = colCaptOkresB;
                result.ZestZmianKolumnaB1 = colCaptBSp;
            }

            // The same Item property reading as in GetRachPrzepRows. A cash flow without an
            // inner Item gives no section.
            if(obiekt.RachPrzeplywowJednostkaInna != null && obiekt.RachPrzeplywowJednostkaInna.Item != null) { //Rachunek przepływów pieniężnych
                result.JestRachPrzep = true;
                result.RachPrzepNazwa = "Rachunek przepływów pieniężnych";
                result.RachPrzepDane = this.GetObjectPropertyAsBilansRows(obiekt.RachPrzeplywowJednostkaInna, "Item").ToArray();
                result.RachPrzepKolumnaA = colCaptOkresA;
                result.RachPrzepKolumnaB = colCaptOkresB;
                result.RachPrzepKolumnaB1 = colCaptBSp;
            }

            // Supplementary information and tax information are read only from a micro-type Item3,
            // and each part is checked on its own.
            if(obiekt.Item3 is JednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro) { //Informacja dodatkowa i Informacja dotycząca podatku dochodowego
                JednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro obiektInf3 = (JednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro)obiekt.Item3;
                if(obiektInf3.InformacjeUzupelniajaceDoBilansu != null) {
                    // P_7 is reused here to hold the supplementary information positions.
                    P_7 = obiektInf3.InformacjeUzupelniajaceDoBilansu;
                    result.InformacjaDodatkowa = this.GetObjectAsInformacjaDodatkowaObjasnieniaRows(P_7).ToArray();
                }

                if(obiektInf3.InformacjaDodatkowaDotyczacaPodatkuDochodowego != null) {
                    result.JestInformacjaDodatkowaOPodatku = true;
                    // This call fills missing parts of the tax object before listing it, so
                    // building the DTO can change the data object.
                    result.InformacjaDodatkowaOPodatku = this.GetInformacjaDodatkowaAsRows(obiektInf3.InformacjaDodatkowaDotyczacaPodatkuDochodowego).ToArray();
                }
            }

            return result;
        }

    }
}
