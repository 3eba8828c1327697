/*
 * Wraps a framework X509 chain element so it can be handled as an IClrObject, forwarding every
 * property and method to one private field. Implicit conversions move values between the wrapper,
 * the framework type and ClrObject, and each one maps null to null instead of wrapping it. Members
 * carry sequential DispId values so late-bound callers can reach them by number.
 */
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using VallaRel.Common;

namespace VallaRel.Security.Cryptography.X509Certificates
{
    public class X509ChainElement : IClrObject
    {
        /// <summary>
        /// Every member below reads this without a null check. The conversion operators never wrap
        /// null, so a wrapper they create always has this set.
        /// </summary>
        private System.Security.Cryptography.X509Certificates.X509ChainElement _X509ChainElement;
        
        public X509ChainElement(System.Security.Cryptography.X509Certificates.X509ChainElement x509ChainElement)
        {
            _X509ChainElement = x509ChainElement;
        }
        
        public static implicit operator X509ChainElement(System.Security.Cryptography.X509Certificates.X509ChainElement x509ChainElement)
        {
            if (x509ChainElement != null)
                return new X509ChainElement(x509ChainElement);
            return null;
        }
        
        public static implicit operator System.Security.Cryptography.X509Certificates.X509ChainElement(X509ChainElement x509ChainElement)
        {
            if (x509ChainElement != null)
                return x509ChainElement._X509ChainElement;
            return null;
        }
        
        /// <summary>
        /// Unwraps the ClrObject and casts the result to the framework element type. A ClrObject
        /// holding any other non-null type makes the cast throw InvalidCastException.
        /// </summary>
        public static implicit operator X509ChainElement(ClrObject rObject)
        {
            if (rObject != null)
                return new X509ChainElement((System.Security.Cryptography.X509Certificates.X509ChainElement)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        
        public static implicit operator ClrObject(X509ChainElement x509ChainElement)
        {
            if (x509ChainElement != null)
                return ClrUtils.AsClrObject(x509ChainElement._X509ChainElement);
            return null;
        }
        
        [DispId(0)]
        public X509Certificate2 Certificate
        {
            get
            {
                return _X509ChainElement.Certificate;
            }
        }
        
        /// <summary>
        /// The cast turns the framework's status array into the library's array wrapper, using a
        /// conversion that type provides.
        /// </summary>
        [DispId(1)]
        public X509ChainStatusArray ChainElementStatus
        {
            get
            {
                return (X509ChainStatusArray)_X509ChainElement.ChainElementStatus;
            }
        }
        
        [DispId(2)]
        public string Information
        {
            get
            {
                return _X509ChainElement.Information;
            }
        }
        
        [DispId(3)]
        public override string ToString()
        {
            return _X509ChainElement.ToString();
        }
        
        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject before the comparison. Equality is
        /// therefore decided by the wrapped framework element's Equals, not by the identity of the
        /// wrapper.
        /// </summary>
        [DispId(4)]
        public override bool Equals(object obj)
        {
            return _X509ChainElement.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _X509ChainElement.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(6)]
        public override int GetHashCode()
        {
            return _X509ChainElement.GetHashCode();
        }
        
        /// <summary>
        /// Hides object.GetType so it reports the wrapped element's type. GetWrappedType below
        /// returns the wrapper class's own runtime type through base.GetType.
        /// </summary>
        [DispId(7)]
        public new Type GetType()
        {
            return _X509ChainElement.GetType();
        }
        
        [DispId(8)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        
        [DispId(9)]
        public object Unwrap()
        {
            return _X509ChainElement;
        }
        
        [DispId(10)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_X509ChainElement);
        }
        
        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_X509ChainElement);
        }
    }
}
