/*
 * Exposes a framework SecurityTokenElement to late-bound callers through dispatch-ID members. That
 * element holds a security token either as an object or as raw XML together with the handlers that
 * read it. One inner instance holds all state, and the constructors either build it from a token,
 * build it from XML plus a handler collection, or adopt an existing one. Implicit operators move
 * between the wrapper, the framework type and ClrObject, and they map null to null. GetIdentities
 * passes its result through Wrap to return the generic read-only collection type.
 */
using System;
using System.Runtime.InteropServices;
using System.IdentityModel.Selectors;
using System.IdentityModel.Configuration;
using System.IdentityModel.Tokens;
using VallaRel.Common;
using VallaRel.Xml;
using VallaRel.Collections.ObjectModel;

namespace VallaRel.IdentityModel.Tokens
{
	public class SecurityTokenElement : IClrObject
	{
		System.IdentityModel.Tokens.SecurityTokenElement _SecurityTokenElement;

		public SecurityTokenElement(System.IdentityModel.Tokens.SecurityTokenElement securityTokenElement)
		{
			_SecurityTokenElement = securityTokenElement;
		}

		public SecurityTokenElement(SecurityToken securityToken)
		{
			_SecurityTokenElement = new System.IdentityModel.Tokens.SecurityTokenElement(securityToken);
		}

		public SecurityTokenElement(XmlElement securityTokenXml, SecurityTokenHandlerCollection securityTokenHandlers)
		{
			// The framework element keeps these handlers and uses them to read the XML when
			// GetSecurityToken or GetIdentities is called.
			_SecurityTokenElement = new System.IdentityModel.Tokens.SecurityTokenElement(securityTokenXml, securityTokenHandlers);
		}

		public static implicit operator SecurityTokenElement(System.IdentityModel.Tokens.SecurityTokenElement securityTokenElement)
		{
			return securityTokenElement == null ? null : new SecurityTokenElement(securityTokenElement);
		}

		public static implicit operator System.IdentityModel.Tokens.SecurityTokenElement(SecurityTokenElement securityTokenElement)
		{
			return securityTokenElement == null ? null : securityTokenElement._SecurityTokenElement;
		}

		public static implicit operator SecurityTokenElement(ClrObject rObject)
		{
			// The unwrapped object is cast directly. A ClrObject holding any other type throws
			// InvalidCastException, while a null unwrap result yields a wrapper around null.
			return rObject == null ? null : new SecurityTokenElement((System.IdentityModel.Tokens.SecurityTokenElement)rObject.UnwrapObject());
		}

		public static implicit operator ClrObject(SecurityTokenElement securityTokenElement)
		{
			return securityTokenElement == null ? null : securityTokenElement._SecurityTokenElement.AsClrObject();
		}

		#region Properties
		/// <summary>
		/// DispIds number the members in order from zero. Late-bound callers can bind by these
		/// numbers, so renumbering or reordering changes what their calls reach.
		/// </summary>
		[DispId(0)]
		public XmlElement SecurityTokenXml
		{
			get { return _SecurityTokenElement.SecurityTokenXml; }
		}
		#endregion
		#region Methods
		[DispId(1)]
		public SecurityToken GetSecurityToken()
		{
			return _SecurityTokenElement.GetSecurityToken();
		}

		[DispId(2)]
		public GenericReadOnlyCollection GetIdentities()
		{
			// The framework returns a read-only collection of claims identities. It is passed
			// through Wrap into the generic read-only collection type that this member exposes.
			return _SecurityTokenElement.GetIdentities().Wrap<GenericReadOnlyCollection>();
		}

		[DispId(3)]
		public override string ToString()
		{
			return _SecurityTokenElement.ToString();
		}

		[DispId(4)]
		public override bool Equals(object obj)
		{
			// Both Equals overloads unwrap the argument first, so comparing against another
			// wrapper compares the two inner objects using the framework type's own equality.
			return _SecurityTokenElement.Equals(obj.UnwrapObject());
		}

		[DispId(5)]
		public bool Equals(ClrObject obj)
		{
			return _SecurityTokenElement.Equals(obj.UnwrapObject());
		}

		[DispId(6)]
		public override int GetHashCode()
		{
			return _SecurityTokenElement.GetHashCode();
		}

		[DispId(7)]
		public new Type GetType()
		{
			return _SecurityTokenElement.GetType();
		}

		[DispId(8)]
		public Type GetWrappedType()
		{
			// base.GetType() is object.GetType on this wrapper, so this returns the VallaRel
			// SecurityTokenElement class and not the inner framework type.
			return base.GetType();
		}

		[DispId(9)]
		public object Unwrap()
		{
			return _SecurityTokenElement;
		}

		[DispId(10)]
		public IntPtr AsPointer()
		{
			return _SecurityTokenElement.AsPointer();
		}

		[DispId(11)]
		public ClrObject AsClrObject()
		{
			return _SecurityTokenElement.AsClrObject();
		}
		#endregion
	}
}
