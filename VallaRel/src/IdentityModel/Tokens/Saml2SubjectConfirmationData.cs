/*
 * Wraps a framework Saml2SubjectConfirmationData behind the IClrObject surface and forwards every
 * member to the held instance, which is the only state. Implicit operators move between the
 * wrapper, the framework type and ClrObject, with null in giving null out. Nullable dates and the
 * key identifier collection cross the boundary as generic wrapper objects produced by
 * ClrUtils.Wrap. Incoming values are converted back with ClrUtils.UnWrap before being stored.
 */
using System;
using System.IdentityModel.Tokens;
using System.Runtime.InteropServices;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;

namespace VallaRel.IdentityModel.Tokens
{
	public class Saml2SubjectConfirmationData : IClrObject
    {
        /// <summary>
        /// All reads and writes go to this instance, so several wrappers around it share one state.
        /// </summary>
        private System.IdentityModel.Tokens.Saml2SubjectConfirmationData _Saml2SubjectConfirmationData;
        public Saml2SubjectConfirmationData(System.IdentityModel.Tokens.Saml2SubjectConfirmationData saml2SubjectConfirmationData)
        {
            _Saml2SubjectConfirmationData=saml2SubjectConfirmationData;
        }
        /// <summary>
        /// This builds a new, empty framework object; the properties can then be filled in through
        /// the setters below.
        /// </summary>
        public Saml2SubjectConfirmationData()
        {
            _Saml2SubjectConfirmationData=new System.IdentityModel.Tokens.Saml2SubjectConfirmationData();
        }
        public static implicit operator Saml2SubjectConfirmationData(System.IdentityModel.Tokens.Saml2SubjectConfirmationData saml2SubjectConfirmationData)
        {
            if(saml2SubjectConfirmationData!=null) return new Saml2SubjectConfirmationData(saml2SubjectConfirmationData);
            return null;
        }
        public static implicit operator System.IdentityModel.Tokens.Saml2SubjectConfirmationData(Saml2SubjectConfirmationData saml2SubjectConfirmationData)
        {
            if(saml2SubjectConfirmationData!=null) return (System.IdentityModel.Tokens.Saml2SubjectConfirmationData)saml2SubjectConfirmationData._Saml2SubjectConfirmationData;
            return null;
        }
        public static implicit operator Saml2SubjectConfirmationData(ClrObject rObject)
        {
            // After unwrapping, the cast throws InvalidCastException if the object inside the
            // ClrObject is some other non-null type.
            if(rObject!=(ClrObject)null) return new Saml2SubjectConfirmationData((System.IdentityModel.Tokens.Saml2SubjectConfirmationData)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(Saml2SubjectConfirmationData saml2SubjectConfirmationData)
        {
            if(saml2SubjectConfirmationData!=null) return ClrUtils.AsClrObject((object)saml2SubjectConfirmationData._Saml2SubjectConfirmationData);
            return null;
        }
        [DispId(0)]
        public string Address
        {
            get{return (string)_Saml2SubjectConfirmationData.Address;}
            set{_Saml2SubjectConfirmationData.Address=(string)value;}
        }
        [DispId(1)]
        public Saml2Id InResponseTo
        {
            get
            {
                return (Saml2Id)_Saml2SubjectConfirmationData.InResponseTo;
            }
            set{_Saml2SubjectConfirmationData.InResponseTo=(System.IdentityModel.Tokens.Saml2Id)value;}
        }
        [DispId(2)]
        public GenericCollection KeyIdentifiers
        {
            // No setter exists, so callers change key identifiers only through the wrapped
            // collection returned here. Each get wraps the framework collection again rather than
            // caching a wrapper.
            get{return ClrUtils.Wrap<GenericCollection>((object)_Saml2SubjectConfirmationData.KeyIdentifiers);}
        }
        [DispId(3)]
        public GenericNullable NotBefore
        {
            // The DateTime? is boxed before wrapping, so an unset value reaches ClrUtils.Wrap as a
            // null object.
            get{return ClrUtils.Wrap<GenericNullable>((object)_Saml2SubjectConfirmationData.NotBefore);}
            // The incoming GenericNullable is converted to DateTime? by ClrUtils.UnWrap. Assigning
            // a value that holds no date is how this bound is cleared.
            set{_Saml2SubjectConfirmationData.NotBefore=ClrUtils.UnWrap<DateTime?>((object)value);}
        }
        [DispId(4)]
        public GenericNullable NotOnOrAfter
        {
            get{return ClrUtils.Wrap<GenericNullable>((object)_Saml2SubjectConfirmationData.NotOnOrAfter);}
            // This uses the same conversion as NotBefore, so both bounds of the validity window
            // behave alike on empty input.
            set{_Saml2SubjectConfirmationData.NotOnOrAfter=ClrUtils.UnWrap<DateTime?>((object)value);}
        }
        [DispId(5)]
        public Uri Recipient
        {
            get{return (Uri)_Saml2SubjectConfirmationData.Recipient;}
            set{_Saml2SubjectConfirmationData.Recipient=(System.Uri)value;}
        }
        [DispId(6)]
        public override string ToString()
        {
            return _Saml2SubjectConfirmationData.ToString();
        }
        [DispId(7)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped before comparison, so comparing against another wrapper of
            // the same instance uses the framework Equals on the held objects.
            return (bool)_Saml2SubjectConfirmationData.Equals((object)ClrUtils.UnwrapObject(obj));
        }
        [DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return (bool)_Saml2SubjectConfirmationData.Equals((object)ClrUtils.UnwrapObject(obj));
        }
        [DispId(9)]
        public override int GetHashCode()
        {
            // This is taken from the held object, which matches the delegation Equals uses.
            return (int)_Saml2SubjectConfirmationData.GetHashCode();
        }
        [DispId(10)]
        public new Type GetType()
        {
            // This is the framework type; GetWrappedType below gives the wrapper type instead.
            return (Type)_Saml2SubjectConfirmationData.GetType();
        }
        [DispId(11)]
        public new Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [DispId(12)]
        public new object Unwrap()
        {
            // This is the live instance, not a copy.
            return (object)_Saml2SubjectConfirmationData;
        }
        [DispId(13)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer((object)_Saml2SubjectConfirmationData);
        }
        [DispId(14)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject((object)_Saml2SubjectConfirmationData);
        }
    }
}
