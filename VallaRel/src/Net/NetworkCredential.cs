using System;
using System.Linq;
using VallaRel.Security;
using VallaRel.Common;
using System.Security.Principal;
using System.Runtime.InteropServices;

namespace VallaRel.Net
{
    /// <summary>
	/// Provides credentials for password-based authentication schemes such as basic, digest, NTLM, and Kerberos authentication.
    /// </summary>
    public class NetworkCredential : IClrObject
    {
        // associated System.Net.NetworkCredential
        private System.Net.NetworkCredential _NetworkCredential;

        /// <summary>
        /// Provides credentials for password-based authentication schemes such as basic, digest, NTLM, and Kerberos authentication.
        /// </summary>
        /// <param name="networkCredential">The original object.</param>
        public NetworkCredential(System.Net.NetworkCredential networkCredential)
        {
            // This wraps an existing framework credential without copying it, and the other
            // constructors build a fresh one, so only this constructor shares state with its
            // caller.
            _NetworkCredential = networkCredential;
        }

        /// <summary>
        /// Provides credentials for password-based authentication schemes such as basic, digest, NTLM, and Kerberos authentication.
        /// </summary>
		/// <param name="userName">The user name associated with the credentials.</param>
		/// <param name="password">The password for the user name associated with the credentials.</param>
        public NetworkCredential(string userName, string password)
        {
            // A null user name or password goes straight to the framework constructor, which
            // decides how to store it.
            _NetworkCredential = new System.Net.NetworkCredential(userName, password);
        }

        /// <summary>
        /// Provides credentials for password-based authentication schemes such as basic, digest, NTLM, and Kerberos authentication.
        /// </summary>
        public NetworkCredential()
        {
            _NetworkCredential = new System.Net.NetworkCredential();
        }

        /// <summary>
        /// Provides credentials for password-based authentication schemes such as basic, digest, NTLM, and Kerberos authentication.
        /// </summary>
		/// <param name="userName">The user name associated with the credentials.</param>
		/// <param name="password">The password for the user name associated with the credentials.</param>
        public NetworkCredential(string userName, SecureString password)
        {
            // The wrapper SecureString is converted to the framework SecureString through its
            // conversion operator before the framework constructor sees it.
            _NetworkCredential = new System.Net.NetworkCredential(userName, (System.Security.SecureString)password);
        }

        /// <summary>
        /// Provides credentials for password-based authentication schemes such as basic, digest, NTLM, and Kerberos authentication.
        /// </summary>
		/// <param name="userName">The user name associated with the credentials.</param>
		/// <param name="password">The password for the user name associated with the credentials.</param>
        /// <param name="domain">The domain associated with these credentials.</param>
        public NetworkCredential(string userName, string password, string domain)
        {
            _NetworkCredential = new System.Net.NetworkCredential(userName, password, domain);
        }

        /// <summary>
        /// Provides credentials for password-based authentication schemes such as basic, digest, NTLM, and Kerberos authentication.
        /// </summary>
		/// <param name="userName">The user name associated with the credentials.</param>
		/// <param name="password">The password for the user name associated with the credentials.</param>
        /// <param name="domain">The domain associated with these credentials.</param>
        public NetworkCredential(string userName, SecureString password, string domain)
        {
            _NetworkCredential = new System.Net.NetworkCredential(userName, (System.Security.SecureString)password, domain);
        }

        /// <summary>
		/// Gets or sets the user name associated with the credentials.
        /// </summary>
        /// <value>The value object containing the user name associated with the credentials.</value>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public System.String UserName
        {
            get { return _NetworkCredential.UserName; }
            set { _NetworkCredential.UserName = value; }
        }

        /// <summary>
		/// Gets or sets the password for the user name associated with the credentials.
        /// </summary>
        /// <value>The value object containing the string value for the password.</value>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public System.String Password
        {
            // Reading this password gives plain text through the framework property;
            // SecurePassword is a second view of the same value.
            get { return _NetworkCredential.Password; }
            set { _NetworkCredential.Password = value; }
        }

        /// <summary>
		/// Gets or sets the password for the user name associated with the current <see cref="!:NetworkCredential" /> object.
        /// </summary>
        /// <value>The value object containing the password.</value>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public VallaRel.Security.SecureString SecurePassword
        {
            // Each read wraps the framework SecureString in a new wrapper through the conversion
            // operator, so reading twice gives two distinct wrappers.
            get { return (VallaRel.Security.SecureString)_NetworkCredential.SecurePassword; }
            set { _NetworkCredential.SecurePassword = (System.Security.SecureString)value; }
        }

        /// <summary>
        /// Gets or sets the domain or computer name that verifies the credentials.
        /// </summary>
        /// <value>The value object containing the name of the domain or computer that verifies the credentials.</value>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public System.String Domain
        {
            get { return _NetworkCredential.Domain; }
            set { _NetworkCredential.Domain = value; }
        }

        /// <summary>
        /// Returns an instance of the <see cref="!:NetworkCredential" /> class for the specified Uniform Resource Identifier (URI) and authentication type.
        /// </summary>
        /// <param name="uri">A <see cref="Uri" /> that identifies the resource that the client is providing authentication for.</param>
        /// <param name="authType">The authentication scheme used by the resource named in <paramref name="uri" />.</param>
        /// <returns>A <see cref="!:NetworkCredential" /> object.</returns>
        /// <exception cref="ArgumentNullException"><paramref name="uri" /> is null.- or -<paramref name="authType" /> is null.</exception>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public VallaRel.Net.NetworkCredential GetCredential(Uri uri, System.String authType)
        {
            // The framework result is wrapped on every call; comparing two results means comparing
            // what they unwrap to, not the wrapper references.
            return (VallaRel.Net.NetworkCredential)_NetworkCredential.GetCredential((System.Uri)uri, authType);
        }

        /// <summary>
		/// Returns an instance of the <see cref="!:NetworkCredential" /> class for the specified host, port, and authentication protocol.
        /// </summary>
        /// <param name="host">A <see cref="String" /> that identifies the host computer.</param>
        /// <param name="port">The port number to which you will connect on <paramref name="host" />.</param>
        /// <param name="authenticationType">The authentication scheme used by the host.</param>
        /// <returns>A <see cref="!:NetworkCredential" /> object for the specified <paramref name="host" />, <paramref name="port" />, and <paramref name="authenticationType" />.</returns>
        /// <exception cref="T:System.ArgumentException">The parameter <paramref name="host" /> is null.-or- The parameter <paramref name="host" /> is equal to <see cref="Empty" />.-or- The parameter <paramref name="port" /> is less than zero.-or- The parameter <paramref name="authenticationType" /> is null.</exception>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public VallaRel.Net.NetworkCredential GetCredential(System.String host, System.Int32 port, System.String authenticationType)
        {
            // Argument checks for host, port and authentication type happen in the framework
            // method, so this wrapper adds none.
            return (VallaRel.Net.NetworkCredential)_NetworkCredential.GetCredential(host, port, authenticationType);
        }

        /// <summary>
        /// Returns the fully qualified type name of this instance.
        /// </summary>
        /// <returns>A String containing a fully qualified type name.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public override System.String ToString()
        {
            return _NetworkCredential.ToString();
        }

        /// <summary>
        /// Returns a value that indicates whether this instance is equal to the specified System.Object instance.
        /// </summary>
        /// <param name="obj">The System.Object to compare to the expected target of the current instance.</param>
        /// <returns>true if obj is equal to the expected target of the current instance; otherwise, false.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public override System.Boolean Equals(object obj)
        {
            // Equality is decided by the framework object after unwrapping, so a wrapper compares
            // equal to its own unwrapped credential.
            return _NetworkCredential.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Returns a value that indicates whether this instance is equal to the specified System.Object instance.
        /// </summary>
        /// <param name="obj">The System.Object to compare to the expected target of the current instance.</param>
        /// <returns>true if obj is equal to the expected target of the current instance; otherwise, false.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public System.Boolean Equals(ClrObject obj)
        {
            return _NetworkCredential.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Returns the hash code of the current instance.
        /// </summary>
        /// <returns>Returns a hash code that is generated using the underlying object's hash code.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public override System.Int32 GetHashCode()
        {
            return _NetworkCredential.GetHashCode();
        }

        /// <summary>
        /// Returns the current instance of the <see cref="NetworkCredential"/> as a <see cref="ICredentials"/>.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public ICredentials AsICredentials()
        {
            // The framework credential is rewrapped as the ICredentials wrapper type; it is the
            // same object under a different interface view.
            return ClrUtils.Wrap<ICredentials>(this._NetworkCredential);
        }

        /// <summary>
        /// Returns the current instance of the <see cref="NetworkCredential"/> as a <see cref="ICredentialsByHost"/>.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public ICredentialsByHost AsICredentialsByHost()
        {
            return ClrUtils.Wrap<ICredentialsByHost>(this._NetworkCredential);
        }

        /// <summary>
        /// Gets the <see cref="Type"/> of the current instance.
        /// </summary>
        /// <returns>Returns the <see cref="Type"/> of the current instance.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public new Type GetType()
        {
            return _NetworkCredential.GetType();
        }

        /// <summary>
        /// Gets the <see cref="Type"/> of the current instance.
        /// </summary>
        /// <returns>Returns the <see cref="Type"/> of the current instance.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Unwraps the current <see cref="IClrObject"/> instance.
        /// </summary>
        /// <returns>Returns an <type name="Object" /> represention of the unwrapped Object.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public object Unwrap()
        {
            return _NetworkCredential;
        }

        /// <summary>
        /// Gets the pointer to this <see cref="IClrObject"/>.
        /// </summary>
        /// <returns>Returns a pointer to this <see cref="IClrObject"/></returns>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_NetworkCredential);
        }

        /// <summary>
        /// Gets the ClrObject pointer of this <see cref="IClrObject"/>.
        /// </summary>
        /// <returns>Returns a clr pointer to this <see cref="IClrObject"/></returns>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_NetworkCredential);
        }

        /// <summary>
        /// An implicit conversion between the underlying representation of the CLR object to <see cref="NetworkCredential"/>.
        /// </summary>
        /// <param name="networkCredential">The <see cref="System.Net.NetworkCredential"/> to convert to <see cref="NetworkCredential"/>.</param>
        /// <returns>An instance of <see cref="NetworkCredential"/></returns>
        public static implicit operator NetworkCredential(System.Net.NetworkCredential networkCredential)
        {
            // Unlike the other wrappers this null test is not cast to object; it still compares
            // references, since the framework credential defines no equality operator.
            if (networkCredential != null)
            {
                return new NetworkCredential(networkCredential);
            }

            return null;
        }

        /// <summary>
        /// An implicit conversion from <see cref="NetworkCredential"/> to the underlying representation of the CLR object.
        /// </summary>
        /// <param name="networkCredential">The <see cref="NetworkCredential"/> to convert to <see cref="System.Net.NetworkCredential"/>.</param>
        /// <returns>An instance of <see cref="System.Net.NetworkCredential"/></returns>
        public static implicit operator System.Net.NetworkCredential(NetworkCredential networkCredential)
        {
            if (networkCredential != null)
            {
                // The stored framework credential is returned by reference, so callers can change
                // the wrapper state through it.
                return networkCredential._NetworkCredential;
            }

            return null;
        }

        /// <summary>
        /// An implicit conversion to cast a <see cref="ClrObject"/> to an instance of <see cref="NetworkCredential"/>.
        /// </summary>
        /// <param name="rObject">The <see cref="ClrObject" /> to convert.</param>
        /// <returns>An instance of <see cref="NetworkCredential"/></returns>
        public static implicit operator NetworkCredential(ClrObject rObject)
        {
            if (rObject != (ClrObject) null)
            {
                // A ClrObject holding some other type throws an invalid cast exception here.
                return new NetworkCredential((System.Net.NetworkCredential) ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        /// <summary>
        /// An implicit conversion to cast a <see cref="NetworkCredential"/> to a <see cref="ClrObject"/>.
        /// </summary>
        /// <param name="networkCredential">The <see cref="NetworkCredential"/> to convert.</param>
        /// <returns>The new instance of <see cref="ClrObject"/>.</returns>
        public static implicit operator ClrObject(NetworkCredential networkCredential)
        {
            if (networkCredential != null)
            {
                return ClrUtils.AsClrObject(networkCredential._NetworkCredential);
            }

            return null;
        }
    }
}
