/*
 * Reads and rewrites the parts of a JednostkaOp form object and turns them into display rows. Each
 * part (Item1, Item2, ZestZmianWKapitaleJednostkaInna, RachPrzeplywow and the tax note inside
 * Item3) has four methods: a list of selectable variants, a reader that infers the current variant
 * from which object types are present, a writer that installs a fresh object of the chosen shape,
 * and a row reader. Each writer first calls the matching reader and changes the object only when
 * the inferred variant differs from the requested one. GetStatementData walks the whole object
 * once, using the same row readers, and fills one FinancialStatementData. The public methods that
 * take object dataObject cast it to JednostkaOp, so an argument of any other type throws
 * InvalidCastException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using System.Linq.Expressions;

namespace Calrivio.Forms.SFIN_JEDOP_ZL_1
{
    /// <summary>
    /// The row builders called through this (GetObjectAsBilansRows, GetObjectPropertyAsBilansRows,
    /// GetObjectAsPozycjeUzytkownikaRows, GetColumnCaptions) are inherited from FormServiceBase.
    /// The protected overrides near the end give that base class the concrete schema types of this
    /// form.
    /// </summary>
    public class FormService2 : FormServiceBase
    {
        /// <summary>
        /// ModeBrak is the only variant built with the extra true argument, and it is the first
        /// entry in the optional parts' lists. Because the fields are per-instance readonly, the
        /// readers return the same instances that the writers compare against.
        /// </summary>
        public readonly DataVariant ModeBrak = new DataVariant(null, "Brak", true);

        /// <summary>
        /// The reader returns this variant when Item1 holds a BilansJednostkaOp, and
        /// SetBilansModeInObject creates one for it.
        /// </summary>
        public readonly DataVariant ModeBilansOp = new DataVariant("Organizacja Pożytku Publicznego", "Bilans jednostki mikro");

        /// <summary>
        /// This variant shares its first text with ModeZestZmian, so the two differ only by their
        /// second text and by the list they appear in.
        /// </summary>
        public readonly DataVariant ModeBilansInna = new DataVariant("Inna", "Bilans inny");

        public readonly DataVariant ModeRZiSOp = new DataVariant("Organizacja Pożytku Publicznego", "Rachunek zysków i strat jednostki mikro");

        /// <summary>
        /// The two "Inna" variants for Item2 are told apart by the inner Item type:
        /// RZiSJednostkaInnaRZiSKalk for this one and RZiSJednostkaInnaRZiSPor for the next.
        /// </summary>
        public readonly DataVariant ModeRZiSInnaKalk = new DataVariant("Inna - Rachunek Kalkulacyjny", "Rachunek zysków i strat inny - Rachunek Kalkulacyjny");

        public readonly DataVariant ModeRZiSInnaPor = new DataVariant("Inna - Rachunek Porównawczy", "Rachunek zysków i strat inny - Rachunek Porównawczy");

        public readonly DataVariant ModeZestZmian = new DataVariant("Inna", "Zestawienie zmian w kapitale");

        /// <summary>
        /// The two RachPrzeplywow variants map to the inner Item types
        /// RachPrzeplywowJednostkaInnaPrzeplywyPosr and RachPrzeplywowJednostkaInnaPrzeplywyBezp.
        /// </summary>
        public readonly DataVariant ModePrzepPosr = new DataVariant("Inna - Metoda pośrednia", "Rachunek przepływów - metoda pośrednia");

        public readonly DataVariant ModePrzepBezp = new DataVariant("Inna - Metoda bezpośrednia", "Rachunek przepływów - metoda bezpośrednia");

        public readonly DataVariant ModeInformacjaOPodatku = new DataVariant("Organizacja Pożytku Publicznego", "Informacja dodatkowa objaśnienia rzeczywistego obciążenia podatkiem dochodowym");


        /// <summary>
        /// Konstruktor tworzący usługę dla formularza SFIN_JEDOP_ZL_1
        /// </summary>
        public FormService2(IFinancialStatementFormType formType) : base(formType)
        { }

        /// <summary>
        /// Ustala tryby danych dostępnych dla obiektu Bilans
        /// </summary>
        /// <returns>Tablica trybów</returns>
        public override DataVariant[] GetBilansDataModes()
        {
            // This list has no ModeBrak entry, so the choice offered for Item1 is always one of
            // the two shapes. SetBilansModeInObject still accepts null or an empty mode and clears
            // Item1.
            return new DataVariant[] { ModeBilansOp, ModeBilansInna };
        }

        /// <summary>
        /// to ustala dostepne wersje, ale tryb wybiera programista, te tryby sa tacy z przodu wybierak
        /// </summary>
        public override DataVariant[] GetRZiSDataModes()
        {
            // As with the Bilans list, there is no empty entry here. A null or empty mode passed
            // to SetRZiSModeInObject clears Item2 anyway.
            return new DataVariant[] { ModeRZiSOp, ModeRZiSInnaKalk, ModeRZiSInnaPor };
        }

        public override DataVariant[] GetZestZmianDataModes()
        {
            // The optional parts start their lists with ModeBrak. Their writers read the current
            // state with ModeBrak as the fallback, so "absent" and "ModeBrak" compare equal.
            return new DataVariant[] { ModeBrak, ModeZestZmian };
        }

        public override DataVariant[] GetRachPrzepDataModes()
        {
            // There are three choices: none, or one of the two RachPrzeplywow shapes.
            return new DataVariant[] { ModeBrak, ModePrzepPosr, ModePrzepBezp };
        }

        public override DataVariant[] GetInformacaOPodatkuDataModes()
        {
            // There are two choices: none, or the tax note stored inside an Item3 of type
            // JednostkaOpInformacjaDodatkowaJednostkaOp.
            return new DataVariant[] { ModeBrak, ModeInformacjaOPodatku };
        }

        /// <summary>
        /// Ustala tryb Bilansu na podstawie rodzaju elementu w obiekcie danych
        /// </summary>
        /// <param name="dataObject">Obiekt danych</param>
        /// <returns>Tryb danych Bilansu ustalony na podstawie obiektu danych</returns>
        public override DataVariant GetBilansModeFromObject(object dataObject, DataVariant modeIfNull)
        {
            // A null dataObject passes the cast, then throws NullReferenceException when Item1 is
            // read.
            JednostkaOp value = (JednostkaOp)dataObject;

            // The variant is inferred only from the runtime type of Item1. Its contents are never
            // inspected.
            if (value.Item1 is BilansJednostkaOp)
                return this.ModeBilansOp;

            if (value.Item1 is BilansJednostkaInna)
                return this.ModeBilansInna;

            // modeIfNull is returned when Item1 is null or of any other type.
            // SetBilansModeInObject passes null here, so an empty Item1 reads as null.
            return modeIfNull;
        }

        public override DataVariant GetRZiSModeFromObject(object dataObject, DataVariant modeIfNull)
        {
            JednostkaOp value = (JednostkaOp)dataObject;
            if (value.Item2 is RZiSJednostkaOp)
                return this.ModeRZiSOp;
            // Every RZiSJednostkaInna whose inner Item is not the Kalk type reads as
            // ModeRZiSInnaPor, including one whose Item is null.
            if (value.Item2 is RZiSJednostkaInna)
                if (((RZiSJednostkaInna)value.Item2).Item is RZiSJednostkaInnaRZiSKalk)
                    return this.ModeRZiSInnaKalk;
                else
                    return this.ModeRZiSInnaPor;
            return modeIfNull;
        }

        public override DataVariant GetZestZmianWKapModeFromObject(object dataObject, DataVariant modeIfNull)
        {
            JednostkaOp value = (JednostkaOp)dataObject;
            // Only presence counts here. Any non-null ZestZmianWKapitaleJednostkaInna reads as
            // ModeZestZmian.
            if (value.ZestZmianWKapitaleJednostkaInna != null)
                return this.ModeZestZmian;
            return modeIfNull;
        }

        public override DataVariant GetRachPrzepModeFromObject(object dataObject, DataVariant modeIfNull)
        {
            JednostkaOp value = (JednostkaOp)dataObject;
            // Any RachPrzeplywow whose Item is not the Posr type reads as ModePrzepBezp, including
            // a null Item. SetRachPrzepModeInObject with ModePrzepBezp therefore leaves such an
            // object unchanged.
            if (value.RachPrzeplywow != null)
                if (value.RachPrzeplywow.Item is RachPrzeplywowJednostkaInnaPrzeplywyPosr)
                    return this.ModePrzepPosr;
                else
                    return this.ModePrzepBezp;
            return modeIfNull;
        }

        public override DataVariant GetInformacjaOPodatkuModeFromObject(object dataObject, DataVariant modeIfNull)
        {
            JednostkaOp value = (JednostkaOp)dataObject;

            // ModeInformacjaOPodatku is returned only when Item3 is a
            // JednostkaOpInformacjaDodatkowaJednostkaOp with a non-null tax part. A null Item3,
            // any other type, or a missing tax part all give modeIfNull.
            if (value.Item3 != null)
            {
                if (value.Item3 is JednostkaOpInformacjaDodatkowaJednostkaOp)
                {
                    if (((JednostkaOpInformacjaDodatkowaJednostkaOp)value.Item3).InformacjaDodatkowaDotyczacaPodatkuDochodowego != null)
                        return ModeInformacjaOPodatku;
                    else
                        return modeIfNull;
                }
                else
                {
                    return modeIfNull;
                }
            }
            return modeIfNull;
        }

        /// <summary>
        /// Ustawia tryb elementu Bilansu w obiekcie danych
        /// </summary>
        /// <param name="dataObject">Obiekt danych</param>
        /// <param name="mode">Tryb do ustawienia</param>
        public override void SetBilansModeInObject(object dataObject, DataVariant mode)
        {
            JednostkaOp value = (JednostkaOp)dataObject;
            // The current state is read with a null fallback. Requesting null while Item1 is empty
            // therefore compares equal and changes nothing.
            if (GetBilansModeFromObject(dataObject, null) != mode)
            {
                // Clearing drops the whole Item1 object, with any rows the user entered in it.
                if (mode == null || mode.IsEmpty)
                {
                    value.Item1 = null;
                }
                else if (mode == this.ModeBilansOp)
                {
                    value.Item1 = new BilansJednostkaOp();
                }
                else if (mode == this.ModeBilansInna)
                {
                    // A non-empty mode that is neither Bilans variant matches no branch, and Item1
                    // stays as it was.
                    value.Item1 = new BilansJednostkaInna();
                }
            }
        }

        public override void SetRZiSModeInObject(object dataObject, DataVariant mode)
        {
            JednostkaOp jednostkaOp = (JednostkaOp)dataObject;
            // As in the Bilans writer, a null fallback makes an empty Item2 equal to a null mode,
            // so that request is a no-op.
            if (GetRZiSModeFromObject(dataObject, null) != mode)
            {
                // After clearing, control still reaches the chain below. For a null or empty mode
                // no branch matches, so Item2 stays null.
                if (mode == null || mode.IsEmpty)
                {
                    jednostkaOp.Item2 = null;
                }

                if (mode == this.ModeRZiSOp)
                {
                    RZiSJednostkaOp item = new RZiSJednostkaOp();
                    jednostkaOp.Item2 = item;
                }
                else if (mode == this.ModeRZiSInnaKalk)
                {
                    // For both "Inna" variants the wrapper RZiSJednostkaInna is created together
                    // with its inner Item. Without the inner Item, GetRZiSModeFromObject would
                    // read the object back as ModeRZiSInnaPor whichever variant was chosen.
                    RZiSJednostkaInna item = new RZiSJednostkaInna();
                    item.Item = new RZiSJednostkaInnaRZiSKalk();
                    jednostkaOp.Item2 = item;
                }
                else if (mode == this.ModeRZiSInnaPor)
                {
                    RZiSJednostkaInna item = new RZiSJednostkaInna();
                    item.Item = new RZiSJednostkaInnaRZiSPor();
                    jednostkaOp.Item2 = item;
                }
            }
        }

        public override void SetZestZmianModeInObject(object dataObject, DataVariant mode)
        {
            JednostkaOp jednostkaOp = (JednostkaOp)dataObject;
            // Here the fallback is ModeBrak, so passing ModeBrak while the part is absent is a
            // no-op. Passing null while it is absent compares unequal and harmlessly sets null
            // again.
            if (this.GetZestZmianWKapModeFromObject(dataObject, this.ModeBrak) != mode)
            {
                if (mode == null || mode.IsEmpty)
                {
                    jednostkaOp.ZestZmianWKapitaleJednostkaInna = null;
                }
                else
                {
                    // Any non-empty mode creates the part, not only ModeZestZmian. A new object
                    // replaces the existing one whenever the inferred variant differs.
                    jednostkaOp.ZestZmianWKapitaleJednostkaInna = new ZestZmianWKapitaleJednostkaInna();
                }
            }
        }

        public override void SetRachPrzepModeInObject(object dataObject, DataVariant mode)
        {
            JednostkaOp jednostkaOp = (JednostkaOp)dataObject;
            // The fallback is ModeBrak. Requesting ModeBrak on an object with no RachPrzeplywow
            // therefore does nothing.
            if (this.GetRachPrzepModeFromObject(dataObject, this.ModeBrak) != mode)
            {
                if (mode == null || mode.IsEmpty)
                {
                    jednostkaOp.RachPrzeplywow = null;
                }
                else if (mode == this.ModePrzepPosr)
                {
                    // The wrapper and its inner Item are created together, because the reader
                    // tells the two variants apart only by the inner Item type.
                    RachPrzeplywowJednostkaInna rec = new RachPrzeplywowJednostkaInna();
                    rec.Item = new RachPrzeplywowJednostkaInnaPrzeplywyPosr();
                    jednostkaOp.RachPrzeplywow = rec;

                }
                else
                {
                    // Every other non-empty mode lands here and produces the Bezp shape, including
                    // variants from other parts' lists.
                    RachPrzeplywowJednostkaInna rec = new RachPrzeplywowJednostkaInna();
                    rec.Item = new RachPrzeplywowJednostkaInnaPrzeplywyBezp();
                    jednostkaOp.RachPrzeplywow = rec;
                }
            }
        }

        public override void SetInformacjaOPodatkuModeInObject(object dataObject, DataVariant mode)
        {
            JednostkaOp jednostkaOp = (JednostkaOp)dataObject;
            // With ModeBrak as the fallback, an absent Item3 and a missing tax note read as
            // ModeBrak, so choosing the empty mode then leaves Item3 as it is.
            if (this.GetInformacjaOPodatkuModeFromObject(dataObject, ModeBrak) != mode)
            {
                // The empty case is reached only when mode differs from ModeBrak, for example when
                // mode is null.
                if (mode == null || mode.IsEmpty)
                {
                    // Only the tax part is removed. The rest of the
                    // JednostkaOpInformacjaDodatkowaJednostkaOp, such as its InformacjaDodatkowa,
                    // is kept.
                    if (jednostkaOp.Item3 is JednostkaOpInformacjaDodatkowaJednostkaOp)
                    {
                        ((JednostkaOpInformacjaDodatkowaJednostkaOp)jednostkaOp.Item3).InformacjaDodatkowaDotyczacaPodatkuDochodowego = null;
                    }
                    else
                    {
                        // A null Item3, or one of any other type, is replaced by a fresh
                        // JednostkaOpInformacjaDodatkowaJednostkaOp with no tax part, which the
                        // reader then reports as the fallback.
                        jednostkaOp.Item3 = new JednostkaOpInformacjaDodatkowaJednostkaOp();
                    }
                }
                else
                {
                    // Item3 is replaced only when it is not already the right type, so an existing
                    // InformacjaDodatkowa inside it survives when the tax note is turned on.
                    if (!(jednostkaOp.Item3 is JednostkaOpInformacjaDodatkowaJednostkaOp))
                    {
                        jednostkaOp.Item3 = new JednostkaOpInformacjaDodatkowaJednostkaOp();
                    }

                    // A new, empty tax part is assigned. GetInformacjaDodatkowaAsRows fills in its
                    // missing P_ID_ members later.
                    TInformacjaDodatkowaDotyczacaPodatkuDochodowego informacjaDodatkowa = new TInformacjaDodatkowaDotyczacaPodatkuDochodowego();
                    ((JednostkaOpInformacjaDodatkowaJednostkaOp)jednostkaOp.Item3).InformacjaDodatkowaDotyczacaPodatkuDochodowego = informacjaDodatkowa;
                }
            }
        }

        /// <summary>
        /// Ustala wiersze danych dostępnych w obiekcie Bilansu
        /// </summary>
        /// <param name="dataObject">Obiekt danych</param>
        /// <returns>Tablica wierszy danych Bilansu</returns>
        public override IBilansRow[] GetBilansRows(object dataObject)
        {
            JednostkaOp value = (JednostkaOp)dataObject;
            if (value.Item1 != null)
            {
                // The rows come from the Item1 object itself, whichever of the two shapes it has.
                return GetObjectAsBilansRows(value.Item1).ToArray();
            }
            // The method returns null, not an empty array, when Item1 is absent, so callers must
            // test for null.
            return null;
        }

        public override IBilansRow[] GetRZiSRows(object dataObject)
        {
            JednostkaOp jednostkaOp = (JednostkaOp)dataObject;
            if (jednostkaOp.Item2 != null)
            {
                List<IBilansRow> rows;
                // The Op shape carries its rows directly. The RZiSJednostkaInna wrapper keeps them
                // in its "Item" property, which holds the Kalk or Por object.
                if (jednostkaOp.Item2 is RZiSJednostkaOp)
                {
                    rows = GetObjectAsBilansRows(jednostkaOp.Item2);
                }
                else
                {
                    rows = GetObjectPropertyAsBilansRows(jednostkaOp.Item2, "Item");
                }
                // An empty row list is also turned into null, so callers see a single "no rows"
                // value.
                if (rows != null && rows.Count > 0)
                {
                    return rows.ToArray();
                }
            }
            return null;
        }

        public override IBilansRow[] GetZestZmianRows(object dataObject)
        {
            JednostkaOp jednostkaOp = (JednostkaOp)dataObject;
            if (jednostkaOp.ZestZmianWKapitaleJednostkaInna != null)
                return this.GetObjectAsBilansRows(jednostkaOp.ZestZmianWKapitaleJednostkaInna).ToArray();
            return null;
        }

        public override IBilansRow[] GetRachPrzepRows(object dataObject)
        {
            JednostkaOp jednostkaOp = (JednostkaOp)dataObject;
            // Both the wrapper and its inner Item must exist, because the rows are read from that
            // inner Item by property name.
            if (jednostkaOp.RachPrzeplywow != null && jednostkaOp.RachPrzeplywow.Item != null)
                return this.GetObjectPropertyAsBilansRows(jednostkaOp.RachPrzeplywow, "Item").ToArray();
            return null;
        }

        public override IInformacjaDodatkowaRow[] GetInformacjaOPodatkuRows(object dataObject)
        {
            JednostkaOp jednostkaOp = (JednostkaOp)dataObject;
            // A null Item3 or one of any other type fails the is test and yields null.
            if (jednostkaOp.Item3 is JednostkaOpInformacjaDodatkowaJednostkaOp)
            {
                JednostkaOpInformacjaDodatkowaJednostkaOp informacjaDodatkowa = (JednostkaOpInformacjaDodatkowaJednostkaOp)jednostkaOp.Item3;
                if (informacjaDodatkowa.InformacjaDodatkowaDotyczacaPodatkuDochodowego != null)
                    return GetInformacjaDodatkowaAsRows(informacjaDodatkowa.InformacjaDodatkowaDotyczacaPodatkuDochodowego).ToArray();
            }
            return null;
        }

        /// <summary>
        /// Ustala typ wewnętrzny elementu bilansu
        /// </summary>
        /// <returns>Typ wewnętrzny elementu bilansu</returns>
        protected override Type GetTKwotyPozycjiType()
        {
            // These overrides give the base class the concrete TKwotyPozycji and
            // TKwotyPozycjiSprawozdania types of this form's schema.
            return typeof(TKwotyPozycji);
        }

        protected override IBilansRow GetBilansRow(object value, string name)
        {
            // The cast throws InvalidCastException if value is not a TKwotyPozycji.
            return new FormServiceTypes.BilansRow((TKwotyPozycji)value, name);
        }

        protected override Type GetTKwotyPozycjiSprawozdaniaType()
        {
            return typeof(TKwotyPozycjiSprawozdania);
        }

        protected override object[] GetPodpozycje(object tKwotyPozycjiSprawozdaniaObject)
        {
            // A null object gives null. Otherwise the Podpozycja array is returned as it is, and
            // that array may itself be null.
            if (tKwotyPozycjiSprawozdaniaObject != null)
            {
                object[] podpozycja = ((TKwotyPozycjiSprawozdania)tKwotyPozycjiSprawozdaniaObject).Podpozycja;
                return podpozycja;
            }

            return null;
        }

        protected override IPozycjaUzytkownikaRow GetPozycjaUzytkownikaRow(object value)
        {
            // Like GetBilansRow, these two factories cast value to this form's schema type and
            // wrap it in the matching FormServiceTypes row.
            return new FormServiceTypes.PozycjaUzytkownikaRow((TPozycjaUzytkownika)value);
        }

        protected override IObjasnienieZalacznik GetObjasnienieZalacznikRow(object value)
        {
            return new FormServiceTypes.ObjasnienieZalacznik((TInformacjaDodatkowa)value);
        }

        public List<IInformacjaDodatkowaRow> GetInformacjaDodatkowaAsRows(TInformacjaDodatkowaDotyczacaPodatkuDochodowego obiekt)
        {
            // Row descriptions come from the XML schema document that formType returns for this
            // object, looked up under the object's root element.
            var documentation = new XmlSchemaDocumentation(formType.GetXmlSchemaDocument(obiekt), GetXmlRootElemenentFromObject(obiekt));
            List<IInformacjaDodatkowaRow> result = new List<IInformacjaDodatkowaRow>();
            // ReSharper disable ConditionIsAlwaysTrueOrFalse
            // ReSharper disable HeuristicUnreachableCode
            if (obiekt.P_ID_1 == null) obiekt.P_ID_1 = new TKwotaOkres();
            if (obiekt.P_ID_2 == null) obiekt.P_ID_2 = new TPozycjaInformacjiDodatkowej();
            if (obiekt.P_ID_3 == null) obiekt.P_ID_3 = new TPozycjaInformacjiDodatkowej();
            if (obiekt.P_ID_4 == null) obiekt.P_ID_4 = new TPozycjaInformacjiDodatkowej();
            if (obiekt.P_ID_5 == null) obiekt.P_ID_5 = new TPozycjaInformacjiDodatkowej();
            if (obiekt.P_ID_6 == null) obiekt.P_ID_6 = new TPozycjaInformacjiDodatkowej();
            if (obiekt.P_ID_7 == null) obiekt.P_ID_7 = new TPozycjaInformacjiDodatkowej();
            if (obiekt.P_ID_8 == null) obiekt.P_ID_8 = new TPozycjaInformacjiDodatkowej2();
            if (obiekt.P_ID_9 == null) obiekt.P_ID_9 = new TPozycjaInformacjiDodatkowej();
            if (obiekt.P_ID_10 == null) obiekt.P_ID_10 = new TKwotaOkres();
            if (obiekt.P_ID_11 == null) obiekt.P_ID_11 = new TKwotaOkres();
            // ReSharper restore HeuristicUnreachableCode
            // ReSharper restore ConditionIsAlwaysTrueOrFalse
            var tmp1 = new FormServiceTypes.InformacjaDodatkowaKwotaRow(obiekt.P_ID_1, "P_ID_1");
            // A row's Name is the literal passed to its constructor, such as "P_ID_1", so the
            // lookup key matches the schema element name.
            tmp1.Description = documentation.GetElementDescriptionFromXmlSchema(tmp1.Name);
            // Trailing markers are removed in a fixed order, " [A]" (4 characters) and then "
            // [RM]" (5 characters). "Opis [RM] [A]" becomes "Opis [RM]" and then "Opis". "Opis [A]
            // [RM]" loses only " [RM]" and keeps " [A]".
            if (tmp1.Description.EndsWith(" [A]"))
                tmp1.Description = tmp1.Description.Substring(0, tmp1.Description.Length - 4);
            if (tmp1.Description.EndsWith(" [RM]"))
                tmp1.Description = tmp1.Description.Substring(0, tmp1.Description.Length - 5);
            result.Add(tmp1);
            // Each position row is added before its detail rows, so the list reads in document
            // order: P_ID_2, then its user and Pozostale rows, then P_ID_3, and so on.
            var tmp2 = new FormServiceTypes.InformacjaDodatkowaPozycjaRow(obiekt.P_ID_2, "P_ID_2");
            tmp2.Description = documentation.GetElementDescriptionFromXmlSchema(tmp2.Name);
            if (tmp2.Description.EndsWith(" [A]"))
                tmp2.Description = tmp2.Description.Substring(0, tmp2.Description.Length - 4);
            if (tmp2.Description.EndsWith(" [RM]"))
                tmp2.Description = tmp2.Description.Substring(0, tmp2.Description.Length - 5);
            result.Add(tmp2);
            AddDetailsP_ID_2(obiekt.P_ID_2, tmp2, result);
            var tmp3 = new FormServiceTypes.InformacjaDodatkowaPozycjaRow(obiekt.P_ID_3, "P_ID_3");
            tmp3.Description = documentation.GetElementDescriptionFromXmlSchema(tmp3.Name);
            if (tmp3.Description.EndsWith(" [A]"))
                tmp3.Description = tmp3.Description.Substring(0, tmp3.Description.Length - 4);
            if (tmp3.Description.EndsWith(" [RM]"))
                tmp3.Description = tmp3.Description.Substring(0, tmp3.Description.Length - 5);
            result.Add(tmp3);
            AddDetailsP_ID_3(obiekt.P_ID_3, tmp3, result);
            var tmp4 = new FormServiceTypes.InformacjaDodatkowaPozycjaRow(obiekt.P_ID_4, "P_ID_4");
            tmp4.Description = documentation.GetElementDescriptionFromXmlSchema(tmp4.Name);
            if (tmp4.Description.EndsWith(" [A]"))
                tmp4.Description = tmp4.Description.Substring(0, tmp4.Description.Length - 4);
            if (tmp4.Description.EndsWith(" [RM]"))
                tmp4.Description = tmp4.Description.Substring(0, tmp4.Description.Length - 5);
            result.Add(tmp4);
            AddDetailsP_ID_4(obiekt.P_ID_4, tmp4, result);
            var tmp5 = new FormServiceTypes.InformacjaDodatkowaPozycjaRow(obiekt.P_ID_5, "P_ID_5");
            tmp5.Description = documentation.GetElementDescriptionFromXmlSchema(tmp5.Name);
            if (tmp5.Description.EndsWith(" [A]"))
                tmp5.Description = tmp5.Description.Substring(0, tmp5.Description.Length - 4);
            if (tmp5.Description.EndsWith(" [RM]"))
                tmp5.Description = tmp5.Description.Substring(0, tmp5.Description.Length - 5);
            result.Add(tmp5);
            AddDetailsP_ID_5(obiekt.P_ID_5, tmp5, result);
            var tmp6 = new FormServiceTypes.InformacjaDodatkowaPozycjaRow(obiekt.P_ID_6, "P_ID_6");
            tmp6.Description = documentation.GetElementDescriptionFromXmlSchema(tmp6.Name);
            if (tmp6.Description.EndsWith(" [A]"))
                tmp6.Description = tmp6.Description.Substring(0, tmp6.Description.Length - 4);
            if (tmp6.Description.EndsWith(" [RM]"))
                tmp6.Description = tmp6.Description.Substring(0, tmp6.Description.Length - 5);
            result.Add(tmp6);
            AddDetailsP_ID_6(obiekt.P_ID_6, tmp6, result);
            var tmp7 = new FormServiceTypes.InformacjaDodatkowaPozycjaRow(obiekt.P_ID_7, "P_ID_7");
            tmp7.Description = documentation.GetElementDescriptionFromXmlSchema(tmp7.Name);
            if (tmp7.Description.EndsWith(" [A]"))
                tmp7.Description = tmp7.Description.Substring(0, tmp7.Description.Length - 4);
            if (tmp7.Description.EndsWith(" [RM]"))
                tmp7.Description = tmp7.Description.Substring(0, tmp7.Description.Length - 5);
            result.Add(tmp7);
            AddDetailsP_ID_7(obiekt.P_ID_7, tmp7, result);
            // P_ID_8 has its own row type and a separate detail helper, because its member type is
            // TPozycjaInformacjiDodatkowej2.
            var tmp8 = new FormServiceTypes.InformacjaDodatkowaPozycja2Row(obiekt.P_ID_8, "P_ID_8");
            tmp8.Description = documentation.GetElementDescriptionFromXmlSchema(tmp8.Name);
            if (tmp8.Description.EndsWith(" [A]"))
                tmp8.Description = tmp8.Description.Substring(0, tmp8.Description.Length - 4);
            if (tmp8.Description.EndsWith(" [RM]"))
                tmp8.Description = tmp8.Description.Substring(0, tmp8.Description.Length - 5);
            result.Add(tmp8);
            AddDetailsP_ID_8(obiekt.P_ID_8, tmp8, result);
            var tmp9 = new FormServiceTypes.InformacjaDodatkowaPozycjaRow(obiekt.P_ID_9, "P_ID_9");
            tmp9.Description = documentation.GetElementDescriptionFromXmlSchema(tmp9.Name);
            if (tmp9.Description.EndsWith(" [A]"))
                tmp9.Description = tmp9.Description.Substring(0, tmp9.Description.Length - 4);
            if (tmp9.Description.EndsWith(" [RM]"))
                tmp9.Description = tmp9.Description.Substring(0, tmp9.Description.Length - 5);
            result.Add(tmp9);
            AddDetailsP_ID_9(obiekt.P_ID_9, tmp9, result);
            // P_ID_10 and P_ID_11, like P_ID_1, are amount rows without detail rows.
            var tmp10 = new FormServiceTypes.InformacjaDodatkowaKwotaRow(obiekt.P_ID_10, "P_ID_10");
            tmp10.Description = documentation.GetElementDescriptionFromXmlSchema(tmp10.Name);
            if (tmp10.Description.EndsWith(" [A]"))
                tmp10.Description = tmp10.Description.Substring(0, tmp10.Description.Length - 4);
            if (tmp10.Description.EndsWith(" [RM]"))
                tmp10.Description = tmp10.Description.Substring(0, tmp10.Description.Length - 5);
            result.Add(tmp10);
            var tmp11 = new FormServiceTypes.InformacjaDodatkowaKwotaRow(obiekt.P_ID_11, "P_ID_11");
            tmp11.Description = documentation.GetElementDescriptionFromXmlSchema(tmp11.Name);
            if (tmp11.Description.EndsWith(" [A]"))
                tmp11.Description = tmp11.Description.Substring(0, tmp11.Description.Length - 4);
            if (tmp11.Description.EndsWith(" [RM]"))
                tmp11.Description = tmp11.Description.Substring(0, tmp11.Description.Length - 5);
            result.Add(tmp11);
            // The list always starts with the eleven position rows in order, with detail rows
            // placed after their owning position.
            return result;
        }

        /// <summary>
        /// User items are added first, each followed by its whole subtree. A non-null Pozostale
        /// then adds a single row after them. P_ID_3 to P_ID_7 and P_ID_9 repeat this pattern.
        /// </summary>
        private void AddDetailsP_ID_2(TPozycjaInformacjiDodatkowej obiekt, IInformacjaDodatkowaRow item, List<IInformacjaDodatkowaRow> result)
        {
            if (obiekt.PozycjaUzytkownika != null)
            {
                foreach (var obj in obiekt.PozycjaUzytkownika)
                {
                    AddDetailsUser(obj, item, result);
                }
            }
            // item.AddDetailsOther builds the child row from the position row. This helper only
            // appends that row to the flat list.
            if (obiekt.Pozostale != null)
            {
                result.Add(item.AddDetailsOther(obiekt.Pozostale));
            }
        }

        private void AddDetailsP_ID_3(TPozycjaInformacjiDodatkowej obiekt, IInformacjaDodatkowaRow item, List<IInformacjaDodatkowaRow> result)
        {
            if (obiekt.PozycjaUzytkownika != null)
            {
                foreach (var obj in obiekt.PozycjaUzytkownika)
                {
                    AddDetailsUser(obj, item, result);
                }
            }
            if (obiekt.Pozostale != null)
            {
                result.Add(item.AddDetailsOther(obiekt.Pozostale));
            }
        }

        private void AddDetailsP_ID_4(TPozycjaInformacjiDodatkowej obiekt, IInformacjaDodatkowaRow item, List<IInformacjaDodatkowaRow> result)
        {
            if (obiekt.PozycjaUzytkownika != null)
            {
                foreach (var obj in obiekt.PozycjaUzytkownika)
                {
                    AddDetailsUser(obj, item, result);
                }
            }
            if (obiekt.Pozostale != null)
            {
                result.Add(item.AddDetailsOther(obiekt.Pozostale));
            }
        }

        private void AddDetailsP_ID_5(TPozycjaInformacjiDodatkowej obiekt, IInformacjaDodatkowaRow item, List<IInformacjaDodatkowaRow> result)
        {
            if (obiekt.PozycjaUzytkownika != null)
            {
                foreach (var obj in obiekt.PozycjaUzytkownika)
                {
                    AddDetailsUser(obj, item, result);
                }
            }
            if (obiekt.Pozostale != null)
            {
                result.Add(item.AddDetailsOther(obiekt.Pozostale));
            }
        }

        private void AddDetailsP_ID_6(TPozycjaInformacjiDodatkowej obiekt, IInformacjaDodatkowaRow item, List<IInformacjaDodatkowaRow> result)
        {
            if (obiekt.PozycjaUzytkownika != null)
            {
                foreach (var obj in obiekt.PozycjaUzytkownika)
                {
                    AddDetailsUser(obj, item, result);
                }
            }
            if (obiekt.Pozostale != null)
            {
                result.Add(item.AddDetailsOther(obiekt.Pozostale));
            }
        }

        private void AddDetailsP_ID_7(TPozycjaInformacjiDodatkowej obiekt, IInformacjaDodatkowaRow item, List<IInformacjaDodatkowaRow> result)
        {
            if (obiekt.PozycjaUzytkownika != null)
            {
                foreach (var obj in obiekt.PozycjaUzytkownika)
                {
                    AddDetailsUser(obj, item, result);
                }
            }
            if (obiekt.Pozostale != null)
            {
                result.Add(item.AddDetailsOther(obiekt.Pozostale));
            }
        }

        /// <summary>
        /// Only user items are listed here. Unlike the other positions, no Pozostale row is added.
        /// </summary>
        private void AddDetailsP_ID_8(TPozycjaInformacjiDodatkowej2 obiekt, IInformacjaDodatkowaRow item, List<IInformacjaDodatkowaRow> result)
        {
            if (obiekt.PozycjaUzytkownika != null)
            {
                foreach (var obj in obiekt.PozycjaUzytkownika)
                {
                    AddDetailsUser(obj, item, result);
                }
            }
        }

        private void AddDetailsP_ID_9(TPozycjaInformacjiDodatkowej obiekt, IInformacjaDodatkowaRow item, List<IInformacjaDodatkowaRow> result)
        {
            if (obiekt.PozycjaUzytkownika != null)
            {
                foreach (var obj in obiekt.PozycjaUzytkownika)
                {
                    AddDetailsUser(obj, item, result);
                }
            }
            if (obiekt.Pozostale != null)
            {
                result.Add(item.AddDetailsOther(obiekt.Pozostale));
            }
        }

        /// <summary>
        /// The tree is flattened depth-first in pre-order, and each child row is created from its
        /// parent row. A user item A with subitems A1 and A2, where A1 has A1a, gives rows A, A1,
        /// A1a, A2.
        /// </summary>
        private void AddDetailsUser(TPozycjaUzytkownikaInformacjiDodatkowej obiekt, IInformacjaDodatkowaRow item, List<IInformacjaDodatkowaRow> result)
        {
            var tmp = item.AddDetailsUser(obiekt);
            result.Add(tmp);

            // A null or empty Podpozycja ends the recursion at this item.
            if (obiekt.Podpozycja != null && obiekt.Podpozycja.Length > 0)
                foreach (var sub in obiekt.Podpozycja)
                {
                    AddDetailsUser(sub, tmp, result);
                }
        }

        /// <summary>
        /// This overload is the same walk for user amount items. The compiler picks between the two
        /// overloads by the static type of each element.
        /// </summary>
        private void AddDetailsUser(TKwotaOkresUzytkownikaInformacjiDodatkowej obiekt, IInformacjaDodatkowaRow item, List<IInformacjaDodatkowaRow> result)
        {
            var tmp = item.AddDetailsUser(obiekt);
            result.Add(tmp);

            if (obiekt.Podpozycja != null && obiekt.Podpozycja.Length > 0)
                foreach (var sub in obiekt.Podpozycja)
                {
                    AddDetailsUser(sub, tmp, result);
                }
        }

        public FinancialStatementData GetStatementData(JednostkaOp obiekt)
        {
            FinancialStatementData data = new FinancialStatementData();

            // The statement type text is fixed for every object this method handles.
            data.Typ = "Sprawozdanie finansowe jednostki starającej się o status organizacji pożytku publicznego";

            // Without Naglowek, OkresZestOd and OkresZestDo keep their defaults, and
            // GetColumnCaptions below receives those defaults.
            if (obiekt.Naglowek != null)
            {
                data.OkresZestOd = obiekt.Naglowek.OkresOd;
                data.OkresZestDo = obiekt.Naglowek.OkresDo;
                data.DataSporzadzenia = obiekt.Naglowek.DataSporzadzenia;
            }

            // The whole introduction block, including WprOpisy and WprDodInfrormacje, is filled
            // only when Item is this type. For any other Item those fields stay unset.
            if (obiekt.Item is JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOp)
            {
                JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOp wprowadzenie = (JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOp)obiekt.Item;

                if (wprowadzenie.P_1 != null)
                {
                    if (wprowadzenie.P_1.P_1A != null)
                    {
                        // The name and registered-office fields come from P_1A. The address block
                        // P_1B is read only inside this check, so it is skipped whenever P_1A is
                        // null.
                        data.FirmaNazwa = wprowadzenie.P_1.P_1A.NazwaFirmy;

                        if (wprowadzenie.P_1.P_1A.Siedziba != null)
                        {
                            data.FirmaSiedzibaWoj = wprowadzenie.P_1.P_1A.Siedziba.Wojewodztwo;
                            data.FirmaSiedzibaPow = wprowadzenie.P_1.P_1A.Siedziba.Powiat;
                            data.FirmaSiedzibaGmi = wprowadzenie.P_1.P_1A.Siedziba.Gmina;
                            data.FirmaSiedzibaMiejsc = wprowadzenie.P_1.P_1A.Siedziba.Miejscowosc;
                        }

                        if (wprowadzenie.P_1.P_1B != null)
                        {
                            if (wprowadzenie.P_1.P_1B.Adres != null)
                            {
                                // The domestic and foreign address blocks are independent. If both
                                // are present, both flags end up true.
                                data.JestAdresPL = true;
                                data.FirmaAdresPLWoj = wprowadzenie.P_1.P_1B.Adres.Wojewodztwo;
                                data.FirmaAdresPLPow = wprowadzenie.P_1.P_1B.Adres.Powiat;
                                data.FirmaAdresPLGmi = wprowadzenie.P_1.P_1B.Adres.Gmina;
                                data.FirmaAdresPLMiejsc = wprowadzenie.P_1.P_1B.Adres.Miejscowosc;
                                data.FirmaAdresPLUlica = wprowadzenie.P_1.P_1B.Adres.Ulica;
                                data.FirmaAdresPLNrDomu = wprowadzenie.P_1.P_1B.Adres.NrDomu;
                                data.FirmaAdresPLNrLokalu = wprowadzenie.P_1.P_1B.Adres.NrLokalu;
                                data.FirmaAdresPLKodPoczt = wprowadzenie.P_1.P_1B.Adres.KodPocztowy;
                                data.FirmaAdresPLPoczta = wprowadzenie.P_1.P_1B.Adres.Poczta;
                            }

                            if (wprowadzenie.P_1.P_1B.AdresPrzedsiebiorcyZagranicznego != null)
                            {
                                data.JestAdresZagr = true;
                                // KodKraju is turned into text with ToString(), so it must not be
                                // null once AdresPrzedsiebiorcyZagranicznego is present.
                                data.FirmaAdresZagrKraj = wprowadzenie.P_1.P_1B.AdresPrzedsiebiorcyZagranicznego.KodKraju.ToString();
                                data.FirmaAdresZagrMiejsc = wprowadzenie.P_1.P_1B.AdresPrzedsiebiorcyZagranicznego.Miejscowosc;
                                data.FirmaAdresZagrUlica = wprowadzenie.P_1.P_1B.AdresPrzedsiebiorcyZagranicznego.Ulica;
                                data.FirmaAdresZagrNrDomu = wprowadzenie.P_1.P_1B.AdresPrzedsiebiorcyZagranicznego.NrDomu;
                                data.FirmaAdresZagrNrLokalu = wprowadzenie.P_1.P_1B.AdresPrzedsiebiorcyZagranicznego.NrLokalu;
                                data.FirmaAdresZagrKodPoczt = wprowadzenie.P_1.P_1B.AdresPrzedsiebiorcyZagranicznego.KodPocztowy;
                            }
                        }
                    }

                    if (wprowadzenie.P_1.P_1C != null)
                    {
                        // Only the NIP choice gets the "NIP " prefix. Any other ItemElementName
                        // value is labelled "REGON ".
                        if (wprowadzenie.P_1.P_1C.ItemElementName == ItemChoiceType.NIP)
                        {
                            data.FirmaId = "NIP " + wprowadzenie.P_1.P_1C.Item;
                        }
                        else
                        {
                            data.FirmaId = "REGON " + wprowadzenie.P_1.P_1C.Item;
                        }
                    }
                }

                // WprOpisy collects one line for each introduction fact: the activity period,
                // continuation, and changes after the period.
                StringBuilder wprOpisy = new StringBuilder();
                if (wprowadzenie.P_2 == null)
                    wprOpisy.Append("Brak informacji o okresie działalności jednostki").AppendLine();
                else
                {
                    // ToShortDateString formats with the current culture, so the text depends on
                    // the machine's locale.
                    wprOpisy.Append("Data rozpoczęcia działalności ").Append(wprowadzenie.P_2.DataOd.ToShortDateString());
                    // P_2.Item holds either an end date or a text for the expected reporting
                    // period. A null Item casts to a null string and appends nothing, while a
                    // value of any other type throws at the string cast.
                    if (wprowadzenie.P_2.Item is DateTime)
                    {
                        wprOpisy.Append(" data zakończenia działalności ").Append(((DateTime)wprowadzenie.P_2.Item).ToShortDateString()).AppendLine();
                    }
                    else
                    {
                        wprOpisy.Append(" bez daty zakończenia działalności z przewidywanym okresem sprawozdawczym: ").Append((string)wprowadzenie.P_2.Item).AppendLine();
                    }
                }

                if (wprowadzenie.P_4 == null || wprowadzenie.P_4.P_4A)
                    wprOpisy.Append("Brak informacji o kontynuowaniu działalności przez jednostke").AppendLine();
                else
                    wprOpisy.Append("Sprawozdanie finansowe zostało sporządzone dla jednostki, która przewiduje kontynuowanie działalności przez co najmniej 12 miesięcy od dnia zakończenia okresu objętego danymi ujętymi w sprawozdaniu finansowym").AppendLine();
                if (wprowadzenie.P_4 != null && !wprowadzenie.P_4.P_4B)
                {
                    wprOpisy.Append("Sprawozdanie finansowe nie zawiera zmian, które nastąpiły po zakończeniu okresu objętego sprawozdaniem, nie ujętych w sprawozdaniu finansowym, jednakże mających istotny wpływ na działalność jednostki, na jej sytuację majątkową i finansową oraz wynik finansowy").AppendLine();

                    // P_5 is read only when present, as it is below.
                    if (wprowadzenie.P_5 != null)
                        wprOpisy.Append("Uzasadnienie braku zmian w sprawozdaniu:").Append(wprowadzenie.P_5.P_5C).AppendLine();
                }

                // This list gathers the fixed P_5 descriptions first and then the user positions
                // from P_6, and in this order it becomes WprDodInfrormacje.
                var wprDodInfrormacje = new List<IPozycjaUzytkownikaRow>();

                if (wprowadzenie.P_5 != null)
                {
                    if (wprowadzenie.P_5.P_5A != null)
                    {
                        var tmp = new PozycjaUzytkownikaStaticRow();
                        wprDodInfrormacje.Add(tmp);
                        tmp.NazwaPozycji = "\"Sprawozdanie finansowe\" - opis";
                        // string.Join with an empty separator glues the P_5A elements into one
                        // text with nothing between them.
                        tmp.Opis = string.Join(string.Empty, wprowadzenie.P_5.P_5A);
                    }

                    if (wprowadzenie.P_5.P_5B != null)
                    {
                        var tmp = new PozycjaUzytkownikaStaticRow();
                        wprDodInfrormacje.Add(tmp);
                        tmp.NazwaPozycji = "\"Przyjęte zasady (politykę) rachunkowości\" - opis";
                        tmp.Opis = string.Join(string.Empty, wprowadzenie.P_5.P_5B);
                    }

                    if (wprowadzenie.P_5.P_5C != null)
                    {
                        var tmp = new PozycjaUzytkownikaStaticRow();
                        wprDodInfrormacje.Add(tmp);
                        tmp.NazwaPozycji = "\"Dodatkowe objaśnienia, w tym uzasadnienie dla ewentualnych zmian\" - opis";
                        tmp.Opis = string.Join(string.Empty, wprowadzenie.P_5.P_5C);
                    }
                }

                data.WprOpisy = wprOpisy.ToString();

                // P_6 is passed to the base helper as it is, whether or not it is null.
                var tmpArray = wprowadzenie.P_6;
                var wprAddList = GetObjectAsPozycjeUzytkownikaRows(tmpArray);
                wprDodInfrormacje.AddRange(wprAddList);
                data.WprDodInfrormacje = wprDodInfrormacje.ToArray();
            }


            // The same caption text is used for the B1 column of every table below.
            string dodDaneNazwa = "P_ID_11";

            string dataObrA;
            string dataObrB;
            string dataPorA, dataPorB;

            // Two caption pairs are derived from the reporting period. The Obr pair is used only
            // for the Bilans table, and the Por pair for RZiS, ZestZmian and RachPrzep.
            GetColumnCaptions(data.OkresZestOd, data.OkresZestDo, out dataObrA, out dataObrB, out dataPorA, out dataPorB);


            // Each table sets its Jest... flag only when its part exists. A missing part leaves
            // the flag at its default and the table fields unset.
            if (obiekt.Item1 != null)
            {
                data.JestBilans = true;
                data.BilansNazwa = "Aktywa i pasywa";
                data.BilansDane = this.GetObjectAsBilansRows(obiekt.Item1).ToArray();
                data.BilansKolumnaA = dataObrA;
                data.BilansKolumnaB = dataObrB;
                data.BilansKolumnaB1 = dodDaneNazwa;
            }

            // Item2 is read the same way as in GetRZiSRows, and JestRZiS is set only when at least
            // one row comes back.
            if (obiekt.Item2 != null)
            {
                List<IBilansRow> rows;
                if (obiekt.Item2 is RZiSJednostkaOp)
                {
                    rows = this.GetObjectAsBilansRows(obiekt.Item2);
                }
                else
                {
                    rows = this.GetObjectPropertyAsBilansRows(obiekt.Item2, "Item");
                }
                if (rows != null && rows.Count > 0)
                {
                    data.JestRZiS = true;
                    data.RZiSNazwa = "Przychody i koszty";
                    data.RZiSDane = rows.ToArray();
                    data.RZiSKolumnaA = dataPorA;
                    data.RZiSKolumnaB = dataPorB;
                    data.RZiSKolumnaB1 = dodDaneNazwa;
                }
            }

            // Any non-null ZestZmianWKapitaleJednostkaInna produces the table, even if the base
            // helper returns no rows for it.
            if (obiekt.ZestZmianWKapitaleJednostkaInna != null)
            {
                data.JestZestZmian = true;
                data.ZestZmianNazwa = "Zmiany w funduszu statutowym";
                data.ZestZmianDane = this.GetObjectAsBilansRows(obiekt.ZestZmianWKapitaleJednostkaInna).ToArray();
                data.ZestZmianKolumnaA = dataPorA;
                data.ZestZmianKolumnaB = dataPorB;
                data.ZestZmianKolumnaB1 = dodDaneNazwa;
            }

            // Both the wrapper and its inner Item must exist, as in GetRachPrzepRows.
            if (obiekt.RachPrzeplywow != null && obiekt.RachPrzeplywow.Item != null)
            {
                data.JestRachPrzep = true;
                data.RachPrzepNazwa = "Przepływy środków pieniężnych";
                data.RachPrzepDane = this.GetObjectPropertyAsBilansRows(obiekt.RachPrzeplywow, "Item").ToArray();
                data.RachPrzepKolumnaA = dataPorA;
                data.RachPrzepKolumnaB = dataPorB;
                data.RachPrzepKolumnaB1 = dodDaneNazwa;
            }

            // Two independent parts are read from the same Item3: the general explanations and the
            // tax note. Either can be present without the other.
            if (obiekt.Item3 is JednostkaOpInformacjaDodatkowaJednostkaOp)
            {
                JednostkaOpInformacjaDodatkowaJednostkaOp objasnienia = (JednostkaOpInformacjaDodatkowaJednostkaOp)obiekt.Item3;
                if (objasnienia.InformacjaDodatkowa != null)
                {
                    data.InformacjaDodatkowa = GetObjectAsInformacjaDodatkowaObjasnieniaRows(objasnienia.InformacjaDodatkowa).ToArray();
                }
                if (objasnienia.InformacjaDodatkowaDotyczacaPodatkuDochodowego != null)
                {
                    data.JestInformacjaDodatkowaOPodatku = true;
                    // This call fills any missing P_ID_ members of the tax note, so building the
                    // statement also changes obiekt.
                    data.InformacjaDodatkowaOPodatku = GetInformacjaDodatkowaAsRows(objasnienia.InformacjaDodatkowaDotyczacaPodatkuDochodowego).ToArray();
                }
            }

            // The returned object is always new and never null. Parts that are missing simply
            // leave their fields unset.
            return data;
        }

    }
}
