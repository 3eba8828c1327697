/*
 * Wraps any System.Messaging.IMessageFormatter so callers holding only the interface can read and
 * write message bodies. It is built from a framework formatter or converted from a ClrObject, and
 * it converts back to ClrObject. It has no implicit conversion with the framework interface;
 * inside the assembly the raw formatter is read through AsObject. Each exposed method forwards to
 * the held formatter and unwraps object and ClrObject arguments first.
 */
using System;
using System.Messaging;

namespace VallaRel.Messaging
{
	public class IMessageFormatter : IClrObject
	{
		private System.Messaging.IMessageFormatter _IMessageFormatter;

		public IMessageFormatter(System.Messaging.IMessageFormatter iMessageFormatter)
		{
			_IMessageFormatter = iMessageFormatter;
		}

		public static implicit operator IMessageFormatter(ClrObject rObject)
		{
			// A null ClrObject gives null. Otherwise the unwrapped value is cast to the interface,
			// which throws InvalidCastException for an object that does not implement it.
			return rObject == null ? null : new IMessageFormatter((System.Messaging.IMessageFormatter)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(IMessageFormatter iMessageFormatter)
		{
			return iMessageFormatter == null ? null : VallaRel.Common.ClrUtils.AsClrObject(iMessageFormatter._IMessageFormatter);
		}

		internal System.Messaging.IMessageFormatter AsObject
		{
			get
			{
				return _IMessageFormatter;
			}
		}

		#region Exposed Methods
		[System.Runtime.InteropServices.DispId(0)]
		public bool CanRead(VallaRel.Messaging.Message message)
		{
			// The VallaRel Message argument converts implicitly to System.Messaging.Message for
			// the call.
			return _IMessageFormatter.CanRead(message);
		}
		[System.Runtime.InteropServices.DispId(1)]
		public object Read(VallaRel.Messaging.Message message)
		{
			return _IMessageFormatter.Read(message);
		}
		[System.Runtime.InteropServices.DispId(2)]
		public ClrObject Read_(VallaRel.Messaging.Message message)
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_IMessageFormatter.Read(message));
		}
		[System.Runtime.InteropServices.DispId(3)]
		public void Write(VallaRel.Messaging.Message message, object obj)
		{
			_IMessageFormatter.Write(message, VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(4)]
		public void Write(VallaRel.Messaging.Message message, ClrObject obj)
		{
			_IMessageFormatter.Write(message, VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(5)]
		public ICloneable AsICloneable()
		{
			return VallaRel.Common.ClrUtils.Wrap<ICloneable>(_IMessageFormatter);
		}
		[System.Runtime.InteropServices.DispId(6)]
		public Type GetType()
		{
			// Returns the runtime type of the held formatter, which may be any class implementing
			// the interface; GetWrappedType gives this wrapper's type instead.
			return _IMessageFormatter.GetType();
		}
		[System.Runtime.InteropServices.DispId(7)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
		[System.Runtime.InteropServices.DispId(8)]
		public object Unwrap()
		{
			return _IMessageFormatter;
		}
		[System.Runtime.InteropServices.DispId(9)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_IMessageFormatter);
		}
		[System.Runtime.InteropServices.DispId(10)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_IMessageFormatter);
		}
		#endregion
	}
}
