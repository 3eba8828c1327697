/*
 * Wraps a .NET System.ComponentModel.INotifyDataErrorInfo so its validation state and its
 * ErrorsChanged event can be used through ClrObject. HasErrors and GetErrors read the held object
 * directly, and GetErrors wraps the returned sequence. Event subscription is handed to the shared
 * ClrEventCallbacks.Instance, keyed by the event name, the source object and a callback. A
 * callback is either a raw function pointer or a Delegate, and each form has its own Add and
 * Remove pair.
 */
namespace VallaRel.ComponentModel
{
  using VallaRel.Collections.Generic;
  using VallaRel.Runtime.Remoting;
  using VallaRel.Common;
  using VallaRel.Collections;
  using global::System.Globalization;
  using global::System.Runtime.InteropServices;
  using System;

  
  public class INotifyDataErrorInfo : IClrObject
  {
    
#region Contructors
    
    public INotifyDataErrorInfo(global::System.ComponentModel.INotifyDataErrorInfo iNotifyDataErrorInfo)
    {
      _INotifyDataErrorInfo = iNotifyDataErrorInfo;
    }
    
#endregion Contructors
    
#region Operators
    
    public static implicit operator INotifyDataErrorInfo(ClrObject rObject)
    {
      if ((rObject != null))
      {
        return new INotifyDataErrorInfo(((global::System.ComponentModel.INotifyDataErrorInfo)(ClrUtils.UnwrapObject(rObject))));
      }
      return default(INotifyDataErrorInfo);
    }
    
    public static implicit operator ClrObject(INotifyDataErrorInfo iNotifyDataErrorInfo)
    {
      if ((iNotifyDataErrorInfo != null))
      {
        return ClrUtils.AsClrObject(iNotifyDataErrorInfo._INotifyDataErrorInfo);
      }
      return default(ClrObject);
    }
    
#endregion Operators
    
    /// <summary>
    /// Assigned only by the constructor. The event methods pass this instance as the event source,
    /// so registrations are tied to the wrapped object rather than to this wrapper.
    /// </summary>
    private global::System.ComponentModel.INotifyDataErrorInfo _INotifyDataErrorInfo;
    
    internal global::System.ComponentModel.INotifyDataErrorInfo AsObject
    {
      get
      {
        return _INotifyDataErrorInfo;
      }
    }
    
    [DispId(0x00000000)]
    public bool HasErrors
    {
      get
      {
        // Read from the wrapped object on each access, so it reflects the current error state
        // without any caching.
        return _INotifyDataErrorInfo.HasErrors;
      }
    }
    
    [DispId(0x00000001)]
    public void Add_ErrorsChanged(global::System.IntPtr DelphiObject, global::System.IntPtr FunctionPointer)
    {
      // Hands the event name, the source object, the caller's object pointer and the function
      // pointer to ClrEventCallbacks. The string must match the event name exactly, because it is
      // the only thing that identifies which event to hook.
      ClrEventCallbacks.Instance.RegisterEventCallBack("ErrorsChanged", _INotifyDataErrorInfo, DelphiObject, FunctionPointer);
    }
    
    [DispId(0x00000002)]
    public void Remove_ErrorsChanged(global::System.IntPtr FunctionPointer)
    {
      // Removal gets only the function pointer, not the object pointer passed at registration.
      // Matching therefore relies on the same name, source and function pointer that were used in
      // Add_ErrorsChanged.
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("ErrorsChanged", _INotifyDataErrorInfo, FunctionPointer);
    }
    
    [DispId(0x00000003)]
    public void Add_ErrorsChanged(global::System.IntPtr DelphiObject, global::System.Delegate ADelegate)
    {
      // The Delegate overload of registration. It has its own dispatch ID, 3, separate from the
      // pointer-based overload.
      ClrEventCallbacks.Instance.RegisterEventCallBack("ErrorsChanged", _INotifyDataErrorInfo, DelphiObject, ADelegate);
    }
    
    [DispId(0x00000004)]
    public void Remove_ErrorsChanged(global::System.Delegate ADelegate)
    {
      // Removes by Delegate. The same delegate instance given to the Delegate form of
      // Add_ErrorsChanged is needed to match the registration.
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("ErrorsChanged", _INotifyDataErrorInfo, ADelegate);
    }
    
    [DispId(0x00000005)]
    public VallaRel.Collections.IEnumerable GetErrors(string propertyName)
    {
      // The property name is passed straight through. The sequence returned by GetErrors is
      // wrapped by ClrUtils.Wrap as a VallaRel.Collections.IEnumerable.
      return ((VallaRel.Collections.IEnumerable)(ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_INotifyDataErrorInfo.GetErrors(propertyName))));
    }
    
    [DispId(0x00000006)]
    public VallaRel.Type GetType()
    {
      return ((VallaRel.Type)(_INotifyDataErrorInfo.GetType()));
    }
    
    [DispId(0x00000007)]
    public VallaRel.Type GetWrappedType()
    {
      return ((VallaRel.Type)(base.GetType()));
    }
    
    [DispId(0x00000008)]
    public object Unwrap()
    {
      return _INotifyDataErrorInfo;
    }
    
    [DispId(0x00000009)]
    public VallaRel.IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_INotifyDataErrorInfo);
    }
    
    [DispId(0x0000000A)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_INotifyDataErrorInfo);
    }
  }
}
