/*
 * Builds the declarations window and presenter over two imported TW-1 declarations and drives them
 * through controls found by name anywhere in the form. Folders are changed by setting the tree
 * view's selected node, which raises the same selection events as a click. The tests check that
 * the list reloads after rows were selected in a folder that was then left, and that each folder's
 * header label matches its node text.
 */
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using eDeklaracje.Entities;
using eDeklaracje.eUslugiProxy;
using eDeklaracje.Model;
using eDeklaracje.Presentation;
using Xunit;

namespace eDeklaracje.Tests.Declarations
{
    /// <summary>
    /// The declarations module's window and presenter as ApplicationController.GetMainPresenter
    /// builds them, driven through the folder tree and the list.
    /// </summary>
    [Collection("Configurator")]
    public class MainViewDeclarationsTests
    {
        [Fact]
        public void TheListStillRefreshesAfterTwoSelectedRowsLeaveTheirFolder()
        {
            using (MainViewDeclarations view = OpenModuleWithTwoImported())
            {
                DataGridView list = Find<DataGridView>(view, "dgvDeclarations");
                SelectFolder(view, Folder.Imported);
                foreach (DataGridViewRow row in list.Rows)
                    row.Selected = true;

                SelectFolder(view, Folder.Drafts);
                Assert.Equal(0, list.RowCount);
                SelectFolder(view, Folder.Imported);
                Assert.Equal(2, list.RowCount);
            }
        }

        [Fact]
        public void EachFolderIsTitledByItsOwnName()
        {
            using (MainViewDeclarations view = OpenModuleWithTwoImported())
            {
                foreach (TreeNode node in Nodes(view))
                {
                    SelectFolder(view, (Folder)node.Tag);
                    // A node's text may end in a count such as " (2)"; the pattern strips that
                    // suffix before comparing with the header label.
                    Assert.Equal(Regex.Replace(node.Text, @" \(\d+\)$", string.Empty), Find<Label>(view, "lbHeader").Text);
                }
            }
        }

        private static MainViewDeclarations OpenModuleWithTwoImported()
        {
            TaxPayer taxPayer = Declarations.CreateDatabaseAndTaxPayer();
            TaxDeclarationController controller = Declarations.Controller();
            Declarations.Import(controller, taxPayer);
            Declarations.Import(controller, taxPayer);
            // This is a static property set before the presenter is built; it stays set after the
            // test.
            ApplicationController.TaxPayer = taxPayer;
            var view = new MainViewDeclarations();
            new MainPresenterDeclarations(new ApplicationController(), ApplicationController.GetTaxDeclarationController(), view,
                new ProgramUsageLog(new EUslugiProxy(), new TraceExceptionLogger()), new LicenceManager(new TraceExceptionLogger(), new EUslugiProxy()));
            // Showing the form creates its control handles before the module is initialized.
            view.Show();
            view.InitializeModule();
            return view;
        }

        private static void SelectFolder(MainViewDeclarations view, Folder folder)
        {
            TreeNode node = Nodes(view).First(n => (Folder)n.Tag == folder);
            node.TreeView.SelectedNode = node;
        }

        private static TreeNode[] Nodes(MainViewDeclarations view)
        {
            // Takes top-level nodes and their direct children only; deeper levels are not visited.
            return Find<TreeView>(view, "tvFolders").Nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(n.Nodes.Cast<TreeNode>())).ToArray();
        }

        private static T Find<T>(Form view, string name) where T : Control
        {
            // Searches all nested controls by name, and Single throws unless exactly one matches.
            return (T)view.Controls.Find(name, true).Single();
        }
    }
}
