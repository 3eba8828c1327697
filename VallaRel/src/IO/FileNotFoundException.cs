/*
 * Gives library code and late-bound COM callers a wrapper around System.IO.FileNotFoundException,
 * holding one instance and forwarding each member to it. An instance is adopted from a raw
 * exception, taken from an IOException wrapper via ClrUtils.UnWrap, or built from message, file
 * name and inner exception arguments. Results of System types become this library's types by casts
 * or ClrUtils calls, and the four implicit conversions return null for null input.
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

using SYSTEM_IO_FILENOTFOUNDEXCEPTION = System.IO.FileNotFoundException;

namespace VallaRel.IO
{
	public class FileNotFoundException : IClrObject
	{
		/// <summary>
		/// Holds the only state; members dereference it without a check, so constructing from a
		/// null raw exception leaves a wrapper whose every member call throws
		/// NullReferenceException.
		/// </summary>
		private SYSTEM_IO_FILENOTFOUNDEXCEPTION _FileNotFoundException;

		public FileNotFoundException(SYSTEM_IO_FILENOTFOUNDEXCEPTION fileNotFoundException)
		{
			_FileNotFoundException = fileNotFoundException;
		}

		public FileNotFoundException()
			: this(new SYSTEM_IO_FILENOTFOUNDEXCEPTION())
		{ }

		public FileNotFoundException(string message)
			: this(new SYSTEM_IO_FILENOTFOUNDEXCEPTION(message))
		{ }

		/// <summary>
		/// innerException is cast to System.Exception first, since the system constructor takes
		/// only that type.
		/// </summary>
		public FileNotFoundException(string message, Exception innerException)
			: this(new SYSTEM_IO_FILENOTFOUNDEXCEPTION(message, (System.Exception)innerException))
		{ }

		/// <summary>
		/// Both parameters are strings with message first; passing the path first compiles but
		/// reports the path as Message and the text as FileName.
		/// </summary>
		public FileNotFoundException(string message, string fileName)
			: this(new SYSTEM_IO_FILENOTFOUNDEXCEPTION(message, fileName))
		{ }

		public FileNotFoundException(string message, string fileName, Exception innerException)
			: this(new SYSTEM_IO_FILENOTFOUNDEXCEPTION(message, fileName, (System.Exception)innerException))
		{ }

		public FileNotFoundException(IOException oexception)
			: this(ClrUtils.UnWrap<SYSTEM_IO_FILENOTFOUNDEXCEPTION>(oexception))
		{ }

		/// <summary>
		/// A new wrapper is allocated on every conversion, so reference comparison between two
		/// converted wrappers fails even when they share one raw exception; Equals compares the raw
		/// exceptions instead.
		/// </summary>
		public static implicit operator FileNotFoundException(SYSTEM_IO_FILENOTFOUNDEXCEPTION fileNotFoundException)
		{
			if (fileNotFoundException != null)
				return new FileNotFoundException(fileNotFoundException);
			return null;
		}

		/// <summary>
		/// Returns the stored exception itself, which is what code that throws or catches the
		/// System type works with.
		/// </summary>
		public static implicit operator SYSTEM_IO_FILENOTFOUNDEXCEPTION(FileNotFoundException fileNotFoundException)
		{
			if (fileNotFoundException != null)
				return fileNotFoundException._FileNotFoundException;
			return null;
		}

		public static implicit operator FileNotFoundException(ClrObject rObject)
		{
			if (rObject != null)
				return new FileNotFoundException((SYSTEM_IO_FILENOTFOUNDEXCEPTION)ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject(FileNotFoundException fileNotFoundException)
		{
			if (fileNotFoundException != null)
				return ClrUtils.AsClrObject(fileNotFoundException._FileNotFoundException);
			return null;
		}

		[DispId(0)]
		public string Message
		{
			get { return _FileNotFoundException.Message; }
		}

		[DispId(1)]
		public string FileName
		{
			// Null when the exception was built by a constructor without a fileName argument.
			get { return _FileNotFoundException.FileName; }
		}

		[DispId(2)]
		public string FusionLog
		{
			get { return _FileNotFoundException.FusionLog; }
		}

		[DispId(3)]
		public VallaRel.Collections.IDictionary Data
		{
			get { return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_FileNotFoundException.Data); }
		}

		[DispId(4)]
		public Exception InnerException
		{
			get { return (Exception)_FileNotFoundException.InnerException; }
		}

		[DispId(5)]
		public VallaRel.Reflection.MethodBase TargetSite
		{
			get { return (VallaRel.Reflection.MethodBase)_FileNotFoundException.TargetSite; }
		}

		[DispId(6)]
		public string StackTrace
		{
			// Null until the wrapped exception has been thrown; TargetSite behaves the same way.
			get { return _FileNotFoundException.StackTrace; }
		}

		[DispId(7)]
		public string HelpLink
		{
			get { return _FileNotFoundException.HelpLink; }
			set { _FileNotFoundException.HelpLink = value; }
		}

		[DispId(8)]
		public string Source
		{
			get { return _FileNotFoundException.Source; }
			set { _FileNotFoundException.Source = value; }
		}

		[DispId(9)]
		public int HResult
		{
			get { return _FileNotFoundException.HResult; }
		}

		[DispId(10)]
		public override string ToString()
		{
			return _FileNotFoundException.ToString();
		}

		[DispId(11)]
		public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
		{
			_FileNotFoundException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
		}

		[DispId(12)]
		public Exception GetBaseException()
		{
			// Walks InnerException links to the last exception in the chain, or returns the
			// wrapped one when there is none, then casts it to this library's Exception.
			return (Exception)_FileNotFoundException.GetBaseException();
		}

		[DispId(13)]
		public override bool Equals(object obj)
		{
			// The argument is passed through ClrUtils.UnwrapObject and compared by the wrapped
			// exception's Equals, and GetHashCode below uses the same wrapped exception, which
			// keeps the two consistent.
			return _FileNotFoundException.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(14)]
		public bool Equals(ClrObject obj)
		{
			return _FileNotFoundException.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(15)]
		public override int GetHashCode()
		{
			return _FileNotFoundException.GetHashCode();
		}

		[DispId(16)]
		public IOException AsIOException()
		{
			return ClrUtils.Wrap<IOException>(_FileNotFoundException);
		}

		[DispId(17)]
		public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
		{
			return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_FileNotFoundException);
		}

		[DispId(18)]
		public VallaRel.Runtime.InteropServices._Exception AsIException()
		{
			return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_FileNotFoundException);
		}

		[DispId(19)]
		public Type GetType()
		{
			// Returns the wrapped exception's type, whereas GetWrappedType below calls
			// base.GetType and returns this wrapper's type.
			return (Type)_FileNotFoundException.GetType();
		}

		[DispId(20)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[DispId(21)]
		public object Unwrap()
		{
			// Returns the same reference the wrapper holds, not a copy, so setting HelpLink or
			// Source on either side is seen by both.
			return _FileNotFoundException;
		}

		[DispId(22)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_FileNotFoundException);
		}

		[DispId(23)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_FileNotFoundException);
		}
	}
}
