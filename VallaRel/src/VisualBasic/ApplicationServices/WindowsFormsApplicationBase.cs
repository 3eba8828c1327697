/*
 * Wraps one Visual Basic framework WindowsFormsApplicationBase object, held in a single private
 * field, and forwards its properties, methods and event registrations to it, so that callers
 * outside managed code can drive a Windows Forms application through numbered dispatch members.
 * Values cross the boundary through implicit conversions. Framework objects such as the open-forms
 * collection and the application context come back as the wrappers defined in the other two files,
 * and null maps to null in both directions. Each event offers three subscription forms, all routed
 * through the shared ClrEventCallbacks instance and keyed by the event name and the wrapped
 * object: a managed handler, a pointer pair, or a delegate with an object pointer.
 */
using Microsoft.VisualBasic.ApplicationServices;
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Windows.Forms;
using VallaRel.Collections.ObjectModel;
using VallaRel.VisualBasic.Devices;
using VallaRel.Deployment.Application;
using VallaRel.VisualBasic.Logging;
using VallaRel.Globalization;
using VallaRel.Collections;
namespace VallaRel.VisualBasic.ApplicationServices
{
  public class WindowsFormsApplicationBase: IClrObject
  {
    /// <summary>
    /// Every property accessor dereferences this field without a null check, so a wrapper built
    /// around null throws NullReferenceException the first time one of them is used.
    /// </summary>
    private Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase _WindowsFormsApplicationBase;
    #region Constructor
    /// <summary>
    /// Stores the given reference rather than a copy, so changes made through this wrapper are
    /// visible to any other holder of the same framework object.
    /// </summary>
    public WindowsFormsApplicationBase(Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase windowsFormsApplicationBase)
    {
        _WindowsFormsApplicationBase=windowsFormsApplicationBase;
    }
    public WindowsFormsApplicationBase()
    {
        // Creates a fresh framework application object with its default settings, owned only by
        // this wrapper.
        _WindowsFormsApplicationBase=new  Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase();
    }
    public WindowsFormsApplicationBase(Microsoft.VisualBasic.ApplicationServices.AuthenticationMode authenticationMode)
    {
        _WindowsFormsApplicationBase=new  Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase(authenticationMode);
    }
    /// <summary>
    /// Chains to the sharing constructor with whatever UnWrap returns when asked for the framework
    /// Windows Forms type.
    /// </summary>
    public WindowsFormsApplicationBase(ConsoleApplicationBase consoleapplicationbase):this(consoleapplicationbase.UnWrap<Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase>())
    {
    }
    #endregion
    #region Public Static Operators

    /// <summary>
    /// Lets framework values be used where this wrapper is expected. Each conversion allocates a
    /// new wrapper, so converting one framework object twice gives two distinct wrapper instances.
    /// </summary>
    public static implicit operator WindowsFormsApplicationBase(Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase windowsFormsApplicationBase)
    {
        if (windowsFormsApplicationBase != null)
        {
          return new WindowsFormsApplicationBase(windowsFormsApplicationBase);
        }
        else
        return null;
    }

    /// <summary>
    /// Hands back the held framework reference itself, not a copy. A null wrapper converts to null.
    /// </summary>
    public static implicit operator Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase (WindowsFormsApplicationBase windowsFormsApplicationBase)
    {
        if (windowsFormsApplicationBase!=null)
        {
          return windowsFormsApplicationBase._WindowsFormsApplicationBase;
        }
        else
        return null;
    }
    /// <summary>
    /// Casts whatever UnwrapObject returns. A non-null object of another type throws
    /// InvalidCastException, while a null result passes the cast and yields a wrapper around null.
    /// </summary>
    public static implicit operator WindowsFormsApplicationBase(ClrObject rObject)
    {
        if ((rObject != null))
        {
          return new WindowsFormsApplicationBase((Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase)rObject.UnwrapObject());
        }

        return null;
    }

    /// <summary>
    /// A null wrapper becomes null. Otherwise the result comes from AsClrObject on the held
    /// framework object.
    /// </summary>
    public static implicit operator ClrObject(WindowsFormsApplicationBase windowsFormsApplicationBase)
    {
        if (windowsFormsApplicationBase != null)
        {
          return windowsFormsApplicationBase.AsClrObject();
        }
        return null;
    }
    #endregion

    #region  Properties
    /// <summary>
    /// DispId values number the members 0 through 56 in declaration order. Callers that bind by
    /// number depend on them staying fixed, so a new member needs a new id rather than a
    /// renumbering.
    /// </summary>
    [DispId(0)]
    public FormCollection OpenForms
    {
        get
        {
           // The framework collection passes through FormCollection's implicit operator, which
           // yields null for a null collection and otherwise a new wrapper on every read.
           return _WindowsFormsApplicationBase.OpenForms;
        }
    }
    [DispId(1)]
    public VallaRel.Windows.Forms.Form SplashScreen
    {
        get
        {
           return _WindowsFormsApplicationBase.SplashScreen;
        }
        set
        {
           // The value is converted implicitly to the framework Form type before it is assigned.
           _WindowsFormsApplicationBase.SplashScreen=value;
        }
    }
    [DispId(2)]
    public int MinimumSplashScreenDisplayTime
    {
        get
        {
           return _WindowsFormsApplicationBase.MinimumSplashScreenDisplayTime;
        }
        set
        {
           _WindowsFormsApplicationBase.MinimumSplashScreenDisplayTime=value;
        }
    }
    [DispId(3)]
    public VallaRel.Windows.Forms.ApplicationContext ApplicationContext
    {
        get
        {
           // Converted by ApplicationContext's implicit operator, so a null framework context
           // reads as null here and each read creates a new wrapper.
           return _WindowsFormsApplicationBase.ApplicationContext;
        }
    }
    [DispId(4)]
    public bool SaveMySettingsOnExit
    {
        get
        {
           return _WindowsFormsApplicationBase.SaveMySettingsOnExit;
        }
        set
        {
           _WindowsFormsApplicationBase.SaveMySettingsOnExit=value;
        }
    }
    [DispId(5)]
    public GenericReadOnlyCollection CommandLineArgs
    {
        get
        {
           // Wraps the framework's read-only argument collection through Wrap on every read
           // instead of caching the result.
           return _WindowsFormsApplicationBase.CommandLineArgs.Wrap<GenericReadOnlyCollection>();
        }
    }
    [DispId(6)]
    public ApplicationDeployment Deployment
    {
        get
        {
           // Reaches the member through the ConsoleApplicationBase base type. The cast is an
           // upcast, so it cannot fail for any value of the field.
           return ((Microsoft.VisualBasic.ApplicationServices.ConsoleApplicationBase)_WindowsFormsApplicationBase).Deployment;
        }
    }
    [DispId(7)]
    public bool IsNetworkDeployed
    {
        get
        {
           // Same upcast as Deployment. The flag is read from the framework object each time.
           return ((Microsoft.VisualBasic.ApplicationServices.ConsoleApplicationBase)_WindowsFormsApplicationBase).IsNetworkDeployed;
        }
    }
    [DispId(8)]
    public Log Log
    {
        get
        {
           return _WindowsFormsApplicationBase.Log;
        }
    }
    [DispId(9)]
    public AssemblyInfo Info
    {
        get
        {
           // Same upcast pattern, here to ApplicationBase, to reach the inherited assembly
           // information.
           return ((Microsoft.VisualBasic.ApplicationServices.ApplicationBase)_WindowsFormsApplicationBase).Info;
        }
    }
    [DispId(10)]
    public CultureInfo Culture
    {
        get
        {
           // Read back from the framework after ChangeCulture. The value reflects the framework's
           // current formatting culture.
           return ((Microsoft.VisualBasic.ApplicationServices.ApplicationBase)_WindowsFormsApplicationBase).Culture;
        }
    }
    [DispId(11)]
    public CultureInfo UICulture
    {
        get
        {
           return ((Microsoft.VisualBasic.ApplicationServices.ApplicationBase)_WindowsFormsApplicationBase).UICulture;
        }
    }
    #endregion
    #region  Events
    [DispId(12)]
    public void Add_Startup(VallaRel.VisualBasic.ApplicationServices.StartupEventHandler Event)
    {
      // A null handler is ignored rather than subscribed, and the same holds in Remove_Startup.
      if (Event != null)
      {
        // KeepHandler receives the event name, the wrapped object, the caller's handler and a new
        // adapter lambda that passes sender and arguments straight through. The delegate that
        // KeepHandler returns is the one attached to the framework event.
        _WindowsFormsApplicationBase.Startup += ClrEventCallbacks.Instance.KeepHandler<Microsoft.VisualBasic.ApplicationServices.StartupEventHandler>("Startup", _WindowsFormsApplicationBase, Event, (object sender, Microsoft.VisualBasic.ApplicationServices.StartupEventArgs e) => Event(sender, e));
      }
    }
    [DispId(13)]
    public void Remove_Startup(VallaRel.VisualBasic.ApplicationServices.StartupEventHandler Event)
    {
      if (Event != null)
      {
        // The lambda built here is a new closure, so it is not equal to the one attached earlier.
        // What gets detached is the delegate that TakeHandler returns for this event name, wrapped
        // object and Event.
        _WindowsFormsApplicationBase.Startup -= ClrEventCallbacks.Instance.TakeHandler<Microsoft.VisualBasic.ApplicationServices.StartupEventHandler>("Startup", _WindowsFormsApplicationBase, Event, (object sender, Microsoft.VisualBasic.ApplicationServices.StartupEventArgs e) => Event(sender, e));
      }
    }
    [DispId(14)]
    public void Add_Startup(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
       // Registers a pointer pair for Startup on this wrapped object. Unlike the handler overload,
       // nothing here checks for null or zero pointers.
       ClrEventCallbacks.Instance.RegisterEventCallBack("Startup",_WindowsFormsApplicationBase, DelphiObject, FunctionPointer);
    }
    [DispId(15)]
    public void Remove_Startup(IntPtr FunctionPointer)
    {
       // Only the event name, the wrapped object and the function pointer identify the
       // registration to drop. The object pointer given on add is not passed back.
       ClrEventCallbacks.Instance.UnRegisterEventCallBack("Startup",_WindowsFormsApplicationBase, FunctionPointer);
    }
    [DispId(16)]
    public void Add_Startup(IntPtr DelphiObject, Delegate ADelegate)
    {
       // Delegate form of the pointer registration. The object pointer is passed along with the
       // delegate.
       ClrEventCallbacks.Instance.RegisterEventCallBack("Startup",_WindowsFormsApplicationBase,DelphiObject,ADelegate);
    }
    [DispId(17)]
    public void Remove_Startup(Delegate ADelegate)
    {
       // The delegate passed here is the value used to find the registration made by the matching
       // Add_Startup overload.
       ClrEventCallbacks.Instance.UnRegisterEventCallBack("Startup",_WindowsFormsApplicationBase, ADelegate);
    }
    [DispId(18)]
    public void Add_StartupNextInstance(VallaRel.VisualBasic.ApplicationServices.StartupNextInstanceEventHandler Event)
    {
      if (Event != null)
      {
        // Same KeepHandler pattern as Startup. The StartupNextInstance arguments are forwarded
        // unchanged to the caller's handler.
        _WindowsFormsApplicationBase.StartupNextInstance += ClrEventCallbacks.Instance.KeepHandler<Microsoft.VisualBasic.ApplicationServices.StartupNextInstanceEventHandler>("StartupNextInstance", _WindowsFormsApplicationBase, Event, (object sender, Microsoft.VisualBasic.ApplicationServices.StartupNextInstanceEventArgs e) => Event(sender, e));
      }
    }
    [DispId(19)]
    public void Remove_StartupNextInstance(VallaRel.VisualBasic.ApplicationServices.StartupNextInstanceEventHandler Event)
    {
      if (Event != null)
      {
        _WindowsFormsApplicationBase.StartupNextInstance -= ClrEventCallbacks.Instance.TakeHandler<Microsoft.VisualBasic.ApplicationServices.StartupNextInstanceEventHandler>("StartupNextInstance", _WindowsFormsApplicationBase, Event, (object sender,Microsoft.VisualBasic.ApplicationServices. StartupNextInstanceEventArgs e) => Event(sender, e));
      }
    }
    [DispId(20)]
    public void Add_StartupNextInstance(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
       // Pointer registrations are keyed by the literal event name string, so the add and remove
       // overloads for an event must use exactly the same spelling.
       ClrEventCallbacks.Instance.RegisterEventCallBack("StartupNextInstance",_WindowsFormsApplicationBase, DelphiObject, FunctionPointer);
    }
    [DispId(21)]
    public void Remove_StartupNextInstance(IntPtr FunctionPointer)
    {
       ClrEventCallbacks.Instance.UnRegisterEventCallBack("StartupNextInstance",_WindowsFormsApplicationBase, FunctionPointer);
    }
    [DispId(22)]
    public void Add_StartupNextInstance(IntPtr DelphiObject, Delegate ADelegate)
    {
       ClrEventCallbacks.Instance.RegisterEventCallBack("StartupNextInstance",_WindowsFormsApplicationBase,DelphiObject,ADelegate);
    }
    [DispId(23)]
    public void Remove_StartupNextInstance(Delegate ADelegate)
    {
       ClrEventCallbacks.Instance.UnRegisterEventCallBack("StartupNextInstance",_WindowsFormsApplicationBase, ADelegate);
    }
    [DispId(24)]
    public void Add_Shutdown(VallaRel.VisualBasic.ApplicationServices.ShutdownEventHandler Event)
    {
      if (Event != null)
      {
        // The adapter is built as an explicit ShutdownEventHandler that takes plain
        // System.EventArgs, matching the type argument given to KeepHandler.
        _WindowsFormsApplicationBase.Shutdown +=ClrEventCallbacks.Instance.KeepHandler<Microsoft.VisualBasic.ApplicationServices.ShutdownEventHandler>("Shutdown", _WindowsFormsApplicationBase, Event, new Microsoft.VisualBasic.ApplicationServices.ShutdownEventHandler((object sender, System.EventArgs e) => Event(sender, e)));
      }
    }
    [DispId(25)]
    public void Remove_Shutdown(VallaRel.VisualBasic.ApplicationServices.ShutdownEventHandler Event)
    {
      if (Event != null)
      {
              // Mirror of Add_Shutdown. The detached delegate is whatever TakeHandler returns for
              // Shutdown on this object.
              _WindowsFormsApplicationBase.Shutdown -=ClrEventCallbacks.Instance.TakeHandler<Microsoft.VisualBasic.ApplicationServices.ShutdownEventHandler>("Shutdown", _WindowsFormsApplicationBase, Event, new Microsoft.VisualBasic.ApplicationServices.ShutdownEventHandler((object sender, System.EventArgs e) => Event(sender, e)));
      }
    }
    [DispId(26)]
    public void Add_Shutdown(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
       ClrEventCallbacks.Instance.RegisterEventCallBack("Shutdown",_WindowsFormsApplicationBase, DelphiObject, FunctionPointer);
    }
    [DispId(27)]
    public void Remove_Shutdown(IntPtr FunctionPointer)
    {
       ClrEventCallbacks.Instance.UnRegisterEventCallBack("Shutdown",_WindowsFormsApplicationBase, FunctionPointer);
    }
    [DispId(28)]
    public void Add_Shutdown(IntPtr DelphiObject, Delegate ADelegate)
    {
       ClrEventCallbacks.Instance.RegisterEventCallBack("Shutdown",_WindowsFormsApplicationBase,DelphiObject,ADelegate);
    }
    [DispId(29)]
    public void Remove_Shutdown(Delegate ADelegate)
    {
       ClrEventCallbacks.Instance.UnRegisterEventCallBack("Shutdown",_WindowsFormsApplicationBase, ADelegate);
    }
    [DispId(30)]
    public void Add_NetworkAvailabilityChanged(VallaRel.VisualBasic.Devices.NetworkAvailableEventHandler Event)
    {
      if (Event != null)
      {
        // On both sides this handler type comes from the Devices namespace rather than from
        // ApplicationServices, unlike the other events here.
        _WindowsFormsApplicationBase.NetworkAvailabilityChanged += ClrEventCallbacks.Instance.KeepHandler<Microsoft.VisualBasic.Devices.NetworkAvailableEventHandler>("NetworkAvailabilityChanged", _WindowsFormsApplicationBase, Event, (object sender, Microsoft.VisualBasic.Devices.NetworkAvailableEventArgs e) => Event(sender, e));
      }
    }
    [DispId(31)]
    public void Remove_NetworkAvailabilityChanged(VallaRel.VisualBasic.Devices.NetworkAvailableEventHandler Event)
    {
      if (Event != null)
      {
        _WindowsFormsApplicationBase.NetworkAvailabilityChanged -= ClrEventCallbacks.Instance.TakeHandler<Microsoft.VisualBasic.Devices.NetworkAvailableEventHandler>("NetworkAvailabilityChanged", _WindowsFormsApplicationBase, Event, (object sender, Microsoft.VisualBasic.Devices.NetworkAvailableEventArgs e) => Event(sender, e));
      }
    }
    [DispId(32)]
    public void Add_NetworkAvailabilityChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
       ClrEventCallbacks.Instance.RegisterEventCallBack("NetworkAvailabilityChanged",_WindowsFormsApplicationBase, DelphiObject, FunctionPointer);
    }
    [DispId(33)]
    public void Remove_NetworkAvailabilityChanged(IntPtr FunctionPointer)
    {
       ClrEventCallbacks.Instance.UnRegisterEventCallBack("NetworkAvailabilityChanged",_WindowsFormsApplicationBase, FunctionPointer);
    }
    [DispId(34)]
    public void Add_NetworkAvailabilityChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
       ClrEventCallbacks.Instance.RegisterEventCallBack("NetworkAvailabilityChanged",_WindowsFormsApplicationBase,DelphiObject,ADelegate);
    }
    [DispId(35)]
    public void Remove_NetworkAvailabilityChanged(Delegate ADelegate)
    {
       ClrEventCallbacks.Instance.UnRegisterEventCallBack("NetworkAvailabilityChanged",_WindowsFormsApplicationBase, ADelegate);
    }
    [DispId(36)]
    public void Add_UnhandledException(VallaRel.VisualBasic.ApplicationServices.UnhandledExceptionEventHandler Event)
    {
      if (Event != null)
      {
        // The UnhandledException arguments are forwarded as they are, so the caller's handler
        // receives the same event-argument object the framework raised.
        _WindowsFormsApplicationBase.UnhandledException += ClrEventCallbacks.Instance.KeepHandler<Microsoft.VisualBasic.ApplicationServices.UnhandledExceptionEventHandler>("UnhandledException", _WindowsFormsApplicationBase, Event, (object sender, Microsoft.VisualBasic.ApplicationServices.UnhandledExceptionEventArgs e) => Event(sender, e));
      }
    }
    [DispId(37)]
    public void Remove_UnhandledException(VallaRel.VisualBasic.ApplicationServices.UnhandledExceptionEventHandler Event)
    {
      if (Event != null)
      {
        _WindowsFormsApplicationBase.UnhandledException -= ClrEventCallbacks.Instance.TakeHandler<Microsoft.VisualBasic.ApplicationServices.UnhandledExceptionEventHandler>("UnhandledException", _WindowsFormsApplicationBase, Event, (object sender, Microsoft.VisualBasic.ApplicationServices.UnhandledExceptionEventArgs e) => Event(sender, e));
      }
    }
    [DispId(38)]
    public void Add_UnhandledException(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
       // Same pointer registration as the other events, keyed by the string UnhandledException.
       ClrEventCallbacks.Instance.RegisterEventCallBack("UnhandledException",_WindowsFormsApplicationBase, DelphiObject, FunctionPointer);
    }
    [DispId(39)]
    public void Remove_UnhandledException(IntPtr FunctionPointer)
    {
       ClrEventCallbacks.Instance.UnRegisterEventCallBack("UnhandledException",_WindowsFormsApplicationBase, FunctionPointer);
    }
    [DispId(40)]
    public void Add_UnhandledException(IntPtr DelphiObject, Delegate ADelegate)
    {
       ClrEventCallbacks.Instance.RegisterEventCallBack("UnhandledException",_WindowsFormsApplicationBase,DelphiObject,ADelegate);
    }
    [DispId(41)]
    public void Remove_UnhandledException(Delegate ADelegate)
    {
       ClrEventCallbacks.Instance.UnRegisterEventCallBack("UnhandledException",_WindowsFormsApplicationBase, ADelegate);
    }
    #endregion
    #region  Methods
    [DispId(42)]
    public void Run(StringArray commandLine)
    {
        // The StringArray argument is converted implicitly to the parameter type of the framework
        // Run. That call does not return until the application has finished.
        _WindowsFormsApplicationBase.Run(commandLine);
    }
    [DispId(43)]
    public void DoEvents()
    {
        // Forwards to the framework DoEvents, which processes queued window messages before
        // returning.
        _WindowsFormsApplicationBase.DoEvents();
    }
    [DispId(44)]
    public string GetEnvironmentVariable(string name)
    {
       // Upcast to ApplicationBase to reach the inherited lookup. The result is returned exactly
       // as the framework gives it.
       return ((Microsoft.VisualBasic.ApplicationServices.ApplicationBase)_WindowsFormsApplicationBase).GetEnvironmentVariable(name);
    }
    /// <summary>
    /// Sets the formatting culture through the framework. ChangeUICulture below sets the culture
    /// used for resource lookup, and the Culture and UICulture properties read them back.
    /// </summary>
    [DispId(45)]
    public void ChangeCulture(string cultureName)
    {
        ((Microsoft.VisualBasic.ApplicationServices.ApplicationBase)_WindowsFormsApplicationBase).ChangeCulture(cultureName);
    }
    [DispId(46)]
    public void ChangeUICulture(string cultureName)
    {
        ((Microsoft.VisualBasic.ApplicationServices.ApplicationBase)_WindowsFormsApplicationBase).ChangeUICulture(cultureName);
    }
    [DispId(47)]
    public override string ToString()
    {
        return _WindowsFormsApplicationBase.ToString();
    }
    [DispId(48)]
    public override  bool Equals(object obj)
    {
        // Unwraps obj before comparing, so equality is decided by the framework object's Equals
        // rather than by wrapper identity.
        return _WindowsFormsApplicationBase.Equals(ClrUtils.UnwrapObject(obj));
    }
    [DispId(49)]
    public  bool Equals(ClrObject obj)
    {
      return _WindowsFormsApplicationBase.Equals(ClrUtils.UnwrapObject(obj));
    }
    [DispId(50)]
    public override  int GetHashCode()
    {
      // Delegates to the wrapped object so that the hash stays consistent with Equals above.
      return _WindowsFormsApplicationBase.GetHashCode();
    }

    [DispId(51)]
    public ConsoleApplicationBase AsConsoleApplicationBase()
    {
        // Wraps the held framework object as its ConsoleApplicationBase view.
        return _WindowsFormsApplicationBase.Wrap<ConsoleApplicationBase>();
    }
    [DispId(52)]
    public Type GetType( )
    {
       // Declared without override or new, so it hides object.GetType for callers using this class
       // type and reports the wrapped framework object's runtime type.
       return (Type)_WindowsFormsApplicationBase.GetType();
    }

    [DispId(53)]
    public Type GetWrappedType()
    {
        // base.GetType reaches object.GetType, so this reports the wrapper class rather than the
        // framework class.
        return (Type)base.GetType();
    }

    [DispId(54)]
    public object Unwrap()
    {
        // Returns the held framework reference, the same one the implicit conversion hands back.
        return _WindowsFormsApplicationBase;
    }
    [DispId(55)]
    public IntPtr AsPointer()
    {
      // The pointer is produced from the framework object, not from this wrapper.
      return _WindowsFormsApplicationBase.AsPointer();
    }
    [DispId(56)]
    public ClrObject AsClrObject()
    {
      return _WindowsFormsApplicationBase.AsClrObject();
    }
    #endregion
  }
}
