/*
 * Serializable result of SignAndSend: signed init-upload XML, the reference number CheckStatus
 * takes, the generated AES key and the chunk size used.
 */
namespace eDeklaracje.API.Contracts.JPKModule
{
    using System;

    [Serializable]
    public class JPKSendFileReceipt
    {
        public string XmlInitUploadDocumentSigned { get; set; }
        public string ReferenceNumber { get; set; }
        public byte[] AesKeyUsed { get; set; }
        public int MaxFileChunkSizeUsed { get; set; }
    }
}
