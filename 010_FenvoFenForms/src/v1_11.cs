/*
 * Form for the "Wegeskizze" layout. It converts between Document and a TDokument object through a
 * serializer and always offers a printable version.
 */
using System;




using System.IO;

using FenvoFen.Forms.TW1_7.v1_11E;

using System.Xml.Schema;



namespace FenvoFen.Forms

{
    internal sealed partial class v1_11 : BaseTW1_x_Form

    {

        internal v1_11(IETwDocumentFormType formType)

        {

            SetFormType(formType);

            FormName = "v1_11";

            FormDescription = "Wegeskizze";

        }




      

        public override bool HasPrintableVersion

        {

            get

            {

                return true;

            }

        }



        public override Object DeserializeDocumentToObject()

        {

            // The caller gets the typed object back as Object and must cast it.
            return this.BuildSerializer().Create(Document);

        }



        public override void SerializeObjectToDocument(object o)

        {

            // o must be a TDokument, or the cast throws. Assigning Document triggers
            // OnDocumentChanged.
            this.Document = this.BuildSerializer().Create((TDokument)o);

        }




    }

}
