/*
 * Wraps a System.Net.PeerToPeer.PeerToPeerException so late-bound callers can create, inspect and
 * convert it by DispId. Constructors either adopt an existing framework exception or build a new
 * one from a message and an inner exception. Properties such as Message, StackTrace and HResult
 * forward to that inner exception. The As methods and implicit operators hand out the same inner
 * exception under other VallaRel views, and each implicit operator maps null to null.
 */
namespace VallaRel.Net.PeerToPeer
{
	using System;
	using System.Runtime.InteropServices;

	using VallaRel.Collections;
	using VallaRel.Common;
	using VallaRel.Reflection;
	using VallaRel.Runtime.Serialization;
	using VallaRel.Runtime.InteropServices;

	public class PeerToPeerException : IClrObject
	{
		/// <summary>
		/// Inner framework exception. One built by the message constructors has not been thrown, so
		/// StackTrace and TargetSite read from it stay null until it is thrown somewhere.
		/// </summary>
		private System.Net.PeerToPeer.PeerToPeerException _PeerToPeerException;

		public PeerToPeerException(System.Net.PeerToPeer.PeerToPeerException peerToPeerException)
		{
			this._PeerToPeerException = peerToPeerException;
		}

		public PeerToPeerException()
		{
			this._PeerToPeerException = new System.Net.PeerToPeer.PeerToPeerException();
		}

		public PeerToPeerException(string message)
		{
			this._PeerToPeerException = new System.Net.PeerToPeer.PeerToPeerException(message);
		}

		/// <summary>
		/// innerException is converted to System.Exception by cast before the framework constructor
		/// stores it.
		/// </summary>
		public PeerToPeerException(string message, Exception innerException)
		{
			this._PeerToPeerException = new System.Net.PeerToPeer.PeerToPeerException(message, (System.Exception) innerException);
		}

		/// <summary>
		/// Chains to the adopting constructor with the result of ClrUtils.UnWrap for the framework
		/// exception type, so no new exception is created here.
		/// </summary>
		public PeerToPeerException(Exception exception)
			: this(ClrUtils.UnWrap<System.Net.PeerToPeer.PeerToPeerException>(exception))
		{
		}

		public static implicit operator PeerToPeerException (System.Net.PeerToPeer.PeerToPeerException peerToPeerException)
		{
			return peerToPeerException != null ? new PeerToPeerException(peerToPeerException) : (PeerToPeerException) null;
		}

		public static implicit operator System.Net.PeerToPeer.PeerToPeerException (PeerToPeerException peerToPeerException)
		{
			return peerToPeerException != null ? peerToPeerException._PeerToPeerException : null;
		}

		/// <summary>
		/// The unwrapped value is cast to the framework exception type, so a ClrObject holding
		/// anything else makes this conversion throw InvalidCastException.
		/// </summary>
		public static implicit operator PeerToPeerException (ClrObject rObject)
		{
			return rObject != null ? new PeerToPeerException((System.Net.PeerToPeer.PeerToPeerException) ClrUtils.UnwrapObject(rObject)) : (PeerToPeerException) null;
		}

		public static implicit operator ClrObject (PeerToPeerException peerToPeerException)
		{
			return peerToPeerException != null ? ClrUtils.AsClrObject(peerToPeerException._PeerToPeerException) : (ClrObject) null;
		}

		[DispId(0)]
		public String Message
		{
			get
			{
				return this._PeerToPeerException.Message;
			}
		}

		/// <summary>
		/// Data passes through ClrUtils.Wrap to the VallaRel IDictionary view, and its entries
		/// belong to the inner exception.
		/// </summary>
		[DispId(1)]
		public IDictionary Data
		{
			get
			{
				return ClrUtils.Wrap<IDictionary>(this._PeerToPeerException.Data);
			}
		}

		[DispId(2)]
		public Exception InnerException
		{
			get
			{
				return (Exception) this._PeerToPeerException.InnerException;
			}
		}

		[DispId(3)]
		public MethodBase TargetSite
		{
			get
			{
				return (MethodBase) this._PeerToPeerException.TargetSite;
			}
		}

		[DispId(4)]
		public String StackTrace
		{
			get
			{
				return this._PeerToPeerException.StackTrace;
			}
		}

		/// <summary>
		/// HelpLink and Source are the only settable properties, and they write straight to the
		/// inner exception.
		/// </summary>
		[DispId(5)]
		public String HelpLink
		{
			get
			{
				return this._PeerToPeerException.HelpLink;
			}
			set
			{
				this._PeerToPeerException.HelpLink = value;
			}
		}

		[DispId(6)]
		public String Source
		{
			get
			{
				return this._PeerToPeerException.Source;
			}
			set
			{
				this._PeerToPeerException.Source = value;
			}
		}

		[DispId(7)]
		public Int32 HResult
		{
			get
			{
				return this._PeerToPeerException.HResult;
			}
		}

		/// <summary>
		/// Serializes the inner exception's state after converting info and context to their
		/// framework types by cast.
		/// </summary>
		[DispId(8)]
		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			this._PeerToPeerException.GetObjectData((System.Runtime.Serialization.SerializationInfo) info, (System.Runtime.Serialization.StreamingContext) context);
		}

		/// <summary>
		/// Returns the innermost exception of the framework chain, converted by cast.
		/// </summary>
		[DispId(9)]
		public Exception GetBaseException()
		{
			return (Exception) this._PeerToPeerException.GetBaseException();
		}

		[DispId(10)]
		public override String ToString()
		{
			return this._PeerToPeerException.ToString();
		}

		[DispId(11)]
		public override bool Equals(object obj)
		{
			return this._PeerToPeerException.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(12)]
		public bool Equals(ClrObject obj)
		{
			return this._PeerToPeerException.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(13)]
		public override Int32 GetHashCode()
		{
			return this._PeerToPeerException.GetHashCode();
		}

		/// <summary>
		/// The As methods expose the same inner exception through ClrUtils.Wrap under another
		/// interface, without creating a new exception.
		/// </summary>
		[DispId(14)]
		public Exception AsException()
		{
			return ClrUtils.Wrap<Exception>(this._PeerToPeerException);
		}

		[DispId(15)]
		public ISerializable AsISerializable()
		{
			return ClrUtils.Wrap<ISerializable>(this._PeerToPeerException);
		}

		[DispId(16)]
		public VallaRel.Runtime.InteropServices._Exception AsIException()
		{
			return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(this._PeerToPeerException);
		}

		/// <summary>
		/// Hides object.GetType and reports the inner exception's type, while GetWrappedType
		/// reports this wrapper's type.
		/// </summary>
		[DispId(17)]
		public new VallaRel.Type GetType()
		{
			return (Type) this._PeerToPeerException.GetType();
		}

		[DispId(18)]
		public Type GetWrappedType()
		{
			return (Type) base.GetType();
		}

		/// <summary>
		/// Returns the inner exception itself, which is the object a caller would rethrow on the
		/// framework side.
		/// </summary>
		[DispId(19)]
		public object Unwrap()
		{
			return this._PeerToPeerException;
		}

		[DispId(20)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._PeerToPeerException);
		}

		[DispId(21)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._PeerToPeerException);
		} // IClrObject.AsClrObject()
	}
}
