/*
 * Wraps a System.IdentityModel.Tokens.SecurityKeyIdentifierClauseSerializer and forwards each call
 * to it. VallaRel XmlReader, XmlWriter and SecurityKeyIdentifierClause arguments are cast to their
 * System types, and results are cast back. The inner serializer, set once by the constructor, is
 * the only state, and the forwarding members all dereference it. Implicit conversions move between
 * the wrapper, the System type and ClrObject, returning null for null input.
 */
namespace VallaRel.IdentityModel.Tokens {
    using System;
    using System.Runtime.InteropServices;
    using System.Security.Principal;
    using System.Security.Permissions;
    using System.Runtime.CompilerServices;
    using Microsoft.Win32.SafeHandles;
    using VallaRel.Common;
    using VallaRel.Xml;

    
	public class SecurityKeyIdentifierClauseSerializer : IClrObject {

    	/// <summary>
    	/// Never reassigned after construction. The constructor accepts null, and after that the
    	/// forwarding members throw NullReferenceException.
    	/// </summary>
    	private System.IdentityModel.Tokens.SecurityKeyIdentifierClauseSerializer _SecurityKeyIdentifierClauseSerializer;
		
		
		public SecurityKeyIdentifierClauseSerializer(System.IdentityModel.Tokens.SecurityKeyIdentifierClauseSerializer securityKeyIdentifierClauseSerializer)
			{ _SecurityKeyIdentifierClauseSerializer = securityKeyIdentifierClauseSerializer; }


		public static implicit operator SecurityKeyIdentifierClauseSerializer(System.IdentityModel.Tokens.SecurityKeyIdentifierClauseSerializer securityKeyIdentifierClauseSerializer)
			{ return securityKeyIdentifierClauseSerializer == null ? (SecurityKeyIdentifierClauseSerializer) null : new SecurityKeyIdentifierClauseSerializer(securityKeyIdentifierClauseSerializer); }
        public static implicit operator System.IdentityModel.Tokens.SecurityKeyIdentifierClauseSerializer(SecurityKeyIdentifierClauseSerializer securityKeyIdentifierClauseSerializer)
			{ return securityKeyIdentifierClauseSerializer == null ? (System.IdentityModel.Tokens.SecurityKeyIdentifierClauseSerializer) null : securityKeyIdentifierClauseSerializer._SecurityKeyIdentifierClauseSerializer; }


		public static implicit operator SecurityKeyIdentifierClauseSerializer(ClrObject rObject)
			{ return( rObject == (ClrObject) null ? (SecurityKeyIdentifierClauseSerializer)null : new SecurityKeyIdentifierClauseSerializer((System.IdentityModel.Tokens.SecurityKeyIdentifierClauseSerializer) ClrUtils.UnwrapObject(rObject)) ); }
		/// <summary>
		/// Converts the inner serializer, not this wrapper, so a ClrObject produced here holds the
		/// System type that the conversion above casts back.
		/// </summary>
		public static implicit operator ClrObject(SecurityKeyIdentifierClauseSerializer securityKeyIdentifierClauseSerializer)
			{ return( securityKeyIdentifierClauseSerializer == null ? (ClrObject)null : ClrUtils.AsClrObject(securityKeyIdentifierClauseSerializer._SecurityKeyIdentifierClauseSerializer) ); }


		// Methods.

		[DispId(0)]
		public bool CanReadKeyIdentifierClause(XmlReader reader) { 
			// Lets a caller check whether the reader's current position holds a clause this
			// serializer understands before calling ReadKeyIdentifierClause.
			return _SecurityKeyIdentifierClauseSerializer.CanReadKeyIdentifierClause((System.Xml.XmlReader) reader);
		}


		[DispId(1)]
		public bool CanWriteKeyIdentifierClause(SecurityKeyIdentifierClause securityKeyIdentifierClause) { 
			return _SecurityKeyIdentifierClauseSerializer.CanWriteKeyIdentifierClause((System.IdentityModel.Tokens.SecurityKeyIdentifierClause) securityKeyIdentifierClause);
		}


		[DispId(2)]
		public SecurityKeyIdentifierClause ReadKeyIdentifierClause(XmlReader reader) { 
			return (SecurityKeyIdentifierClause) _SecurityKeyIdentifierClauseSerializer.ReadKeyIdentifierClause((System.Xml.XmlReader) reader);
		}
        

		[DispId(3)]
		public void WriteKeyIdentifierClause(XmlWriter writer, SecurityKeyIdentifierClause securityKeyIdentifierClause) { 
			_SecurityKeyIdentifierClauseSerializer.WriteKeyIdentifierClause((System.Xml.XmlWriter) writer, (System.IdentityModel.Tokens.SecurityKeyIdentifierClause) securityKeyIdentifierClause);
		}
        

		[DispId(4)]
		public override string ToString() { 
			return _SecurityKeyIdentifierClauseSerializer.ToString();
		}
        

		[DispId(5)]
		public override bool Equals(object obj) { 
			// The argument goes through ClrUtils.UnwrapObject first, and the inner serializer's
			// Equals decides the result. GetHashCode below delegates the same way, so the two stay
			// consistent.
			return _SecurityKeyIdentifierClauseSerializer.Equals(ClrUtils.UnwrapObject(obj));
		}
        

		[DispId(6)]
		public bool Equals(ClrObject obj) { 
			return _SecurityKeyIdentifierClauseSerializer.Equals(ClrUtils.UnwrapObject(obj));
		}
        

		[DispId(7)]
		public override int GetHashCode() { 
			return _SecurityKeyIdentifierClauseSerializer.GetHashCode();
		}
        

		[DispId(8)]
		public VallaRel.Type GetType() { 
			// Reports the inner serializer's type, while GetWrappedType reports this wrapper
			// class.
			return ((Type) _SecurityKeyIdentifierClauseSerializer.GetType());
		}
		
		
		[DispId(9)]
		public Type GetWrappedType() {
			return ((Type) base.GetType());
		}


		[DispId(10)]
		public object Unwrap() {
			return _SecurityKeyIdentifierClauseSerializer;
		}


		[DispId(11)]
		public VallaRel.IntPtr AsPointer() {
			return ClrUtils.AsPointer(_SecurityKeyIdentifierClauseSerializer);
		}


		[DispId(12)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_SecurityKeyIdentifierClauseSerializer);
		}
    }
}
