/*
 * Wraps one System.Messaging.ActiveXMessageFormatter so a caller reaching members by dispatch id
 * can read and write message bodies with it. Implicit conversions link the wrapper, the framework
 * formatter and ClrObject. Each exposed method forwards to the single held formatter. Object and
 * ClrObject arguments pass through ClrUtils.UnwrapObject first. Methods ending in an underscore
 * hand their results to ClrUtils.AsClrObject instead of returning them raw.
 */
using System;
using System.Messaging;

namespace VallaRel.Messaging
{
	public class ActiveXMessageFormatter : IClrObject
	{
		/// <summary>
		/// The one formatter every member forwards to; a constructor sets it and nothing later
		/// replaces it.
		/// </summary>
		private System.Messaging.ActiveXMessageFormatter _ActiveXMessageFormatter;

		public ActiveXMessageFormatter(System.Messaging.ActiveXMessageFormatter activeXMessageFormatter)
		{
			_ActiveXMessageFormatter = activeXMessageFormatter;
		}

		public ActiveXMessageFormatter()
		{
			_ActiveXMessageFormatter = new System.Messaging.ActiveXMessageFormatter();
		}

		/// <summary>
		/// Both conversions with the framework type map null to null, so a null reference passes
		/// through without a wrapper being built.
		/// </summary>
		public static implicit operator ActiveXMessageFormatter(System.Messaging.ActiveXMessageFormatter activeXMessageFormatter)
		{
			return activeXMessageFormatter == null ? null : new ActiveXMessageFormatter(activeXMessageFormatter);
		}

		public static implicit operator System.Messaging.ActiveXMessageFormatter(ActiveXMessageFormatter activeXMessageFormatter)
		{
			return activeXMessageFormatter?._ActiveXMessageFormatter;
		}

		public static implicit operator ActiveXMessageFormatter(ClrObject rObject)
		{
			// The unwrapped value is cast to the framework formatter, so a ClrObject holding any
			// other type throws InvalidCastException here.
			return rObject == null ? null : new ActiveXMessageFormatter((System.Messaging.ActiveXMessageFormatter)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(ActiveXMessageFormatter activeXMessageFormatter)
		{
			return activeXMessageFormatter == null ? null : VallaRel.Common.ClrUtils.AsClrObject(activeXMessageFormatter._ActiveXMessageFormatter);
		}

		#region Exposed Methods
		/// <summary>
		/// Fixed dispatch ids let late-bound callers reach members by number, so renumbering one
		/// sends those callers to a different member. Inside this namespace Message names the
		/// VallaRel wrapper, which converts implicitly to System.Messaging.Message for the call.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public bool CanRead(Message message)
		{
			return _ActiveXMessageFormatter.CanRead(message);
		}
		[System.Runtime.InteropServices.DispId(1)]
		public object Clone()
		{
			return _ActiveXMessageFormatter.Clone();
		}
		/// <summary>
		/// Makes the same copy as Clone but passes it to ClrUtils.AsClrObject, giving a ClrObject
		/// instead of a raw object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public ClrObject Clone_()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_ActiveXMessageFormatter.Clone());
		}
		[System.Runtime.InteropServices.DispId(3)]
		public object Read(Message message)
		{
			return _ActiveXMessageFormatter.Read(message);
		}
		[System.Runtime.InteropServices.DispId(4)]
		public ClrObject Read_(Message message)
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_ActiveXMessageFormatter.Read(message));
		}
		/// <summary>
		/// The object and ClrObject overloads both unwrap the value before the formatter writes it
		/// into the message, so either form reaches Write the same way.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public void Write(Message message, object obj)
		{
			_ActiveXMessageFormatter.Write(message, VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(6)]
		public void Write(Message message, ClrObject obj)
		{
			_ActiveXMessageFormatter.Write(message, VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(7)]
		public override string ToString()
		{
			return _ActiveXMessageFormatter.ToString();
		}
		[System.Runtime.InteropServices.DispId(8)]
		public override bool Equals(object obj)
		{
			return _ActiveXMessageFormatter.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(9)]
		public bool Equals(ClrObject obj)
		{
			return _ActiveXMessageFormatter.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(10)]
		public override int GetHashCode()
		{
			return _ActiveXMessageFormatter.GetHashCode();
		}
		[System.Runtime.InteropServices.DispId(11)]
		public VallaRel.Messaging.IMessageFormatter AsIMessageFormatter()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Messaging.IMessageFormatter>(_ActiveXMessageFormatter);
		}
		[System.Runtime.InteropServices.DispId(12)]
		public ICloneable AsICloneable()
		{
			return VallaRel.Common.ClrUtils.Wrap<ICloneable>(_ActiveXMessageFormatter);
		}
		/// <summary>
		/// Hides object.GetType and reports the held formatter's type; GetWrappedType below returns
		/// this wrapper class's type through base.GetType.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public Type GetType()
		{
			return _ActiveXMessageFormatter.GetType();
		}
		[System.Runtime.InteropServices.DispId(14)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
		[System.Runtime.InteropServices.DispId(15)]
		public object Unwrap()
		{
			return _ActiveXMessageFormatter;
		}
		[System.Runtime.InteropServices.DispId(16)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_ActiveXMessageFormatter);
		}
		[System.Runtime.InteropServices.DispId(17)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_ActiveXMessageFormatter);
		}
		#endregion
	}
}
