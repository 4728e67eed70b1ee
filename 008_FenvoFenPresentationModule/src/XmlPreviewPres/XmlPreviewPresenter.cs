/*
 * Shows one stored or new writ in a window and, when allowed, saves the edits back through the
 * repository. The constructor checks every dependency and attaches itself to the view, so the
 * view's buttons and close handling call back into this presenter. ShowView resolves the form type
 * from the writ's XML, creates the matching editor by reflection and fills the view. The view then
 * holds the editor and the edit flag, and Save, CanClose and ShowXml read both back from it. Save
 * rebuilds the writ from the edited XML, copies the result onto the same FenvoFenDocument object,
 * and then adds or updates it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using eDeklaracje.Common;
using eDeklaracje.DataAccess.Contracts;
using eDeklaracje.Entities;
using FenvoFen.Forms;
using FenvoFen.Model;
using FenvoFen.Presentation.Module.ErrorPres;
using FenvoFen.Presentation.Module.HelpPres;
using FenvoFen.Presentation.Module.PreviewPres.Common;

namespace FenvoFen.Presentation.Module.XmlPreviewPres
{
    /// <summary>
    /// Shows a writ in the editor control of its form version (or as XML text when there is none)
    /// and saves an edited new or unsigned writ.
    /// </summary>
    public class XmlPreviewPresenter : IXmlPreviewPresenter
    {
        /// <summary>
        /// Holds the editor and the edit flag set in ShowView; the presenter keeps no copy of
        /// either and reads them back from here.
        /// </summary>
        private readonly IXmlPreviewView view;
        private readonly ILicenseManager licenseManager;
        private readonly IHelpPresenter helpPresenter;
        private readonly IErrorPresenter errorPresenter;
        private readonly IETwDocumentRepository repository;
        private readonly IETwDocumentConstructor constructor;

        /// <summary>
        /// AttachPresenter is called last, so the view gets a presenter whose fields are already
        /// set.
        /// </summary>
        public XmlPreviewPresenter(IXmlPreviewView view, ILicenseManager licenseManager, IHelpPresenter helpPresenter, IErrorPresenter errorPresenter, IETwDocumentRepository repository, IETwDocumentConstructor constructor)
        {
            if (view == null) throw new ArgumentNullException("view");
            if (licenseManager == null) throw new ArgumentNullException("licenseManager");
            if (helpPresenter == null) throw new ArgumentNullException("helpPresenter");
            if (errorPresenter == null) throw new ArgumentNullException("errorPresenter");
            if (repository == null) throw new ArgumentNullException("repository");
            if (constructor == null) throw new ArgumentNullException("constructor");

            this.view = view;
            this.licenseManager = licenseManager;
            this.helpPresenter = helpPresenter;
            this.errorPresenter = errorPresenter;
            this.repository = repository;
            this.constructor = constructor;
            view.AttachPresenter(this);
        }

        /// <summary>
        /// Null until set; ShowView, Save and ShowXml dereference it. Save changes this same
        /// object, so whoever set it sees the saved values.
        /// </summary>
        public FenvoFenDocument FenvoFenDocument { get; set; }

        /// <summary>
        /// Handlers are registered on the view's own event, so they are raised by the view and not
        /// by the presenter.
        /// </summary>
        public event EventHandler VisibleChanged
        {
            add { view.VisibleChanged += value; }
            remove { view.VisibleChanged -= value; }
        }

        /// <summary>
        /// Opens a modal dialog with no owner and returns only after it closes.
        /// </summary>
        public void ShowView()
        {
            ShowView(true, null);
        }

        public void ShowView(bool modal, IWin32Window parent)
        {
            // The form type comes from the unsigned XmlFile, even when a signed copy exists.
            IETwDocumentForm form = FenvoFenDocumentFormTypeCatalog.CreateFenvoFenDocument(FenvoFenDocument.CustomName, FenvoFenDocument.XmlFile);
            IETwDocumentEditor editor = CreateEditor(form.FormType);

            view.FenvoFenDocumentName = FenvoFenDocument.CustomName;
            // The signed XML is shown when there is one; otherwise the plain XmlFile is shown.
            view.XmlText = (FenvoFenDocument.SignedXmlFile ?? FenvoFenDocument.XmlFile).OuterXml;
            // The view's Editor setter also picks the tab: the form tab for a control, otherwise
            // the XML tab.
            view.Editor = editor;
            if (editor != null)
                editor.ViewDocument(FenvoFenDocument);
            // Only a new writ or one not yet signed (kept in Wygenerowane or Robocze) can be changed.
            view.EditEnabled = editor != null && (FenvoFenDocument.Id == 0 || FenvoFenDocument.Folder == Folder.Wygenerowane || FenvoFenDocument.Folder == Folder.Robocze);
            view.ShowNoLicenseText = licenseManager.GetLicensee() == null;
            // Reads back the flag set on the line above, so these two lines must stay in this
            // order.
            view.NoLicnseText = view.ShowNoLicenseText ? "Uwaga: brak licencji; tytułu wykonawczego nie można wysłać ani zapisać do pliku." : string.Empty;

            // The dialog result is ignored; saving happens through Save and CanClose.
            if (modal)
                view.ShowDialog(parent);
            else
                view.Show(parent);
        }

        /// <summary>
        /// A new writ is added to the taxpayer's writs, one kept already is updated; both keep the
        /// edited XML and whether it matches its schema.
        /// </summary>
        public bool Save()
        {
            // Returns false without any message when editing is off or there is no editor.
            IETwDocumentEditor editor = view.Editor;
            if (!view.EditEnabled || editor == null)
                return false;

            try
            {
                // GetEditedXML and everything after it may throw; the catch below reports the
                // error and returns false.
                XmlDocument xml = editor.GetEditedXML();
                // A new writ takes the name its editor derives from the data, while a stored writ
                // keeps its name. For example, Id 0 uses editor.CustomName and Id 7 keeps
                // FenvoFenDocument.CustomName.
                string name = FenvoFenDocument.Id == 0 ? editor.CustomName : FenvoFenDocument.CustomName;
                IETwDocumentForm form = FenvoFenDocumentFormTypeCatalog.CreateFenvoFenDocument(name, xml);
                // Only the XML, form code and validity are taken from the rebuilt writ; the other
                // fields of the shown writ stay as they are.
                FenvoFenDocument built = constructor.ConstructFenvoFenDocument(form);

                FenvoFenDocument.CustomName = name;
                FenvoFenDocument.XmlFile = built.XmlFile;
                FenvoFenDocument.FormCode = built.FormCode;
                FenvoFenDocument.IsXmlValid = built.IsXmlValid;
                // Folder and import date are copied only for a new writ; a stored writ keeps its
                // own.
                if (FenvoFenDocument.Id == 0)
                {
                    FenvoFenDocument.Folder = built.Folder;
                    FenvoFenDocument.ImportDate = built.ImportDate;
                    repository.AddFenvoFenDocument(FenvoFenDocument);
                }
                else
                {
                    repository.UpdateFenvoFenDocument(FenvoFenDocument);
                }

                // Runs only after the repository call returns, so after a failed save
                // IsDocumentModified is still set and CanClose asks again.
                editor.NotifyDocumentSaved();
                view.FenvoFenDocumentName = name;
                view.XmlText = xml.OuterXml;
                // A writ that does not match its schema is still saved; the warning lists each
                // message from form.Validate on its own line.
                if (!built.IsXmlValid)
                    view.ShowMessage("Tytuł wykonawczy zapisano, lecz nie jest zgodny ze schematem:\n" + string.Join("\n", form.Validate()), ViewMessages.INFO, MessageType.Warning);
                return true;
            }
            catch (Exception ex)
            {
                // Fields already copied onto FenvoFenDocument above keep their new values when the
                // repository call throws.
                errorPresenter.SetError("Nie udało się zapisać tytułu wykonawczego.", ViewMessages.ERROR, ex);
                errorPresenter.ShowView();
                return false;
            }
        }

        /// <summary>
        /// The answer is Yes: Save's result decides whether the view closes. Any other answer, and
        /// any case with nothing to save, returns true.
        /// </summary>
        public bool CanClose()
        {
            IETwDocumentEditor editor = view.Editor;
            if (view.EditEnabled && editor != null && editor.IsDocumentModified)
            {
                DialogResult answer = view.ShowMessage("Tytuł wykonawczy został zmieniony. Czy zapisać zmiany?", ViewMessages.INFO, MessageType.Question);
                if (answer == DialogResult.Yes)
                    return Save();
            }
            return true;
        }

        public void ShowXml()
        {
            try
            {
                // An editable writ shows XML rebuilt from the editor, unsaved changes included;
                // otherwise the stored signed or plain XML is shown.
                view.XmlText = view.Editor != null && view.EditEnabled ? view.Editor.GetEditedXML().OuterXml : (FenvoFenDocument.SignedXmlFile ?? FenvoFenDocument.XmlFile).OuterXml;
            }
            catch (Exception ex)
            {
                errorPresenter.SetError("Nie udało się zbudować dokumentu XML.", ViewMessages.ERROR, ex);
                errorPresenter.ShowView();
            }
        }

        public void ShowHelp()
        {
            // Any exception from the help presenter is ignored.
            try
            {
                helpPresenter.ShowView();
            }
            catch
            {
            }
        }

        public void Activate()
        {
            view.Activate();
        }

        /// <summary>
        /// The editor control marked for the form type's system code and schema version; null when
        /// this module has none.
        /// </summary>
        internal static IETwDocumentEditor CreateEditor(IETwDocumentFormType formType)
        {
            // Looks through the types of this assembly for the first non-abstract editor whose
            // attribute matches both the system code and the schema version. GetTypes gives no
            // order, so when two editors match, which one is chosen is not defined.
            Type editorType = typeof(XmlPreviewPresenter).Assembly.GetTypes()
                .Where(t => typeof(IETwDocumentEditor).IsAssignableFrom(t) && !t.IsAbstract)
                .FirstOrDefault(t => t.GetCustomAttributes(typeof(FenvoFenDocumentFormViewAttribute), false)
                    .Cast<FenvoFenDocumentFormViewAttribute>()
                    .Any(a => a.FormSystemCode == formType.FormSystemCode && a.SchemaVersion == formType.SchemaVersion));
            // Activator.CreateInstance needs a public parameterless constructor on the editor
            // type.
            return editorType == null ? null : (IETwDocumentEditor)Activator.CreateInstance(editorType);
        }
    }
}
