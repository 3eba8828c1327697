/*
 * Wraps a System.Windows.Forms.Message struct so late-bound callers can read and set a window
 * message's handle, id, parameters and result. Because the wrapped value is a struct, the wrapper
 * holds its own copy: setters change only that copy, and each conversion to or from the struct
 * copies it again. Conversions from ClrObject map null to null, while conversion to the struct
 * maps null to the default message.
 */
using System;

using VallaRel.Common;

namespace VallaRel.Windows.Forms
{
	/// <summary>
	/// A Message is a glorified struct that contains the instance variables required
	/// to implement a single Windows message.
	/// </summary>
	public class Message : IClrObject
	{
		#region Instance Variables

		/// <summary>
		/// A value-type field, so property setters change it in place; a struct read out through a
		/// conversion or through Unwrap does not see later changes.
		/// </summary>
		private System.Windows.Forms.Message _Message;

		#endregion

		#region .Ctor

		public Message(System.Windows.Forms.Message message)
		{
			_Message = message;
		}

		#endregion

		#region Operators

		public static implicit operator Message(System.Windows.Forms.Message message)
		{
			// Never yields null, because a struct argument always has a value.
			return new Message(message);
		}

		public static implicit operator System.Windows.Forms.Message(Message message)
		{
			// A null wrapper becomes default, whose handle, id, parameters and result are all
			// zero.
			return (message != null) ? message._Message : default;
		}

		public static implicit operator Message(ClrObject rObject)
		{
			return (rObject != null) ? new Message((System.Windows.Forms.Message)ClrUtils.UnwrapObject(rObject)) : null;
		}

		public static implicit operator ClrObject(Message message)
		{
			return (message != null) ? (ClrObject)ClrUtils.AsClrObject(message._Message) : null;
		}

		#endregion

		#region Properties

		[System.Runtime.InteropServices.DispId(0)]
		public IntPtr HWnd
		{
			get { return (IntPtr)_Message.HWnd; }
			set { _Message.HWnd = value; }
		}

		[System.Runtime.InteropServices.DispId(1)]
		public int Msg
		{
			get { return _Message.Msg; }
			set { _Message.Msg = value; }
		}

		[System.Runtime.InteropServices.DispId(2)]
		public IntPtr WParam
		{
			get { return (IntPtr)_Message.WParam; }
			set { _Message.WParam = value; }
		}

		[System.Runtime.InteropServices.DispId(3)]
		public IntPtr LParam
		{
			get { return (IntPtr)_Message.LParam; }
			set { _Message.LParam = value; }
		}

		/// <summary>
		/// Holds what message processing reports back to the sender.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public IntPtr Result
		{
			get { return (IntPtr)_Message.Result; }
			set { _Message.Result = value; }
		}

		#endregion

		#region Methods

		/// <summary>
		/// Reads the memory LParam points to as a new instance of cls, so LParam must point to data
		/// laid out like that type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public object GetLParam(Type cls)
		{
			return _Message.GetLParam(cls);
		}

		[System.Runtime.InteropServices.DispId(6)]
		public ClrObject GetLParam_(Type cls)
		{
			return ClrUtils.AsClrObject(_Message.GetLParam(cls));
		}

		[System.Runtime.InteropServices.DispId(7)]
		public override bool Equals(object o)
		{
			return _Message.Equals(ClrUtils.UnwrapObject(o));
		}

		[System.Runtime.InteropServices.DispId(8)]
		public bool Equals(ClrObject o)
		{
			return _Message.Equals(ClrUtils.UnwrapObject(o));
		}

		[System.Runtime.InteropServices.DispId(9)]
		public override int GetHashCode()
		{
			return _Message.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(10)]
		public override string ToString()
		{
			return _Message.ToString();
		}

		#endregion

		#region Inherited Methods

		[System.Runtime.InteropServices.DispId(11)]
		public ValueType AsValueType()
		{
			return ClrUtils.Wrap<ValueType>(_Message);
		}

		[System.Runtime.InteropServices.DispId(12)]
		public Type GetType()
		{
			return (Type)_Message.GetType();
		}

		[System.Runtime.InteropServices.DispId(13)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		/// <summary>
		/// Returning the struct as object boxes a copy, so changes to the returned value do not
		/// reach this wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public object Unwrap()
		{
			return _Message;
		}

		[System.Runtime.InteropServices.DispId(15)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_Message);
		}

		[System.Runtime.InteropServices.DispId(16)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_Message);
		}

		#endregion
	}
}
