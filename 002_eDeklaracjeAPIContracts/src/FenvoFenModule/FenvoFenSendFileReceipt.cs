/*
 * Holds the signed init-upload XML, a reference number, AES key bytes and chunk size, the same
 * shape as JPKSendFileReceipt.
 */
namespace eDeklaracje.API.Contracts.FenvoFenModule
{
    using System;

    [Serializable]
    public class FenvoFenSendFileReceipt
    {
        public string XmlInitUploadDocumentSigned { get; set; }
        public string ReferenceNumber { get; set; }
        public byte[] AesKeyUsed { get; set; }
        public int MaxFileChunkSizeUsed { get; set; }
    }
}
