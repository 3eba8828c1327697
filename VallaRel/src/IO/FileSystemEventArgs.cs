/*
 * Wraps a System.IO.FileSystemEventArgs so that code outside the CLR can read a file-system change
 * through IDispatch. Every member forwards to the one wrapped instance in the field, and the
 * wrapper holds no other state. Implicit conversions move between the wrapper, the raw library
 * object and ClrObject, and each of them maps null to null. The DispId values fix the dispatch IDs
 * that late-bound callers bind to, so changing one changes what those callers see.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.IO
{
	public class FileSystemEventArgs: IClrObject
	{
		/// <summary>
		/// Must be non-null, because every member below dereferences it without a check; only the
		/// implicit operators test for null.
		/// </summary>
		private global::System.IO.FileSystemEventArgs _FileSystemEventArgs;
		[DispId(0)]
		public global::System.IO.WatcherChangeTypes ChangeType
		{
			get
			{
				return _FileSystemEventArgs.ChangeType;
			}
		}
		
		[DispId(1)]
		public global::System.String FullPath
		{
			get
			{
				return _FileSystemEventArgs.FullPath;
			}
		}
		
		[DispId(2)]
		public global::System.String Name
		{
			get
			{
				return _FileSystemEventArgs.Name;
			}
		}
		
		public FileSystemEventArgs(global::System.IO.FileSystemEventArgs fileSystemEventArgs)
		{
			_FileSystemEventArgs = fileSystemEventArgs;
		}
		
		/// <summary>
		/// The library builds FullPath from directory and name; for example, directory C:\logs and
		/// name a.txt give FullPath C:\logs\a.txt and Name a.txt.
		/// </summary>
		public FileSystemEventArgs(global::System.IO.WatcherChangeTypes changeType, global::System.String directory, global::System.String name)
		{
			_FileSystemEventArgs = new global::System.IO.FileSystemEventArgs(changeType, directory, name);
		}
		
		/// <summary>
		/// Takes whatever ClrUtils.UnWrap returns for eventargs and hands it to the storing
		/// constructor.
		/// </summary>
		public FileSystemEventArgs(global::VallaRel.EventArgs eventargs) : this(ClrUtils.UnWrap<global::System.IO.FileSystemEventArgs>(eventargs))
		{
		}
		
		public static implicit operator FileSystemEventArgs(global::System.IO.FileSystemEventArgs fileSystemEventArgs)
		{
			if (fileSystemEventArgs != null)
			{
				return new FileSystemEventArgs(fileSystemEventArgs);
			}
			else
			{
				return null;
			}
		}
		
		public static implicit operator System.IO.FileSystemEventArgs(FileSystemEventArgs fileSystemEventArgs)
		{
			if (fileSystemEventArgs != null)
			{
				return fileSystemEventArgs._FileSystemEventArgs;
			}
			else
			{
				return null;
			}
		}
		
		/// <summary>
		/// This is a direct cast, so an unwrapped object of another type throws
		/// InvalidCastException instead of yielding null.
		/// </summary>
		public static implicit operator FileSystemEventArgs(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new FileSystemEventArgs((global::System.IO.FileSystemEventArgs)ClrUtils.UnwrapObject(rObject));
			}
			else
			{
				return null;
			}
		}
		
		public static implicit operator ClrObject(FileSystemEventArgs fileSystemEventArgs)
		{
			if (fileSystemEventArgs != null)
			{
				return ClrUtils.AsClrObject(fileSystemEventArgs._FileSystemEventArgs);
			}
			else
			{
				return null;
			}
		}
		
		[DispId(3)]
		public override global::System.String ToString()
		{
			return _FileSystemEventArgs.ToString();
		}
		
		[DispId(4)]
		public override bool Equals(object obj)
		{
			// obj goes through ClrUtils.UnwrapObject first, and the wrapped instance's Equals
			// decides the result; GetHashCode also comes from that instance.
			return _FileSystemEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(5)]
		public bool Equals(ClrObject obj)
		{
			return _FileSystemEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(6)]
		public override int GetHashCode()
		{
			return _FileSystemEventArgs.GetHashCode();
		}
		
		[DispId(7)]
		public global::VallaRel.EventArgs AsEventArgs()
		{
			return ClrUtils.Wrap<global::VallaRel.EventArgs>(_FileSystemEventArgs);
		}
		
		[DispId(8)]
		public global::VallaRel.Type GetType()
		{
			return (global::VallaRel.Type)_FileSystemEventArgs.GetType();
		}
		
		[DispId(9)]
		public global::VallaRel.Type GetWrappedType()
		{
			// base.GetType() is this wrapper's own runtime type, whereas GetType above reports the
			// wrapped library type.
			return (global::VallaRel.Type)base.GetType();
		}
		
		[DispId(10)]
		public object Unwrap()
		{
			return _FileSystemEventArgs;
		}
		
		[DispId(11)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_FileSystemEventArgs);
		}
		
		[DispId(12)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_FileSystemEventArgs);
		}
	}
}
