/*
 * Wraps a Queue<T>.Enumerator for COM callers. The internal constructor checks the object against
 * Queue<>.Enumerator and stores it in _instance, and the members then forward by name to that
 * ClrObject. A caller calls MoveNext and reads Current or Current_ while MoveNext returns true,
 * then calls Dispose. GenericQueue.GetEnumerator requests its result as this type.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using System.Collections;
using System.Collections.Generic;

namespace VallaRel.Collections.Generic

{
  [ComVisible(true)]
  public class GenericQueue_Enumerator : IClrObject
  {
    #region Fields
    /// <summary>
    /// Holds the wrapped enumerator that MoveNext, Current and Dispose all act on.
    /// </summary>
    private ClrObject _instance = null;
    private Type _t = null;
    #endregion        

    #region Constructor        
    /// <summary>
    /// Applies the same check as the queue wrapper: a non-generic type falls back to a generic base
    /// type, and an object that fails validation against Queue&lt;&gt;.Enumerator throws with
    /// paramName in the message.
    /// </summary>
    internal GenericQueue_Enumerator(object genericObject, String paramName)
    {
      if (genericObject == null)
      {
        throw new ArgumentNullException(paramName);
      }

      System.Type tWrap = genericObject.GetType();

      if(!tWrap.IsGenericType)
      {
        if (tWrap.BaseType != null && tWrap.BaseType.IsGenericType)
        {
          tWrap = tWrap.BaseType;
        }
        else
        {
          throw new ApplicationException(paramName + " is not a generic type");
        }
      }

      if(!ClrUtils.ValidateGenericType(tWrap, typeof(Queue<>.Enumerator)))
      {
        throw new ApplicationException(paramName + " object is not of generic type 'System.Collections.Generic.Queue<>.Enumerator'");
      }

      _instance = ClrUtils.AsClrObject(genericObject);
      // For the nested Queue<T>.Enumerator type, generic argument 0 is the queue's T. For example,
      // Queue<int>.Enumerator gives int.
      _t = (Type)tWrap.GetGenericArguments()[0];
    }

    public GenericQueue_Enumerator(Object genericObject)
      : this(ClrUtils.UnwrapObject(genericObject), "genericObject")
    {
    }
        
    /// <summary>
    /// Succeeds only if the object beneath the GenericIEnumerator wrapper is a
    /// Queue&lt;T&gt;.Enumerator; otherwise the internal constructor throws.
    /// </summary>
    public GenericQueue_Enumerator(GenericIEnumerator enumerator)
      : this(ClrUtils.UnwrapObject(enumerator), "enumerator")
    {
    }
    #endregion

    #region Operators
    public static implicit operator GenericQueue_Enumerator(ClrObject rObject)
    {
      // null maps to null. Otherwise, validation errors name "CorObject".
      return (rObject != null) ? new GenericQueue_Enumerator(ClrUtils.UnwrapObject(rObject), "CorObject") : null;
    }

    public static implicit operator ClrObject(GenericQueue_Enumerator genericObj)
    {
      return (genericObj != null) ? genericObj._instance : null;
    }
    #endregion

    #region Properties
    [DispId(0), ComVisible(true)]
    public Type T
    {
      get
      {
        return _t;
      }
    }
            
    /// <summary>
    /// The underlying Current throws InvalidOperationException before the first MoveNext and after
    /// the end, so read it only after MoveNext has returned true. Current_ requests the same value
    /// as a ClrObject.
    /// </summary>
    [DispId(1), ComVisible(true)]
    public Object Current
    {
      get 
      {
        return _instance.GetPropertyValue<Object>("Current");
      }
    }
            
    [DispId(2), ComVisible(true)]
    public ClrObject Current_
    {
      get 
      {
        return _instance.GetPropertyValue<ClrObject>("Current");
      }
    }
    #endregion

    #region Methods
    [DispId(3), ComVisible(true)]
    public Boolean MoveNext()
    {
      // Returns false once every item has been visited. Queue<T>'s enumerator throws
      // InvalidOperationException if the queue was changed after the enumerator was created.
      return _instance.InvokeMethod<Boolean>("MoveNext");
    }
    
    [DispId(4), ComVisible(true)]
    public void Dispose()
    {
      _instance.InvokeMethod("Dispose");
    }

    [DispId(5), ComVisible(true)]
    public override Boolean Equals(Object obj)
    {
      return _instance.InvokeMethod<Boolean>(
        "Equals", 
        ClrUtils.CreateTypeArray(typeof(Object)), 
        obj);
    }
          
    [DispId(6), ComVisible(true)]
    public Boolean Equals(ClrObject obj)
    {
      return _instance.InvokeMethod<Boolean>(
        "Equals", 
        ClrUtils.CreateTypeArray(typeof(Object)), 
        obj);
    }
    
    [DispId(7), ComVisible(true)]
    public override int GetHashCode()
    {
      return _instance.InvokeMethod<Int32>("GetHashCode");
    }

    [DispId(8), ComVisible(true)]
    public override string ToString()
    {
      return _instance.InvokeMethod<string>("ToString");
    }
              
    [DispId(9), ComVisible(true)]
    public new Type GetType()
    {
      // Returns _instance.GetType(), whereas GetWrappedType reports this wrapper's own runtime
      // type.
      return _instance.GetType();
    }

    [DispId(10), ComVisible(true)]
    public ValueType AsValueType()
    {
      return ClrUtils.Wrap<ValueType>(_instance);
    }

        [DispId(11), ComVisible(true)]
        public GenericIEnumerator AsGenericIEnumerator()
        {
      // Each interface view passes the unwrapped enumerator to ClrUtils.Wrap with its target type.
      return ClrUtils.Wrap<GenericIEnumerator>(this.Unwrap());
        }

        [DispId(12), ComVisible(true)]
        public IDisposable AsIDisposable()
        {
      return ClrUtils.Wrap<IDisposable>(this.Unwrap());
        }

        [DispId(13), ComVisible(true)]
        public IEnumerator AsIEnumerator()
        {
      return ClrUtils.Wrap<IEnumerator>(this.Unwrap());
        }

        [DispId(14), ComVisible(true)]
        public Type GetWrappedType()
        {
      return base.GetType();
        }

        [DispId(15), ComVisible(true)]
        public object Unwrap()
        {
      return _instance.Unwrap();
        }

        /// <summary>
        /// 0x10 is 16, continuing the id sequence after 15.
        /// </summary>
        [DispId(0x10), ComVisible(true)]
        public IntPtr AsPointer()
        {
      return _instance.AsPointer();
        }

        [DispId(0x11), ComVisible(true)]
        public ClrObject AsClrObject()
        {
      return _instance.AsClrObject();
        }
    #endregion
  }
}
