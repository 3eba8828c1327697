using VallaRel.Common;

namespace VallaRel.IdentityModel.Tokens
{
    /// <summary>SigningCredentials wrapper for COM exposure</summary>
    public class SigningCredentials
      : IClrObject
    {
        /// <summary>Normal object reference</summary>
        private System.IdentityModel.Tokens.SigningCredentials _SigningCredentials = null;

        /// <summary>
        /// A null argument is stored as is, and every member below then throws
        /// NullReferenceException, because none of them checks the field.
        /// </summary>
        public SigningCredentials(System.IdentityModel.Tokens.SigningCredentials signingCredentials)
        {
            _SigningCredentials = signingCredentials;
        }

        /// <summary>
        /// The casts rely on conversion operators that the SecurityKey wrapper types define to
        /// reach the System.IdentityModel key.
        /// </summary>
        public SigningCredentials(SecurityKey signingKey, string signatureAlgorithm, string digestAlgorithm)
        {
            _SigningCredentials = new System.IdentityModel.Tokens.SigningCredentials(
               (System.IdentityModel.Tokens.SecurityKey)signingKey,
               signatureAlgorithm,
               digestAlgorithm);
        }

        public SigningCredentials(SecurityKey signingKey, string signatureAlgorithm, string digestAlgorithm, SecurityKeyIdentifier signingKeyIdentifier)
        {
            _SigningCredentials = new System.IdentityModel.Tokens.SigningCredentials(
               (System.IdentityModel.Tokens.SecurityKey)signingKey,
               signatureAlgorithm,
               digestAlgorithm,
               (System.IdentityModel.Tokens.SecurityKeyIdentifier)signingKeyIdentifier);
        }

        /// <summary>
        /// Maps null to null so a missing credential crosses the boundary as null rather than as a
        /// wrapper around nothing.
        /// </summary>
        public static implicit operator SigningCredentials(System.IdentityModel.Tokens.SigningCredentials signingCredentials) 
        {
            if (signingCredentials != null)
            {
                return new SigningCredentials(signingCredentials);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Hands back the same wrapped instance with no copy, so COM callers and .NET code share
        /// one credential object.
        /// </summary>
        public static implicit operator System.IdentityModel.Tokens.SigningCredentials(SigningCredentials signingCredentials)
        {
            if (signingCredentials != null)
            {
                return signingCredentials._SigningCredentials;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException when the ClrObject holds anything other than a
        /// System.IdentityModel SigningCredentials.
        /// </summary>
        public static implicit operator SigningCredentials(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new SigningCredentials((System.IdentityModel.Tokens.SigningCredentials)ClrUtils.UnwrapObject(rObject));
            }
            else
            {
                return null;
            }
        }

        public static implicit operator ClrObject(SigningCredentials signingCredentials)
        {
            if (signingCredentials != null)
            {
                return ClrUtils.AsClrObject(signingCredentials._SigningCredentials);
            }
            else
            {
                return null;
            }
        }

        /// <summary>Gets the digest algorithm.</summary>
        /// <value>The digest algorithm.</value>
        [System.Runtime.InteropServices.DispId(0)]
        public string DigestAlgorithm
        {
            get
            {
                return _SigningCredentials.DigestAlgorithm;
            }
        }

        /// <summary>Gets the signature algorithm.</summary>
        /// <value>The signature algorithm.</value>
        [System.Runtime.InteropServices.DispId(1)]
        public string SignatureAlgorithm
        {
            get
            {
                return _SigningCredentials.SignatureAlgorithm;
            }
        }

        /// <summary>Gets the signing key.</summary>
        /// <value>The signing key.</value>
        [System.Runtime.InteropServices.DispId(2)]
        public SecurityKey SigningKey
        {
            get
            {
                // The key is returned as the SecurityKey declared here. That depends on a
                // conversion from the System.IdentityModel key.
                return _SigningCredentials.SigningKey;
            }
        }

        /// <summary>Gets the signing key identifier.</summary>
        /// <value>The signing key identifier.</value>
        [System.Runtime.InteropServices.DispId(3)]
        public SecurityKeyIdentifier SigningKeyIdentifier
        {
            get
            {
                return _SigningCredentials.SigningKeyIdentifier;
            }
        }

        /// <summary>Creates and returns a string representation of the current SigningCredentials.</summary>
        /// <returns>A string that contains any information regarding the SigningCredentials.</returns>
        [System.Runtime.InteropServices.DispId(4)]
        public override string ToString()
        {
            return _SigningCredentials.ToString();
        }

        /// <summary>Determines whether the specified System.Object is equal to the current System.Object.</summary>
        /// <param name="obj">The System.Object to compare with the current System.Object.</param>
        /// <returns>true if the specified System.Object is equal to the current System.Object; otherwise, false.</returns>
        [System.Runtime.InteropServices.DispId(5)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped before comparing, so a wrapper and the raw object it holds
            // compare as equal. The comparison is whatever the wrapped object's Equals does.
            return _SigningCredentials.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>Equals the specified obj.</summary>
        /// <param name="obj">The obj.</param>
        /// <returns>bool</returns>
        [System.Runtime.InteropServices.DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _SigningCredentials.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>Serves as the default hash function.</summary>
        /// <returns>A hash code for the current object.</returns>
        [System.Runtime.InteropServices.DispId(7)]
        public override int GetHashCode()
        {
            // Hashes the wrapped object, so it stays consistent with Equals above.
            return _SigningCredentials.GetHashCode();
        }

        /// <summary>Gets the type of the wrapped instance.</summary>
        /// <returns>The exact runtime type of the wrapped instance.</returns>
        [System.Runtime.InteropServices.DispId(8)]
        public new VallaRel.Type GetType()
        {
            return _SigningCredentials.GetType();
        }

        /// <summary>Gets the type of the wrapper instance.</summary>
        /// <returns>The type of the wrapper instance.</returns>
        [System.Runtime.InteropServices.DispId(9)]
        public System.Type GetWrappedType()
        {
            // base.GetType() skips the hiding method above and returns this wrapper's own type.
            return base.GetType();
        }

        /// <summary>Unwrap the COM visible object to an acual base instance representation</summary>
        /// <returns>System.Object</returns>
        [System.Runtime.InteropServices.DispId(10)]
        public object Unwrap()
        {
            return _SigningCredentials;
        }

        /// <summary>Return the address of the object that is being shared</summary>
        /// <returns>System.IntPtr</returns>
        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SigningCredentials);
        }

        /// <summary>Return a ClrObject that may then be passed as a paramater.</summary>
        /// <returns>ClrObject</returns>
        [System.Runtime.InteropServices.DispId(12)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SigningCredentials);
        }
    }
}
