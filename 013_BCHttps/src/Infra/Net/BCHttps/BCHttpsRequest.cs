/*
 * Sends an HTTP request over a TLS connection made with BouncyCastle, exposed through the
 * WebRequest API. The constructor copies default proxy, method, content type, length and timeout
 * from a framework HttpWebRequest for the same URI. The first call to GetRequestStream or
 * GetResponse opens the socket, tunnels through a proxy with CONNECT when one applies, runs the
 * TLS handshake with a server-certificate check, and writes the request line and headers. The body
 * then goes through a ChunkedStream, and BCHttpResponse reads the reply from the same TLS
 * connection. A static constructor hooks assembly resolution so that DLLs embedded as resources
 * can be loaded on demand.
 */
using System;
using System.Net;
using System.Net.Cache;
using System.Net.Sockets;
using System.IO;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto.Tls;
using System.Text;
using System.Reflection;
using System.Collections.Generic;
using System.Globalization;
using System.Security.Cryptography.X509Certificates;

namespace Infra.Net.BCHttps
{
    /// <summary>
    /// Implementa uma requisição HTTP simplificada, utilizada para enviar e receber dados para e a partir de um servidor HTTP
    /// ou HTTPS.
    /// </summary>
    public class BCHttpsRequest : WebRequest
    {
        /// <summary>
        /// Assemblies already loaded from resources, keyed by simple name and shared by all
        /// instances, so each embedded DLL is loaded at most once.
        /// </summary>
        static Dictionary<string, Assembly> referencedAssemblies = new Dictionary<string, Assembly>();

        private Uri uri;
        private Socket socket;
        /// <summary>
        /// Stays null until the first connection; once it is set, the headers have been sent and
        /// DoConnection refuses to run again.
        /// </summary>
        private TlsClientProtocol tls;

        private long contentLength;
        private string contentType;
        private WebHeaderCollection headers;
        private IWebProxy proxy;
        private string method;
        private int timeout;
        private RequestCachePolicy cachePolicy;
        private string connectionGroupName;
        private bool preAuthenticate;
        private bool useDefaultCredentials;

        /// <summary>
        /// Registra o resolvedor dos assemblies incorporados como recurso.
        /// </summary>
        static BCHttpsRequest()
        {
            // A static constructor runs once per type, so the handler is added to the AppDomain
            // only once.
            AppDomain.CurrentDomain.AssemblyResolve +=
                new ResolveEventHandler(CurrentDomain_AssemblyResolve);
        }

        /// <summary>
        /// Inicializa uma nova instância da classe <see cref="BCHttpsRequest"/>.
        /// </summary>
        /// <param name="uri"></param>
        public BCHttpsRequest(Uri uri)
        {
            this.uri = uri;
            CachePolicy = new RequestCachePolicy(RequestCacheLevel.Default);

            Headers = new WebHeaderCollection();
            // The Host header carries only the host name, without the port.
            Headers.Add("Host", this.uri.Host);

            // A framework request is created only to read its defaults; a fresh HttpWebRequest has
            // Method "GET" and ContentLength -1. The cast throws if the URI scheme does not
            // produce an HttpWebRequest.
            HttpWebRequest dummy = (HttpWebRequest)WebRequest.Create(uri);
            Proxy = dummy.Proxy;
            Method = dummy.Method;
            ContentType = dummy.ContentType;
            ContentLength = dummy.ContentLength;
            Timeout = dummy.Timeout;
        }

        #region Properties
        public override long ContentLength
        {
            get { return contentLength; }
            set { contentLength = value; }
        }

        public override string ContentType
        {
            get { return contentType; }
            set { contentType = value; }
        }

        public override WebHeaderCollection Headers
        {
            get { return headers; }
            set { headers = value; }
        }
        
        public override IWebProxy Proxy
        {
            get { return proxy; }
            set { proxy = value; }
        }

        public override string Method
        {
            get { return method; }
            set { method = value; }
        }

        public override Uri RequestUri
        {
            get { return uri; }
        }

        public override int Timeout
        {
            get { return timeout; }
            set { timeout = value; }
        }

        public override RequestCachePolicy CachePolicy
        {
            get { return cachePolicy; }
            set { cachePolicy = value; }
        }

        public override string ConnectionGroupName
        {
            get { return connectionGroupName; }
            set { connectionGroupName = value; }
        }

        public override ICredentials Credentials
        {
            get { return base.Credentials; }
            set { base.Credentials = value; }
        }

        public override bool PreAuthenticate
        {
            get { return preAuthenticate; }
            set { preAuthenticate = value; }
        }

        public override bool UseDefaultCredentials
        {
            get { return useDefaultCredentials; }
            set { useDefaultCredentials = value; }
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Connects and sends the headers before any body is written. The check runs after
        /// DoConnection, so it sees a chunked Transfer-Encoding header that DoConnection itself
        /// added. Each call returns a new wrapper over the same TLS stream.
        /// </summary>
        public override Stream GetRequestStream()
        {
            if (tls == null)
                DoConnection(true);

            bool chunked = false;
            string transferEncoding = Headers.Get("Transfer-Encoding");
            if (!string.IsNullOrEmpty(transferEncoding) && transferEncoding == "chunked")
                chunked = true;

            // Built with two arguments, so the wrapper's Close writes the terminating chunk when
            // chunked.
            return new ChunkedStream(tls.Stream, chunked);
        }

        /// <summary>
        /// After GetRequestStream, tls is already set, so the response is read from the same
        /// connection; called alone, this method connects and sends the headers with no body.
        /// </summary>
        public override WebResponse GetResponse()
        {
            if (tls == null)
                DoConnection(false);

            return new BCHttpResponse(uri, tls);
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Looks in the cache first, then loads the resource named "&lt;simple name&gt;.dll" next
        /// to ResourceAnchor's namespace in the executing assembly. A missing resource makes
        /// GetManifestResourceStream return null and the following call throw; that and any other
        /// failure is caught and null is returned, which lets the runtime's normal lookup failure
        /// proceed.
        /// </summary>
        private static System.Reflection.Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            Assembly asm = null;
            string name = new AssemblyName(args.Name).Name;
            if (referencedAssemblies.ContainsKey(name))
                return referencedAssemblies[name];

            try
            {
                using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(
                        typeof(ResourceAnchor), name + ".dll"))
                {
                    Assembly assembly = Assembly.Load(new BinaryReader(stream).ReadBytes((int)stream.Length));
                    referencedAssemblies[name] = assembly;
                    asm = assembly;
                }
            }
            catch { }
            return asm;
        }

        private void DoConnection(bool streamRequested)
        {
            if (tls != null)
                throw new InvalidOperationException("Request already connected. Use a new request instead.");

            bool usingProxy;
            Uri connectionUri;
            // The proxy is used unless it is absent or bypasses this URI; GetProxy supplies the
            // host and port that are actually dialed.
            if (Proxy != null && !Proxy.IsBypassed(uri))
            {
                usingProxy = true;
                connectionUri = Proxy.GetProxy(uri);
            }
            else
            {
                usingProxy = false;
                connectionUri = uri;
            }

            // Only the first resolved address is tried. Two NetworkStreams, one write-only and one
            // read-only, are then opened over the one socket without owning it, so disposing them
            // leaves the socket open.
            IPEndPoint remote = new IPEndPoint(Dns.GetHostAddresses(connectionUri.Host)[0], connectionUri.Port);
            socket = new Socket(remote.AddressFamily, SocketType.Stream, ProtocolType.Tcp);
            socket.Connect(remote);

            // Create stream with write to request
            NetworkStream outputStream = new NetworkStream(socket, FileAccess.Write, false);

            // Create stream to read remote response
            NetworkStream inputStream = new NetworkStream(socket, FileAccess.Read, false);

            // CONNECT asks the proxy for a raw tunnel to the target host:port; TLS then runs
            // inside that tunnel.
            if (usingProxy)
            {
                string ln = "\r\n";

                // Issue CONNECT
                WriteStringToStream(outputStream,
                    "CONNECT " + uri.Host + ":" + uri.Port.ToString() + " HTTP/1.1" + ln);
                WriteStringToStream(outputStream, ln);

                // The proxy reply is read up to the blank line and split on CRLF with empty lines
                // removed; "HTTP/1.1 200 Connection established" gives code 200 and description
                // "Connection established". Only 200, 201 and 202 are accepted.
                byte[] delimiter = System.Text.Encoding.ASCII.GetBytes("\r\n\r\n");
                byte[] responseHeader = DelimitedReader.ReadUntilSequence(inputStream, delimiter);
                string[] responseHeaderLines = System.Text.Encoding.ASCII.GetString(responseHeader).Split(new string[] { ln },
                    StringSplitOptions.RemoveEmptyEntries);

                if (responseHeaderLines.Length == 0)
                    throw new WebException("Stream could not be read.", WebExceptionStatus.ReceiveFailure);

                string[] httpVersionParts = responseHeaderLines[0].Split(new char[] { ' ' });
                string httpVersion = httpVersionParts[0];
                HttpStatusCode responseCode = (HttpStatusCode)int.Parse(httpVersionParts[1]);
                string responseDescription = string.Join(" ", httpVersionParts, 2, httpVersionParts.Length - 2);

                if (responseCode != HttpStatusCode.OK &&
                    responseCode != HttpStatusCode.Created &&
                    responseCode != HttpStatusCode.Accepted)
                    throw new WebException("Unexpected response '" + (int)responseCode + " " +
                        responseDescription, WebExceptionStatus.ReceiveFailure);
            }

            // Connect blocks until the handshake completes; after that, tls.Stream carries
            // plaintext application data over the socket streams.
            var rand = new SecureRandom();
            tls = new TlsClientProtocol(inputStream, outputStream, rand);
            // The target host, not the proxy, is passed on for the certificate name check.
            AnonymousTlsClient client = new AnonymousTlsClient(uri.Host);
            tls.Connect(client);

            if (!string.IsNullOrEmpty(ContentType))
                Headers["Content-Type"] = ContentType;

            // Only positive lengths are sent, so the default -1 and an explicit 0 both leave
            // Content-Length out.
            if (ContentLength > 0)
                Headers["Content-Length"] = ContentLength.ToString(CultureInfo.InvariantCulture);

            // With no Content-Length and no Transfer-Encoding, a content type switches the body to
            // chunked. For example, ContentType "text/xml" with ContentLength -1 gives chunked;
            // with no content type, no body-framing header is sent.
            if (string.IsNullOrEmpty(Headers["Content-Length"]) &&
                !string.IsNullOrEmpty(Headers["Content-Type"]) &&
                string.IsNullOrEmpty(Headers.Get("Transfer-Encoding")))
                Headers["Transfer-Encoding"] = "chunked";

            // The request line uses the URI exactly as given, absolute form included, and is
            // written right after the handshake, so any body must follow through GetRequestStream.
            byte[] requestHeader = BuildRequestHeader(Method, uri.OriginalString, Headers);
            tls.Stream.Write(requestHeader, 0, requestHeader.Length);
        }

        private void WriteStringToStream(NetworkStream stream, string value)
        {
            byte[] buffer = System.Text.Encoding.ASCII.GetBytes(value);
            stream.Write(buffer, 0, buffer.Length);
        }

        private byte[] BuildRequestHeader(string method, string requestUri, WebHeaderCollection headers)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(method).Append(' ').Append(requestUri).Append(" HTTP/1.1").Append("\r\n");

            foreach (string key in headers.Keys)
            {
                string value = headers[key];
                sb.Append(key).Append(": ").Append(value).Append("\r\n");
            }
            sb.Append("\r\n");

            return Encoding.ASCII.GetBytes(sb.ToString());
        }
        #endregion

        /// <summary>
        /// Uses BouncyCastle's default client settings and substitutes its own server
        /// authentication.
        /// </summary>
        private sealed class AnonymousTlsClient : DefaultTlsClient
        {
            private readonly string host;

            public AnonymousTlsClient(string host)
            {
                this.host = host;
            }

            public override TlsAuthentication GetAuthentication()
            {
                return new NullAuthentication(host);
            }
        }

        private sealed class NullAuthentication : TlsAuthentication
        {
            private readonly string host;

            public NullAuthentication(string host)
            {
                this.host = host;
            }

            public TlsCredentials GetClientCredentials(Org.BouncyCastle.Crypto.Tls.CertificateRequest certificateRequest)
            {
                // Returning null offers no client certificate when the server asks for one.
                return null;
            }

            /// <summary>
            /// Called during the handshake; throwing TlsFatalAlert aborts it with bad_certificate.
            /// The first certificate is the server's own, the rest are added as intermediates for
            /// building a chain to the machine's trusted roots without revocation checks, and the
            /// host name must then match.
            /// </summary>
            public void NotifyServerCertificate(Certificate serverCertificate)
            {
                var certificates = serverCertificate.GetCertificateList();
                if (certificates == null || certificates.Length == 0)
                    throw new TlsFatalAlert(AlertDescription.bad_certificate);

                X509Chain chain = new X509Chain();
                chain.ChainPolicy.RevocationMode = X509RevocationMode.NoCheck;
                for (int i = 1; i < certificates.Length; i++)
                    chain.ChainPolicy.ExtraStore.Add(new X509Certificate2(certificates[i].GetDerEncoded()));

                if (!chain.Build(new X509Certificate2(certificates[0].GetDerEncoded())))
                    throw new TlsFatalAlert(AlertDescription.bad_certificate);

                if (!IsIssuedFor(certificates[0], host))
                    throw new TlsFatalAlert(AlertDescription.bad_certificate);
            }

            /// <summary>
            /// Whether the certificate names the host: a DNS name (with a wildcard for one label) or an
            /// IP address of its subject alternative names, or, when it has none, its common name.
            /// </summary>
            private static bool IsIssuedFor(X509CertificateStructure certificate, string host)
            {
                IPAddress address;
                bool isAddress = IPAddress.TryParse(host, out address);
                var alternativeNames = certificate.TbsCertificate.Extensions == null ? null
                    : certificate.TbsCertificate.Extensions.GetExtension(X509Extensions.SubjectAlternativeName);
                // When subject alternative names exist, the common name is ignored even if none of
                // them match; an IP host checked against a certificate listing only DNS names
                // fails.
                if (alternativeNames == null)
                {
                    foreach (string commonName in certificate.Subject.GetValueList(X509Name.CN))
                        if (MatchesName(commonName, host, isAddress))
                            return true;
                    return false;
                }

                // The extension value is a DER octet string that wraps the GeneralNames sequence.
                foreach (GeneralName name in GeneralNames.GetInstance(Asn1Object.FromByteArray(alternativeNames.Value.GetOctets())).GetNames())
                {
                    if (name.TagNo == GeneralName.DnsName && !isAddress && MatchesName(DerIA5String.GetInstance(name.Name).GetString(), host, false))
                        return true;
                    if (name.TagNo == GeneralName.IPAddress && isAddress && address.Equals(new IPAddress(Asn1OctetString.GetInstance(name.Name).GetOctets())))
                        return true;
                }
                return false;
            }

            /// <summary>
            /// A wildcard stands for the first label only: "*.host.test" becomes ".host.test" and
            /// is compared, ignoring case, with the host from its first dot. "a.host.test" matches,
            /// while "a.b.host.test" and "host.test" do not.
            /// </summary>
            private static bool MatchesName(string name, string host, bool isAddress)
            {
                int dot = host.IndexOf('.');
                if (!isAddress && name.StartsWith("*.") && dot > 0)
                    return string.Equals(name.Substring(1), host.Substring(dot), StringComparison.OrdinalIgnoreCase);
                return string.Equals(name, host, StringComparison.OrdinalIgnoreCase);
            }
        }
    }
}
