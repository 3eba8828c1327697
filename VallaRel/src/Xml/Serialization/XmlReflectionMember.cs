/*
 * Wraps a System.Xml.Serialization.XmlReflectionMember, the description of one member used when
 * building a members mapping, and exposes its settable properties to dispatch callers. The wrapper
 * keeps no state of its own: every getter and setter reads or writes the inner library object.
 * Because of that, all wrappers over the same member see each other's changes. The implicit
 * operators convert between the wrapper, the library type and ClrObject, and return null for a
 * null input. XmlReflectionImporter.ImportMembersMapping takes these members in their library
 * form, XmlReflectionMember[].
 */
using VallaRel.Common;
using System;

namespace VallaRel.Xml.Serialization
{
   public class XmlReflectionMember:IClrObject
    {
        /// <summary>
        /// The single inner member that every property reads and writes through.
        /// </summary>
        private System.Xml.Serialization.XmlReflectionMember _XmlReflectionMember;
        /// <summary>
        /// Stores the given member by reference, so property sets through this wrapper also change
        /// the caller's object.
        /// </summary>
        public XmlReflectionMember(System.Xml.Serialization.XmlReflectionMember xmlReflectionMember)
        {
            this._XmlReflectionMember =  xmlReflectionMember;
        }
        
        /// <summary>
        /// Starts from a library member with default property values, which the setters below then
        /// fill in.
        /// </summary>
        public XmlReflectionMember()
        {
            this._XmlReflectionMember =  new System.Xml.Serialization.XmlReflectionMember();
        }
        
        /// <summary>
        /// Wraps without copying, so edits made through the new wrapper show up on the original
        /// library member.
        /// </summary>
        public static implicit operator XmlReflectionMember(System.Xml.Serialization.XmlReflectionMember xmlReflectionMember)
        {
            if((object)xmlReflectionMember!=null)
                return new XmlReflectionMember((System.Xml.Serialization.XmlReflectionMember)xmlReflectionMember);
            return null;
        }
        public static implicit operator System.Xml.Serialization.XmlReflectionMember(XmlReflectionMember xmlReflectionMember)
        {
            if((object)xmlReflectionMember!=null)
                return xmlReflectionMember._XmlReflectionMember;
            return null;
        }
        /// <summary>
        /// The unwrapped value is cast to the library member type, so any other object type throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator XmlReflectionMember(ClrObject rObject)
        {
            if(rObject!=null)
                return new XmlReflectionMember((System.Xml.Serialization.XmlReflectionMember)ClrUtils.UnwrapObject((ClrObject)rObject));
            return null;
        }
        public static implicit operator ClrObject(XmlReflectionMember xmlReflectionMember)
        {
            if(xmlReflectionMember!=null)
                return ClrUtils.AsClrObject((object)xmlReflectionMember._XmlReflectionMember);
            return null;
        }
        #region public properties
        /// <summary>
        /// The setter casts the value to System.Type before storing it on the inner member.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)] public Type MemberType {
            get{
                    return this._XmlReflectionMember.MemberType;
                }
            set{
                    this._XmlReflectionMember.MemberType = (System.Type)value;
            }
        }
        /// <summary>
        /// XmlAttributes and SoapAttributes convert between the wrapper and library attribute types
        /// in both directions; nothing is cached here, so each read converts the inner member's
        /// current value again.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)] public XmlAttributes XmlAttributes {
            get{
                    return this._XmlReflectionMember.XmlAttributes;
                }
            set{
                    this._XmlReflectionMember.XmlAttributes = (System.Xml.Serialization.XmlAttributes)value;
            }
        }
        [System.Runtime.InteropServices.DispId(2)] public SoapAttributes SoapAttributes {
            get{
                    return this._XmlReflectionMember.SoapAttributes;
                }
            set{
                    this._XmlReflectionMember.SoapAttributes = (System.Xml.Serialization.SoapAttributes)value;
            }
        }
        /// <summary>
        /// This string property and the bool properties below are forwarded unchanged, with no
        /// validation in this class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)] public string MemberName {
            get{
                    return this._XmlReflectionMember.MemberName;
                }
            set{
                    this._XmlReflectionMember.MemberName = value;
            }
        }
        [System.Runtime.InteropServices.DispId(4)] public bool IsReturnValue {
            get{
                    return this._XmlReflectionMember.IsReturnValue;
                }
            set{
                    this._XmlReflectionMember.IsReturnValue = value;
            }
        }
        [System.Runtime.InteropServices.DispId(5)] public bool OverrideIsNullable {
            get{
                    return this._XmlReflectionMember.OverrideIsNullable;
                }
            set{
                    this._XmlReflectionMember.OverrideIsNullable = value;
            }
        }
        #endregion
        #region public methods
        [System.Runtime.InteropServices.DispId(6)] public override string ToString() {
            return _XmlReflectionMember.ToString();
        }
        /// <summary>
        /// Equality and hash codes come from the inner member, and the argument is first unwrapped
        /// by ClrUtils.UnwrapObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)] public override bool Equals(object obj) {
            return _XmlReflectionMember.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(8)]
        public bool Equals(ClrObject obj) {
            return _XmlReflectionMember.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(9)]
        public override int GetHashCode() {
            return _XmlReflectionMember.GetHashCode();
        }
        /// <summary>
        /// Reports the inner member's type, while GetWrappedType reports this wrapper's type; a
        /// call through an object-typed reference bypasses this hiding method.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]new public Type GetType()
        {
            return _XmlReflectionMember.GetType();
        }
        [System.Runtime.InteropServices.DispId(11)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [System.Runtime.InteropServices.DispId(12)]
        public object Unwrap()
        {
            return _XmlReflectionMember;
        }
        [System.Runtime.InteropServices.DispId(13)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_XmlReflectionMember);
        }
        [System.Runtime.InteropServices.DispId(14)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_XmlReflectionMember);
        }
        #endregion
    }
}
