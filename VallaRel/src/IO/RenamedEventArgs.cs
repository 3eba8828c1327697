/*
 * Wraps a System.IO.RenamedEventArgs so that code outside the CLR can read both the old and the
 * new name of a renamed item through IDispatch. All members forward to the one wrapped instance:
 * the old-name properties come first, then the ones the library inherits from FileSystemEventArgs.
 * Implicit conversions map null to null. AsFileSystemEventArgs and the constructor that takes a
 * FileSystemEventArgs move between this wrapper and the base wrapper.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.IO
{
	public class RenamedEventArgs: IClrObject
	{
		private global::System.IO.RenamedEventArgs _RenamedEventArgs;
		[DispId(0)]
		public global::System.String OldFullPath
		{
			get
			{
				return _RenamedEventArgs.OldFullPath;
			}
		}
		
		[DispId(1)]
		public global::System.String OldName
		{
			get
			{
				return _RenamedEventArgs.OldName;
			}
		}
		
		[DispId(2)]
		public global::System.IO.WatcherChangeTypes ChangeType
		{
			get
			{
				return _RenamedEventArgs.ChangeType;
			}
		}
		
		[DispId(3)]
		public global::System.String FullPath
		{
			get
			{
				return _RenamedEventArgs.FullPath;
			}
		}
		
		[DispId(4)]
		public global::System.String Name
		{
			get
			{
				return _RenamedEventArgs.Name;
			}
		}
		
		public RenamedEventArgs(global::System.IO.RenamedEventArgs renamedEventArgs)
		{
			_RenamedEventArgs = renamedEventArgs;
		}
		
		/// <summary>
		/// Both paths are built from the same directory; for example, directory C:\logs, name b.txt
		/// and oldName a.txt give FullPath C:\logs\b.txt and OldFullPath C:\logs\a.txt.
		/// </summary>
		public RenamedEventArgs(global::System.IO.WatcherChangeTypes changeType, global::System.String directory, global::System.String name, global::System.String oldName)
		{
			_RenamedEventArgs = new global::System.IO.RenamedEventArgs(changeType, directory, name, oldName);
		}
		
		/// <summary>
		/// Accepts the base-class wrapper but unwraps it as a RenamedEventArgs, so that wrapper is
		/// expected to hold an actual rename event.
		/// </summary>
		public RenamedEventArgs(global::VallaRel.IO.FileSystemEventArgs filesystemeventargs) : this(ClrUtils.UnWrap<global::System.IO.RenamedEventArgs>(filesystemeventargs))
		{
		}
		
		public static implicit operator RenamedEventArgs(global::System.IO.RenamedEventArgs renamedEventArgs)
		{
			if (renamedEventArgs != null)
			{
				return new RenamedEventArgs(renamedEventArgs);
			}
			else
			{
				return null;
			}
		}
		
		public static implicit operator System.IO.RenamedEventArgs(RenamedEventArgs renamedEventArgs)
		{
			if (renamedEventArgs != null)
			{
				return renamedEventArgs._RenamedEventArgs;
			}
			else
			{
				return null;
			}
		}
		
		public static implicit operator RenamedEventArgs(ClrObject rObject)
		{
			if (rObject != null)
			{
				// This is a direct cast, so an unwrapped object of any other type throws
				// InvalidCastException.
				return new RenamedEventArgs((global::System.IO.RenamedEventArgs)ClrUtils.UnwrapObject(rObject));
			}
			else
			{
				return null;
			}
		}
		
		public static implicit operator ClrObject(RenamedEventArgs renamedEventArgs)
		{
			if (renamedEventArgs != null)
			{
				return ClrUtils.AsClrObject(renamedEventArgs._RenamedEventArgs);
			}
			else
			{
				return null;
			}
		}
		
		[DispId(5)]
		public override global::System.String ToString()
		{
			return _RenamedEventArgs.ToString();
		}
		
		[DispId(6)]
		public override bool Equals(object obj)
		{
			return _RenamedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(7)]
		public bool Equals(ClrObject obj)
		{
			return _RenamedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(8)]
		public override int GetHashCode()
		{
			return _RenamedEventArgs.GetHashCode();
		}
		
		/// <summary>
		/// In the library, RenamedEventArgs derives from FileSystemEventArgs, so the same instance
		/// can be wrapped as the base wrapper and passed to code that takes that type.
		/// </summary>
		[DispId(9)]
		public global::VallaRel.IO.FileSystemEventArgs AsFileSystemEventArgs()
		{
			return ClrUtils.Wrap<global::VallaRel.IO.FileSystemEventArgs>(_RenamedEventArgs);
		}
		
		[DispId(10)]
		public global::VallaRel.Type GetType()
		{
			return (global::VallaRel.Type)_RenamedEventArgs.GetType();
		}
		
		[DispId(11)]
		public global::VallaRel.Type GetWrappedType()
		{
			// Returns this wrapper's own runtime type, while GetType above returns the wrapped
			// library type.
			return (global::VallaRel.Type)base.GetType();
		}
		
		[DispId(12)]
		public object Unwrap()
		{
			return _RenamedEventArgs;
		}
		
		[DispId(13)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_RenamedEventArgs);
		}
		
		[DispId(14)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_RenamedEventArgs);
		}
	}
}
