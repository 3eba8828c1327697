/*
 * Wraps a System.IO.FileLoadException so library callers, including late-bound COM clients
 * addressed by DispId, can build, inspect and pass it around. Constructors either adopt an
 * existing instance or build a new one from their arguments, and every property and method
 * forwards to that one wrapped exception, converting System types to this library's wrappers by
 * cast or ClrUtils. Implicit conversions map null to null between the wrapper, the raw exception
 * and ClrObject.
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
using VallaRel.Runtime.InteropServices;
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

using SYSTEM_IO_FILELOADEXCEPTION = System.IO.FileLoadException;

namespace VallaRel.IO
{
	public class FileLoadException : IClrObject
	{
		/// <summary>
		/// Stored without a null check; every member dereferences it directly, so the constructor
		/// taking a raw exception must receive a non-null instance.
		/// </summary>
		private SYSTEM_IO_FILELOADEXCEPTION _FileLoadException;

		public FileLoadException(SYSTEM_IO_FILELOADEXCEPTION fileLoadException)
		{
			_FileLoadException = fileLoadException;
		}

		public FileLoadException()
			: this(new SYSTEM_IO_FILELOADEXCEPTION())
		{ }

		public FileLoadException(string message)
			: this(new SYSTEM_IO_FILELOADEXCEPTION(message))
		{ }

		/// <summary>
		/// inner is converted to System.Exception by the cast before construction, and
		/// InnerException below converts it back to this library's Exception.
		/// </summary>
		public FileLoadException(string message, Exception inner)
			: this(new SYSTEM_IO_FILELOADEXCEPTION(message, (System.Exception)inner))
		{ }

		/// <summary>
		/// message comes before fileName and both are strings, so swapping them still compiles and
		/// silently puts the path in Message.
		/// </summary>
		public FileLoadException(string message, string fileName)
			: this(new SYSTEM_IO_FILELOADEXCEPTION(message, fileName))
		{ }

		public FileLoadException(string message, string fileName, Exception inner)
			: this(new SYSTEM_IO_FILELOADEXCEPTION(message, fileName, (System.Exception)inner))
		{ }

		public FileLoadException(IOException oexception)
			: this(ClrUtils.UnWrap<SYSTEM_IO_FILELOADEXCEPTION>(oexception))
		{ }

		public static implicit operator FileLoadException(SYSTEM_IO_FILELOADEXCEPTION fileLoadException)
		{
			if (fileLoadException != null)
				return new FileLoadException(fileLoadException);
			return null;
		}

		/// <summary>
		/// To throw or catch as the System type, convert through this operator or take Unwrap's
		/// result; the stored instance itself is returned, not a copy.
		/// </summary>
		public static implicit operator SYSTEM_IO_FILELOADEXCEPTION(FileLoadException fileLoadException)
		{
			if (fileLoadException != null)
				return fileLoadException._FileLoadException;
			return null;
		}

		public static implicit operator FileLoadException(ClrObject rObject)
		{
			// The cast throws InvalidCastException if the ClrObject unwraps to an object that is
			// not a System.IO.FileLoadException.
			if (rObject != null)
				return new FileLoadException((SYSTEM_IO_FILELOADEXCEPTION)ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject(FileLoadException fileLoadException)
		{
			if (fileLoadException != null)
				return ClrUtils.AsClrObject(fileLoadException._FileLoadException);
			return null;
		}

		[DispId(0)]
		public string Message
		{
			get { return _FileLoadException.Message; }
		}

		[DispId(1)]
		public string FileName
		{
			get { return _FileLoadException.FileName; }
		}

		[DispId(2)]
		public string FusionLog
		{
			get { return _FileLoadException.FusionLog; }
		}

		[DispId(3)]
		public VallaRel.Collections.IDictionary Data
		{
			get { return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_FileLoadException.Data); }
		}

		[DispId(4)]
		public Exception InnerException
		{
			get { return (Exception)_FileLoadException.InnerException; }
		}

		[DispId(5)]
		public VallaRel.Reflection.MethodBase TargetSite
		{
			// TargetSite and StackTrace below stay null until the wrapped exception has actually
			// been thrown, so a freshly constructed wrapper reports neither.
			get { return (VallaRel.Reflection.MethodBase)_FileLoadException.TargetSite; }
		}

		[DispId(6)]
		public string StackTrace
		{
			get { return _FileLoadException.StackTrace; }
		}

		[DispId(7)]
		public string HelpLink
		{
			get { return _FileLoadException.HelpLink; }
			set { _FileLoadException.HelpLink = value; }
		}

		[DispId(8)]
		public string Source
		{
			get { return _FileLoadException.Source; }
			set { _FileLoadException.Source = value; }
		}

		[DispId(9)]
		public int HResult
		{
			get { return _FileLoadException.HResult; }
		}

		[DispId(10)]
		public override string ToString()
		{
			return _FileLoadException.ToString();
		}

		[DispId(11)]
		public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
		{
			_FileLoadException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
		}

		[DispId(12)]
		public Exception GetBaseException()
		{
			// Follows the InnerException chain to its innermost exception, returning the wrapped
			// exception itself when it has no inner one; the result becomes this library's
			// Exception by the cast.
			return (Exception)_FileLoadException.GetBaseException();
		}

		[DispId(13)]
		public override bool Equals(object obj)
		{
			// Equality is decided by the wrapped exception after the argument passes through
			// ClrUtils.UnwrapObject; GetHashCode also comes from the wrapped exception, so both
			// stay consistent.
			return _FileLoadException.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(14)]
		public bool Equals(ClrObject obj)
		{
			return _FileLoadException.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(15)]
		public override int GetHashCode()
		{
			return _FileLoadException.GetHashCode();
		}

		[DispId(16)]
		public IOException AsIOException()
		{
			return ClrUtils.Wrap<IOException>(_FileLoadException);
		}

		[DispId(17)]
		public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
		{
			return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_FileLoadException);
		}

		[DispId(18)]
		public VallaRel.Runtime.InteropServices._Exception AsIException()
		{
			return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_FileLoadException);
		}

		[DispId(19)]
		public Type GetType()
		{
			// Returns the wrapped exception's type; GetWrappedType below uses base.GetType and so
			// returns this wrapper's own type.
			return (Type)_FileLoadException.GetType();
		}

		[DispId(20)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[DispId(21)]
		public object Unwrap()
		{
			return _FileLoadException;
		}

		[DispId(22)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_FileLoadException);
		}

		[DispId(23)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_FileLoadException);
		}
	}
}
