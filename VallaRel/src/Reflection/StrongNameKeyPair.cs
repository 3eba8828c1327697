using VallaRel.Common;
using VallaRel.IO;
using VallaRel.Runtime.Serialization;

using System.Runtime.InteropServices;

namespace VallaRel.Reflection
{
    /// <summary>
    /// Encapsulates a public and private key pair used for signing strongly named assemblies.
    /// </summary>
    public class StrongNameKeyPair : IClrObject
    {
        /// <summary>
        /// The wrapped key pair that members forward to; it may hold private key material.
        /// </summary>
        private System.Reflection.StrongNameKeyPair _StrongNameKeyPair;

        #region CONSTRUCTORS

        /// <summary>
        /// CUSTOM CONSTRUCTOR: Initializes a new wrapper around the given System.Reflection.StrongNameKeyPair instance.
        /// </summary>
        /// <param name="strongNameKeyPair">System.Reflection.StrongNameKeyPair instance to wrap.</param>
        public StrongNameKeyPair(System.Reflection.StrongNameKeyPair strongNameKeyPair)
        {
            // Keeps the given instance itself rather than a copy.
            _StrongNameKeyPair = strongNameKeyPair;
        }

        /// <summary>
        /// Initializes a new wrapper around a new System.Reflection.StrongNameKeyPair built from the key pair file.
        /// </summary>
        /// <param name="keyPairFile">The file stream holding the key pair.</param>
        public StrongNameKeyPair(VallaRel.IO.FileStream keyPairFile)
        {
            // Passes the stream to the framework constructor, which reads the key pair from it.
            _StrongNameKeyPair = new System.Reflection.StrongNameKeyPair(keyPairFile);
        }

        /// <summary>
        /// CUSTOM CONSTRUCTOR: Initializes a new wrapper around a new System.Reflection.StrongNameKeyPair built from the key pair bytes.
        /// </summary>
        /// <param name="keyPairArray">The bytes holding the key pair.</param>
        public StrongNameKeyPair(ByteArray keyPairArray)
        {
            // Builds the key pair from the given bytes.
            _StrongNameKeyPair = new System.Reflection.StrongNameKeyPair(keyPairArray);
        }

        /// <summary>
        /// CUSTOM CONSTRUCTOR: Initializes a new wrapper around a new System.Reflection.StrongNameKeyPair built from the named key container.
        /// </summary>
        /// <param name="keyPairContainer">The name of the key container holding the key pair.</param>
        public StrongNameKeyPair(string keyPairContainer)
        {
            // Names a key container for the framework constructor to use.
            _StrongNameKeyPair = new System.Reflection.StrongNameKeyPair(keyPairContainer);
        }

        #endregion CONSTRUCTORS

        #region CONVERSIONS

        /// <summary>
        /// CUSTOM CONVERSION: Wraps the given System.Reflection.StrongNameKeyPair; null stays null.
        /// </summary>
        /// <param name="strongNameKeyPair">System.Reflection.StrongNameKeyPair instance.</param>
        public static implicit operator StrongNameKeyPair(System.Reflection.StrongNameKeyPair strongNameKeyPair)
        {
            // A null key pair converts to a null wrapper.
            return strongNameKeyPair == null ? null : new StrongNameKeyPair(strongNameKeyPair);
        }

        /// <summary>
        /// CUSTOM CONVERSION: Returns the System.Reflection.StrongNameKeyPair held by the given wrapper; null stays null.
        /// </summary>
        /// <param name="strongNameKeyPair">The wrapper.</param>
        public static implicit operator System.Reflection.StrongNameKeyPair(StrongNameKeyPair strongNameKeyPair)
        {
            return strongNameKeyPair == null ? null : strongNameKeyPair._StrongNameKeyPair;
        }

        /// <summary>
        /// CUSTOM CONVERSION: Wraps the System.Reflection.StrongNameKeyPair held by the given ClrObject; null stays null.
        /// </summary>
        /// <param name="rObject">ClrObject holding a System.Reflection.StrongNameKeyPair.</param>
        public static implicit operator StrongNameKeyPair(ClrObject rObject)
        {
            // The cast throws InvalidCastException when the ClrObject holds some other type.
            return rObject == null ? null : new StrongNameKeyPair((System.Reflection.StrongNameKeyPair)rObject.UnwrapObject());
        }

        /// <summary>
        /// CUSTOM CONVERSION: Returns the ClrObject representation of the wrapped key pair; null stays null.
        /// </summary>
        /// <param name="strongNameKeyPair">The wrapper.</param>
        public static implicit operator ClrObject(StrongNameKeyPair strongNameKeyPair)
        {
            return strongNameKeyPair == null ? null : strongNameKeyPair._StrongNameKeyPair.AsClrObject();
        }

        #endregion CONVERSIONS

        #region PROPERTIES

        /// <summary>
        /// Gets the public key of the wrapped System.Reflection.StrongNameKeyPair.
        /// </summary>
        [DispId(0)]
        public ByteArray PublicKey => _StrongNameKeyPair.PublicKey;

        #endregion PROPERTIES

        #region METHODS

        /// <summary>
        /// Returns a string representation of the wrapped System.Reflection.StrongNameKeyPair.
        /// </summary>
        /// <returns>A string that represents the wrapped System.Reflection.StrongNameKeyPair.</returns>
        [DispId(1)]
        public override string ToString() => _StrongNameKeyPair.ToString();
        /// <summary>
        /// Compares the wrapped key pair with the unwrapped argument, so two wrappers around one
        /// instance are equal.
        /// </summary>
        [DispId(2)]
        public override bool Equals(object obj) => _StrongNameKeyPair.Equals(obj.UnwrapObject());

        [DispId(3)]
        public bool Equals(ClrObject obj) => _StrongNameKeyPair.Equals(obj.UnwrapObject());

        /// <summary>
        /// Taken from the wrapped key pair so it agrees with Equals.
        /// </summary>
        [DispId(4)]
        public override int GetHashCode() => _StrongNameKeyPair.GetHashCode();

        /// <summary>
        /// Returns a wrapper that views the same key pair through the named interface.
        /// </summary>
        [DispId(5)]
        public IDeserializationCallback AsIDeserializationCallback() => _StrongNameKeyPair.Wrap<IDeserializationCallback>();

        [DispId(6)]
        public ISerializable AsISerializable() => _StrongNameKeyPair.Wrap<ISerializable>();

        #endregion METHODS

        #region IClrObject

        /// <summary>
        /// Hides object.GetType to report System.Reflection.StrongNameKeyPair.
        /// </summary>
        [DispId(7)]
        public new Type GetType()
        {
            return _StrongNameKeyPair.GetType();
        }

        [DispId(8)]
        public Type GetWrappedType()
        {
            // base.GetType() is the wrapper class here.
            return base.GetType();
        }

        [DispId(9)]
        public object Unwrap()
        {
            return _StrongNameKeyPair;
        }

        [DispId(10)]
        public IntPtr AsPointer()
        {
            return _StrongNameKeyPair.AsPointer();
        }

        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return _StrongNameKeyPair.AsClrObject();
        }

        #endregion IClrObject
    }
}
