/*
 * Exposes a System.Windows.Forms.ErrorProvider through a VallaRel class whose properties, methods
 * and events all forward to one inner provider held in _ErrorProvider. Objects crossing the
 * boundary go through the ClrUtils wrap and unwrap helpers. Events are offered in three add/remove
 * pairs: a managed EventHandler adapted by a lambda and tracked by
 * ClrEventCallbacks.KeepHandler/TakeHandler, a function pointer, and a Delegate, the last two
 * handed to RegisterEventCallBack/UnRegisterEventCallBack keyed by event name and provider.
 * Members ending in an underscore take or return ClrObject instead of object.
 */
using System;
using System.Windows.Forms;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.Windows.Forms
{
  public class ErrorProvider : IClrObject
  {
    /// <summary>
    /// The single wrapped provider. Constructors and conversion operators set it, and no member
    /// reassigns it afterwards. No member checks it for null, so a wrapper built with a null
    /// provider throws NullReferenceException on first use.
    /// </summary>
    System.Windows.Forms.ErrorProvider _ErrorProvider = null;

    /// <summary>
    /// Adopts the given provider by reference. This wrapper and any other holder share one
    /// instance, so changes made through either are visible to both.
    /// </summary>
    public ErrorProvider(System.Windows.Forms.ErrorProvider errorProvider)
    {
      _ErrorProvider = errorProvider;
    }

    public ErrorProvider()
    {
      // Creates a new provider reachable only through this wrapper until it is unwrapped; Dispose
      // below releases it.
      _ErrorProvider = new System.Windows.Forms.ErrorProvider();
    }

    public ErrorProvider(ContainerControl parentControl)
    {
      _ErrorProvider = new System.Windows.Forms.ErrorProvider(parentControl);
    }

    public ErrorProvider(VallaRel.ComponentModel.IContainer container)
    {
      // The VallaRel container is unwrapped first because the framework constructor needs a
      // System.ComponentModel.IContainer, to which it adds the new provider.
      _ErrorProvider = new System.Windows.Forms.ErrorProvider(ClrUtils.UnWrap<System.ComponentModel.IContainer>(container));
    }

    /// <summary>
    /// Reuses the provider already inside the component rather than creating one, by chaining to
    /// the adopting constructor.
    /// </summary>
    public ErrorProvider(VallaRel.ComponentModel.Component component) : this(ClrUtils.UnWrap<System.Windows.Forms.ErrorProvider>(component))
    {
    }

    public static implicit operator ErrorProvider(System.Windows.Forms.ErrorProvider errorProvider)
    {
      // Null maps to null. Each non-null conversion allocates a new wrapper, so converting the
      // same provider twice gives two distinct wrapper references around one inner instance.
      return errorProvider != null ? new ErrorProvider(errorProvider) : null;
    }

    public static implicit operator System.Windows.Forms.ErrorProvider(ErrorProvider errorProvider)
    {
      return errorProvider != null ? errorProvider._ErrorProvider : null;
    }

    public static implicit operator ErrorProvider(ClrObject rObject)
    {
      // The unwrapped object is cast directly. A non-null object that is not an ErrorProvider
      // throws InvalidCastException, while a null unwrap result yields a wrapper around null.
      return rObject != null ? new ErrorProvider((System.Windows.Forms.ErrorProvider)ClrUtils.UnwrapObject(rObject)) : null;
    }

    public static implicit operator ClrObject(ErrorProvider errorProvider)
    {
      return errorProvider != null ? ClrUtils.AsClrObject(errorProvider._ErrorProvider) : null;
    }

    /// <summary>
    /// The DispId values fix the ids late-bound callers dispatch by. Renumbering or reordering them
    /// changes which member an existing caller reaches. Site is set-only, so the site cannot be
    /// read back through this wrapper.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    public VallaRel.ComponentModel.ISite Site
    {
      set
      {
        _ErrorProvider.Site = ClrUtils.UnWrap<System.ComponentModel.ISite>(value);
      }
    }

    [System.Runtime.InteropServices.DispId(1)]
    public System.Windows.Forms.ErrorBlinkStyle BlinkStyle
    {
      get
      {
        return _ErrorProvider.BlinkStyle;
      }
      set
      {
        _ErrorProvider.BlinkStyle = value;
      }
    }

    [System.Runtime.InteropServices.DispId(2)]
    public ContainerControl ContainerControl
    {
      get
      {
        return (ContainerControl)_ErrorProvider.ContainerControl;
      }
      set
      {
        _ErrorProvider.ContainerControl = (System.Windows.Forms.ContainerControl)value;
      }
    }

    [System.Runtime.InteropServices.DispId(3)]
    public bool RightToLeft
    {
      get
      {
        return _ErrorProvider.RightToLeft;
      }
      set
      {
        _ErrorProvider.RightToLeft = value;
      }
    }

    [System.Runtime.InteropServices.DispId(4)]
    public object Tag
    {
      get
      {
        return _ErrorProvider.Tag;
      }
      set
      {
        _ErrorProvider.Tag = value;
      }
    }

    /// <summary>
    /// Tag and Tag_ share the provider's single Tag slot. This setter unwraps before storing, so
    /// Tag then returns the plain object rather than the ClrObject that was passed.
    /// </summary>
    [System.Runtime.InteropServices.DispId(5)]
    public ClrObject Tag_
    {
      get
      {
        return ClrUtils.AsClrObject(_ErrorProvider.Tag);
      }
      set
      {
        _ErrorProvider.Tag = ClrUtils.UnwrapObject(value);
      }
    }

    [System.Runtime.InteropServices.DispId(6)]
    public object DataSource
    {
      get
      {
        return _ErrorProvider.DataSource;
      }
      set
      {
        _ErrorProvider.DataSource = value;
      }
    }

    /// <summary>
    /// DataSource and DataSource_ are two views of one value. The ClrObject form is unwrapped on
    /// set and wrapped on get.
    /// </summary>
    [System.Runtime.InteropServices.DispId(7)]
    public ClrObject DataSource_
    {
      get
      {
        return ClrUtils.AsClrObject(_ErrorProvider.DataSource);
      }
      set
      {
        _ErrorProvider.DataSource = ClrUtils.UnwrapObject(value);
      }
    }

    [System.Runtime.InteropServices.DispId(8)]
    public string DataMember
    {
      get
      {
        return _ErrorProvider.DataMember;
      }
      set
      {
        _ErrorProvider.DataMember = value;
      }
    }

    [System.Runtime.InteropServices.DispId(9)]
    public int BlinkRate
    {
      get
      {
        return _ErrorProvider.BlinkRate;
      }
      set
      {
        _ErrorProvider.BlinkRate = value;
      }
    }

    [System.Runtime.InteropServices.DispId(10)]
    public VallaRel.Drawing.Icon Icon
    {
      get
      {
        // The explicit casts convert between the VallaRel icon type and System.Drawing.Icon in
        // each direction.
        return (VallaRel.Drawing.Icon)_ErrorProvider.Icon;
      }
      set
      {
        _ErrorProvider.Icon = (System.Drawing.Icon)value;
      }
    }

    [System.Runtime.InteropServices.DispId(11)]
    public VallaRel.ComponentModel.IContainer Container
    {
      get
      {
        // Get-only. The container the provider was added to is wrapped on each read, so repeated
        // reads need not return the same wrapper object.
        return ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(_ErrorProvider.Container);
      }
    }

    [System.Runtime.InteropServices.DispId(12)]
    public void Add_RightToLeftChanged(EventHandler Event)
    {
      // A null handler is ignored. KeepHandler receives the event name, the inner provider, the
      // caller's handler and an adapter lambda, and whatever it returns is the delegate actually
      // subscribed. The adapter casts the EventArgs to the VallaRel type before calling the
      // handler.
      if (Event != null)
        _ErrorProvider.RightToLeftChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RightToLeftChanged", _ErrorProvider, Event, (System.Object sender, System.EventArgs e) => { Event(sender, (VallaRel.EventArgs)e); });
    }

    [System.Runtime.InteropServices.DispId(13)]
    public void Remove_RightToLeftChanged(EventHandler Event)
    {
      // The lambda built here is a new closure and cannot equal the one subscribed earlier. The -=
      // only detaches the handler if TakeHandler returns the delegate stored by KeepHandler for
      // the same name, provider and Event.
      if (Event != null)
        _ErrorProvider.RightToLeftChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RightToLeftChanged", _ErrorProvider, Event, (System.Object sender, System.EventArgs e) => { Event(sender, (VallaRel.EventArgs)e); });
    }

    [System.Runtime.InteropServices.DispId(14)]
    public void Add_RightToLeftChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      // No null check is made here. The registration is keyed by the event name string and the
      // inner provider, so the string must match the one given on removal.
      ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _ErrorProvider, DelphiObject, FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(15)]
    public void Remove_RightToLeftChanged(IntPtr FunctionPointer)
    {
      // Removal uses only the function pointer; the DelphiObject passed at registration is not
      // needed to undo it.
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _ErrorProvider, FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(16)]
    public void Add_RightToLeftChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _ErrorProvider, DelphiObject, ADelegate);
    }

    [System.Runtime.InteropServices.DispId(17)]
    public void Remove_RightToLeftChanged(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _ErrorProvider, ADelegate);
    }

    [System.Runtime.InteropServices.DispId(18)]
    public void Add_Disposed(EventHandler Event)
    {
      // Same scheme as RightToLeftChanged, keyed by "Disposed". Handlers run when the inner
      // provider is disposed, including through Dispose below.
      if (Event != null)
        _ErrorProvider.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _ErrorProvider, Event, (System.Object sender, System.EventArgs e) => { Event(sender, (VallaRel.EventArgs)e); });
    }

    [System.Runtime.InteropServices.DispId(19)]
    public void Remove_Disposed(EventHandler Event)
    {
      if (Event != null)
        _ErrorProvider.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _ErrorProvider, Event, (System.Object sender, System.EventArgs e) => { Event(sender, (VallaRel.EventArgs)e); });
    }

    [System.Runtime.InteropServices.DispId(20)]
    public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _ErrorProvider, DelphiObject, FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(21)]
    public void Remove_Disposed(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _ErrorProvider, FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(22)]
    public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _ErrorProvider, DelphiObject, ADelegate);
    }

    [System.Runtime.InteropServices.DispId(23)]
    public void Remove_Disposed(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _ErrorProvider, ADelegate);
    }

    [System.Runtime.InteropServices.DispId(24)]
    public void BindToDataAndErrors(object newDataSource, string newDataMember)
    {
      // Both overloads unwrap the data source before binding, so callers may pass either a raw
      // object or a ClrObject.
      _ErrorProvider.BindToDataAndErrors(ClrUtils.UnwrapObject(newDataSource), newDataMember);
    }

    [System.Runtime.InteropServices.DispId(25)]
    public void BindToDataAndErrors(ClrObject newDataSource, string newDataMember)
    {
      _ErrorProvider.BindToDataAndErrors(ClrUtils.UnwrapObject(newDataSource), newDataMember);
    }

    [System.Runtime.InteropServices.DispId(26)]
    public void UpdateBinding()
    {
      _ErrorProvider.UpdateBinding();
    }

    [System.Runtime.InteropServices.DispId(27)]
    public void Clear()
    {
      // Clears errors on the shared inner provider, so every wrapper around it sees the result.
      _ErrorProvider.Clear();
    }

    [System.Runtime.InteropServices.DispId(28)]
    public bool CanExtend(object extendee)
    {
      return _ErrorProvider.CanExtend(ClrUtils.UnwrapObject(extendee));
    }

    [System.Runtime.InteropServices.DispId(29)]
    public bool CanExtend(ClrObject extendee)
    {
      return _ErrorProvider.CanExtend(ClrUtils.UnwrapObject(extendee));
    }

    [System.Runtime.InteropServices.DispId(30)]
    public string GetError(Control control)
    {
      return _ErrorProvider.GetError(control);
    }

    [System.Runtime.InteropServices.DispId(31)]
    public System.Windows.Forms.ErrorIconAlignment GetIconAlignment(Control control)
    {
      return _ErrorProvider.GetIconAlignment(control);
    }

    [System.Runtime.InteropServices.DispId(32)]
    public int GetIconPadding(Control control)
    {
      return _ErrorProvider.GetIconPadding(control);
    }

    [System.Runtime.InteropServices.DispId(33)]
    public void SetError(Control control, string value)
    {
      _ErrorProvider.SetError(control, value);
    }

    [System.Runtime.InteropServices.DispId(34)]
    public void SetIconAlignment(Control control, System.Windows.Forms.ErrorIconAlignment value)
    {
      _ErrorProvider.SetIconAlignment(control, value);
    }

    [System.Runtime.InteropServices.DispId(35)]
    public void SetIconPadding(Control control, int padding)
    {
      _ErrorProvider.SetIconPadding(control, padding);
    }

    [System.Runtime.InteropServices.DispId(36)]
    public void Dispose()
    {
      // Disposes the inner provider itself. Other wrappers sharing that instance are left holding
      // a disposed provider.
      _ErrorProvider.Dispose();
    }

    [System.Runtime.InteropServices.DispId(37)]
    public override string ToString()
    {
      // Calls object.ToString on the wrapper, so the result names this wrapper's type, not the
      // inner provider's.
      return base.ToString();
    }

    [System.Runtime.InteropServices.DispId(38)]
    public object GetLifetimeService()
    {
      // Lifetime-service calls pass straight through. The underscore variants return the same
      // result wrapped as ClrObject.
      return _ErrorProvider.GetLifetimeService();
    }

    [System.Runtime.InteropServices.DispId(39)]
    public ClrObject GetLifetimeService_()
    {
      return ClrUtils.AsClrObject(_ErrorProvider.GetLifetimeService());
    }

    [System.Runtime.InteropServices.DispId(40)]
    public object InitializeLifetimeService()
    {
      return _ErrorProvider.InitializeLifetimeService();
    }

    [System.Runtime.InteropServices.DispId(41)]
    public ClrObject InitializeLifetimeService_()
    {
      return ClrUtils.AsClrObject(_ErrorProvider.InitializeLifetimeService());
    }

    [System.Runtime.InteropServices.DispId(42)]
    public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
    {
      return (VallaRel.Runtime.Remoting.ObjRef)_ErrorProvider.CreateObjRef(requestedType);
    }

    [System.Runtime.InteropServices.DispId(43)]
    public override bool Equals(object obj)
    {
      // Compares the inner provider with the unwrapped argument, so equality follows the wrapped
      // instance rather than this wrapper. GetHashCode also delegates, which keeps the two
      // consistent.
      return _ErrorProvider.Equals(ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId(44)]
    public bool Equals(ClrObject obj)
    {
      return _ErrorProvider.Equals(ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId(45)]
    public override int GetHashCode()
    {
      return _ErrorProvider.GetHashCode();
    }

    [System.Runtime.InteropServices.DispId(46)]
    public VallaRel.ComponentModel.Component AsComponent()
    {
      // Each As* method wraps the same inner instance under a different VallaRel type or
      // interface. None of them creates a new provider.
      return ClrUtils.Wrap<VallaRel.ComponentModel.Component>(_ErrorProvider);
    }

    [System.Runtime.InteropServices.DispId(47)]
    public VallaRel.ComponentModel.IComponent AsIComponent()
    {
      return ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_ErrorProvider);
    }

    [System.Runtime.InteropServices.DispId(48)]
    public IDisposable AsIDisposable()
    {
      return ClrUtils.Wrap<IDisposable>(_ErrorProvider);
    }

    [System.Runtime.InteropServices.DispId(49)]
    public VallaRel.ComponentModel.IExtenderProvider AsIExtenderProvider()
    {
      return ClrUtils.Wrap<VallaRel.ComponentModel.IExtenderProvider>(_ErrorProvider);
    }

    [System.Runtime.InteropServices.DispId(50)]
    public VallaRel.ComponentModel.ISupportInitialize AsISupportInitialize()
    {
      return ClrUtils.Wrap<VallaRel.ComponentModel.ISupportInitialize>(_ErrorProvider);
    }

    [System.Runtime.InteropServices.DispId(51)]
    public Type GetType()
    {
      // Hides object.GetType and reports the inner provider's runtime type.
      return _ErrorProvider.GetType();
    }

    [System.Runtime.InteropServices.DispId(52)]
    public Type GetWrappedType()
    {
      // Despite its name, returns this wrapper's own type via object.GetType.
      return base.GetType();
    }

    [System.Runtime.InteropServices.DispId(53)]
    public object Unwrap()
    {
      // Returns the inner provider itself, the same reference the conversion to
      // System.Windows.Forms.ErrorProvider yields.
      return _ErrorProvider;
    }

    [System.Runtime.InteropServices.DispId(54)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_ErrorProvider);
    }

    [System.Runtime.InteropServices.DispId(55)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_ErrorProvider);
    }

  }

}
