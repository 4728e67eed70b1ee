/*
 * Sends an ERP file to a REST API as a JSON request and checks the status of submitted documents.
 * UploadDocuments builds the request from an UploadedDocument: the RSA-encrypted key, the AES IV,
 * the form code and version, and the file bytes in Base64. It serializes this request, writes it
 * in 4096-byte chunks while reporting progress, and turns the reply into a
 * FenvoFenProxy_ResponseStatus. CheckDocumentStatus sends a GET by document id. Both share
 * CreateWebRequest, GetStatusCode and ReadResponseBytes, and turn any WebException into an
 * ApplicationException that carries the status code and response body.
 */
using System;
using System.Net;
using System.IO;
using System.Web.Script.Serialization;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using Infra.Net.BCHttps;

namespace FenvoFen.Gateway.Internals.RestAPI
{
	internal sealed class FenvoFenProxy
	{
		private readonly string apiDocumentsPath;
		private readonly string xapikey;
		/// <summary>
		/// When true, each call installs a certificate callback that accepts only certificates with
		/// no policy errors.
		/// </summary>
		private bool bezpieczenstwoSSL;

		public FenvoFenProxy(
			string baseAPIAddress,
			string xapiKey,
			bool bezpieczenstwoSSL)
		{
			// Adds a trailing slash so "documents" and "status/" append as path segments, e.g.
			// "api" becomes "api/"; a null address throws here.
			if (!baseAPIAddress.EndsWith("/")) baseAPIAddress += "/";
			this.apiDocumentsPath = baseAPIAddress;
			this.xapikey = xapiKey;
			this.bezpieczenstwoSSL = bezpieczenstwoSSL;
		}

		internal FenvoFenProxy_ResponseStatus UploadDocuments(
			UploadedDocument FenvoFen,
			IProgressReporter progress)
		{
			FenvoFenProxy_ResponseStatus returnResult = new FenvoFenProxy_ResponseStatus();

			// ServicePointManager's callback is process-wide, so it also affects later HTTPS
			// requests elsewhere; when the flag is false, any existing callback is left as it is.
			if (bezpieczenstwoSSL) ServicePointManager.ServerCertificateValidationCallback = (sender, certificate, chain, sslPolicyErrors) => sslPolicyErrors == SslPolicyErrors.None;

			// wywolanie kodu polaczenia i zwrocenia statusu

			FenvofenApiRequest apiRequest = null;
			// The whole ERP file is read into memory, and Base64 makes it about a third larger,
			// e.g. 3 MB of file becomes 4 MB of JSON text.
			apiRequest = new FenvofenApiRequest()
			{
				fenvofenDocument = new FenvofenDocument
				{
					encryption = new Encryption
					{
						encryptionKey = new EncryptionKey
						{
							algorithm = "RSA-OAEP",
							encoding = "Base64",
							mode = "ECB",
							padding = "OAEPWithSHA256AndMGF-1Padding",
							key = Convert.ToBase64String(FenvoFen.GetEncryptedkey())
						},
						encryptionDetails = new EncryptionDetails
						{
							aes = new Aes
							{
								block = "128",
								mode = "CBC",
								padding = "PKCS7",
								size = "256",
								aesIV = new AesIV
								{
									bytes = "128",
									encoding = "Base64",
									iv = Convert.ToBase64String(FenvoFen.GetAesAlgorithm().IV)
								}
							}
						}
					},
					document=new Document{
						formType=new FormType { code=FenvoFen.KodFenvoFen, version=FenvoFen.WersjaFenvoFen},
						formContent=new FormContent { encoding ="Base64", content=Convert.ToBase64String( File.ReadAllBytes(FenvoFen.PlikERP)  )}
					}
				}
			};


			JavaScriptSerializer serializer = new JavaScriptSerializer();
			// Serialize throws once the JSON exceeds 20,971,520 characters, which with Base64
			// growth caps the file at roughly 15 MB; the same serializer parses the reply.
			serializer.MaxJsonLength = 20 * 1024 * 1024; // 20 MB
			var jsonbody = serializer.Serialize(apiRequest);
			byte[] bodybytes = Encoding.UTF8.GetBytes(jsonbody);


			var httpRequestAddress = this.apiDocumentsPath + "documents";
			var httpRequest = CreateWebRequest(httpRequestAddress);
			httpRequest.Method = "POST";
			httpRequest.ContentType = "application/json";
			// ContentLength must be the UTF-8 byte count, not the string length, or the request
			// stream rejects the write.
			httpRequest.ContentLength = bodybytes.Length;
			httpRequest.Headers.Add("X-API-Key", this.xapikey);

			// Chunk sizes add up to the declared total, e.g. 10000 bytes reports 4096, 4096, 1808.
			progress.ReportStartWork(bodybytes.Length);
			// Stream nadawanego obiektu
			byte[] buf = new byte[4096];
			MemoryStream memStream = new MemoryStream(bodybytes);
			try
			{
				// The request stream must be closed before GetResponse is called.
				using (Stream stream = httpRequest.GetRequestStream())
				{
					int nbytes = memStream.Read(buf, 0, buf.Length);
					while (nbytes > 0)
					{
						stream.Write(buf, 0, nbytes);
						progress.ReportProgress(nbytes);
						nbytes = memStream.Read(buf, 0, buf.Length);
					}
				}
			}
			finally
			{
				memStream.Dispose();
			}

			try
			{
				using (WebResponse httpResponse = httpRequest.GetResponse())
				{
					var responseBytes = ReadResponseBytes(httpResponse);
					var responseBody = Encoding.UTF8.GetString(responseBytes);
					// A 201 reply parses as FenvoFenApiResponse; any other status that does not
					// throw parses as ProblemDetails.
					if (GetStatusCode(httpResponse) == HttpStatusCode.Created)
					{
						FenvoFenApiResponse body = serializer.Deserialize<FenvoFenApiResponse>(responseBody);
						returnResult.ReportStatus(body);
					}
					else
					{
						ProblemDetails body = serializer.Deserialize<ProblemDetails>(responseBody);
						returnResult.ReportStatus(body);
					}
				}
			}
			catch (WebException ex)
			{
				// ex.Response is null when no reply arrived; the helpers then give a null body and
				// the fallback status 300.
				using (WebResponse httpResponse = ex.Response)
				{
					string responseBody = string.Empty;
					var responseBytes = ReadResponseBytes(httpResponse);
					if (responseBytes != null && responseBytes.Length != 0) responseBody = Encoding.UTF8.GetString(responseBytes);

					var httpStatusCode = GetStatusCode(httpResponse);
					throw new ApplicationException("Wystąpił błąd: " + httpStatusCode.ToString() + ". wyslij innym pozniej" + responseBody);
				}
			}

			return returnResult;
		}




		/// <summary>
		/// Same flow as UploadDocuments, but uses GET status/{uduid}, which counts as a success on
		/// 200 OK; uduid is appended without escaping.
		/// </summary>
		internal FenvoFenProxy_ResponseStatus CheckDocumentStatus(
			string uduid)
		{
			FenvoFenProxy_ResponseStatus returnResult = new FenvoFenProxy_ResponseStatus();

			var httpRequestAddress = this.apiDocumentsPath + "status/" + uduid;

			if (bezpieczenstwoSSL) ServicePointManager.ServerCertificateValidationCallback = (sender, certificate, chain, sslPolicyErrors) => sslPolicyErrors == SslPolicyErrors.None;

			var httpRequest = CreateWebRequest(httpRequestAddress);
			httpRequest.Method = "GET";
			httpRequest.Headers.Add("X-API-Key", this.xapikey);

			try
			{
				JavaScriptSerializer serializer = new JavaScriptSerializer();
				using (WebResponse httpResponse = httpRequest.GetResponse())
				{
					var responseBytes = ReadResponseBytes(httpResponse);
					var responseBody = Encoding.UTF8.GetString(responseBytes);
					if (GetStatusCode(httpResponse) == HttpStatusCode.OK)
					{
						FenvoFenApiResponse body = serializer.Deserialize<FenvoFenApiResponse>(responseBody);
						returnResult.ReportStatus(body);
					}
					else
					{
						ProblemDetails body = serializer.Deserialize<ProblemDetails>(responseBody);
						returnResult.ReportStatus(body);
					}
				}
			}
			catch (WebException ex)
			{
				using (WebResponse httpResponse = ex.Response)
				{
					string responseBody = string.Empty;
					var responseBytes = ReadResponseBytes(httpResponse);
					if (responseBytes != null && responseBytes.Length != 0) responseBody = Encoding.UTF8.GetString(responseBytes);

					var httpStatusCode = GetStatusCode(httpResponse);
					throw new ApplicationException("Wystąpił błąd: " + httpStatusCode.ToString() + ". wyslij innym pozniej" + responseBody);
				}
			}

			return returnResult;
		}

		/// <summary>
		/// Windows versions below 6.1 get a BCHttpsRequest, e.g. 6.0 uses it while 6.1 uses
		/// WebRequest.Create.
		/// </summary>
		private WebRequest CreateWebRequest(string uri)
		{
			if (Environment.OSVersion.Version.Major < 6 || (Environment.OSVersion.Version.Major == 6 && Environment.OSVersion.Version.Minor == 0))
			{
				return new BCHttpsRequest(new Uri(uri));
			}
			else
			{
				return WebRequest.Create(uri);
			}
		}

		private HttpStatusCode GetStatusCode(WebResponse httpResponse)
		{
			// MultipleChoices is the result for a null or unknown response type; it never equals
			// Created or OK.
			HttpStatusCode result = HttpStatusCode.MultipleChoices;

			if (httpResponse is HttpWebResponse)
			{
				result = ((HttpWebResponse)httpResponse).StatusCode;
			}
			else if (httpResponse is BCHttpResponse)
			{
				result = ((BCHttpResponse)httpResponse).StatusCode;
			}

			return result;
		}

		private byte[] ReadResponseBytes(WebResponse httpResponse)
		{
			if (httpResponse == null) return null;

			// The body must fit in this fixed buffer. A 100000-byte reply fills it, and the next
			// loop pass throws before it can see end of stream, so at most 99999 bytes succeed.
			byte[] readBuffer = new byte[100000];
			Int32 totalBytes = 0;

			using (Stream responseStream = httpResponse.GetResponseStream())
			{

				Int32 bytesToRead = readBuffer.Length - totalBytes;
				Int32 bytesRead = responseStream.Read(readBuffer, totalBytes, bytesToRead);
				totalBytes += bytesRead;
				while (bytesRead > 0)
				{
					bytesToRead = readBuffer.Length - totalBytes;
					if (bytesToRead <= 0) throw new InvalidOperationException("Response stream too big.");
					bytesRead = responseStream.Read(readBuffer, totalBytes, bytesToRead);
					totalBytes += bytesRead;
				}
			}

			// The result is trimmed to the bytes actually read.
			byte[] result = new byte[totalBytes];
			Array.Copy(readBuffer, result, totalBytes);
			return result;
		}
	}
}
