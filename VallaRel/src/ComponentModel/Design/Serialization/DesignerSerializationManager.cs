/*
 * Gives wrapper-based callers a framework DesignerSerializationManager. They can configure it,
 * open serialization sessions, look up serializers and resolve type names. Settings are forwarding
 * properties. The two session events can be subscribed three ways: with a wrapper EventHandler,
 * which ClrEventCallbacks keeps so the matching Remove call can detach the same delegate, or by
 * registering a native object with either a function pointer or a delegate under the event's name.
 * The usual order is to set Container and the flags, call CreateSession, serialize, then dispose
 * the returned session.
 */
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using System;
using System.ComponentModel.Design.Serialization;
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel.Design.Serialization
{
  /// <summary>
  /// DispIds run from 0 to 33 in declaration order, one per member, so each overload of the Add_
  /// and Remove_ methods has its own id.
  /// </summary>
  public class DesignerSerializationManager : IClrObject
  {
    private System.ComponentModel.Design.Serialization.DesignerSerializationManager _DesignerSerializationManager;

    public DesignerSerializationManager(System.ComponentModel.Design.Serialization.DesignerSerializationManager designerSerializationManager)
    {
      this._DesignerSerializationManager = designerSerializationManager;
    }

    public DesignerSerializationManager()
    {
      this._DesignerSerializationManager = new System.ComponentModel.Design.Serialization.DesignerSerializationManager();
    }

    public DesignerSerializationManager(IServiceProvider provider)
    {
      // The provider is unwrapped to a System.IServiceProvider and handed to the framework
      // manager, which asks it for services such as type resolution.
      this._DesignerSerializationManager = new System.ComponentModel.Design.Serialization.DesignerSerializationManager(ClrUtils.UnWrap<System.IServiceProvider>(provider));
    }

    public static implicit operator DesignerSerializationManager(System.ComponentModel.Design.Serialization.DesignerSerializationManager designerSerializationManager)
    {
      return designerSerializationManager != null ? new DesignerSerializationManager(designerSerializationManager) : (DesignerSerializationManager) null;
    }

    public static implicit operator System.ComponentModel.Design.Serialization.DesignerSerializationManager(DesignerSerializationManager designerSerializationManager)
    {
      return designerSerializationManager != null ? designerSerializationManager._DesignerSerializationManager : (System.ComponentModel.Design.Serialization.DesignerSerializationManager) null;
    }

    public static implicit operator DesignerSerializationManager(ClrObject rObject)
    {
      return !(rObject == (ClrObject) null) ? new DesignerSerializationManager((System.ComponentModel.Design.Serialization.DesignerSerializationManager) ClrUtils.UnwrapObject(rObject)) : (DesignerSerializationManager) null;
    }

    public static implicit operator ClrObject(DesignerSerializationManager designerSerializationManager)
    {
      return designerSerializationManager != null ? ClrUtils.AsClrObject((object) designerSerializationManager._DesignerSerializationManager) : (ClrObject) null;
    }

    [DispId(0)]
    public IContainer Container
    {
      get
      {
        // Reads wrap the framework container and writes unwrap the value. The framework manager
        // refuses a new container while a session is open, throwing InvalidOperationException.
        return ClrUtils.Wrap<IContainer>((object) this._DesignerSerializationManager.Container);
      }
      set
      {
        this._DesignerSerializationManager.Container = ClrUtils.UnWrap<System.ComponentModel.IContainer>(value);
      }
    }

    [DispId(1)]
    public VallaRel.Collections.IList Errors
    {
      get
      {
        // The framework manager keeps an error list only during a session, so reading this outside
        // one throws InvalidOperationException.
        return ClrUtils.Wrap<VallaRel.Collections.IList>((object) this._DesignerSerializationManager.Errors);
      }
    }

    [DispId(2)]
    public bool PreserveNames
    {
      get
      {
        return this._DesignerSerializationManager.PreserveNames;
      }
      set
      {
        // Like Container, RecycleInstances and ValidateRecycledTypes, this flag can only be
        // changed while no session is open.
        this._DesignerSerializationManager.PreserveNames = value;
      }
    }

    [DispId(3)]
    public object PropertyProvider
    {
      get
      {
        return this._DesignerSerializationManager.PropertyProvider;
      }
      set
      {
        // The object setter stores the value as given, while PropertyProvider_ passes its
        // ClrObject through ClrUtils.UnwrapObject first. The framework manager exposes the
        // provider's properties as extra manager properties.
        this._DesignerSerializationManager.PropertyProvider = value;
      }
    }

    [DispId(4)]
    public ClrObject PropertyProvider_
    {
      get
      {
        return ClrUtils.AsClrObject((object) this._DesignerSerializationManager.PropertyProvider);
      }
      set
      {
        this._DesignerSerializationManager.PropertyProvider = ClrUtils.UnwrapObject(value);
      }
    }

    [DispId(5)]
    public bool RecycleInstances
    {
      get
      {
        return this._DesignerSerializationManager.RecycleInstances;
      }
      set
      {
        // When true, the framework manager reuses a container component with the requested name
        // instead of creating a new instance. ValidateRecycledTypes then makes it check that the
        // reused component has the requested type.
        this._DesignerSerializationManager.RecycleInstances = value;
      }
    }

    [DispId(6)]
    public bool ValidateRecycledTypes
    {
      get
      {
        return this._DesignerSerializationManager.ValidateRecycledTypes;
      }
      set
      {
        this._DesignerSerializationManager.ValidateRecycledTypes = value;
      }
    }

    [DispId(7)]
    public void Add_SessionCreated(EventHandler Event)
    {
      // A null handler is ignored, so nothing is subscribed or kept for it.
      if (Event == null)
        return;
      // The lambda adapts the framework callback by casting its EventArgs to the wrapper
      // EventArgs. KeepHandler records it against the event name, this manager and the wrapper
      // handler, and returns the delegate that is actually subscribed.
      this._DesignerSerializationManager.SessionCreated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SessionCreated", this._DesignerSerializationManager, Event, (System.EventHandler) ((sender, e) => Event(sender, (EventArgs) e)));
    }

    [DispId(8)]
    public void Remove_SessionCreated(EventHandler Event)
    {
      if (Event == null)
        return;
      // ClrEventCallbacks hands back the delegate that Add_SessionCreated subscribed for this
      // handler, so this detaches it.
      this._DesignerSerializationManager.SessionCreated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SessionCreated", this._DesignerSerializationManager, Event, (System.EventHandler) ((sender, e) => Event(sender, (EventArgs) e)));
    }

    [DispId(9)]
    public void Add_SessionCreated(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      // Registers a native callback under the event name for this manager. The matching removal
      // takes only the function pointer, so keep that same pointer to detach it.
      ClrEventCallbacks.Instance.RegisterEventCallBack("SessionCreated", (object) this._DesignerSerializationManager, DelphiObject, FunctionPointer);
    }

    [DispId(10)]
    public void Remove_SessionCreated(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("SessionCreated", (object) this._DesignerSerializationManager, FunctionPointer);
    }

    [DispId(11)]
    public void Add_SessionCreated(IntPtr DelphiObject, Delegate ADelegate)
    {
      // Same as the pointer overload, but the callback is a delegate;
      // Remove_SessionCreated(Delegate) needs that same delegate to undo it.
      ClrEventCallbacks.Instance.RegisterEventCallBack("SessionCreated", (object) this._DesignerSerializationManager, DelphiObject, ADelegate);
    }

    [DispId(12)]
    public void Remove_SessionCreated(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("SessionCreated", (object) this._DesignerSerializationManager, ADelegate);
    }

    [DispId(13)]
    public void Add_SessionDisposed(EventHandler Event)
    {
      if (Event == null)
        return;
      // Same pattern as Add_SessionCreated, keyed by the SessionDisposed event name instead.
      this._DesignerSerializationManager.SessionDisposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SessionDisposed", this._DesignerSerializationManager, Event, (System.EventHandler) ((sender, e) => Event(sender, (EventArgs) e)));
    }

    [DispId(14)]
    public void Remove_SessionDisposed(EventHandler Event)
    {
      if (Event == null)
        return;
      // ClrEventCallbacks hands back the delegate that Add_SessionDisposed subscribed for this
      // handler, so this detaches it.
      this._DesignerSerializationManager.SessionDisposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SessionDisposed", this._DesignerSerializationManager, Event, (System.EventHandler) ((sender, e) => Event(sender, (EventArgs) e)));
    }

    [DispId(15)]
    public void Add_SessionDisposed(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      // Native registration for SessionDisposed; Remove_SessionDisposed(IntPtr) undoes it by the
      // same function pointer.
      ClrEventCallbacks.Instance.RegisterEventCallBack("SessionDisposed", (object) this._DesignerSerializationManager, DelphiObject, FunctionPointer);
    }

    [DispId(16)]
    public void Remove_SessionDisposed(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("SessionDisposed", (object) this._DesignerSerializationManager, FunctionPointer);
    }

    [DispId(17)]
    public void Add_SessionDisposed(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("SessionDisposed", (object) this._DesignerSerializationManager, DelphiObject, ADelegate);
    }

    [DispId(18)]
    public void Remove_SessionDisposed(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("SessionDisposed", (object) this._DesignerSerializationManager, ADelegate);
    }

    [DispId(19)]
    public IDisposable CreateSession()
    {
      // Opens a session on the framework manager and raises SessionCreated. Disposing the returned
      // handle ends the session, raises SessionDisposed and clears the session's errors. Calling
      // this again while a session is open throws InvalidOperationException.
      return ClrUtils.Wrap<IDisposable>((object) this._DesignerSerializationManager.CreateSession());
    }

    [DispId(20)]
    public object GetSerializer(Type objectType, Type serializerType)
    {
      // Both types are cast to System.Type. The result is the framework's serializer of the
      // requested serializer type for the object type, or null if none is found; GetSerializer_
      // wraps that same result as a ClrObject.
      return this._DesignerSerializationManager.GetSerializer((System.Type) objectType, (System.Type) serializerType);
    }

    [DispId(21)]
    public ClrObject GetSerializer_(Type objectType, Type serializerType)
    {
      return ClrUtils.AsClrObject(this._DesignerSerializationManager.GetSerializer((System.Type) objectType, (System.Type) serializerType));
    }

    [DispId(22)]
    public Type GetRuntimeType(string typeName)
    {
      // The framework manager resolves the name through a type resolution service from its
      // provider when one is available, and otherwise falls back to Type.GetType.
      return (Type) this._DesignerSerializationManager.GetRuntimeType(typeName);
    }

    [DispId(23)]
    public override string ToString()
    {
      return ((object) this._DesignerSerializationManager).ToString();
    }

    [DispId(24)]
    public override bool Equals(object obj)
    {
      return this._DesignerSerializationManager.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(25)]
    public bool Equals(ClrObject obj)
    {
      return this._DesignerSerializationManager.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(26)]
    public override int GetHashCode()
    {
      return this._DesignerSerializationManager.GetHashCode();
    }

    [DispId(27)]
    public IDesignerSerializationManager AsIDesignerSerializationManager()
    {
      // Exposes the same held manager under an interface wrapper type; the framework class
      // implements both IDesignerSerializationManager and IServiceProvider.
      return ClrUtils.Wrap<IDesignerSerializationManager>((object) this._DesignerSerializationManager);
    }

    [DispId(28)]
    public IServiceProvider AsIServiceProvider()
    {
      return ClrUtils.Wrap<IServiceProvider>((object) this._DesignerSerializationManager);
    }

    [DispId(29)]
    public Type GetType()
    {
      return (Type) this._DesignerSerializationManager.GetType();
    }

    [DispId(30)]
    public Type GetWrappedType()
    {
      // Reports the runtime type of this wrapper, while GetType reports the type of the held
      // manager.
      return (Type) ((object) this).GetType();
    }

    [DispId(31)]
    public object Unwrap()
    {
      return (object) this._DesignerSerializationManager;
    }

    [DispId(32)]
    public IntPtr AsPointer()
    {
      return (IntPtr) ClrUtils.AsPointer((object) this._DesignerSerializationManager);
    }

    [DispId(33)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject((object) this._DesignerSerializationManager);
    }
  }
}
