/*
 * Wraps a framework Saml2SubjectConfirmation so it can be handled as an IClrObject, and every
 * member forwards to the held instance. Implicit operators convert among the wrapper, the
 * framework type and ClrObject, and each maps null to null instead of building a wrapper around
 * null. Property getters cast framework values to the types this wrapper exposes, and setters cast
 * them back before storing. GetType reports the held instance's type, while GetWrappedType reports
 * the wrapper's own type.
 */
using System;
using System.IdentityModel.Tokens;
using System.Runtime.InteropServices;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;

namespace VallaRel.IdentityModel.Tokens
{
    public class Saml2SubjectConfirmation : IClrObject
    {
        /// <summary>
        /// This is the only field, so all state lives in the framework object. Two wrappers built
        /// around the same instance see each other's changes.
        /// </summary>
        private System.IdentityModel.Tokens.Saml2SubjectConfirmation _Saml2SubjectConfirmation;
        /// <summary>
        /// The argument is stored without a null check, so a wrapper made from null fails on its
        /// first member call. The conversion operators avoid this by returning null instead.
        /// </summary>
        public Saml2SubjectConfirmation(System.IdentityModel.Tokens.Saml2SubjectConfirmation saml2SubjectConfirmation)
        {
            _Saml2SubjectConfirmation=saml2SubjectConfirmation;
        }
        public Saml2SubjectConfirmation(Uri method)
        {
            _Saml2SubjectConfirmation=new System.IdentityModel.Tokens.Saml2SubjectConfirmation((System.Uri)method);
        }
        public Saml2SubjectConfirmation(Uri method, Saml2SubjectConfirmationData data)
        {
            _Saml2SubjectConfirmation=new System.IdentityModel.Tokens.Saml2SubjectConfirmation((System.Uri)method, (System.IdentityModel.Tokens.Saml2SubjectConfirmationData)data);
        }
        public static implicit operator Saml2SubjectConfirmation(System.IdentityModel.Tokens.Saml2SubjectConfirmation saml2SubjectConfirmation)
        {
            if(saml2SubjectConfirmation!=null) return new Saml2SubjectConfirmation(saml2SubjectConfirmation);
            return null;
        }
        public static implicit operator System.IdentityModel.Tokens.Saml2SubjectConfirmation(Saml2SubjectConfirmation saml2SubjectConfirmation)
        {
            if(saml2SubjectConfirmation!=null) return (System.IdentityModel.Tokens.Saml2SubjectConfirmation)saml2SubjectConfirmation._Saml2SubjectConfirmation;
            return null;
        }
        /// <summary>
        /// The value passes through ClrUtils.UnwrapObject and is then cast. If the unwrapped object
        /// is neither null nor a framework Saml2SubjectConfirmation, the cast throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator Saml2SubjectConfirmation(ClrObject rObject)
        {
            if(rObject!=(ClrObject)null) return new Saml2SubjectConfirmation((System.IdentityModel.Tokens.Saml2SubjectConfirmation)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(Saml2SubjectConfirmation saml2SubjectConfirmation)
        {
            // ClrUtils.AsClrObject receives the held instance, not the wrapper, so the reverse
            // operator above can recover it by unwrapping.
            if(saml2SubjectConfirmation!=null) return ClrUtils.AsClrObject((object)saml2SubjectConfirmation._Saml2SubjectConfirmation);
            return null;
        }
        [DispId(0)]
        public Uri Method
        {
            get{return (Uri)_Saml2SubjectConfirmation.Method;}
            set{_Saml2SubjectConfirmation.Method=(System.Uri)value;}
        }
        [DispId(1)]
        public Saml2NameIdentifier NameIdentifier
        {
            get
            {
                return (Saml2NameIdentifier)_Saml2SubjectConfirmation.NameIdentifier;
            }
            set{_Saml2SubjectConfirmation.NameIdentifier=(System.IdentityModel.Tokens.Saml2NameIdentifier)value;}
        }
        [DispId(2)]
        public Saml2SubjectConfirmationData SubjectConfirmationData
        {
            get
            {
                return (Saml2SubjectConfirmationData)_Saml2SubjectConfirmation.SubjectConfirmationData;
            }
            set{_Saml2SubjectConfirmation.SubjectConfirmationData=(System.IdentityModel.Tokens.Saml2SubjectConfirmationData)value;}
        }
        [DispId(3)]
        public override string ToString()
        {
            return _Saml2SubjectConfirmation.ToString();
        }
        [DispId(4)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so a wrapper and the framework object it holds
            // compare by the framework Equals rather than by wrapper identity.
            return (bool)_Saml2SubjectConfirmation.Equals((object)ClrUtils.UnwrapObject(obj));
        }
        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return (bool)_Saml2SubjectConfirmation.Equals((object)ClrUtils.UnwrapObject(obj));
        }
        [DispId(6)]
        public override int GetHashCode()
        {
            // This delegates to the held instance, just as Equals does, so the two stay consistent
            // for hashing.
            return (int)_Saml2SubjectConfirmation.GetHashCode();
        }
        [DispId(7)]
        public new Type GetType()
        {
            // Because this hides object.GetType with new, a call through an object-typed reference
            // still gets the wrapper's type. Only a call through this class's type reaches this
            // method.
            return (Type)_Saml2SubjectConfirmation.GetType();
        }
        [DispId(8)]
        public new Type GetWrappedType()
        {
            // base.GetType() is object.GetType, so the result is the wrapper class itself.
            return (Type)base.GetType();
        }
        [DispId(9)]
        public new object Unwrap()
        {
            // This returns the held reference, not a copy, so changes made to it show through this
            // wrapper.
            return (object)_Saml2SubjectConfirmation;
        }
        [DispId(10)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer((object)_Saml2SubjectConfirmation);
        }
        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject((object)_Saml2SubjectConfirmation);
        }
    }
}
