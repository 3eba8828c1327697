/*
 * Wraps the framework DSAParameters struct so late-bound callers can read and set the DSA key
 * fields. The wrapper owns its own copy of the struct. Setting P, Q, X or the other fields changes
 * only that copy, and converting back to the framework type yields a further copy. So a key is
 * edited here and then handed to DSA.ImportParameters, which reads it through the implicit
 * conversion.
 */
using VallaRel.Common;
using System;

namespace VallaRel.Security.Cryptography
{
    public class DSAParameters : IClrObject
    {
        /// <summary>
        /// Held by value, so the setters below change this field in place, not the struct that was
        /// passed to the constructor.
        /// </summary>
        private System.Security.Cryptography.DSAParameters _DSAParameters;

        public DSAParameters(System.Security.Cryptography.DSAParameters dSAParameters)
        {
            _DSAParameters = dSAParameters;
        }

        /// <summary>
        /// A struct cannot be null, so this conversion always returns a new wrapper.
        /// </summary>
        public static implicit operator DSAParameters(System.Security.Cryptography.DSAParameters dSAParameters)
        {
            return new DSAParameters(dSAParameters);
        }
        
        /// <summary>
        /// A null wrapper yields the default struct, in which every byte-array field is null and
        /// Counter is 0.
        /// </summary>
        public static implicit operator System.Security.Cryptography.DSAParameters(DSAParameters dSAParameters)
        {
            if (dSAParameters != null)
                return dSAParameters._DSAParameters;
            return default(System.Security.Cryptography.DSAParameters);
        }
        
        public static implicit operator DSAParameters(ClrObject rObject)
        {
            // The explicit unboxing cast throws InvalidCastException for any other boxed type, and
            // NullReferenceException if the ClrObject unwraps to null.
            if (rObject != (ClrObject)null)
                return new DSAParameters((System.Security.Cryptography.DSAParameters)rObject.UnwrapObject());
            return null;
        }
        
        public static implicit operator ClrObject(DSAParameters dSAParameters)
        {
            if (dSAParameters != null)
                return dSAParameters._DSAParameters.AsClrObject();
            return null;
        }
        
        [System.Runtime.InteropServices.DispId(0)]
        public ByteArray P
        {
            get
            {
                return _DSAParameters.P;
            }

            set
            {
                _DSAParameters.P = value;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public ByteArray Q
        {
            get
            {
                return _DSAParameters.Q;
            }

            set
            {
                _DSAParameters.Q = value;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public ByteArray G
        {
            get
            {
                return _DSAParameters.G;
            }

            set
            {
                _DSAParameters.G = value;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public ByteArray Y
        {
            get
            {
                return _DSAParameters.Y;
            }

            set
            {
                _DSAParameters.Y = value;
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public ByteArray J
        {
            get
            {
                return _DSAParameters.J;
            }

            set
            {
                _DSAParameters.J = value;
            }
        }

        /// <summary>
        /// X is the private key. It is present only when the parameters were exported with private
        /// parameters included.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public ByteArray X
        {
            get
            {
                return _DSAParameters.X;
            }

            set
            {
                _DSAParameters.X = value;
            }
        }

        /// <summary>
        /// Seed and Counter record the values used to generate P and Q. Counter is a plain int, not
        /// a byte array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public ByteArray Seed
        {
            get
            {
                return _DSAParameters.Seed;
            }

            set
            {
                _DSAParameters.Seed = value;
            }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public int Counter
        {
            get
            {
                return _DSAParameters.Counter;
            }
            set
            {
                _DSAParameters.Counter= value;
            }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public override bool Equals(object obj) {
            return _DSAParameters.Equals(obj.UnwrapObject());
        }
        
        [System.Runtime.InteropServices.DispId(9)]
        public bool Equals(ClrObject obj) {
            return _DSAParameters.Equals(obj.UnwrapObject());
        }
        
        [System.Runtime.InteropServices.DispId(10)]
        public override int GetHashCode() {
            return _DSAParameters.GetHashCode();
        }
        
        [System.Runtime.InteropServices.DispId(11)]
        public override string ToString() {
            return _DSAParameters.ToString();
        }
        
        [System.Runtime.InteropServices.DispId(12)]
        public ValueType AsValueType() {
            return _DSAParameters.Wrap<ValueType>();
        }

        
        [System.Runtime.InteropServices.DispId(13)]
        public Type GetType() {
            return _DSAParameters.GetType();
        }
        
        [System.Runtime.InteropServices.DispId(14)]
        public Type GetWrappedType() {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(15)]
        public object Unwrap() {
            return _DSAParameters;
        }

        [System.Runtime.InteropServices.DispId(16)]
        public IntPtr AsPointer() {
            return _DSAParameters.AsPointer();
        }

        [System.Runtime.InteropServices.DispId(17)]
        public ClrObject AsClrObject() {
            return _DSAParameters.AsClrObject();
        }
        
    }
}
