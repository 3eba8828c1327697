/*
 * Exposes the System.IO.Log record-log store, its two exceptions and its event arguments to COM
 * callers by holding one platform object per wrapper and forwarding each member to it. Implicit
 * operators convert in both directions between each wrapper, its platform type and ClrObject, and
 * they map null to null. Values that must cross back to the caller as other views go through
 * ClrUtils.Wrap, and arguments coming in go through ClrUtils.UnwrapObject. The helper classes turn
 * static platform members into instance methods, because COM dispatch reaches only instance
 * members.
 */
using System;
using System.IO;
using System.IO.Log;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Reflection.Emit;

using VallaRel.Common;
using VallaRel.IO.Log;
using VallaRel.Collections;
using VallaRel.Runtime.Serialization;
using VallaRel.Runtime.Serialization.Formatters.Binary;
using VallaRel.Reflection.Emit;
using VallaRel.Win32.SafeHandles;
using VallaRel.Security.AccessControl;

namespace VallaRel.IO.Log
{
	/// <summary>
	/// ClassInterfaceType.None means COM generates no class interface for this type, so callers
	/// reach it through the interfaces it implements; the DispId values fix the dispatch numbers,
	/// and renumbering them breaks callers that bind by ID.
	/// </summary>
	[GuidAttribute("5f2f542a-bfc5-464f-887d-66414e85c0cc"), ClassInterfaceAttribute(ClassInterfaceType.None)]
	public class LogStore : IClrObject
	{
		
		/// <summary>
		/// Every member reads this field, which each constructor sets exactly once; the wrapper
		/// holds no other state.
		/// </summary>
		private System.IO.Log.LogStore _LogStore;

		public LogStore(System.IO.Log.LogStore logStore)
		{
			_LogStore = logStore;
		}

		/// <summary>
		/// The path, mode, access, share and security overloads each pass their arguments unchanged
		/// to the matching platform constructor, so opening or creating the store and any failure
		/// while doing so happen here.
		/// </summary>
		public LogStore(string path, System.IO.FileMode mode)
		{
			_LogStore = new System.IO.Log.LogStore(path, mode);
		}

		public LogStore(string path, System.IO.FileMode mode, System.IO.FileAccess access)
		{
			_LogStore = new System.IO.Log.LogStore(path, mode, access);
		}

		public LogStore(string path, System.IO.FileMode mode, System.IO.FileAccess access, System.IO.FileShare share)
		{
			_LogStore = new System.IO.Log.LogStore(path, mode, access, share);
		}

		public LogStore(string path, System.IO.FileMode mode, System.IO.FileAccess access, System.IO.FileShare share, FileSecurity fileSecurity)
		{
			_LogStore = new System.IO.Log.LogStore(path, mode, access, share, fileSecurity);
		}

		/// <summary>
		/// Opens the store over an existing handle rather than a path.
		/// </summary>
		public LogStore(SafeFileHandle handle)
		{
			_LogStore = new System.IO.Log.LogStore(handle);
		}

        /// <summary>
        /// These two operators let platform and wrapper values be used interchangeably in code, so
        /// wrapper-typed members such as the properties below can accept the platform value
        /// directly; null stays null in both directions.
        /// </summary>
        public static implicit operator LogStore(System.IO.Log.LogStore logStore)
        {
            return logStore == null ? null : new LogStore(logStore);
        }

        public static implicit operator System.IO.Log.LogStore(LogStore logStore)
        {
            return logStore == null ? null : logStore._LogStore;
        }

        /// <summary>
        /// The unwrapped value is cast directly, so a ClrObject that holds something other than a
        /// LogStore throws InvalidCastException.
        /// </summary>
        public static implicit operator LogStore(ClrObject rObject)
        {
            return rObject == null ? null : new LogStore((System.IO.Log.LogStore)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(LogStore logStore)
        {
            return logStore == null ? null : ClrUtils.AsClrObject(logStore._LogStore);
        }
		
		/// <summary>
		/// The setter writes through to the platform store, so the change applies to the underlying
		/// log and not just to this wrapper.
		/// </summary>
		[DispId(0)]
        public bool Archivable
        {
        	get => _LogStore.Archivable;
			set => _LogStore.Archivable = value;
		}

		[DispId(1)]
        public SequenceNumber BaseSequenceNumber
        {
            get => _LogStore.BaseSequenceNumber;
        }

		[DispId(2)]
        public LogExtentCollection Extents
        {
            get => _LogStore.Extents;
        }

		[DispId(3)]
        public long FreeBytes
        {
            get => _LogStore.FreeBytes;
        }

		[DispId(4)]
        public SafeFileHandle Handle
        {
            get => _LogStore.Handle;
        }

		[DispId(5)]
        public SequenceNumber LastSequenceNumber
        {
            get => _LogStore.LastSequenceNumber;
        }

		[DispId(6)]
        public long Length
        {
            get => _LogStore.Length;
        }

		[DispId(7)]
        public int StreamCount
        {
            get => _LogStore.StreamCount;
        }

		[DispId(8)]
        public LogPolicy Policy
        {
            get => _LogStore.Policy;
        }

		/// <summary>
		/// Takes a snapshot over the store's full current range.
		/// </summary>
		[DispId(9)]
		public LogArchiveSnapshot CreateLogArchiveSnapshot()
		{
			return _LogStore.CreateLogArchiveSnapshot();
		}

		/// <summary>
		/// Limits the snapshot to the records from first through last; the two sequence numbers are
		/// passed to the platform call unchanged.
		/// </summary>
		[DispId(10)]
		public LogArchiveSnapshot CreateLogArchiveSnapshot(SequenceNumber first, SequenceNumber last)
		{
			return _LogStore.CreateLogArchiveSnapshot(first, last);
		}

		/// <summary>
		/// Disposes the wrapped store, but the wrapper keeps its reference, so later calls through
		/// this wrapper reach a disposed object.
		/// </summary>
		[DispId(11)]
		public void Dispose()
		{
			_LogStore.Dispose();
		}

		/// <summary>
		/// The archive tail value is forwarded to the platform store as it is.
		/// </summary>
		[DispId(12)]
		public void SetArchiveTail(SequenceNumber archiveTail)
		{
			_LogStore.SetArchiveTail(archiveTail);
		}

		[DispId(13)]
		public override string ToString()
		{
			return _LogStore.ToString();
		}

		/// <summary>
		/// The argument is unwrapped first, so comparing against another wrapper compares the two
		/// inner objects rather than the wrapper instances.
		/// </summary>
		[DispId(14)]
		public override bool Equals(object obj)
		{
			return _LogStore.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Same comparison for a ClrObject argument, which also goes through ClrUtils.UnwrapObject
		/// before reaching the inner Equals.
		/// </summary>
		[DispId(15)]
		public bool Equals(ClrObject obj)
		{
			return _LogStore.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(16)]
		public override int GetHashCode()
		{
			return _LogStore.GetHashCode();
		}

		/// <summary>
		/// Hands back the inner store viewed as IDisposable through ClrUtils.Wrap, so a caller can
		/// dispose it through that interface.
		/// </summary>
		[DispId(17)]
		public IDisposable AsIDisposable()
		{
			return ClrUtils.Wrap<IDisposable>(_LogStore);
		}

		/// <summary>
		/// The new modifier hides object.GetType, so callers that go through this wrapper see the
		/// inner store's type, while code that calls GetType through an object reference still gets
		/// the wrapper's type.
		/// </summary>
		[DispId(18)]
		public new Type GetType()
		{
			return _LogStore.GetType();
		}

		/// <summary>
		/// Reports the runtime type of this wrapper class, complementing GetType above.
		/// </summary>
		[DispId(19)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(20)]
		public object Unwrap()
		{
			return _LogStore;
		}

		[DispId(21)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_LogStore);
		}

		[DispId(22)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_LogStore);
		}
	}
	
	/// <summary>
	/// Delete is static on the platform type, so it is exposed here as an instance method that COM
	/// callers can reach after creating this helper; the path passes through unchanged.
	/// </summary>
	[GuidAttribute("908d580d-6ea9-4b8b-9b57-829b4207e3af"), ClassInterfaceAttribute(ClassInterfaceType.None)]
	public class LogStoreHelper
	{
		[DispId(0)]
		public void Delete(string path)
		{
			System.IO.Log.LogStore.Delete(path);
		}
	}

	/// <summary>
	/// Builds PolicyUnit values through the platform's static factories, either as a percentage or
	/// as an extent count, with the given number passed through unchanged.
	/// </summary>
	[GuidAttribute("8c256d10-8d65-4bfe-a2ea-1e9328912b44"), ClassInterfaceAttribute(ClassInterfaceType.None)]
	public class PolicyUnitHelper
	{
		[DispId(0)]
		public PolicyUnit Percentage(long value)
		{
			return System.IO.Log.PolicyUnit.Percentage(value);
		}

		[DispId(1)]
		public PolicyUnit Extents(long value)
		{
			return System.IO.Log.PolicyUnit.Extents(value);
		}
	}

	/// <summary>
	/// Wraps the platform exception thrown when a reservation cannot be found, exposing its
	/// message, parameter name, data and stack details to COM callers.
	/// </summary>
	[GuidAttribute("385fcc38-4376-48ff-affe-893c6e0e899e"), ClassInterfaceAttribute(ClassInterfaceType.None)]
	public class ReservationNotFoundException : IClrObject
	{
		private System.IO.Log.ReservationNotFoundException _ReservationNotFoundException;

		public ReservationNotFoundException(System.IO.Log.ReservationNotFoundException reservationNotFoundException)
		{
			_ReservationNotFoundException = reservationNotFoundException;
		}

		public ReservationNotFoundException()
		{
			_ReservationNotFoundException = new System.IO.Log.ReservationNotFoundException();
		}

		public ReservationNotFoundException(string message)
		{
			_ReservationNotFoundException = new System.IO.Log.ReservationNotFoundException(message);
		}

		public ReservationNotFoundException(string message, Exception inner)
		{
			_ReservationNotFoundException = new System.IO.Log.ReservationNotFoundException(message, inner);
		}

		/// <summary>
		/// Accepts the exception as its ArgumentException base and chains to the wrapping
		/// constructor with the value ClrUtils.UnWrap returns for the ReservationNotFoundException
		/// type.
		/// </summary>
		public ReservationNotFoundException(ArgumentException argumentexception) : this(ClrUtils.UnWrap<System.IO.Log.ReservationNotFoundException>(argumentexception))
		{
		}

        public static implicit operator ReservationNotFoundException(System.IO.Log.ReservationNotFoundException reservationNotFoundException)
        {
            return reservationNotFoundException == null ? null : new ReservationNotFoundException(reservationNotFoundException);
        }

        public static implicit operator System.IO.Log.ReservationNotFoundException(ReservationNotFoundException reservationNotFoundException)
        {
            return reservationNotFoundException == null ? null : reservationNotFoundException._ReservationNotFoundException;
        }

        public static implicit operator ReservationNotFoundException(ClrObject rObject)
        {
            return rObject == null ? null : new ReservationNotFoundException((System.IO.Log.ReservationNotFoundException)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(ReservationNotFoundException reservationNotFoundException)
        {
            return reservationNotFoundException == null ? null : ClrUtils.AsClrObject(reservationNotFoundException._ReservationNotFoundException);
        }
		
		[DispId(0)]
        public string Message
        {
            get => _ReservationNotFoundException.Message;
        }

		/// <summary>
		/// ParamName is available because this exception derives from ArgumentException;
		/// SequenceFullException below has no such member.
		/// </summary>
		[DispId(1)]
        public string ParamName
        {
            get => _ReservationNotFoundException.ParamName;
        }

		/// <summary>
		/// The data dictionary goes through ClrUtils.Wrap before it is returned, rather than as the
		/// platform object.
		/// </summary>
		[DispId(2)]
        public IDictionary Data
        {
            get => ClrUtils.Wrap<IDictionary>(_ReservationNotFoundException.Data);
        }

		[DispId(3)]
        public Exception InnerException
        {
            get => _ReservationNotFoundException.InnerException;
        }

		[DispId(4)]
        public VallaRel.Reflection.MethodBase TargetSite
        {
            get => _ReservationNotFoundException.TargetSite;
        }

		[DispId(5)]
        public string StackTrace
        {
            get => _ReservationNotFoundException.StackTrace;
        }

		[DispId(6)]
        public string HelpLink
        {
        	get => _ReservationNotFoundException.HelpLink;
			set => _ReservationNotFoundException.HelpLink = value;
		}

		[DispId(7)]
        public string Source
        {
        	get => _ReservationNotFoundException.Source;
			set => _ReservationNotFoundException.Source = value;
		}

		[DispId(8)]
        public int HResult
        {
            get => _ReservationNotFoundException.HResult;
        }

		/// <summary>
		/// Fills the serialization info from the inner exception, so the serialized state is the
		/// platform exception's own.
		/// </summary>
		[DispId(9)]
		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			_ReservationNotFoundException.GetObjectData(info, context);
		}

		[DispId(10)]
		public Exception GetBaseException()
		{
			return _ReservationNotFoundException.GetBaseException();
		}

		[DispId(11)]
		public override string ToString()
		{
			return _ReservationNotFoundException.ToString();
		}

		[DispId(12)]
		public override bool Equals(object obj)
		{
			return _ReservationNotFoundException.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(13)]
		public bool Equals(ClrObject obj)
		{
			return _ReservationNotFoundException.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(14)]
		public override int GetHashCode()
		{
			return _ReservationNotFoundException.GetHashCode();
		}

		/// <summary>
		/// Returns the same inner exception viewed as its ArgumentException base, through
		/// ClrUtils.Wrap.
		/// </summary>
		[DispId(15)]
		public ArgumentException AsArgumentException()
		{
			return ClrUtils.Wrap<ArgumentException>(_ReservationNotFoundException);
		}

		[DispId(16)]
		public ISerializable AsISerializable()
		{
			return ClrUtils.Wrap<ISerializable>(_ReservationNotFoundException);
		}

		[DispId(17)]
		public VallaRel.Runtime.InteropServices._Exception AsIException()
		{
			return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_ReservationNotFoundException);
		}

		[DispId(18)]
		public new Type GetType()
		{
			return _ReservationNotFoundException.GetType();
		}

		[DispId(19)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(20)]
		public object Unwrap()
		{
			return _ReservationNotFoundException;
		}

		[DispId(21)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_ReservationNotFoundException);
		}

		[DispId(22)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_ReservationNotFoundException);
		}
	}

	/// <summary>
	/// Wraps the platform exception for a full sequence; it mirrors the wrapper above but derives
	/// from Exception, so it has no ParamName and its base view is Exception.
	/// </summary>
	[GuidAttribute("74c59317-04ee-4320-ae8a-42bdfe7d5029"), ClassInterfaceAttribute(ClassInterfaceType.None)]
	public class SequenceFullException : IClrObject
	{
		private System.IO.Log.SequenceFullException _SequenceFullException;

		public SequenceFullException(System.IO.Log.SequenceFullException sequenceFullException)
		{
			_SequenceFullException = sequenceFullException;
		}

		public SequenceFullException()
		{
			_SequenceFullException = new System.IO.Log.SequenceFullException();
		}

		public SequenceFullException(string message)
		{
			_SequenceFullException = new System.IO.Log.SequenceFullException(message);
		}

		public SequenceFullException(string message, Exception inner)
		{
			_SequenceFullException = new System.IO.Log.SequenceFullException(message, inner);
		}

		/// <summary>
		/// Chains to the wrapping constructor with the value ClrUtils.UnWrap returns for the
		/// SequenceFullException type.
		/// </summary>
		public SequenceFullException(Exception exception) : this(ClrUtils.UnWrap<System.IO.Log.SequenceFullException>(exception))
		{
		}

        public static implicit operator SequenceFullException(System.IO.Log.SequenceFullException sequenceFullException)
        {
            return sequenceFullException == null ? null : new SequenceFullException(sequenceFullException);
        }

        public static implicit operator System.IO.Log.SequenceFullException(SequenceFullException sequenceFullException)
        {
            return sequenceFullException == null ? null : sequenceFullException._SequenceFullException;
        }

        public static implicit operator SequenceFullException(ClrObject rObject)
        {
            return rObject == null ? null : new SequenceFullException((System.IO.Log.SequenceFullException)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(SequenceFullException sequenceFullException)
        {
            return sequenceFullException == null ? null : ClrUtils.AsClrObject(sequenceFullException._SequenceFullException);
        }
		
		[DispId(0)]
        public string Message
        {
            get => _SequenceFullException.Message;
        }

		[DispId(1)]
        public IDictionary Data
        {
            get => ClrUtils.Wrap<IDictionary>(_SequenceFullException.Data);
        }

		[DispId(2)]
        public Exception InnerException
        {
            get => _SequenceFullException.InnerException;
        }

		[DispId(3)]
        public VallaRel.Reflection.MethodBase TargetSite
        {
            get => _SequenceFullException.TargetSite;
        }

		[DispId(4)]
        public string StackTrace
        {
            get => _SequenceFullException.StackTrace;
        }

		[DispId(5)]
        public string HelpLink
        {
        	get => _SequenceFullException.HelpLink;
			set => _SequenceFullException.HelpLink = value;
		}

		[DispId(6)]
        public string Source
        {
        	get => _SequenceFullException.Source;
			set => _SequenceFullException.Source = value;
		}

		[DispId(7)]
        public int HResult
        {
            get => _SequenceFullException.HResult;
        }

		[DispId(8)]
		public Exception GetBaseException()
		{
			return _SequenceFullException.GetBaseException();
		}

		[DispId(9)]
		public override string ToString()
		{
			return _SequenceFullException.ToString();
		}

		[DispId(10)]
		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			_SequenceFullException.GetObjectData(info, context);
		}

		[DispId(11)]
		public override bool Equals(object obj)
		{
			return _SequenceFullException.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(12)]
		public bool Equals(ClrObject obj)
		{
			return _SequenceFullException.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(13)]
		public override int GetHashCode()
		{
			return _SequenceFullException.GetHashCode();
		}

		/// <summary>
		/// Returns the inner exception viewed as Exception, through ClrUtils.Wrap.
		/// </summary>
		[DispId(14)]
		public Exception AsException()
		{
			return ClrUtils.Wrap<Exception>(_SequenceFullException);
		}

		[DispId(15)]
		public ISerializable AsISerializable()
		{
			return ClrUtils.Wrap<ISerializable>(_SequenceFullException);
		}

		[DispId(16)]
		public VallaRel.Runtime.InteropServices._Exception AsIException()
		{
			return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_SequenceFullException);
		}

		[DispId(17)]
		public new Type GetType()
		{
			return _SequenceFullException.GetType();
		}

		[DispId(18)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(19)]
		public object Unwrap()
		{
			return _SequenceFullException;
		}

		[DispId(20)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_SequenceFullException);
		}

		[DispId(21)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_SequenceFullException);
		}
	}

	/// <summary>
	/// SequenceNumber.Invalid is a static platform value, so this helper exposes it as an instance
	/// property for COM callers.
	/// </summary>
	[GuidAttribute("4eb57460-aa7c-4d03-a158-6faa49db410e"), ClassInterfaceAttribute(ClassInterfaceType.None)]
	public class SequenceNumberHelper
	{
		[DispId(0)]
        public SequenceNumber Invalid
        {
            get => System.IO.Log.SequenceNumber.Invalid;
        }
	}

	/// <summary>
	/// Wraps the arguments of the tail-pinned event, whose only own value is the target sequence
	/// number.
	/// </summary>
	[GuidAttribute("2e881aab-cf3f-4080-95b3-daf952c99806"), ClassInterfaceAttribute(ClassInterfaceType.None)]
	public class TailPinnedEventArgs : IClrObject
	{
		private System.IO.Log.TailPinnedEventArgs _TailPinnedEventArgs;

		public TailPinnedEventArgs(System.IO.Log.TailPinnedEventArgs tailPinnedEventArgs)
		{
			_TailPinnedEventArgs = tailPinnedEventArgs;
		}

		/// <summary>
		/// Builds new event arguments carrying the given sequence number as the target.
		/// </summary>
		public TailPinnedEventArgs(SequenceNumber sequenceNumber)
		{
			_TailPinnedEventArgs = new System.IO.Log.TailPinnedEventArgs(sequenceNumber);
		}

		/// <summary>
		/// Chains to the wrapping constructor with the value ClrUtils.UnWrap returns for the
		/// TailPinnedEventArgs type.
		/// </summary>
		public TailPinnedEventArgs(EventArgs eventargs) : this(ClrUtils.UnWrap<System.IO.Log.TailPinnedEventArgs>(eventargs))
		{
		}

        public static implicit operator TailPinnedEventArgs(System.IO.Log.TailPinnedEventArgs tailPinnedEventArgs)
        {
            return tailPinnedEventArgs == null ? null : new TailPinnedEventArgs(tailPinnedEventArgs);
        }

        public static implicit operator System.IO.Log.TailPinnedEventArgs(TailPinnedEventArgs tailPinnedEventArgs)
        {
            return tailPinnedEventArgs == null ? null : tailPinnedEventArgs._TailPinnedEventArgs;
        }

        public static implicit operator TailPinnedEventArgs(ClrObject rObject)
        {
            return rObject == null ? null : new TailPinnedEventArgs((System.IO.Log.TailPinnedEventArgs)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(TailPinnedEventArgs tailPinnedEventArgs)
        {
            return tailPinnedEventArgs == null ? null : ClrUtils.AsClrObject(tailPinnedEventArgs._TailPinnedEventArgs);
        }
		
		[DispId(0)]
        public SequenceNumber TargetSequenceNumber
        {
            get => _TailPinnedEventArgs.TargetSequenceNumber;
        }

		[DispId(1)]
		public override string ToString()
		{
			return _TailPinnedEventArgs.ToString();
		}

		[DispId(2)]
		public override bool Equals(object obj)
		{
			return _TailPinnedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(3)]
		public bool Equals(ClrObject obj)
		{
			return _TailPinnedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(4)]
		public override int GetHashCode()
		{
			return _TailPinnedEventArgs.GetHashCode();
		}

		/// <summary>
		/// Returns the same inner arguments viewed as EventArgs through ClrUtils.Wrap.
		/// </summary>
		[DispId(5)]
		public EventArgs AsEventArgs()
		{
			return ClrUtils.Wrap<EventArgs>(_TailPinnedEventArgs);
		}

		[DispId(6)]
		public new Type GetType()
		{
			return _TailPinnedEventArgs.GetType();
		}

		[DispId(7)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(8)]
		public object Unwrap()
		{
			return _TailPinnedEventArgs;
		}

		[DispId(9)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_TailPinnedEventArgs);
		}

		[DispId(10)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_TailPinnedEventArgs);
		}
	}
}
