/*
 * Multi-select combo box built on a drop-down control whose drop-down form is
 * FrmDropDownCheckBoxList. Selections are stored as checked positions in that form. They are
 * exposed as indices, as a colon-separated string, or as the matching BindingSource items. Setting
 * them, and each close of the list, writes the array of selected items into Value. The displayed
 * text is made in the Formatting event by joining the items with commas, and _FormatWybor can
 * replace it, while _FormatLista formats rows inside the list. Typing is suppressed, a mouse press
 * opens the list, and _IsOk drives three ErrorProvider icons for required, error and information
 * states.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using C1.Win.C1Input;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace Infra.Formy
{
    /// <summary>
    /// Zastępuje zwykły combo z okna release, umożliwia zaznaczenie w liście kilku wartości.
    /// </summary>
    public class InfraCheckBoxComboBox : C1.Win.C1Input.C1DropDownControl, IKontrolkaDoWalidacji
    {
        /// <summary>
        /// Three providers show the required, error and information icons, and OdswiezErrorProvider
        /// lets at most one of them hold a message at a time.
        /// </summary>
        private ErrorProvider erpBlad;
        private ErrorProvider erpWymagany;
        private ErrorProvider erpInfo;
        /// <summary>
        /// Icon of the provider last shown by OdswiezErrorProvider, returned by DajIkoneBledu. It
        /// keeps its last value after the errors are cleared.
        /// </summary>
        private Icon ikona;

        [DllImport("user32.dll")]
        static extern bool HideCaret(IntPtr hWnd);
        [DllImport("user32.dll")]
        static extern bool ShowCaret(IntPtr hWnd);

        public InfraCheckBoxComboBox()
            : base()
        {
            // Tells the base control which form type to create as the drop-down. Every cast of
            // DropDownForm to FrmDropDownCheckBoxList in this class relies on it.
            base.DropDownFormClassName = "Infra.Formy.FrmDropDownCheckBoxList";
            // UseEvent formatting makes the base control take its text from the Formatting
            // handler, which is how the joined list of items is displayed.
            DisplayFormat.FormatType = FormatTypeEnum.UseEvent;
            EditFormat.FormatType = FormatTypeEnum.UseEvent;
            InitialSelection = InitialSelectionEnum.CaretAtStart;

            // ustawia "normalny" kursor strzałki, bez tagu combo
            this.Cursor = Cursors.Arrow;

            // 'Formatting' - wywoływane po zamknięciu listy
            this.Formatting += new FormatEventHandler(this.InfraCheckBoxComboBox_Formatting);
            this.VisibleButtons = DropDownControlButtonFlags.DropDown;

            // Focus changes recolour the control and may run validation. The open and close events
            // track DroppingDown and commit Value, MouseDown opens the list, and KeyDown swallows
            // keys.
            this.GotFocus += new EventHandler(InfraCheckBoxComboBox_GotFocus);
            this.Leave += new EventHandler(InfraCheckBoxComboBox_Leave);
            this.DropDownOpened += new EventHandler(InfraCheckBoxComboBox_DropDownOpened);
            this.DropDownClosed += new DropDownClosedEventHandler(InfraCheckBoxComboBox_DropDownClosed);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.InfraCheckBoxComboBox_MouseDown);
            this.KeyDown += new KeyEventHandler(this.InfraCheckBoxComboBox_KeyDown);
            this.VisibleChanged += new EventHandler(InfraCheckBoxComboBox_VisibleChanged);
            ((FrmDropDownCheckBoxList)DropDownForm).Format += new ListControlConvertEventHandler(this.Lista_Format);

            // Each provider gets its own icon from the control's resources, so the three states
            // look different beside the control.
            erpWymagany = new ErrorProvider();
            erpBlad = new ErrorProvider();
            erpInfo = new ErrorProvider();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InfraCheckBoxComboBox));
            erpWymagany.Icon = ((System.Drawing.Icon)(resources.GetObject("erpShowRequired.Icon")));
            erpBlad.Icon = ((System.Drawing.Icon)(resources.GetObject("erpShowError.Icon")));
            erpInfo.Icon = ((System.Drawing.Icon)(resources.GetObject("erpShowInformation.Icon")));
            erpBlad.ContainerControl = (ContainerControl)Parent;
        }

        #region Settings

        /// <summary>
        /// Określa ile elementów wyświetlić w liście bez suwaka, po rozwinięciu.
        /// </summary>
        [Category("Infra"), Description("Określa ile elementów wyświetlić w liście bez suwaka, po rozwinięciu"), DefaultValue(8)]
        public int _MaxDropDownItems
        {
            get
            {
                return this._maxDropDownItems;
            }
            set
            {
                // Values below 1 are rejected. The drop-down height uses Math.Min of this value
                // and the item count, so 8 with 3 items shows 3 rows.
                if (value < 1)
                {
                    throw new ArgumentException("Co najmniej 1");
                }
                this._maxDropDownItems = value;
            }
        }
        private int _maxDropDownItems = 8;

        /// <summary>
        /// Reads straight from the drop-down form, which returns a fresh copy while the list is
        /// open. Setting stores the indices there and at once rewrites Value with the matching
        /// items.
        /// </summary>
        [Browsable(false), RefreshProperties(RefreshProperties.All)]
        public int[] _CheckedIndices
        {
            get
            {
                return this.Lista.CheckedIndices;
            }
            set
            {
                this.Lista.CheckedIndices = value;
                AktualizujWartosc();
            }
        }

        /// <summary>
        /// Indices joined by colons: checks at 0, 2 and 5 give "0:2:5", and no checks give an empty
        /// string.
        /// </summary>
        [Browsable(false), RefreshProperties(RefreshProperties.All)]
        public string _CheckedIndicesString
        {
            get
            {
                StringBuilder bld = new StringBuilder();
                for (int i = 0; i < this._CheckedIndices.Length; i++)
                {
                    if (bld.Length > 0)
                        bld.Append(':');
                    bld.Append(this._CheckedIndices[i].ToString());
                }
                return bld.ToString();
            }
            set
            {
                // An empty string leaves the current checks unchanged instead of clearing them.
                // Any other text is split on ':' and each part is parsed with int.Parse, so a
                // non-numeric or empty part throws FormatException before anything is set.
                if (value != "")
                {
                    int[] indices = value.Split(':').Select((String a) => int.Parse(a)).ToArray();
                    this._CheckedIndices = indices;
                }
            }
        }

        /// <summary>
        /// Gets the BindingSource items at the checked positions. Setting ticks every position
        /// whose item Equals one of the given objects, then updates Value.
        /// </summary>
        [Browsable(false), RefreshProperties(RefreshProperties.All)]
        public object[] _CheckedItems
        {
            get
            {
                return DajZaznaczoneElementy();
            }
            set
            {
                ZaznaczElementy(value);
                AktualizujWartosc();
            }
        }

        /// <summary>
        /// Hides the base DataSource behind a BindingSource-typed property. Because of the as cast,
        /// any other kind of source on the base reads back as null.
        /// </summary>
        [DefaultValue(null)]
        public new System.Windows.Forms.BindingSource DataSource
        {
            get
            {
                return (base.DataSource as BindingSource);
            }
            set
            {
                base.DataSource = value;
            }
        }

        /// <summary>
        /// Field label used as the prefix of _GetDialogBoxErrorMessage.
        /// </summary>
        string nazwaPola = String.Empty;
        /// <summary>
        /// Nazwa, pod jaka kontrolka funkcjonuje na formie
        /// </summary>
        [Category("Infra"), Description("Nazwa, pod jaka kontrolka funkcjonuje na formie"), DefaultValue("")]
        public virtual string _NazwaPola
        {
            get
            {
                return this.nazwaPola;
            }
            set
            {
                if (this.nazwaPola != value)
                {
                    this.nazwaPola = value;
                }
            }
        }

        /// <summary>
        /// When true, _IsOk fails while nothing is checked.
        /// </summary>
        bool wymagane = true;
        /// <summary>
        /// Czy pole musi byc wypelnione
        /// </summary>
        [Category("Infra"), Description("Czy pole musi byc wypelnione"), DefaultValue(true)]
        public virtual bool _Wymagane
        {
            get
            {
                return this.wymagane;
            }
            set
            {
                if (this.wymagane != value)
                {
                    this.wymagane = value;
                }
            }
        }

        /// <summary>
        /// When true, _IsOk runs on Leave, and the registration hooks run on VisibleChanged and
        /// Dispose.
        /// </summary>
        bool walidacjaAutomatyczna = true;
        /// <summary>
        /// Czy automatycznie walidowac dane przy utracie focusu.
        /// </summary>
        [Category("Infra"), Description("Czy automatycznie walidowac dane przy utracie focusu."), DefaultValue(true)]
        public virtual bool _WalidacjaAutomatyczna
        {
            get
            {
                return this.walidacjaAutomatyczna;
            }
            set
            {
                if (this.walidacjaAutomatyczna != value)
                {
                    this.walidacjaAutomatyczna = value;
                }
            }
        }

        /// <summary>
        /// When false, OdswiezErrorProvider clears all three providers instead of showing a
        /// message, and _IsOk still returns its result.
        /// </summary>
        bool pokazywacBledy = true;
        /// <summary>
        /// Czy w wyniku bledu walidacji pokazywac ikony bledow.
        /// </summary>
        [Category("Infra"), Description("Czy w wyniku bledu walidacji pokazywac ikony bledow."), DefaultValue(true)]
        public virtual bool _PokazywacBledy
        {
            get
            {
                return this.pokazywacBledy;
            }
            set
            {
                if (this.pokazywacBledy != value)
                {
                    this.pokazywacBledy = value;
                }
            }
        }

        /// <summary>
        /// Określa szerokość listy po rozwinięciu. 0 - szerokość równa szerokości listy.
        /// </summary>
        [Category("Infra"), DefaultValue(0), Description("Określa szerokość listy po rozwinięciu. 0 - szerokość równa szerokości listy.")]
        public int DropDownWidth
        {
            get;
            set;
        }

        /// <summary>
        /// True between DropDownOpened and DropDownClosed. It is hidden from the designer and not
        /// serialised.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool DroppingDown
        {
            get;
            private set;
        }
        #endregion

        /// <summary>
        /// _FormatLista formats each row inside the open list, forwarded from the form's Format
        /// event. _FormatWybor can replace the comma-joined text shown in the box.
        /// </summary>
        [Category("Infra"), Description("Zdarzenie pozwalające na konwersje wartości do tekstu który będzie wyświetlony w liście wyboru")]
        public event System.Windows.Forms.ListControlConvertEventHandler _FormatLista;
        [Category("Infra"), Description("Zdarzenie pozwalające na konwersje wartości do tekstu który będzie wyświetlony po zamknięciu listy")]
        public event System.Windows.Forms.ListControlConvertEventHandler _FormatWybor;

        /// <summary>
        /// Pobierz listę w jakiej mamy się pojawić także pomocne w operacjach HIDE i SHOW.
        /// </summary>
        private FrmDropDownCheckBoxList Lista
        {
            get
            {
                return (FrmDropDownCheckBoxList)this.DropDownForm;
            }
        }

        /// <summary>
        /// Maps checked positions to BindingSource items in the order of _CheckedIndices. With no
        /// data source, or an empty one, the result is empty. A position whose lookup throws is
        /// dropped by the empty catch. For example, [1, 7] on a three-item source where looking up
        /// 7 throws gives only the item at 1.
        /// </summary>
        private object[] DajZaznaczoneElementy()
        {
            List<object> lista = new List<object>();
            if (this.DataSource != null && this.DataSource.Count > 0)
            {
                int[] tab = this._CheckedIndices;
                for (int i = 0; i < tab.Length; i++)
                {
                    try
                    {
                        lista.Add(this.DataSource[tab[i]]);
                    }
                    catch { }
                }
            }
            return lista.ToArray();
        }

        /// <summary>
        /// Positions come out in data-source order, whatever the order of the given objects. With
        /// no data source an empty array is stored, which leaves no checks when the list next
        /// opens.
        /// </summary>
        private void ZaznaczElementy(object[] elementyDoZaznaczenia)
        {
            List<int> lista = new List<int>();
            if (this.DataSource != null)
            {
                int iloscElementow = this.DataSource.Count;
                for (int i = 0; i < iloscElementow; ++i)
                {
                    object element = this.DataSource[i];
                    for (int j = 0; j < elementyDoZaznaczenia.Length; ++j)
                    {
                        object elementZaznaczony = elementyDoZaznaczenia[j];
                        if (element.Equals(elementZaznaczony))
                        {
                            lista.Add(i);
                        }
                    }
                }
            }

            this._CheckedIndices = lista.ToArray();
        }

        /// <summary>
        /// Value becomes an object array of the checked items, so consumers of Value receive items,
        /// not indices.
        /// </summary>
        private void AktualizujWartosc()
        {
            this.Value = this.DajZaznaczoneElementy();
        }

        public Icon DajIkoneBledu()
        {
            return this.ikona;
        }

        #region Events
        private void InfraCheckBoxComboBox_GotFocus(object sender, EventArgs e)
        {
            // The caret is hidden while the control has focus because typing is suppressed; the
            // highlight colour is used to show focus.
            // user32 exists only on Windows; elsewhere the caret stays as the toolkit draws it.
            try { HideCaret(this.Handle); } catch (EntryPointNotFoundException) { } catch (DllNotFoundException) { }
            this.BackColor = SystemColors.ActiveCaption;
        }

        /// <summary>
        /// Restores the normal background and caret, then validates only when automatic validation
        /// is on. The return value of _IsOk is ignored here; only its icons take effect.
        /// </summary>
        private void InfraCheckBoxComboBox_Leave(object sender, EventArgs e)
        {
            this.BackColor = SystemColors.Window;
            try { ShowCaret(this.Handle); } catch (EntryPointNotFoundException) { } catch (DllNotFoundException) { }
            if (walidacjaAutomatyczna)
            {
                _IsOk();
            }
        }

        private void InfraCheckBoxComboBox_DropDownOpened(object sender, EventArgs e)
        {
            DroppingDown = true;
        }

        /// <summary>
        /// Commits the selection to Value on every close. If the list was left with Tab, focus
        /// moves to the next tab stop, searching nested controls and wrapping around.
        /// </summary>
        private void InfraCheckBoxComboBox_DropDownClosed(object sender, C1.Win.C1Input.DropDownClosedEventArgs e)
        {
            DroppingDown = false;
            AktualizujWartosc();
            if (Lista.ZamknietoPrzezTab)
            {
                this.Parent.SelectNextControl(this, true, true, true, true);
            }
        }

        private void InfraCheckBoxComboBox_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Any mouse button press opens the list, so a click on the text area acts like a click
            // on the button.
            OpenDropDown();
        }

        private void InfraCheckBoxComboBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Every key press is suppressed, so typed characters do not reach the text, and the
            // selection changes only through the list.
            e.SuppressKeyPress = true;
        }

        /// <summary>
        /// Odwoanie sie do FormatLista kontrolki, ktora obsluzy zdarzenie podczas pojawienia sie listy
        /// </summary>
        private void Lista_Format(object sender, ListControlConvertEventArgs e)
        {
            this.On_FormatLista(e);
        }
        /// <summary>
        /// Zdarzenie 'Formatting' - wywoływane po zamknięciu listy
        /// </summary>
        private void InfraCheckBoxComboBox_Formatting(object sender, FormatEventArgs e)
        {
            // Builds the default text by joining each checked item's ToString with ", ", so items
            // A and C give "A, C". The items array goes in as the ListItem, so a _FormatWybor
            // handler can rebuild the text, and whatever its Value ends up as is shown.
            object[] elementyWybrane = this.DajZaznaczoneElementy();
            string[] s = Array.ConvertAll(elementyWybrane, (obj) => obj.ToString());

            ListControlConvertEventArgs ev = new ListControlConvertEventArgs(string.Join(", ", s), typeof(string), elementyWybrane);
            this.On_FormatWybor(ev);
            e.Text = ev.Value.ToString();
        }

        /// <summary>
        /// Odwoanie się do walidacji po wyswietleniu lub schowaniu się kontrolki, ktora obsluzy zdarzenie  pojawienia sie lub znikniecia kontrolki
        /// </summary>
        private void InfraCheckBoxComboBox_VisibleChanged(object sender, EventArgs e)
        {
            // walidacja
            if (LicenseManager.UsageMode == LicenseUsageMode.Runtime)
            {
                // Runs only at run time, not in the designer. It unregisters before registering,
                // so the pair repeats on each visibility change.
                if (walidacjaAutomatyczna)
                {
                    WyrejestrujKontrolke();
                    RejestrujKontrolke();
                }
            }
        }
        #endregion

        string errorProviderText = String.Empty;
        System.Drawing.SizeF wspolczynnikSkalowania = System.Drawing.SizeF.Empty;
        /// <summary>
        /// Scale factors accumulate by multiplication, so 1.25 followed by 1.2 gives 1.5.
        /// </summary>
        protected override void ScaleControl(System.Drawing.SizeF factor, BoundsSpecified specified)
        {
            bool pierwszeSkalowanie = false;
            if (this.wspolczynnikSkalowania == System.Drawing.SizeF.Empty)
            {
                this.wspolczynnikSkalowania = factor;
                pierwszeSkalowanie = true;
            }
            else
            {
                this.wspolczynnikSkalowania = new System.Drawing.SizeF(this.wspolczynnikSkalowania.Width * factor.Width, this.wspolczynnikSkalowania.Height * factor.Height);
            }

            // The first call only records the factor. From the second call on, the drop-down
            // form's fonts are scaled by each new factor, and any exception from that is ignored
            // before base scaling runs.
            if (!pierwszeSkalowanie)
            {
                try
                {
                    Narzedzia.ZmienCzcionkeWgWsp(factor, this.Lista);
                }
                catch
                {
                }
            }

            base.ScaleControl(factor, specified);
        }

        ErrorProvider aktywnyErrorProvider = null;
        /// <summary>
        /// Unregisters only when automatic validation is on, matching VisibleChanged, which
        /// registers only then.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Rejestracja kontolek do sprawdzania
            if (walidacjaAutomatyczna)
            {
                WyrejestrujKontrolke();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Raise the two formatting events when they have subscribers. They are virtual, so
        /// subclasses can intercept them.
        /// </summary>
        protected virtual void On_FormatLista(ListControlConvertEventArgs e)
        {
            if (_FormatLista != null)
                _FormatLista(this, e);
        }

        protected virtual void On_FormatWybor(ListControlConvertEventArgs e)
        {
            if (_FormatWybor != null)
                _FormatWybor(this, e);
        }

        #region IKontrolkaDoWalidacji Members
        /// <summary>
        /// Dokonuje walidacji wypełnienia pola kontrolki.
        /// </summary>
        /// <returns>Zwraca wynik walidacji</returns>
        public bool _IsOk()
        {
            bool bBlad = false;
            // Clears any earlier state first, so a passing run with no message leaves no icon
            // showing.
            _ClearErrors();

            int[] wybrane = this._CheckedIndices;
            // The required check comes first and skips custom validation when it fails. For
            // example, no checks with _Wymagane true return false and show the required icon.
            if (this.wymagane && wybrane.Length == 0)
            {
                bBlad = true;
                aktywnyErrorProvider = erpWymagany;
                errorProviderText = "To pole jest wymagane";
            }

            if (!bBlad)
            {
                // A critical message fails validation and uses the error icon. A non-critical
                // message shows the info icon but still lets _IsOk return true.
                if (_CustomValidation != null)
                {
                    CustomValidationEventArgs eventArgs = new CustomValidationEventArgs();
                    this._CustomValidation(this, eventArgs);
                    if (!String.IsNullOrEmpty(eventArgs.ErrorMessage))
                    {
                        if (eventArgs.CriticalError)
                        {
                            bBlad = true;
                            aktywnyErrorProvider = erpBlad;
                            errorProviderText = eventArgs.ErrorMessage;
                        }
                        else
                        {
                            aktywnyErrorProvider = erpInfo;
                            errorProviderText = eventArgs.ErrorMessage;
                        }
                    }
                }
            }

            OdswiezErrorProvider();
            return !bBlad;
        }

        /// <summary>
        /// Czyści informacje o błędnym wypełnieniu pola kontrolki.
        /// </summary>
        public void _ClearErrors()
        {
            aktywnyErrorProvider = null;
            OdswiezErrorProvider();
        }

        /// <summary>
        /// Tworzy uniwersalny format wiadomości zwrotnej, na podstawie nazwy kontrolki 
        /// i informacji na temat błędu.
        /// </summary>
        /// <returns></returns>
        public string _GetDialogBoxErrorMessage()
        {
            // Joins the field name with the last message, so a field named Kraj failing the
            // required check gives "Kraj : To pole jest wymagane".
            return (nazwaPola + " : " + errorProviderText);
        }

        [Category("Infra")]
        public event ValidateControl _CustomValidation;

        public void RejestrujKontrolke()
        {
        }

        public void WyrejestrujKontrolke()
        {
        }

        /// <summary>
        /// Puts the message only on the active provider, clears the other two and records the
        /// active provider's icon. With no active provider, or with _PokazywacBledy false, all
        /// three are cleared.
        /// </summary>
        private void OdswiezErrorProvider()
        {
            if (pokazywacBledy)
            {
                if (aktywnyErrorProvider != null)
                {
                    if (aktywnyErrorProvider == erpBlad)
                    {
                        erpBlad.SetError(this, errorProviderText);
                        erpWymagany.SetError(this, String.Empty);
                        erpInfo.SetError(this, String.Empty);
                        ikona = erpBlad.Icon;
                    }
                    else if (aktywnyErrorProvider == erpWymagany)
                    {
                        erpBlad.SetError(this, String.Empty);
                        erpWymagany.SetError(this, errorProviderText);
                        erpInfo.SetError(this, String.Empty);
                        ikona = erpWymagany.Icon;
                    }
                    else if (aktywnyErrorProvider == erpInfo)
                    {
                        erpBlad.SetError(this, String.Empty);
                        erpInfo.SetError(this, errorProviderText);
                        erpWymagany.SetError(this, String.Empty);
                        ikona = erpInfo.Icon;
                    }
                }
                else
                {
                    erpInfo.SetError(this, String.Empty);
                    erpBlad.SetError(this, String.Empty);
                    erpWymagany.SetError(this, String.Empty);
                }
            }
            else
            {
                erpInfo.SetError(this, String.Empty);
                erpBlad.SetError(this, String.Empty);
                erpWymagany.SetError(this, String.Empty);
            }
        }
        #endregion
        /// <summary>
        /// Trzyma nazwę klasy, która ma być wyświetlona po kliknięciu kontrolki.
        /// </summary>
        [Browsable(false)]
        private string DropDownFormClassName { get; set; }
    }
}
