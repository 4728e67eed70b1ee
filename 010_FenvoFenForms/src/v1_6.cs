/*
 * Form for the "Einsatzschein" layout. It converts between Document and a DokumentTyp object
 * through a serializer and always offers a printable version.
 */
using System;




using System.IO;

using FenvoFen.Forms.TW1_6;

using System.Xml.Schema;



namespace FenvoFen.Forms

{
    internal sealed partial class v1_6 : BaseTW1_x_Form

    {

        internal v1_6(IETwDocumentFormType formType)

        {

            SetFormType(formType);



            FormName = "v1_6";

           FormDescription = "Einsatzschein";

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

            // Unlike the other forms, o must be a DokumentTyp, or the cast throws. Assigning
            // Document triggers OnDocumentChanged.
            this.Document = this.BuildSerializer().Create((DokumentTyp)o);

        }




    }

}
