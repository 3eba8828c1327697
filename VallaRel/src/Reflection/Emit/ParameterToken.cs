/*
 * Wraps a framework ParameterToken value so the library's wrapper layer can pass it around and
 * call it. Implicit conversions move it between the raw framework struct, this wrapper and the
 * generic ClrObject form. Every member forwards to the one inner token. Equals(ParameterToken)
 * compares the inner tokens, so two separate wrappers over equal tokens compare equal, and
 * GetHashCode uses the inner token's hash to match that.
 */
#pragma warning disable CS1591
#pragma warning disable CS1572
#pragma warning disable CS1573
using System;
using System.Security.AccessControl;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.Data;
using VallaRel.Diagnostics;
using VallaRel.Globalization;
using VallaRel.IO;
using VallaRel.IO.Compression;
using VallaRel.Runtime.Remoting;
using VallaRel.Security;
using VallaRel.Text;
using VallaRel.Text.RegularExpressions;


namespace VallaRel.Reflection.Emit
{
	public class ParameterToken : IClrObject
	{
		/// <summary>
		/// The inner framework token that every member reads; it is set only in the constructor.
		/// </summary>
		private System.Reflection.Emit.ParameterToken _ParameterToken;

		public ParameterToken(System.Reflection.Emit.ParameterToken parameterToken)
		{
			this._ParameterToken = parameterToken;
		}

		/// <summary>
		/// The source is a struct and can never be null, so this conversion needs no null check and
		/// builds a new wrapper on each use.
		/// </summary>
		public static implicit operator ParameterToken(System.Reflection.Emit.ParameterToken parameterToken) => new ParameterToken(parameterToken);

		public static implicit operator System.Reflection.Emit.ParameterToken(ParameterToken parameterToken)
		{
			// A null wrapper converts to the default token instead of throwing, so
			// Equals(ParameterToken) given null compares against the default token value.
			if (parameterToken != null)
				return parameterToken._ParameterToken;
			return default(System.Reflection.Emit.ParameterToken);
		}

		public static implicit operator ParameterToken(ClrObject rObject)
		{
			// If the unwrapped object is not a boxed framework ParameterToken, this unboxing cast
			// throws InvalidCastException.
			if (rObject != null)
				return new ParameterToken((System.Reflection.Emit.ParameterToken)(rObject.UnwrapObject()));
			return null;
		}

		public static implicit operator ClrObject(ParameterToken parameterToken)
		{
			if (parameterToken != null)
				return parameterToken._ParameterToken.AsClrObject();
			return null;
		}

		[System.Runtime.InteropServices.DispId(0)]
		public int Token => this._ParameterToken.Token;

		[System.Runtime.InteropServices.DispId(1)]
		public override int GetHashCode() => this._ParameterToken.GetHashCode();

		[System.Runtime.InteropServices.DispId(2)]
		public override bool Equals(object obj) => this._ParameterToken.Equals(obj.UnwrapObject());

		[System.Runtime.InteropServices.DispId(3)]
		public bool Equals(ClrObject obj) => this._ParameterToken.Equals(obj.UnwrapObject());

		[System.Runtime.InteropServices.DispId(4)]
		public bool Equals(ParameterToken obj) => this._ParameterToken.Equals((System.Reflection.Emit.ParameterToken)obj);

		[System.Runtime.InteropServices.DispId(5)]
		public override string ToString() => this._ParameterToken.ToString();

		[System.Runtime.InteropServices.DispId(6)]
		public ValueType AsValueType() => this._ParameterToken.Wrap<ValueType>();

		/// <summary>
		/// Reports the inner framework token's type, while GetWrappedType below reports the runtime
		/// type of this wrapper class itself.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public Type GetType() => (Type)this._ParameterToken.GetType();

		[System.Runtime.InteropServices.DispId(8)]
		public Type GetWrappedType() => (Type)base.GetType();

		[System.Runtime.InteropServices.DispId(9)]
		public object Unwrap() => this._ParameterToken;

		[System.Runtime.InteropServices.DispId(10)]
		public IntPtr AsPointer() => this._ParameterToken.AsPointer();

		[System.Runtime.InteropServices.DispId(11)]
		public ClrObject AsClrObject() => this._ParameterToken.AsClrObject();
	}
}
