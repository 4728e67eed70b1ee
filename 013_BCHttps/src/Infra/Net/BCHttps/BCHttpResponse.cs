/*
 * Turns an HTTP response read from a BouncyCastle TLS connection into a WebResponse. The
 * constructor reads the status line and headers from the TLS stream up to the blank line. It
 * stores the status, Content-Type and Content-Length, then throws unless the status is 200, 201 or
 * 202. GetResponseStream gives the same TLS stream, now past the headers, to a ChunkedStream built
 * from Transfer-Encoding and Content-Length. Close ends the TLS connection, so it should follow
 * all body reads.
 */
using System;
using System.Linq;
using System.Text;
using System.Net;
using System.IO;
using Org.BouncyCastle.Crypto.Tls;
using System.Globalization;

namespace Infra.Net.BCHttps
{
    /// <summary>
    /// Representa a respostas recebida de servidores HTTPS da classe <see cref="BCHttpsRequest"/>. 
    /// </summary>
    public class BCHttpResponse : WebResponse
    {
        private Uri uri;
        private TlsClientProtocol tls;
        private WebHeaderCollection headers;

        private string httpVersion;
        private HttpStatusCode statusCode;
        private string statusDescription;
        private long contentLength;
        private string contentType;

        /// <summary>
        /// Inicatia uma nova instância da classe <see cref="BCHttpResponse"/>.
        /// </summary>
        /// <param name="uri">URI que respondeu a requisição deste objeto</param>
        /// <param name="tls">Conexão estabelecida com o servidor HTTPS</param>
        internal BCHttpResponse(Uri uri, TlsClientProtocol tls)
        {
            this.uri = uri;
            this.tls = tls;
            this.headers = new WebHeaderCollection();

            // This must run before the status check and before any body read, because it consumes
            // the stream up to the header terminator.
            this.ReadResponseHeader(tls.Stream);

            // Any other status, such as 204, a redirect or 404, raises this same generic
            // WebException, which carries this response so callers can still inspect its status
            // and headers.
            if (this.StatusCode != HttpStatusCode.OK &&
                this.StatusCode != HttpStatusCode.Created &&
                this.StatusCode != HttpStatusCode.Accepted)
                throw new WebException("(500) Internal server error. The server encountered an error processing the request.", null, WebExceptionStatus.UnknownError, this);
        }

        #region Properties
        /// <summary>
        /// Obtém ou define a versão HTTP informada pelo servidor na resposta.
        /// </summary>
        public string HttpVersion
        {
            get { return httpVersion; }
            set { this.httpVersion = value; }
        }

        public HttpStatusCode StatusCode
        {
            get { return statusCode; }
            set { this.statusCode = value; }
        }

        public string StatusDescription
        {
            get { return statusDescription; }
            set { this.statusDescription = value; }
        }

        public override long ContentLength
        {
            get { return contentLength; }
            set { this.contentLength = value; }
        }

        public override string ContentType
        {
            get { return contentType; }
            set { this.contentType = value; }
        }

        /// <summary>
        /// Obtém o <see cref="WebHeaderCollection"/> deste objeto.
        /// </summary>
        public override WebHeaderCollection Headers
        {
            get { return headers; }
        }

        public override System.Uri ResponseUri
        {
            get { return uri; }
        }

        public override bool IsFromCache
        {
            get { return false; }
        }

        public override bool IsMutuallyAuthenticated
        {
            get { return false; }
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Fecha a conexão estabelecida com o servidor.
        /// </summary>
        public override void Close()
        {
            // The stream returned by GetResponseStream reads from this same TLS connection, so
            // closing here also ends that body stream.
            this.tls.Close();
        }

        /// <summary>
        /// Obtém uma <see cref="Stream"/> para leitura da resposta retornada pelo servidor.
        /// É recomendável que esta <see cref="Stream"/> seja fechada quando todos os dados
        /// retornados pelo servidor já tiverem sido lidos.
        /// </summary>
        /// <returns><see cref="Stream"/> para leitura da resposta retornada pelo servidor</returns>
        public override Stream GetResponseStream()
        {
            bool chunked = false;
            string transferEncoding = Headers.Get("Transfer-Encoding");
            // The match is exact and case-sensitive, so a value such as "Chunked" or "gzip,
            // chunked" is read as not chunked.
            if (!string.IsNullOrEmpty(transferEncoding) && transferEncoding == "chunked")
                chunked = true;

            long? length = null;
            // A Content-Length of 0 cannot be told apart from a missing or unparsable header; all
            // three pass a null length to ChunkedStream.
            if (ContentLength != 0)
                length = ContentLength;

            return new ChunkedStream(tls.Stream, chunked, length);
        }
        #endregion

        #region Private methods
        private void ReadResponseHeader(Stream stream)
        {
            byte[] delimiter = System.Text.Encoding.ASCII.GetBytes("\r\n\r\n");
            byte[] responseHeader = DelimitedReader.ReadUntilSequence(stream, delimiter);
            // RemoveEmptyEntries drops blank lines, so any CRLFs left over from the terminator add
            // no entries.
            string[] responseHeaderLines = System.Text.Encoding.ASCII.GetString(responseHeader)
                .Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);

            if (responseHeaderLines.Length == 0)
                throw new WebException("Stream could not be read.", WebExceptionStatus.ReceiveFailure);

            // For example, "HTTP/1.1 404 Not Found" gives the version "HTTP/1.1", the code 404 and
            // the parts "Not" and "Found" for the description.
            string[] httpVersionParts = responseHeaderLines[0].Split(new char[] { ' ' });
            HttpVersion = httpVersionParts[0];
            StatusCode = (HttpStatusCode)int.Parse(httpVersionParts[1]);
            // This joins every part from index 2 onward, so spaces inside the reason phrase are
            // kept; with exactly two parts the count is 0 and the description is empty.
            StatusDescription = string.Join(" ", httpVersionParts, 2, httpVersionParts.Length - 2);

            if (responseHeaderLines.Length > 1)
            {
                for (int i = 1; i < responseHeaderLines.Length; i++)
                {
                    string line = responseHeaderLines[i];
                    int separatorPosition = line.IndexOf(':');
                    // Lines with no colon, or with the colon first, are skipped and so have no
                    // name.
                    if (separatorPosition > 0)
                    {
                        string name = line.Substring(0, separatorPosition).TrimEnd();
                        string value = line.Substring(separatorPosition + 1).TrimStart();
                        Headers.Add(name, value);

                        if (string.Equals(name, "Content-Type", StringComparison.OrdinalIgnoreCase))
                            ContentType = value;
                        else if (string.Equals(name, "Content-Length", StringComparison.OrdinalIgnoreCase))
                        {
                            long length = 0;
                            // NumberStyles.None rejects signs, whitespace and separators, so "+12"
                            // or "1,024" fails and leaves ContentLength at its previous value.
                            if (long.TryParse(value, NumberStyles.None,
                                    CultureInfo.InvariantCulture, out length))
                                ContentLength = length;
                        }
                    }
                }
            }
        }
        #endregion
    }
}
