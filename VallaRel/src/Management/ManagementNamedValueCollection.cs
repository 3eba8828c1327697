using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel.Design.Serialization;
using System.Data.Common;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Reflection;
using System.Windows.Forms;
using VallaRel.Collections;
using VallaRel.Collections.Specialized;
using VallaRel.Common;
using VallaRel.Runtime.Serialization;
using VallaRel.Text;

namespace VallaRel.Management
{
  #region Class ManagementNamedValueCollection

  /// <summary>
  /// <para>Represents:  A collection of user-supplied NamedValueCollection typically used to provide context for the operation being performed.</para>
  /// </summary>
  public class ManagementNamedValueCollection : IClrObject
  {
    /// <summary>
    /// <para>Represents:  Private storage field member for ManagementNamedValueCollection instance.</para>
    /// </summary>
    private System.Management.ManagementNamedValueCollection _ManagementNamedValueCollection;

    /// <summary>
    /// <para>Represents:  Constructor, wraps a ManagementNamedValueCollection which is supplied as an argument.</para>
    /// <para>Parameters:  managementNamedValueCollection (System.Management.ManagementNamedValueCollection)
    ///  - Internal .NET class instance to wrap with this CLR class.</para>
    /// <para>Returns:  This constructor does not return a value.</para>
    /// </summary>
    public ManagementNamedValueCollection(System.Management.ManagementNamedValueCollection managementNamedValueCollection)
    { 
      // The reference is stored as given, with no copy and no null check. Every member of this
      // wrapper acts directly on the caller's System.Management instance, so changes made on
      // either side are visible on the other. A null argument is accepted here, and any later
      // member call then throws NullReferenceException.
      _ManagementNamedValueCollection = managementNamedValueCollection;      }

    /// <summary>
    /// <para>Represents:  Constructor, initializes a new instance of ManagementNamedValueCollection.</para>
    /// <para>Returns:  This constructor does not return a value.</para>
    /// </summary>
    public ManagementNamedValueCollection()
    {
      _ManagementNamedValueCollection = new System.Management.ManagementNamedValueCollection    ();
    }
    /// <summary>
    /// This chains to the wrapping constructor with whatever ClrUtils.UnWrap returns for the
    /// base-typed wrapper. The new wrapper shares that instance and adds no copy.
    /// </summary>
    public ManagementNamedValueCollection(VallaRel.Collections.Specialized.NameObjectCollectionBase nameobjectcollectionbase) : this(ClrUtils.UnWrap<System.Management.ManagementNamedValueCollection>(nameobjectcollectionbase))
    {}


    /// <summary>
    /// <para>Represents:  Implicit cast operator that wraps System.Management.ManagementNamedValueCollection.</para>
    /// </summary>
    public static implicit operator ManagementNamedValueCollection(System.Management.ManagementNamedValueCollection managementNamedValueCollection)
    {
      // Null maps to null in both directions, so a round trip through the two operators keeps a
      // missing value missing instead of producing a wrapper around null.
      if (managementNamedValueCollection != null)
      {
        return new ManagementNamedValueCollection(managementNamedValueCollection);
      }
      return null;
    }


    /// <summary>
    /// <para>Represents:  Implicit cast operator that un-wraps System.Management.ManagementNamedValueCollection.</para>
    /// </summary>
    public static implicit operator System.Management.ManagementNamedValueCollection(ManagementNamedValueCollection managementNamedValueCollection)
    {
      if (managementNamedValueCollection != null)
      {
        // This returns the held instance itself. Code that receives it shares state with this
        // wrapper.
        return managementNamedValueCollection._ManagementNamedValueCollection;
      }
      return null;
    }
    public static implicit operator ManagementNamedValueCollection(ClrObject rObject)
    {
      if (rObject != null)
      {
        // The explicit cast throws InvalidCastException when the unwrapped object is not a
        // System.Management.ManagementNamedValueCollection. If UnwrapObject yields null, the cast
        // still succeeds and the result is a non-null wrapper around null. That differs from the
        // System-typed operator above, which returns null.
        return new ManagementNamedValueCollection((System.Management.ManagementNamedValueCollection)ClrUtils.UnwrapObject(rObject));
      }
      return null;
    }
    public static implicit operator ClrObject(ManagementNamedValueCollection managementNamedValueCollection)
    {
      if (managementNamedValueCollection != null)
      {
        // A null wrapper maps to a null ClrObject rather than to a ClrObject holding null.
        return ClrUtils.AsClrObject(managementNamedValueCollection._ManagementNamedValueCollection);
      }
      return null;
    }

    /// <summary>
    /// <para>Represents:  [NOTE]: no documentation available from provider for this member.</para>
    /// </summary>
    [DispId(0)]
    public object this[string name]
    {
      get
      {
        // The value comes back exactly as it is stored, without wrapping. Because Add unwraps its
        // argument, a wrapper passed to Add comes back here as the plain .NET object. The indexer
        // has no setter, so values are written only through Add.
        return _ManagementNamedValueCollection[name]    ;
      }
    }

    /// <summary>
    /// <para>Represents:  Property Represents:  [NOTE]: no documentation available from provider for this member.</para>
    /// </summary>
    [DispId(1)]
    public int Count
    {
      get
      {
        return _ManagementNamedValueCollection.Count
    ;
      }
    }

    /// <summary>
    /// <para>Represents:  Property Represents:  [NOTE]: no documentation available from provider for this member.</para>
    /// </summary>
    [DispId(2)]
    public VallaRel.Collections.Specialized.NameObjectCollectionBase_KeysCollection Keys
    {
      get
      {
        // The cast compiles only through a conversion operator declared for
        // NameObjectCollectionBase_KeysCollection. The keys it exposes are those of the underlying
        // collection.
        return (VallaRel.Collections.Specialized.NameObjectCollectionBase_KeysCollection)_ManagementNamedValueCollection.Keys
    ;
      }
    }

    /// <summary>
        /// <para>Represents:  [NOTE]: no documentation available from provider for this member.</para>
        /// <para>Parameters:  value (System.Object)
    ///  - [NOTE]: no documentation available from provider for this member..</para>
    ///  <para>Parameters:  name (string)
    ///  - [NOTE]: no documentation available from provider for this member..</para>
    /// </summary>
    [DispId(3)]
    public void Add(string name, object value)
    {
      // The value is unwrapped before it is stored, so the underlying collection holds plain .NET
      // objects, not VallaRel wrappers. The indexer reads them back unwrapped. How duplicate names
      // are handled is up to the underlying collection.
      _ManagementNamedValueCollection
        .Add(
                name                , ClrUtils.UnwrapObject(value)             )    ;
      return;
    }
    /// <summary>
    /// DispIds in this class run from 0 upward without gaps. Inserting a member or renumbering one
    /// changes the ids that late-bound COM callers use.
    /// </summary>
    [DispId(4)]
    public void Add(string name, ClrObject value)
    {
      _ManagementNamedValueCollection
        .Add(
                name                , ClrUtils.UnwrapObject(value)             )    ;
      return;
    }

    /// <summary>
        /// <para>Represents:  [NOTE]: no documentation available from provider for this member.</para>
        /// <para>Parameters:  name (string)
    ///  - [NOTE]: no documentation available from provider for this member..</para>
    /// </summary>
    [DispId(5)]
    public void Remove(string name)
    {
      _ManagementNamedValueCollection
        .Remove(
                name             )    ;
      return;
    }

    /// <summary>
        /// <para>Represents:  [NOTE]: no documentation available from provider for this member.</para>
    /// </summary>
    [DispId(6)]
    public void RemoveAll()
    {
      _ManagementNamedValueCollection.RemoveAll();
      return;
    }

    /// <summary>
        /// <para>Represents:  [NOTE]: no documentation available from provider for this member.</para>
        /// <para>Returns:  ManagementNamedValueCollection   - [NOTE]: no documentation available from provider for this member..</para>
    /// </summary>
    [DispId(7)]
    public ManagementNamedValueCollection Clone()
    {
      // The underlying Clone result is a System.Management.ManagementNamedValueCollection. The
      // cast converts it through the implicit operator above, which gives a new wrapper around the
      // copy rather than around this collection.
      return (ManagementNamedValueCollection)_ManagementNamedValueCollection.Clone()    ;
    }

    /// <summary>
        /// <para>Represents:  [NOTE]: no documentation available from provider for this member.</para>
        /// <para>Parameters:  info (System.Runtime.Serialization.SerializationInfo)
    ///  - [NOTE]: no documentation available from provider for this member..</para>
    ///  <para>context (System.Runtime.Serialization.StreamingContext)
    ///  - [NOTE]: no documentation available from provider for this member..</para>
    /// </summary>
    [DispId(8)]
    public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
    {
      // Both arguments go through conversions to the System.Runtime.Serialization types before the
      // call. Data is written from the underlying collection, not from this wrapper.
      _ManagementNamedValueCollection
        .GetObjectData(
                (System.Runtime.Serialization.SerializationInfo)info             , (System.Runtime.Serialization.StreamingContext)context             )    ;
      return;
    }

    /// <summary>
        /// <para>Represents:  [NOTE]: no documentation available from provider for this member.</para>
            /// <para>Parameters:  sender (System.Object)
    ///  - [NOTE]: no documentation available from provider for this member..</para>
    /// </summary>
    [DispId(9)]
    public void OnDeserialization(object sender)
    {
      // The sender is unwrapped so the underlying callback receives the .NET object and not a
      // VallaRel wrapper.
      _ManagementNamedValueCollection
        .OnDeserialization(
                ClrUtils.UnwrapObject(sender)
                    )    ;
      return;
    }
    [DispId(10)]
    public void OnDeserialization(ClrObject sender)
    {
      _ManagementNamedValueCollection
        .OnDeserialization(
                ClrUtils.UnwrapObject(sender)
                    )    ;
      return;
    }

    /// <summary>
        /// <para>Represents:  [NOTE]: no documentation available from provider for this member.</para>
            /// <para>Returns:  VallaRel.Collections.IEnumerator - [NOTE]: no documentation available from provider for this member..</para>
    /// </summary>
    [DispId(11)]
    public VallaRel.Collections.IEnumerator GetEnumerator()
    {
      // The underlying enumerator is wrapped. The items it yields are whatever the underlying
      // collection yields, and they are not unwrapped or rewrapped here.
      return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_ManagementNamedValueCollection.GetEnumerator())    ;
  }
    [DispId(12)]
    public override string ToString()
    {
      return _ManagementNamedValueCollection
        .ToString(
                    )    ;
    }
    [DispId(13)]
    public override bool Equals(object obj)
    {
      // The argument is unwrapped first, so comparing two wrappers compares their underlying
      // instances. Comparing with the raw System.Management object gives the same result. Because
      // GetHashCode also delegates, equal wrappers hash alike.
      return _ManagementNamedValueCollection
        .Equals(
                ClrUtils.UnwrapObject(obj)
                    )    ;
    }
    [DispId(14)]
    public bool Equals(ClrObject obj)
    {
      return _ManagementNamedValueCollection
        .Equals(
                ClrUtils.UnwrapObject(obj)
                    )    ;
    }
    [DispId(15)]
    public override int GetHashCode()
    {
      // This delegates to the same object that Equals compares against. That keeps the hash
      // consistent with Equals when wrappers are used as dictionary keys.
      return _ManagementNamedValueCollection
        .GetHashCode(
                    )    ;
    }
    [DispId(16)]
    public VallaRel.Collections.Specialized.NameObjectCollectionBase AsNameObjectCollectionBase()
    {
      // The same held instance is passed to ClrUtils.Wrap for each of these interface views. Each
      // view only exposes the members of the interface it is typed as.
      return ClrUtils.Wrap<VallaRel.Collections.Specialized.NameObjectCollectionBase>(_ManagementNamedValueCollection);
  }
    [DispId(17)]
    public VallaRel.Collections.ICollection AsICollection()
    {
      return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_ManagementNamedValueCollection);
  }
    [DispId(18)]
    public VallaRel.Collections.IEnumerable AsIEnumerable()
    {
      return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_ManagementNamedValueCollection);
  }
    [DispId(19)]
    public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
    {
      return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_ManagementNamedValueCollection);
  }
    [DispId(20)]
    public VallaRel.Runtime.Serialization.IDeserializationCallback AsIDeserializationCallback()
    {
      return ClrUtils.Wrap<VallaRel.Runtime.Serialization.IDeserializationCallback>(_ManagementNamedValueCollection);
  }

    /// <summary>
    /// <para>Represents:  Gets the real or underlying external instance Type that this instance represents.</para>
    /// <para>Returns:  The external instance Type from .NET.</para>
    /// </summary>
    [DispId(21)]
    public new Type GetType()
    {
      // This method hides object.GetType with new and does not override it. A call through a
      // variable typed as this wrapper returns the wrapped System.Management type. The same call
      // through an object or IClrObject reference returns the wrapper's own type.
      return (Type)_ManagementNamedValueCollection.GetType(); }

    /// <summary>
    /// <para>Represents:  Gets the type representing this CLR class.</para>
    /// <para>Returns:  The System.Type represented by the CLR class.</para>
    /// </summary>
    [DispId(22)]
    public Type GetWrappedType()
    {
      // base.GetType() is the ordinary runtime type of this object. It returns the wrapper class,
      // or a subclass of it, and never the System.Management type held in the field.
      return (Type)base.GetType(); }

    /// <summary>
    /// <para>Represents:  Unwrapps the .NET class.</para>
    /// <para>Returns:  A System.Object instance.</para>
    /// <para>Remarks:  Used internally to get to the real class behind the facade.</para>
    /// </summary>
    [DispId(23)]
    public object Unwrap()
    { return _ManagementNamedValueCollection; }

    /// <summary>
    /// <para>Represents:  Convert a VallaRel.IClrbObject to an Pointer.</para>
    /// <para>Returns:  Pointer.</para>
    /// </summary>
    [DispId(24)]
    public IntPtr AsPointer()
    { return ClrUtils.AsPointer(_ManagementNamedValueCollection); }

    /// <summary>
    /// <para>Represents:  Convert a VallaRel.IClrbObject to a VallaRel.ClrObject.</para>
    /// <para>Returns:  ClrObject.</para>
    /// </summary>
    [DispId(25)]
    public ClrObject AsClrObject()
    { return ClrUtils.AsClrObject(_ManagementNamedValueCollection); }
  }

  #endregion

  #region Class ManagementOptions

  /// <summary>
  /// <para>Represents:  Base class used to customize options for management operations.</para>
  /// </summary>
  public class ManagementOptions : IClrObject
  {
    /// <summary>
    /// <para>Represents:  Private storage field member for ManagementOptions instance.</para>
    /// </summary>
    private System.Management.ManagementOptions _ManagementOptions;

    /// <summary>
    /// <para>Represents:  Constructor, wraps a ManagementOptions which is supplied as an argument.</para>
    /// <para>Parameters:  managementOptions (System.Management.ManagementOptions)
    ///  - Internal .NET class instance to wrap with this CLR class.</para>
    /// <para>Returns:  This constructor does not return a value.</para>
    /// </summary>
    public ManagementOptions(System.Management.ManagementOptions managementOptions)
    { 
      // This wrapper has no parameterless constructor because System.Management.ManagementOptions
      // is abstract. Instances come only from wrapping an existing derived options object.
      _ManagementOptions = managementOptions;      }

    /// <summary>
    /// <para>Represents:  Implicit cast operator that wraps System.Management.ManagementOptions.</para>
    /// </summary>
    public static implicit operator ManagementOptions(System.Management.ManagementOptions managementOptions)
    {
      if (managementOptions != null)
      {
        return new ManagementOptions(managementOptions);
      }
      return null;
    }


    /// <summary>
    /// <para>Represents:  Implicit cast operator that un-wraps System.Management.ManagementOptions.</para>
    /// </summary>
    public static implicit operator System.Management.ManagementOptions(ManagementOptions managementOptions)
    {
      if (managementOptions != null)
      {
        return managementOptions._ManagementOptions;
      }
      return null;
    }
    public static implicit operator ManagementOptions(ClrObject rObject)
    {
      if (rObject != null)
      {
        return new ManagementOptions((System.Management.ManagementOptions)ClrUtils.UnwrapObject(rObject));
      }
      return null;
    }
    public static implicit operator ClrObject(ManagementOptions managementOptions)
    {
      if (managementOptions != null)
      {
        return ClrUtils.AsClrObject(managementOptions._ManagementOptions);
      }
      return null;
    }

    /// <summary>
    /// <para>Represents:  Property Represents:  [NOTE]: no documentation available from provider for this member.</para>
    /// </summary>
    [DispId(0)]
    public ManagementNamedValueCollection Context
    {
      get
      {
        // The conversion goes through the implicit operator, which calls new on every read. Two
        // reads of Context therefore give different wrapper references around the same collection,
        // so compare them with Equals rather than with ==. A null underlying context reads back as
        // null.
        return (ManagementNamedValueCollection)_ManagementOptions.Context
    ;
      }
      set
      {
        // The setter stores the wrapped collection itself, not a copy. Later Add or Remove calls
        // through the same wrapper therefore change the context these options carry. Assigning
        // null clears the context.
        _ManagementOptions.Context
          = (System.Management.ManagementNamedValueCollection)value;
      }
    }

    /// <summary>
    /// <para>Represents:  Property Represents:  [NOTE]: no documentation available from provider for this member.</para>
    /// </summary>
    [DispId(1)]
    public TimeSpan Timeout
    {
      get
      {
        return (TimeSpan)_ManagementOptions.Timeout
    ;
      }
      set
      {
        // Timeout is passed through unchecked, and any range rule is enforced by the underlying
        // options object.
        _ManagementOptions.Timeout
          = (System.TimeSpan)value;
      }
    }

    /// <summary>
        /// <para>Represents:  [NOTE]: no documentation available from provider for this member.</para>
        /// <para>Returns:  System.Object - [NOTE]: no documentation available from provider for this member..</para>
    /// </summary>
    [DispId(2)]
    public object Clone()
    {
      // The underlying Clone returns object, and it is returned unwrapped. Clone_ below gives the
      // same copy as a ClrObject for callers that work in wrapper types.
      return 
        _ManagementOptions
          .Clone();
    }
    [DispId(3)]
    public ClrObject Clone_()
    {
      // The copy is independent of this wrapper's instance. Only the conversion to ClrObject
      // differs from Clone.
      return ClrUtils.AsClrObject(   
        _ManagementOptions
          .Clone());    }
    [DispId(4)]
    public override string ToString()
    {
      return _ManagementOptions
        .ToString(
                    )    ;
    }
    [DispId(5)]
    public override bool Equals(object obj)
    {
      return _ManagementOptions
        .Equals(
                ClrUtils.UnwrapObject(obj)
                    )    ;
    }
    [DispId(6)]
    public bool Equals(ClrObject obj)
    {
      return _ManagementOptions
        .Equals(
                ClrUtils.UnwrapObject(obj)
                    )    ;
    }
    [DispId(7)]
    public override int GetHashCode()
    {
      return _ManagementOptions
        .GetHashCode(
                    )    ;
    }
    [DispId(8)]
    public ICloneable AsICloneable()
    {
      return ClrUtils.Wrap<ICloneable>(_ManagementOptions);
  }

    /// <summary>
    /// <para>Represents:  Gets the real or underlying external instance Type that this instance represents.</para>
    /// <para>Returns:  The external instance Type from .NET.</para>
    /// </summary>
    [DispId(9)]
    public new Type GetType()
    {
      return (Type)_ManagementOptions.GetType(); }

    /// <summary>
    /// <para>Represents:  Gets the type representing this CLR class.</para>
    /// <para>Returns:  The System.Type represented by the CLR class.</para>
    /// </summary>
    [DispId(10)]
    public Type GetWrappedType()
    {
      return (Type)base.GetType(); }

    /// <summary>
    /// <para>Represents:  Unwrapps the .NET class.</para>
    /// <para>Returns:  A System.Object instance.</para>
    /// <para>Remarks:  Used internally to get to the real class behind the facade.</para>
    /// </summary>
    [DispId(11)]
    public object Unwrap()
    { return _ManagementOptions; }

    /// <summary>
    /// <para>Represents:  Convert a VallaRel.IClrbObject to an Pointer.</para>
    /// <para>Returns:  Pointer.</para>
    /// </summary>
    [DispId(12)]
    public IntPtr AsPointer()
    { return ClrUtils.AsPointer(_ManagementOptions); }

    /// <summary>
    /// <para>Represents:  Convert a VallaRel.IClrbObject to a VallaRel.ClrObject.</para>
    /// <para>Returns:  ClrObject.</para>
    /// </summary>
    [DispId(13)]
    public ClrObject AsClrObject()
    { return ClrUtils.AsClrObject(_ManagementOptions); }
  }

  #endregion

  #region Class DeleteOptions

  /// <summary>
  /// <para>Represents:  Customizes an operation for deleting a Management object.</para>
  /// </summary>
  public class DeleteOptions : IClrObject
  {
    /// <summary>
    /// <para>Represents:  Private storage field member for DeleteOptions instance.</para>
    /// </summary>
    private System.Management.DeleteOptions _DeleteOptions;

    /// <summary>
    /// <para>Represents:  Constructor, wraps a DeleteOptions which is supplied as an argument.</para>
    /// <para>Parameters:  deleteOptions (System.Management.DeleteOptions)
    ///  - Internal .NET class instance to wrap with this CLR class.</para>
    /// <para>Returns:  This constructor does not return a value.</para>
    /// </summary>
    public DeleteOptions(System.Management.DeleteOptions deleteOptions)
    { 
      _DeleteOptions = deleteOptions;      }

    /// <summary>
    /// <para>Represents:  Constructor, initializes a new instance of DeleteOptions.</para>
    /// <para>Returns:  This constructor does not return a value.</para>
    /// </summary>
    public DeleteOptions()
    {
      _DeleteOptions = new System.Management.DeleteOptions    ();
    }

    /// <summary>
        /// <para>Represents:  Constructor, initializes a new instance of DeleteOptions.</para>
        /// <para>Parameters:  context (VallaRel.Management.ManagementNamedValueCollection)
    ///  - [NOTE]: no documentation available from provider for this member..</para>
    ///  <para>timeout (TimeSpan)
    ///  - [NOTE]: no documentation available from provider for this member..</para>
    /// </summary>
    public DeleteOptions(ManagementNamedValueCollection context, TimeSpan timeout)
    {
      // A null context wrapper reaches the System.Management constructor as null through the
      // implicit operator.
      _DeleteOptions = new System.Management.DeleteOptions    (
                (System.Management.ManagementNamedValueCollection)context                , (System.TimeSpan)timeout             );
    }
    /// <summary>
    /// This narrows a base ManagementOptions wrapper to DeleteOptions through ClrUtils.UnWrap. The
    /// wrapped object has to be delete options for the result to be usable.
    /// </summary>
    public DeleteOptions(ManagementOptions managementoptions) : this(ClrUtils.UnWrap<System.Management.DeleteOptions>(managementoptions))
    {}


    /// <summary>
    /// <para>Represents:  Implicit cast operator that wraps System.Management.DeleteOptions.</para>
    /// </summary>
    public static implicit operator DeleteOptions(System.Management.DeleteOptions deleteOptions)
    {
      if (deleteOptions != null)
      {
        return new DeleteOptions(deleteOptions);
      }
      return null;
    }


    /// <summary>
    /// <para>Represents:  Implicit cast operator that un-wraps System.Management.DeleteOptions.</para>
    /// </summary>
    public static implicit operator System.Management.DeleteOptions(DeleteOptions deleteOptions)
    {
      if (deleteOptions != null)
      {
        return deleteOptions._DeleteOptions;
      }
      return null;
    }
    public static implicit operator DeleteOptions(ClrObject rObject)
    {
      if (rObject != null)
      {
        return new DeleteOptions((System.Management.DeleteOptions)ClrUtils.UnwrapObject(rObject));
      }
      return null;
    }
    public static implicit operator ClrObject(DeleteOptions deleteOptions)
    {
      if (deleteOptions != null)
      {
        return ClrUtils.AsClrObject(deleteOptions._DeleteOptions);
      }
      return null;
    }

    /// <summary>
    /// <para>Represents:  Property Represents:  [NOTE]: no documentation available from provider for this member.</para>
    /// </summary>
    [DispId(0)]
    public ManagementNamedValueCollection Context
    {
      get
      {
        return (ManagementNamedValueCollection)_DeleteOptions.Context
    ;
      }
      set
      {
        _DeleteOptions.Context
          = (System.Management.ManagementNamedValueCollection)value;
      }
    }

    /// <summary>
    /// <para>Represents:  Property Represents:  [NOTE]: no documentation available from provider for this member.</para>
    /// </summary>
    [DispId(1)]
    public TimeSpan Timeout
    {
      get
      {
        return (TimeSpan)_DeleteOptions.Timeout
    ;
      }
      set
      {
        _DeleteOptions.Timeout
          = (System.TimeSpan)value;
      }
    }

    /// <summary>
        /// <para>Represents:  [NOTE]: no documentation available from provider for this member.</para>
        /// <para>Returns:  System.Object - [NOTE]: no documentation available from provider for this member..</para>
    /// </summary>
    [DispId(2)]
    public object Clone()
    {
      return 
        _DeleteOptions
          .Clone();
    }
    [DispId(3)]
    public ClrObject Clone_()
    {
      return ClrUtils.AsClrObject(   
        _DeleteOptions
          .Clone());    }
    [DispId(4)]
    public override string ToString()
    {
      return _DeleteOptions
        .ToString(
                    )    ;
    }
    [DispId(5)]
    public override bool Equals(object obj)
    {
      return _DeleteOptions
        .Equals(
                ClrUtils.UnwrapObject(obj)
                    )    ;
    }
    [DispId(6)]
    public bool Equals(ClrObject obj)
    {
      return _DeleteOptions
        .Equals(
                ClrUtils.UnwrapObject(obj)
                    )    ;
    }
    [DispId(7)]
    public override int GetHashCode()
    {
      return _DeleteOptions
        .GetHashCode(
                    )    ;
    }
    [DispId(8)]
    public ManagementOptions AsManagementOptions()
    {
      // This gives a base-class view of the same instance that carries only Context and Timeout.
      // Changes made through that view show up here.
      return ClrUtils.Wrap<ManagementOptions>(_DeleteOptions);
  }
    [DispId(9)]
    public ICloneable AsICloneable()
    {
      return ClrUtils.Wrap<ICloneable>(_DeleteOptions);
  }

    /// <summary>
    /// <para>Represents:  Gets the real or underlying external instance Type that this instance represents.</para>
    /// <para>Returns:  The external instance Type from .NET.</para>
    /// </summary>
    [DispId(10)]
    public new Type GetType()
    {
      return (Type)_DeleteOptions.GetType(); }

    /// <summary>
    /// <para>Represents:  Gets the type representing this CLR class.</para>
    /// <para>Returns:  The System.Type represented by the CLR class.</para>
    /// </summary>
    [DispId(11)]
    public Type GetWrappedType()
    {
      return (Type)base.GetType(); }

    /// <summary>
    /// <para>Represents:  Unwrapps the .NET class.</para>
    /// <para>Returns:  A System.Object instance.</para>
    /// <para>Remarks:  Used internally to get to the real class behind the facade.</para>
    /// </summary>
    [DispId(12)]
    public object Unwrap()
    { return _DeleteOptions; }

    /// <summary>
    /// <para>Represents:  Convert a VallaRel.IClrbObject to an Pointer.</para>
    /// <para>Returns:  Pointer.</para>
    /// </summary>
    [DispId(13)]
    public IntPtr AsPointer()
    { return ClrUtils.AsPointer(_DeleteOptions); }

    /// <summary>
    /// <para>Represents:  Convert a VallaRel.IClrbObject to a VallaRel.ClrObject.</para>
    /// <para>Returns:  ClrObject.</para>
    /// </summary>
    [DispId(14)]
    public ClrObject AsClrObject()
    { return ClrUtils.AsClrObject(_DeleteOptions); }
  }

  #endregion

  #region Class EnumerationOptions

  /// <summary>
  /// <para>Represents:  Class that enables customization of the enumeration process for Management-Instrumented data.</para>
  /// </summary>
  public class EnumerationOptions : IClrObject
  {
    /// <summary>
    /// <para>Represents:  Private storage field member for EnumerationOptions instance.</para>
    /// </summary>
    private System.Management.EnumerationOptions _EnumerationOptions;

    /// <summary>
    /// <para>Represents:  Constructor, wraps a EnumerationOptions which is supplied as an argument.</para>
    /// <para>Parameters:  enumerationOptions (System.Management.EnumerationOptions)
    ///  - Internal .NET class instance to wrap with this CLR class.</para>
    /// <para>Returns:  This constructor does not return a value.</para>
    /// </summary>
    public EnumerationOptions(System.Management.EnumerationOptions enumerationOptions)
    { 
      _EnumerationOptions = enumerationOptions;      }

    /// <summary>
    /// <para>Represents:  Constructor, initializes a new instance of EnumerationOptions.</para>
    /// <para>Returns:  This constructor does not return a value.</para>
    /// </summary>
    public EnumerationOptions()
    {
      _EnumerationOptions = new System.Management.EnumerationOptions    ();
    }

    /// <summary>
        /// <para>Represents:  Constructor, initializes a new instance of EnumerationOptions.</para>
            /// <para>Parameters:  context (VallaRel.Management.ManagementNamedValueCollection)
    ///  - [NOTE]: no documentation available from provider for this member..</para>
    ///  <para>timeout (TimeSpan)
    ///  - [NOTE]: no documentation available from provider for this member..</para>
    ///  <para>blockSize (int)
    ///  - [NOTE]: no documentation available from provider for this member..</para>
    ///  <para>rewindable (bool)
    ///  - [NOTE]: no documentation available from provider for this member..</para>
    ///  <para>returnImmediatley (bool)
    ///  - [NOTE]: no documentation available from provider for this member..</para>
    ///  <para>useAmendedQualifiers (bool)
    ///  - [NOTE]: no documentation available from provider for this member..</para>
    ///  <para>ensureLocatable (bool)
    ///  - [NOTE]: no documentation available from provider for this member..</para>
    ///  <para>prototypeOnly (bool)
    ///  - [NOTE]: no documentation available from provider for this member..</para>
    ///  <para>directRead (bool)
    ///  - [NOTE]: no documentation available from provider for this member..</para>
    ///  <para>enumerateDeep (bool)
    ///  - [NOTE]: no documentation available from provider for this member..</para>
    /// </summary>
    public EnumerationOptions(ManagementNamedValueCollection context, TimeSpan timeout, int blockSize, bool rewindable, bool returnImmediatley, bool useAmendedQualifiers, bool ensureLocatable, bool prototypeOnly, bool directRead, bool enumerateDeep)
    {
      // Every argument after timeout is passed by position, and seven of them are bools. If two of
      // them are swapped, the code still compiles but sets the wrong option, so this order must
      // keep matching the System.Management constructor exactly. A null context wrapper becomes a
      // null context through the implicit operator.
      _EnumerationOptions = new System.Management.EnumerationOptions    (
                (System.Management.ManagementNamedValueCollection)context                , (System.TimeSpan)timeout                , blockSize                , rewindable                , returnImmediatley                , useAmendedQualifiers                , ensureLocatable                , prototypeOnly                , directRead                , enumerateDeep             );
    }
    /// <summary>
    /// The base-typed wrapper is narrowed to EnumerationOptions through ClrUtils.UnWrap. The new
    /// wrapper shares the resulting instance.
    /// </summary>
    public EnumerationOptions(ManagementOptions managementoptions) : this(ClrUtils.UnWrap<System.Management.EnumerationOptions>(managementoptions))
    {}


    /// <summary>
    /// <para>Represents:  Implicit cast operator that wraps System.Management.EnumerationOptions.</para>
    /// </summary>
    public static implicit operator EnumerationOptions(System.Management.EnumerationOptions enumerationOptions)
    {
      if (enumerationOptions != null)
      {
        return new EnumerationOptions(enumerationOptions);
      }
      return null;
    }


    /// <summary>
    /// <para>Represents:  Implicit cast operator that un-wraps System.Management.EnumerationOptions.</para>
    /// </summary>
    public static implicit operator System.Management.EnumerationOptions(EnumerationOptions enumerationOptions)
    {
      if (enumerationOptions != null)
      {
        return enumerationOptions._EnumerationOptions;
      }
      return null;
    }
    public static implicit operator EnumerationOptions(ClrObject rObject)
    {
      if (rObject != null)
      {
        return new EnumerationOptions((System.Management.EnumerationOptions)ClrUtils.UnwrapObject(rObject));
      }
      return null;
    }
    public static implicit operator ClrObject(EnumerationOptions enumerationOptions)
    {
      if (enumerationOptions != null)
      {
        return ClrUtils.AsClrObject(enumerationOptions._EnumerationOptions);
      }
      return null;
    }

    /// <summary>
    /// <para>Represents:  Property Represents:  [NOTE]: no documentation available from provider for this member.</para>
    /// </summary>
    [DispId(0)]
    public bool ReturnImmediately
    {
      get
      {
        return _EnumerationOptions.ReturnImmediately
    ;
      }
      set
      {
        _EnumerationOptions.ReturnImmediately
          = value;
      }
    }

    /// <summary>
    /// <para>Represents:  Property Represents:  [NOTE]: no documentation available from provider for this member.</para>
    /// </summary>
    [DispId(1)]
    public int BlockSize
    {
      get
      {
        return _EnumerationOptions.BlockSize
    ;
      }
      set
      {
        // BlockSize is passed through unchecked, and any range rule for zero or negative sizes is
        // applied by the underlying options object.
        _EnumerationOptions.BlockSize
          = value;
      }
    }

    /// <summary>
    /// <para>Represents:  Property Represents:  [NOTE]: no documentation available from provider for this member.</para>
    /// </summary>
    [DispId(2)]
    public bool Rewindable
    {
      get
      {
        return _EnumerationOptions.Rewindable
    ;
      }
      set
      {
        _EnumerationOptions.Rewindable
          = value;
      }
    }

    /// <summary>
    /// <para>Represents:  Property Represents:  [NOTE]: no documentation available from provider for this member.</para>
    /// </summary>
    [DispId(3)]
    public bool UseAmendedQualifiers
    {
      get
      {
        return _EnumerationOptions.UseAmendedQualifiers
    ;
      }
      set
      {
        _EnumerationOptions.UseAmendedQualifiers
          = value;
      }
    }

    /// <summary>
    /// <para>Represents:  Property Represents:  [NOTE]: no documentation available from provider for this member.</para>
    /// </summary>
    [DispId(4)]
    public bool EnsureLocatable
    {
      get
      {
        return _EnumerationOptions.EnsureLocatable
    ;
      }
      set
      {
        _EnumerationOptions.EnsureLocatable
          = value;
      }
    }

    /// <summary>
    /// <para>Represents:  Property Represents:  [NOTE]: no documentation available from provider for this member.</para>
    /// </summary>
    [DispId(5)]
    public bool PrototypeOnly
    {
      get
      {
        return _EnumerationOptions.PrototypeOnly
    ;
      }
      set
      {
        _EnumerationOptions.PrototypeOnly
          = value;
      }
    }

    /// <summary>
    /// <para>Represents:  Property Represents:  [NOTE]: no documentation available from provider for this member.</para>
    /// </summary>
    [DispId(6)]
    public bool DirectRead
    {
      get
      {
        return _EnumerationOptions.DirectRead
    ;
      }
      set
      {
        _EnumerationOptions.DirectRead
          = value;
      }
    }

    /// <summary>
    /// <para>Represents:  Property Represents:  [NOTE]: no documentation available from provider for this member.</para>
    /// </summary>
    [DispId(7)]
    public bool EnumerateDeep
    {
      get
      {
        return _EnumerationOptions.EnumerateDeep
    ;
      }
      set
      {
        _EnumerationOptions.EnumerateDeep
          = value;
      }
    }

    /// <summary>
    /// <para>Represents:  Property Represents:  [NOTE]: no documentation available from provider for this member.</para>
    /// </summary>
    [DispId(8)]
    public ManagementNamedValueCollection Context
    {
      get
      {
        return (ManagementNamedValueCollection)_EnumerationOptions.Context
    ;
      }
      set
      {
        // As with the other options classes, the collection instance itself is stored, so later
        // edits to it change these options.
        _EnumerationOptions.Context
          = (System.Management.ManagementNamedValueCollection)value;
      }
    }

    /// <summary>
    /// <para>Represents:  Property Represents:  [NOTE]: no documentation available from provider for this member.</para>
    /// </summary>
    [DispId(9)]
    public TimeSpan Timeout
    {
      get
      {
        return (TimeSpan)_EnumerationOptions.Timeout
    ;
      }
      set
      {
        _EnumerationOptions.Timeout
          = (System.TimeSpan)value;
      }
    }

    /// <summary>
        /// <para>Represents:  [NOTE]: no documentation available from provider for this member.</para>
        /// <para>Returns:  System.Object - [NOTE]: no documentation available from provider for this member..</para>
    /// </summary>
    [DispId(10)]
    public object Clone()
    {
      return 
        _EnumerationOptions
          .Clone();
    }
    [DispId(11)]
    public ClrObject Clone_()
    {
      return ClrUtils.AsClrObject(   
        _EnumerationOptions
          .Clone());    }
    [DispId(12)]
    public override string ToString()
    {
      return _EnumerationOptions
        .ToString(
                    )    ;
    }
    [DispId(13)]
    public override bool Equals(object obj)
    {
      return _EnumerationOptions
        .Equals(
                ClrUtils.UnwrapObject(obj)
                    )    ;
    }
    [DispId(14)]
    public bool Equals(ClrObject obj)
    {
      return _EnumerationOptions
        .Equals(
                ClrUtils.UnwrapObject(obj)
                    )    ;
    }
    [DispId(15)]
    public override int GetHashCode()
    {
      return _EnumerationOptions
        .GetHashCode(
                    )    ;
    }
    [DispId(16)]
    public ManagementOptions AsManagementOptions()
    {
      return ClrUtils.Wrap<ManagementOptions>(_EnumerationOptions);
  }
    [DispId(17)]
    public ICloneable AsICloneable()
    {
      return ClrUtils.Wrap<ICloneable>(_EnumerationOptions);
  }

    /// <summary>
    /// <para>Represents:  Gets the real or underlying external instance Type that this instance represents.</para>
    /// <para>Returns:  The external instance Type from .NET.</para>
    /// </summary>
    [DispId(18)]
    public new Type GetType()
    {
      return (Type)_EnumerationOptions.GetType(); }

    /// <summary>
    /// <para>Represents:  Gets the type representing this CLR class.</para>
    /// <para>Returns:  The System.Type represented by the CLR class.</para>
    /// </summary>
    [DispId(19)]
    public Type GetWrappedType()
    {
      return (Type)base.GetType(); }

    /// <summary>
    /// <para>Represents:  Unwrapps the .NET class.</para>
    /// <para>Returns:  A System.Object instance.</para>
    /// <para>Remarks:  Used internally to get to the real class behind the facade.</para>
    /// </summary>
    [DispId(20)]
    public object Unwrap()
    { return _EnumerationOptions; }

    /// <summary>
    /// <para>Represents:  Convert a VallaRel.IClrbObject to an Pointer.</para>
    /// <para>Returns:  Pointer.</para>
    /// </summary>
    [DispId(21)]
    public IntPtr AsPointer()
    { return ClrUtils.AsPointer(_EnumerationOptions); }

    /// <summary>
    /// <para>Represents:  Convert a VallaRel.IClrbObject to a VallaRel.ClrObject.</para>
    /// <para>Returns:  ClrObject.</para>
    /// </summary>
    [DispId(22)]
    public ClrObject AsClrObject()
    { return ClrUtils.AsClrObject(_EnumerationOptions); }
  }

  #endregion

  #region Class EventArrivedEventArgs

  /// <summary>
  /// <para>Represents:  Event arguments for incoming management events.</para>
  /// </summary>
  public class EventArrivedEventArgs : IClrObject
  {
    /// <summary>
    /// <para>Represents:  Private storage field member for EventArrivedEventArgs instance.</para>
    /// </summary>
    private System.Management.EventArrivedEventArgs _EventArrivedEventArgs;

    /// <summary>
    /// <para>Represents:  Constructor, wraps a EventArrivedEventArgs which is supplied as an argument.</para>
    /// <para>Parameters:  eventArrivedEventArgs (System.Management.EventArrivedEventArgs)
    ///  - Internal .NET class instance to wrap with this CLR class.</para>
    /// <para>Returns:  This constructor does not return a value.</para>
    /// </summary>
    public EventArrivedEventArgs(System.Management.EventArrivedEventArgs eventArrivedEventArgs)
    { 
      _EventArrivedEventArgs = eventArrivedEventArgs;      }
    /// <summary>
    /// There is no constructor that creates new event arguments. This wrapper only wraps arguments
    /// that already exist, here narrowed from a ManagementEventArgs wrapper.
    /// </summary>
    public EventArrivedEventArgs(ManagementEventArgs managementeventargs) : this(ClrUtils.UnWrap<System.Management.EventArrivedEventArgs>(managementeventargs))
    {}


    /// <summary>
    /// <para>Represents:  Implicit cast operator that wraps System.Management.EventArrivedEventArgs.</para>
    /// </summary>
    public static implicit operator EventArrivedEventArgs(System.Management.EventArrivedEventArgs eventArrivedEventArgs)
    {
      if (eventArrivedEventArgs != null)
      {
        return new EventArrivedEventArgs(eventArrivedEventArgs);
      }
      return null;
    }


    /// <summary>
    /// <para>Represents:  Implicit cast operator that un-wraps System.Management.EventArrivedEventArgs.</para>
    /// </summary>
    public static implicit operator System.Management.EventArrivedEventArgs(EventArrivedEventArgs eventArrivedEventArgs)
    {
      if (eventArrivedEventArgs != null)
      {
        return eventArrivedEventArgs._EventArrivedEventArgs;
      }
      return null;
    }
    public static implicit operator EventArrivedEventArgs(ClrObject rObject)
    {
      if (rObject != null)
      {
        return new EventArrivedEventArgs((System.Management.EventArrivedEventArgs)ClrUtils.UnwrapObject(rObject));
      }
      return null;
    }
    public static implicit operator ClrObject(EventArrivedEventArgs eventArrivedEventArgs)
    {
      if (eventArrivedEventArgs != null)
      {
        return ClrUtils.AsClrObject(eventArrivedEventArgs._EventArrivedEventArgs);
      }
      return null;
    }

    /// <summary>
    /// <para>Represents:  Property Represents:  [NOTE]: no documentation available from provider for this member.</para>
    /// </summary>
    [DispId(0)]
    public ManagementBaseObject NewEvent
    {
      get
      {
        // The cast goes through a conversion operator of the ManagementBaseObject wrapper. Each
        // read wraps the event object that the arguments hold.
        return (ManagementBaseObject)_EventArrivedEventArgs.NewEvent
    ;
      }
    }

    /// <summary>
    /// <para>Represents:  Property Represents:  [NOTE]: no documentation available from provider for this member.</para>
    /// </summary>
    [DispId(1)]
    public object Context
    {
      get
      {
        // The context is returned as the raw object the event carries, without wrapping. Context_
        // returns the same object converted to a ClrObject.
        return  _EventArrivedEventArgs.Context
    ;
      }
    }
    [DispId(2)]
    public ClrObject Context_
    {
      get



      {
        // This gives the same object as Context in ClrObject form, for callers bound to wrapper
        // types.
        return ClrUtils.AsClrObject(   
        _EventArrivedEventArgs.Context);      }
    }
    [DispId(3)]
    public override string ToString()
    {
      return _EventArrivedEventArgs
        .ToString(
                    )    ;
    }
    [DispId(4)]
    public override bool Equals(object obj)
    {
      return _EventArrivedEventArgs
        .Equals(
                ClrUtils.UnwrapObject(obj)
                    )    ;
    }
    [DispId(5)]
    public bool Equals(ClrObject obj)
    {
      return _EventArrivedEventArgs
        .Equals(
                ClrUtils.UnwrapObject(obj)
                    )    ;
    }
    [DispId(6)]
    public override int GetHashCode()
    {
      return _EventArrivedEventArgs
        .GetHashCode(
                    )    ;
    }
    [DispId(7)]
    public ManagementEventArgs AsManagementEventArgs()
    {
      // This gives a base-class view of the same event arguments.
      return ClrUtils.Wrap<ManagementEventArgs>(_EventArrivedEventArgs);
  }

    /// <summary>
    /// <para>Represents:  Gets the real or underlying external instance Type that this instance represents.</para>
    /// <para>Returns:  The external instance Type from .NET.</para>
    /// </summary>
    [DispId(8)]
    public new Type GetType()
    {
      return (Type)_EventArrivedEventArgs.GetType(); }

    /// <summary>
    /// <para>Represents:  Gets the type representing this CLR class.</para>
    /// <para>Returns:  The System.Type represented by the CLR class.</para>
    /// </summary>
    [DispId(9)]
    public Type GetWrappedType()
    {
      return (Type)base.GetType(); }

    /// <summary>
    /// <para>Represents:  Unwrapps the .NET class.</para>
    /// <para>Returns:  A System.Object instance.</para>
    /// <para>Remarks:  Used internally to get to the real class behind the facade.</para>
    /// </summary>
    [DispId(10)]
    public object Unwrap()
    { return _EventArrivedEventArgs; }

    /// <summary>
    /// <para>Represents:  Convert a VallaRel.IClrbObject to an Pointer.</para>
    /// <para>Returns:  Pointer.</para>
    /// </summary>
    [DispId(11)]
    public IntPtr AsPointer()
    { return ClrUtils.AsPointer(_EventArrivedEventArgs); }

    /// <summary>
    /// <para>Represents:  Convert a VallaRel.IClrbObject to a VallaRel.ClrObject.</para>
    /// <para>Returns:  ClrObject.</para>
    /// </summary>
    [DispId(12)]
    public ClrObject AsClrObject()
    { return ClrUtils.AsClrObject(_EventArrivedEventArgs); }
  }

  #endregion

  #region Class EventQuery

  /// <summary>
  /// <para>Represents:  [NOTE]: no documentation available from provider for this member.</para>
  /// </summary>
  public class EventQuery : IClrObject
  {
    /// <summary>
    /// <para>Represents:  Private storage field member for EventQuery instance.</para>
    /// </summary>
    private System.Management.EventQuery _EventQuery;

    /// <summary>
    /// <para>Represents:  Constructor, wraps a EventQuery which is supplied as an argument.</para>
    /// <para>Parameters:  eventQuery (System.Management.EventQuery)
    ///  - Internal .NET class instance to wrap with this CLR class.</para>
    /// <para>Returns:  This constructor does not return a value.</para>
    /// </summary>
    public EventQuery(System.Management.EventQuery eventQuery)
    { 
      _EventQuery = eventQuery;      }

    /// <summary>
    /// <para>Represents:  Constructor, initializes a new instance of EventQuery.</para>
    /// <para>Returns:  This constructor does not return a value.</para>
    /// </summary>
    public EventQuery()
    {
      _EventQuery = new System.Management.EventQuery    ();
    }

    /// <summary>
        /// <para>Represents:  Constructor, initializes a new instance of EventQuery.</para>
            /// <para>Parameters:  query (string)
    ///  - [NOTE]: no documentation available from provider for this member..</para>
    /// </summary>
    public EventQuery(string query)
    {
      // The single-string form passes only the query text, and the language is left to the
      // System.Management default.
      _EventQuery = new System.Management.EventQuery    (
                query             );
    }

    /// <summary>
    /// <para>Represents:  Constructor, initializes a new instance of EventQuery.</para>
        /// <para>Parameters:  language (string)
    ///  - [NOTE]: no documentation available from provider for this member..</para>
    ///  <para>query (string)
    ///  - [NOTE]: no documentation available from provider for this member..</para>
    /// </summary>
    public EventQuery(string language, string query)
    {
      // The language comes first and the query second. Both are strings, so swapping them still
      // compiles.
      _EventQuery = new System.Management.EventQuery    (
                language                , query             );
    }
    /// <summary>
    /// The base ManagementQuery wrapper is narrowed to EventQuery through ClrUtils.UnWrap before
    /// wrapping.
    /// </summary>
    public EventQuery(ManagementQuery managementquery) : this(ClrUtils.UnWrap<System.Management.EventQuery>(managementquery))
    {}


    /// <summary>
    /// <para>Represents:  Implicit cast operator that wraps System.Management.EventQuery.</para>
    /// </summary>
    public static implicit operator EventQuery(System.Management.EventQuery eventQuery)
    {
      if (eventQuery != null)
      {
        return new EventQuery(eventQuery);
      }
      return null;
    }


    /// <summary>
    /// <para>Represents:  Implicit cast operator that un-wraps System.Management.EventQuery.</para>
    /// </summary>
    public static implicit operator System.Management.EventQuery(EventQuery eventQuery)
    {
      if (eventQuery != null)
      {
        return eventQuery._EventQuery;
      }
      return null;
    }
    public static implicit operator EventQuery(ClrObject rObject)
    {
      if (rObject != null)
      {
        return new EventQuery((System.Management.EventQuery)ClrUtils.UnwrapObject(rObject));
      }
      return null;
    }
    public static implicit operator ClrObject(EventQuery eventQuery)
    {
      if (eventQuery != null)
      {
        return ClrUtils.AsClrObject(eventQuery._EventQuery);
      }
      return null;
    }

    /// <summary>
    /// <para>Represents:  Property Represents:  [NOTE]: no documentation available from provider for this member.</para>
    /// </summary>
    [DispId(0)]
    public string QueryString
    {
      get
      {
        return _EventQuery.QueryString
    ;
      }
      set
      {
        // The string is passed through as given. Any parsing or validation of the query text
        // happens in the underlying query object.
        _EventQuery.QueryString
          = value;
      }
    }

    /// <summary>
    /// <para>Represents:  Property Represents:  [NOTE]: no documentation available from provider for this member.</para>
    /// </summary>
    [DispId(1)]
    public string QueryLanguage
    {
      get
      {
        return _EventQuery.QueryLanguage
    ;
      }
      set
      {
        _EventQuery.QueryLanguage
          = value;
      }
    }

    /// <summary>
        /// <para>Represents:  [NOTE]: no documentation available from provider for this member.</para>
        /// <para>Returns:  System.Object - [NOTE]: no documentation available from provider for this member..</para>
    /// </summary>
    [DispId(2)]
    public object Clone()
    {
      return 
        _EventQuery
          .Clone();
    }
    [DispId(3)]
    public ClrObject Clone_()
    {
      // The underlying Clone returns object. This form converts the copy to a ClrObject, while
      // Clone above returns it unwrapped.
      return ClrUtils.AsClrObject(   
        _EventQuery
          .Clone());    }
    [DispId(4)]
    public override string ToString()
    {
      return _EventQuery
        .ToString(
                    )    ;
    }
    [DispId(5)]
    public override bool Equals(object obj)
    {
      return _EventQuery
        .Equals(
                ClrUtils.UnwrapObject(obj)
                    )    ;
    }
    [DispId(6)]
    public bool Equals(ClrObject obj)
    {
      return _EventQuery
        .Equals(
                ClrUtils.UnwrapObject(obj)
                    )    ;
    }
    [DispId(7)]
    public override int GetHashCode()
    {
      return _EventQuery
        .GetHashCode(
                    )    ;
    }
    [DispId(8)]
    public ManagementQuery AsManagementQuery()
    {
      // This gives a base-class view of the same query instance, so a QueryString set through
      // either view is seen by both.
      return ClrUtils.Wrap<ManagementQuery>(_EventQuery);
  }
    [DispId(9)]
    public ICloneable AsICloneable()
    {
      return ClrUtils.Wrap<ICloneable>(_EventQuery);
  }

    /// <summary>
    /// <para>Represents:  Gets the real or underlying external instance Type that this instance represents.</para>
    /// <para>Returns:  The external instance Type from .NET.</para>
    /// </summary>
    [DispId(10)]
    public new Type GetType()
    {
      return (Type)_EventQuery.GetType(); }

    /// <summary>
    /// <para>Represents:  Gets the type representing this CLR class.</para>
    /// <para>Returns:  The System.Type represented by the CLR class.</para>
    /// </summary>
    [DispId(11)]
    public Type GetWrappedType()
    {
      return (Type)base.GetType(); }

    /// <summary>
    /// <para>Represents:  Unwrapps the .NET class.</para>
    /// <para>Returns:  A System.Object instance.</para>
    /// <para>Remarks:  Used internally to get to the real class behind the facade.</para>
    /// </summary>
    [DispId(12)]
    public object Unwrap()
    { return _EventQuery; }

    /// <summary>
    /// <para>Represents:  Convert a VallaRel.IClrbObject to an Pointer.</para>
    /// <para>Returns:  Pointer.</para>
    /// </summary>
    [DispId(13)]
    public IntPtr AsPointer()
    { return ClrUtils.AsPointer(_EventQuery); }

    /// <summary>
    /// <para>Represents:  Convert a VallaRel.IClrbObject to a VallaRel.ClrObject.</para>
    /// <para>Returns:  ClrObject.</para>
    /// </summary>
    [DispId(14)]
    public ClrObject AsClrObject()
    { return ClrUtils.AsClrObject(_EventQuery); }
  }

  #endregion
}
