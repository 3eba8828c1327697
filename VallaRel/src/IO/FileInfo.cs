/*
 * Wraps a System.IO.FileInfo so library code and late-bound COM callers, who reach members by
 * their DispId values, can read a file's metadata, open streams on it, and copy, move, replace,
 * encrypt or delete it. Each member forwards to the single wrapped instance and turns System.IO
 * results into this library's wrapper types by casts or ClrUtils calls. The implicit conversions
 * move between the wrapper, the raw System.IO.FileInfo and ClrObject, and each returns null for
 * null input. All state lives in the wrapped object, so wrappers sharing one instance agree.
 */
using System;
using System.Runtime.InteropServices;

using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.Data;
using VallaRel.Diagnostics;
using VallaRel.Diagnostics.CodeAnalysis;
using VallaRel.Diagnostics.SymbolStore;
using VallaRel.Reflection;
using VallaRel.Runtime.CompilerServices;
using VallaRel.Runtime.ConstrainedExecution;
using VallaRel.Runtime.Remoting;
using VallaRel.Runtime.Remoting.Activation;
using VallaRel.Runtime.Remoting.Channels;
using VallaRel.Runtime.Remoting.Contexts;
using VallaRel.Runtime.Remoting.Lifetime;
using VallaRel.Runtime.Remoting.Messaging;
using VallaRel.Runtime.Remoting.Metadata;
using VallaRel.Runtime.Remoting.Proxies;
using VallaRel.Runtime.Serialization;
using VallaRel.Runtime.Versioning;
using VallaRel.Security;
using VallaRel.Security.Policy;
using VallaRel.Security.Principal;
using VallaRel.Text;
using VallaRel.Threading;
using VallaRel.Windows.Input;
using VallaRel.Windows.Media;
using VallaRel.Windows.Media.Media3D;
using VallaRel.Win32.SafeHandles;

using SYSTEM_IO_FILE = System.IO.File;
using SYSTEM_IO_FILEACCESS = System.IO.FileAccess;
using SYSTEM_IO_FILEATTRIBUTES = System.IO.FileAttributes;
using SYSTEM_IO_FILEINFO = System.IO.FileInfo;
using SYSTEM_IO_FILELOADEXCEPTION = System.IO.FileLoadException;
using SYSTEM_IO_FILEMODE = System.IO.FileMode;
using SYSTEM_IO_FILENOTFOUNDEXCEPTION = System.IO.FileNotFoundException;
using SYSTEM_IO_FILESHARE = System.IO.FileShare;
using SYSTEM_IO_FILESTREAM = System.IO.FileStream;

namespace VallaRel.IO
{
	public class FileInfo : IClrObject
	{
		/// <summary>
		/// Stored without a null check, and every member dereferences it directly, so a wrapper
		/// built around null throws NullReferenceException on its first member call.
		/// </summary>
		private SYSTEM_IO_FILEINFO _FileInfo;

		public FileInfo(SYSTEM_IO_FILEINFO fileInfo)
		{
			_FileInfo = fileInfo;
		}

		/// <summary>
		/// Path checks come from System.IO.FileInfo, which throws ArgumentNullException for a null
		/// name and ArgumentException for an empty one; the file itself need not exist yet.
		/// </summary>
		public FileInfo(string fileName)
			: this(new SYSTEM_IO_FILEINFO(fileName))
		{ }

		public FileInfo(FileSystemInfo filesysteminfo)
			: this(ClrUtils.UnWrap<SYSTEM_IO_FILEINFO>(filesysteminfo))
		{ }

		/// <summary>
		/// Each conversion allocates a new wrapper, so converting the same System.IO.FileInfo twice
		/// gives two distinct wrappers that still share one underlying object.
		/// </summary>
		public static implicit operator FileInfo(SYSTEM_IO_FILEINFO fileInfo)
		{
			if (fileInfo != null)
				return new FileInfo(fileInfo);
			return null;
		}

		public static implicit operator SYSTEM_IO_FILEINFO(FileInfo fileInfo)
		{
			if (fileInfo != null)
				return fileInfo._FileInfo;
			return null;
		}

		/// <summary>
		/// The cast to System.IO.FileInfo throws InvalidCastException when the ClrObject unwraps to
		/// some other type.
		/// </summary>
		public static implicit operator FileInfo(ClrObject rObject)
		{
			if (rObject != null)
				return new FileInfo((SYSTEM_IO_FILEINFO)ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject(FileInfo fileInfo)
		{
			if (fileInfo != null)
				return ClrUtils.AsClrObject(fileInfo._FileInfo);
			return null;
		}

		[DispId(0)]
		public string Name
		{
			get { return _FileInfo.Name; }
		}

		[DispId(1)]
		public long Length
		{
			// System.IO throws FileNotFoundException here when the file does not exist, and the
			// value may reflect state the wrapped object cached until Refresh is called.
			get { return _FileInfo.Length; }
		}

		[DispId(2)]
		public string DirectoryName
		{
			get { return _FileInfo.DirectoryName; }
		}

		[DispId(3)]
		public DirectoryInfo Directory
		{
			get { return (DirectoryInfo)_FileInfo.Directory; }
		}


		[DispId(4)]
		public bool IsReadOnly
		{
			get { return _FileInfo.IsReadOnly; }
			set { _FileInfo.IsReadOnly = value; }
		}

		[DispId(5)]
		public bool Exists
		{
			// Gives false rather than throwing for a missing file or an invalid path; the answer
			// is cached by the wrapped object, so call Refresh after the file is created or
			// deleted elsewhere.
			get { return _FileInfo.Exists; }
		}

		[DispId(6)]
		public string FullName
		{
			get { return _FileInfo.FullName; }
		}

		[DispId(7)]
		public string Extension
		{
			get { return _FileInfo.Extension; }
		}

		[DispId(8)]
		public DateTime CreationTime
		{
			get { return _FileInfo.CreationTime; }
			set { _FileInfo.CreationTime = value; }
		}

		[DispId(9)]
		public DateTime CreationTimeUtc
		{
			get { return _FileInfo.CreationTimeUtc; }
			set { _FileInfo.CreationTimeUtc = value; }
		}

		[DispId(10)]
		public DateTime LastAccessTime
		{
			get { return _FileInfo.LastAccessTime; }
			set { _FileInfo.LastAccessTime = value; }
		}

		[DispId(11)]
		public DateTime LastAccessTimeUtc
		{
			get { return _FileInfo.LastAccessTimeUtc; }
			set { _FileInfo.LastAccessTimeUtc = value; }
		}

		[DispId(12)]
		public DateTime LastWriteTime
		{
			get { return _FileInfo.LastWriteTime; }
			set { _FileInfo.LastWriteTime = value; }
		}

		[DispId(13)]
		public DateTime LastWriteTimeUtc
		{
			get { return _FileInfo.LastWriteTimeUtc; }
			set { _FileInfo.LastWriteTimeUtc = value; }
		}

		[DispId(14)]
		public SYSTEM_IO_FILEATTRIBUTES Attributes
		{
			get { return _FileInfo.Attributes; }
			set { _FileInfo.Attributes = value; }
		}

		[DispId(15)]
		public VallaRel.Security.AccessControl.FileSecurity GetAccessControl()
		{
			// The System.Security.AccessControl.FileSecurity returned by the wrapped object
			// becomes this library's FileSecurity through the cast; SetAccessControl below
			// converts in the opposite direction.
			return (VallaRel.Security.AccessControl.FileSecurity)_FileInfo.GetAccessControl();
		}

		[DispId(16)]
		public VallaRel.Security.AccessControl.FileSecurity GetAccessControl(System.Security.AccessControl.AccessControlSections includeSections)
		{
			return (VallaRel.Security.AccessControl.FileSecurity)_FileInfo.GetAccessControl(includeSections);
		}

		[DispId(17)]
		public void SetAccessControl(VallaRel.Security.AccessControl.FileSecurity fileSecurity)
		{
			_FileInfo.SetAccessControl((System.Security.AccessControl.FileSecurity)fileSecurity);
		}

		[DispId(18)]
		public StreamReader OpenText()
		{
			// The returned reader, like the writers and FileStreams from the members below, holds
			// an open file handle that the caller owns and must dispose.
			return (StreamReader)_FileInfo.OpenText();
		}

		[DispId(19)]
		public StreamWriter CreateText()
		{
			return (StreamWriter)_FileInfo.CreateText();
		}

		[DispId(20)]
		public StreamWriter AppendText()
		{
			// Appends to the end of an existing file and creates it when missing, whereas
			// CreateText above overwrites any existing content.
			return (StreamWriter)_FileInfo.AppendText();
		}

		[DispId(21)]
		public FileInfo CopyTo(string destFileName)
		{
			// The returned wrapper describes the new copy at destFileName, not this file; without
			// overwrite, an existing destination makes System.IO throw IOException.
			return (FileInfo)_FileInfo.CopyTo(destFileName);
		}

		[DispId(22)]
		public FileInfo CopyTo(string destFileName, bool overwrite)
		{
			return (FileInfo)_FileInfo.CopyTo(destFileName, overwrite);
		}

		[DispId(23)]
		public FileStream Create()
		{
			return (FileStream)_FileInfo.Create();
		}

		[DispId(24)]
		public void Delete()
		{
			_FileInfo.Delete();
		}

		[DispId(25)]
		public void Decrypt()
		{
			_FileInfo.Decrypt();
		}

		[DispId(26)]
		public void Encrypt()
		{
			_FileInfo.Encrypt();
		}

		[DispId(27)]
		public FileStream Open(SYSTEM_IO_FILEMODE mode)
		{
			return (FileStream)_FileInfo.Open(mode);
		}

		[DispId(28)]
		public FileStream Open(SYSTEM_IO_FILEMODE mode, SYSTEM_IO_FILEACCESS access)
		{
			return (FileStream)_FileInfo.Open(mode, access);
		}

		[DispId(29)]
		public FileStream Open(SYSTEM_IO_FILEMODE mode, SYSTEM_IO_FILEACCESS access, SYSTEM_IO_FILESHARE share)
		{
			return (FileStream)_FileInfo.Open(mode, access, share);
		}

		[DispId(30)]
		public FileStream OpenRead()
		{
			return (FileStream)_FileInfo.OpenRead();
		}

		[DispId(31)]
		public FileStream OpenWrite()
		{
			return (FileStream)_FileInfo.OpenWrite();
		}

		[DispId(32)]
		public void MoveTo(string destFileName)
		{
			// After a successful move the wrapped System.IO.FileInfo points at destFileName, so
			// Name, FullName and the other path members report the new location.
			_FileInfo.MoveTo(destFileName);
		}

		[DispId(33)]
		public FileInfo Replace(string destinationFileName, string destinationBackupFileName)
		{
			// Replaces destinationFileName with this file's contents, keeping the old destination
			// as destinationBackupFileName when that argument is not null; the returned wrapper
			// describes the destination.
			return (FileInfo)_FileInfo.Replace(destinationFileName, destinationBackupFileName);
		}

		[DispId(34)]
		public FileInfo Replace(string destinationFileName, string destinationBackupFileName, bool ignoreMetadataErrors)
		{
			return (FileInfo)_FileInfo.Replace(destinationFileName, destinationBackupFileName, ignoreMetadataErrors);
		}

		[DispId(35)]
		public override string ToString()
		{
			return _FileInfo.ToString();
		}

		[DispId(36)]
		public void Refresh()
		{
			// Reloads the attributes, times, length and existence that the wrapped object caches,
			// so values read afterwards reflect changes made through other paths.
			_FileInfo.Refresh();
		}

		[DispId(37)]
		public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
		{
			_FileInfo.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
		}

		[DispId(38)]
		public object GetLifetimeService()
		{
			return _FileInfo.GetLifetimeService();
		}

		[DispId(39)]
		public ClrObject GetLifetimeService_()
		{
			return ClrUtils.AsClrObject(_FileInfo.GetLifetimeService());
		}

		[DispId(40)]
		public object InitializeLifetimeService()
		{
			return _FileInfo.InitializeLifetimeService();
		}

		[DispId(41)]
		public ClrObject InitializeLifetimeService_()
		{
			return ClrUtils.AsClrObject(_FileInfo.InitializeLifetimeService());
		}

		[DispId(42)]
		public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
		{
			return (VallaRel.Runtime.Remoting.ObjRef)_FileInfo.CreateObjRef((System.Type)requestedType);
		}

		[DispId(43)]
		public override bool Equals(object obj)
		{
			// The argument goes through ClrUtils.UnwrapObject before comparison, so equality is
			// decided by the wrapped System.IO.FileInfo; GetHashCode also comes from it, keeping
			// the two consistent.
			return _FileInfo.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(44)]
		public bool Equals(ClrObject obj)
		{
			return _FileInfo.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(45)]
		public override int GetHashCode()
		{
			return _FileInfo.GetHashCode();
		}

		[DispId(46)]
		public FileSystemInfo AsFileSystemInfo()
		{
			return ClrUtils.Wrap<FileSystemInfo>(_FileInfo);
		}

		[DispId(47)]
		public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
		{
			return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_FileInfo);
		}

		[DispId(48)]
		public Type GetType()
		{
			// Hides object.GetType and returns the type of the wrapped System.IO.FileInfo, while
			// GetWrappedType below returns this wrapper's own type through base.GetType.
			return (Type)_FileInfo.GetType();
		}

		[DispId(49)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[DispId(50)]
		public object Unwrap()
		{
			// Hands out the stored reference itself, not a copy, so changes made through it, such
			// as MoveTo or Refresh, are visible through this wrapper too.
			return _FileInfo;
		}

		[DispId(51)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_FileInfo);
		}

		[DispId(52)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_FileInfo);
		}
	}
}
