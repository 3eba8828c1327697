/*
 * Exposes a System.Collections.Generic.Queue<T>, whose element type is chosen at runtime, to COM
 * callers by holding it in a ClrObject and forwarding each member by name through InvokeMethod and
 * GetPropertyValue. An instance either wraps an existing queue, which the internal constructor
 * checks first, or builds a new Queue<T> by reflection in CreateGenericQueue. Both paths set
 * _instance and the element type _t before any forwarding member runs. Results such as the
 * enumerator and the array copy are requested from InvokeMethod as the wrapper types
 * GenericQueue_Enumerator and GenericArray.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using System.Collections;
using System.Collections.Generic;


namespace VallaRel.Collections.Generic
{
  [ComVisible(true)]
  public class GenericQueue : IClrObject
  {
    #region Fields
    /// <summary>
    /// Holds the wrapped queue. Every constructor path either sets it or throws, and the forwarding
    /// members below dereference it.
    /// </summary>
    private ClrObject _instance = null;
    /// <summary>
    /// Element type T of the queue, taken from generic argument 0. It is placed in the type arrays
    /// passed for Enqueue, Contains and CopyTo.
    /// </summary>
    private Type _t = null;
    #endregion

    #region Constructor        
    /// <summary>
    /// Wraps an existing queue; paramName only labels the exceptions. A class such as IntQueue :
    /// Queue&lt;int&gt; is not itself generic, so its base type Queue&lt;int&gt; is checked instead
    /// and _t becomes int. A class two levels below Queue&lt;T&gt; through non-generic classes
    /// fails with "is not a generic type", because only one BaseType is examined.
    /// </summary>
    internal GenericQueue(object genericObject, String paramName)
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

      if(!ClrUtils.ValidateGenericType(tWrap, typeof(Queue<>)))
      {
        throw new ApplicationException(paramName + " object is not of generic type 'System.Collections.Generic.Queue<>'");
      }

      _instance = ClrUtils.AsClrObject(genericObject);
      // Index 0 exists here because tWrap is a generic type that passed the check against the
      // one-parameter Queue<>.
      _t = tWrap.GetGenericArguments()[0];
    }

    /// <summary>
    /// Unwraps the argument through ClrUtils.UnwrapObject before the checks in the internal
    /// constructor run.
    /// </summary>
    public GenericQueue(
      Object genericObject)
      : this(ClrUtils.UnwrapObject(genericObject), "genericObject")
    {
    }
         
    /// <summary>
    /// Wraps rather than copies: this succeeds only when the object under the read-only collection
    /// wrapper is itself a Queue&lt;T&gt;, and otherwise the internal constructor throws.
    /// </summary>
    public GenericQueue(
      GenericIReadOnlyCollection readonlycollection)
      : this(ClrUtils.UnwrapObject(readonlycollection), "readonlycollection")
    {
    }
           
    public GenericQueue(Type t)
    {
      this.CreateGenericQueue(t);
    }
        
    /// <summary>
    /// Uses the Queue&lt;T&gt;(int) constructor. For example, typeof(string) and 16 give args { 16
    /// }. A negative capacity makes that constructor throw, and Activator.CreateInstance reports it
    /// as a TargetInvocationException.
    /// </summary>
    public GenericQueue(Type t, int capacity)
    {
      this.CreateGenericQueue(t, capacity);
    }
         
    /// <summary>
    /// Copies rather than wraps. The element type comes from collection.T, and the unwrapped object
    /// goes to the Queue&lt;T&gt;(IEnumerable&lt;T&gt;) constructor. A null collection throws
    /// NullReferenceException at collection.T.
    /// </summary>
    public GenericQueue(GenericIEnumerable collection)
    {
      this.CreateGenericQueue(
        collection.T, 
        ClrUtils.UnwrapObject(collection));
    }
    #endregion

    #region Operators
    /// <summary>
    /// null converts to null. Any other value goes through the validating constructor, whose errors
    /// then name "CorObject".
    /// </summary>
    public static implicit operator GenericQueue(ClrObject rObject)
    {
      return (rObject != null) ? new GenericQueue(ClrUtils.UnwrapObject(rObject), "CorObject") : null;
    }

    /// <summary>
    /// Returns the held ClrObject field itself, so the caller and this wrapper refer to the same
    /// object.
    /// </summary>
    public static implicit operator ClrObject(GenericQueue genericObj)
    {
      return (genericObj != null) ? genericObj._instance : null;
    }
    #endregion

    #region Properties
    /// <summary>
    /// DispId values fix the IDispatch ids that COM callers bind to. They run from 0 to 0x1b, and
    /// the hex ids from 0x0e (14) onward continue after 13.
    /// </summary>
    [DispId(0), ComVisible(true)]
    public Type T
    {
      get
      {
        return _t;
      }
    }
            
    [DispId(1), ComVisible(true)]
    public Int32 Count
    {
      get
      {
        return _instance.GetPropertyValue<Int32>("Count");
      }
    }
    #endregion

    #region Methods
    /// <summary>
    /// Closes Queue&lt;&gt; over t. With no args the parameterless constructor runs; otherwise
    /// Activator matches args to Queue&lt;T&gt;(int) or Queue&lt;T&gt;(IEnumerable&lt;T&gt;). _t is
    /// assigned only after creation succeeds.
    /// </summary>
    private void CreateGenericQueue(Type t, params Object[] args)
    {
      System.Type type = typeof(Queue<>).MakeGenericType(t);

      if(args.Length > 0)
      {
        _instance = new ClrObject(System.Activator.CreateInstance(type, args));
      }
      else
      {
        _instance = new ClrObject(System.Activator.CreateInstance(type));
      }
      
      _t = t;
    }

    [DispId(2), ComVisible(true)]
    public void Clear()
    {
      _instance.InvokeMethod("Clear");
    }

    [DispId(3), ComVisible(true)]
    public void Enqueue(Object item)
    {      
      // The type array holding _t matches the Enqueue(T) signature, and item is passed as given.
      _instance.InvokeMethod("Enqueue", ClrUtils.CreateTypeArray( _t), item);
    }
       
    [DispId(4), ComVisible(true)]
    public void Enqueue(ClrObject item)
    {
      _instance.InvokeMethod("Enqueue", ClrUtils.CreateTypeArray(_t), ClrUtils.UnwrapObject(item));
    }
        
    [DispId(5), ComVisible(true)]
    public GenericQueue_Enumerator GetEnumerator()
    {
      // Requests the result of Queue<T>.GetEnumerator as the GenericQueue_Enumerator wrapper.
      return _instance.InvokeMethod<GenericQueue_Enumerator>("GetEnumerator");
    }
         
    [DispId(6), ComVisible(true)]
    public Object Dequeue()
    {
      // Removes and returns the head item; Queue<T>.Dequeue throws InvalidOperationException on an
      // empty queue. Dequeue_ makes the same call but requests a ClrObject result.
      return _instance.InvokeMethod<Object>("Dequeue");
    }
            
    [DispId(7), ComVisible(true)]
    public ClrObject Dequeue_()
    {
      return _instance.InvokeMethod<ClrObject>("Dequeue");
    }
     
    [DispId(8), ComVisible(true)]
    public Object Peek()
    {
      // Returns the head without removing it, and throws on an empty queue just as Dequeue does.
      return _instance.InvokeMethod<Object>("Peek");
    }
         
    [DispId(9), ComVisible(true)]
    public ClrObject Peek_()
    {
      return _instance.InvokeMethod<ClrObject>("Peek");
    }
     
    [DispId(10), ComVisible(true)]
    public Boolean Contains(Object item)
    {
      return _instance.InvokeMethod<Boolean>("Contains", ClrUtils.CreateTypeArray(_t), item);
    }
     
    [DispId(11), ComVisible(true)]
    public Boolean Contains(ClrObject item)
    {
      return _instance.InvokeMethod<Boolean>(
        "Contains", 
        ClrUtils.CreateTypeArray(_t), 
        ClrUtils.UnwrapObject(item));
    }
    
    [DispId(12), ComVisible(true)]    
    public void CopyTo(GenericArray array, Int32 arrayIndex)
    {
      // Describes CopyTo(T[], int). The target array needs Count free slots from arrayIndex, so
      // copying 3 items at index 2 needs a length of at least 5.
      _instance.InvokeMethod(
        "CopyTo", 
        ClrUtils.CreateTypeArray(
          _t.MakeArrayType(), 
          typeof(Int32)), 
        array, 
        arrayIndex);
    }
        
    [DispId(13), ComVisible(true)]
    public GenericArray ToArray()
    {
      return _instance.InvokeMethod<GenericArray>("ToArray");
    }

    [DispId(0x0e), ComVisible(true)]
    public void TrimExcess()
    {
      _instance.InvokeMethod("TrimExcess");
    }

    [DispId(0x0f), ComVisible(true)]
    public override string ToString()
    {
      return _instance.InvokeMethod<string>("ToString");
    }

    [DispId(0x10), ComVisible(true)]
    public override Boolean Equals(Object obj)
    {
      return _instance.InvokeMethod<Boolean>("Equals", ClrUtils.CreateTypeArray(typeof(Object)), obj);
    }
          
    [DispId(0x11), ComVisible(true)]
    public Boolean Equals(ClrObject obj)
    {
      return _instance.InvokeMethod<Boolean>(
        "Equals", 
        ClrUtils.CreateTypeArray(typeof(Object)), 
        ClrUtils.UnwrapObject(obj));
    }
    
    [DispId(0x12), ComVisible(true)]
    public override int GetHashCode()
    {
      return _instance.InvokeMethod<Int32>("GetHashCode");
    }

    [DispId(0x13), ComVisible(true)]
    public new Type GetType()
    {
      // Hides object.GetType and returns what _instance.GetType gives, whereas GetWrappedType
      // returns this wrapper's own runtime type through base.GetType.
      return _instance.GetType();
    }
 
    [DispId(0x14), ComVisible(true)]
    public GenericIEnumerable AsGenericIEnumerable()
    {
      // Each As method passes the unwrapped queue to ClrUtils.Wrap with a different target wrapper
      // type.
      return ClrUtils.Wrap<GenericIEnumerable>(this.Unwrap());
    }

    [DispId(0x15), ComVisible(true)]
    public IEnumerable AsIEnumerable()
    {
      return ClrUtils.Wrap<IEnumerable>(this.Unwrap());
    }

    [DispId(0x16), ComVisible(true)]
    public ICollection AsICollection()
    {
      return ClrUtils.Wrap<ICollection>(this.Unwrap());
    }
               
    [DispId(0x17), ComVisible(true)]
    public GenericIReadOnlyCollection AsGenericIReadOnlyCollection()
    {
      return ClrUtils.Wrap<GenericIReadOnlyCollection>(this.Unwrap());
    }
 
    [DispId(0x18), ComVisible(true)]
    public Type GetWrappedType()
    {
      return base.GetType();
    }
        
    [DispId(0x19), ComVisible(true)]
    public object Unwrap()
    {
      // Unwrap, AsPointer and AsClrObject delegate straight to _instance.
      return _instance.Unwrap();
    }
       
    [DispId(0x1a), ComVisible(true)]
    public IntPtr AsPointer()
    {
      return _instance.AsPointer();
    }
       
    [DispId(0x1b), ComVisible(true)]
    public ClrObject AsClrObject()
    {
      return _instance.AsClrObject();
    }
    #endregion   
  }
}
