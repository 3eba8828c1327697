/*
 * Wraps a System.ComponentModel.ComponentCollection so it can be passed around as an IClrObject,
 * and forwards every indexer, property and method to the one inner collection. Incoming arguments
 * are unwrapped or cast to system types before each call. Component results go back out through
 * ClrUtils.Wrap, so callers see only wrapper types. Implicit operators convert this class to and
 * from both the system collection and ClrObject, and each one maps null to null. The As… methods
 * expose the same inner object again as its base class or interfaces.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.ComponentModel;


namespace VallaRel.ComponentModel
{
  public class ComponentCollection : IClrObject
  {
    /// <summary>
    /// This is the wrapped system collection. Only the constructors assign it, so every conversion,
    /// view and comparison made from one wrapper refers to this same object.
    /// </summary>
    System.ComponentModel.ComponentCollection _ComponentCollection;

    // system-constructor
    public ComponentCollection(System.ComponentModel.ComponentCollection componentCollection)
    {
      _ComponentCollection = componentCollection;
    }

    /// <summary>
    /// Unlike the other constructors, this one builds a new system collection instead of adopting
    /// an existing one. The cast to IComponent[] depends on a conversion defined for
    /// IComponentArray.
    /// </summary>
    public ComponentCollection(IComponentArray components)
    {
      _ComponentCollection = new System.ComponentModel.ComponentCollection((System.ComponentModel.IComponent[])components);
    }

    // wrapper-constructor
    public ComponentCollection(ReadOnlyCollectionBase readonlycollectionbase)
      : this(ClrUtils.UnWrap<System.ComponentModel.ComponentCollection>(readonlycollectionbase))
    {
      // Nothing is left to do here, because the chained constructor has already stored the object
      // that ClrUtils.UnWrap took out of the ReadOnlyCollectionBase wrapper. This lets the result
      // of AsReadOnlyCollectionBase be turned back into this class.
      ;
    }

 
    #region conversion operators

    // conversions to system-object
    public static implicit operator ComponentCollection(System.ComponentModel.ComponentCollection componentCollection)
    {
      // Each conversion allocates a new wrapper, so converting one collection twice gives two
      // distinct wrappers. Their Equals still compares the shared inner object.
      return componentCollection == null ? null : new ComponentCollection(componentCollection);
    }

    public static implicit operator System.ComponentModel.ComponentCollection(ComponentCollection componentCollection)
    {
      return componentCollection == null ? null : componentCollection._ComponentCollection;
    }


    // conversion to ClrObject
    public static implicit operator ComponentCollection(ClrObject rObject)
    {
      // The cast is explicit, so a ClrObject that holds anything other than a system
      // ComponentCollection throws InvalidCastException here instead of producing a wrapper.
      return (rObject == null) ? null : new ComponentCollection((System.ComponentModel.ComponentCollection)ClrUtils.UnwrapObject(rObject));
    }

    public static implicit operator ClrObject(ComponentCollection componentCollection)
    {
      return componentCollection == null ? null : ClrUtils.AsClrObject(componentCollection._ComponentCollection);
    }

    #endregion
  
    #region methods delegated to virtual object

    /// <summary>
    /// DispId values number the members from zero in declaration order, and late-bound COM callers
    /// invoke members by these ids. Changing or reusing an id changes which member those callers
    /// reach.
    /// </summary>
    [DispId(0)]
    public IComponent this[string name]
    {
      // When no component has this name, the system indexer returns null instead of throwing. That
      // result, null or not, is passed to ClrUtils.Wrap.
      get { return (IComponent)ClrUtils.Wrap<IComponent>(_ComponentCollection[name]); }
    }

    [DispId(1)]
    public IComponent this[int index]
    {
      // An index outside 0 to Count - 1 makes the system indexer throw ArgumentOutOfRangeException
      // before anything is wrapped.
      get { return (IComponent)ClrUtils.Wrap<IComponent>(_ComponentCollection[index]); }
    }

    [DispId(2)]
    public int Count
    {
      get { return (System.Int32)_ComponentCollection.Count; }
    }

    [DispId(3)]
    public void CopyTo(IComponentArray array, int index)
    {
      // The system array obtained by the cast needs room for Count items starting at index, or the
      // system call throws.
      _ComponentCollection.CopyTo((System.ComponentModel.IComponent[])array, index);
    }

    [DispId(4)]
    public IEnumerator GetEnumerator()
    {
      return ClrUtils.Wrap<IEnumerator>(_ComponentCollection.GetEnumerator());
    }

    [DispId(5)]
    public override String ToString()
    {
      return _ComponentCollection.ToString();
    }

    [DispId(6)]
    public override bool Equals(Object obj)
    {
      // Equality is decided by the inner collection's own Equals, applied to whatever
      // ClrUtils.UnwrapObject returns for obj, so the wrapper itself never takes part. GetHashCode
      // also uses the inner object, which keeps the two consistent.
      return _ComponentCollection.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(7)]
    public Boolean Equals(ClrObject obj)
    {
      return _ComponentCollection.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(8)]
    public override Int32 GetHashCode()
    {
      return _ComponentCollection.GetHashCode();
    }



    [DispId(9)]
    public ReadOnlyCollectionBase AsReadOnlyCollectionBase()
    {
      return ClrUtils.Wrap<ReadOnlyCollectionBase>(_ComponentCollection);
    }

    [DispId(10)]
    public ICollection AsICollection()
    {
      return ClrUtils.Wrap<ICollection>(_ComponentCollection);
    }

    [DispId(11)]
    public IEnumerable AsIEnumerable()
    {
      return ClrUtils.Wrap<IEnumerable>(_ComponentCollection);
    }



    [DispId(12)]
    public Type GetType()
    {
      return (Type)_ComponentCollection.GetType();
    }


    [DispId(13)]
    public Type GetWrappedType()
    {
      // base.GetType() is object.GetType called on this instance, so it reports the wrapper class
      // itself, while GetType above reports the type of the wrapped system object.
      return (Type)base.GetType();
    }


    [DispId(14)]
    public Object Unwrap()
    {
      return (Object)_ComponentCollection;
    }


    [DispId(15)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_ComponentCollection);
    }


    [DispId(16)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_ComponentCollection);
    }

    #endregion 
  }

}//namespace VallaRel.ComponentModel
