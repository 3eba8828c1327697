/*
 * Wraps a System.Diagnostics.ProcessThreadCollection, which holds the threads of a process, behind
 * the library's IClrObject type with COM dispatch identifiers. Add, Insert and Remove change the
 * one framework collection held in the field. Every read and enumeration works on that same
 * object, and the As methods pass it to ClrUtils.Wrap. Thread arguments are converted to framework
 * threads on the way in, and results are converted to library wrappers on the way out.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections;

namespace VallaRel.Diagnostics
{
  /// <summary>
  /// Contains a collection of ProcessThread objects.
  /// </summary>
  public class ProcessThreadCollection : IClrObject
  {
    /// <summary>
    /// The underlying .net framework object.
    /// </summary>
    private System.Diagnostics.ProcessThreadCollection _ProcessThreadCollection;
    /// <summary>
    /// Keeps the reference, so Add, Insert and Remove here change the collection for everyone else
    /// who holds it.
    /// </summary>
    public ProcessThreadCollection(System.Diagnostics.ProcessThreadCollection processThreadCollection)
    {
      _ProcessThreadCollection = processThreadCollection;
    }
    /// <summary>
    /// The framework collection starts out holding the threads of the library array after that
    /// array is converted to ProcessThread[].
    /// </summary>
    public ProcessThreadCollection(ProcessThreadArray processThreads)
    {
      _ProcessThreadCollection = (System.Diagnostics.ProcessThreadCollection)new System.Diagnostics.ProcessThreadCollection((System.Diagnostics.ProcessThread[])processThreads);
    }
    /// <summary>
    /// Accepts a ReadOnlyCollectionBase view, such as one from AsReadOnlyCollectionBase, and passes
    /// the framework collection that ClrUtils.UnWrap gives to the first constructor.
    /// </summary>
    public ProcessThreadCollection(VallaRel.Collections.ReadOnlyCollectionBase readonlycollectionbase) : this(ClrUtils.UnWrap<System.Diagnostics.ProcessThreadCollection>((ReadOnlyCollectionBase)readonlycollectionbase))
    {
    }

    public static implicit operator ProcessThreadCollection(System.Diagnostics.ProcessThreadCollection processThreadCollection)
    {
      if ((object)processThreadCollection != null)
      {
        return new ProcessThreadCollection(processThreadCollection);
      }
      else
      {
        return null;
      }
    }
    /// <summary>
    /// Hands back the wrapped object itself, so every wrapper made from it shares its contents.
    /// </summary>
    public static implicit operator System.Diagnostics.ProcessThreadCollection(ProcessThreadCollection processThreadCollection)
    {
      if ((object)processThreadCollection != null)
      {
        return processThreadCollection._ProcessThreadCollection;
      }
      else
      {
        return null;
      }
    }
    /// <summary>
    /// A ClrObject holding anything other than a framework ProcessThreadCollection fails this cast
    /// with InvalidCastException.
    /// </summary>
    public static implicit operator ProcessThreadCollection(ClrObject rObject)
    {
      if (!(rObject == (ClrObject)null))
      {
        return new ProcessThreadCollection((System.Diagnostics.ProcessThreadCollection)ClrUtils.UnwrapObject((ClrObject)rObject));
      }
      else
      {
        return null;
      }
    }
    public static implicit operator ClrObject(ProcessThreadCollection processThreadCollection)
    {
      if ((object)processThreadCollection != null)
      {
        return (ClrObject)ClrUtils.AsClrObject((object)processThreadCollection._ProcessThreadCollection);
      }
      else
      {
        return null;
      }
    }

    [DispId(0)]
    public ProcessThread this[int index]
    {
      get
      {
        // Accepts indexes 0 to Count - 1, and any other index throws ArgumentOutOfRangeException
        // from the framework list.
        ProcessThread processThreadTemp = (ProcessThread)_ProcessThreadCollection[index];
        return (ProcessThread)processThreadTemp;
      }
    }

    [DispId(1)]
    public int Count
    {
      get
      {
        int intTemp = _ProcessThreadCollection.Count;
        return (int)intTemp;
      }
    }

    [DispId(2)]
    public int Add(ProcessThread thread)
    {
      // Returns the index where the thread was stored, which is the old Count, so adding to a
      // collection of 4 threads returns 4.
      int intTemp = _ProcessThreadCollection.Add((System.Diagnostics.ProcessThread)thread);
      return (int)intTemp;
    }

    [DispId(3)]
    public void Insert(int index, ProcessThread thread)
    {
      // index may equal Count, which appends the thread, while a negative or larger index throws
      // ArgumentOutOfRangeException.
      _ProcessThreadCollection.Insert(index, (System.Diagnostics.ProcessThread)thread);
    }

    [DispId(4)]
    public int IndexOf(ProcessThread thread)
    {
      int intTemp = _ProcessThreadCollection.IndexOf((System.Diagnostics.ProcessThread)thread);
      return (int)intTemp;
    }

    [DispId(5)]
    public bool Contains(ProcessThread thread)
    {
      bool boolTemp = _ProcessThreadCollection.Contains((System.Diagnostics.ProcessThread)thread);
      return (bool)boolTemp;
    }

    [DispId(6)]
    public void Remove(ProcessThread thread)
    {
      // Removes the first matching thread, and a thread that is not in the collection leaves it
      // unchanged.
      _ProcessThreadCollection.Remove((System.Diagnostics.ProcessThread)thread);
    }

    [DispId(7)]
    public void CopyTo(ProcessThreadArray array, int index)
    {
      // Writes the threads into the destination starting at index, so 5 threads copied at index 1
      // need an array of length 6 or more.
      _ProcessThreadCollection.CopyTo((System.Diagnostics.ProcessThread[])array, index);
    }

    [DispId(8)]
    public VallaRel.Collections.IEnumerator GetEnumerator()
    {
      // Calling Add, Insert or Remove while enumerating invalidates the enumerator, as with the
      // framework list it comes from.
      VallaRel.Collections.IEnumerator ienumeratorTemp = (VallaRel.Collections.IEnumerator)ClrUtils.Wrap<VallaRel.Collections.IEnumerator>((object)_ProcessThreadCollection.GetEnumerator());
      return (VallaRel.Collections.IEnumerator)ienumeratorTemp;
    }

    [DispId(9)]
    public override string ToString()
    {
      string stringTemp = _ProcessThreadCollection.ToString();
      return (string)stringTemp;
    }

    [DispId(10)]
    public override bool Equals(object obj)
    {
      bool boolTemp = _ProcessThreadCollection.Equals((object)VallaRel.Common.ClrUtils.UnwrapObject(obj));
      return (bool)boolTemp;
    }

    [DispId(11)]
    public bool Equals(ClrObject obj)
    {
      bool boolTemp = _ProcessThreadCollection.Equals((object)VallaRel.Common.ClrUtils.UnwrapObject(obj));
      return (bool)boolTemp;
    }

    [DispId(12)]
    public override int GetHashCode()
    {
      // Taken from the same framework object that Equals compares, so the two stay consistent.
      int intTemp = _ProcessThreadCollection.GetHashCode();
      return (int)intTemp;
    }

    [DispId(13)]
    public ReadOnlyCollectionBase AsReadOnlyCollectionBase()
    {
      ReadOnlyCollectionBase readonlycollectionbaseTemp = (ReadOnlyCollectionBase)ClrUtils.Wrap<ReadOnlyCollectionBase>(_ProcessThreadCollection);
      return (ReadOnlyCollectionBase)readonlycollectionbaseTemp;
    }

    [DispId(14)]
    public ICollection AsICollection()
    {
      ICollection icollectionTemp = (ICollection)ClrUtils.Wrap<ICollection>(_ProcessThreadCollection);
      return (ICollection)icollectionTemp;
    }

    [DispId(15)]
    public IEnumerable AsIEnumerable()
    {
      IEnumerable ienumerableTemp = (IEnumerable)ClrUtils.Wrap<IEnumerable>(_ProcessThreadCollection);
      return (IEnumerable)ienumerableTemp;
    }

    [DispId(16)]
    public new Type GetType()
    {
      Type typeTemp = (Type)_ProcessThreadCollection.GetType();
      return (Type)typeTemp;
    }

    [DispId(17)]
    public new Type GetWrappedType()
    {
      // Gives the wrapper's own runtime type through object.GetType, while GetType above gives the
      // framework type.
      Type typeTemp = (Type)base.GetType();
      return (Type)typeTemp;
    }

    [DispId(18)]
    public object Unwrap()
    {
      object objectTemp = _ProcessThreadCollection;
      return objectTemp;
    }

    [DispId(19)]
    public IntPtr AsPointer()
    {
      IntPtr intptrTemp = ClrUtils.AsPointer(_ProcessThreadCollection);
      return (IntPtr)intptrTemp;
    }

    [DispId(20)]
    public ClrObject AsClrObject()
    {
      ClrObject clrobjectTemp = ClrUtils.AsClrObject(_ProcessThreadCollection);
      return (ClrObject)clrobjectTemp;
    }
  }
}
