/*
 * Wraps a System.Diagnostics.ProcessModuleCollection so that the modules loaded in a process can
 * be read through the library's IClrObject types and COM dispatch identifiers. Every member
 * forwards to the one framework collection held in the private field. Arguments such as
 * ProcessModule and ProcessModuleArray are converted to framework types on the way in, and results
 * are converted to library wrappers on the way out. Implicit conversions link the wrapper with the
 * framework collection and with ClrObject. The As methods pass that same object to ClrUtils.Wrap
 * under other library types.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections;

namespace VallaRel.Diagnostics
{
  /// <summary>
  /// Represents a collection of process modules in the operating system.
  /// </summary>
  public class ProcessModuleCollection : IClrObject
  {
    /// <summary>
    /// The underlying .net framework object.
    /// </summary>
    private System.Diagnostics.ProcessModuleCollection _ProcessModuleCollection;
    /// <summary>
    /// Stores the reference as given, with no null check, and every member below dereferences it,
    /// so the caller must pass a non-null collection.
    /// </summary>
    public ProcessModuleCollection(System.Diagnostics.ProcessModuleCollection processModuleCollection)
    {
      _ProcessModuleCollection = processModuleCollection;
    }
    /// <summary>
    /// The library array is first converted to ProcessModule[] by that type's conversion, and the
    /// framework then builds its collection from it.
    /// </summary>
    public ProcessModuleCollection(ProcessModuleArray processModules)
    {
      _ProcessModuleCollection = (System.Diagnostics.ProcessModuleCollection)new System.Diagnostics.ProcessModuleCollection((System.Diagnostics.ProcessModule[])processModules);
    }
    /// <summary>
    /// Takes a ReadOnlyCollectionBase view, such as one returned by AsReadOnlyCollectionBase, has
    /// ClrUtils.UnWrap turn it into the framework collection, and then runs the first constructor.
    /// </summary>
    public ProcessModuleCollection(VallaRel.Collections.ReadOnlyCollectionBase readonlycollectionbase) : this(ClrUtils.UnWrap<System.Diagnostics.ProcessModuleCollection>((ReadOnlyCollectionBase)readonlycollectionbase))
    {
    }

    /// <summary>
    /// In this operator and the three below, a null input gives null rather than a wrapper. The
    /// (object) cast makes the test a plain reference check that bypasses any overloaded equality
    /// operator.
    /// </summary>
    public static implicit operator ProcessModuleCollection(System.Diagnostics.ProcessModuleCollection processModuleCollection)
    {
      if ((object)processModuleCollection != null)
      {
        return new ProcessModuleCollection(processModuleCollection);
      }
      else
      {
        return null;
      }
    }
    public static implicit operator System.Diagnostics.ProcessModuleCollection(ProcessModuleCollection processModuleCollection)
    {
      if ((object)processModuleCollection != null)
      {
        return processModuleCollection._ProcessModuleCollection;
      }
      else
      {
        return null;
      }
    }
    /// <summary>
    /// The result of ClrUtils.UnwrapObject goes through an explicit cast, so a ClrObject holding
    /// any other kind of object throws InvalidCastException here.
    /// </summary>
    public static implicit operator ProcessModuleCollection(ClrObject rObject)
    {
      if (!(rObject == (ClrObject)null))
      {
        return new ProcessModuleCollection((System.Diagnostics.ProcessModuleCollection)ClrUtils.UnwrapObject((ClrObject)rObject));
      }
      else
      {
        return null;
      }
    }
    public static implicit operator ClrObject(ProcessModuleCollection processModuleCollection)
    {
      if ((object)processModuleCollection != null)
      {
        return (ClrObject)ClrUtils.AsClrObject((object)processModuleCollection._ProcessModuleCollection);
      }
      else
      {
        return null;
      }
    }

    /// <summary>
    /// DispId numbers the members in order for COM late binding, and renumbering them changes the
    /// identifiers that IDispatch callers bind to.
    /// </summary>
    [DispId(0)]
    public ProcessModule this[int index]
    {
      get
      {
        // Valid indexes run from 0 to Count - 1, and the framework module is converted to the
        // library ProcessModule before it is returned.
        ProcessModule processModuleTemp = (ProcessModule)_ProcessModuleCollection[index];
        return (ProcessModule)processModuleTemp;
      }
    }

    [DispId(1)]
    public int Count
    {
      get
      {
        int intTemp = _ProcessModuleCollection.Count;
        return (int)intTemp;
      }
    }

    [DispId(2)]
    public int IndexOf(ProcessModule module)
    {
      // The module is converted back to its framework object, so the framework collection does the
      // search, and it returns -1 when the module is absent.
      int intTemp = _ProcessModuleCollection.IndexOf((System.Diagnostics.ProcessModule)module);
      return (int)intTemp;
    }

    [DispId(3)]
    public bool Contains(ProcessModule module)
    {
      bool boolTemp = _ProcessModuleCollection.Contains((System.Diagnostics.ProcessModule)module);
      return (bool)boolTemp;
    }

    [DispId(4)]
    public void CopyTo(ProcessModuleArray array, int index)
    {
      // index is the start position in the destination array, so copying 3 modules at index 2
      // needs an array of length at least 5.
      _ProcessModuleCollection.CopyTo((System.Diagnostics.ProcessModule[])array, index);
    }

    [DispId(5)]
    public VallaRel.Collections.IEnumerator GetEnumerator()
    {
      VallaRel.Collections.IEnumerator ienumeratorTemp = (VallaRel.Collections.IEnumerator)ClrUtils.Wrap<VallaRel.Collections.IEnumerator>((object)_ProcessModuleCollection.GetEnumerator());
      return (VallaRel.Collections.IEnumerator)ienumeratorTemp;
    }

    [DispId(6)]
    public override string ToString()
    {
      string stringTemp = _ProcessModuleCollection.ToString();
      return (string)stringTemp;
    }

    [DispId(7)]
    public override bool Equals(object obj)
    {
      // The argument passes through ClrUtils.UnwrapObject before the framework object's own Equals
      // is called. GetHashCode below uses the same framework object, so the two agree.
      bool boolTemp = _ProcessModuleCollection.Equals((object)VallaRel.Common.ClrUtils.UnwrapObject(obj));
      return (bool)boolTemp;
    }

    [DispId(8)]
    public bool Equals(ClrObject obj)
    {
      bool boolTemp = _ProcessModuleCollection.Equals((object)VallaRel.Common.ClrUtils.UnwrapObject(obj));
      return (bool)boolTemp;
    }

    [DispId(9)]
    public override int GetHashCode()
    {
      int intTemp = _ProcessModuleCollection.GetHashCode();
      return (int)intTemp;
    }

    [DispId(10)]
    public ReadOnlyCollectionBase AsReadOnlyCollectionBase()
    {
      // This method and the two after it hand the same framework object to ClrUtils.Wrap, each
      // under a different library collection type.
      ReadOnlyCollectionBase readonlycollectionbaseTemp = (ReadOnlyCollectionBase)ClrUtils.Wrap<ReadOnlyCollectionBase>(_ProcessModuleCollection);
      return (ReadOnlyCollectionBase)readonlycollectionbaseTemp;
    }

    [DispId(11)]
    public ICollection AsICollection()
    {
      ICollection icollectionTemp = (ICollection)ClrUtils.Wrap<ICollection>(_ProcessModuleCollection);
      return (ICollection)icollectionTemp;
    }

    [DispId(12)]
    public IEnumerable AsIEnumerable()
    {
      IEnumerable ienumerableTemp = (IEnumerable)ClrUtils.Wrap<IEnumerable>(_ProcessModuleCollection);
      return (IEnumerable)ienumerableTemp;
    }

    [DispId(13)]
    public new Type GetType()
    {
      // Gives the wrapped framework type, while GetWrappedType below gives this wrapper's own
      // runtime type through object.GetType.
      Type typeTemp = (Type)_ProcessModuleCollection.GetType();
      return (Type)typeTemp;
    }

    [DispId(14)]
    public new Type GetWrappedType()
    {
      Type typeTemp = (Type)base.GetType();
      return (Type)typeTemp;
    }

    [DispId(15)]
    public object Unwrap()
    {
      object objectTemp = _ProcessModuleCollection;
      return objectTemp;
    }

    [DispId(16)]
    public IntPtr AsPointer()
    {
      IntPtr intptrTemp = ClrUtils.AsPointer(_ProcessModuleCollection);
      return (IntPtr)intptrTemp;
    }

    [DispId(17)]
    public ClrObject AsClrObject()
    {
      ClrObject clrobjectTemp = ClrUtils.AsClrObject(_ProcessModuleCollection);
      return (ClrObject)clrobjectTemp;
    }
  }
}
