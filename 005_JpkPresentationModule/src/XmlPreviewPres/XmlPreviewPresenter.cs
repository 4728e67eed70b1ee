/*
 * Opens one stored JPK file in a preview window and manages editing it. ShowView parses the file
 * into a form object, finds a preview control for its form system code by reflection, and fills
 * it. It also decides whether editing is allowed, whether printing is possible, and whether the
 * license note is shown. The view then calls back into Save, CanClose, Print, ShowXml and
 * ShowHelp. Save rebuilds the form from the edited XML, validates it, and writes the document
 * through the repository; JpkDocument must be set before ShowView.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using eDeklaracje.Common;
using eDeklaracje.DataAccess.Contracts;
using eDeklaracje.Entities;
using Jpk.Forms;
using Jpk.Presentation.Module.ErrorPres;
using Jpk.Presentation.Module.HelpPres;
using Jpk.Presentation.Module.JpkDocumentPreview.Common;
using Jpk.Presentation.Module.PrintPres;

namespace Jpk.Presentation.Module.XmlPreviewPres
{
    /// <summary>
    /// Shows a JPK file in the preview control of its form version (JpkFormCodeAttribute), or as
    /// XML text when there is none; a file not yet sent (in Imported) can be edited and saved.
    /// </summary>
    public class XmlPreviewPresenter : IXmlPreviewPresenter
    {
        private readonly IXmlPreviewView view;
        private readonly ILicenseManager licenseManager;
        private readonly IHelpPresenter helpPresenter;
        private readonly IErrorPresenter errorPresenter;
        private readonly IJpkDocumentRepository repository;
        private readonly IPrintPresenter printPresenter;
        /// <summary>
        /// Form of the last shown or saved XML, replaced on every ShowView and every successful
        /// Save.
        /// </summary>
        private IJpkForm jpkForm;

        public XmlPreviewPresenter(IXmlPreviewView view, ILicenseManager licenseManager, IHelpPresenter helpPresenter, IErrorPresenter errorPresenter, IJpkDocumentRepository repository, IPrintPresenter printPresenter)
        {
            if (view == null) throw new ArgumentNullException("view");
            if (licenseManager == null) throw new ArgumentNullException("licenseManager");
            if (helpPresenter == null) throw new ArgumentNullException("helpPresenter");
            if (errorPresenter == null) throw new ArgumentNullException("errorPresenter");
            if (repository == null) throw new ArgumentNullException("repository");
            if (printPresenter == null) throw new ArgumentNullException("printPresenter");

            this.view = view;
            this.licenseManager = licenseManager;
            this.helpPresenter = helpPresenter;
            this.errorPresenter = errorPresenter;
            this.repository = repository;
            this.printPresenter = printPresenter;
            view.AttachPresenter(this);
        }

        public JpkDocument JpkDocument { get; set; }

        /// <summary>
        /// Handlers are attached straight to the view's event, so they receive the view as sender.
        /// </summary>
        public event EventHandler VisibleChanged
        {
            add { view.VisibleChanged += value; }
            remove { view.VisibleChanged -= value; }
        }

        public void ShowView()
        {
            // The parameterless form is modal and has no owner window.
            ShowView(true, null);
        }

        public void ShowView(bool modal, IWin32Window parent)
        {
            // Parsed anew on each call, so a reopened view reflects the document's current file
            // and name.
            jpkForm = JpkFormCreator.CreateJpkForm(JpkDocument.JpkFile, JpkDocument.CustomName);
            Control editor = CreateEditor(jpkForm.FormSystemCode);
            // Editing needs both a preview control and a document still in the Imported folder;
            // any other file, or one shown only as XML, stays read only.
            bool editEnabled = editor != null && JpkDocument.Folder == Folder.Imported;
            if (editor != null)
            {
                ((IViewDocument)editor).ViewDocument(JpkDocument);
                // When editing is off, the filled control is passed to Tools.AllControlsReadOnly.
                if (!editEnabled)
                    Tools.AllControlsReadOnly(editor);
            }

            view.JpkDocumentName = JpkDocument.CustomName;
            view.XmlText = JpkDocument.JpkFile.OuterXml;
            view.Editor = editor;
            view.EditEnabled = editEnabled;
            view.PrintEnabled = jpkForm.HasPrintableVersion;

            // Each missing end of the period falls back to the other end, then the creation date,
            // then now; e.g. with only DateTo present both ends equal DateTo, and with no dates at
            // all both equal the current date.
            DateTime dateFrom = jpkForm.DateFrom ?? jpkForm.DateTo ?? jpkForm.DateCreated ?? DateTime.Now;
            DateTime dateTo = jpkForm.DateTo ?? jpkForm.DateFrom ?? jpkForm.DateCreated ?? DateTime.Now;
            // Only calendar dates reach the license check; the times are dropped.
            view.ShowNoLicenseText = !licenseManager.IsJpkDocumentLicensed(jpkForm.FormSystemCode, dateFrom.Date, dateTo.Date);
            // The note text is set only when the note is visible, so a licensed file gets an empty
            // label.
            view.NoLicnseText = view.ShowNoLicenseText ? "Uwaga: brak licencji na wysłanie tego pliku kontrolnego." : string.Empty;

            // Modal blocks until the window closes; non modal returns at once, and the caller can
            // then follow the window through VisibleChanged and Activate.
            if (modal)
                view.ShowDialog(parent);
            else
                view.Show(parent);
        }

        /// <summary>
        /// The edited file replaces the document's file, with its name, and whether it matches its
        /// schema.
        /// </summary>
        public bool Save()
        {
            IJPKEditor editor = view.Editor as IJPKEditor;
            // Nothing is saved while editing is off or the control cannot return edited XML, and
            // the caller gets false.
            if (!view.EditEnabled || editor == null)
                return false;

            try
            {
                XmlDocument xml = editor.GetEditedXML();
                // An empty name in the control keeps the document's current name.
                string name = string.IsNullOrEmpty(editor.CustomName) ? JpkDocument.CustomName : editor.CustomName;
                IJpkForm form = JpkFormCreator.CreateJpkForm(xml, name);
                // Validation errors do not stop the save: the document is stored either way, and
                // IsXmlValid records whether the error list was empty.
                string[] errors = form.Validate();

                JpkDocument.JpkFile = xml;
                JpkDocument.CustomName = name;
                // NIP and form code come from the parsed edited XML, so edits to them carry over
                // to the stored document.
                JpkDocument.NIP = form.NIP;
                JpkDocument.JpkFormCode = form.FormSystemCode;
                JpkDocument.IsXmlValid = errors.Length == 0;
                repository.UpdateJpkDocument(JpkDocument);

                // Cleared only after the repository update returns, so a failed save still counts
                // as modified and CanClose asks again.
                editor.IsDocumentModified = false;
                jpkForm = form;
                view.JpkDocumentName = name;
                view.XmlText = xml.OuterXml;
                if (errors.Length > 0)
                    view.ShowMessage("Plik kontrolny zapisano, lecz nie jest zgodny ze schematem:\n" + string.Join("\n", errors.Take(8).ToArray()), ViewMessages.INFO, MessageType.Warning);
                return true;
            }
            catch (Exception ex)
            {
                // Any failure in building, validating or storing is shown in the error window, and
                // the save is reported as not done.
                errorPresenter.SetError("Nie udało się zapisać pliku kontrolnego.", ViewMessages.ERROR, ex);
                errorPresenter.ShowView();
                return false;
            }
        }

        public bool CanClose()
        {
            IJPKEditor editor = view.Editor as IJPKEditor;
            // Only an editable, modified document prompts; answering No returns true, and the
            // changes are dropped when the window closes.
            if (view.EditEnabled && editor != null && editor.IsDocumentModified)
            {
                DialogResult answer = view.ShowMessage("Plik kontrolny został zmieniony. Czy zapisać zmiany?", ViewMessages.INFO, MessageType.Question);
                if (answer == DialogResult.Yes)
                    return Save();
            }
            return true;
        }

        public void Print()
        {
            try
            {
                // Prints only this document by handing the shared print presenter a one-element
                // array; errors while printing go to the error window.
                printPresenter.JpkDocuments = new JpkDocument[] { JpkDocument };
                printPresenter.ShowView();
            }
            catch (Exception ex)
            {
                errorPresenter.SetError(ViewMessages.ERROR_PRINT, ViewMessages.ERROR, ex);
                errorPresenter.ShowView();
            }
        }

        public void ShowXml()
        {
            try
            {
                IJPKEditor editor = view.Editor as IJPKEditor;
                // The edited XML is rebuilt only for an editable, modified document; otherwise the
                // stored file's text is shown.
                bool modified = editor != null && view.EditEnabled && editor.IsDocumentModified;
                view.XmlText = modified ? editor.GetEditedXML().OuterXml : JpkDocument.JpkFile.OuterXml;
                // GetEditedXML clears the flag; showing the XML saves nothing.
                if (modified)
                    editor.IsDocumentModified = true;
            }
            catch (Exception ex)
            {
                errorPresenter.SetError("Nie udało się zbudować dokumentu XML.", ViewMessages.ERROR, ex);
                errorPresenter.ShowView();
            }
        }

        public void ShowHelp()
        {
            try
            {
                // Any failure to open help is ignored, and the preview stays usable.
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
        /// The preview control marked for the form's system code; null when the module has none.
        /// </summary>
        internal static Control CreateEditor(string formSystemCode)
        {
            // Searches this assembly for non-abstract Control types that implement both IJPKEditor
            // and IViewDocument and carry a JpkFormCodeAttribute with exactly this code; the first
            // match in GetTypes order wins.
            Type editorType = typeof(XmlPreviewPresenter).Assembly.GetTypes()
                .Where(t => typeof(IJPKEditor).IsAssignableFrom(t) && typeof(IViewDocument).IsAssignableFrom(t) && typeof(Control).IsAssignableFrom(t) && !t.IsAbstract)
                .FirstOrDefault(t => t.GetCustomAttributes(typeof(JpkFormCodeAttribute), false)
                    .Cast<JpkFormCodeAttribute>()
                    .Any(a => a.FormSystemCode == formSystemCode));
            // Activator.CreateInstance needs a public parameterless constructor on the type it
            // finds.
            return editorType == null ? null : (Control)Activator.CreateInstance(editorType);
        }
    }
}
