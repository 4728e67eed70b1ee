/*
 * Links a JednostkaMala statement object to the form's sections, which are the balance sheet,
 * RZiS, the capital change statement, the cash flow statement and the tax note. Each section has a
 * set of DataVariant modes. A Get*ModeFromObject method reads which mode the object's current
 * content matches, and the matching Set*ModeInModeInObject method swaps in a fresh empty
 * sub-object when a different mode is chosen. The Get*Rows methods and GetStatementData turn the
 * object's content into row arrays through helpers inherited from FormServiceBase. The tax note is
 * flattened by a family of GetXmlDataAsInformacjaDodatkowa overloads, which add each row to one
 * shared output list, parent before children.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Calrivio.Forms.SFIN_JEDMALA_ZL_1.FormServiceTypes;

namespace Calrivio.Forms.SFIN_JEDMALA_ZL_1
{
    /// <summary>
    /// Every public method that takes an Object casts it straight to JednostkaMala, so any other
    /// type throws InvalidCastException. A null argument passes the cast and then fails on the
    /// first member access.
    /// </summary>
    public class FormService2 : FormServiceBase
    {
        /// <summary>
        /// ModeBrak is the only mode built with the extra true argument. It is offered as the first
        /// choice for the optional sections and is used as the fallback when a Set method reads the
        /// current mode of those sections.
        /// </summary>
        public readonly DataVariant ModeBrak = new DataVariant(null, CS.Gettext.DictionaryDoNotTranslate.m, true);
        /// <summary>
        /// The two balance sheet modes match the two concrete types that Item1 can hold,
        /// BilansJednostkaMala and BilansJednostkaInna.
        /// </summary>
        public readonly DataVariant ModeBilansMala = new DataVariant(CS.Gettext.DictionaryDoNotTranslate.A, CS.Gettext.DictionaryDoNotTranslate.r);
        public readonly DataVariant ModeBilansInna = new DataVariant(CS.Gettext.DictionaryDoNotTranslate.B, CS.Gettext.DictionaryDoNotTranslate.s);
        /// <summary>
        /// The four RZiS modes pair the outer type of Item2 (Mala or Inna) with the type of its
        /// inner Item (Kalk or Por).
        /// </summary>
        public readonly DataVariant ModeRZiSMalaKalk = new DataVariant(CS.Gettext.DictionaryDoNotTranslate.f, CS.Gettext.DictionaryDoNotTranslate.j);
        public readonly DataVariant ModeRZiSMalaPor = new DataVariant(CS.Gettext.DictionaryDoNotTranslate.G, CS.Gettext.DictionaryDoNotTranslate.e);
        public readonly DataVariant ModeRZiSInnaKalk = new DataVariant(CS.Gettext.DictionaryDoNotTranslate.s, CS.Gettext.DictionaryDoNotTranslate.H);
        public readonly DataVariant ModeRZiSInnaPor = new DataVariant(CS.Gettext.DictionaryDoNotTranslate.p, CS.Gettext.DictionaryDoNotTranslate.I);
        /// <summary>
        /// The modes from here to the end are the non-empty choices for the capital change, cash
        /// flow and tax note sections.
        /// </summary>
        public readonly DataVariant ModeZestZmian = new DataVariant(CS.Gettext.DictionaryDoNotTranslate.K, CS.Gettext.DictionaryDoNotTranslate.ZestawienieZmianWkapitaleWlasnym);
        public readonly DataVariant ModePrzepPosr = new DataVariant(CS.Gettext.DictionaryDoNotTranslate.N, CS.Gettext.DictionaryDoNotTranslate.L);
        public readonly DataVariant ModePrzepBezp = new DataVariant(CS.Gettext.DictionaryDoNotTranslate.O, CS.Gettext.DictionaryDoNotTranslate.R);
        public readonly DataVariant ModeInformacjaOPodatku = new DataVariant(CS.Gettext.DictionaryDoNotTranslate.P, CS.Gettext.DictionaryDoNotTranslate.Q);

        /// <summary>
        /// Keeps no state of its own. The form type goes to the base class, and
        /// GetInformacjaDodatkowaAsRows later reads it back through the inherited formType to load
        /// the schema.
        /// </summary>
        public FormService2(IFinancialStatementFormType formType) : base(formType) { }

        /// <summary>
        /// ModeBrak is not in this list, so the balance sheet cannot be switched off from these
        /// choices.
        /// </summary>
        public override DataVariant[] GetBilansDataModes()
        {
            return new DataVariant[] { ModeBilansMala, ModeBilansInna };
        }

        /// <summary>
        /// Like the balance sheet, RZiS offers no ModeBrak entry, only the four Mala/Inna and
        /// Kalk/Por combinations.
        /// </summary>
        public override DataVariant[] GetRZiSDataModes()
        {
            return new DataVariant[] { ModeRZiSMalaKalk, ModeRZiSMalaPor, ModeRZiSInnaKalk, ModeRZiSInnaPor };
        }

        public override DataVariant[] GetZestZmianDataModes()
        {
            return new DataVariant[] { ModeBrak, ModeZestZmian };
        }

        /// <summary>
        /// ModeBrak comes first here. SetRachPrzepModeInObject treats any other non-empty mode that
        /// is not ModePrzepPosr as the direct (Bezp) variant.
        /// </summary>
        public override DataVariant[] GetRachPrzepDataModes()
        {
            return new DataVariant[] { ModeBrak, ModePrzepPosr, ModePrzepBezp };
        }

        public override DataVariant[] GetInformacaOPodatkuDataModes()
        {
            return new DataVariant[] { ModeBrak, ModeInformacjaOPodatku };
        }

        /// <summary>
        /// The mode is chosen only from the runtime type of Item1. A null Item1, or any type other
        /// than the two known ones, returns the caller's modeIfNull.
        /// </summary>
        public override DataVariant GetBilansModeFromObject(Object dataObject, DataVariant modeIfNull)
        {
            JednostkaMala jednostkaMala = (JednostkaMala)dataObject;
            if (jednostkaMala.Item1 is BilansJednostkaMala)
            {
                return ModeBilansMala;
            }
            else if (jednostkaMala.Item1 is BilansJednostkaInna)
            {
                return ModeBilansInna;
            }
            else
            {
                return modeIfNull;
            }
        }

        /// <summary>
        /// A two-level choice: the type of Item2 picks Mala or Inna, then its inner Item picks Kalk
        /// or Por. Any inner value that is not the Kalk type counts as Por, including a null inner
        /// Item. For example, a RZiSJednostkaInna whose Item is null gives ModeRZiSInnaPor.
        /// </summary>
        public override DataVariant GetRZiSModeFromObject(Object dataObject, DataVariant modeIfNull)
        {
            JednostkaMala jednostkaMala = (JednostkaMala)dataObject;
            if (jednostkaMala.Item2 is RZiSJednostkaMala)
            {
                if (((RZiSJednostkaMala)jednostkaMala.Item2).Item is RZiSJednostkaMalaRZiSKalk)
                {
                    return ModeRZiSMalaKalk;
                }
                else
                {
                    return ModeRZiSMalaPor;
                }
            }
            else if (jednostkaMala.Item2 is RZiSJednostkaInna)
            {
                if (((RZiSJednostkaInna)jednostkaMala.Item2).Item is RZiSJednostkaInnaRZiSKalk)
                {
                    return ModeRZiSInnaKalk;
                }
                else
                {
                    return ModeRZiSInnaPor;
                }
            }
            else
            {
                return modeIfNull;
            }
        }

        /// <summary>
        /// Only checks whether the capital change object exists. Its contents play no part, so
        /// there is a single non-empty mode.
        /// </summary>
        public override DataVariant GetZestZmianWKapModeFromObject(Object dataObject, DataVariant modeIfNull)
        {
            JednostkaMala jednostkaMala = (JednostkaMala)dataObject;
            if (jednostkaMala.ZestZmianWKapitaleJednostkaInna != null)
            {
                return ModeZestZmian;
            }
            else
            {
                return modeIfNull;
            }
        }

        /// <summary>
        /// Once the cash flow object exists, an inner Item that is not the indirect (Posr) type,
        /// null included, gives ModePrzepBezp.
        /// </summary>
        public override DataVariant GetRachPrzepModeFromObject(Object dataObject, DataVariant modeIfNull)
        {
            JednostkaMala jednostkaMala = (JednostkaMala)dataObject;
            if (jednostkaMala.RachPrzeplywowJednostkaInna != null)
            {
                if (jednostkaMala.RachPrzeplywowJednostkaInna.Item is RachPrzeplywowJednostkaInnaPrzeplywyPosr)
                {
                    return ModePrzepPosr;
                }
                else
                {
                    return ModePrzepBezp;
                }
            }
            else
            {
                return modeIfNull;
            }
        }

        /// <summary>
        /// Returns ModeInformacjaOPodatku only when Item3 is the JednostkaMala-specific additional
        /// information type and its tax note is set. Every other shape, including Item3 being null
        /// or of another type, falls back to modeIfNull.
        /// </summary>
        public override DataVariant GetInformacjaOPodatkuModeFromObject(Object dataObject, DataVariant modeIfNull)
        {
            JednostkaMala jednostkaMala = (JednostkaMala)dataObject;
            if (jednostkaMala.Item3 != null)
            {
                if (jednostkaMala.Item3 is JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala)
                {
                    if (((JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala)jednostkaMala.Item3).InformacjaDodatkowaDotyczacaPodatkuDochodowego != null)
                    {
                        return ModeInformacjaOPodatku;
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
            else
            {
                return modeIfNull;
            }
        }

        /// <summary>
        /// Passing null as the fallback means an empty Item1 reads as null. A call with mode null
        /// on an empty object therefore changes nothing. When the requested mode already matches,
        /// the existing balance data is kept.
        /// </summary>
        public override void SetBilansModeInObject(Object dataObject, DataVariant mode)
        {
            JednostkaMala jednostkaMala = (JednostkaMala)dataObject;
            if (GetBilansModeFromObject(dataObject, null) != mode)
            {
                // Clearing drops the whole balance sub-object, and any entered amounts go with it.
                if (mode == null || mode.IsEmpty)
                {
                    jednostkaMala.Item1 = null;
                }
                else
                {
                    // A mode that is neither empty nor one of the two balance modes leaves Item1
                    // unchanged.
                    if (mode == ModeBilansMala)
                    {
                        jednostkaMala.Item1 = new BilansJednostkaMala();
                    }
                    else if (mode == ModeBilansInna)
                    {
                        jednostkaMala.Item1 = new BilansJednostkaInna();
                    }
                }
            }
        }

        /// <summary>
        /// Any change of mode builds a brand-new RZiS object, even when only Kalk and Por differ,
        /// so data entered under the previous mode is discarded.
        /// </summary>
        public override void SetRZiSModeInObject(Object dataObject, DataVariant mode)
        {
            JednostkaMala jednostkaMala = (JednostkaMala)dataObject;
            if (GetRZiSModeFromObject(dataObject, null) != mode)
            {
                // After Item2 is cleared, the chain below is still evaluated. An empty mode
                // matches none of its branches, so Item2 stays null.
                if (mode == null || mode.IsEmpty)
                {
                    jednostkaMala.Item2 = null;
                }
                // Each branch creates the outer container and its inner Kalk or Por variant
                // together, so the two levels always agree with what GetRZiSModeFromObject reads
                // back.
                if (mode == ModeRZiSMalaKalk)
                {
                    RZiSJednostkaMala rzis = new RZiSJednostkaMala();
                    rzis.Item = new RZiSJednostkaMalaRZiSKalk();
                    jednostkaMala.Item2 = rzis;
                }
                else if (mode == ModeRZiSMalaPor)
                {
                    RZiSJednostkaMala rzis = new RZiSJednostkaMala();
                    rzis.Item = new RZiSJednostkaMalaRZiSPor();
                    jednostkaMala.Item2 = rzis;
                }
                else if (mode == ModeRZiSInnaKalk)
                {
                    RZiSJednostkaInna rzis = new RZiSJednostkaInna();
                    rzis.Item = new RZiSJednostkaInnaRZiSKalk();
                    jednostkaMala.Item2 = rzis;
                }
                else if (mode == ModeRZiSInnaPor)
                {
                    RZiSJednostkaInna rzis = new RZiSJednostkaInna();
                    rzis.Item = new RZiSJednostkaInnaRZiSPor();
                    jednostkaMala.Item2 = rzis;
                }
            }
        }

        /// <summary>
        /// ModeBrak is the fallback here, so asking for ModeBrak when the section is already absent
        /// does nothing.
        /// </summary>
        public override void SetZestZmianModeInObject(Object dataObject, DataVariant mode)
        {
            JednostkaMala jednostkaMala = (JednostkaMala)dataObject;
            if (GetZestZmianWKapModeFromObject(dataObject, ModeBrak) != mode)
            {
                if (mode == null || mode.IsEmpty)
                {
                    jednostkaMala.ZestZmianWKapitaleJednostkaInna = null;
                }
                else
                {
                    // The capital change statement has only one non-empty mode, so any non-empty
                    // mode creates a new empty object and replaces any existing one.
                    jednostkaMala.ZestZmianWKapitaleJednostkaInna = new ZestZmianWKapitaleJednostkaInna();
                }
            }

        }

        /// <summary>
        /// Switching between the indirect and direct variants always rebuilds the cash flow object,
        /// so the flows already entered are lost.
        /// </summary>
        public override void SetRachPrzepModeInObject(Object dataObject, DataVariant mode)
        {
            JednostkaMala jednostkaMala = (JednostkaMala)dataObject;
            if (GetRachPrzepModeFromObject(dataObject, ModeBrak) != mode)
            {
                if (mode == null || mode.IsEmpty)
                {
                    jednostkaMala.RachPrzeplywowJednostkaInna = null;
                }
                else
                {
                    if (mode == ModePrzepPosr)
                    {
                        RachPrzeplywowJednostkaInna rpj = new RachPrzeplywowJednostkaInna();
                        rpj.Item = new RachPrzeplywowJednostkaInnaPrzeplywyPosr();
                        jednostkaMala.RachPrzeplywowJednostkaInna = rpj;
                    }
                    else
                    {
                        RachPrzeplywowJednostkaInna rpj = new RachPrzeplywowJednostkaInna();
                        rpj.Item = new RachPrzeplywowJednostkaInnaPrzeplywyBezp();
                        jednostkaMala.RachPrzeplywowJednostkaInna = rpj;
                    }
                }
            }
        }

        /// <summary>
        /// The tax note lives inside Item3 next to the other additional information. The method
        /// edits only that one property when it can and replaces Item3 only when it holds some
        /// other type.
        /// </summary>
        public override void SetInformacjaOPodatkuModeInObject(Object dataObject, DataVariant mode)
        {
            JednostkaMala jednostkaMala = (JednostkaMala)dataObject;
            // ModeBrak is the fallback, so choosing ModeBrak when Item3 holds no tax note leaves
            // Item3 as it is.
            if (GetInformacjaOPodatkuModeFromObject(dataObject, ModeBrak) != mode)
            {
                // Clearing keeps the rest of the additional information by nulling only the tax
                // note property.
                if (mode == null || mode.IsEmpty)
                {
                    if (jednostkaMala.Item3 is JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala)
                    {
                        ((JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala)jednostkaMala.Item3).InformacjaDodatkowaDotyczacaPodatkuDochodowego = null;
                    }
                    else
                    {
                        // When Item3 is not the expected type, it is replaced with a fresh object
                        // of that type, which has no tax note set.
                        jednostkaMala.Item3 = new JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala();
                    }
                }
                else
                {
                    // When setting the mode, Item3 is first made into the expected type if needed,
                    // so the cast on the next lines cannot fail.
                    if (!(jednostkaMala.Item3 is JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala))
                    {
                        jednostkaMala.Item3 = new JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala();
                    }
                    TInformacjaDodatkowaDotyczacaPodatkuDochodowego newInfoPod = new TInformacjaDodatkowaDotyczacaPodatkuDochodowego();
                    ((JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala)jednostkaMala.Item3).InformacjaDodatkowaDotyczacaPodatkuDochodowego = newInfoPod;
                }
            }
        }

        /// <summary>
        /// Returns null, not an empty array, when there is no balance sheet. The rows come from the
        /// inherited GetObjectAsBilansRows walking Item1.
        /// </summary>
        public override IBilansRow[] GetBilansRows(Object dataObject)
        {
            JednostkaMala jednostkaMala = (JednostkaMala)dataObject;
            if (jednostkaMala.Item1 != null)
            {
                return GetObjectAsBilansRows(jednostkaMala.Item1).ToArray();
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Item2 goes to the inherited GetObjectPropertyAsBilansRows together with a name constant.
        /// A null list from that helper is turned into a null result, as is a missing Item2.
        /// </summary>
        public override IBilansRow[] GetRZiSRows(Object dataObject)
        {
            JednostkaMala jednostkaMala = (JednostkaMala)dataObject;
            if (jednostkaMala.Item2 != null)
            {
                List<IBilansRow> rzisList = GetObjectPropertyAsBilansRows(jednostkaMala.Item2, CS.Gettext.DictionaryDoNotTranslate.t);
                if (rzisList != null)
                {
                    return rzisList.ToArray();
                }
            }
            return null;
        }

        /// <summary>
        /// Follows the same pattern as GetBilansRows, applied to the capital change object.
        /// </summary>
        public override IBilansRow[] GetZestZmianRows(Object dataObject)
        {
            JednostkaMala jednostkaMala = (JednostkaMala)dataObject;
            if (jednostkaMala.ZestZmianWKapitaleJednostkaInna != null)
            {
                return GetObjectAsBilansRows(jednostkaMala.ZestZmianWKapitaleJednostkaInna).ToArray();
            }
            return null;
        }

        /// <summary>
        /// Both the cash flow object and its inner Item must exist. With only the container present
        /// and no variant chosen, the method returns null.
        /// </summary>
        public override IBilansRow[] GetRachPrzepRows(Object dataObject)
        {
            JednostkaMala jednostkaMala = (JednostkaMala)dataObject;
            if ((jednostkaMala.RachPrzeplywowJednostkaInna != null) && (jednostkaMala.RachPrzeplywowJednostkaInna.Item != null))
            {
                return GetObjectPropertyAsBilansRows(jednostkaMala.RachPrzeplywowJednostkaInna, CS.Gettext.DictionaryDoNotTranslate.t).ToArray();
            }
            return null;
        }

        /// <summary>
        /// Returns rows only when Item3 is the expected type and its tax note is set. Building the
        /// rows also fills the note's missing P_ID_* members in place (see the private overload
        /// below).
        /// </summary>
        public override IInformacjaDodatkowaRow[] GetInformacjaOPodatkuRows(Object dataObject)
        {
            JednostkaMala jednostkaMala = (JednostkaMala)dataObject;
            if (jednostkaMala.Item3 is JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala)
            {
                JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala jdii =
                    (JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala)jednostkaMala.Item3;
                if (jdii.InformacjaDodatkowaDotyczacaPodatkuDochodowego != null)
                {
                    return GetInformacjaDodatkowaAsRows(jdii.InformacjaDodatkowaDotyczacaPodatkuDochodowego).ToArray();
                }
            }
            return null;
        }

        /// <summary>
        /// Supplies this schema's TKwotyPozycji class for the base class's type hook.
        /// </summary>
        protected override Type GetTKwotyPozycjiType()
        {
            return typeof(TKwotyPozycji);
        }

        /// <summary>
        /// Wraps a value in a BilansRow under the given name. The cast throws if the value is not a
        /// TKwotyPozycji.
        /// </summary>
        protected override IBilansRow GetBilansRow(Object value, String name)
        {
            return new BilansRow((TKwotyPozycji)value, name);
        }

        /// <summary>
        /// Supplies this schema's TKwotyPozycjiSprawozdania class for the base class's type hook.
        /// </summary>
        protected override Type GetTKwotyPozycjiSprawozdaniaType()
        {
            return typeof(TKwotyPozycjiSprawozdania);
        }

        /// <summary>
        /// Returns the Podpozycja array of a TKwotyPozycjiSprawozdania. A null input returns null
        /// instead of throwing.
        /// </summary>
        protected override Object[] GetPodpozycje(Object tKwotyPozycjiSprawozdaniaObject)
        {
            if (tKwotyPozycjiSprawozdaniaObject != null)
            {
                return ((TKwotyPozycjiSprawozdania)tKwotyPozycjiSprawozdaniaObject).Podpozycja;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Wraps a TPozycjaUzytkownika in a PozycjaUzytkownikaRow. The cast throws for any other
        /// type.
        /// </summary>
        protected override IPozycjaUzytkownikaRow GetPozycjaUzytkownikaRow(Object value)
        {
            return new PozycjaUzytkownikaRow((TPozycjaUzytkownika)value);
        }

        /// <summary>
        /// Wraps a TInformacjaDodatkowa in an ObjasnienieZalacznik. The cast throws for any other
        /// type.
        /// </summary>
        protected override IObjasnienieZalacznik GetObjasnienieZalacznikRow(Object value)
        {
            return new ObjasnienieZalacznik((TInformacjaDodatkowa)value);
        }

        /// <summary>
        /// Builds an XmlSchemaDocumentation from the schema document that formType returns for this
        /// object and from the root element the base class derives from it. That object supplies
        /// every row description. The rows are then collected into a fresh list in display order.
        /// </summary>
        public List<IInformacjaDodatkowaRow> GetInformacjaDodatkowaAsRows(
        TInformacjaDodatkowaDotyczacaPodatkuDochodowego obiekt)
        {
            XmlSchemaDocumentation xsd = new XmlSchemaDocumentation(formType.GetXmlSchemaDocument(obiekt), GetXmlRootElemenentFromObject(obiekt));
            List<IInformacjaDodatkowaRow> retVal = new List<IInformacjaDodatkowaRow>();
            // Passes null as the parent row. The top-level rows in the list come from the object's
            // P_ID_* members, and nested user items hang off those rows.
            GetXmlDataAsInformacjaDodatkowa(xsd, obiekt, null, retVal);
            return retVal;
        }

        /// <summary>
        /// Fills a FinancialStatementData snapshot of the whole statement in a fixed order: header,
        /// introduction, then each section. A section is marked present (its Jest* flag) only when
        /// its data exists. Sections that are absent keep the default values of the new
        /// FinancialStatementData.
        /// </summary>
        public FinancialStatementData GetStatementData(JednostkaMala obiekt)
        {
            FinancialStatementData data = new FinancialStatementData();
            data.Typ = CS.Gettext.DictionaryDoNotTranslate.jednostkaMala;
            //---naglowek
            if (obiekt.Naglowek != null)
            {
                data.OkresZestOd = obiekt.Naglowek.OkresOd;
                data.OkresZestDo = obiekt.Naglowek.OkresDo;
                data.DataSporzadzenia = obiekt.Naglowek.DataSporzadzenia;
            }
            //---wprowadzenie do sprawozdania finansowego
            if (obiekt.Item is JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaMala)
            {
                JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaMala wpr =
                (JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaMala)obiekt.Item;
                // The company block is read only when P_1 exists. Each nested part (P_1A,
                // Siedziba, P_1B, P_1C) is checked for null on its own, so a partial block fills
                // only the fields it has.
                if (wpr.P_1 != null)
                {
                    //---nazwa firmy
                    if (wpr.P_1.P_1A != null)
                    {
                        data.FirmaNazwa = wpr.P_1.P_1A.NazwaFirmy;
                        if (wpr.P_1.P_1A.Siedziba != null)
                        {
                            data.FirmaSiedzibaWoj = wpr.P_1.P_1A.Siedziba.Wojewodztwo;
                            data.FirmaSiedzibaPow = wpr.P_1.P_1A.Siedziba.Powiat;
                            data.FirmaSiedzibaGmi = wpr.P_1.P_1A.Siedziba.Gmina;
                            data.FirmaSiedzibaMiejsc = wpr.P_1.P_1A.Siedziba.Miejscowosc;
                        }
                        // P_1B is read only inside the P_1A check above, so an address is skipped
                        // when P_1A is missing. The domestic and foreign addresses are tested
                        // independently, so both flags can end up true.
                        if (wpr.P_1.P_1B != null)
                        {
                            if (wpr.P_1.P_1B.Adres != null)
                            {
                                data.JestAdresPL = true;
                                data.FirmaAdresPLWoj = wpr.P_1.P_1B.Adres.Wojewodztwo;
                                data.FirmaAdresPLPow = wpr.P_1.P_1B.Adres.Powiat;
                                data.FirmaAdresPLGmi = wpr.P_1.P_1B.Adres.Gmina;
                                data.FirmaAdresPLMiejsc = wpr.P_1.P_1B.Adres.Miejscowosc;
                                data.FirmaAdresPLUlica = wpr.P_1.P_1B.Adres.Ulica;
                                data.FirmaAdresPLNrDomu = wpr.P_1.P_1B.Adres.NrDomu;
                                data.FirmaAdresPLNrLokalu = wpr.P_1.P_1B.Adres.NrLokalu;
                                data.FirmaAdresPLKodPoczt = wpr.P_1.P_1B.Adres.KodPocztowy;
                                data.FirmaAdresPLPoczta = wpr.P_1.P_1B.Adres.Poczta;
                            }
                            if (wpr.P_1.P_1B.AdresPrzedsiebiorcyZagranicznego != null)
                            {
                                data.JestAdresZagr = true;
                                // KodKraju is turned into text with ToString. Unlike the other
                                // address fields, it is dereferenced without a null check.
                                data.FirmaAdresZagrKraj = wpr.P_1.P_1B.AdresPrzedsiebiorcyZagranicznego.KodKraju.ToString();
                                data.FirmaAdresZagrMiejsc = wpr.P_1.P_1B.AdresPrzedsiebiorcyZagranicznego.Miejscowosc;
                                data.FirmaAdresZagrUlica = wpr.P_1.P_1B.AdresPrzedsiebiorcyZagranicznego.Ulica;
                                data.FirmaAdresZagrNrDomu = wpr.P_1.P_1B.AdresPrzedsiebiorcyZagranicznego.NrDomu;
                                data.FirmaAdresZagrNrLokalu = wpr.P_1.P_1B.AdresPrzedsiebiorcyZagranicznego.NrLokalu;
                                data.FirmaAdresZagrKodPoczt = wpr.P_1.P_1B.AdresPrzedsiebiorcyZagranicznego.KodPocztowy;
                            }
                        }
                    }
                    //---identyfikowanie osoby lub jednostki (NIP/INNY)
                    if (wpr.P_1.P_1C != null)
                    {
                        // The identifier gets one of two prefix constants depending on the choice
                        // element. Every choice other than NIP gets the generic Id prefix.
                        if (wpr.P_1.P_1C.ItemElementName == ItemChoiceType.NIP)
                        {
                            data.FirmaId = CS.Gettext.DictionaryDoNotTranslate.NIP + wpr.P_1.P_1C.Item;
                        }
                        else
                        {
                            data.FirmaId = CS.Gettext.DictionaryDoNotTranslate.Id + wpr.P_1.P_1C.Item;
                        }
                    }
                }
                //---Opisy2
                StringBuilder sb = new StringBuilder();
                if (wpr.P_2 == null)
                {
                    sb.Append(CS.Gettext.DictionaryDoNotTranslate.jednostkaDzialaNiegdyLubBedzieDzialac);
                    sb.AppendLine();
                }
                else
                {
                    sb.Append(CS.Gettext.DictionaryDoNotTranslate.JednostkaDziala);
                    sb.Append(wpr.P_2.DataOd.ToShortDateString());
                    // P_2.Item is either an end date or text. A DateTime gets a date-range
                    // wording. Any other value is cast to String and written after the open-ended
                    // wording, so a non-string value there would throw.
                    if (wpr.P_2.Item is DateTime)
                    {
                        sb.Append(CS.Gettext.DictionaryDoNotTranslate.A);
                        sb.Append(((DateTime)wpr.P_2.Item).ToShortDateString());
                        sb.AppendLine();
                    }
                    else
                    {
                        sb.Append(CS.Gettext.DictionaryDoNotTranslate.nieOkreslonyOkres);
                        sb.Append((String)wpr.P_2.Item);
                        sb.AppendLine();
                    }
                }
                // A missing P_5 is treated the same as P_5A being true, so the micro-entity
                // statement is written by default.
                if ((wpr.P_5 == null) || (wpr.P_5.P_5A == true))
                {
                    sb.Append(CS.Gettext.DictionaryDoNotTranslate.jednostkaJestJednostkaMikro);
                    sb.AppendLine();
                }
                else
                {
                    sb.Append(CS.Gettext.DictionaryDoNotTranslate.JednostkaNieJestJednostkaMikro);
                    sb.AppendLine();
                }
                if (wpr.P_5 != null)
                {
                    // The exceptions text and its description P_5C are written only when P_5B is
                    // explicitly false. A missing P_5 writes nothing here.
                    if (wpr.P_5.P_5B == false)
                    {
                        sb.Append(CS.Gettext.DictionaryDoNotTranslate.JednostkaStosujePrzepisyZWyjatkami);
                        sb.AppendLine();
                        sb.Append(CS.Gettext.DictionaryDoNotTranslate.OpisWyjatkow);
                        sb.Append(wpr.P_5.P_5C);
                        sb.AppendLine();
                    }
                }
                //---dodatkowe informacje
                List<IPozycjaUzytkownikaRow> uzytkownik = new List<IPozycjaUzytkownikaRow>();
                if (wpr.P_4 != null)
                {
                    IPozycjaUzytkownikaRow row = new PozycjaUzytkownikaStaticRow();
                    uzytkownik.Add(row);
                    row.NazwaPozycji = CS.Gettext.DictionaryDoNotTranslate.InformacjeZgodnieZart47UstawyORachunkowosci;
                    row.Opis = wpr.P_4;
                }
                if (wpr.P_6 != null)
                {
                    if (wpr.P_6.P_6A != null)
                    {
                        IPozycjaUzytkownikaRow row = new PozycjaUzytkownikaStaticRow();
                        uzytkownik.Add(row);
                        row.NazwaPozycji = CS.Gettext.DictionaryDoNotTranslate.WskazanieZawarcieWKapitaleZakladowejInnychWplatKapitalowych;
                        // The P_6A parts are joined with no separator, so the text pieces run
                        // together into one description.
                        row.Opis = String.Join(String.Empty, wpr.P_6.P_6A);
                    }
                    if (wpr.P_6.P_6B != null)
                    {
                        IPozycjaUzytkownikaRow row = new PozycjaUzytkownikaStaticRow();
                        uzytkownik.Add(row);
                        row.NazwaPozycji = CS.Gettext.DictionaryDoNotTranslate.InformacjeDotyczaceInnychOkolicznosci;
                        row.Opis = String.Join(String.Empty, wpr.P_6.P_6B);
                    }
                    if (wpr.P_6.P_6C != null)
                    {
                        IPozycjaUzytkownikaRow row = new PozycjaUzytkownikaStaticRow();
                        uzytkownik.Add(row);
                        row.NazwaPozycji = CS.Gettext.DictionaryDoNotTranslate.InformacjeDotyczaceInnychOkolicznosciJGPP;
                        row.Opis = String.Join(String.Empty, wpr.P_6.P_6C);
                    }
                }
                data.WprOpisy = sb.ToString();
                TPozycjaUzytkownika[] tpu = wpr.P_7;
                // The user-defined P_7 entries go through the inherited
                // GetObjectAsPozycjeUzytkownikaRows, and AddRange requires it to return a list.
                List<IPozycjaUzytkownikaRow> uzytkownik2 = GetObjectAsPozycjeUzytkownikaRows(tpu);
                uzytkownik.AddRange(uzytkownik2);
                data.WprDodInfrormacje = uzytkownik.ToArray();
            }
            //---Bilans
            String key2009 = CS.Gettext.DictionaryDoNotTranslate._2009;
            String keyA, keyB, keyRZiSA, keyRZiSB;
            // The column captions are derived from the reporting period. The balance sheet uses
            // keyA and keyB, while RZiS, the capital change statement and the cash flow statement
            // all share keyRZiSA and keyRZiSB.
            GetColumnCaptions(data.OkresZestOd, data.OkresZestDo, out keyA, out keyB, out keyRZiSA, out keyRZiSB);
            if (obiekt.Item1 != null)
            {
                data.JestBilans = true;
                data.BilansNazwa = CS.Gettext.DictionaryDoNotTranslate.BilansJednostki;
                data.BilansDane = GetObjectAsBilansRows(obiekt.Item1).ToArray();
                data.BilansKolumnaA = keyA;
                data.BilansKolumnaB = keyB;
                data.BilansKolumnaB1 = key2009;
            }
            //---Rachunek zysków i strat
            if (obiekt.Item2 != null)
            {
                List<IBilansRow> rzisList = GetObjectPropertyAsBilansRows(obiekt.Item2, CS.Gettext.DictionaryDoNotTranslate.t);
                // RZiS is marked present only when the helper returns at least one row. The
                // balance sheet and capital change sections are marked present as soon as their
                // object exists.
                if ((rzisList != null) && (rzisList.Count > 0))
                {
                    data.JestRZiS = true;
                    data.RZiSNazwa = CS.Gettext.DictionaryDoNotTranslate.rachunekZyskowIStrat;
                    data.RZiSDane = rzisList.ToArray();
                    data.RZiSKolumnaA = keyRZiSA;
                    data.RZiSKolumnaB = keyRZiSB;
                    data.RZiSKolumnaB1 = key2009;
                }
            }
            //---Zestawienie zmian w kapitale własnym
            if (obiekt.ZestZmianWKapitaleJednostkaInna != null)
            {
                data.JestZestZmian = true;
                data.ZestZmianNazwa = CS.Gettext.DictionaryDoNotTranslate.ZestawienieZmianWkapitaleWlasnym;
                data.ZestZmianDane = GetObjectAsBilansRows(obiekt.ZestZmianWKapitaleJednostkaInna).ToArray();
                data.ZestZmianKolumnaA = keyRZiSA;
                data.ZestZmianKolumnaB = keyRZiSB;
                data.ZestZmianKolumnaB1 = key2009;
            }
            //---Rachunek przepływów bezpośrednia lub pośrednia
            if ((obiekt.RachPrzeplywowJednostkaInna != null) && (obiekt.RachPrzeplywowJednostkaInna.Item != null))
            {
                data.JestRachPrzep = true;
                data.RachPrzepNazwa = CS.Gettext.DictionaryDoNotTranslate.RachunekPrzeplywowPieniezyx;
                data.RachPrzepDane = GetObjectPropertyAsBilansRows(obiekt.RachPrzeplywowJednostkaInna, CS.Gettext.DictionaryDoNotTranslate.t).ToArray();
                data.RachPrzepKolumnaA = keyRZiSA;
                data.RachPrzepKolumnaB = keyRZiSB;
                data.RachPrzepKolumnaB1 = key2009;
            }
            //---Informacja dodatkowa 
            if (obiekt.Item3 is JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala)
            {
                JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala jdii = (JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala)obiekt.Item3;
                if (jdii.DodatkoweInformacjeIObjasnienia != null)
                {
                    data.InformacjaDodatkowa =
                        GetObjectAsInformacjaDodatkowaObjasnieniaRows(jdii.DodatkoweInformacjeIObjasnienia).ToArray();
                }
                if (jdii.InformacjaDodatkowaDotyczacaPodatkuDochodowego != null)
                {
                    data.JestInformacjaDodatkowaOPodatku = true;
                    // This call goes through GetInformacjaDodatkowaAsRows, which fills any missing
                    // P_ID_* members of the tax note on the live object.
                    data.InformacjaDodatkowaOPodatku = GetInformacjaDodatkowaAsRows(jdii.InformacjaDodatkowaDotyczacaPodatkuDochodowego).ToArray();
                }

            }
            return data;
        }

        /// <summary>
        /// Flattens the tax note into rows, in order P_ID_1 through P_ID_11. Each row is added
        /// before its nested user rows, so the list reads top to bottom as displayed. The parentRow
        /// argument is not read.
        /// </summary>
        private void GetXmlDataAsInformacjaDodatkowa(XmlSchemaDocumentation xsd,
        TInformacjaDodatkowaDotyczacaPodatkuDochodowego obiekt, IInformacjaDodatkowaRow parentRow, List<IInformacjaDodatkowaRow> outputList)
        {
            String kwota = CS.Gettext.DictionaryDoNotTranslate.kwota;
            // Every missing P_ID_* member is replaced with a new empty object on the caller's
            // instance before any rows are built. This gives each row an object to wrap, and all
            // eleven rows then appear even for an empty note.
            if (obiekt.P_ID_1 == null)
            {
                obiekt.P_ID_1 = new TKwotaOkres();
            }
            if (obiekt.P_ID_2 == null)
            {
                obiekt.P_ID_2 = new TPozycjaInformacjiDodatkowej();
            }
            if (obiekt.P_ID_3 == null)
            {
                obiekt.P_ID_3 = new TPozycjaInformacjiDodatkowej();
            }
            if (obiekt.P_ID_4 == null)
            {
                obiekt.P_ID_4 = new TPozycjaInformacjiDodatkowej();
            }
            if (obiekt.P_ID_5 == null)
            {
                obiekt.P_ID_5 = new TPozycjaInformacjiDodatkowej();
            }
            if (obiekt.P_ID_6 == null)
            {
                obiekt.P_ID_6 = new TPozycjaInformacjiDodatkowej();
            }
            if (obiekt.P_ID_7 == null)
            {
                obiekt.P_ID_7 = new TPozycjaInformacjiDodatkowej();
            }
            if (obiekt.P_ID_8 == null)
            {
                obiekt.P_ID_8 = new TPozycjaInformacjiDodatkowej2();
            }
            if (obiekt.P_ID_9 == null)
            {
                obiekt.P_ID_9 = new TPozycjaInformacjiDodatkowej();
            }
            if (obiekt.P_ID_10 == null)
            {
                obiekt.P_ID_10 = new TKwotaOkres();
            }
            if (obiekt.P_ID_11 == null)
            {
                obiekt.P_ID_11 = new TKwotaOkres();
            }
            IInformacjaDodatkowaRow row;
            //---1 P_ID_1
            row = new InformacjaDodatkowaKwotaRow(obiekt.P_ID_1, CS.Gettext.DictionaryDoNotTranslate._1_);
            // The description is read from the schema by the row's name. If it ends with either
            // suffix constant, a fixed number of characters is cut from its end: 8 after the first
            // check, then 7 after the second.
            row.Description = xsd.GetElementDescriptionFromXmlSchema(row.Name);
            if (row.Description.EndsWith(CS.Gettext.DictionaryDoNotTranslate.Okres))
            {
                row.Description = row.Description.Substring(0, row.Description.Length - 8);
            }
            if (row.Description.EndsWith(CS.Gettext.DictionaryDoNotTranslate.OKRES))
            {
                row.Description = row.Description.Substring(0, row.Description.Length - 7);
            }
            // P_ID_1, P_ID_10 and P_ID_11 are single amounts wrapped in
            // InformacjaDodatkowaKwotaRow and have no nested rows, so there is no recursive call
            // after them.
            outputList.Add(row);
            //---2 P_ID_2
            row = new InformacjaDodatkowaPozycjaRow(obiekt.P_ID_2, CS.Gettext.DictionaryDoNotTranslate._2_);
            row.Description = xsd.GetElementDescriptionFromXmlSchema(row.Name);
            if (row.Description.EndsWith(CS.Gettext.DictionaryDoNotTranslate.Okres))
            {
                row.Description = row.Description.Substring(0, row.Description.Length - 8);
            }
            if (row.Description.EndsWith(CS.Gettext.DictionaryDoNotTranslate.OKRES))
            {
                row.Description = row.Description.Substring(0, row.Description.Length - 7);
            }
            outputList.Add(row);
            // The position members P_ID_2 to P_ID_7 and P_ID_9 use the
            // TPozycjaInformacjiDodatkowej overload. It adds their user rows and their Pozostale
            // row right after the parent row.
            GetXmlDataAsInformacjaDodatkowa(obiekt.P_ID_2, row, outputList);
            //---"3 P_ID_3"
            row = new InformacjaDodatkowaPozycjaRow(obiekt.P_ID_3, CS.Gettext.DictionaryDoNotTranslate._3_Roznicapozycji1i2);
            row.Description = xsd.GetElementDescriptionFromXmlSchema(row.Name);
            if (row.Description.EndsWith(CS.Gettext.DictionaryDoNotTranslate.Okres))
            {
                row.Description = row.Description.Substring(0, row.Description.Length - 8);
            }
            if (row.Description.EndsWith(CS.Gettext.DictionaryDoNotTranslate.OKRES))
            {
                row.Description = row.Description.Substring(0, row.Description.Length - 7);
            }
            outputList.Add(row);
            GetXmlDataAsInformacjaDodatkowa(obiekt.P_ID_3, row, outputList);
            //---"4 P_ID_4"
            row = new InformacjaDodatkowaPozycjaRow(obiekt.P_ID_4, CS.Gettext.DictionaryDoNotTranslate._4_PodatdochodowyKorektyProekPodatku);
            row.Description = xsd.GetElementDescriptionFromXmlSchema(row.Name);
            if (row.Description.EndsWith(CS.Gettext.DictionaryDoNotTranslate.Okres))
            {
                row.Description = row.Description.Substring(0, row.Description.Length - 8);
            }
            if (row.Description.EndsWith(CS.Gettext.DictionaryDoNotTranslate.OKRES))
            {
                row.Description = row.Description.Substring(0, row.Description.Length - 7);
            }
            outputList.Add(row);
            GetXmlDataAsInformacjaDodatkowa(obiekt.P_ID_4, row, outputList);
            //---"5 P_ID_5"
            row = new InformacjaDodatkowaPozycjaRow(obiekt.P_ID_5, CS.Gettext.DictionaryDoNotTranslate._5_Roznicapozycji3i4);
            row.Description = xsd.GetElementDescriptionFromXmlSchema(row.Name);
            if (row.Description.EndsWith(CS.Gettext.DictionaryDoNotTranslate.Okres))
            {
                row.Description = row.Description.Substring(0, row.Description.Length - 8);
            }
            if (row.Description.EndsWith(CS.Gettext.DictionaryDoNotTranslate.OKRES))
            {
                row.Description = row.Description.Substring(0, row.Description.Length - 7);
            }
            outputList.Add(row);
            GetXmlDataAsInformacjaDodatkowa(obiekt.P_ID_5, row, outputList);
            //---"6 P_ID_6"
            row = new InformacjaDodatkowaPozycjaRow(obiekt.P_ID_6, CS.Gettext.DictionaryDoNotTranslate._6_Zmiana);
            row.Description = xsd.GetElementDescriptionFromXmlSchema(row.Name);
            if (row.Description.EndsWith(CS.Gettext.DictionaryDoNotTranslate.Okres))
            {
                row.Description = row.Description.Substring(0, row.Description.Length - 8);
            }
            if (row.Description.EndsWith(CS.Gettext.DictionaryDoNotTranslate.OKRES))
            {
                row.Description = row.Description.Substring(0, row.Description.Length - 7);
            }
            outputList.Add(row);
            GetXmlDataAsInformacjaDodatkowa(obiekt.P_ID_6, row, outputList);
            //---"7 P_ID_7"
            row = new InformacjaDodatkowaPozycjaRow(obiekt.P_ID_7, CS.Gettext.DictionaryDoNotTranslate._7_ZgodnychZaltstatus);
            row.Description = xsd.GetElementDescriptionFromXmlSchema(row.Name);
            if (row.Description.EndsWith(CS.Gettext.DictionaryDoNotTranslate.Okres))
            {
                row.Description = row.Description.Substring(0, row.Description.Length - 8);
            }
            if (row.Description.EndsWith(CS.Gettext.DictionaryDoNotTranslate.OKRES))
            {
                row.Description = row.Description.Substring(0, row.Description.Length - 7);
            }
            outputList.Add(row);
            GetXmlDataAsInformacjaDodatkowa(obiekt.P_ID_7, row, outputList);
            //---"8 P_ID_8"
            row = new InformacjaDodatkowaPozycja2Row(obiekt.P_ID_8, CS.Gettext.DictionaryDoNotTranslate._8_PROEZwdzakumulowanychpodatkUStOrazSumarycznyprogporzO_efiscAlboUEpodolDoZaplat);
            row.Description = xsd.GetElementDescriptionFromXmlSchema(row.Name);
            if (row.Description.EndsWith(CS.Gettext.DictionaryDoNotTranslate.Okres))
            {
                row.Description = row.Description.Substring(0, row.Description.Length - 8);
            }
            if (row.Description.EndsWith(CS.Gettext.DictionaryDoNotTranslate.OKRES))
            {
                row.Description = row.Description.Substring(0, row.Description.Length - 7);
            }
            outputList.Add(row);
            GetXmlDataAsInformacjaDodatkowa(obiekt.P_ID_8, row, outputList);
            //---"9 P_ID_9"
            row = new InformacjaDodatkowaPozycjaRow(obiekt.P_ID_9, CS.Gettext.DictionaryDoNotTranslate._9_SkladRachWartPodDksPolPDLDL);
            row.Description = xsd.GetElementDescriptionFromXmlSchema(row.Name);
            if (row.Description.EndsWith(CS.Gettext.DictionaryDoNotTranslate.Okres))
            {
                row.Description = row.Description.Substring(0, row.Description.Length - 8);
            }
            if (row.Description.EndsWith(CS.Gettext.DictionaryDoNotTranslate.OKRES))
            {
                row.Description = row.Description.Substring(0, row.Description.Length - 7);
            }
            outputList.Add(row);
            GetXmlDataAsInformacjaDodatkowa(obiekt.P_ID_9, row, outputList);
            //---"10 P_ID_10"
            row = new InformacjaDodatkowaKwotaRow(obiekt.P_ID_10, CS.Gettext.DictionaryDoNotTranslate._10_WartDksPodSkladkaZdrowotnaOd12do31gu);
            row.Description = xsd.GetElementDescriptionFromXmlSchema(row.Name);
            if (row.Description.EndsWith(CS.Gettext.DictionaryDoNotTranslate.Okres))
            {
                row.Description = row.Description.Substring(0, row.Description.Length - 8);
            }
            if (row.Description.EndsWith(CS.Gettext.DictionaryDoNotTranslate.OKRES))
            {
                row.Description = row.Description.Substring(0, row.Description.Length - 7);
            }
            outputList.Add(row);
            //---"11 P_ID_11"
            row = new InformacjaDodatkowaKwotaRow(obiekt.P_ID_11, CS.Gettext.DictionaryDoNotTranslate._11_UstalKwSkladkZdrowotnOd13do16);
            row.Description = xsd.GetElementDescriptionFromXmlSchema(row.Name);
            if (row.Description.EndsWith(CS.Gettext.DictionaryDoNotTranslate.Okres))
            {
                row.Description = row.Description.Substring(0, row.Description.Length - 8);
            }
            if (row.Description.EndsWith(CS.Gettext.DictionaryDoNotTranslate.OKRES))
            {
                row.Description = row.Description.Substring(0, row.Description.Length - 7);
            }
            outputList.Add(row);
        }

        /// <summary>
        /// Adds the user rows of one position, then its Pozostale row last through AddDetailsOther.
        /// For example, a position with user item A, A's sub-item A1, and Pozostale set adds A, A1,
        /// then the other row, all after the position's own row.
        /// </summary>
        private void GetXmlDataAsInformacjaDodatkowa(TPozycjaInformacjiDodatkowej poz,
        IInformacjaDodatkowaRow row, List<IInformacjaDodatkowaRow> outputList)
        {
            if (poz.PozycjaUzytkownika != null)
            {
                foreach (TPozycjaUzytkownikaInformacjiDodatkowej pozUzyt in poz.PozycjaUzytkownika)
                {
                    GetXmlDataAsInformacjaDodatkowa(pozUzyt, row, outputList);
                }
            }
            if (poz.Pozostale != null)
            {
                outputList.Add(row.AddDetailsOther(poz.Pozostale));
            }
        }

        /// <summary>
        /// Works like the overload above, but this position type has no Pozostale part, so only its
        /// user items are added.
        /// </summary>
        private void GetXmlDataAsInformacjaDodatkowa(TPozycjaInformacjiDodatkowej2 poz,
        IInformacjaDodatkowaRow row,
        List<IInformacjaDodatkowaRow> outputList)
        {
            if (poz.PozycjaUzytkownika != null)
            {
                foreach (TKwotaOkresUzytkownikaInformacjiDodatkowej pozUzyt in poz.PozycjaUzytkownika)
                {
                    GetXmlDataAsInformacjaDodatkowa(pozUzyt, row, outputList);
                }
            }
        }

        /// <summary>
        /// AddDetailsUser creates a row for this item under the given row, and that row is appended
        /// before the item's sub-items. Sub-items are handled recursively with the new row as their
        /// parent, which gives a depth-first, parent-first order.
        /// </summary>
        private void GetXmlDataAsInformacjaDodatkowa(TPozycjaUzytkownikaInformacjiDodatkowej poz,
        IInformacjaDodatkowaRow row,
        List<IInformacjaDodatkowaRow> outputList)
        {
            IInformacjaDodatkowaRow row2 = row.AddDetailsUser(poz);
            outputList.Add(row2);
            if ((poz.Podpozycja != null) && (poz.Podpozycja.Length > 0))
            {
                foreach (TPozycjaUzytkownikaInformacjiDodatkowej pos in poz.Podpozycja)
                {
                    GetXmlDataAsInformacjaDodatkowa(pos, row2, outputList);
                }
            }
        }

        /// <summary>
        /// Same recursion as the overload above, for the amount-and-period user items under P_ID_8.
        /// A null or empty Podpozycja ends the branch.
        /// </summary>
        private void GetXmlDataAsInformacjaDodatkowa(TKwotaOkresUzytkownikaInformacjiDodatkowej poz, IInformacjaDodatkowaRow row, List<IInformacjaDodatkowaRow> outputList)
        {
            IInformacjaDodatkowaRow row2 = row.AddDetailsUser(poz);
            outputList.Add(row2);
            if ((poz.Podpozycja != null) && (poz.Podpozycja.Length > 0))
            {
                foreach (TKwotaOkresUzytkownikaInformacjiDodatkowej pos in poz.Podpozycja)
                {
                    GetXmlDataAsInformacjaDodatkowa(pos, row2, outputList);
                }
            }
        }
    }
}
