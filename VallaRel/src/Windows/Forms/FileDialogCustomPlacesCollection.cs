/*
 * Wraps a System.Windows.Forms.FileDialogCustomPlacesCollection and forwards count, indexing,
 * adding, inserting, lookup and removal to it. Items cross the boundary through
 * FileDialogCustomPlace's implicit operators, so reads hand out new wrappers and writes store the
 * inner places. A wrapper obtained from FileDialog.CustomPlaces works on that dialog's own list,
 * while the parameterless constructor creates a standalone list. The As methods expose the same
 * inner list under its collection interfaces.
 */
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.CodeDom.Compiler;
using VallaRel.ComponentModel;
using VallaRel.Deployment.Internal;
using VallaRel.Drawing;
using VallaRel.Drawing.Printing;
using VallaRel.IO;
using VallaRel.Management;
using VallaRel.Messaging;
using VallaRel.Reflection;
using VallaRel.Reflection.Emit;
using VallaRel.Resources;
using VallaRel.Runtime.Remoting;
using VallaRel.ServiceModel.Description;
using VallaRel.ServiceModel;
using VallaRel.ServiceModel.Channels;
using VallaRel.Text.RegularExpressions;
using VallaRel.Threading;
using VallaRel.Web.Services.Description;
using VallaRel.Xml;
using VallaRel.Xml.Schema;
using VallaRel.Xml.Serialization;
using VallaRel.Xml.XPath;
using VallaRel.Threading.Tasks;
using VallaRel.Transactions;
using VallaRel.Xaml.Schema;
using VallaRel.Xaml;
using VallaRel.Diagnostics;
using VallaRel.Reflection.Context;
using VallaRel.Collections.ObjectModel;
namespace VallaRel.Windows.Forms
{
  public class FileDialogCustomPlacesCollection : IClrObject
  {
    /// <summary>
    /// The one list that every member acts on; only the constructors assign it.
    /// </summary>
    private System.Windows.Forms.FileDialogCustomPlacesCollection _FileDialogCustomPlacesCollection;
    public FileDialogCustomPlacesCollection(System.Windows.Forms.FileDialogCustomPlacesCollection fileDialogCustomPlacesCollection)
    {
      _FileDialogCustomPlacesCollection = fileDialogCustomPlacesCollection;
    }
    public FileDialogCustomPlacesCollection()
    {
      _FileDialogCustomPlacesCollection = new System.Windows.Forms.FileDialogCustomPlacesCollection();
    }
    /// <summary>
    /// Unwraps the GenericCollection to the System collection type and chains to the wrapping
    /// constructor, which stores whatever UnWrap returns.
    /// </summary>
    public FileDialogCustomPlacesCollection(VallaRel.Collections.ObjectModel.GenericCollection collection) : this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.FileDialogCustomPlacesCollection>(collection)) { }
    public static implicit operator FileDialogCustomPlacesCollection(System.Windows.Forms.FileDialogCustomPlacesCollection fileDialogCustomPlacesCollection)
    {
      if(fileDialogCustomPlacesCollection != null)
        return new FileDialogCustomPlacesCollection(fileDialogCustomPlacesCollection);
      return null;
    }
    public static implicit operator System.Windows.Forms.FileDialogCustomPlacesCollection(FileDialogCustomPlacesCollection fileDialogCustomPlacesCollection)
    {
      if(fileDialogCustomPlacesCollection != null)
        return fileDialogCustomPlacesCollection._FileDialogCustomPlacesCollection;
      return null;
    }
    /// <summary>
    /// A ClrObject whose unwrapped value is not this collection type fails the cast with
    /// InvalidCastException.
    /// </summary>
    public static implicit operator FileDialogCustomPlacesCollection(ClrObject rObject)
    {
      if(rObject != null)
        return new FileDialogCustomPlacesCollection((System.Windows.Forms.FileDialogCustomPlacesCollection)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
      return null;
    }
    public static implicit operator ClrObject(FileDialogCustomPlacesCollection fileDialogCustomPlacesCollection)
    {
      if(fileDialogCustomPlacesCollection != null)
        return VallaRel.Common.ClrUtils.AsClrObject(fileDialogCustomPlacesCollection._FileDialogCustomPlacesCollection);
      return null;
    }
    /// <summary>
    /// Valid indexes for the indexer and RemoveAt run from 0 to Count - 1, and Insert also accepts
    /// Count itself to append; the inner Collection&lt;T&gt; throws ArgumentOutOfRangeException
    /// outside these ranges.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    public int Count { get { return _FileDialogCustomPlacesCollection.Count; } }
    [System.Runtime.InteropServices.DispId(1)]
    public FileDialogCustomPlace this[int index]
    {
      // Each read wraps the stored place in a new FileDialogCustomPlace. Each write unwraps the
      // given wrapper and stores the inner place, and a null wrapper is passed on as null.
      get { return (FileDialogCustomPlace)_FileDialogCustomPlacesCollection[index]; }
      set { _FileDialogCustomPlacesCollection[index] = (System.Windows.Forms.FileDialogCustomPlace)value; }
    }
    /// <summary>
    /// The path and Guid overloads let the inner collection build the place; the third overload
    /// stores a place the caller already holds.
    /// </summary>
    [System.Runtime.InteropServices.DispId(2)]
    public void Add(string path)
    {
      _FileDialogCustomPlacesCollection.Add(path);
    }
    [System.Runtime.InteropServices.DispId(3)]
    public void Add(Guid knownFolderGuid)
    {
      _FileDialogCustomPlacesCollection.Add((System.Guid)knownFolderGuid);
    }
    [System.Runtime.InteropServices.DispId(4)]
    public void Add(FileDialogCustomPlace item)
    {
      // Stores the inner place itself, so afterwards the caller's wrapper and the collection refer
      // to the same place object.
      _FileDialogCustomPlacesCollection.Add((System.Windows.Forms.FileDialogCustomPlace)item);
    }
    [System.Runtime.InteropServices.DispId(5)]
    public void Clear()
    {
      _FileDialogCustomPlacesCollection.Clear();
    }
    /// <summary>
    /// Contains, IndexOf and Remove convert the item to its inner place first and search for that
    /// object; IndexOf returns -1 and Remove returns false when it is absent.
    /// </summary>
    [System.Runtime.InteropServices.DispId(6)]
    public bool Contains(FileDialogCustomPlace item)
    {
      return _FileDialogCustomPlacesCollection.Contains((System.Windows.Forms.FileDialogCustomPlace)item);
    }
    /// <summary>
    /// The inner collection's enumerator is wrapped as GenericIEnumerator rather than walked here.
    /// </summary>
    [System.Runtime.InteropServices.DispId(7)]
    public VallaRel.Collections.Generic.GenericIEnumerator GetEnumerator()
    {
      return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerator>(_FileDialogCustomPlacesCollection.GetEnumerator());
    }
    [System.Runtime.InteropServices.DispId(8)]
    public int IndexOf(FileDialogCustomPlace item)
    {
      return _FileDialogCustomPlacesCollection.IndexOf((System.Windows.Forms.FileDialogCustomPlace)item);
    }
    /// <summary>
    /// Worked case: with Count 2, Insert(2, item) appends and Count becomes 3, while Insert(3,
    /// item) throws ArgumentOutOfRangeException; items at or after index move up by one.
    /// </summary>
    [System.Runtime.InteropServices.DispId(9)]
    public void Insert(int index, FileDialogCustomPlace item)
    {
      _FileDialogCustomPlacesCollection.Insert(index, (System.Windows.Forms.FileDialogCustomPlace)item);
    }
    [System.Runtime.InteropServices.DispId(10)]
    public bool Remove(FileDialogCustomPlace item)
    {
      return _FileDialogCustomPlacesCollection.Remove((System.Windows.Forms.FileDialogCustomPlace)item);
    }
    /// <summary>
    /// With Count 3, RemoveAt(1) moves the item at index 2 down to index 1 and leaves Count at 2.
    /// </summary>
    [System.Runtime.InteropServices.DispId(11)]
    public void RemoveAt(int index)
    {
      _FileDialogCustomPlacesCollection.RemoveAt(index);
    }
    /// <summary>
    /// Here base is System.Object, so the text is the wrapper's type name, not a listing of places.
    /// </summary>
    [System.Runtime.InteropServices.DispId(12)]
    public override string ToString()
    {
      return base.ToString();
    }
    /// <summary>
    /// The argument goes through ClrUtils.UnwrapObject, and GetHashCode below also comes from the
    /// inner list, so both defer to the same object.
    /// </summary>
    [System.Runtime.InteropServices.DispId(13)]
    public override bool Equals(object obj)
    {
      return _FileDialogCustomPlacesCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }
    [System.Runtime.InteropServices.DispId(14)]
    public bool Equals(ClrObject obj)
    {
      return _FileDialogCustomPlacesCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }
    [System.Runtime.InteropServices.DispId(15)]
    public override int GetHashCode()
    {
      return _FileDialogCustomPlacesCollection.GetHashCode();
    }
    /// <summary>
    /// FileDialogCustomPlacesCollection derives from Collection&lt;FileDialogCustomPlace&gt;, which
    /// implements IEnumerable, IList and ICollection, so the as casts here and below succeed for a
    /// non-null inner list.
    /// </summary>
    [System.Runtime.InteropServices.DispId(16)]
    public VallaRel.Collections.ObjectModel.GenericCollection AsGenericCollection()
    {
      return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericCollection>(_FileDialogCustomPlacesCollection as System.Collections.ObjectModel.Collection<System.Windows.Forms.FileDialogCustomPlace>);
    }
    [System.Runtime.InteropServices.DispId(17)]
    public VallaRel.Collections.IEnumerable AsIEnumerable()
    {
      return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_FileDialogCustomPlacesCollection as System.Collections.IEnumerable);
    }
    [System.Runtime.InteropServices.DispId(18)]
    public VallaRel.Collections.IList AsIList()
    {
      return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_FileDialogCustomPlacesCollection as System.Collections.IList);
    }
    [System.Runtime.InteropServices.DispId(19)]
    public VallaRel.Collections.ICollection AsICollection()
    {
      return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_FileDialogCustomPlacesCollection as System.Collections.ICollection);
    }
    /// <summary>
    /// Hides object.GetType to report the inner list's type; GetWrappedType reports this wrapper
    /// class through base.GetType.
    /// </summary>
    [System.Runtime.InteropServices.DispId(20)]
    public Type GetType()
    {
      return (Type)_FileDialogCustomPlacesCollection.GetType();
    }
    [System.Runtime.InteropServices.DispId(21)]
    public Type GetWrappedType()
    {
      return (Type)base.GetType();
    }
    /// <summary>
    /// Returns the inner list itself; AsPointer and AsClrObject also act on the inner list rather
    /// than on the wrapper.
    /// </summary>
    [System.Runtime.InteropServices.DispId(22)]
    public object Unwrap()
    {
      return _FileDialogCustomPlacesCollection;
    }
    [System.Runtime.InteropServices.DispId(23)]
    public IntPtr AsPointer()
    {
      return VallaRel.Common.ClrUtils.AsPointer(_FileDialogCustomPlacesCollection);
    }
    [System.Runtime.InteropServices.DispId(24)]
    public ClrObject AsClrObject()
    {
      return VallaRel.Common.ClrUtils.AsClrObject(_FileDialogCustomPlacesCollection);
    }
  }
}
