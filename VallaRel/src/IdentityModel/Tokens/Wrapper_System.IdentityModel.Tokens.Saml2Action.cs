/*
 * Wraps a System.IdentityModel Saml2Action, an action value with a namespace URI, for COM callers,
 * and forwards every member to the one wrapped instance. Conversions to and from the library type
 * and ClrObject map null to null. Each inbound conversion creates a new wrapper, so two wrappers
 * can share one action and see each other's property changes.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.IdentityModel.Tokens
{
	public class Saml2Action : IClrObject
	{
		private System.IdentityModel.Tokens.Saml2Action _Saml2Action;

		public Saml2Action(System.IdentityModel.Tokens.Saml2Action saml2Action)
		{
			_Saml2Action = saml2Action;
		}

		/// <summary>
		/// Builds a new library action. Any checks on the arguments are made by the library
		/// constructor.
		/// </summary>
		public Saml2Action(string value, Uri actionNamespace)
		{
			_Saml2Action = new System.IdentityModel.Tokens.Saml2Action(value, actionNamespace);
		}

		public static implicit operator Saml2Action(System.IdentityModel.Tokens.Saml2Action saml2Action)
		{
			if (saml2Action != null)
			{
				return new Saml2Action(saml2Action);
			}
			return null;
		}

		public static implicit operator System.IdentityModel.Tokens.Saml2Action(Saml2Action saml2Action)
		{
			if (saml2Action != null)
			{
				return saml2Action._Saml2Action;
			}
			return null;
		}

		public static implicit operator Saml2Action(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new Saml2Action((System.IdentityModel.Tokens.Saml2Action)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(Saml2Action saml2Action)
		{
			if (saml2Action != null)
			{
				return ClrUtils.AsClrObject(saml2Action._Saml2Action);
			}
			return null;
		}

		[DispId(0)]
		public Uri Namespace
		{
			get
			{
				return _Saml2Action.Namespace;
			}
			// Writes straight into the wrapped action, so the change is visible through every
			// wrapper around it.
			set
			{
				_Saml2Action.Namespace = value;
			}
		}

		[DispId(1)]
		public string Value
		{
			get
			{
				return _Saml2Action.Value;
			}
			set
			{
				_Saml2Action.Value = value;
			}
		}

		[DispId(2)]
		public override string ToString()
		{
			return _Saml2Action.ToString();
		}

		/// <summary>
		/// Equality is decided by the wrapped action's Equals against whatever
		/// ClrUtils.UnwrapObject yields for the argument.
		/// </summary>
		[DispId(3)]
		public override bool Equals(object obj)
		{
			return _Saml2Action.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(4)]
		public bool Equals(ClrObject obj)
		{
			return _Saml2Action.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(5)]
		public override int GetHashCode()
		{
			return _Saml2Action.GetHashCode();
		}

		[DispId(6)]
		public new Type GetType()
		{
			return _Saml2Action.GetType();
		}

		/// <summary>
		/// Returns this wrapper's own runtime type, whereas the hiding GetType above reports the
		/// wrapped action's type.
		/// </summary>
		[DispId(7)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(8)]
		public object Unwrap()
		{
			return _Saml2Action;
		}

		[DispId(9)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_Saml2Action);
		}

		[DispId(10)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_Saml2Action);
		}
	}
}
