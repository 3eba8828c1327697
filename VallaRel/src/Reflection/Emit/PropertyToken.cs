/*
 * Wraps a framework PropertyToken struct for the library's wrapper layer. Implicit conversions
 * move it between the raw token, this wrapper and the ClrObject form, and each member forwards to
 * the one inner token. Equals(PropertyToken) compares the inner tokens, and GetHashCode uses the
 * inner hash, so wrappers over equal tokens agree on both.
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
	public class PropertyToken : IClrObject
	{
		/// <summary>
		/// The inner framework token, assigned only in the constructor and read by every member.
		/// </summary>
		private System.Reflection.Emit.PropertyToken _PropertyToken;

		public PropertyToken(System.Reflection.Emit.PropertyToken propertyToken)
		{
			this._PropertyToken = propertyToken;
		}

		/// <summary>
		/// A struct source cannot be null, so each conversion builds a new wrapper without
		/// checking.
		/// </summary>
		public static implicit operator PropertyToken(System.Reflection.Emit.PropertyToken propertyToken) => new PropertyToken(propertyToken);

		public static implicit operator System.Reflection.Emit.PropertyToken(PropertyToken propertyToken)
		{
			// A null wrapper converts to the default framework token instead of throwing, so
			// Equals(PropertyToken) given null compares against that default.
			if (propertyToken != null)
				return propertyToken._PropertyToken;
			return default(System.Reflection.Emit.PropertyToken);
		}

		public static implicit operator PropertyToken(ClrObject rObject)
		{
			// The unboxing cast throws InvalidCastException if the unwrapped object is not a
			// framework PropertyToken.
			if (rObject != null)
				return new PropertyToken((System.Reflection.Emit.PropertyToken)(rObject.UnwrapObject()));
			return null;
		}

		public static implicit operator ClrObject(PropertyToken propertyToken)
		{
			if (propertyToken != null)
				return propertyToken._PropertyToken.AsClrObject();
			return null;
		}

		[System.Runtime.InteropServices.DispId(0)]
		public int Token => this._PropertyToken.Token;

		[System.Runtime.InteropServices.DispId(1)]
		public override int GetHashCode() => this._PropertyToken.GetHashCode();

		[System.Runtime.InteropServices.DispId(2)]
		public override bool Equals(object obj) => this._PropertyToken.Equals(obj.UnwrapObject());

		[System.Runtime.InteropServices.DispId(3)]
		public bool Equals(ClrObject obj) => this._PropertyToken.Equals(obj.UnwrapObject());

		[System.Runtime.InteropServices.DispId(4)]
		public bool Equals(PropertyToken obj) => this._PropertyToken.Equals((System.Reflection.Emit.PropertyToken)obj);

		[System.Runtime.InteropServices.DispId(5)]
		public override string ToString() => this._PropertyToken.ToString();

		[System.Runtime.InteropServices.DispId(6)]
		public ValueType AsValueType() => this._PropertyToken.Wrap<ValueType>();

		/// <summary>
		/// Returns the inner token's framework type; GetWrappedType reports this wrapper class's
		/// own runtime type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public Type GetType() => (Type)this._PropertyToken.GetType();

		[System.Runtime.InteropServices.DispId(8)]
		public Type GetWrappedType() => (Type)base.GetType();

		[System.Runtime.InteropServices.DispId(9)]
		public object Unwrap() => this._PropertyToken;

		[System.Runtime.InteropServices.DispId(10)]
		public IntPtr AsPointer() => this._PropertyToken.AsPointer();

		[System.Runtime.InteropServices.DispId(11)]
		public ClrObject AsClrObject() => this._PropertyToken.AsClrObject();
	}
}
