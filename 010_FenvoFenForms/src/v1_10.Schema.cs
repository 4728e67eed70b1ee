/*
 * Builds the serializer on the calling thread and a skeleton TDokument whose nested parts already
 * exist, so their fields can be set directly.
 */
using FenvoFen.Forms.TW1_7.v1_10E;

namespace FenvoFen.Forms
{
    /// <summary>
    /// Serializer and empty document of the TW-1 (7) form, schema 1-10E.
    /// </summary>
    internal sealed partial class v1_10
    {
        private XmlCreator<TDokument> BuildSerializer()
        {
            // Passing false builds the XmlSerializer inside the constructor on this thread, so
            // neither Create overload waits on the init event.
            return new XmlCreator<TDokument>(false);
        }

        internal override object CreateEmptyDocumentObject()
        {
            TDokument doc = new TDokument();
            doc.OpisDokumentu = new OpisDokumentuTyp();
            doc.DaneDokumentu = new DaneDokumentuTyp();
            doc.TrescDokumentu = new TTrescDokumentu();
            doc.TrescDokumentu.format = "string";
            doc.TrescDokumentu.kodowanie = kodowanieTyp.UTF8;
            doc.TrescDokumentu.rodzaj = rodzajTyp.EDYTOWALNA;
            // Without this flag XmlSerializer leaves rodzaj out of the output.
            doc.TrescDokumentu.rodzajSpecified = true;
            doc.TrescDokumentu.Wniosek = new TWniosek();
            doc.TrescDokumentu.Wniosek.Naglowek = new TNaglowekTW1();
            doc.TrescDokumentu.Wniosek.Naglowek.KodFormularza = new TNaglowekTW1KodFormularza();
            doc.TrescDokumentu.Wniosek.Naglowek.WariantFormularza = 7;
            doc.TrescDokumentu.Wniosek.TW1 = new TTW1();
            return doc;
        }
    }
}
