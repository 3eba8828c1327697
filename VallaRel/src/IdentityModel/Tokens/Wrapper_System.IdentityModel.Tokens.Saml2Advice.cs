/*
 * Wraps a System.IdentityModel Saml2Advice for COM callers. It holds only the wrapped advice and
 * forwards each member to it. The three collection properties pass the library collections through
 * ClrUtils.Wrap on every read. Conversions to and from the library type and ClrObject map null to
 * null, and Saml2Assertion relies on them for its Advice property.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;

namespace VallaRel.IdentityModel.Tokens
{
	public class Saml2Advice : IClrObject
	{
		private System.IdentityModel.Tokens.Saml2Advice _Saml2Advice;

		public Saml2Advice(System.IdentityModel.Tokens.Saml2Advice saml2Advice)
		{
			_Saml2Advice = saml2Advice;
		}

		/// <summary>
		/// Creates a new library advice rather than adopting one, so no other code shares it until
		/// it is converted out.
		/// </summary>
		public Saml2Advice()
		{
			_Saml2Advice = new System.IdentityModel.Tokens.Saml2Advice();
		}

		public static implicit operator Saml2Advice(System.IdentityModel.Tokens.Saml2Advice saml2Advice)
		{
			if (saml2Advice != null)
			{
				return new Saml2Advice(saml2Advice);
			}
			return null;
		}

		public static implicit operator System.IdentityModel.Tokens.Saml2Advice(Saml2Advice saml2Advice)
		{
			if (saml2Advice != null)
			{
				return saml2Advice._Saml2Advice;
			}
			return null;
		}

		public static implicit operator Saml2Advice(ClrObject rObject)
		{
			if (rObject != null)
			{
				// A ClrObject holding anything other than a Saml2Advice makes this cast throw
				// InvalidCastException.
				return new Saml2Advice((System.IdentityModel.Tokens.Saml2Advice)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(Saml2Advice saml2Advice)
		{
			if (saml2Advice != null)
			{
				return ClrUtils.AsClrObject(saml2Advice._Saml2Advice);
			}
			return null;
		}

		/// <summary>
		/// The wrapping happens on each read and is not cached in this class.
		/// </summary>
		[DispId(0)]
		public GenericCollection AssertionIdReferences => ClrUtils.Wrap<GenericCollection>(_Saml2Advice.AssertionIdReferences);

		[DispId(1)]
		public GenericCollection Assertions => ClrUtils.Wrap<GenericCollection>(_Saml2Advice.Assertions);

		[DispId(2)]
		public GenericCollection AssertionUriReferences => ClrUtils.Wrap<GenericCollection>(_Saml2Advice.AssertionUriReferences);

		[DispId(3)]
		public override string ToString()
		{
			return _Saml2Advice.ToString();
		}

		/// <summary>
		/// Equality and the hash below both come from the wrapped advice, with the argument first
		/// passed through ClrUtils.UnwrapObject.
		/// </summary>
		[DispId(4)]
		public override bool Equals(object obj)
		{
			return _Saml2Advice.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(5)]
		public bool Equals(ClrObject obj)
		{
			return _Saml2Advice.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(6)]
		public override int GetHashCode()
		{
			return _Saml2Advice.GetHashCode();
		}

		[DispId(7)]
		public new Type GetType()
		{
			return _Saml2Advice.GetType();
		}

		[DispId(8)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(9)]
		public object Unwrap()
		{
			return _Saml2Advice;
		}

		[DispId(10)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_Saml2Advice);
		}

		[DispId(11)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_Saml2Advice);
		}
	}
}
