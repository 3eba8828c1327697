namespace VallaRel.Security.Cryptography
{

    /// <summary>
    /// Implements password-based key derivation functionality, PBKDF2, by using a pseudo-random number generator based on HMACSHA1.
    /// </summary>
    public class Rfc2898DeriveBytes : VallaRel.IClrObject
    {
        /// <summary>
        /// Holds derivation state; GetBytes advances it, so this instance should not be shared
        /// between unrelated derivations.
        /// </summary>
        private global::System.Security.Cryptography.Rfc2898DeriveBytes _Rfc2898DeriveBytes;

        /// <summary>
        /// Wraps an existing deriver without copying it; its position in the output stream is
        /// shared with all holders.
        /// </summary>
        public Rfc2898DeriveBytes(global::System.Security.Cryptography.Rfc2898DeriveBytes rfc2898DeriveBytes)
        {
            _Rfc2898DeriveBytes = rfc2898DeriveBytes;
        }

        /// <summary>
        /// Initializes a new instance of the Rfc2898DeriveBytes class using a password and salt size to derive the key.
        /// </summary>
        public Rfc2898DeriveBytes(string password, int saltSize)
        {
            // The platform generates a random salt of saltSize bytes; read Salt back and store it,
            // or the same key cannot be derived again.
            _Rfc2898DeriveBytes = new global::System.Security.Cryptography.Rfc2898DeriveBytes(password,saltSize);
        }

        /// <summary>
        /// Initializes a new instance of the Rfc2898DeriveBytes class using a password, salt size, and number of iterations to derive the key.
        /// </summary>
        public Rfc2898DeriveBytes(string password, int saltSize, int iterations)
        {
            // Random salt as above; iterations must be positive, and higher counts cost
            // proportionally more time per derivation.
            _Rfc2898DeriveBytes = new global::System.Security.Cryptography.Rfc2898DeriveBytes(password,saltSize,iterations);
        }

        /// <summary>
        /// Initializes a new instance of the Rfc2898DeriveBytes class using a password and salt to derive the key.
        /// </summary>
        public Rfc2898DeriveBytes(string password, ByteArray salt)
        {
            // Reusing the same password and salt always yields the same bytes, which is what lets
            // the key be recreated for decryption.
            _Rfc2898DeriveBytes = new global::System.Security.Cryptography.Rfc2898DeriveBytes(password,(byte[])salt);
        }

        /// <summary>
        /// Initializes a new instance of the Rfc2898DeriveBytes class using a password, salt, and number of iterations to derive the key.
        /// </summary>
        public Rfc2898DeriveBytes(string password, ByteArray salt, int iterations)
        {
            _Rfc2898DeriveBytes = new global::System.Security.Cryptography.Rfc2898DeriveBytes(password,(byte[])salt,iterations);
        }

        /// <summary>
        /// Initializes a new instance of the Rfc2898DeriveBytes class using a password, a salt and the number of iterations for the pseudo-random number generator.
        /// </summary>
        public Rfc2898DeriveBytes(ByteArray password, ByteArray salt, int iterations)
        {
            // The password is taken as raw bytes, so callers choose the text encoding; a different
            // encoding gives a different key.
            _Rfc2898DeriveBytes = new global::System.Security.Cryptography.Rfc2898DeriveBytes((byte[])password,(byte[])salt,iterations);
        }

        /// <summary>
        /// Unwraps a generic DeriveBytes wrapper; it must hold an Rfc2898DeriveBytes or the unwrap
        /// is expected to fail.
        /// </summary>
        public Rfc2898DeriveBytes(DeriveBytes derivebytes) : this(VallaRel.Common.ClrUtils.UnWrap<global::System.Security.Cryptography.Rfc2898DeriveBytes>(derivebytes))
        {
        }

        public static implicit operator Rfc2898DeriveBytes(global::System.Security.Cryptography.Rfc2898DeriveBytes rfc2898DeriveBytes)
        {
            if(rfc2898DeriveBytes != null)
            {
                return new Rfc2898DeriveBytes(rfc2898DeriveBytes);
            }
            else
            {
                return null;
            }
        }

        public static implicit operator global::System.Security.Cryptography.Rfc2898DeriveBytes(Rfc2898DeriveBytes rfc2898DeriveBytes)
        {
            if(rfc2898DeriveBytes != null)
            {
                return rfc2898DeriveBytes._Rfc2898DeriveBytes;
            }
            else
            {
                return null;
            }
        }

        public static implicit operator Rfc2898DeriveBytes(ClrObject rObject)
        {
            if(rObject != (ClrObject)null)
            {
                // A ClrObject holding any other type throws InvalidCastException at this cast.
                return new Rfc2898DeriveBytes((global::System.Security.Cryptography.Rfc2898DeriveBytes)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            else
            {
                return null;
            }
        }

        public static implicit operator ClrObject(Rfc2898DeriveBytes rfc2898DeriveBytes)
        {
            if(rfc2898DeriveBytes != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(rfc2898DeriveBytes._Rfc2898DeriveBytes);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Gets or sets the number of iterations for the operation.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public int IterationCount{
            get
            {
                return _Rfc2898DeriveBytes.IterationCount;
            }
            set
            {
                // Changing the count resets the output stream, so set it before the first GetBytes
                // call.
                _Rfc2898DeriveBytes.IterationCount = value;
            }
        }

        /// <summary>
        /// Gets or sets the key salt value for the pseudo-random number generator.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public ByteArray Salt{
            get
            {
                return (ByteArray)_Rfc2898DeriveBytes.Salt;
            }
            set
            {
                // Setting the salt also resets the output stream; keep the salt with the data to
                // derive the same key again.
                _Rfc2898DeriveBytes.Salt = (byte[])value;
            }
        }

        /// <summary>
        /// Returns the pseudo-random key for this object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public ByteArray GetBytes(int cb)
        {
            // Successive calls continue the stream, so GetBytes(16) twice differs from
            // GetBytes(32) only in how the same 32 bytes are split.
            return (ByteArray)_Rfc2898DeriveBytes.GetBytes(cb);
        }

        /// <summary>
        /// Resets the state of the operation.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public void Reset()
        {
            // Restarts the stream so the next GetBytes returns the same bytes as the first call
            // did.
            _Rfc2898DeriveBytes.Reset();
        }

        [System.Runtime.InteropServices.DispId(4)]
        public void Dispose()
        {
            // Derived output already handed out is unaffected; further GetBytes calls on this
            // wrapper fail.
            _Rfc2898DeriveBytes.Dispose();
        }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public override string ToString()
        {
            return _Rfc2898DeriveBytes.ToString();
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so two wrappers over one deriver compare equal.
            return _Rfc2898DeriveBytes.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return _Rfc2898DeriveBytes.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Serves as the default hash function.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public override int GetHashCode()
        {
            return _Rfc2898DeriveBytes.GetHashCode();
        }

        /// <summary>
        /// Casts the current object as the target type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public DeriveBytes AsDeriveBytes()
        {
            return VallaRel.Common.ClrUtils.Wrap<DeriveBytes>(_Rfc2898DeriveBytes);
        }

        /// <summary>
        /// Casts the current object as the target type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public global::System.IDisposable AsIDisposable()
        {
            return VallaRel.Common.ClrUtils.Wrap<global::System.IDisposable>(_Rfc2898DeriveBytes);
        }

        /// <summary>
        /// Gets the Type of the wrapped object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.Type GetType()
        {
            // Returns the inner deriver's type, not this wrapper's.
            return (global::System.Type)_Rfc2898DeriveBytes.GetType();
        }

        /// <summary>
        /// Gets the type of the wrapper object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public global::System.Type GetWrappedType()
        {
            // Gives the wrapper's own type via base.GetType().
            return (global::System.Type)base.GetType();
        }

        /// <summary>
        /// Returns the unwrapped object
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public object Unwrap()
        {
            return _Rfc2898DeriveBytes;
        }

        /// <summary>
        /// Returns the AddressOf the unwrapped object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_Rfc2898DeriveBytes);
        }

        /// <summary>
        /// Returns the object as a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_Rfc2898DeriveBytes);
        }
    }
}
