using System;
using System.Linq;
using System.ServiceModel.Security;
using VallaRel.Net;
using VallaRel.Common;
using System.Security.Principal;

namespace VallaRel.ServiceModel.Security
{
    /// <summary>
    /// Represents a user's HTTP Digest authentication credentials used when making outgoing client requests.
    /// </summary>
    public class HttpDigestClientCredential : IClrObject
    {
        /// <summary>
        /// Every member forwards to this framework object; nothing else holds state, so two
        /// wrappers over the same framework object act as one.
        /// </summary>
        private System.ServiceModel.Security.HttpDigestClientCredential _HttpDigestClientCredential;

        /// <summary>
        /// Represents a user's HTTP Digest authentication credentials used when making outgoing client requests.
        /// </summary>
        /// <param name="httpDigestClientCredential">The original object.</param>
        public HttpDigestClientCredential(System.ServiceModel.Security.HttpDigestClientCredential httpDigestClientCredential)
        {
            // The argument is stored as given with no null check, so a wrapper built over null
            // throws on the first member call rather than here.
            _HttpDigestClientCredential = httpDigestClientCredential;
        }

        /// <summary>
        /// Gets or sets the impersonation level allowed for the client's HTTP Digest authentication credentials.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public TokenImpersonationLevel AllowedImpersonationLevel
        {
            get { return _HttpDigestClientCredential.AllowedImpersonationLevel; }
            set { _HttpDigestClientCredential.AllowedImpersonationLevel = value; }
        }

        /// <summary>
        /// The <see cref="VallaRel.Net.NetworkCredential"/> object that contains the client's HTTP Digest authentication credentials.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public VallaRel.Net.NetworkCredential ClientCredential
        {
            // The cast goes through the implicit conversion from the framework credential, so each
            // read builds a new wrapper and returns null when no credential is set.
            get { return (VallaRel.Net.NetworkCredential)_HttpDigestClientCredential.ClientCredential; }
            // Setting null passes null through to the framework object, because the conversion
            // back to the framework type maps a null wrapper to null.
            set { _HttpDigestClientCredential.ClientCredential = (System.Net.NetworkCredential)value; }
        }

        /// <summary>
        /// Returns the fully qualified type name of this instance.
        /// </summary>
        /// <returns>A String containing a fully qualified type name.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public override string ToString()
        {
            return _HttpDigestClientCredential.ToString();
        }

        /// <summary>
        /// Returns a value that indicates whether this instance is equal to the specified System.Object instance.
        /// </summary>
        /// <param name="obj">The System.Object to compare to the expected target of the current instance.</param>
        /// <returns>true if obj is equal to the expected target of the current instance; otherwise, false.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public override bool Equals(System.Object obj)
        {
            // The argument is unwrapped first so that a wrapper and the framework object it holds
            // compare the same way the framework object compares them.
            return _HttpDigestClientCredential.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Returns a value that indicates whether this instance is equal to the specified System.Object instance.
        /// </summary>
        /// <param name="obj">The System.Object to compare to the expected target of the current instance.</param>
        /// <returns>true if obj is equal to the expected target of the current instance; otherwise, false.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public bool Equals(ClrObject obj)
        {
            return _HttpDigestClientCredential.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Returns the hash code of the current instance.
        /// </summary>
        /// <returns>Returns a hash code that is generated using the underlying object's hash code.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public override int GetHashCode()
        {
            return _HttpDigestClientCredential.GetHashCode();
        }

        /// <summary>
        /// Gets the <see cref="Type"/> of the current instance.
        /// </summary>
        /// <returns>Returns the <see cref="Type"/> of the current instance.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public new Type GetType()
        {
            // This hides Object.GetType so automation clients see the framework type;
            // GetWrappedType gives the wrapper type instead.
            return _HttpDigestClientCredential.GetType();
        }

        /// <summary>
        /// Gets the <see cref="Type"/> of the current instance.
        /// </summary>
        /// <returns>Returns the <see cref="Type"/> of the current instance.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Unwraps the current <see cref="IClrObject"/> instance.
        /// </summary>
        /// <returns>Returns an <type name="Object" /> represention of the unwrapped Object.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public object Unwrap()
        {
            return _HttpDigestClientCredential;
        }

        /// <summary>
        /// Gets the pointer to this <see cref="IClrObject"/>.
        /// </summary>
        /// <returns>Returns a pointer to this <see cref="IClrObject"/></returns>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_HttpDigestClientCredential);
        }

        /// <summary>
        /// Gets the ClrObject pointer of this <see cref="IClrObject"/>.
        /// </summary>
        /// <returns>Returns a clr pointer to this <see cref="IClrObject"/></returns>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_HttpDigestClientCredential);
        }

        /// <summary>
        /// An implicit conversion between the underlying representation of the CLR object to <see cref="HttpDigestClientCredential"/>.
        /// </summary>
        /// <param name="httpDigestClientCredential">The <see cref="System.ServiceModel.Security.HttpDigestClientCredential"/> to convert to <see cref="HttpDigestClientCredential"/>.</param>
        /// <returns>An instance of <see cref="HttpDigestClientCredential"/></returns>
        public static implicit operator HttpDigestClientCredential(System.ServiceModel.Security.HttpDigestClientCredential httpDigestClientCredential)
        {
            // The cast to object forces a reference null test, so a user-defined equality operator
            // on the framework type cannot decide it.
            if ((object)httpDigestClientCredential != null)
            {
                return new HttpDigestClientCredential(httpDigestClientCredential);
            }

            return null;
        }

        /// <summary>
        /// An implicit conversion from <see cref="HttpDigestClientCredential"/> to the underlying representation of the CLR object.
        /// </summary>
        /// <param name="httpDigestClientCredential">The <see cref="HttpDigestClientCredential"/> to convert to <see cref="System.ServiceModel.Security.HttpDigestClientCredential"/>.</param>
        /// <returns>An instance of <see cref="System.ServiceModel.Security.HttpDigestClientCredential"/></returns>
        public static implicit operator System.ServiceModel.Security.HttpDigestClientCredential(HttpDigestClientCredential httpDigestClientCredential)
        {
            if (httpDigestClientCredential != null)
            {
                // The held framework object is returned as is, not copied, so changes made through
                // either side are seen by both.
                return httpDigestClientCredential._HttpDigestClientCredential;
            }

            return null;
        }

        /// <summary>
        /// An implicit conversion to cast a <see cref="ClrObject"/> to an instance of <see cref="HttpDigestClientCredential"/>.
        /// </summary>
        /// <param name="rObject">The <see cref="ClrObject" /> to convert.</param>
        /// <returns>An instance of <see cref="HttpDigestClientCredential"/></returns>
        public static implicit operator HttpDigestClientCredential(ClrObject rObject)
        {
            if (rObject != (ClrObject) null)
            {
                // The unwrapped object is cast directly, so a ClrObject holding some other type
                // throws an invalid cast exception here instead of returning null.
                return new HttpDigestClientCredential((System.ServiceModel.Security.HttpDigestClientCredential) ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        /// <summary>
        /// An implicit conversion to cast a <see cref="HttpDigestClientCredential"/> to a <see cref="ClrObject"/>.
        /// </summary>
        /// <param name="httpDigestClientCredential">The <see cref="HttpDigestClientCredential"/> to convert.</param>
        /// <returns>The new instance of <see cref="ClrObject"/>.</returns>
        public static implicit operator ClrObject(HttpDigestClientCredential httpDigestClientCredential)
        {
            if (httpDigestClientCredential != null)
            {
                return ClrUtils.AsClrObject(httpDigestClientCredential._HttpDigestClientCredential);
            }

            return null;
        }
    }
}
