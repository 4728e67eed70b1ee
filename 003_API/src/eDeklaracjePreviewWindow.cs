using System;
using eDeklaracje.API;
using eDeklaracje.API.Contracts;
using FenvoFen.Presentation.Module.XmlPreviewPres;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using eDeklaracje.Common;
using FenvoFenLocalizationUtils = eDeklaracje.Common.LocalizationUtils;
using Jpk.Presentation.Module.XmlPreviewPres;
using eDeklaracje.Presentation.TaxDeclarationPreviewPres;
using eDeklaracje.Presentation;

/// <summary>
/// Interface for preview window wrapper to be consumed by external applications.
/// </summary>
/// <remarks>
/// Use <see cref="eDeklaracje.API.Contracts.IApplication"/> to access an object of this class.
/// </remarks>
internal sealed class XmlPreviewWindow : MarshalByRefObject, IApplicationWindow
{
    private FenvoFen.Presentation.Module.XmlPreviewPres.IXmlPreviewPresenter m_presenter;

    public XmlPreviewWindow(FenvoFen.Presentation.Module.XmlPreviewPres.IXmlPreviewPresenter presenter)
    {
        m_presenter = presenter;
    }

    #region IApplicationWindow Members  
    /// <summary>
    /// Opens the form to edit FenvoFen document with owner preview dialog using technique ETs
    /// </summary>
    /// <param name="window">Handle for preview dialog.</param> 
    public void Show(IWin32Window window)
    {
        // false selects the non-modal path of the presenter.
        m_presenter.ShowView(false, window);
    }

    /// <summary>
    /// Opens the form to edit FenvoFen document with owner preview dialog using technique MDIs
    /// </summary>
    /// <param name="window">Handle for preview dialog.</param>
    /// <exception cref='System.Runtime.InteropServices.COMException'>Thrown when the window
    /// parameter is an invalid window handle or the window has already been registered.</exception>
    public void ShowDialog(IWin32Window window)
    {
        // A COMException from the presenter is rethrown with a localized message, and the original
        // kept as the inner exception.
        try
        {
            m_presenter.ShowView(true, window);
        }
        catch (COMException exception)
        {
            throw new System.Runtime.InteropServices.COMException(FenvoFenLocalizationUtils.__("MsgUnknownComError"), exception);
        }
    }

    /// <summary>
    /// Indicates that the form to edit FenvoFen document wrapper window has been hidden.
    /// </summary>
    /// <remarks>
    /// This event only occurs when <see cref="IApplicationWindow.ShowDialog"/> method has been used to open the form.
    /// </remarks>
    public event EventHandler VisibleChanged
    {
        // The handler is attached to the presenter itself. It stays attached for the presenter's
        // lifetime unless it is removed through this event.
        add { m_presenter.VisibleChanged += value; }
        remove { m_presenter.VisibleChanged -= value; }
    }

    /// <summary>
    /// Activates the form to edit FenvoFen document and gives it the focus.
    /// </summary>
    public void Activate()
    {
        m_presenter.Activate();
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

/// <summary>
/// Interface for preview window wrapper to be consumed by external applications.
/// </summary>
/// <remarks>
/// Use <see cref="eDeklaracje.API.Contracts.IApplication"/> to access an object of this class.
/// </remarks>
internal sealed class JpkPreviewWindow : MarshalByRefObject, IApplicationWindow
{
    private Jpk.Presentation.Module.XmlPreviewPres.IXmlPreviewPresenter m_presenter;

    public JpkPreviewWindow(Jpk.Presentation.Module.XmlPreviewPres.IXmlPreviewPresenter presenter)
    {
        m_presenter = presenter;
    }

    #region IApplicationWindow Members  
    /// <summary>
    /// Opens the form to edit JPKForm document with owner preview dialog using technique ETs
    /// </summary>
    /// <param name="window">Handle for preview dialog.</param> 
    public void Show(IWin32Window window)
    {
        // false selects the non-modal path of the presenter.
        m_presenter.ShowView(false, window);
    }

    /// <summary>
    /// Opens the form to edit JPKForm document with owner preview dialog using technique MDIs
    /// </summary>
    /// <param name="window">Handle for preview dialog.</param>
    /// <exception cref='System.Runtime.InteropServices.COMException'>Thrown when the window
    /// parameter is an invalid window handle or the window has already been registered.</exception>
    public void ShowDialog(IWin32Window window)
    {
        // A COMException from the presenter is rethrown with a localized message, and the original
        // kept as the inner exception.
        try
        {
            m_presenter.ShowView(true, window);
        }
        catch (COMException exception)
        {
            throw new System.Runtime.InteropServices.COMException(FenvoFenLocalizationUtils.__("MsgUnknownComError"), exception);
        }
    }

    /// <summary>
    /// Indicates that the form to edit JPKForm document wrapper window has been hidden.
    /// </summary>
    /// <remarks>
    /// This event only occurs when <see cref="IApplicationWindow.ShowDialog"/> method has been used to open the form.
    /// </remarks>
    public event EventHandler VisibleChanged
    {
        // The handler is attached to the presenter itself, not to this wrapper.
        add { m_presenter.VisibleChanged += value; }
        remove { m_presenter.VisibleChanged -= value; }
    }

    /// <summary>
    /// Activates the form to edit JPKForm document and gives it the focus.
    /// </summary>
    public void Activate()
    {
        m_presenter.Activate();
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

/// <summary>
/// Remotable wrapper around the tax declaration preview presenter. It is kept alive without a
/// lease, as in the other windows.
/// </summary>
internal sealed class TaxDeclarationPreviewWindow : MarshalByRefObject, IApplicationWindow
{
    private ITaxDeclarationPreviewPresenter m_presenter;

    public TaxDeclarationPreviewWindow(ITaxDeclarationPreviewPresenter presenter)
    {
        m_presenter = presenter;
    }

    #region IApplicationWindow Members  
    /// <summary>
    /// Opens the tax declaration preview with owner preview dialog using technique ETs
    /// </summary>
    /// <param name="window">Handle for preview dialog.</param> 
    public void Show(IWin32Window window)
    {
        // false selects the non-modal path of the presenter.
        m_presenter.ShowView(false, window);
    }

    /// <summary>
    /// Opens the tax declaration preview with owner preview dialog using technique MDIs
    /// </summary>
    /// <param name="window">Handle for preview dialog.</param>
    /// <exception cref='System.Runtime.InteropServices.COMException'>Thrown when the window
    /// parameter is an invalid window handle or the window has already been registered.</exception>
    public void ShowDialog(IWin32Window window)
    {
        // A COMException from the presenter is rethrown with a localized message, and the original
        // kept as the inner exception.
        try
        {
            m_presenter.ShowView(true, window);
        }
        catch (COMException exception)
        {
            throw new System.Runtime.InteropServices.COMException(FenvoFenLocalizationUtils.__("MsgUnknownComError"), exception);
        }
    }

    /// <summary>
    /// Indicates that the tax declaration preview window has been hidden.
    /// </summary>
    /// <remarks>
    /// This event only occurs when <see cref="IApplicationWindow.ShowDialog"/> method has been used to open the form.
    /// </remarks>
    public event EventHandler VisibleChanged
    {
        // The handler is attached to the presenter itself, not to this wrapper.
        add { m_presenter.VisibleChanged += value; }
        remove { m_presenter.VisibleChanged -= value; }
    }

    /// <summary>
    /// Activates the tax declaration preview and gives it the focus.
    /// </summary>
    public void Activate()
    {
        m_presenter.Activate();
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

#region MainWindow

/// <summary>
/// Shared remotable wrapper for the main presenter. MainWindow adds module selection on top of it.
/// </summary>
internal class MainWindowBase : MarshalByRefObject, IApplicationWindow
{
    protected IMainPresenter mainPresenter;

    public MainWindowBase(IMainPresenter presenter)
    {
        mainPresenter = presenter;
    }

    #region IApplicationWindow Members  
    /// <summary>
    /// Opens the main window with owner preview dialog using technique ETs
    /// </summary>
    /// <param name="window">Handle for preview dialog.</param> 
    public void Show(IWin32Window window)
    {
        mainPresenter.ShowView(false, window);
    }

    /// <summary>
    /// Opens the main window with owner preview dialog using technique MDIs
    /// </summary>
    /// <param name="window">Handle for preview dialog.</param>        
    public void ShowDialog(IWin32Window window)
    {
        // Unlike the preview windows, a COMException here reaches the caller as it was thrown,
        // without a localized wrapper.
        mainPresenter.ShowView(true, window);
    }

    /// <summary>
    /// Indicates that the main window has been hidden.
    /// </summary>
    /// <remarks>
    /// This event only occurs when <see cref="IApplicationWindow.ShowDialog"/> method has been used to open the preview.
    /// </remarks>
    public event EventHandler VisibleChanged
    {
        // The handler is attached to the main presenter, not to this wrapper.
        add { mainPresenter.VisibleChanged += value; }
        remove { mainPresenter.VisibleChanged -= value; }
    }

    /// <summary>
    /// Activates the main window and gives it the focus.
    /// </summary>
    public void Activate()
    {
        mainPresenter.Activate();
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

/// <summary>
/// Remotable wrapper around the financial statement preview presenter, with an unlimited lifetime.
/// </summary>
internal sealed class FinancialStatementPreviewWindow : MarshalByRefObject, IApplicationWindow
{
    private Calrivio.Presentation.Module.PreviewPres.IFinancialStatementPreviewPres m_presenter;

    public FinancialStatementPreviewWindow(Calrivio.Presentation.Module.PreviewPres.IFinancialStatementPreviewPres presenter)
    {
        m_presenter = presenter;
    }

    #region IApplicationWindow Members  
    /// <summary>
    /// Opens the form to edit CALRIVIO document with owner preview dialog using technique ETs
    /// </summary>
    /// <param name="window">Handle for preview dialog.</param> 
    public void Show(IWin32Window window)
    {
        m_presenter.ShowView(false, window);
    }

    /// <summary>
    /// Opens the form to edit CALRIVIO document with owner preview dialog using technique MDIs
    /// </summary>
    /// <param name="window">Handle for preview dialog.</param>

    public void ShowDialog(IWin32Window window)
    {
        // A COMException here reaches the caller as it was thrown, without a localized wrapper.
        m_presenter.ShowView(true, window);
    }

    /// <summary>
    /// Indicates that the form to edit CALRIVIO document wrapper window has been hidden.
    /// </summary>
    /// <remarks>
    /// This event only occurs when <see cref="IApplicationWindow.ShowDialog"/> method has been used to open the form.
    /// </remarks>
    public event EventHandler VisibleChanged
    {
        // The handler is attached to the presenter itself, not to this wrapper.
        add { m_presenter.VisibleChanged += value; }
        remove { m_presenter.VisibleChanged -= value; }
    }

    /// <summary>
    /// Activates the form to edit CALRIVIO document and gives it the focus.
    /// </summary>
    public void Activate()
    {
        m_presenter.Activate();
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
internal sealed class MainWindow : MainWindowBase, IApplicationWindow, IMainWindow
{
    public MainWindow(IMainPresenter presenter)
        : base(presenter)
    { }

    /// <summary>
    /// Codes are compared by exact, case-sensitive string equality. An unknown or null code changes
    /// nothing and raises no error.
    /// </summary>
    public void SetActiveModule(string moduleCode)
    {
        if (moduleCode == ApplicationConstants.MainForm.ModuleCode)
        {
            mainPresenter.ShowModuleDeclarations();
        }
        else if (moduleCode == ApplicationConstants.MainForm.ModuleCodeJPK)
        {
            mainPresenter.ShowModuleJPK();
        }
        else if (moduleCode == ApplicationConstants.MainForm.ModuleCodeCALRIVIO)
        {
            mainPresenter.ShowModuleCALRIVIO();
        }
        else if (moduleCode == ApplicationConstants.MainForm.ModuleCodeEPuap)
        {
            mainPresenter.ShowModuleEPuap();
        }
        else if (moduleCode == ApplicationConstants.MainForm.ModuleCodeFenvoFen)
        {
            mainPresenter.ShowModuleFenvoFen();
        }
    }

    /// <summary>
    /// The id is handed on unchanged, so it must belong to whichever module is active at the time.
    /// </summary>
    public void SelectObjectInActiveModule(int id)
    {
        mainPresenter.SelectObjectInActiveModule(id);
    }
}
#endregion
