using System;
using System.Collections.Generic;
using System.Windows.Forms;
using eDeklaracje.Common;

namespace eDeklaracje.Presentation
{
    /// <summary>
    /// Okno główne programu: menu płatnika, narzędzi i pomocy, przyciski pięciu modułów, pasek
    /// narzędzi i panel, w którym moduł pokazuje swój ekran, oraz pasek stanu aktualizacji.
    /// </summary>
    public class MainView : Form, IMainView, IModuleContainer
    {
        private IMainPresenter presenter;
        private MenuStrip menuStrip;
        private ToolStripMenuItem mnuTaxPayer;
        private ToolStripMenuItem mnuTools;
        private ToolStripMenuItem mnuBackup;
        private ToolStripMenuItem mnuRegister;
        private ToolStripMenuItem mnuUpdateLicense;
        private ToolStrip tsModules;
        private ToolStripButton btnModuleDeclarations;
        private ToolStripButton btnModuleJPK;
        private ToolStripButton btnModuleEPuap;
        private ToolStripButton btnModuleCALRIVIO;
        private ToolStripButton btnModuleFenvoFen;
        private ToolStrip tsModule;
        private Panel pnlContent;
        private StatusStrip statusStrip;
        private ToolStripStatusLabel lblLicence;
        private ToolStripProgressBar pbUpdate;
        private ToolStripStatusLabel lblUpdate;

        public MainView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Controls are added fill panel first because docking lays out the last added control
        /// first: the status strip takes the bottom, the menu the top, the module bar and then the
        /// module tool bar go under it, and the panel fills the rest. Every menu and button handler
        /// calls the presenter without a null check, so AttachPresenter must run before the window
        /// is shown or any item is clicked.
        /// </summary>
        private void InitializeComponent()
        {
            Text = "e-Deklaracje";
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new System.Drawing.Size(1100, 700);

            menuStrip = new MenuStrip { Name = "menuStrip" };
            mnuTaxPayer = new ToolStripMenuItem("Płatnik") { Name = "mnuTaxPayer" };
            mnuTaxPayer.DropDownItems.Add(new ToolStripMenuItem("Zarządzaj płatnikami...", null, delegate { presenter.ShowTaxPayerManager(); }) { Name = "mnuTaxPayerManager" });
            mnuTaxPayer.DropDownItems.Add(new ToolStripMenuItem("Zakończ", null, delegate { presenter.CloseView(); }) { Name = "mnuExit" });
            mnuTools = new ToolStripMenuItem("Narzędzia") { Name = "mnuTools" };
            mnuTools.DropDownItems.Add(new ToolStripMenuItem("Konfiguracja...", null, delegate { presenter.ShowConfigurationView(); }) { Name = "mnuConfiguration" });
            mnuBackup = new ToolStripMenuItem("Kopia bazy danych...", null, delegate { presenter.BackupDatabase(); }) { Name = "mnuBackup" };
            mnuTools.DropDownItems.Add(mnuBackup);
            mnuTools.DropDownItems.Add(new ToolStripMenuItem("Instaluj certyfikat...", null, delegate { presenter.InstallCertificate(); }) { Name = "mnuInstallCertificate" });
            mnuTools.DropDownItems.Add(new ToolStripMenuItem("Formularz pełnomocnictwa", null, delegate { presenter.ShowAuthorizationForm(); }) { Name = "mnuAuthorizationForm" });
            ToolStripMenuItem mnuHelp = new ToolStripMenuItem("Pomoc") { Name = "mnuHelp" };
            mnuHelp.DropDownItems.Add(new ToolStripMenuItem("Pomoc", null, delegate { presenter.ShowHelp(); }) { Name = "mnuShowHelp", ShortcutKeys = Keys.F1 });
            mnuHelp.DropDownItems.Add(new ToolStripMenuItem("Co nowego", null, delegate { presenter.ShowWhatsNew(); }) { Name = "mnuWhatsNew" });
            mnuRegister = new ToolStripMenuItem("Rejestracja...", null, delegate { presenter.ShowRegisterView(); }) { Name = "mnuRegister" };
            mnuHelp.DropDownItems.Add(mnuRegister);
            mnuUpdateLicense = new ToolStripMenuItem("Aktualizuj licencję", null, delegate { presenter.UpdateLicense(true); }) { Name = "mnuUpdateLicense" };
            mnuHelp.DropDownItems.Add(mnuUpdateLicense);
            mnuHelp.DropDownItems.Add(new ToolStripMenuItem("O programie...", null, delegate { presenter.ShowAboutBox(); }) { Name = "mnuAbout" });
            menuStrip.Items.Add(mnuTaxPayer);
            menuStrip.Items.Add(mnuTools);
            menuStrip.Items.Add(mnuHelp);

            tsModules = new ToolStrip { Name = "tsModules", GripStyle = ToolStripGripStyle.Hidden };
            btnModuleDeclarations = ModuleButton("btnModuleDeclarations", "Deklaracje", delegate { presenter.ShowModuleDeclarations(); });
            btnModuleJPK = ModuleButton("btnModuleJPK", "JPK", delegate { presenter.ShowModuleJPK(); });
            btnModuleEPuap = ModuleButton("btnModuleEPuap", "ePUAP", delegate { presenter.ShowModuleEPuap(); });
            btnModuleCALRIVIO = ModuleButton("btnModuleCALRIVIO", "Sprawozdania finansowe", delegate { presenter.ShowModuleCALRIVIO(); });
            btnModuleFenvoFen = ModuleButton("btnModuleFenvoFen", "Tytuły wykonawcze", delegate { presenter.ShowModuleFenvoFen(); });
            tsModule = new ToolStrip { Name = "tsModule" };
            pnlContent = new Panel { Name = "pnlContent", Dock = DockStyle.Fill };

            statusStrip = new StatusStrip { Name = "statusStrip" };
            lblLicence = new ToolStripStatusLabel { Name = "lblLicence", Text = "Licencja została zaktualizowana.", Visible = false };
            pbUpdate = new ToolStripProgressBar { Name = "pbUpdate", Visible = false };
            lblUpdate = new ToolStripStatusLabel { Name = "lblUpdate", Visible = false, IsLink = true };
            lblUpdate.Click += lblUpdate_Click;
            statusStrip.Items.Add(lblLicence);
            statusStrip.Items.Add(pbUpdate);
            statusStrip.Items.Add(lblUpdate);

            Controls.Add(pnlContent);
            Controls.Add(tsModule);
            Controls.Add(tsModules);
            Controls.Add(menuStrip);
            Controls.Add(statusStrip);
            MainMenuStrip = menuStrip;
            Shown += MainView_Shown;
        }

        /// <summary>
        /// With CheckOnClick off, a click never checks the button itself. The checked state is set
        /// only by SelectModule.
        /// </summary>
        private ToolStripButton ModuleButton(string name, string text, EventHandler click)
        {
            ToolStripButton button = new ToolStripButton(text, null, click) { Name = name, CheckOnClick = false };
            tsModules.Items.Add(button);
            return button;
        }

        /// <summary>
        /// A null button unchecks every module button. The module tool bar and panel are emptied
        /// first, because installing a module adds its items to the tool bar, and without clearing
        /// they would pile up after the previous module's. The module is installed before it is
        /// initialized so that its content and buttons are already in this window when
        /// initialization starts.
        /// </summary>
        private void SelectModule(ToolStripButton button, IModulePresenter modulePresenter)
        {
            foreach (ToolStripItem item in tsModules.Items)
            {
                ToolStripButton moduleButton = item as ToolStripButton;
                if (moduleButton != null) moduleButton.Checked = moduleButton == button;
            }
            tsModule.Items.Clear();
            pnlContent.Controls.Clear();
            if (modulePresenter != null)
            {
                modulePresenter.IntsallInContainer(this);
                modulePresenter.InitializeModule();
            }
        }

        /// <summary>
        /// This handler runs when the form is first displayed, so the presenter must already be
        /// attached.
        /// </summary>
        private void MainView_Shown(object sender, EventArgs e)
        {
            presenter.ShowDefaultModule();
            presenter.BeginUpdateLicenceAsync();
        }

        /// <summary>
        /// The tag holds an exception only after ShowProgramUpdateError; ShowProgramUpdateCompleted
        /// clears it. The same label therefore leads either to the error details or to the install.
        /// The exception is only a marker and carries no details.
        /// </summary>
        private void lblUpdate_Click(object sender, EventArgs e)
        {
            if (lblUpdate.Tag is Exception) presenter.ShowProgramUpdateError();
            else presenter.UpdateProgram();
        }

        #region IModuleContainer Members

        /// <summary>
        /// Only one module content is kept in the panel at a time.
        /// </summary>
        public void SetModuleContent(Control content)
        {
            pnlContent.Controls.Clear();
            content.Dock = DockStyle.Fill;
            pnlContent.Controls.Add(content);
        }

        public IWin32Window MainViewHandle
        {
            get { return this; }
        }

        public ToolStrip ToolStrip
        {
            get { return tsModule; }
        }

        #endregion

        #region IMainView Members

        public string Title
        {
            get { return Text; }
            set { Text = value; }
        }

        /// <summary>
        /// Only these two keys are read. A missing key, or a null dictionary, leaves the current
        /// text unchanged.
        /// </summary>
        public Dictionary<MainViewActionsEnum, string> ActionNames
        {
            set
            {
                string name;
                if (value != null && value.TryGetValue(MainViewActionsEnum.ManageTaxPayersMenu, out name)) mnuTaxPayer.Text = name;
                if (value != null && value.TryGetValue(MainViewActionsEnum.ToolsMenu, out name)) mnuTools.Text = name;
            }
        }

        public DialogResult ShowMessage(string message, string title, MessageType type)
        {
            return MessageBoxHelper.Show(this, message, title, type);
        }

        public bool ShowRegisterButton
        {
            get { return mnuRegister.Visible; }
            set { mnuRegister.Visible = value; }
        }

        public bool ShowUpdateLicenseButton
        {
            get { return mnuUpdateLicense.Visible; }
            set { mnuUpdateLicense.Visible = value; }
        }

        public bool ShowBackupDBButton
        {
            get { return mnuBackup.Visible; }
            set { mnuBackup.Visible = value; }
        }

        public IWin32Window Win32Handle
        {
            get { return this; }
        }

        public void ShowLicenceUpdatedSmallMessage()
        {
            lblLicence.Visible = true;
        }

        public void HideLicenceUpdatedSmallMessage()
        {
            lblLicence.Visible = false;
        }

        public void ShowProgramUpdateProgress(int progressPercentage)
        {
            pbUpdate.Visible = true;
            // Setting the progress bar's Value outside its 0 to 100 range throws, so the input is
            // clamped: 105 gives 100 and -3 gives 0.
            pbUpdate.Value = Math.Max(0, Math.Min(100, progressPercentage));
            lblUpdate.Visible = true;
            lblUpdate.IsLink = false;
            lblUpdate.Text = "Pobieranie aktualizacji programu...";
        }

        public void ShowProgramUpdateCompleted()
        {
            pbUpdate.Visible = false;
            lblUpdate.Tag = null;
            lblUpdate.IsLink = true;
            lblUpdate.Text = "Pobrano aktualizację programu. Kliknij, aby ją zainstalować.";
            lblUpdate.Visible = true;
        }

        public void ShowProgramUpdateError()
        {
            pbUpdate.Visible = false;
            lblUpdate.Tag = new Exception();
            lblUpdate.IsLink = true;
            lblUpdate.Text = "Nie udało się pobrać aktualizacji programu. Kliknij, aby zobaczyć szczegóły.";
            lblUpdate.Visible = true;
        }

        /// <summary>
        /// No null check here; a null presenter fails only later, in the handlers.
        /// </summary>
        public void AttachPresenter(IMainPresenter presenter)
        {
            this.presenter = presenter;
        }

        /// <summary>
        /// Nothing shown here enables a module button again.
        /// </summary>
        public void SetModuleDeklaracjeInaccessible()
        {
            btnModuleDeclarations.Enabled = false;
        }

        public void SetModuleJPKInaccessible()
        {
            btnModuleJPK.Enabled = false;
        }

        public void SetModuleCALRIVIOInaccessible()
        {
            btnModuleCALRIVIO.Enabled = false;
        }

        public void SetModuleEPuapInaccessible()
        {
            btnModuleEPuap.Enabled = false;
        }

        public void SetModuleFenvoFenInaccessible()
        {
            btnModuleFenvoFen.Enabled = false;
        }

        public void ShowModuleBlank()
        {
            SelectModule(null, null);
        }

        public void ShowModuleDeclarations(IModulePresenter modulePresenter)
        {
            SelectModule(btnModuleDeclarations, modulePresenter);
        }

        public void ShowModuleJPK(IModulePresenter modulePresenter)
        {
            SelectModule(btnModuleJPK, modulePresenter);
        }

        public void ShowModuleEPuap(IModulePresenter modulePresenter)
        {
            SelectModule(btnModuleEPuap, modulePresenter);
        }

        public void ShowModuleCALRIVIO(IModulePresenter modulePresenter)
        {
            SelectModule(btnModuleCALRIVIO, modulePresenter);
        }

        public void ShowModuleFenvoFen(IModulePresenter modulePresenter)
        {
            SelectModule(btnModuleFenvoFen, modulePresenter);
        }

        /// <summary>
        /// Hides Form.ShowDialog so that it matches the interface's void signature; the dialog
        /// result is discarded.
        /// </summary>
        public new void ShowDialog()
        {
            base.ShowDialog();
        }

        public new void ShowDialog(IWin32Window parent)
        {
            base.ShowDialog(parent);
        }

        #endregion
    }
}
