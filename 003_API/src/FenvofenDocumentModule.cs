using System;
using FenvoFen.Model;
using FenvoFen.Forms;
using System.Linq;
using System.Xml;
using eDeklaracje.Entities;
using eDeklaracje.API.Contracts.FenvoFenModule;
using FenvoFen.Presentation.Module.XmlPreviewPres;
using eDeklaracje.Presentation;
using FenvoFen.Presentation.Module;
using LocalizationUtils = eDeklaracje.Common.LocalizationUtils;

/// <summary>
/// Class which exposes methods to operate on FenvoFen module related functionality of ePodatnik application.
/// </summary>
/// <remarks>
/// It is meant to be used from external applications and is intentionally not COM visible.
/// Use <see cref="IApplication2.GetFenvoFenModule"/> and <see cref="IApplication3.GetFenvoFenModule2"/> to access an object of this class.
/// See <see cref="IETwModule"/> for detailed description of all the public methods.
/// </remarks>
internal sealed class FenvofenDocumentModule : MarshalByRefObject, IETwModule
{
    private readonly ApplicationController m_applicationController;
    private ICertificateProvider m_certificateProvider;
    private IETwDocumentDataProvider m_fenvofenDocumentDataProvider;
    private IETwDocumentController m_fenvofenDocumentController;

    public FenvofenDocumentModule(ApplicationController applicationController, ICertificateProvider certificateProvider,
        IETwDocumentDataProvider fenvofenDocumentDataProvider, IETwDocumentController fenvofenDocumentController)
    {
        // Checks the assembly that constructed this module, so only approved callers can obtain an
        // instance.
        eDeklaracje.Common.MethodCallVerifier.VerifyCall(System.Reflection.Assembly.GetCallingAssembly(), false);

        m_applicationController = applicationController;

        m_certificateProvider = certificateProvider;
        m_fenvofenDocumentController = fenvofenDocumentController;
        m_fenvofenDocumentDataProvider = fenvofenDocumentDataProvider;
    }

    #region IETwModule Members

    /// <summary>
    /// Validates <see paramref="xmlText"/>. 
    /// </summary>
    /// <param name="xmlText">FenvoFen Document in a xml format.</param>
    /// <returns>Array of errors. Empty array if everything was ok.</returns>
    /// <exception cref="ArgumentException">Thrown if above data is of invalid type</exception>        
    public string[] ValidateDocument(string xmlText)
    {
        var xmlDocument = new XmlDocument();
        // With no resolver, external DTDs and entities referenced by the caller's XML are not
        // fetched.
        xmlDocument.XmlResolver = null;
        xmlDocument.LoadXml(xmlText);
        IETwDocumentForm fenvofenForm = m_fenvofenDocumentDataProvider.GetFenvoFenDocumentData(LocalizationUtils.__("DefaultFenvoFenFormCode"), xmlDocument);
        return fenvofenForm.Validate();
    }

    /// <summary>
    /// Creates new FenvoFen document from xml.
    /// </summary>
    /// <param name="name">Name (template) of a form.</param>
    /// <param name="xmlText">Xml text of a FenvoFen document</param>
    /// <returns>Id of a FenvoFenDocument</returns>          
    /// <exception cref="ArgumentException">Thrown if above data is of invalid type</exception>      
    /// <exception cref="FenvoFen.Forms.FenvoFenDocumentFormException">Thrown if there are errors in document data.</exception>   
    public int AddFenvoFenDocument(string name, string xmlText)
    {
        var xmlDocument = new XmlDocument();
        xmlDocument.XmlResolver = null;
        xmlDocument.LoadXml(xmlText);
        IETwDocumentForm fenvofenForm = m_fenvofenDocumentDataProvider.GetFenvoFenDocumentData(name, xmlDocument);
        FenvoFenDocumentSummary fenvofenDocumentSummary = m_fenvofenDocumentController.CreateFenvoFenDocument(fenvofenForm, m_applicationController.CurrentTaxPayer);
        return fenvofenDocumentSummary.Id;
    }

    /// <summary>
    /// Gets FenvoFen document from file.
    /// </summary>
    /// <param name="name">Document name (template code) of a FenvoFen form</param>
    /// <param name="fileName">File name with form data</param>
    /// <returns>Id of a FenvoFenDocument</returns>        
    /// <exception cref="ArgumentException">Thrown if any argument is of invalid type</exception>    
    /// <exception cref="System.IO.FileNotFoundException">Thrown if file cannot be found</exception>   
    /// <exception cref="FenvoFen.Forms.FenvoFenDocumentFormException">Thrown if there are errors in document data.</exception>   
    public int AddFenvoFenDocumentFromFile(string name, string fileName)
    {
        IETwDocumentForm fenvofenForm = m_fenvofenDocumentDataProvider.GetFenvoFenDocumentData(fileName);
        // The name is applied after loading, so it replaces whatever name the file data carried.
        fenvofenForm.CustomName = name;
        FenvoFenDocumentSummary fenvofenDocumentSummary = m_fenvofenDocumentController.CreateFenvoFenDocument(fenvofenForm, m_applicationController.CurrentTaxPayer);
        return fenvofenDocumentSummary.Id;
    }

    /// <summary>
    /// Creates IApplicationWindow instance and passes it to be edited.
    /// </summary>
    /// <returns>IApplicationWindow</returns>        
    public eDeklaracje.API.Contracts.IApplicationWindow GetEditFenvoFenDocumentWindow(int fenvofenDocumentId)
    {
        FenvoFenDocument fenvofenDocument = m_fenvofenDocumentController.GetFenvoFenDocumentById(fenvofenDocumentId);
        IXmlPreviewPresenter presenter = m_applicationController.GetPresenter<IXmlPreviewPresenter>();
        presenter.FenvoFenDocument = fenvofenDocument;
        return new XmlPreviewWindow(presenter);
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
