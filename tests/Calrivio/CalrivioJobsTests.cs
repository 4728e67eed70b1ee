/*
 * Tests of the financial statements module, driven through its controller, its form services and
 * presenters whose views open as real Windows Forms windows. The constructor gives each test a
 * fresh database, one taxpayer, a CalrivioChain and the controller built from that chain; xUnit
 * builds a new instance of the class for each test, and the Collection attribute keeps these tests
 * from running in parallel with the others in "Configurator". Form data is read with
 * DeserializeDocumentToObject, changed through a FormServiceBase, and written back with
 * SerializeObjectToDocument, which must come last for the form's document to hold the change.
 * Views are opened with Show, their controls are reached by name with Find, and their C1FlexGrid
 * is driven through StartEditing, the editor's Value and FinishEditing. Questions the views ask
 * are answered by a MessageBoxAnswer held around the click or close that raises them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography.Xml;
using System.Windows.Forms;
using System.Xml;
using Calrivio.Forms;
using Calrivio.Model;
using Calrivio.Presentation.Module.ImportDataPres;
using Calrivio.Presentation.Module;
using Calrivio.Presentation.Module.PreviewPres;
using Calrivio.Presentation.Module.PreviewPres.Common;
using Calrivio.Presentation.Module.SignaturePres;
using eDeklaracje.Common;
using eDeklaracje.DataAccess.LinqImplementation;
using eDeklaracje.Entities;
using eDeklaracje.eUslugiProxy;
using eDeklaracje.Model;
using eDeklaracje.Tests.Common;
using eDeklaracje.Tests.DataAccess;
using eDeklaracje.Tests.Model;
using Xunit;

namespace eDeklaracje.Tests.Calrivio
{
    /// <summary>
    /// The jobs of the financial statements module through its controller (as the program builds it)
    /// and its presenters, on a fresh built-in database, with the stand-in server's licence part,
    /// which grants no licence.
    /// </summary>
    [Collection("Configurator")]
    public class CalrivioJobsTests : IClassFixture<StandInServerFixture>
    {
        /// <summary>
        /// The code and version pair picks one form type from FinancialStatementFormTypeCatalog,
        /// and most tests use this pair; other kinds are named inline or taken from StatementKinds.
        /// </summary>
        private const string JedOpCode = "SFJOPZ (1)", JedOpVersion = "1-3";
        /// <summary>
        /// The chain supplies presenters, the licence manager and the import file to the code under
        /// test; it is built per test around the taxpayer made in the constructor.
        /// </summary>
        private readonly CalrivioChain chain;
        private readonly FinancialStatementController controller;
        private readonly TaxPayer taxPayer;

        /// <summary>
        /// The order matters: the database is created first, then the taxpayer, then the chain that
        /// takes the taxpayer, and last the controller obtained from the chain.
        /// </summary>
        public CalrivioJobsTests(StandInServerFixture server)
        {
            TestDatabase.Create();
            taxPayer = CalrivioChain.AddTaxPayer();
            chain = new CalrivioChain(server, taxPayer);
            controller = chain.Controller();
        }

        [Fact]
        public void NewStatementOfEachKindTheCatalogueOffersIsStored()
        {
            // The catalogue is copied into an array because its length is compared against the
            // folder count at the end.
            IFinancialStatementFormType[] formTypes = FinancialStatementFormTypeCatalog.GetAllFormTypes().ToArray();
            foreach (IFinancialStatementFormType formType in formTypes)
            {
                // The form type's system code doubles as the custom name, and the statement is
                // stored for the taxpayer in the same call.
                FinancialStatement statement = controller.CreateFinancialStatement(formType.CreateEmptyForm(formType.FormSystemCode), taxPayer);
                // The form is parsed from the XmlFile of the statement fetched again by Id, not
                // from the object in memory, so the check covers what was actually stored.
                IFinancialStatementForm stored = new FinancialStatementDataProvider().GetFinancialStatementData(statement.CustomName, controller.GetFinancialStatementById(statement.Id).XmlFile);
                Assert.Equal(formType.FormSystemCode, stored.FormSystemCode);

                // Each kind opens in its statement view.
                FinancialStatementPreviewPres preview = chain.PreviewPresenter();
                // The view needs both the statement and its form set before Show; here the form is
                // a fresh empty one of the same type.
                preview.FinancialStatement = statement;
                preview.FinancialStatementForm = formType.CreateEmptyForm(formType.FormSystemCode);
                // The using block disposes the window after the check, so no window from one kind
                // is still open when the next kind's window is looked for in Show.
                using (Form view = Show(preview))
                    Assert.NotNull(Find<UcDataGrid>(view, "ucDataGridBilans"));
            }
            // Every kind created above must land in the new statements folder. The database is
            // fresh for this test, so the count for that folder equals the number of form types.
            Assert.Equal(formTypes.Length, controller.GetFinancialStatementCountInFolders(taxPayer)[Folder.NewFinancialStatements]);
        }

        [Fact]
        public void StatementIsEditedInTheGridsSumsRecalculateAWrongTotalIsMarkedAndItIsPrinted()
        {
            // The form is built but not stored; it becomes a database record only when the view's
            // save button is clicked further down.
            IFinancialStatementForm form = FinancialStatementFormTypeCatalog.GetFormType(JedOpCode, JedOpVersion).CreateEmptyForm("Fundacja 2024");
            FinancialStatement statement = new FinancialStatementConstructor().ConstructFinancialStatement(form);
            // The taxpayer is set by hand because the statement comes from
            // FinancialStatementConstructor and not from controller.CreateFinancialStatement,
            // which takes the taxpayer as an argument.
            statement.TaxPayerID = taxPayer.Id;
            FinancialStatementPreviewPres preview = chain.PreviewPresenter();
            preview.FinancialStatement = statement;
            preview.FinancialStatementForm = form;

            IBilansRow sumRow;
            decimal wrongTotal;
            using (Form view = Show(preview))
            {
                // DataGridAsBilans exposes the balance sheet grid control inside the UcDataGrid;
                // its inner C1FlexGrid is found by the name "grid".
                UcGridBilans bilans = Find<UcDataGrid>(view, "ucDataGridBilans").DataGridAsBilans;
                C1.Win.C1FlexGrid.C1FlexGrid grid = Find<C1.Win.C1FlexGrid.C1FlexGrid>(bilans, "grid");
                // The first row that can hold details becomes the sum row. Its object is kept so
                // it can be found again in the grid and, by name, after reopening.
                sumRow = Rows(grid).First(r => r.CanHaveDetails);

                // Two details added to a row from the grid's menu and their amounts typed in: the
                // row's amount is their sum.
                foreach (decimal amount in new[] { 1000m, 250m })
                {
                    // The menu item acts on the grid's current row, so the sum row is selected
                    // again before each click.
                    grid.Row = RowIndex(grid, sumRow);
                    // Menu reads the private menu field by reflection, and PerformClick runs its
                    // handler as a user's click would.
                    Menu(bilans, "mnuAddDetails").PerformClick();
                    // Editing starts on grid.Row as the click left it. The sum checked below only
                    // adds up if that row is the newly added detail.
                    Assert.True(grid.StartEditing(grid.Row, grid.Cols["KwotaA"].Index));
                    ((C1.Win.C1Input.C1TextBox)grid.Editor).Value = amount;
                    Assert.True(grid.FinishEditing());
                }
                // Two details of 1000 and 250 give 1000 + 250 = 1250 on their parent row.
                Assert.Equal(1250m, sumRow.KwotaA);

                // A total that does not match its parts is saved as it stands...
                wrongTotal = 1251m;
                // The amount is written straight to the row object rather than through the grid.
                // It is one more than 1250, so it no longer matches the sum of its details.
                sumRow.KwotaA = wrongTotal;
                // Saving asks a question; MessageBoxAnswer answers it with Yes for as long as the
                // using block is open.
                using (new MessageBoxAnswer(DialogResult.Yes))
                    Find<Button>(view, "btnSave").PerformClick();
            }
            // A positive Id shows that saving stored the unsaved statement built above.
            Assert.True(preview.FinancialStatement.Id > 0);

            // ...and marked when the statement is opened again.
            FinancialStatement saved = controller.GetFinancialStatementById(preview.FinancialStatement.Id);
            preview = chain.PreviewPresenter();
            preview.FinancialStatement = saved;
            preview.FinancialStatementForm = new FinancialStatementDataProvider().GetFinancialStatementData(saved.CustomName, saved.XmlFile);
            using (Form view = Show(preview))
            {
                UcGridBilans bilans = Find<UcDataGrid>(view, "ucDataGridBilans").DataGridAsBilans;
                // Reopened with a total that disagrees with its parts, the balance grid must be in
                // the HintSumValue mode.
                Assert.Equal(SumBehaviourEnum.HintSumValue, bilans.SumBehaviour);
                // Rows are new objects after reloading, so the sum row is matched by Name. Its
                // KwotaA must still be 1251, kept rather than recalculated to 1250.
                Assert.Contains(Rows(Find<C1.Win.C1FlexGrid.C1FlexGrid>(bilans, "grid")), r => r.Name == sumRow.Name && r.KwotaA == wrongTotal);
            }

            // Printed through the report: the pages carry the statement's rows.
            string text = Print(preview);
            Assert.Contains("SPRAWOZDANIE FINANSOWE", text);
            // The expected text is 1251 formatted with "N2", meaning two decimals and the current
            // culture's separators.
            Assert.Contains(wrongTotal.ToString("N2"), text);
        }

        [Fact]
        public void AmountsTypedIntoSubPositionsAreSummedIntoTheirPositionsUpToAktywa()
        {
            // A micro kind is used, whose row names Aktywa, Aktywa_A, Aktywa_B, Aktywa_B_1 and
            // Aktywa_B_2 are looked up directly.
            IFinancialStatementForm form = FinancialStatementFormTypeCatalog.GetFormType("SFJMIZ (1)", "1-3").CreateEmptyForm("Mikro");
            FinancialStatementPreviewPres preview = chain.PreviewPresenter();
            preview.FinancialStatement = new FinancialStatementConstructor().ConstructFinancialStatement(form);
            preview.FinancialStatementForm = form;
            using (Form view = Show(preview))
            {
                var grid = Find<C1.Win.C1FlexGrid.C1FlexGrid>(Find<UcDataGrid>(view, "ucDataGridBilans").DataGridAsBilans, "grid");
                // Each tuple holds a row name and the amount typed into that row's KwotaA cell.
                foreach (var typed in new[] { Tuple.Create("Aktywa_A", 1000m), Tuple.Create("Aktywa_B_1", 200m), Tuple.Create("Aktywa_B_2", 300m) })
                {
                    // Rows(grid) is read afresh on each pass, and Single requires exactly one row
                    // with the name.
                    Assert.True(grid.StartEditing(RowIndex(grid, Rows(grid).Single(r => r.Name == typed.Item1)), grid.Cols["KwotaA"].Index));
                    ((C1.Win.C1Input.C1TextBox)grid.Editor).Value = typed.Item2;
                    Assert.True(grid.FinishEditing());
                }
                // Aktywa_B sums its sub-positions: 200 + 300 = 500.
                Assert.Equal(500m, Rows(grid).Single(r => r.Name == "Aktywa_B").KwotaA);
                // Aktywa sums Aktywa_A and Aktywa_B: 1000 + 500 = 1500, so the recalculation
                // carries up through two levels.
                Assert.Equal(1500m, Rows(grid).Single(r => r.Name == "Aktywa").KwotaA);
            }
        }

        [Fact]
        public void ARowSummedByAnEarlierAndALaterTotalIsOrderedAfterTheRowsItSums()
        {
            IFinancialStatementForm form = FinancialStatementFormTypeCatalog.GetFormType(JedOpCode, JedOpVersion).CreateEmptyForm("Fundacja");
            // The service works on the deserialized data object, not on the form's XML. Nothing
            // here is written back, because only the ordering is tested.
            FormServiceBase service = form.CreateFormService();
            object data = form.DeserializeDocumentToObject();
            // The first non-empty balance mode is chosen so that the data holds rows to take.
            service.SetBilansModeInObject(data, service.GetBilansDataModes().First(m => !m.IsEmpty));
            // Only the first five rows are used, so the ordering works on a closed set.
            IBilansRow[] rows = service.GetBilansRows(data).Take(5).ToArray();

            // In list order: a = [b], b = [c], d = [b], c = [e]; b is summed by a and by d.
            IBilansRow a = rows[0], b = rows[1], d = rows[2], c = rows[3], e = rows[4];
            // Each tuple is a summing row and the one row its formula names.
            foreach (var sum in new[] { Tuple.Create(a, b), Tuple.Create(b, c), Tuple.Create(d, b), Tuple.Create(c, e) })
            {
                sum.Item1.HasSumFormula = true;
                // A formula names the summed row in brackets; for example a's formula is "[" +
                // b.Name + "]".
                sum.Item1.SumFormula = "[" + sum.Item2.Name + "]";
            }
            // e ends the chain, so it has no formula of its own.
            e.HasSumFormula = false;

            List<IBilansRow> order = FormulaCalculations.GetFormulasInOrder(rows).ToList();
            // Following the chain, c sums e, b sums c and a sums b, so c must be calculated before
            // b and b before a, even though d comes between them in list order.
            Assert.True(order.IndexOf(c) < order.IndexOf(b) && order.IndexOf(b) < order.IndexOf(a));
        }

        [Fact]
        public void StatementXmlIsImportedAndRowDataIsImportedIntoAnother()
        {
            // The source statement is stored with 4321 in its first plain amount row.
            FinancialStatement source = controller.CreateFinancialStatement(NewFormWithAmount(4321m), taxPayer);
            // A new GUID in "N" format gives a file name that no other test uses.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
            try
            {
                // The source's stored XML is written to the file the module will import.
                source.XmlFile.Save(path);
                // The import file is set on the chain before the module is built and its import is
                // run.
                chain.ImportFile = path;
                using (var view = new MainViewFinancialStatement())
                {
                    // The module is built from the chain, the controller, a data provider, the
                    // view, a usage log and the licence manager.
                    var module = new MainPresenterFinancialStatement(chain, controller, new FinancialStatementDataProvider(), view,
                        new ProgramUsageLog(new EUslugiProxy(), new TraceExceptionLogger()), chain.LicenceManager());
                    // InitializeModule is called before ImportFinancialStatements.
                    module.InitializeModule();
                    module.ImportFinancialStatements();
                }
                // The new statements folder holds only the source and the imported statement.
                // Single throws if the import added no statement or more than one.
                FinancialStatementSummary imported = controller.GetFinancialStatementSummariesFromFolder(Folder.NewFinancialStatements, taxPayer).Single(s => s.Id != source.Id);
                Assert.Equal(JedOpCode, imported.FormCode);
                // The amount is looked for in the imported statement's stored XML text.
                Assert.Contains("4321", controller.GetFinancialStatementById(imported.Id).XmlFile.OuterXml);
            }
            finally
            {
                // The temporary file is deleted in finally, so it goes even when an assertion
                // fails.
                File.Delete(path);
            }

            // The rows of the first statement imported into a new one.
            IFinancialStatementForm target = FinancialStatementFormTypeCatalog.GetFormType(JedOpCode, JedOpVersion).CreateEmptyForm("Fundacja 2025");
            // The presenter is cast to its concrete type to reach ImportFromStatement.
            var importData = (ImportDataPresenter)chain.GetPresenter<IImportDataPresenter>();
            // The taxpayer and the target form are set before the import, which fills the target
            // form from the stored statement with the given Id.
            importData.TaxPayer = taxPayer;
            importData.FinancialStatementForm = target;
            importData.ImportFromStatement(source.Id);
            // The target form's document is parsed again, and one of its rows must carry the
            // source's 4321.
            Assert.Contains(BilansRows(target), r => r.KwotaA == 4321m);
        }

        [Fact]
        public void StatementIsSignedASignatureIsImportedFromAFileAndOneIsRevoked()
        {
            // Both statements are built by NewFormWithAmount with the same amount, so their XML
            // content is the same; this lets the first's signature be imported into the second.
            FinancialStatement first = controller.CreateFinancialStatement(NewFormWithAmount(10m), taxPayer);
            FinancialStatement second = controller.CreateFinancialStatement(NewFormWithAmount(10m), taxPayer);
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
            try
            {
                // The test certificate lives only for the signing call and is disposed after it.
                using (var certificate = new TestCertificate("Anna Nowak"))
                    controller.Sign(new List<int> { first.Id }, certificate.FromStore(), null, null);
                FinancialStatement signed = controller.GetFinancialStatementById(first.Id);
                // Signing moves the statement into the signed folder.
                Assert.Equal(Folder.SignedFinancialStatements, signed.Folder);
                // The signer's full name is expected to contain the name the certificate was made
                // with.
                Assert.Contains("Anna Nowak", signed.SignerFullName);
                // The signature stored in SignedXmlFile must verify as an XML digital signature.
                Assert.True(CheckSignature(signed.SignedXmlFile));

                // The signed file's signature imported into the other statement of the same content.
                signed.SignedXmlFile.Save(path);
                // The view stands in for the dialog: it answers every question Yes and returns
                // whichever signature is set in Selected.
                var view = new SignaturesAnswer();
                var signatures = new SignaturePresenter(view, chain, controller) { FinancialStatement = second };
                // The signature is read from the file saved from the first statement.
                signatures.ImportSignature(path);
                Assert.Equal(Folder.SignedFinancialStatements, signatures.FinancialStatement.Folder);
                // After the import the second statement carries exactly one signature.
                Assert.Single(signatures.FinancialStatement.Signatures);

                // Revoking the only signature takes the statement back to the new ones.
                view.Selected = signatures.FinancialStatement.Signatures[0];
                signatures.RevokeSignature();
                // WasChange reports that the revocation changed the statement.
                Assert.True(signatures.WasChange);
                // The state is read back from the database, not from the presenter's object.
                FinancialStatement revoked = controller.GetFinancialStatementById(second.Id);
                Assert.Equal(Folder.NewFinancialStatements, revoked.Folder);
                Assert.Null(revoked.SignedXmlFile);
                // The signature rows are checked through the repository as well, so none remain
                // stored for the statement.
                Assert.Empty(new FinancialStatementRepository().GetFinancialStatementSignatures(second.Id));
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void InTheReadOnlyViewAnExplanationCanBeChosenToSaveItsAttachmentButNoneAddedOrRemoved()
        {
            FinancialStatementPreviewPres preview = chain.PreviewPresenter();
            preview.FinancialStatement = controller.CreateFinancialStatement(NewFormWithAmount(1m), taxPayer);
            // A second form of the same content is built, because NewFormWithAmount returns a new
            // form on each call.
            preview.FinancialStatementForm = NewFormWithAmount(1m);
            // EditEnabled is set before Show so that the view opens read-only.
            preview.EditEnabled = false;
            using (Form view = Show(preview))
            {
                var attachments = Find<UcInformacjaDodatkowaZalaczniki>(view, "ucInformacjaDodatkowaZalaczniki1");
                // Single requires the attachments control to hold exactly one ListView directly.
                ListView list = attachments.Controls.OfType<ListView>().Single();
                // The list and every control under it stay enabled, so an explanation can still be
                // chosen in the read-only view.
                Assert.True(list.Enabled && Tools.GetAllChildControls(list).All(c => c.Enabled));
                // Exactly three buttons are expected, in the order Tools.GetAllChildControls
                // returns them: the first two disabled, the last enabled.
                Assert.Equal(new[] { false, false, true }, Tools.GetAllChildControls(attachments).OfType<Button>().Select(b => b.Enabled));
            }
        }

        [Fact]
        public void UnlicensedSaveOfTheXmlFileIsRefused()
        {
            // The licence service grants no licence, so every check below runs unlicensed.
            FinancialStatement statement = controller.CreateFinancialStatement(NewFormWithAmount(1m), taxPayer);
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
            string comment;
            // The refusal's text is returned through the out parameter and is not examined.
            Assert.False(controller.CanSaveFinancialStatement(statement, out comment));
            // Saving is refused by an InvalidOperationException rather than by a false return
            // value.
            Assert.Throws<InvalidOperationException>(() => controller.SaveFinancialStatement(statement, path));
            // The refused save must leave no file behind at the path.
            Assert.False(File.Exists(path));
        }

        /// <summary>A new statement whose first balance sheet row with amounts holds the amount.</summary>
        private static IFinancialStatementForm NewFormWithAmount(decimal amount)
        {
            // Each call starts from a new empty form of the default kind, so forms made by
            // separate calls share no data.
            IFinancialStatementForm form = FinancialStatementFormTypeCatalog.GetFormType(JedOpCode, JedOpVersion).CreateEmptyForm("Fundacja");
            FormServiceBase service = form.CreateFormService();
            object data = form.DeserializeDocumentToObject();
            // An empty mode has no rows, so the first non-empty balance mode is chosen before rows
            // are read.
            service.SetBilansModeInObject(data, service.GetBilansDataModes().First(m => !m.IsEmpty));
            // The first row that takes amounts and is not a sum gets the amount, so no formula
            // recalculates it away.
            service.GetBilansRows(data).First(r => r.HasKwoty && !r.HasSumFormula).KwotaA = amount;
            // Without this step the form's document would not hold the amount set on the data
            // object.
            form.SerializeObjectToDocument(data);
            return form;
        }

        private static IBilansRow[] BilansRows(IFinancialStatementForm form)
        {
            // A null row list becomes an empty array, so a caller's Assert.Contains fails instead
            // of throwing on null.
            return form.CreateFormService().GetBilansRows(form.DeserializeDocumentToObject()) ?? new IBilansRow[0];
        }

        private static IEnumerable<IBilansRow> Rows(C1.Win.C1FlexGrid.C1FlexGrid grid)
        {
            // Fixed rows are the grid's header rows and have no row object behind them, so
            // counting starts at Rows.Fixed.
            for (int i = grid.Rows.Fixed; i < grid.Rows.Count; i++)
                yield return (IBilansRow)grid.Rows[i].DataSource;
        }

        private static int RowIndex(C1.Win.C1FlexGrid.C1FlexGrid grid, IBilansRow row)
        {
            // Scans the non-fixed row indices for the one whose DataSource is this very object,
            // compared by reference. First throws when the grid does not show the row.
            return Enumerable.Range(grid.Rows.Fixed, grid.Rows.Count - grid.Rows.Fixed).First(i => grid.Rows[i].DataSource == row);
        }

        private static ToolStripMenuItem Menu(UcGridBilans bilans, string name)
        {
            // The menu item is a private instance field of UcGridBilans, read by reflection under
            // its field name.
            return (ToolStripMenuItem)typeof(UcGridBilans).GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(bilans);
        }

        /// <summary>Opens the statement's view as the module does (not modal) and returns it.</summary>
        private static Form Show(FinancialStatementPreviewPres preview)
        {
            // Every window open before the call is recorded, so the view can be told apart from
            // them afterwards.
            var before = Application.OpenForms.Cast<Form>().ToList();
            // The view is shown non-modally, so the call returns while the window stays open.
            preview.ShowView(false, null);
            // DoEvents lets the new window process its pending messages before it is looked for.
            Application.DoEvents();
            // Single requires exactly one new window; if any other window from an earlier step
            // were still open, this would throw.
            return Application.OpenForms.Cast<Form>().Except(before).Single();
        }

        /// <summary>
        /// Prints as the view's print button does; the report's preview window is read as text and closed.
        /// </summary>
        private static string Print(FinancialStatementPreviewPres preview)
        {
            string text = null;
            // GetTempFileName creates an empty file, which RenderToFile then writes over.
            string path = Path.GetTempFileName();
            // This is a Windows Forms timer, so its Tick runs on the UI thread and only while
            // messages are pumped, that is, while the print call below is pumping messages.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // Ticks keep coming every 200 ms until a visible print preview window is found.
                var window = Application.OpenForms.OfType<Infra.Formy.C1PrintPreviewForm>().FirstOrDefault(f => f.Visible);
                if (window == null)
                    return;
                // The timer is stopped first so that no further tick handles the same window
                // again.
                timer.Stop();
                // The report shown in the window is rendered to the temporary file as plain text,
                // then read back.
                window.Raport.RenderToFile(path, C1.Win.C1Report.FileFormatEnum.Text);
                text = File.ReadAllText(path);
                // Closing the window ends the preview, which lets the print call below return with
                // text already set.
                window.Close();
            };
            timer.Start();
            // The arguments are the form's statement data and the statement's signatures, as the
            // view's print button passes them; the last argument is left null.
            preview.PrintFinancialStatement(preview.FinancialStatementForm.GetFinancialStatementData(), preview.FinancialStatement.Signatures, null);
            timer.Dispose();
            File.Delete(path);
            return text;
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            // Controls.Find with true searches every level of child controls. First throws when no
            // control has the name, and the cast throws on a different type.
            return (T)parent.Controls.Find(name, true).First();
        }

        private static bool CheckSignature(XmlDocument signed)
        {
            // Whitespace is kept because the signature's digests cover the exact text; reloading
            // without preserving it could make a valid signature fail.
            var document = new XmlDocument { PreserveWhitespace = true };
            // The document is loaded from OuterXml into a new XmlDocument, so the check works on a
            // copy.
            document.LoadXml(signed.OuterXml);
            var signedXml = new SignedXml(document);
            // The first Signature element in the XML digital signature namespace is loaded; the
            // check looks at no other signature.
            signedXml.LoadXml((XmlElement)document.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl)[0]);
            // With no key passed, the check uses the key from the signature's KeyInfo.
            return signedXml.CheckSignature();
        }

        /// <summary>The signatures dialog: a chosen signature, every question answered yes.</summary>
        private class SignaturesAnswer : ISignaturesView
        {
            public FinancialStatementSignature Selected { get; set; }
            /// <summary>
            /// The presenter reads the chosen signature here, so revoking acts on whatever the test
            /// put in Selected.
            /// </summary>
            public FinancialStatementSignature SelectedSignature { get { return Selected; } }
            public void AttachPresenter(ISignaturePresenter pres) { }
            /// <summary>
            /// Every message, confirmations included, is answered Yes.
            /// </summary>
            public DialogResult ShowMessage(string message, string title, MessageType type) { return DialogResult.Yes; }
            public void RefreshData() { }
            /// <summary>
            /// A null description is returned for any description the presenter asks for.
            /// </summary>
            public string ShowSignatureDescriptionDialog() { return null; }
            public void Show() { }
            public void Show(IWin32Window parent) { }
            public void ShowDialog() { }
            public void ShowDialog(IWin32Window parent) { }
            public void Close() { }
        }

        [Fact]
        public void RemovingOneOfTwoNewSubItemsOfAUserItemKeepsTheOtherInTheStatement()
        {
            // This test uses version "1-0E" rather than JedOpVersion.
            IFinancialStatementForm form = FinancialStatementFormTypeCatalog.GetFormType(JedOpCode, "1-0E").CreateEmptyForm("Fundacja");
            FormServiceBase service = form.CreateFormService();
            object data = form.DeserializeDocumentToObject();
            // The first non-empty tax note mode is chosen so that rows exist.
            service.SetInformacjaOPodatkuModeInObject(data, service.GetInformacaOPodatkuDataModes().First(m => !m.IsEmpty));
            // A user item is added under the second tax note row, and two sub-items are added
            // under that item.
            IInformacjaDodatkowaRow item = service.GetInformacjaOPodatkuRows(data)[1].AddDetailsUser();
            IInformacjaDodatkowaRow kept = item.AddDetailsUser(), removed = item.AddDetailsUser();
            // Only the kept sub-item gets an amount, so the assertion can tell the two apart.
            kept.KwotaRBA = 7m;
            // The sub-items are removed by object, so the sibling with the same name must stay.
            item.RemoveDetails(removed);
            // The document is written and then parsed again, so the assertion sees the stored
            // result rather than the objects in memory.
            form.SerializeObjectToDocument(data);

            // Both sub-items had the same default name; only the removed one is gone.
            Assert.Equal(7m, service.GetInformacjaOPodatkuRows(form.DeserializeDocumentToObject()).Single(r => r.Level == 2).KwotaRBA);
        }

        /// <summary>The kinds of the statement views, the SFIN_JEDINNA and SFIN_JEDMALA ones first.</summary>
        private static readonly string[][] StatementKinds =
        {
            new[] { "SFJINZ (1)", "1-0E" }, new[] { "SFJINZ (1)", "1-2" }, new[] { "SFJINZ (1)", "1-3" }, new[] { "SFJINZ (2)", "1-0E" },
            new[] { "SFJMAZ (1)", "1-0E" }, new[] { "SFJMAZ (1)", "1-2" }, new[] { "SFJMAZ (1)", "1-3" }, new[] { "SFJMAZ (2)", "1-0E" },
            new[] { "SFJMIZ (1)", "1-0E" }, new[] { "SFJMIZ (1)", "1-2" }, new[] { "SFJMIZ (1)", "1-3" }, new[] { "SFJMIZ (2)", "1-0E" },
            new[] { "SFJOPZ (1)", "1-0E" }, new[] { "SFJOPZ (1)", "1-2" }, new[] { "SFJOPZ (1)", "1-3" }, new[] { "SFJOPZ (2)", "1-0E" },
            new[] { "SFSINZ (1)", "1-0" }, new[] { "SFSINZ (1)", "1-2" },
        };

        [Fact]
        public void AnAmountTypedInIsStoredWhenTheWindowIsClosedAndSavingConfirmed()
        {
            // Failing kinds are collected instead of asserted one by one, so a single run reports
            // every kind that lost the amount.
            var lost = new List<string>();
            foreach (string[] kind in StatementKinds)
            {
                IFinancialStatementFormType formType = FinancialStatementFormTypeCatalog.GetFormType(kind[0], kind[1]);
                FinancialStatementPreviewPres preview = chain.PreviewPresenter();
                // The stored statement and the form shown in the view are separate objects of the
                // same kind; the amount typed in reaches storage only through the view's closing
                // save.
                preview.FinancialStatement = controller.CreateFinancialStatement(formType.CreateEmptyForm("Fundacja"), taxPayer);
                preview.FinancialStatementForm = formType.CreateEmptyForm("Fundacja");
                using (Form view = Show(preview))
                {
                    C1.Win.C1FlexGrid.C1FlexGrid grid = Grid(view, "ucDataGridBilans");
                    // A plain amount row is used so that no sum formula overwrites the typed
                    // value.
                    Assert.True(grid.StartEditing(RowIndex(grid, Rows(grid).First(r => r.HasKwoty && !r.HasSumFormula)), grid.Cols["KwotaA"].Index));
                    ((C1.Win.C1Input.C1TextBox)grid.Editor).Value = 4242.42m;
                    Assert.True(grid.FinishEditing());
                    // Closed with the window's close button, every question answered yes.
                    using (new MessageBoxAnswer(DialogResult.Yes))
                        view.Close();
                }
                // The statement is read back by Id after the window has closed.
                if (!controller.GetFinancialStatementById(preview.FinancialStatement.Id).XmlFile.OuterXml.Contains("4242.42"))
                    lost.Add(string.Join(" ", kind));
            }
            Assert.Empty(lost);
        }

        [Fact]
        public void RowsImportedIntoAnOpenStatementAreShownInItsBalanceSheetAndProfitAndLossGrids()
        {
            // Only the first eight kinds of StatementKinds are used: the SFJINZ and SFJMAZ ones,
            // by the array's order.
            foreach (string[] kind in StatementKinds.Take(8))
            {
                IFinancialStatementFormType formType = FinancialStatementFormTypeCatalog.GetFormType(kind[0], kind[1]);
                IFinancialStatementForm source = formType.CreateEmptyForm("Fundacja");
                FormServiceBase service = source.CreateFormService();
                object data = source.DeserializeDocumentToObject();
                // Both the balance mode and the RZiS mode are set to non-empty modes, so each part
                // has rows to hold an amount.
                service.SetBilansModeInObject(data, service.GetBilansDataModes().First(m => !m.IsEmpty));
                service.SetRZiSModeInObject(data, service.GetRZiSDataModes().First(m => !m.IsEmpty));
                // The amounts 4321 and 1234 differ, so each grid's check shows which part its
                // value came from.
                service.GetBilansRows(data).First(r => r.HasKwoty && !r.HasSumFormula).KwotaA = 4321m;
                service.GetRZiSRows(data).First(r => r.HasKwoty && !r.HasSumFormula).KwotaA = 1234m;
                source.SerializeObjectToDocument(data);
                // The source must be stored, because the import reads it by Id.
                int sourceId = controller.CreateFinancialStatement(source, taxPayer).Id;

                FinancialStatementPreviewPres preview = chain.PreviewPresenter();
                // The form is set first because the statement is built from it, and this statement
                // is never stored.
                preview.FinancialStatementForm = formType.CreateEmptyForm("Fundacja 2025");
                preview.FinancialStatement = new FinancialStatementConstructor().ConstructFinancialStatement(preview.FinancialStatementForm);
                using (Form view = Show(preview))
                {
                    // Imported and the view loaded again, as the view's import does.
                    var importData = (ImportDataPresenter)chain.GetPresenter<IImportDataPresenter>();
                    importData.TaxPayer = taxPayer;
                    importData.FinancialStatementForm = preview.FinancialStatementForm;
                    importData.ImportFromStatement(sourceId);
                    ((IFinancialStatementPreviewView)view).LoadDataIntoView();
                    // Both the balance grid and the RZiS grid must show their imported amount.
                    Assert.Contains(Rows(Grid(view, "ucDataGridBilans")), r => r.KwotaA == 4321m);
                    Assert.Contains(Rows(Grid(view, "ucDataGridRZiS")), r => r.KwotaA == 1234m);
                }
            }
        }

        [Fact]
        public void ADetailAddedToARowOfTheLastGroupFollowsTheRowsEarlierDetail()
        {
            IFinancialStatementForm form = FinancialStatementFormTypeCatalog.GetFormType(JedOpCode, JedOpVersion).CreateEmptyForm("Fundacja");
            FinancialStatementPreviewPres preview = chain.PreviewPresenter();
            preview.FinancialStatement = new FinancialStatementConstructor().ConstructFinancialStatement(form);
            preview.FinancialStatementForm = form;
            using (Form view = Show(preview))
            {
                UcGridBilans bilans = Find<UcDataGrid>(view, "ucDataGridBilans").DataGridAsBilans;
                C1.Win.C1FlexGrid.C1FlexGrid grid = Find<C1.Win.C1FlexGrid.C1FlexGrid>(bilans, "grid");
                List<IBilansRow> rows = Rows(grid).ToList();
                // A row without sub-rows after which no row of its level or above follows.
                IBilansRow parent = rows.Last(r => r.CanHaveDetails && r.ChildRows.Count == 0 && rows.Skip(rows.IndexOf(r) + 1).All(n => n.Level > r.Level));
                // Two details are added with two menu clicks, reselecting the parent each time.
                for (int i = 0; i < 2; i++)
                {
                    grid.Row = RowIndex(grid, parent);
                    Menu(bilans, "mnuAddDetails").PerformClick();
                }
                // The grid's rows are read again because adding details changes them.
                rows = Rows(grid).ToList();
                // The two rows right after the parent in the grid must be exactly its ChildRows,
                // in order, so the second detail sits directly after the first.
                Assert.Equal(parent.ChildRows, rows.Skip(rows.IndexOf(parent) + 1).Take(2));
            }
        }

        /// <summary>
        /// Reaches the inner C1FlexGrid of the UcDataGrid with the given name.
        /// </summary>
        private static C1.Win.C1FlexGrid.C1FlexGrid Grid(Control view, string name)
        {
            return Find<C1.Win.C1FlexGrid.C1FlexGrid>(Find<UcDataGrid>(view, name).DataGridAsBilans, "grid");
        }

        // The statement view (SFJOPZ 1-3): an import into the open statement, a foreign address whose
        // country is not chosen yet.

        [Fact]
        public void RowsImportedIntoTheOpenStatementAreShownInItsBalanceGrid()
        {
            // The source is stored with 4321 in its first plain balance sheet row.
            FinancialStatement source = controller.CreateFinancialStatement(NewFormWithAmount(4321m), taxPayer);
            FinancialStatementPreviewPres preview = chain.PreviewPresenter();
            preview.FinancialStatementForm = FinancialStatementFormTypeCatalog.GetFormType(JedOpCode, JedOpVersion).CreateEmptyForm("Fundacja");
            preview.FinancialStatement = new FinancialStatementConstructor().ConstructFinancialStatement(preview.FinancialStatementForm);
            using (Form view = Show(preview))
            {
                // As the view's import does once its dialog has imported the rows.
                var importData = (ImportDataPresenter)chain.GetPresenter<IImportDataPresenter>();
                importData.TaxPayer = taxPayer;
                importData.FinancialStatementForm = preview.FinancialStatementForm;
                // The import fills preview.FinancialStatementForm, the same form object the view
                // shows.
                importData.ImportFromStatement(source.Id);
                ((IFinancialStatementPreviewView)view).LoadDataIntoView();
                Assert.Contains(Rows(Grid(view, "ucDataGridBilans")), r => r.KwotaA == 4321m);
            }
        }

        [Fact]
        public void AForeignAddressWhoseCountryIsNotChosenIsSavedWithItsTown()
        {
            FinancialStatementPreviewPres preview = chain.PreviewPresenter();
            preview.FinancialStatement = controller.CreateFinancialStatement(NewFormWithAmount(1m), taxPayer);
            preview.FinancialStatementForm = NewFormWithAmount(1m);
            using (Form view = Show(preview))
            {
                // Checking the box switches the address to its foreign form; no country is chosen.
                Find<CheckBox>(view, "chkAdresZagraniczny").Checked = true;
                // Only the town is filled in, and it is what the stored XML must contain
                // afterwards.
                Find<TextBox>(view, "txtAdresZagrMiejsc").Text = "Berlin";
                // The save question is answered Yes.
                using (new MessageBoxAnswer(DialogResult.Yes))
                    Find<Button>(view, "btnSave").PerformClick();
            }
            Assert.Contains("Berlin", controller.GetFinancialStatementById(preview.FinancialStatement.Id).XmlFile.OuterXml);
        }

        [Fact]
        public void ConvertingA1_3StatementTo1_0EKeepsItsDetailPositions()
        {
            IFinancialStatementForm op = FinancialStatementFormTypeCatalog.GetFormType(JedOpCode, JedOpVersion).CreateEmptyForm("Fundacja");
            // WithDetail returns the data object with a detail named "Maszyny 4321" carrying 4321.
            // The cast requires this kind and version to deserialize to
            // SFIN_JEDOP_ZL_3.JednostkaOp.
            var opData = (global::Calrivio.Forms.SFIN_JEDOP_ZL_3.JednostkaOp)WithDetail(op);
            // The data is converted to the ZL_20 document and serialized for version "1-0E"; the
            // detail's name must survive into the XML.
            Assert.Contains("Maszyny 4321", new XmlCreator<global::Calrivio.Forms.SFIN_JEDOP_ZL_20.TDokument>(false)
                .Create(FormConverterJedOp.ConvertZL3toZL20(opData), "1-0E").OuterXml);

            // The same check is made for the SFJINZ kind, through FormConverter instead of
            // FormConverterJedOp.
            IFinancialStatementForm inna = FinancialStatementFormTypeCatalog.GetFormType("SFJINZ (1)", JedOpVersion).CreateEmptyForm("Sp. z o.o.");
            var innaData = (global::Calrivio.Forms.SFIN_JEDINNA_ZL_3.JednostkaInna)WithDetail(inna);
            Assert.Contains("Maszyny 4321", new XmlCreator<global::Calrivio.Forms.SFIN_JEDINNA_ZL_20.TDokument>(false)
                .Create(FormConverter.ConvertZL3toZL20(innaData), "1-0E").OuterXml);
        }

        [Fact]
        public void AMicroStatementsTaxNoteIsShownAndKeptBesideItsExplanations()
        {
            IFinancialStatementForm form = FinancialStatementFormTypeCatalog.GetFormType("SFJMIZ (1)", "1-2").CreateEmptyForm("Mikro");
            FormServiceBase service = form.CreateFormService();
            var data = (global::Calrivio.Forms.SFIN_JEDMIKRO_ZL_2.JednostkaMikro)form.DeserializeDocumentToObject();
            // One explanation with an Opis is attached as the data's Item3, the supplement beside
            // the tax note.
            var supplement = new global::Calrivio.Forms.SFIN_JEDMIKRO_ZL_2.JednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro
            {
                InformacjeUzupelniajaceDoBilansu = new[] { new global::Calrivio.Forms.SFIN_JEDMIKRO_ZL_2.TInformacjaDodatkowa { Opis = "Objaśnienie" } }
            };
            data.Item3 = supplement;

            // Single requires this kind to have exactly one non-empty tax note mode.
            service.SetInformacjaOPodatkuModeInObject(data, service.GetInformacaOPodatkuDataModes().Single(m => !m.IsEmpty));
            // The first tax note row gets 55 in KwotaRBA.
            service.GetInformacjaOPodatkuRows(data)[0].KwotaRBA = 55m;
            form.SerializeObjectToDocument(data);

            // Setting the tax note mode must leave Item3 as the very same supplement object, not a
            // replacement.
            Assert.Same(supplement, data.Item3);
            Assert.Single(supplement.InformacjeUzupelniajaceDoBilansu);
            // The 55 is read back through GetFinancialStatementData, which works from the
            // serialized document.
            Assert.Equal(55m, form.GetFinancialStatementData().InformacjaDodatkowaOPodatku[0].KwotaRBA);
        }

        [Fact]
        public void AMicro2StatementKeepsItsExplanationsWhenOpenedAndItsChosenTaxNoteWhenSaved()
        {
            IFinancialStatementForm form = FinancialStatementFormTypeCatalog.GetFormType("SFJMIZ (2)", "1-0E").CreateEmptyForm("Mikro");
            var document = (global::Calrivio.Forms.SFIN_JEDMIKRO_ZL_20.TDokument)form.DeserializeDocumentToObject();
            // In this kind the unit sits under TrescDokumentu.JednostkaMikro, and the explanation
            // goes in its Item3.
            document.TrescDokumentu.JednostkaMikro.Item3 = new global::Calrivio.Forms.SFIN_JEDMIKRO_ZL_20.TTrescDokumentuJednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro
            {
                InformacjeUzupelniajaceDoBilansu = new[] { new global::Calrivio.Forms.SFIN_JEDMIKRO_ZL_20.TInformacjaDodatkowa { Opis = "Objaśnienie" } }
            };
            // The form is serialized before the statement is built from it, so the statement
            // carries the explanation.
            form.SerializeObjectToDocument(document);
            FinancialStatementPreviewPres preview = chain.PreviewPresenter();
            preview.FinancialStatement = new FinancialStatementConstructor().ConstructFinancialStatement(form);
            preview.FinancialStatement.TaxPayerID = taxPayer.Id;
            preview.FinancialStatementForm = form;
            using (Form view = Show(preview))
            {
                // One list item shows the single explanation.
                Assert.Single(Find<UcInformacjaDodatkowaZalaczniki>(view, "ucInformacjaDodatkowaZalaczniki1").Controls.OfType<ListView>().Single().Items);
                // Picking index 1 in the variant combo box chooses a tax note variant; the
                // control's name is used as the view spells it.
                Find<ComboBox>(Find<UcDataGrid>(view, "ucDataGirdInformacjaDodatkowa"), "cmbWariant").SelectedIndex = 1;
                using (new MessageBoxAnswer(DialogResult.Yes))
                    Find<Button>(view, "btnSave").PerformClick();
            }

            // Everything checked below comes from the stored statement, reopened in a new
            // presenter and view.
            FinancialStatement saved = controller.GetFinancialStatementById(preview.FinancialStatement.Id);
            preview = chain.PreviewPresenter();
            preview.FinancialStatement = saved;
            preview.FinancialStatementForm = new FinancialStatementDataProvider().GetFinancialStatementData(saved.CustomName, saved.XmlFile);
            using (Form view = Show(preview))
            {
                // The chosen variant is expected to still be selected after reopening.
                Assert.Equal(1, Find<ComboBox>(Find<UcDataGrid>(view, "ucDataGirdInformacjaDodatkowa"), "cmbWariant").SelectedIndex);
                Assert.Single(Find<UcInformacjaDodatkowaZalaczniki>(view, "ucInformacjaDodatkowaZalaczniki1").Controls.OfType<ListView>().Single().Items);
            }
        }

        [Fact]
        public void PrintDataOfAStatementWithoutChangesAndWithoutTheirJustificationIsMade()
        {
            IFinancialStatementForm form = FinancialStatementFormTypeCatalog.GetFormType(JedOpCode, "1-0E").CreateEmptyForm("Fundacja");
            // The cast requires this kind to deserialize to SFIN_JEDOP_ZL_1.JednostkaOp, whose
            // Item must be the introduction object.
            var data = (global::Calrivio.Forms.SFIN_JEDOP_ZL_1.JednostkaOp)form.DeserializeDocumentToObject();
            ((global::Calrivio.Forms.SFIN_JEDOP_ZL_1.JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOp)data.Item).P_4 =
                new global::Calrivio.Forms.SFIN_JEDOP_ZL_1.JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOpP_4 { P_4A = false, P_4B = false };
            // P_4 is set with both P_4A and P_4B false, then written to the document.
            form.SerializeObjectToDocument(data);

            // The expected text must appear in WprOpisy, the descriptions made from the
            // introduction.
            Assert.Contains("nie zawiera zmian", form.GetFinancialStatementData().WprOpisy);
        }

        [Fact]
        public void ChoosingNoTaxNoteWhenThereIsNoneKeepsTheOtherVariantOfTheAdditionalInformation()
        {
            // Each kind with its additional information of the variant that holds no tax note.
            var kinds = new Dictionary<string[], object>
            {
                { new[] { "SFJMAZ (1)", "1-0E" }, new global::Calrivio.Forms.SFIN_JEDMALA_ZL_1.JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaInna() },
                { new[] { "SFJMAZ (1)", "1-2" }, new global::Calrivio.Forms.SFIN_JEDMALA_ZL_2.JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaInna() },
                { new[] { "SFJMAZ (1)", "1-3" }, new global::Calrivio.Forms.SFIN_JEDMALA_ZL_3.JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaInna() },
                { new[] { "SFJMAZ (2)", "1-0E" }, new global::Calrivio.Forms.SFIN_JEDMALA_ZL_20.TTrescDokumentuJednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaInna() },
                { new[] { "SFJOPZ (1)", "1-0E" }, new global::Calrivio.Forms.SFIN_JEDOP_ZL_1.JednostkaOpDodatkoweInformacjeIObjasnieniaJednostkaInna() },
                { new[] { "SFJOPZ (1)", "1-2" }, new global::Calrivio.Forms.SFIN_JEDOP_ZL_2.JednostkaOpDodatkoweInformacjeIObjasnieniaJednostkaInna() },
                { new[] { "SFJOPZ (1)", "1-3" }, new global::Calrivio.Forms.SFIN_JEDOP_ZL_3.JednostkaOpDodatkoweInformacjeIObjasnieniaJednostkaInna() },
            };
            // Kinds in which the call below swapped the additional information object are listed
            // here.
            var replaced = new List<string>();
            foreach (var kind in kinds)
            {
                IFinancialStatementForm form = FinancialStatementFormTypeCatalog.GetFormType(kind.Key[0], kind.Key[1]).CreateEmptyForm("Fundacja");
                FormServiceBase service = form.CreateFormService();
                object data = form.DeserializeDocumentToObject();
                // Only the ZL_20 small kind deserializes to a TDokument; in every other kind the
                // data object is the unit itself.
                var document = data as global::Calrivio.Forms.SFIN_JEDMALA_ZL_20.TDokument;
                object unit = document == null ? data : document.TrescDokumentu.JednostkaMala;
                // The unit types differ per kind, so Item3 is reached by reflection.
                System.Reflection.PropertyInfo item3 = unit.GetType().GetProperty("Item3");
                // The variant object for this kind is put in place before the mode is chosen.
                item3.SetValue(unit, kind.Value);

                // Single requires each kind to have exactly one empty tax note mode.
                service.SetInformacjaOPodatkuModeInObject(data, service.GetInformacaOPodatkuDataModes().Single(m => m.IsEmpty));
                // The comparison is by reference, since both operands are typed object, so any new
                // object in Item3 counts as replaced.
                if (item3.GetValue(unit) != kind.Value)
                    replaced.Add(string.Join(" ", kind.Key));
            }
            Assert.Empty(replaced);
        }

        [Fact]
        public void ATaxNoteRowsSchemaDescriptionLosesOnlyTheMarkItEndsWith()
        {
            // Each kind with the marks its tax note rows cut off the end of a schema description.
            var cut = new List<string>();
            // Each entry is a code, a version and then the marks to try; the SFSINZ entry has a
            // single mark.
            foreach (string[] kind in new[]
            {
                new[] { "SFJMIZ (1)", "1-2", ": ", ", " }, new[] { "SFJMIZ (1)", "1-3", ": ", ", " }, new[] { "SFJMIZ (2)", "1-0E", ": ", ", " },
                new[] { "SFJMAZ (1)", "1-2", ":ZK", ":WB" }, new[] { "SFJMAZ (1)", "1-3", ":ZK", ":WB" }, new[] { "SFJMAZ (2)", "1-0E", "?????", "!!!!!!" },
                new[] { "SFJOPZ (1)", "1-0E", " [A]", " [RM]" }, new[] { "SFJOPZ (1)", "1-2", " [A]", " [RM]" }, new[] { "SFJOPZ (1)", "1-3", " [A]", " [RM]" },
                new[] { "SFSINZ (1)", "1-2", " w zlotych" },
            })
            {
                IFinancialStatementFormType formType = FinancialStatementFormTypeCatalog.GetFormType(kind[0], kind[1]);
                IFinancialStatementForm form = formType.CreateEmptyForm("Fundacja");
                FormServiceBase service = form.CreateFormService();
                object data = form.DeserializeDocumentToObject();
                // The consolidated kind keeps its tax note per entity, by name; the others ignore the name.
                service.SetInformacjaOPodatkuModeInObject(data, service.GetInformacaOPodatkuDataModes().Single(m => !m.IsEmpty), "Fundacja");
                // Descriptions produced by the unmarked service are the baseline for every mark.
                string[] plain = service.GetInformacjaOPodatkuRows(data, "Fundacja").Select(r => r.Description).ToArray();
                foreach (string mark in kind.Skip(2))
                {
                    // A second service of the same concrete type is built around the marked form
                    // type; the type must have a constructor that takes such a form type.
                    var marked = (FormServiceBase)Activator.CreateInstance(service.GetType(), new MarkedSchemaFormType(formType, mark));
                    // The descriptions must equal the baseline exactly, so the mark must be cut
                    // off the end and nothing else changed.
                    if (!plain.SequenceEqual(marked.GetInformacjaOPodatkuRows(data, "Fundacja").Select(r => r.Description)))
                        cut.Add(kind[0] + " " + kind[1] + " '" + mark + "'");
                }
            }
            Assert.Empty(cut);
        }

        /// <summary>A form type whose schema descriptions all end with the given mark.</summary>
        private class MarkedSchemaFormType : IFinancialStatementFormType
        {
            /// <summary>
            /// Every member passes through to the wrapped form type except
            /// GetXmlSchemaDocument(object), whose result is marked.
            /// </summary>
            private readonly IFinancialStatementFormType formType;
            private readonly string mark;
            public MarkedSchemaFormType(IFinancialStatementFormType formType, string mark) { this.formType = formType; this.mark = mark; }
            public string FormCode { get { return formType.FormCode; } }
            public string FormSystemCode { get { return formType.FormSystemCode; } }
            public string SchemaVersion { get { return formType.SchemaVersion; } }
            public DateTime ValidSince { get { return formType.ValidSince; } }
            public string CompanyProfile { get { return formType.CompanyProfile; } }
            public string DisplayName { get { return formType.DisplayName; } }
            public string Description { get { return formType.Description; } }
            public string XmlSchemaDocumentMain { get { return formType.XmlSchemaDocumentMain; } }
            public string GetXmlSchemaFile(object obj) { return formType.GetXmlSchemaFile(obj); }
            /// <summary>
            /// Only the schema document obtained by object is marked; the one obtained by schema
            /// name is passed through unchanged.
            /// </summary>
            public XmlDocument GetXmlSchemaDocument(object obj) { return Marked(formType.GetXmlSchemaDocument(obj)); }
            public XmlDocument GetXmlSchemaDocument(string schemaName) { return formType.GetXmlSchemaDocument(schemaName); }
            public IFinancialStatementForm CreateEmptyForm(string customName) { return formType.CreateEmptyForm(customName); }
            public IFinancialStatementForm CreateForm(string customName, XmlDocument xml) { return formType.CreateForm(customName, xml); }

            private XmlDocument Marked(XmlDocument schema)
            {
                // Every xs:documentation element gets the mark appended, changing in place the
                // document the wrapped form type returned.
                foreach (XmlElement documentation in schema.GetElementsByTagName("documentation", "http://www.w3.org/2001/XMLSchema"))
                    documentation.InnerText += mark;
                return schema;
            }
        }

        /// <summary>The statement's data with a detail position, named and with an amount, under a balance sheet row.</summary>
        private static object WithDetail(IFinancialStatementForm form)
        {
            // The data object is returned without SerializeObjectToDocument, so the form's
            // document keeps none of these changes and callers use the returned object.
            FormServiceBase service = form.CreateFormService();
            object data = form.DeserializeDocumentToObject();
            service.SetBilansModeInObject(data, service.GetBilansDataModes().First(m => !m.IsEmpty));
            // The first row that can hold details and has a parent row gets a new detail from
            // AddDetails.
            IBilansRow detail = service.GetBilansRows(data).First(r => r.CanHaveDetails && r.ParentRow != null).AddDetails();
            // The detail's name and amount are the values the conversion test looks for in the
            // converted XML.
            detail.Description = "Maszyny 4321";
            detail.KwotaA = 4321m;
            return data;
        }
    }
}
