/*
 * Wraps a System.IdentityModel X509 data clause serializer so that callers who see only VallaRel
 * types can use it. The private field holds the inner instance, and each public member forwards to
 * it. Implicit conversions move between the wrapper, the inner type and VallaRel.ClrObject,
 * mapping null to null. The As, Unwrap, AsPointer and AsClrObject members hand out that same inner
 * instance through other views. The DispId numbers give each member a fixed dispatch identifier
 * for late-bound callers.
 */
using System;

namespace VallaRel.IdentityModel.Tokens
{
    public class X509DataSecurityKeyIdentifierClauseSerializer : VallaRel.IClrObject
    {
        /// <summary>
        /// Every forwarding member dereferences this field, so a wrapper built around null throws
        /// NullReferenceException on its first use rather than at construction.
        /// </summary>
        System.IdentityModel.Tokens.X509DataSecurityKeyIdentifierClauseSerializer _X509DataSecurityKeyIdentifierClauseSerializer;

/// <summary>
/// Stores the given instance as it is, with no null check, so the wrapper and the caller hold the
/// same object.
/// </summary>
public X509DataSecurityKeyIdentifierClauseSerializer(System.IdentityModel.Tokens.X509DataSecurityKeyIdentifierClauseSerializer x509DataSecurityKeyIdentifierClauseSerializer)
		{
			_X509DataSecurityKeyIdentifierClauseSerializer = x509DataSecurityKeyIdentifierClauseSerializer;
		}

		public X509DataSecurityKeyIdentifierClauseSerializer() 
		{ _X509DataSecurityKeyIdentifierClauseSerializer = new System.IdentityModel.Tokens.X509DataSecurityKeyIdentifierClauseSerializer(); }

		/// <summary>
		/// Narrows a base-type wrapper: ClrUtils.UnWrap extracts the inner object typed as the X509
		/// data serializer, and the chained constructor stores it.
		/// </summary>
		public X509DataSecurityKeyIdentifierClauseSerializer(SecurityKeyIdentifierClauseSerializer securitykeyidentifierclauseserializer) : this(Common.ClrUtils.UnWrap<System.IdentityModel.Tokens.X509DataSecurityKeyIdentifierClauseSerializer>(securitykeyidentifierclauseserializer)) { }

        /// <summary>
        /// Both directions map null to null rather than wrapping or dereferencing it, and
        /// converting a wrapper back returns the stored field itself.
        /// </summary>
        public static implicit operator X509DataSecurityKeyIdentifierClauseSerializer(System.IdentityModel.Tokens.X509DataSecurityKeyIdentifierClauseSerializer x509DataSecurityKeyIdentifierClauseSerializer) => x509DataSecurityKeyIdentifierClauseSerializer == null ? null : new X509DataSecurityKeyIdentifierClauseSerializer(x509DataSecurityKeyIdentifierClauseSerializer);
        public static implicit operator System.IdentityModel.Tokens.X509DataSecurityKeyIdentifierClauseSerializer(X509DataSecurityKeyIdentifierClauseSerializer x509DataSecurityKeyIdentifierClauseSerializer) => x509DataSecurityKeyIdentifierClauseSerializer?._X509DataSecurityKeyIdentifierClauseSerializer;

        /// <summary>
        /// The ClrObject conversion casts whatever ClrUtils.UnwrapObject returns, so a non-null
        /// object of any other type throws InvalidCastException here.
        /// </summary>
        public static implicit operator X509DataSecurityKeyIdentifierClauseSerializer(VallaRel.ClrObject rObject) => rObject == null ? null : new X509DataSecurityKeyIdentifierClauseSerializer((System.IdentityModel.Tokens.X509DataSecurityKeyIdentifierClauseSerializer)Common.ClrUtils.UnwrapObject(rObject));public static implicit operator VallaRel.ClrObject(X509DataSecurityKeyIdentifierClauseSerializer x509DataSecurityKeyIdentifierClauseSerializer) => x509DataSecurityKeyIdentifierClauseSerializer == null ? null : Common.ClrUtils.AsClrObject(x509DataSecurityKeyIdentifierClauseSerializer._X509DataSecurityKeyIdentifierClauseSerializer);

		/// <summary>
		/// DispIds run from 0 upward within this class, so renumbering or reusing one changes which
		/// member a late-bound caller reaches.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public bool CanReadKeyIdentifierClause(Xml.XmlReader reader)
		{
			return _X509DataSecurityKeyIdentifierClauseSerializer.CanReadKeyIdentifierClause(reader);
		}
		[System.Runtime.InteropServices.DispId(1)]
		public bool CanWriteKeyIdentifierClause(SecurityKeyIdentifierClause securityKeyIdentifierClause)
		{
			return _X509DataSecurityKeyIdentifierClauseSerializer.CanWriteKeyIdentifierClause(securityKeyIdentifierClause);
		}
		[System.Runtime.InteropServices.DispId(2)]
		public SecurityKeyIdentifierClause ReadKeyIdentifierClause(Xml.XmlReader reader)
		{
			return _X509DataSecurityKeyIdentifierClauseSerializer.ReadKeyIdentifierClause(reader);
		}
		[System.Runtime.InteropServices.DispId(3)]
		public void WriteKeyIdentifierClause(Xml.XmlWriter writer, SecurityKeyIdentifierClause securityKeyIdentifierClause)
		{
			_X509DataSecurityKeyIdentifierClauseSerializer.WriteKeyIdentifierClause(writer, securityKeyIdentifierClause);
		}
		[System.Runtime.InteropServices.DispId(4)]
		public override string ToString()
		{
			return _X509DataSecurityKeyIdentifierClauseSerializer.ToString();
		}

		[System.Runtime.InteropServices.DispId(5)]
		public override bool Equals(object obj)
		{
			return _X509DataSecurityKeyIdentifierClauseSerializer.Equals(Common.ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(6)]
		public bool Equals(VallaRel.ClrObject obj)
		{
			return _X509DataSecurityKeyIdentifierClauseSerializer.Equals(Common.ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(7)]
		public override int GetHashCode()
		{
			return _X509DataSecurityKeyIdentifierClauseSerializer.GetHashCode();
		}
		[System.Runtime.InteropServices.DispId(8)]
		public SecurityKeyIdentifierClauseSerializer AsSecurityKeyIdentifierClauseSerializer()
		{
			return Common.ClrUtils.Wrap<SecurityKeyIdentifierClauseSerializer>(_X509DataSecurityKeyIdentifierClauseSerializer);
		}
		/// <summary>
		/// This GetType hides object.GetType without new or override, so it runs only when the
		/// static type is this wrapper, and it returns the inner object's runtime type; called
		/// through object, it gives the wrapper's type instead.
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public Type GetType()
		{
			return (Type) _X509DataSecurityKeyIdentifierClauseSerializer.GetType();
		}

		[System.Runtime.InteropServices.DispId(10)]
		public Type GetWrappedType()
		{
			// base.GetType resolves to object.GetType here, so this returns the wrapper class's
			// own type, the opposite of what GetType above returns.
			return (Type) base.GetType();
		}

		[System.Runtime.InteropServices.DispId(11)]
		public object Unwrap()
		{
			// Returns the stored reference, so any change made through it is also visible through
			// this wrapper.
			return _X509DataSecurityKeyIdentifierClauseSerializer;
		}
		[System.Runtime.InteropServices.DispId(12)]
		public IntPtr AsPointer()
		{
            return Common.ClrUtils.AsPointer(_X509DataSecurityKeyIdentifierClauseSerializer);
		}
		[System.Runtime.InteropServices.DispId(13)]
		public VallaRel.ClrObject AsClrObject()
		{
            return Common.ClrUtils.AsClrObject(_X509DataSecurityKeyIdentifierClauseSerializer);
		}		
    }
}
