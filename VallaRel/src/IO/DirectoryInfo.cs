/*
 * Wraps one System.IO.DirectoryInfo so its members can be reached through dispatch IDs and passed
 * around as VallaRel types. The wrapped object lives in _DirectoryInfo, and nearly every property
 * and method forwards to it. Implicit conversions move values between this wrapper, the System.IO
 * type and ClrObject in both directions, and each of them maps null to null. Results of System.IO
 * types are wrapped again on return, so reading Parent twice yields two separate wrappers.
 * File-system state such as Exists and timestamps is cached inside the wrapped object, and Refresh
 * reloads it.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.Runtime.Remoting;
using VallaRel.Runtime.Serialization;
using VallaRel.Security.AccessControl;
using SIO = System.IO;

namespace VallaRel.IO
{
  public class DirectoryInfo
    : IClrObject
  {
    /// <summary>
    /// The wrapped object: every state read and disk action goes through it, and it is the value
    /// handed out by Unwrap and by the conversion to SIO.DirectoryInfo.
    /// </summary>
    private SIO.DirectoryInfo _DirectoryInfo;

    public DirectoryInfo(SIO.DirectoryInfo directoryInfo)
    {
      // Stores the reference as given, so a null argument would make later member calls
      // dereference null; the implicit conversion below avoids that by returning null before
      // reaching this constructor.
      _DirectoryInfo = directoryInfo;
    }

    public DirectoryInfo(string path)
    {
      // The library resolves path against the current directory now; creating the object neither
      // touches the disk nor requires the directory to exist.
      _DirectoryInfo = new SIO.DirectoryInfo(path);
    }

    public DirectoryInfo(FileSystemInfo filesysteminfo)
      : this(ClrUtils.UnWrap<System.IO.DirectoryInfo>(filesysteminfo))
    { }

    public static implicit operator DirectoryInfo(SIO.DirectoryInfo directoryInfo)
    {
      if (directoryInfo != null)
      {
        // Each conversion allocates a new wrapper around the same System.IO object, so converting
        // one object twice gives two distinct wrappers.
        return new DirectoryInfo(directoryInfo);
      }
      return null;
    }

    public static implicit operator SIO.DirectoryInfo(DirectoryInfo directoryInfo)
    {
      if (directoryInfo != null)
      {
        // Hands back the wrapped reference itself, so changes made through it, such as MoveTo, are
        // seen by this wrapper as well.
        return directoryInfo._DirectoryInfo;
      }
      return null;
    }

    public static implicit operator DirectoryInfo(ClrObject rObject)
    {
      if (rObject != null)
      {
        // The unwrapped value is cast to System.IO.DirectoryInfo, so a ClrObject holding any other
        // type throws InvalidCastException here.
        return new DirectoryInfo((System.IO.DirectoryInfo)ClrUtils.UnwrapObject(rObject));
      }
      return null;
    }

    public static implicit operator ClrObject(DirectoryInfo directoryInfo)
    {
      if (directoryInfo != null)
      {
        return ClrUtils.AsClrObject(directoryInfo._DirectoryInfo);
      }
      return null;
    }

	  [DispId(0)]
    public string Name
    {
      get { return _DirectoryInfo.Name; }
    }

	  [DispId(1)]
    public DirectoryInfo Parent
    {
      // At a root directory the library returns null, which the implicit conversion turns into a
      // null wrapper.
      get { return _DirectoryInfo.Parent; }
    }
 
	  [DispId(2)]
    public bool Exists
    {
      // Read from state cached on first access; after the directory is created or deleted
      // elsewhere, call Refresh to see the change.
      get { return _DirectoryInfo.Exists; }
    }

	  [DispId(3)]
    public DirectoryInfo Root
    {
      get { return _DirectoryInfo.Root; }
    }

	  [DispId(4)]
    public string FullName
    {
      get { return _DirectoryInfo.FullName; }
    }

	  [DispId(5)]
    public string Extension
    {
      // Text from the last dot of the name onward, so a directory named logs.old gives ".old", and
      // one without a dot gives an empty string.
      get { return _DirectoryInfo.Extension; }
    }

	  [DispId(6)]
    public DateTime CreationTime
    {
      get { return _DirectoryInfo.CreationTime; }
      // Each setter writes the timestamp to the directory on disk at once.
      set { _DirectoryInfo.CreationTime = value; }
    }

	  [DispId(7)]
    public DateTime CreationTimeUtc
    {
      get { return _DirectoryInfo.CreationTimeUtc; }
      set { _DirectoryInfo.CreationTimeUtc = value; }
    }

	  [DispId(8)]
    public DateTime LastAccessTime
    {
      get { return _DirectoryInfo.LastAccessTime; }
      set { _DirectoryInfo.LastAccessTime = value; }
    }

	  [DispId(9)]
    public DateTime LastAccessTimeUtc
    {
      get { return _DirectoryInfo.LastAccessTimeUtc; }
      set { _DirectoryInfo.LastAccessTimeUtc = value; }
    }

	  [DispId(10)]
    public DateTime LastWriteTime
    {
      get { return _DirectoryInfo.LastWriteTime; }
      set { _DirectoryInfo.LastWriteTime = value; }
    }

	  [DispId(11)]
    public DateTime LastWriteTimeUtc
    {
      get { return _DirectoryInfo.LastWriteTimeUtc; }
      set { _DirectoryInfo.LastWriteTimeUtc = value; }
    }

	  [DispId(12)]
    public SIO.FileAttributes Attributes
    {
      get { return _DirectoryInfo.Attributes; }
      set { _DirectoryInfo.Attributes = value; }
    }

	  [DispId(13)]
    public DirectoryInfo CreateSubdirectory(string path)
    {
      // path is relative to this directory, and the new System.IO result comes back as a fresh
      // wrapper.
      return _DirectoryInfo.CreateSubdirectory(path);
    }

	  [DispId(14)]
    public DirectoryInfo CreateSubdirectory(string path, VallaRel.Security.AccessControl.DirectorySecurity directorySecurity)
    {
      return (_DirectoryInfo.CreateSubdirectory(path, (System.Security.AccessControl.DirectorySecurity)directorySecurity));
    }

	  [DispId(15)]
    public void Create()
    {
      // Does nothing if the directory already exists.
      _DirectoryInfo.Create();
    }

	  [DispId(16)]
    public void Create(VallaRel.Security.AccessControl.DirectorySecurity directorySecurity)
    {
      _DirectoryInfo.Create(directorySecurity);
    }

	  [DispId(17)]
    public VallaRel.Security.AccessControl.DirectorySecurity GetAccessControl()
    {
      return _DirectoryInfo.GetAccessControl();
    }

	  [DispId(18)]
    public VallaRel.Security.AccessControl.DirectorySecurity GetAccessControl(System.Security.AccessControl.AccessControlSections includeSections)
    {
      return _DirectoryInfo.GetAccessControl(includeSections);
    }

	  [DispId(19)]
    public void SetAccessControl(VallaRel.Security.AccessControl.DirectorySecurity directorySecurity)
    {
      _DirectoryInfo.SetAccessControl(directorySecurity);
    }

	  [DispId(20)]
    public FileInfoArray GetFiles(string searchPattern)
    {
      // Lists files in this directory only; the overload taking SearchOption can also search
      // subdirectories.
      return _DirectoryInfo.GetFiles(searchPattern);
    }

	  [DispId(21)]
    public FileInfoArray GetFiles(string searchPattern, System.IO.SearchOption searchOption)
    {
      return _DirectoryInfo.GetFiles(searchPattern, searchOption);
    }

	  [DispId(22)]
    public FileInfoArray GetFiles()
    {
      return _DirectoryInfo.GetFiles();
    }

	  [DispId(23)]
    public DirectoryInfoArray GetDirectories()
    {
      return _DirectoryInfo.GetDirectories();
    }

	  [DispId(24)]
    public FileSystemInfoArray GetFileSystemInfos(string searchPattern)
    {
      return _DirectoryInfo.GetFileSystemInfos(searchPattern);
    }

	  [DispId(25)]
    public FileSystemInfoArray GetFileSystemInfos(string searchPattern, System.IO.SearchOption searchOption)
    {
      return _DirectoryInfo.GetFileSystemInfos(searchPattern, searchOption);
    }

	  [DispId(26)]
    public FileSystemInfoArray GetFileSystemInfos()
    {
      return _DirectoryInfo.GetFileSystemInfos();
    }

	  [DispId(27)]
    public DirectoryInfoArray GetDirectories(string searchPattern)
    {
      return _DirectoryInfo.GetDirectories(searchPattern);
    }

	  [DispId(28)]
    public DirectoryInfoArray GetDirectories(string searchPattern, System.IO.SearchOption searchOption)
    {
      return _DirectoryInfo.GetDirectories(searchPattern, searchOption);
    }

	  [DispId(29)]
    public GenericIEnumerable EnumerateDirectories()
    {
      // The sequence is lazy: the directory is read as the GenericIEnumerable is iterated, unlike
      // the Get methods, which fill an array first.
      return ClrUtils.Wrap<GenericIEnumerable>(_DirectoryInfo.EnumerateDirectories());
    }

	  [DispId(30)]
    public GenericIEnumerable EnumerateDirectories(string searchPattern)
    {
      return ClrUtils.Wrap<GenericIEnumerable>(_DirectoryInfo.EnumerateDirectories(searchPattern));
    }

	  [DispId(31)]
    public GenericIEnumerable EnumerateDirectories(string searchPattern, System.IO.SearchOption searchOption)
    {
      return ClrUtils.Wrap<GenericIEnumerable>(_DirectoryInfo.EnumerateDirectories(searchPattern, searchOption));
    }

	  [DispId(32)]
    public GenericIEnumerable EnumerateFiles()
    {
      return ClrUtils.Wrap<GenericIEnumerable>(_DirectoryInfo.EnumerateFiles());
    }

	  [DispId(33)]
    public GenericIEnumerable EnumerateFiles(string searchPattern)
    {
      return ClrUtils.Wrap<GenericIEnumerable>(_DirectoryInfo.EnumerateFiles(searchPattern));
    }

	  [DispId(34)]
    public GenericIEnumerable EnumerateFiles(string searchPattern, System.IO.SearchOption searchOption)
    {
      return ClrUtils.Wrap<GenericIEnumerable>(_DirectoryInfo.EnumerateFiles(searchPattern, searchOption));
    }

	  [DispId(35)]
    public GenericIEnumerable EnumerateFileSystemInfos()
    {
      return ClrUtils.Wrap<GenericIEnumerable>(_DirectoryInfo.EnumerateFileSystemInfos());
    }

	  [DispId(36)]
    public GenericIEnumerable EnumerateFileSystemInfos(string searchPattern)
    {
      return ClrUtils.Wrap<GenericIEnumerable>(_DirectoryInfo.EnumerateFileSystemInfos(searchPattern));
    }

	  [DispId(37)]
    public GenericIEnumerable EnumerateFileSystemInfos(string searchPattern, System.IO.SearchOption searchOption)
    {
      return ClrUtils.Wrap<GenericIEnumerable>(_DirectoryInfo.EnumerateFileSystemInfos(searchPattern, searchOption));
    }

	  [DispId(38)]
    public void MoveTo(string destDirName)
    {
      // On success the wrapped object refers to destDirName, so FullName and later calls act on
      // the new location.
      _DirectoryInfo.MoveTo(destDirName);
    }

	  [DispId(39)]
    public void Delete()
    {
      _DirectoryInfo.Delete();
    }

	  [DispId(40)]
    public void Delete(bool recursive)
    {
      // With false a non-empty directory raises an IOException; with true its contents are removed
      // first.
      _DirectoryInfo.Delete(recursive);
    }

	  [DispId(41)]
    public override string ToString()
    {
      return _DirectoryInfo.ToString();
    }

	  [DispId(42)]
    public void Refresh()
    {
      // Reloads the cached attributes and times that Exists, Attributes and the time properties
      // return.
      _DirectoryInfo.Refresh();
    }

	  [DispId(43)]
    public void GetObjectData(SerializationInfo info, StreamingContext context)
    {
      // Fills info with the wrapped object's serialized state; the wrapper itself adds nothing.
      _DirectoryInfo.GetObjectData(info, context);
    }

	  [DispId(44)]
    public object GetLifetimeService()
    {
      return _DirectoryInfo.GetLifetimeService();
    }

	  [DispId(45)]
    public ClrObject GetLifetimeService_()
    {
      // Same call as GetLifetimeService, but the result is passed through ClrUtils.AsClrObject; it
      // needs a separate name because C# can't overload on return type alone.
      return ClrUtils.AsClrObject(_DirectoryInfo.GetLifetimeService());
    }

	  [DispId(46)]
    public object InitializeLifetimeService()
    {
      return _DirectoryInfo.InitializeLifetimeService();
    }

	  [DispId(47)]
    public ClrObject InitializeLifetimeService_()
    {
      return ClrUtils.AsClrObject(_DirectoryInfo.InitializeLifetimeService());
    }

	  [DispId(48)]
    public ObjRef CreateObjRef(Type requestedType)
    {
      // Creates a remoting reference for the wrapped object, returned as the VallaRel ObjRef type.
      return _DirectoryInfo.CreateObjRef(requestedType);
    }

	  [DispId(49)]
    public override bool Equals(object obj)
    {
      // The argument goes through ClrUtils.UnwrapObject and is then compared by the wrapped
      // object's Equals; GetHashCode also forwards, so the two stay consistent.
      return _DirectoryInfo.Equals(ClrUtils.UnwrapObject(obj));
    }

	  [DispId(50)]
    public bool Equals(ClrObject obj)
    {
      return _DirectoryInfo.Equals(ClrUtils.UnwrapObject(obj));
    }

	  [DispId(51)]
    public override int GetHashCode()
    {
      return _DirectoryInfo.GetHashCode();
    }

	  [DispId(52)]
    public FileSystemInfo AsFileSystemInfo()
    {
      // Passes the same wrapped object to ClrUtils.Wrap, giving a FileSystemInfo view of it.
      return ClrUtils.Wrap<FileSystemInfo>(_DirectoryInfo);
    }

	  [DispId(53)]
    public ISerializable AsISerializable()
    {
      return ClrUtils.Wrap<ISerializable>(_DirectoryInfo);
    }

	  [DispId(54)]
    public Type GetType()
    {
      // Hides object.GetType and reports the wrapped System.IO type; GetWrappedType below returns
      // the runtime type of this wrapper instead.
      return _DirectoryInfo.GetType();
    }

	  [DispId(55)]
    public Type GetWrappedType()
    {
      return base.GetType();
    }

	  [DispId(56)]
    public object Unwrap()
    {
      // Returns the field itself, giving the caller the live System.IO object that this wrapper
      // forwards to.
      return _DirectoryInfo;
    }

	  [DispId(57)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_DirectoryInfo);
    }

	  [DispId(58)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_DirectoryInfo);
    }
  }
}
