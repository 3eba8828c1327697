/*
 * Wraps one System.Security.Permissions.PublisherIdentityPermission and forwards each
 * DispId-numbered member to that single field. Certificates cross between the VallaRel and
 * framework X509Certificate types by explicit casts, both in the constructor and in the
 * Certificate property. Permission arguments pass through ClrUtils.UnWrap, and permission results
 * go back out through ClrUtils.Wrap. Besides the set operations, the class forwards the stack-walk
 * calls Demand, Assert and PermitOnly, and the As methods hand the same object to ClrUtils.Wrap
 * under its other types.
 */
using System;
using VallaRel.Common;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace VallaRel.Security.Permissions
{
    
    public class PublisherIdentityPermission : IClrObject
    {
        /// <summary>
        /// The only state; every member dereferences it, so it must be non-null before any call.
        /// </summary>
        private System.Security.Permissions.PublisherIdentityPermission _PublisherIdentityPermission;
        
        /// <summary>
        /// Keeps the given reference, so the wrapper and the caller share one permission and see
        /// each other's changes.
        /// </summary>
        public PublisherIdentityPermission(System.Security.Permissions.PublisherIdentityPermission publisherIdentityPermission)
        {
            this._PublisherIdentityPermission = publisherIdentityPermission;
        }
        
        public PublisherIdentityPermission(System.Security.Permissions.PermissionState state)
        {
            this._PublisherIdentityPermission = new System.Security.Permissions.PublisherIdentityPermission(state);
        }

        /// <summary>
        /// Casts the certificate to the framework X509Certificate before the framework constructor
        /// receives it.
        /// </summary>
        public PublisherIdentityPermission(VallaRel.Security.Cryptography.X509Certificates.X509Certificate certificate)
        {
            this._PublisherIdentityPermission = new System.Security.Permissions.PublisherIdentityPermission(((System.Security.Cryptography.X509Certificates.X509Certificate)(certificate)));
        }
        
        /// <summary>
        /// Uses ClrUtils.UnWrap&lt;T&gt; to recover a PublisherIdentityPermission, then stores it
        /// through the first constructor without building a new permission.
        /// </summary>
        public PublisherIdentityPermission(CodeAccessPermission codeaccesspermission) : 
                this(ClrUtils.UnWrap<System.Security.Permissions.PublisherIdentityPermission>(codeaccesspermission))
        {
        }
        
        /// <summary>
        /// Every conversion allocates a new wrapper, so == between two conversions of one
        /// permission is false; use Equals to compare them.
        /// </summary>
        public static implicit operator PublisherIdentityPermission(System.Security.Permissions.PublisherIdentityPermission publisherIdentityPermission)
        {
            if ((publisherIdentityPermission != null))
            {
                return new PublisherIdentityPermission(publisherIdentityPermission);
            }
            return null;
        }
        
        public static implicit operator System.Security.Permissions.PublisherIdentityPermission(PublisherIdentityPermission publisherIdentityPermission)
        {
            if ((publisherIdentityPermission != null))
            {
                return publisherIdentityPermission._PublisherIdentityPermission;
            }
            return null;
        }
        
        public static implicit operator PublisherIdentityPermission(ClrObject rObject)
        {
            if ((rObject != null))
            {
                // The explicit cast throws InvalidCastException if the unwrapped object is not a
                // PublisherIdentityPermission.
                return new PublisherIdentityPermission(((System.Security.Permissions.PublisherIdentityPermission)(ClrUtils.UnwrapObject(rObject))));
            }
            return null;
        }
        
        public static implicit operator ClrObject(PublisherIdentityPermission publisherIdentityPermission)
        {
            if ((publisherIdentityPermission != null))
            {
                return ClrUtils.AsClrObject(publisherIdentityPermission._PublisherIdentityPermission);
            }
            return null;
        }

        /// <summary>
        /// The getter and setter each cast between the VallaRel and framework certificate types
        /// around the value stored in the wrapped permission.
        /// </summary>
        [DispId(0)]
        public VallaRel.Security.Cryptography.X509Certificates.X509Certificate Certificate
        {
            get
            {
                return ((VallaRel.Security.Cryptography.X509Certificates.X509Certificate)(this._PublisherIdentityPermission.Certificate));
            }
            set
            {
                this._PublisherIdentityPermission.Certificate = ((System.Security.Cryptography.X509Certificates.X509Certificate)(value));
            }
        }
        
        /// <summary>
        /// The framework produces the copy, and ClrUtils.Wrap returns it as IPermission.
        /// </summary>
        [DispId(1)]
        public IPermission Copy()
        {
            return ClrUtils.Wrap<IPermission>(this._PublisherIdentityPermission.Copy());
        }
        
        /// <summary>
        /// The target is unwrapped to the framework IPermission first, so the framework compares
        /// underlying permissions; Intersect and Union below unwrap their argument the same way and
        /// wrap their result.
        /// </summary>
        [DispId(2)]
        public bool IsSubsetOf(IPermission target)
        {
            return this._PublisherIdentityPermission.IsSubsetOf(ClrUtils.UnWrap<System.Security.IPermission>(target));
        }
        
        [DispId(3)]
        public IPermission Intersect(IPermission target)
        {
            return ClrUtils.Wrap<IPermission>(this._PublisherIdentityPermission.Intersect(ClrUtils.UnWrap<System.Security.IPermission>(target)));
        }
        
        [DispId(4)]
        public IPermission Union(IPermission target)
        {
            return ClrUtils.Wrap<IPermission>(this._PublisherIdentityPermission.Union(ClrUtils.UnWrap<System.Security.IPermission>(target)));
        }
        
        /// <summary>
        /// Casts the element to the framework SecurityElement and rebuilds the wrapped permission's
        /// state from it, which changes what later calls see.
        /// </summary>
        [DispId(5)]
        public void FromXml(SecurityElement esd)
        {
            this._PublisherIdentityPermission.FromXml(((System.Security.SecurityElement)(esd)));
        }

        [DispId(6)]
        public SecurityElement ToXml()
        {
            return ((SecurityElement)(this._PublisherIdentityPermission.ToXml()));
        }
        
        /// <summary>
        /// Walks the call stack and throws SecurityException if a caller lacks this identity;
        /// Assert and PermitOnly below change how later stack walks treat it.
        /// </summary>
        [DispId(7)]
        public void Demand()
        {
            this._PublisherIdentityPermission.Demand();
        }
        
        [DispId(8)]
        public void Assert()
        {
            this._PublisherIdentityPermission.Assert();
        }
        
        [DispId(9)]
        public void PermitOnly()
        {
            this._PublisherIdentityPermission.PermitOnly();
        }
        
        [DispId(10)]
        public  override string ToString()
        {
            return this._PublisherIdentityPermission.ToString();
        }
        
        /// <summary>
        /// Equals unwraps its argument, and GetHashCode forwards to the same object, which keeps
        /// hashing consistent with equality.
        /// </summary>
        [DispId(11)]
        public  override bool Equals(object obj)
        {
            return this._PublisherIdentityPermission.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return this._PublisherIdentityPermission.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(13)]
        public  override int GetHashCode()
        {
            return this._PublisherIdentityPermission.GetHashCode();
        }
        
        /// <summary>
        /// These methods pass the same framework permission to ClrUtils.Wrap under its base class
        /// and its interfaces.
        /// </summary>
        [DispId(14)]
        public CodeAccessPermission AsCodeAccessPermission()
        {
            return ClrUtils.Wrap<CodeAccessPermission>(this._PublisherIdentityPermission);
        }
        
        [DispId(15)]
        public IPermission AsIPermission()
        {
            return ClrUtils.Wrap<IPermission>(this._PublisherIdentityPermission);
        }
        
        [DispId(16)]
        public ISecurityEncodable AsISecurityEncodable()
        {
            return ClrUtils.Wrap<ISecurityEncodable>(this._PublisherIdentityPermission);
        }
        
        [DispId(17)]
        public IStackWalk AsIStackWalk()
        {
            return ClrUtils.Wrap<IStackWalk>(this._PublisherIdentityPermission);
        }
        
        /// <summary>
        /// Hides object.GetType and reports the wrapped permission's type, while GetWrappedType
        /// returns this wrapper's type through base.GetType.
        /// </summary>
        [DispId(18)]
        public new Type GetType()
        {
            return ((Type)(this._PublisherIdentityPermission.GetType()));
        }
        
        [DispId(19)]
        public Type GetWrappedType()
        {
            return ((Type)(base.GetType()));
        }
        
        /// <summary>
        /// Returns the field itself, so the caller shares state with this wrapper.
        /// </summary>
        [DispId(20)]
        public object Unwrap()
        {
            return this._PublisherIdentityPermission;
        }
        
        [DispId(21)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._PublisherIdentityPermission);
        }
        
        [DispId(22)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._PublisherIdentityPermission);
        }
    }
}
