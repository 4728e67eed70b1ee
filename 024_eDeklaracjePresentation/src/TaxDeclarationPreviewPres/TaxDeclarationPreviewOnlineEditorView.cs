using System.Windows.Forms;

namespace eDeklaracje.Presentation.TaxDeclarationPreviewPres
{
    /// <summary>
    /// Podgląd deklaracji, której formularz wypełnia się w zewnętrznym edytorze (Adobe Acrobat):
    /// jak podgląd, bez okna postępu, z przyciskiem otwarcia edytora.
    /// </summary>
    public class TaxDeclarationPreviewOnlineEditorView : TaxDeclarationPreviewView
    {
        public TaxDeclarationPreviewOnlineEditorView()
            : base(null)
        {
            toolStrip.Items.Insert(0, new ToolStripButton("Otwórz w edytorze", null, delegate { presenter.OpenExternalEditor(); }) { Name = "btnExternalEditor" });
        }
    }
}
