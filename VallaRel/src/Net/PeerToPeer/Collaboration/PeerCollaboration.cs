/*
 * Exposes the process-wide peer collaboration API as instance members for late-bound callers. The
 * class holds no state: every property and method forwards to a static member of the native
 * PeerCollaboration class. All instances therefore read and write the same shared settings, and a
 * value set through one is seen through every other. Results are converted to wrapper types on the
 * way out, and wrapper arguments are converted to native types on the way in. Event subscriptions
 * are routed through the shared ClrEventCallbacks registry, keyed by an event name string and the
 * native type.
 */
using System;
using System.Net.PeerToPeer.Collaboration;
using System.ComponentModel;
using VallaRel.Common;
namespace VallaRel.Net.PeerToPeer.Collaboration
{
  public class PeerCollaboration
  {
  [System.Runtime.InteropServices.DispId(0)]
  public PeerPresenceInfo LocalPresenceInfo
  {
    get 
    {
        // The explicit cast applies the user-defined conversion from the native presence info to
        // its wrapper, and the setter below relies on the reverse implicit conversion.
        return (PeerPresenceInfo) System.Net.PeerToPeer.Collaboration.PeerCollaboration.LocalPresenceInfo;
    }
    set 
    {
        // Assigning here changes the static native property, so the change applies to the whole
        // process rather than to this instance.
        System.Net.PeerToPeer.Collaboration.PeerCollaboration.LocalPresenceInfo = value;
    }
  }

  [System.Runtime.InteropServices.DispId(1)]
  public System.String LocalEndPointName
  {
    get 
    {
        return System.Net.PeerToPeer.Collaboration.PeerCollaboration.LocalEndPointName;
    }
    set 
    {
        System.Net.PeerToPeer.Collaboration.PeerCollaboration.LocalEndPointName = value;
    }
  }

  [System.Runtime.InteropServices.DispId(2)]
  public System.Net.PeerToPeer.Collaboration.PeerScope SignInScope
  {
    // Returned as the native PeerScope enum with no wrapper, which is the same type that SignIn
    // and SignOut take.
    get 
    {
        return System.Net.PeerToPeer.Collaboration.PeerCollaboration.SignInScope;
    }
  }

  [System.Runtime.InteropServices.DispId(3)]
  public ContactManager ContactManager
  {
    get 
    {
        return (ContactManager) System.Net.PeerToPeer.Collaboration.PeerCollaboration.ContactManager;
    }
  }

  [System.Runtime.InteropServices.DispId(4)]
  public PeerApplicationLaunchInfo ApplicationLaunchInfo
  {
    get 
    {
        return (PeerApplicationLaunchInfo) System.Net.PeerToPeer.Collaboration.PeerCollaboration.ApplicationLaunchInfo;
    }
  }

  [System.Runtime.InteropServices.DispId(5)]
  public VallaRel.ComponentModel.ISynchronizeInvoke SynchronizingObject
  {
    get 
    {
        // The getter wraps the native ISynchronizeInvoke into the VallaRel interface through
        // ClrUtils.Wrap. The setter unwraps the incoming value to the native interface before
        // storing it.
        return ClrUtils.Wrap<VallaRel.ComponentModel.ISynchronizeInvoke>(System.Net.PeerToPeer.Collaboration.PeerCollaboration.SynchronizingObject);
    }
    set 
    {
        System.Net.PeerToPeer.Collaboration.PeerCollaboration.SynchronizingObject = ClrUtils.UnWrap<System.ComponentModel.ISynchronizeInvoke>(value);
    }
  }
  /// <summary>
  /// Each event has four members: add and remove by a native function pointer, and add and remove
  /// by a Delegate. Each add passes DelphiObject along with the callback, while the matching remove
  /// is given only the callback plus the same event name and type.
  /// </summary>
  [System.Runtime.InteropServices.DispId(6)]
  public void Add_LocalNameChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
  {
     // Keep the event name string and the native type identical across all four members of an
     // event, since they are what the add and the remove share.
     ClrEventCallbacks.Instance.RegisterStaticEventCallBack("LocalNameChanged",typeof(System.Net.PeerToPeer.Collaboration.PeerCollaboration),DelphiObject,FunctionPointer);
  }
  [System.Runtime.InteropServices.DispId(7)]
  public void Remove_LocalNameChanged(IntPtr FunctionPointer)
  {
     ClrEventCallbacks.Instance.UnRegisterStaticEventCallBack("LocalNameChanged",typeof(System.Net.PeerToPeer.Collaboration.PeerCollaboration),FunctionPointer);
  }
  /// <summary>
  /// Delegate form of the same registration, sent to the delegate overload of
  /// RegisterStaticEventCallBack instead of the function-pointer one.
  /// </summary>
  [System.Runtime.InteropServices.DispId(8)]
  public void Add_LocalNameChanged(IntPtr DelphiObject, Delegate ADelegate)
  {
     ClrEventCallbacks.Instance.RegisterStaticEventCallBack("LocalNameChanged",typeof(System.Net.PeerToPeer.Collaboration.PeerCollaboration),DelphiObject,ADelegate);
  }
  [System.Runtime.InteropServices.DispId(9)]
  public void Remove_LocalNameChanged(Delegate ADelegate)
  {
     ClrEventCallbacks.Instance.UnRegisterStaticEventCallBack("LocalNameChanged",typeof(System.Net.PeerToPeer.Collaboration.PeerCollaboration),ADelegate);
  }
  [System.Runtime.InteropServices.DispId(10)]
  public void Add_LocalPresenceChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
  {
     ClrEventCallbacks.Instance.RegisterStaticEventCallBack("LocalPresenceChanged",typeof(System.Net.PeerToPeer.Collaboration.PeerCollaboration),DelphiObject,FunctionPointer);
  }
  [System.Runtime.InteropServices.DispId(11)]
  public void Remove_LocalPresenceChanged(IntPtr FunctionPointer)
  {
     ClrEventCallbacks.Instance.UnRegisterStaticEventCallBack("LocalPresenceChanged",typeof(System.Net.PeerToPeer.Collaboration.PeerCollaboration),FunctionPointer);
  }
  [System.Runtime.InteropServices.DispId(12)]
  public void Add_LocalPresenceChanged(IntPtr DelphiObject, Delegate ADelegate)
  {
     ClrEventCallbacks.Instance.RegisterStaticEventCallBack("LocalPresenceChanged",typeof(System.Net.PeerToPeer.Collaboration.PeerCollaboration),DelphiObject,ADelegate);
  }
  [System.Runtime.InteropServices.DispId(13)]
  public void Remove_LocalPresenceChanged(Delegate ADelegate)
  {
     ClrEventCallbacks.Instance.UnRegisterStaticEventCallBack("LocalPresenceChanged",typeof(System.Net.PeerToPeer.Collaboration.PeerCollaboration),ADelegate);
  }
  /// <summary>
  /// LocalObjectChanged follows the same four-member pattern with its own name string.
  /// </summary>
  [System.Runtime.InteropServices.DispId(14)]
  public void Add_LocalObjectChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
  {
     ClrEventCallbacks.Instance.RegisterStaticEventCallBack("LocalObjectChanged",typeof(System.Net.PeerToPeer.Collaboration.PeerCollaboration),DelphiObject,FunctionPointer);
  }
  [System.Runtime.InteropServices.DispId(15)]
  public void Remove_LocalObjectChanged(IntPtr FunctionPointer)
  {
     ClrEventCallbacks.Instance.UnRegisterStaticEventCallBack("LocalObjectChanged",typeof(System.Net.PeerToPeer.Collaboration.PeerCollaboration),FunctionPointer);
  }
  [System.Runtime.InteropServices.DispId(16)]
  public void Add_LocalObjectChanged(IntPtr DelphiObject, Delegate ADelegate)
  {
     ClrEventCallbacks.Instance.RegisterStaticEventCallBack("LocalObjectChanged",typeof(System.Net.PeerToPeer.Collaboration.PeerCollaboration),DelphiObject,ADelegate);
  }
  [System.Runtime.InteropServices.DispId(17)]
  public void Remove_LocalObjectChanged(Delegate ADelegate)
  {
     ClrEventCallbacks.Instance.UnRegisterStaticEventCallBack("LocalObjectChanged",typeof(System.Net.PeerToPeer.Collaboration.PeerCollaboration),ADelegate);
  }
  [System.Runtime.InteropServices.DispId(18)]
  public void Add_LocalApplicationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
  {
     ClrEventCallbacks.Instance.RegisterStaticEventCallBack("LocalApplicationChanged",typeof(System.Net.PeerToPeer.Collaboration.PeerCollaboration),DelphiObject,FunctionPointer);
  }
  [System.Runtime.InteropServices.DispId(19)]
  public void Remove_LocalApplicationChanged(IntPtr FunctionPointer)
  {
     ClrEventCallbacks.Instance.UnRegisterStaticEventCallBack("LocalApplicationChanged",typeof(System.Net.PeerToPeer.Collaboration.PeerCollaboration),FunctionPointer);
  }
  [System.Runtime.InteropServices.DispId(20)]
  public void Add_LocalApplicationChanged(IntPtr DelphiObject, Delegate ADelegate)
  {
     ClrEventCallbacks.Instance.RegisterStaticEventCallBack("LocalApplicationChanged",typeof(System.Net.PeerToPeer.Collaboration.PeerCollaboration),DelphiObject,ADelegate);
  }
  [System.Runtime.InteropServices.DispId(21)]
  public void Remove_LocalApplicationChanged(Delegate ADelegate)
  {
     ClrEventCallbacks.Instance.UnRegisterStaticEventCallBack("LocalApplicationChanged",typeof(System.Net.PeerToPeer.Collaboration.PeerCollaboration),ADelegate);
  }

  /// <summary>
  /// The scope goes straight to the native static SignIn, so its effect is process-wide, not tied
  /// to a wrapper instance.
  /// </summary>
  [System.Runtime.InteropServices.DispId(22)]
  public void SignIn(System.Net.PeerToPeer.Collaboration.PeerScope peerScope)
  {
    System.Net.PeerToPeer.Collaboration.PeerCollaboration.SignIn(peerScope);
  }

  [System.Runtime.InteropServices.DispId(23)]
  public void SignOut(System.Net.PeerToPeer.Collaboration.PeerScope peerScope)
  {
    System.Net.PeerToPeer.Collaboration.PeerCollaboration.SignOut(peerScope);
  }

  /// <summary>
  /// The explicit cast uses PeerNearMeCollection's user-defined conversion, which builds a new
  /// wrapper and maps a null native result to null.
  /// </summary>
  [System.Runtime.InteropServices.DispId(24)]
  public PeerNearMeCollection GetPeersNearMe()
  {
      return (PeerNearMeCollection) (System.Net.PeerToPeer.Collaboration.PeerCollaboration.GetPeersNearMe());
  }

  /// <summary>
  /// The PeerApplication wrapper reaches the native method through an implicit conversion to the
  /// native type, and the registration type enum is passed unchanged.
  /// </summary>
  [System.Runtime.InteropServices.DispId(25)]
  public void RegisterApplication(PeerApplication application, System.Net.PeerToPeer.Collaboration.PeerApplicationRegistrationType type)
  {
    System.Net.PeerToPeer.Collaboration.PeerCollaboration.RegisterApplication(application, type);
  }

  [System.Runtime.InteropServices.DispId(26)]
  public void UnregisterApplication(PeerApplication application, System.Net.PeerToPeer.Collaboration.PeerApplicationRegistrationType type)
  {
    System.Net.PeerToPeer.Collaboration.PeerCollaboration.UnregisterApplication(application, type);
  }

  /// <summary>
  /// This overload forwards with no registration type argument, while the next overload passes the
  /// given type through.
  /// </summary>
  [System.Runtime.InteropServices.DispId(27)]
  public PeerApplicationCollection GetLocalRegisteredApplications()
  {
      return (PeerApplicationCollection) (System.Net.PeerToPeer.Collaboration.PeerCollaboration.GetLocalRegisteredApplications());
  }

  [System.Runtime.InteropServices.DispId(28)]
  public PeerApplicationCollection GetLocalRegisteredApplications(System.Net.PeerToPeer.Collaboration.PeerApplicationRegistrationType type)
  {
      return (PeerApplicationCollection) (System.Net.PeerToPeer.Collaboration.PeerCollaboration.GetLocalRegisteredApplications(type));
  }

  /// <summary>
  /// SetObject and DeleteObject both convert the PeerObject wrapper to its native type implicitly
  /// before the static call.
  /// </summary>
  [System.Runtime.InteropServices.DispId(29)]
  public void SetObject(PeerObject peerObject)
  {
    System.Net.PeerToPeer.Collaboration.PeerCollaboration.SetObject(peerObject);
  }

  [System.Runtime.InteropServices.DispId(30)]
  public void DeleteObject(PeerObject peerObject)
  {
    System.Net.PeerToPeer.Collaboration.PeerCollaboration.DeleteObject(peerObject);
  }

  /// <summary>
  /// The native collection of locally set objects is converted to the PeerObjectCollection wrapper
  /// by an explicit cast.
  /// </summary>
  [System.Runtime.InteropServices.DispId(31)]
  public PeerObjectCollection GetLocalSetObjects()
  {
      return (PeerObjectCollection) (System.Net.PeerToPeer.Collaboration.PeerCollaboration.GetLocalSetObjects());
  }
  }
}
