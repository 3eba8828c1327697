/*
 * Wraps a System.Xml.Serialization.SoapSchemaMember, the name-and-type pair that
 * SoapSchemaImporter.ImportMembersMapping consumes, for the VallaRel object layer. One field holds
 * the native member. MemberName and MemberType read and write straight through to it. The implicit
 * operators convert between the wrapper, the native object and ClrObject handles, and map null to
 * null.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml;
using VallaRel.Common;

namespace VallaRel.Xml.Serialization
{
    public class SoapSchemaMember: IClrObject
    {
        /// <summary>
        /// Every wrapper built from one native member shares it, so a MemberName set through one
        /// wrapper is visible through the others and in any importer call that later receives it.
        /// </summary>
        private System.Xml.Serialization.SoapSchemaMember _SoapSchemaMember;

        /// <summary>
        /// Adopts the given member without copying or null-checking it. A wrapper around null
        /// throws on its first property access.
        /// </summary>
        public SoapSchemaMember(System.Xml.Serialization.SoapSchemaMember soapSchemaMember)
        {
            _SoapSchemaMember = soapSchemaMember;
        }

        /// <summary>
        /// Creates a new native member; its name and type keep the native defaults until the
        /// properties are set.
        /// </summary>
        public SoapSchemaMember()
        {
            _SoapSchemaMember = new System.Xml.Serialization.SoapSchemaMember();
        }

        /// <summary>
        /// A fresh wrapper is allocated on each conversion from native, and null in always gives
        /// null out.
        /// </summary>
        public static implicit operator SoapSchemaMember(System.Xml.Serialization.SoapSchemaMember soapSchemaMember)
        {
            if (soapSchemaMember != null)
            {
                return new SoapSchemaMember(soapSchemaMember);
            }
            return null;
        }

        public static implicit operator System.Xml.Serialization.SoapSchemaMember(SoapSchemaMember soapSchemaMember)
        {
            if (soapSchemaMember != null)
            {
                return soapSchemaMember._SoapSchemaMember;
            }
            return null;
        }

        /// <summary>
        /// If the handle unwraps to anything other than a native SoapSchemaMember, the cast throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator SoapSchemaMember(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new SoapSchemaMember((System.Xml.Serialization.SoapSchemaMember)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(SoapSchemaMember soapSchemaMember)
        {
            if (soapSchemaMember != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(soapSchemaMember._SoapSchemaMember);
            }
            return null;
        }
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public  XmlQualifiedName MemberType {
            // Get and set cast between the VallaRel and System.Xml XmlQualifiedName types; the
            // stored value is always the native one.
            get {  return (XmlQualifiedName)_SoapSchemaMember.MemberType;}
            set {  _SoapSchemaMember.MemberType = (System.Xml.XmlQualifiedName)value;}
        }
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public  string MemberName {
            get {  return _SoapSchemaMember.MemberName;}
            set {  _SoapSchemaMember.MemberName = value;}
        }

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public override string ToString()
        {
            return _SoapSchemaMember.ToString();
        }

        /// <summary>
        /// Both Equals overloads compare the wrapped member with obj after ClrUtils.UnwrapObject.
        /// GetHashCode uses the wrapped member, so the hash matches the member the wrapper holds.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public override bool Equals(object obj)
        {
            return _SoapSchemaMember.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            return _SoapSchemaMember.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public override int GetHashCode()
        {
            return _SoapSchemaMember.GetHashCode();
        }
        /// <summary>
        /// Hides object.GetType to report the wrapped member's type. GetWrappedType gives this
        /// wrapper class's own type instead.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public new VallaRel.Type GetType()
        {
            return (Type)_SoapSchemaMember.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Hands out the held native member itself, so edits made to it show through this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public object Unwrap()
        {
            return _SoapSchemaMember;
        }

        [System.Runtime.InteropServices.DispId(9)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_SoapSchemaMember);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_SoapSchemaMember);
        }
    }
}
