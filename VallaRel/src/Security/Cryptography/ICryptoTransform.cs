/*
 * Wraps a .NET ICryptoTransform for late-bound callers: each member forwards to the single wrapped
 * transform, and implicit conversions move between the wrapper and ClrObject. Converting to
 * ClrObject hands out the inner transform rather than the wrapper, while converting back always
 * builds a fresh wrapper, so two wrappers around the same transform are different objects.
 */
using System;
using VallaRel.Common;
using VallaRel.Diagnostics.CodeAnalysis;
using VallaRel.Runtime.InteropServices;
using VallaRel.Security.Policy;
using VallaRel.Threading;
using System.Windows.Markup;
using System.Security.Cryptography;

namespace VallaRel.Security.Cryptography
{
    public class ICryptoTransform:IClrObject
    {
        
        private System.Security.Cryptography.ICryptoTransform _ICryptoTransform;

        public ICryptoTransform(System.Security.Cryptography.ICryptoTransform iCryptoTransform)
        {
            _ICryptoTransform = iCryptoTransform;
        }

        /// <summary>
        /// A null ClrObject maps to null; otherwise the unwrapped value is cast, so a non-null
        /// value that is not a System ICryptoTransform raises InvalidCastException here.
        /// </summary>
        public static implicit operator ICryptoTransform(ClrObject rObject)
        {
            if (rObject != null)
            return new ICryptoTransform((System.Security.Cryptography.ICryptoTransform)rObject.UnwrapObject());
            return null;
        }

        public static implicit operator ClrObject(ICryptoTransform iCryptoTransform)
        {
            if (iCryptoTransform != null)
            return iCryptoTransform._ICryptoTransform.AsClrObject();
            return null;
        }

        internal System.Security.Cryptography.ICryptoTransform AsObject { get => _ICryptoTransform; }

        /// <summary>
        /// The DispId values give each member a fixed dispatch number; renumbering or reordering
        /// them changes what late-bound callers bind to.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public int InputBlockSize
        {
            get => _ICryptoTransform.InputBlockSize;
        }

        [System.Runtime.InteropServices.DispId(1)]
        public int OutputBlockSize
        {
            get => _ICryptoTransform.OutputBlockSize;
        }

        [System.Runtime.InteropServices.DispId(2)]
        public bool CanTransformMultipleBlocks
        {
            get => _ICryptoTransform.CanTransformMultipleBlocks;
        }

        [System.Runtime.InteropServices.DispId(3)]
        public bool CanReuseTransform
        {
            get => _ICryptoTransform.CanReuseTransform;
        }

        /// <summary>
        /// Forwards the block step of the transform contract: it returns the number of bytes
        /// written into outputBuffer at outputOffset, and TransformFinalBlock must follow to
        /// process the last partial block.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public int TransformBlock(ByteArray inputBuffer, int inputOffset, int inputCount, ByteArray outputBuffer, int outputOffset)
        {
            return _ICryptoTransform.TransformBlock(inputBuffer,inputOffset,inputCount,outputBuffer,outputOffset);
        }

        [System.Runtime.InteropServices.DispId(5)]
        public ByteArray TransformFinalBlock(ByteArray inputBuffer, int inputOffset, int inputCount)
        {
            return _ICryptoTransform.TransformFinalBlock(inputBuffer,inputOffset,inputCount);
        }

        [System.Runtime.InteropServices.DispId(6)]
        public IDisposable AsIDisposable()
        {
            return _ICryptoTransform.Wrap<IDisposable>();
        }

        /// <summary>
        /// Returns the runtime type of the wrapped transform, while GetWrappedType returns this
        /// wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public Type GetType()
        {
            return _ICryptoTransform.GetType();
        }

        [System.Runtime.InteropServices.DispId(8)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public object Unwrap()
        {
            return _ICryptoTransform;
        }

        [System.Runtime.InteropServices.DispId(10)]
        public IntPtr AsPointer()
        {
            return _ICryptoTransform.AsPointer();
        }

        [System.Runtime.InteropServices.DispId(11)]
        public ClrObject AsClrObject()
        {
            return _ICryptoTransform.AsClrObject();
        }
    }
}
