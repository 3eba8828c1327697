/*
 * Wraps a System.Reflection.Emit.EventToken value for the library's wrapper types and for COM late
 * binding. The token is a struct, so the wrapper holds its own copy, and members read from or
 * forward to that copy. Conversions link the wrapper, the raw struct and ClrObject.
 */
namespace VallaRel.Reflection.Emit
{
	using VallaRel.Common;

	public class EventToken : IClrObject
	{
		System.Reflection.Emit.EventToken _EventToken;

		public EventToken(System.Reflection.Emit.EventToken eventToken)
		{
			this._EventToken = eventToken;
		}
		/// <summary>
		/// No null check is needed because a struct source cannot be null. Each conversion
		/// allocates a new wrapper.
		/// </summary>
		public static implicit operator EventToken (System.Reflection.Emit.EventToken eventToken)
		{
			return new EventToken(eventToken);
		}

		/// <summary>
		/// A null wrapper converts to the default token, whose Token is 0, instead of throwing.
		/// </summary>
		public static implicit operator System.Reflection.Emit.EventToken (EventToken eventToken)
		{
			if(eventToken != null)
				return eventToken._EventToken;
			else
				return default(System.Reflection.Emit.EventToken);
		}
		
		/// <summary>
		/// The cast unboxes, so the unwrapped value must be a boxed EventToken. Any other type
		/// throws InvalidCastException, and a null unwrapped value throws NullReferenceException.
		/// </summary>
		public static implicit operator EventToken(ClrObject rObject)
		{
			if(rObject != null)
				return new EventToken((System.Reflection.Emit.EventToken)ClrUtils.UnwrapObject(rObject));
			else
				return null;
		}
		
		public static implicit operator ClrObject(EventToken eventToken)
		{
			if(eventToken != null)
				return ClrUtils.AsClrObject(eventToken._EventToken);
			else
				return (ClrObject)null;
		}

		[System.Runtime.InteropServices.DispIdAttribute(0)]
		public int Token
		{
			get
			{
				int ret;
				ret = this._EventToken.Token;
				return ret;
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(1)]
		public override int GetHashCode()
		{
			int ret;
			ret = this._EventToken.GetHashCode();
			return ret;
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(2)]
		public override bool Equals(object obj)
		{
			bool ret;
			ret = this._EventToken.Equals(ClrUtils.UnwrapObject(obj));
			return ret;
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(3)]
		public bool Equals(ClrObject obj)
		{
			bool ret;
			ret = this._EventToken.Equals(ClrUtils.UnwrapObject(obj));
			return ret;
		}
		
		/// <summary>
		/// The argument goes through the conversion above. Passing a null wrapper therefore
		/// compares against the default token instead of throwing.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(4)]
		public bool Equals(VallaRel.Reflection.Emit.EventToken obj)
		{
			bool ret;
			ret = this._EventToken.Equals((System.Reflection.Emit.EventToken)obj);
			return ret;
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(5)]
		public override string ToString()
		{
			string ret;
			ret = this._EventToken.ToString();
			return ret;
		}

		[System.Runtime.InteropServices.DispIdAttribute(6)]
		public ValueType AsValueType()
		{
			ValueType ret;
			ret = ClrUtils.Wrap<ValueType>(this._EventToken);
			return ret;
		}

		[System.Runtime.InteropServices.DispIdAttribute(7)]
		public new Type GetType()
		{
			Type ret;
			ret = new Type(this._EventToken.GetType());
			return ret;
		}

		[System.Runtime.InteropServices.DispIdAttribute(8)]
		public Type GetWrappedType()
		{
			Type ret;
			ret = new Type(base.GetType());
			return ret;
		}
		
		/// <summary>
		/// Returns the struct boxed as object, so the caller gets a copy, and changes to that copy
		/// do not reach this wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(9)]
		public object Unwrap()
		{
			object ret;
			ret = this._EventToken;
			return ret;
		}

		[System.Runtime.InteropServices.DispIdAttribute(10)]
		public VallaRel.IntPtr AsPointer()
		{
			System.IntPtr ret;
			ret = ClrUtils.AsPointer(this._EventToken);
			return ret;
		}

		[System.Runtime.InteropServices.DispIdAttribute(11)]
		public ClrObject AsClrObject()
		{
			ClrObject ret;
			ret = ClrUtils.AsClrObject(this._EventToken);
			return ret;
		}
	}
}
