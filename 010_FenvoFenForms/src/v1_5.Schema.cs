/*
 * Supplies the TW-1 (5) form's serializer and its empty document, a TDokument whose description,
 * data and content parts are each set to a new empty object.
 */
using FenvoFen.Forms.TW1_5;

namespace FenvoFen.Forms
{
    /// <summary>
    /// Serializer and empty document of the TW-1 (5) form, schema 1-5E.
    /// </summary>
    internal sealed partial class v1_5
    {
        private XmlCreator<TDokument> BuildSerializer()
        {
            // False builds the XmlSerializer on this thread before the constructor returns.
            return new XmlCreator<TDokument>(false);
        }

        internal override object CreateEmptyDocumentObject()
        {
            TDokument doc = new TDokument();
            doc.OpisDokumentu = new OpisDokumentuTyp();
            doc.DaneDokumentu = new TW1_7.v1_11E.DaneDokumentuTyp();
            doc.TrescDokumentu = new TTrescDokumentu();
            return doc;
        }
    }
}
