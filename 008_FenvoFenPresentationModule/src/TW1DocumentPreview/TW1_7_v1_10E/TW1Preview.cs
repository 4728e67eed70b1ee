/*
 * Edits a TW-1 document through a tab of section controls: ViewDocument parses the stored XML into
 * a typed document and hands it to the header, sections A–G and attachments, and GetEditedXML
 * rebuilds XML by letting each of them write back into a fresh document. Change tracking compares
 * a SHA-1 hash of the rebuilt XML against a snapshot taken after loading or saving. After loading,
 * the sections are locked, and the button toggles them between locked and editable.
 */
using System;
using System.Linq;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Security.Cryptography;

namespace FenvoFen.Presentation.Module.TW1DocumentPreview.TW1_7_v1_10E
{
    [FenvoFen.Presentation.Module.PreviewPres.Common.FenvoFenDocumentFormView("TW-1 (7)", "1-10E")]
    public partial class TW1Preview : UserControl, FenvoFen.Presentation.Module.XmlPreviewPres.IETwDocumentEditor
    {
        private eDeklaracje.Entities.FenvoFenDocument document;
        /// <summary>
        /// Null means no usable snapshot, which IsDocumentModified reports as modified.
        /// </summary>
        byte[] lastSavedDocumentHash;

        /// <summary>
        /// The same creator both parses incoming XML in ViewDocument and serializes the rebuilt
        /// document in GetEditedXML.
        /// </summary>
        FenvoFen.Forms.XmlCreator<FenvoFen.Forms.TW1_7.v1_10E.TDokument> creator = new FenvoFen.Forms.XmlCreator<FenvoFen.Forms.TW1_7.v1_10E.TDokument>(false);

        public TW1Preview()
        {
            InitializeComponent();
        }

        public string CustomName
        {
            get
            {
                // Any exception from the header, for example before data is loaded, falls back to
                // the fixed caption.
                try
                {
                    return TW1Naglowek.NazwaDokumentu;
                }
                catch
                {
                    return "Tytuł wykonawczy w edycji";
                }
            }
        }

        public void NotifyDocumentSaved()
        {
            // The snapshot is taken from XML rebuilt from the controls, not from the stored file,
            // so later comparisons measure only edits made in this control.
            try
            {
                var doc = GetEditedXML();
                lastSavedDocumentHash = GetDocumentHash(doc);
            }
            catch
            {
                lastSavedDocumentHash = null;
            }
        }

        public bool IsDocumentModified 
        {
            get 
            {
                try
                {
                    if (lastSavedDocumentHash == null)
                    {
                        return true;
                    }

                    var curDocumentHash = GetDocumentHash(GetEditedXML());

                    // Byte-wise comparison of the two 20-byte SHA-1 digests; any differing byte
                    // counts as a modification.
                    return !lastSavedDocumentHash.SequenceEqual(curDocumentHash);
                }
                catch
                {
                    // A failure to rebuild or hash the XML is reported as modified rather than
                    // hiding unsaved changes.
                    return true;
                }
            }
        }

        public XmlDocument GetEditedXML()
        {
            // The envelope fields are fixed here, and the path down to Naglowek is created, so
            // each section's GetData can assign into it without null checks.
            FenvoFen.Forms.TW1_7.v1_10E.TDokument doc = new FenvoFen.Forms.TW1_7.v1_10E.TDokument();
            doc.OpisDokumentu = new Forms.TW1_7.v1_10E.OpisDokumentuTyp();
            doc.TrescDokumentu = new Forms.TW1_7.v1_10E.TTrescDokumentu();
            doc.TrescDokumentu.format = "string";
            doc.TrescDokumentu.kodowanie = Forms.TW1_7.v1_10E.kodowanieTyp.UTF8;
            doc.TrescDokumentu.rodzaj = Forms.TW1_7.v1_10E.rodzajTyp.EDYTOWALNA;
            doc.TrescDokumentu.rodzajSpecified = true;
            doc.DaneDokumentu = new Forms.TW1_7.v1_10E.DaneDokumentuTyp();
            doc.TrescDokumentu.Wniosek = new FenvoFen.Forms.TW1_7.v1_10E.TWniosek();
            doc.TrescDokumentu.Wniosek.Naglowek = new FenvoFen.Forms.TW1_7.v1_10E.TNaglowekTW1();
            doc.TrescDokumentu.Wniosek.Naglowek.KodFormularza = new Forms.TW1_7.v1_10E.TNaglowekTW1KodFormularza();
            doc.TrescDokumentu.Wniosek.Naglowek.WariantFormularza = 7;
            // Each section writes its own part into the shared document object, in tab order:
            // header, A to G, then attachments.
            TW1Naglowek.GetData(doc);
            TW1_A.GetData(doc);
            TW1_B.GetData(doc);
            TW1_C.GetData(doc);
            TW1_D.GetData(doc);
            TW1_E.GetData(doc);
            TW1_F.GetData(doc);
            TW1_G.GetData(doc);
            tW1Zalaczniki1.GetData(doc);
            return creator.Create(doc);
        }

        public void ViewDocument(eDeklaracje.Entities.FenvoFenDocument dokument)
        {
            document = dokument;
            Forms.TW1_7.v1_10E.TDokument doc = null;
            try
            {
                // On a parse failure the message is shown and loading continues with an empty
                // document.
                doc = creator.Create(dokument.XmlFile);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "creator.create");
            }

            // Every object from the document down to Naglowek is created when missing, so the
            // sections can read through that path.
            if (doc == null) doc = new FenvoFen.Forms.TW1_7.v1_10E.TDokument();
            if (doc.TrescDokumentu == null) doc.TrescDokumentu = new Forms.TW1_7.v1_10E.TTrescDokumentu();
            if (doc.TrescDokumentu.Wniosek == null) doc.TrescDokumentu.Wniosek = new FenvoFen.Forms.TW1_7.v1_10E.TWniosek();
            if (doc.TrescDokumentu.Wniosek.Naglowek == null) doc.TrescDokumentu.Wniosek.Naglowek = new FenvoFen.Forms.TW1_7.v1_10E.TNaglowekTW1();
            // The country list filled below is passed only to sections A and B.
            TW1_7_Data tw1data = new TW1_7_Data();

            // Odczyt klasyfikacji krajow
            try
            {
                TW1_7_Data_Helpers.KrajeHelper.WypelnijKraje(tw1data.Kraje);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Wypełnij kraje");
            }

            // Each section loads in its own try block, so one failing section shows a titled
            // message and the others are still filled.
            try
            {
                TW1Naglowek.SetData(doc);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Naglowek");
            }

            try
            {
                TW1_A.SetData(doc, tw1data);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Sekcja A");
            }

            try
            {
                TW1_B.SetData(doc, tw1data);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Sekcja B");
            }

            try
            {
                TW1_C.SetData(doc);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Sekcja C");
            }

            try
            {
                TW1_D.SetData(doc);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Sekcja D");
            }

            try
            {
                TW1_E.SetData(doc);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Sekcja E");
            }

            try
            {
                TW1_F.SetData(doc);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Sekcja F");
            }

            try
            {
                TW1_G.SetData(doc);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Sekcja G");
            }

            try
            {
                tW1Zalaczniki1.SetData(doc);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Sekcja Zalaczniki");
            }

            // The snapshot is taken after all sections are filled, so a freshly loaded document
            // reports unmodified.
            NotifyDocumentSaved();
            // Controls start enabled after InitializeComponent, so on the first load this toggle
            // locks every section and shows the lock label.
            btnEditMode_Click(null, null);
        }

        byte[] GetDocumentHash(XmlDocument doc)
        {
            // The hash covers the exact serialized text, so whitespace or attribute-order
            // differences in OuterXml also count as changes.
            SHA1Managed sha = new SHA1Managed();
            return sha.ComputeHash(Encoding.UTF8.GetBytes(doc.OuterXml));
        }

        private void btnEditMode_Click(object sender, System.EventArgs e)
        {
            // Each control is flipped on its own, so they stay in step only because they all start
            // with the same Enabled value.
            TW1Naglowek.Enabled = !TW1Naglowek.Enabled;
            tW1Zalaczniki1.Enabled = !tW1Zalaczniki1.Enabled;
            TW1_A.Enabled = !TW1_A.Enabled;
            TW1_B.Enabled = !TW1_B.Enabled;
            TW1_C.Enabled = !TW1_C.Enabled;
            TW1_D.Enabled = !TW1_D.Enabled;
            TW1_E.Enabled = !TW1_E.Enabled;
            TW1_F.Enabled = !TW1_F.Enabled;
            TW1_G.Enabled = !TW1_G.Enabled;
            // The label follows the header's state and is visible while editing is locked.
            lblEditMode.Visible = !TW1Naglowek.Enabled;
        }

    }
}
