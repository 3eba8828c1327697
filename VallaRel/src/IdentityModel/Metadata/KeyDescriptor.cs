using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.IdentityModel.Selectors;
using VallaRel.IdentityModel.Tokens;

namespace VallaRel.IdentityModel.Metadata
{
    /* https://msdn.microsoft.com/en-us/library/system.identitymodel.metadata.keydescriptor(v=vs.110).aspx */

    /// <summary>
    /// C# wrapper for 'KeyDescriptor(IdentityModel.Metadata)'
    /// ref:http://msdn.microsoft.com/en-us/library/system.identitymodel.metadata.keydescriptor(v=vs.90).aspx
    /// </summary>
    [ComVisible(true)]
    public class KeyDescriptor : IClrObject
    {
        private System.IdentityModel.Metadata.KeyDescriptor _KeyDescriptor;

        /// <summary>
        /// Initializes a new instance of the KeyDescriptor class.
        /// </summary>
        public KeyDescriptor(System.IdentityModel.Metadata.KeyDescriptor keyDescriptor)
        {
            _KeyDescriptor = keyDescriptor;
        }

        /// <summary>
        /// A new empty descriptor has no key info until KeyInfo is set.
        /// </summary>
        public KeyDescriptor()
        {
            _KeyDescriptor = new System.IdentityModel.Metadata.KeyDescriptor();
        }

        public KeyDescriptor(VallaRel.IdentityModel.Tokens.SecurityKeyIdentifier ski)
        {
            // The token-layer wrapper is converted implicitly to the .NET SecurityKeyIdentifier
            // when the call is made.
            _KeyDescriptor = new System.IdentityModel.Metadata.KeyDescriptor(ski);
        }

        public static implicit operator KeyDescriptor(System.IdentityModel.Metadata.KeyDescriptor keyDescriptor)
        {
            if (keyDescriptor != null)
                return new KeyDescriptor(keyDescriptor);
            return null;
        }

        public static implicit operator System.IdentityModel.Metadata.KeyDescriptor(KeyDescriptor keyDescriptor)
        {
            if (keyDescriptor != null)
                return keyDescriptor._KeyDescriptor;
            return null;
        }

        public static implicit operator KeyDescriptor(ClrObject rObject)
        {
            // The direct cast throws InvalidCastException if the ClrObject holds something other
            // than a metadata KeyDescriptor.
            if (rObject != null)
                return new KeyDescriptor((System.IdentityModel.Metadata.KeyDescriptor)rObject.UnwrapObject());
            return null;
        }

        public static implicit operator ClrObject(KeyDescriptor keyDescriptor)
        {
            if (keyDescriptor != null)
                return ClrUtils.AsClrObject(keyDescriptor._KeyDescriptor);
            return null;
        }

        /// <summary>
        /// Gets or sets the key info.
        /// </summary>
        /// <value>
        /// The key info.
        /// </value>
        [DispId(0)]
        public VallaRel.IdentityModel.Tokens.SecurityKeyIdentifier KeyInfo
        {
            get
            {
                // This converts implicitly between the VallaRel token wrapper and the .NET
                // identifier in both directions.
                return _KeyDescriptor.KeyInfo;
            }
            set
            {
                _KeyDescriptor.KeyInfo = value;
            }
        }

        /// <summary>
        /// Gets or sets the use.
        /// </summary>
        /// <value>
        /// The use.
        /// </value>
        [DispId(1)]
        public System.IdentityModel.Metadata.KeyType Use
        {
            get
            {
                return _KeyDescriptor.Use;
            }
            set
            {
                _KeyDescriptor.Use = value;
            }
        }

        /// <summary>
        /// Gets the encryption methods.
        /// </summary>
        /// <value>
        /// The encryption methods.
        /// </value>
        [DispId(2)]
        public VallaRel.Collections.Generic.GenericICollection EncryptionMethods
        {
            get
            {
                // This wraps the live collection, so adding through the wrapper changes this
                // descriptor's encryption methods.
                return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericICollection>(_KeyDescriptor.EncryptionMethods);
            }
        }

        /// <summary>
        /// A String that represents the current Object.
        /// </summary>
        /// <returns></returns>
        [DispId(3)]
        public override string ToString()
        {
            return _KeyDescriptor.ToString();
        }

        /// <summary>
        /// Determines whether the specified obj is equal to this instance.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns></returns>
        [DispId(4)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so a wrapper compared against its own underlying
            // object is judged by the .NET object's Equals.
            return _KeyDescriptor.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _KeyDescriptor.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns></returns>
        [DispId(6)]
        public override int GetHashCode()
        {
            return _KeyDescriptor.GetHashCode();
        }

        [DispId(7)]
        public new Type GetType()
        {

            // This reports the wrapped .NET type, while GetWrappedType reports this wrapper's
            // type.
            return _KeyDescriptor.GetType();
        }

        /// <summary>
        /// Gets the type of the wrapped.
        /// </summary>
        /// <returns></returns>
        [DispId(8)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Unwraps this instance.
        /// </summary>
        /// <returns></returns>
        [DispId(9)]
        public object Unwrap()
        {
            return _KeyDescriptor;
        }

        /// <summary>
        /// Returns the current instance as an IntPtr.
        /// </summary>
        /// <returns></returns>
        [DispId(10)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_KeyDescriptor);
        }

        /// <summary>
        /// Returns the instance as a ClrObject.
        /// </summary>
        /// <returns></returns>
        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_KeyDescriptor);
        }
    }
}
