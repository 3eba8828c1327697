/*
 * Wraps a System.Web.UI.DataBindingCollection and forwards counting, lookup, adding, removing,
 * copying and enumeration to it, converting bindings, arrays and enumerators between library and
 * framework types. The Changed event can be joined in three ways. A library EventHandler is
 * adapted to System.EventHandler and tracked in a map so it can be detached again. A native object
 * with either a function pointer or a delegate is registered with ClrEventCallbacks under the name
 * "Changed" for the held collection. Implicit conversions to and from the framework type and
 * ClrObject map null to null.
 */
using System;
using VallaRel.Common;
using VallaRel.Collections;


namespace VallaRel.Web.UI {

  public class DataBindingCollection :  IClrObject { 
    #region constructor
    
    /// <summary>
    /// Stores the argument as is. The parameterless constructor below creates a new, empty
    /// framework collection instead.
    /// </summary>
    public DataBindingCollection(System.Web.UI.DataBindingCollection dataBindingCollection)
    {
      _DataBindingCollection = dataBindingCollection;
    }

    public DataBindingCollection()
    {
      _DataBindingCollection = new System.Web.UI.DataBindingCollection();
    }
    #endregion constructor
    
    #region casting operators
    public static implicit operator DataBindingCollection(System.Web.UI.DataBindingCollection dataBindingCollection)
    {
      if (dataBindingCollection != null)
        return new VallaRel.Web.UI.DataBindingCollection(dataBindingCollection);
      else
        return null;
    }

    public static implicit operator System.Web.UI.DataBindingCollection(DataBindingCollection dataBindingCollection)
    {
      if (dataBindingCollection != null)
        return dataBindingCollection._DataBindingCollection;
      else
        return null;
    }
    
    /// <summary>
    /// Throws InvalidCastException when the ClrObject holds something other than a framework
    /// DataBindingCollection.
    /// </summary>
    public static implicit operator DataBindingCollection(ClrObject rObject)
    {
      if (!(rObject == null))
        return new VallaRel.Web.UI.DataBindingCollection((System.Web.UI.DataBindingCollection)rObject.UnwrapObject());
      else
        return null;
    }

    public static implicit operator ClrObject(DataBindingCollection dataBindingCollection)
    {
      if (dataBindingCollection != null)
        return dataBindingCollection._DataBindingCollection.AsClrObject();
      else
        return null;
    }
    #endregion casting operators

    #region Properties
    private System.Web.UI.DataBindingCollection _DataBindingCollection;

    /// <summary>
    /// Maps each caller's handler to the System.EventHandler adapters attached for it. When the
    /// same handler is added more than once, its adapters are combined into one multicast value.
    /// Removal needs this map because each adapter closes over its own captured variable, so a
    /// newly built lambda would not equal the attached one.
    /// </summary>
    private System.Collections.Generic.Dictionary<EventHandler, System.EventHandler> _ChangedHandlers =
      new System.Collections.Generic.Dictionary<EventHandler, System.EventHandler>();

    [System.Runtime.InteropServices.DispId(0)]
    public int Count 
      { get { return _DataBindingCollection.Count; } }

    [System.Runtime.InteropServices.DispId(1)]
    public bool IsReadOnly
      { get { return _DataBindingCollection.IsReadOnly; } }

    [System.Runtime.InteropServices.DispId(2)]
    public bool IsSynchronized
      { get { return _DataBindingCollection.IsSynchronized; } }

    /// <summary>
    /// The framework's string[] of removed property names is converted implicitly to StringArray.
    /// </summary>
    [System.Runtime.InteropServices.DispId(3)]
    public StringArray RemovedBindings
      { get { return _DataBindingCollection.RemovedBindings; } }

    [System.Runtime.InteropServices.DispId(4)]
    public object SyncRoot
      { get { return _DataBindingCollection.SyncRoot; } }
    
    /// <summary>
    /// Returns the same object as SyncRoot, in ClrObject form.
    /// </summary>
    [System.Runtime.InteropServices.DispId(5)]
    public ClrObject SyncRoot_
      { get { return _DataBindingCollection.SyncRoot.AsClrObject(); } }

    /// <summary>
    /// The framework binding is converted through DataBinding's implicit operator. A null result
    /// stays null, and a found binding gets a new wrapper on each read.
    /// </summary>
    [System.Runtime.InteropServices.DispId(6)]
    public DataBinding this[string propertyName]
      { get { return _DataBindingCollection[propertyName]; } }
    #endregion Properties

    #region Methods 

    #region Events
    [System.Runtime.InteropServices.DispId(7)]
    public void Add_Changed(EventHandler Event)
    {
      if (Event != null)
      {
        // Builds a fresh adapter that casts the framework EventArgs to the library EventArgs. Only
        // this exact adapter instance can be detached later, and a null handler never reaches this
        // point.
        System.EventHandler handler = (sender, e) => Event.Invoke(sender, (EventArgs)e);
        // Adding the same handler twice combines both adapters in the map entry, so each can
        // then be removed.
        System.EventHandler existing;
        _ChangedHandlers[Event] = _ChangedHandlers.TryGetValue(Event, out existing) ? existing + handler : handler;
        _DataBindingCollection.Changed += handler;
      }
    }

    [System.Runtime.InteropServices.DispId(8)]
    public void Remove_Changed(EventHandler Event)
    {
      System.EventHandler handler;
      // Detaches one adapter per call, the last one added. Example: adding h twice stores a+b; the
      // first removal detaches b and stores a, the second detaches a and drops the entry, and a
      // third finds no entry and does nothing. Null handlers and handlers that were never added
      // are ignored.
      if (Event != null && _ChangedHandlers.TryGetValue(Event, out handler))
      {
        System.Delegate[] list = handler.GetInvocationList();
        System.EventHandler last = (System.EventHandler)list[list.Length - 1];
        _DataBindingCollection.Changed -= last;
        if (list.Length > 1) _ChangedHandlers[Event] = handler - last; else _ChangedHandlers.Remove(Event);
      }
    }

    /// <summary>
    /// Passes the framework collection, not this wrapper, to ClrEventCallbacks.Instance together
    /// with DelphiObject and FunctionPointer. Removal below passes only the function pointer.
    /// </summary>
    [System.Runtime.InteropServices.DispId(9)]
    public void Add_Changed(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("Changed",
                                                       _DataBindingCollection,
                                                       DelphiObject,
                                                       FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(10)]
    public void Remove_Changed(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changed",
                                                         _DataBindingCollection,
                                                         FunctionPointer);
    }

    /// <summary>
    /// Makes the same registration with a Delegate in place of a function pointer. Removal below
    /// passes only the delegate.
    /// </summary>
    [System.Runtime.InteropServices.DispId(11)]
    public void Add_Changed(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("Changed",
                                                       _DataBindingCollection,
                                                       DelphiObject,
                                                       ADelegate);
    }

    [System.Runtime.InteropServices.DispId(12)]
    public void Remove_Changed(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changed",
                                                         _DataBindingCollection,
                                                         ADelegate);
    }
    #endregion Events
  
    /// <summary>
    /// The wrapper is converted to its held framework binding, and a null wrapper is passed on as
    /// null.
    /// </summary>
    [System.Runtime.InteropServices.DispId(13)]
    public void Add(DataBinding binding)
    {
      _DataBindingCollection.Add(binding);
    }
 
    [System.Runtime.InteropServices.DispId(14)]
    public bool Contains(string propertyName)
    {
      return _DataBindingCollection.Contains(propertyName);
    }

    [System.Runtime.InteropServices.DispId(15)]
    public void Clear()
    {
      _DataBindingCollection.Clear();
    }

    /// <summary>
    /// The library Array is cast to System.Array, and index is the starting position in the target
    /// array.
    /// </summary>
    [System.Runtime.InteropServices.DispId(16)]
    public void CopyTo(Array array,
                       int index)
    {
      _DataBindingCollection.CopyTo((System.Array)array, index);
    }
    
    [System.Runtime.InteropServices.DispId(17)]
    public VallaRel.Collections.IEnumerator GetEnumerator()
    {
      return _DataBindingCollection.GetEnumerator().Wrap<VallaRel.Collections.IEnumerator>();
    }
    
    [System.Runtime.InteropServices.DispId(18)]
    public void Remove(string propertyName)
    {
      _DataBindingCollection.Remove(propertyName);
    }

    [System.Runtime.InteropServices.DispId(19)]
    public void Remove(DataBinding binding)
    {
      _DataBindingCollection.Remove(binding);
    }

    /// <summary>
    /// addToRemovedList is passed straight to the framework. Names removed with the flag set are
    /// the ones RemovedBindings reports.
    /// </summary>
    [System.Runtime.InteropServices.DispId(20)]
    public void Remove(string propertyName, bool addToRemovedList)
    {
      _DataBindingCollection.Remove(propertyName, addToRemovedList);
    }

    #region overrides of Object
    [System.Runtime.InteropServices.DispId(21)]
    public override string ToString()
    {
      return _DataBindingCollection.ToString();
    }

    /// <summary>
    /// Equality and hash code are those of the held collection, compared with the argument after
    /// UnwrapObject.
    /// </summary>
    [System.Runtime.InteropServices.DispId(22)]
    public override bool Equals(object obj)
    {
      return _DataBindingCollection.Equals(obj.UnwrapObject());
    }

    [System.Runtime.InteropServices.DispId(23)]
    public bool Equals(ClrObject obj)
    {
      return _DataBindingCollection.Equals(obj.UnwrapObject());
    }

    [System.Runtime.InteropServices.DispId(24)]
    public override int GetHashCode()
    {
      return _DataBindingCollection.GetHashCode();
    }
    #endregion overrides of Object

    #region IClrObject

    /// <summary>
    /// These return the held collection viewed through the library ICollection and IEnumerable
    /// interfaces.
    /// </summary>
    [System.Runtime.InteropServices.DispId(25)]
    public ICollection AsICollection()
    {
      return _DataBindingCollection.Wrap<ICollection>();
    }

    [System.Runtime.InteropServices.DispId(26)]
    public IEnumerable AsIEnumerable()
    {
      return _DataBindingCollection.Wrap<IEnumerable>();
    }

    /// <summary>
    /// Hides Object.GetType only through this static type and reports the framework collection's
    /// type. GetWrappedType reports the wrapper class.
    /// </summary>
    [System.Runtime.InteropServices.DispId(27)]
    public new Type GetType()
    {
      return (Type)_DataBindingCollection.GetType();
    }

    [System.Runtime.InteropServices.DispId(28)]
    public Type GetWrappedType()
    {
      return (Type)base.GetType();
    }

    [System.Runtime.InteropServices.DispId(29)]
    public object Unwrap()
    {
      return _DataBindingCollection;
    }

    [System.Runtime.InteropServices.DispId(30)]
    public IntPtr AsPointer()
    {
      return _DataBindingCollection.AsPointer();
    }

    [System.Runtime.InteropServices.DispId(31)]
    public ClrObject AsClrObject()
    {
      return _DataBindingCollection.AsClrObject();
    }
    #endregion IClrObject


    #endregion Methods
  }
}
