/*
 * Wraps a System.Reflection.Emit.TypeToken struct for the library's wrapper types and for COM late
 * binding. The wrapper keeps its own copy of the token, and every member reads from or forwards to
 * that copy. Conversions link the wrapper, the raw struct and ClrObject.
 */
namespace VallaRel.Reflection.Emit
{
	using VallaRel.Common;

	public class TypeToken : IClrObject
	{
		System.Reflection.Emit.TypeToken _TypeToken;

		public TypeToken(System.Reflection.Emit.TypeToken typeToken)
		{
			this._TypeToken = typeToken;
		}
		/// <summary>
		/// Always allocates a wrapper, because a struct value has no null case to map.
		/// </summary>
		public static implicit operator TypeToken (System.Reflection.Emit.TypeToken typeToken)
		{
			return new TypeToken(typeToken);
		}

		/// <summary>
		/// A null wrapper becomes default(TypeToken), whose Token is 0, so callers get a zero token
		/// rather than an exception.
		/// </summary>
		public static implicit operator System.Reflection.Emit.TypeToken (TypeToken typeToken)
		{
			if(typeToken != null)
				return typeToken._TypeToken;
			else
				return default(System.Reflection.Emit.TypeToken);
		}
		
		/// <summary>
		/// Unboxes the unwrapped value. A boxed value of any other type throws
		/// InvalidCastException, and a null value throws NullReferenceException.
		/// </summary>
		public static implicit operator TypeToken(ClrObject rObject)
		{
			if(rObject != null)
				return new TypeToken((System.Reflection.Emit.TypeToken)ClrUtils.UnwrapObject(rObject));
			else
				return null;
		}
		
		public static implicit operator ClrObject(TypeToken typeToken)
		{
			if(typeToken != null)
				return ClrUtils.AsClrObject(typeToken._TypeToken);
			else
				return (ClrObject)null;
		}

		[System.Runtime.InteropServices.DispIdAttribute(0)]
		public int Token
		{
			get
			{
				int ret;
				ret = this._TypeToken.Token;
				return ret;
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(1)]
		public override int GetHashCode()
		{
			int ret;
			ret = this._TypeToken.GetHashCode();
			return ret;
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(2)]
		public override bool Equals(object obj)
		{
			bool ret;
			ret = this._TypeToken.Equals(ClrUtils.UnwrapObject(obj));
			return ret;
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(3)]
		public bool Equals(ClrObject obj)
		{
			bool ret;
			ret = this._TypeToken.Equals(ClrUtils.UnwrapObject(obj));
			return ret;
		}
		
		/// <summary>
		/// The argument passes through the conversion above, so a null wrapper is compared as the
		/// default token.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(4)]
		public bool Equals(VallaRel.Reflection.Emit.TypeToken obj)
		{
			bool ret;
			ret = this._TypeToken.Equals((System.Reflection.Emit.TypeToken)obj);
			return ret;
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(5)]
		public override string ToString()
		{
			string ret;
			ret = this._TypeToken.ToString();
			return ret;
		}

		[System.Runtime.InteropServices.DispIdAttribute(6)]
		public ValueType AsValueType()
		{
			ValueType ret;
			ret = ClrUtils.Wrap<ValueType>(this._TypeToken);
			return ret;
		}

		[System.Runtime.InteropServices.DispIdAttribute(7)]
		public new Type GetType()
		{
			Type ret;
			ret = new Type(this._TypeToken.GetType());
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
		/// Boxes the struct, so the returned object is a copy, and changes to it do not reach this
		/// wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(9)]
		public object Unwrap()
		{
			object ret;
			ret = this._TypeToken;
			return ret;
		}

		[System.Runtime.InteropServices.DispIdAttribute(10)]
		public VallaRel.IntPtr AsPointer()
		{
			System.IntPtr ret;
			ret = ClrUtils.AsPointer(this._TypeToken);
			return ret;
		}

		[System.Runtime.InteropServices.DispIdAttribute(11)]
		public ClrObject AsClrObject()
		{
			ClrObject ret;
			ret = ClrUtils.AsClrObject(this._TypeToken);
			return ret;
		}
	}
}
