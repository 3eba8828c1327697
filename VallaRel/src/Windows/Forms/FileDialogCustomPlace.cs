/*
 * Wraps one System.Windows.Forms.FileDialogCustomPlace, an entry given either as a path or as a
 * known-folder Guid, and forwards Path and KnownFolderGuid to the inner place. Implicit operators
 * convert between the wrapper, the inner place and ClrObject, mapping null to null. The collection
 * wrapper's indexer relies on these operators to move places in and out.
 */
using VallaRel.Collections;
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
namespace VallaRel.Windows.Forms
{
  public class FileDialogCustomPlace : IClrObject
  {
    private System.Windows.Forms.FileDialogCustomPlace _FileDialogCustomPlace;
    /// <summary>
    /// Wraps an existing place, which may already belong to a dialog's collection, whereas the path
    /// and Guid constructors below create a new inner place.
    /// </summary>
    public FileDialogCustomPlace(System.Windows.Forms.FileDialogCustomPlace fileDialogCustomPlace)
    {
      _FileDialogCustomPlace = fileDialogCustomPlace;
    }
    public FileDialogCustomPlace(string path)
    {
      _FileDialogCustomPlace = new System.Windows.Forms.FileDialogCustomPlace(path);
    }
    /// <summary>
    /// The Guid is converted to System.Guid before being passed on.
    /// </summary>
    public FileDialogCustomPlace(Guid knownFolderGuid)
    {
      _FileDialogCustomPlace = new System.Windows.Forms.FileDialogCustomPlace((System.Guid)knownFolderGuid);
    }
    /// <summary>
    /// Each conversion creates a new wrapper, so repeated reads of the same place give separate
    /// wrappers around one inner object.
    /// </summary>
    public static implicit operator FileDialogCustomPlace(System.Windows.Forms.FileDialogCustomPlace fileDialogCustomPlace)
    {
      if(fileDialogCustomPlace != null)
        return new FileDialogCustomPlace(fileDialogCustomPlace);
      return null;
    }
    /// <summary>
    /// Returns the inner place itself, so a place taken from a collection and changed through this
    /// wrapper also changes in the collection.
    /// </summary>
    public static implicit operator System.Windows.Forms.FileDialogCustomPlace(FileDialogCustomPlace fileDialogCustomPlace)
    {
      if(fileDialogCustomPlace != null)
        return fileDialogCustomPlace._FileDialogCustomPlace;
      return null;
    }
    /// <summary>
    /// A ClrObject whose unwrapped value is not a FileDialogCustomPlace fails the cast with
    /// InvalidCastException.
    /// </summary>
    public static implicit operator FileDialogCustomPlace(ClrObject rObject)
    {
      if(rObject != null)
        return new FileDialogCustomPlace((System.Windows.Forms.FileDialogCustomPlace)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
      return null;
    }
    public static implicit operator ClrObject(FileDialogCustomPlace fileDialogCustomPlace)
    {
      if(fileDialogCustomPlace != null)
        return VallaRel.Common.ClrUtils.AsClrObject(fileDialogCustomPlace._FileDialogCustomPlace);
      return null;
    }
    [System.Runtime.InteropServices.DispId(0)]
    public string Path { get { return _FileDialogCustomPlace.Path; } set { _FileDialogCustomPlace.Path = value; } }
    /// <summary>
    /// Converted to and from System.Guid on every get and set.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1)]
    public Guid KnownFolderGuid { get { return (Guid)_FileDialogCustomPlace.KnownFolderGuid; } set { _FileDialogCustomPlace.KnownFolderGuid = (System.Guid)value;} }
    /// <summary>
    /// Here base is System.Object, so this yields the wrapper's type name, not the path or Guid.
    /// </summary>
    [System.Runtime.InteropServices.DispId(2)]
    public override string ToString()
    {
      return base.ToString();
    }
    /// <summary>
    /// The argument is passed through ClrUtils.UnwrapObject first, and GetHashCode below also comes
    /// from the inner place, so both defer to the same object.
    /// </summary>
    [System.Runtime.InteropServices.DispId(3)]
    public override bool Equals(object obj)
    {
      return _FileDialogCustomPlace.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }
    [System.Runtime.InteropServices.DispId(4)]
    public bool Equals(ClrObject obj)
    {
      return _FileDialogCustomPlace.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }
    [System.Runtime.InteropServices.DispId(5)]
    public override int GetHashCode()
    {
      return _FileDialogCustomPlace.GetHashCode();
    }
    /// <summary>
    /// Hides object.GetType to report the inner place's type; GetWrappedType reports this wrapper's
    /// own type through base.GetType.
    /// </summary>
    [System.Runtime.InteropServices.DispId(6)]
    public Type GetType()
    {
      return (Type)_FileDialogCustomPlace.GetType();
    }
    [System.Runtime.InteropServices.DispId(7)]
    public Type GetWrappedType()
    {
      return (Type)base.GetType();
    }
    [System.Runtime.InteropServices.DispId(8)]
    public object Unwrap()
    {
      return _FileDialogCustomPlace;
    }
    [System.Runtime.InteropServices.DispId(9)]
    public IntPtr AsPointer()
    {
      return VallaRel.Common.ClrUtils.AsPointer(_FileDialogCustomPlace);
    }
    [System.Runtime.InteropServices.DispId(10)]
    public ClrObject AsClrObject()
    {
      return VallaRel.Common.ClrUtils.AsClrObject(_FileDialogCustomPlace);
    }
  }
}
