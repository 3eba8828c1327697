/*
 * Wraps a framework CryptoAPITransform so it can travel as an IClrObject, forwarding each
 * ICryptoTransform member and the object members to the wrapped instance. Byte buffers arrive as
 * ByteArray and are cast to byte[] before the call, and the final block comes back cast to
 * ByteArray. Conversions to and from ClrObject unwrap or wrap the inner transform rather than the
 * wrapper. The usual transform order applies: any number of TransformBlock calls, then one
 * TransformFinalBlock, then Dispose.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using VallaRel.Common;

namespace VallaRel.Security.Cryptography
{
    public class CryptoAPITransform : IClrObject
    {
        /// <summary>
        /// Set only by the constructor. A wrapper built with null throws NullReferenceException
        /// from members that call into it.
        /// </summary>
        private System.Security.Cryptography.CryptoAPITransform _CryptoAPITransform;

        public CryptoAPITransform(System.Security.Cryptography.CryptoAPITransform cryptoAPITransform)
        {
            _CryptoAPITransform = cryptoAPITransform;
        }

        public static implicit operator CryptoAPITransform(System.Security.Cryptography.CryptoAPITransform cryptoAPITransform)
        {
            if(cryptoAPITransform == null)
                return null;
            return new CryptoAPITransform(cryptoAPITransform);
        }


        public static implicit operator System.Security.Cryptography.CryptoAPITransform(CryptoAPITransform cryptoAPITransform)
        {
            if(cryptoAPITransform == null)
                return null;
            return cryptoAPITransform._CryptoAPITransform;
        }


        /// <summary>
        /// Unwraps the ClrObject and casts it; content that is not a CryptoAPITransform throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator CryptoAPITransform(ClrObject rObject)
        {
            if(rObject == null)
                return null;
            return new CryptoAPITransform( (System.Security.Cryptography.CryptoAPITransform) ClrUtils.UnwrapObject(rObject));
        }


        /// <summary>
        /// Wraps the inner transform, so the ClrObject holds the framework object rather than this
        /// wrapper.
        /// </summary>
        public static implicit operator ClrObject(CryptoAPITransform cryptoAPITransform)
        {
            if(cryptoAPITransform == null)
                return null;
            return ClrUtils.AsClrObject(cryptoAPITransform._CryptoAPITransform);
        }


        [DispId(0)]
        public IntPtr KeyHandle
        {
            get
            {
                return _CryptoAPITransform.KeyHandle;
            }
        } // end of member KeyHandle

        [DispId(1)]
        public int InputBlockSize
        {
            get
            {
                return _CryptoAPITransform.InputBlockSize;
            }
        } // end of member InputBlockSize

        [DispId(2)]
        public int OutputBlockSize
        {
            get
            {
                return _CryptoAPITransform.OutputBlockSize;
            }
        } // end of member OutputBlockSize

        [DispId(3)]
        public bool CanTransformMultipleBlocks
        {
            get
            {
                return _CryptoAPITransform.CanTransformMultipleBlocks;
            }
        } // end of member CanTransformMultipleBlocks

        [DispId(4)]
        public bool CanReuseTransform
        {
            get
            {
                return _CryptoAPITransform.CanReuseTransform;
            }
        } // end of member CanReuseTransform

        /// <summary>
        /// Disposes the shared framework object, which also affects any other holder of the same
        /// transform, including ones reached through Unwrap.
        /// </summary>
        [DispId(5)]
        public void Dispose()
        {
            _CryptoAPITransform.Dispose();
        } // end of member Dispose

        [DispId(6)]
        public void Clear()
        {
            _CryptoAPITransform.Clear();
        } // end of member Clear

        [DispId(7)]
        public void Reset()
        {
            _CryptoAPITransform.Reset();
        } // end of member Reset

        /// <summary>
        /// Transforms inputCount bytes starting at inputOffset and writes the output into
        /// outputBuffer at outputOffset. It returns the number of bytes written, so outputBuffer
        /// needs that much room from outputOffset.
        /// </summary>
        [DispId(8)]
        public int TransformBlock(ByteArray inputBuffer, int inputOffset, int inputCount, ByteArray outputBuffer, int outputOffset)
        {
            return _CryptoAPITransform.TransformBlock((byte[])inputBuffer, inputOffset, inputCount, (byte[])outputBuffer, outputOffset);
        } // end of member TransformBlock

        /// <summary>
        /// Processes the remaining bytes and returns them in a new array; call it once, after the
        /// last TransformBlock.
        /// </summary>
        [DispId(9)]
        public ByteArray TransformFinalBlock(ByteArray inputBuffer, int inputOffset, int inputCount)
        {
            return (ByteArray) _CryptoAPITransform.TransformFinalBlock((byte[])inputBuffer, inputOffset, inputCount);
        } // end of member TransformFinalBlock

        [DispId(10)]
        public override string ToString()
        {
            return _CryptoAPITransform.ToString();
        } // end of member ToString

        /// <summary>
        /// Unwraps obj first, so comparing against another wrapper or a ClrObject compares the
        /// underlying framework objects.
        /// </summary>
        [DispId(11)]
        public override bool Equals(object obj)
        {
            return _CryptoAPITransform.Equals(ClrUtils.UnwrapObject(obj));
        } // end of member Equals

        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _CryptoAPITransform.Equals(ClrUtils.UnwrapObject(obj));
        } // end of member Equals

        /// <summary>
        /// Delegates to the inner object so that hashing agrees with Equals.
        /// </summary>
        [DispId(13)]
        public override int GetHashCode()
        {
            return _CryptoAPITransform.GetHashCode();
        } // end of member GetHashCode

        [DispId(14)]
        public ICryptoTransform AsICryptoTransform()
        {
            return ClrUtils.Wrap<ICryptoTransform>(_CryptoAPITransform);
        } // end of member AsICryptoTransform

        [DispId(15)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_CryptoAPITransform);
        } // end of member AsIDisposable

        /// <summary>
        /// Hides object.GetType and returns the wrapped transform's type; GetWrappedType returns
        /// the wrapper's own type.
        /// </summary>
        [DispId(16)]
        public new Type GetType()
        {
            return _CryptoAPITransform.GetType();
        } // end of member GetType

        [DispId(17)]
        public Type GetWrappedType()
        {
             return base.GetType();
        } // end of member GetWrappedType

        [DispId(18)]
        public object Unwrap()
        {
            return _CryptoAPITransform;
        } // end of member Unwrap

        [DispId(19)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_CryptoAPITransform);
        } // end of member AsPointer

        [DispId(20)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_CryptoAPITransform);
        } // end of member AsClrObject


    } // end of class CryptoAPITransform
}
