using System;
using Jpk.Model;
using Jpk.Forms;
using System.Xml;
using eDeklaracje.Entities;
using eDeklaracje.API.Contracts.JPKModule;
using Jpk.Presentation.Module.XmlPreviewPres;
using eDeklaracje.Presentation;
using Jpk.Presentation.Module;
using LocalizationUtils = eDeklaracje.Common.LocalizationUtils;

/// <summary>
/// Class which exposes methods to operate on ePodatki form player module related functionality of ePodatnik application.
/// </summary>
/// <remarks>
/// It is meant to be used from external applications and is intentionally not COM visible.
/// Use <see cref="IApplication2.GetJPKModule"/> and <see cref="IApplication3.GetJPKModule2"/> to access an object of this class.
/// See <see cref="IJPKModule"/> for detailed description of all the public methods.
/// </remarks>
internal sealed class JpkModule : MarshalByRefObject, IJPKModule
{
    private readonly ApplicationController m_applicationController;
    private IJpkDocumentGateway m_jpkDocumentGateway;
    private ICertificateProvider m_certificateProvider;
    private IJpkDocumentDataProvider m_jpkDocumentDataProvider;
    private IJpkDocumentController m_jpkDocumentController;


    public JpkModule(ApplicationController applicationController, IJpkDocumentGateway jpkDocumentGateway,
        ICertificateProvider certificateProvider, IJpkDocumentDataProvider jpkDocumentDataProvider, IJpkDocumentController jpkDocumentController)
    {
        // Checks the assembly that constructed this module, so only approved callers can obtain an
        // instance.
        eDeklaracje.Common.MethodCallVerifier.VerifyCall(System.Reflection.Assembly.GetCallingAssembly(), false);

        m_applicationController = applicationController;
        m_jpkDocumentGateway = jpkDocumentGateway;
        m_certificateProvider = certificateProvider;
        m_jpkDocumentDataProvider = jpkDocumentDataProvider;
        m_jpkDocumentController = jpkDocumentController;
    }

    #region IJPKModule Members

    /// <summary>
    /// Looks up the signing certificate by thumbprint, then continues through the overload that
    /// picks the default encryption certificate.
    /// </summary>
    public JPKSendFileReceipt SignAndSend(string initUploadDocumentXml, string fileXmlContent, JPKDocumentTypeEnum jpkDocumentType,
        string thumbprint, string publicKeyCertificateThumbprint, bool isTestData, eDeklaracje.API.Contracts.IProgressReporter progressReporter)
    {
        System.Security.Cryptography.X509Certificates.X509Certificate2 certificate = m_certificateProvider.GetCertificate(thumbprint);

        return SignAndSend(initUploadDocumentXml, fileXmlContent, jpkDocumentType, certificate, publicKeyCertificateThumbprint, isTestData, progressReporter);
    }

    /// <summary>
    /// The encryption certificate is chosen by isTestData, so test and production sends use
    /// different certificates.
    /// </summary>
    public JPKSendFileReceipt SignAndSend(string initUploadDocumentXml, string fileXmlContent, JPKDocumentTypeEnum jpkDocumentType,
        System.Security.Cryptography.X509Certificates.X509Certificate2 certificate,
        string publicKeyCertificateThumbprint, bool isTestData,
        eDeklaracje.API.Contracts.IProgressReporter progressReporter)
    {
        System.Security.Cryptography.X509Certificates.X509Certificate2 publicKeyCertificate = m_certificateProvider.GetDefaultCertificateKeyEncryption(isTestData);
        return SignAndSend(initUploadDocumentXml, fileXmlContent, jpkDocumentType, publicKeyCertificate, certificate, publicKeyCertificateThumbprint, isTestData, progressReporter);
    }

    /// <summary>
    /// Core send path. The other two overloads end here.
    /// </summary>
    public JPKSendFileReceipt SignAndSend(string initUploadDocumentXml, string fileXmlContent, JPKDocumentTypeEnum jpkDocumentType,
        System.Security.Cryptography.X509Certificates.X509Certificate2 publicKeyCertificate,
        System.Security.Cryptography.X509Certificates.X509Certificate2 certificate,
        string publicKeyCertificateThumbprint, bool isTestData,
        eDeklaracje.API.Contracts.IProgressReporter progressReporter)
    {
        JpkDocumentType jpkDocType;
        // Only Invoice and Addressed map to gateway types. Any other value throws before any XML
        // is parsed or anything is sent.
        if (jpkDocumentType == JPKDocumentTypeEnum.Invoice)
        {
            jpkDocType = JpkDocumentType.Invoice;
        }
        else if (jpkDocumentType == JPKDocumentTypeEnum.Addressed)
        {
            jpkDocType = JpkDocumentType.Addressed;
        }
        else
        {
            throw new ArgumentOutOfRangeException(LocalizationUtils.__("UnsupportedJPKDocumentType"));
        }

        // A null reporter stays null, and the gateway receives null rather than an adapter.
        eDeklaracje.Common.IProgressReporter progressMonitor = null;
        if (progressReporter != null)
        {
            progressMonitor = new ProgressReporterAdapter(progressReporter);
        }
        var xmlDocument = new XmlDocument();
        // With no resolver, external DTDs and entities in the init upload XML are not fetched.
        xmlDocument.XmlResolver = null;
        xmlDocument.LoadXml(fileXmlContent);
        Jpk.Gateway.JPKSendFileReceipt jpkReceipt = m_jpkDocumentGateway.SignAndSend(
            initUploadDocumentXml, // jpkDocumentName, 
            xmlDocument, // jpkDocument, 
            jpkDocType, // jpkDocumentType, 
            publicKeyCertificate, // publicKeyCertificate, 
            certificate, // certificate, 
            publicKeyCertificateThumbprint, // thumbprint, 
            isTestData,  //isTestData, 
            progressMonitor);
        return new JPKSendFileReceipt
        {
            AesKeyUsed = jpkReceipt.AesKeyUsed,
            XmlInitUploadDocumentSigned = jpkReceipt.InitUploadDocumentSigned.OuterXml,
            ReferenceNumber = jpkReceipt.ReferenceNumber,
            MaxFileChunkSizeUsed = m_jpkDocumentGateway.LastMaxFileChunkSizeUsed,
        };
    }


    /// <summary>
    /// Copies the gateway status field by field into the contract type returned to external
    /// callers.
    /// </summary>
    public JPKStatus CheckStatus(string referenceNumber, bool isTestData)
    {
        Jpk.Gateway.JPKStatus jpkStatus = m_jpkDocumentGateway.CheckStatus(referenceNumber, isTestData);

        return new JPKStatus()
        {
            Code = jpkStatus.Code,
            Description = jpkStatus.Description,
            Details = jpkStatus.Details,
            Timestamp = jpkStatus.Timestamp,
            Upo = jpkStatus.Upo,
        };
    }

    /// <summary>
    /// Validates <see paramref="xmlText"/>. 
    /// </summary>
    /// <param name="xmlText">Document in a xml format.</param>
    /// <returns>Array of errors. Empty array if everything was ok.</returns>
    /// <exception cref="ArgumentException">Thrown if above data is of invalid type</exception>        
    public string[] ValidateDocument(string xmlText)
    {
        var xmlDocument = new XmlDocument();
        // With no resolver, external DTDs and entities are not fetched.
        xmlDocument.XmlResolver = null;
        xmlDocument.LoadXml(xmlText);
        IJpkForm jpkForm = m_jpkDocumentDataProvider.GetJpkDocumentData(LocalizationUtils.__("DefaultTxpVatJpkFormCode"), xmlDocument);
        return jpkForm.Validate();
    }

    /// <summary>
    /// Creates new Jpk document from xml.
    /// </summary>
    /// <param name="name">Name (template) of a form.</param>
    /// <param name="xmlText">Xml text of a Jpk document</param>
    /// <returns>Id of a JpkDocument</returns>          
    /// <exception cref="ArgumentException">Thrown if above data is of invalid type</exception>        
    public int AddJPKDocument(string name, string xmlText)
    {
        var xmlDocument = new XmlDocument();
        xmlDocument.XmlResolver = null;
        xmlDocument.LoadXml(xmlText);
        IJpkForm jpkForm = m_jpkDocumentDataProvider.GetJpkDocumentData(name, xmlDocument);
        JpkDocumentSummary jpkDocumentSummary = m_jpkDocumentController.CreateJpkDocument(jpkForm, m_applicationController.CurrentTaxPayer);
        return jpkDocumentSummary.Id;
    }

    /// <summary>
    /// Gets Jpk document from file.
    /// </summary>
    /// <param name="name">Document name (template code) of a Jpk form</param>
    /// <param name="fileName">File name with form data</param>
    /// <returns>Id of a JpkDocument</returns>        
    /// <exception cref="ArgumentException">Thrown if any argument is of invalid type</exception>    
    /// <exception cref="System.IO.FileNotFoundException">Thrown if file cannot be found</exception>     
    public int AddJPKDocumentFromFile(string name, string fileName)
    {
        IJpkForm jpkForm = m_jpkDocumentDataProvider.GetJpkDocumentData(fileName);
        // The name is applied after loading, so it replaces whatever name the file data carried.
        jpkForm.CustomName = name;
        JpkDocumentSummary jpkDocumentSummary = m_jpkDocumentController.CreateJpkDocument(jpkForm, m_applicationController.CurrentTaxPayer);
        return jpkDocumentSummary.Id;
    }

    /// <summary>
    /// Creates IApplicationWindow instance and passes it to be edited.
    /// </summary>  
    /// <returns>IApplicationWindow</returns>        
    public eDeklaracje.API.Contracts.IApplicationWindow GetEditJPKDocumentWindow(int jpkDocumentId)
    {
        JpkDocument jpkDocument = m_jpkDocumentController.GetJpkDocumentById(jpkDocumentId);
        IXmlPreviewPresenter presenter = m_applicationController.GetPresenter<IXmlPreviewPresenter>();
        presenter.JpkDocument = jpkDocument;
        return new JpkPreviewWindow(presenter);
    }

    /// <summary>
    /// Ignores its input and always returns null.
    /// </summary>
    public object ProcessInput(object input)
    {

        return null;
    }

    #endregion

    #region MarshalByRefObject Members

    /// <summary>
    /// Controls object's lifetime.
    /// </summary>   
    /// <remarks>
    /// <see cref="MarshalByRefObject.InitializeLifetimeService"/> is called once before the first use of 
    /// an object to determine its lifetime policy. Once an object is created, its InitializeLifetimeService is not called again.
    /// This method forces an infinite lifetime to instances created in external applications.
    /// </remarks>     
    /// <returns>Returns a null reference (Nothing in Visual Basic) to specify that an object 
    /// has an infinite lifetime.</returns>                
    [System.Security.Permissions.SecurityPermissionAttribute(System.Security.Permissions.SecurityAction.Demand, Flags = System.Security.Permissions.SecurityPermissionFlag.Infrastructure)]
    public override object InitializeLifetimeService()
    {
        // Set this property to an infinite (Nothing) value.  
        return null;
    }

    #endregion
}
