/*
 * Exposes a System.Security.Permissions.PublisherIdentityPermissionAttribute through a class whose
 * members carry COM dispatch IDs, so callers using this library's ClrObject and wrapper types can
 * build, read and change the framework attribute. Each property and method forwards to the one
 * held instance. A change made through the wrapper therefore also shows on the raw attribute
 * returned by Unwrap or by the implicit conversion, and the reverse holds too. Wrapped arguments
 * are converted on the way in with UnWrap or UnwrapObject, and results on the way out with Wrap or
 * AsClrObject. The four implicit conversions turn null into null rather than into a wrapper.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using VallaRel.Common;
using Perm = System.Security.Permissions;

namespace VallaRel.Security.Permissions
{
    public class PublisherIdentityPermissionAttribute : IClrObject
    {

        /// <summary>
        /// Set once by a constructor and never replaced; it is held by reference, so the wrapper
        /// shares the instance with whoever supplied it.
        /// </summary>
        private readonly Perm.PublisherIdentityPermissionAttribute _PublisherIdentityPermissionAttribute;

        /// <summary>
        /// Stores the instance without a null check; a null only surfaces later, as a
        /// NullReferenceException from the members that dereference the field.
        /// </summary>
        public PublisherIdentityPermissionAttribute(Perm.PublisherIdentityPermissionAttribute publisherIdentityPermissionAttribute)
        {
            this._PublisherIdentityPermissionAttribute = publisherIdentityPermissionAttribute;
        }
        
        public PublisherIdentityPermissionAttribute(Perm.SecurityAction action)
        {
            this._PublisherIdentityPermissionAttribute = new Perm.PublisherIdentityPermissionAttribute(action);
        }
        
        /// <summary>
        /// Passes the result of UnWrap for the publisher attribute type to the first constructor,
        /// which stores it.
        /// </summary>
        public PublisherIdentityPermissionAttribute(CodeAccessSecurityAttribute codeaccesssecurityattribute) : this(codeaccesssecurityattribute.UnWrap<Perm.PublisherIdentityPermissionAttribute>())
        {
        }

        
        public static implicit operator PublisherIdentityPermissionAttribute(Perm.PublisherIdentityPermissionAttribute publisherIdentityPermissionAttribute)
        {
            return publisherIdentityPermissionAttribute != null ? new PublisherIdentityPermissionAttribute(publisherIdentityPermissionAttribute) : null;
        }

        public static implicit operator Perm.PublisherIdentityPermissionAttribute(PublisherIdentityPermissionAttribute publisherIdentityPermissionAttribute)
        {
            return publisherIdentityPermissionAttribute != null ? publisherIdentityPermissionAttribute._PublisherIdentityPermissionAttribute : null;
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException when ClrUtils.UnwrapObject yields an
        /// object of another type.
        /// </summary>
        public static implicit operator PublisherIdentityPermissionAttribute(ClrObject rObject)
        {
            return (rObject != null) ? new PublisherIdentityPermissionAttribute((Perm.PublisherIdentityPermissionAttribute)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(PublisherIdentityPermissionAttribute publisherIdentityPermissionAttribute)
        {
            return publisherIdentityPermissionAttribute != null ? publisherIdentityPermissionAttribute._PublisherIdentityPermissionAttribute.AsClrObject() : null;
        }


        /// <summary>
        /// X509Certificate, CertFile and SignedFile are alternative sources of the publisher
        /// certificate: the certificate text, a certificate file, or a signed file to take it from.
        /// </summary>
        [DispId(0)]
        public String X509Certificate
        {
            get { return _PublisherIdentityPermissionAttribute.X509Certificate; }
            set { _PublisherIdentityPermissionAttribute.X509Certificate = value; }
        }

        [DispId(1)]
        public String CertFile
        {
            get { return _PublisherIdentityPermissionAttribute.CertFile; }
            set { _PublisherIdentityPermissionAttribute.CertFile = value; }
        }

        [DispId(2)]
        public String SignedFile
        {
            get { return _PublisherIdentityPermissionAttribute.SignedFile; }
            set { _PublisherIdentityPermissionAttribute.SignedFile = value; }
        }

        [DispId(3)]
        public Perm.SecurityAction Action
        {
            get { return _PublisherIdentityPermissionAttribute.Action; }
            set { _PublisherIdentityPermissionAttribute.Action = value; }
        }

        [DispId(4)]
        public Boolean Unrestricted
        {
            get { return _PublisherIdentityPermissionAttribute.Unrestricted; }
            set { _PublisherIdentityPermissionAttribute.Unrestricted = value; }
        }

        [DispId(5)]
        public Object TypeId
        {
            get { return _PublisherIdentityPermissionAttribute.TypeId; }
        }

        [DispId(6)]
        public ClrObject TypeId_
        {
            get { return _PublisherIdentityPermissionAttribute.TypeId.AsClrObject(); }
        }


        /// <summary>
        /// The framework builds the permission from the Action, Unrestricted and certificate values
        /// set at the time of the call; the result comes back wrapped as this library's
        /// IPermission.
        /// </summary>
        [DispId(7)]
        public IPermission CreatePermission()
        {
            return _PublisherIdentityPermissionAttribute.CreatePermission().Wrap<IPermission>();
        }

        /// <summary>
        /// The argument passes through UnwrapObject before the framework attribute's Equals sees
        /// it, so equality is decided by the framework type.
        /// </summary>
        [DispId(8)]
        public override bool Equals(Object obj)
        {
            return _PublisherIdentityPermissionAttribute.Equals(obj.UnwrapObject());
        }

        [DispId(9)]
        public bool Equals(ClrObject obj)
        {
            return _PublisherIdentityPermissionAttribute.Equals(obj.UnwrapObject());
        }

        [DispId(10)]
        public override int GetHashCode()
        {
            return _PublisherIdentityPermissionAttribute.GetHashCode();
        }

        [DispId(11)]
        public bool Match(Object obj)
        {
            return _PublisherIdentityPermissionAttribute.Match(obj.UnwrapObject());
        }

        [DispId(12)]
        public bool Match(ClrObject obj)
        {
            return _PublisherIdentityPermissionAttribute.Match(obj.UnwrapObject());
        }

        [DispId(13)]
        public Boolean IsDefaultAttribute()
        {
            return _PublisherIdentityPermissionAttribute.IsDefaultAttribute();
        }

        [DispId(14)]
        public override String ToString()
        {
            return _PublisherIdentityPermissionAttribute.ToString();
        }

        [DispId(15)]
        public CodeAccessSecurityAttribute AsCodeAccessSecurityAttribute()
        {
            return _PublisherIdentityPermissionAttribute.Wrap<CodeAccessSecurityAttribute>();
        }


        [DispId(16)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return _PublisherIdentityPermissionAttribute.Wrap<VallaRel.Runtime.InteropServices._Attribute>();
        }

        /// <summary>
        /// Hides object.GetType with new and reports the held framework attribute's type, not this
        /// class.
        /// </summary>
        [DispId(17)]
        public new Type GetType()
        {
            return _PublisherIdentityPermissionAttribute.GetType();
        }

        /// <summary>
        /// base.GetType is object.GetType on the wrapper, so this returns the wrapper's own type,
        /// the counterpart of GetType above.
        /// </summary>
        [DispId(18)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the held instance itself, not a copy, so changes to it are seen through this
        /// wrapper.
        /// </summary>
        [DispId(19)]
        public object Unwrap()
        {
            return _PublisherIdentityPermissionAttribute;
        }

        [DispId(20)]
        public IntPtr AsPointer()
        {
            return _PublisherIdentityPermissionAttribute.AsPointer();
        }

        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return _PublisherIdentityPermissionAttribute.AsClrObject();
        }
    }
}
