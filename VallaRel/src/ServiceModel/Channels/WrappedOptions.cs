/*
 * Wraps a framework WrappedOptions so its single WrappedFlag can be read and set through an
 * IClrObject. The wrapper either creates a new framework object or adopts one from the caller, and
 * the flag property reads and writes straight through to it. Implicit operators convert to and
 * from the framework type and ClrObject, mapping null to null. The remaining members forward
 * equality, hashing, text and identity to the held object.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Channels
{
    public class WrappedOptions : IClrObject
    {
        /// <summary>
        /// Held framework object. It is not replaced after construction, so every conversion back
        /// to the framework type returns this same reference.
        /// </summary>
        System.ServiceModel.Channels.WrappedOptions _WrappedOptions;
        public WrappedOptions( System.ServiceModel.Channels.WrappedOptions wrappedOptions ) 
        {
            _WrappedOptions = wrappedOptions;
        }

        public WrappedOptions()
        {
            _WrappedOptions = new System.ServiceModel.Channels.WrappedOptions();
        }

        [DispId(0)]
        public bool WrappedFlag { get => _WrappedOptions.WrappedFlag; set => _WrappedOptions.WrappedFlag = value; }

        public static implicit operator WrappedOptions(System.ServiceModel.Channels.WrappedOptions wrappedOptions)
        {
            return (wrappedOptions != null) ? new WrappedOptions(wrappedOptions) : null;
        }

        public static implicit operator System.ServiceModel.Channels.WrappedOptions(WrappedOptions wrappedOptions)
        {
            return (wrappedOptions != null) ? wrappedOptions._WrappedOptions : null;
        }
        /// <summary>
        /// A null ClrObject gives null. Otherwise the unwrapped value must be a framework
        /// WrappedOptions, or the cast throws InvalidCastException.
        /// </summary>
        public static implicit operator WrappedOptions(ClrObject rObject)
        {
            return (rObject != null) ? new WrappedOptions((System.ServiceModel.Channels.WrappedOptions)rObject.UnwrapObject() ) : null;
        }

        public static implicit operator ClrObject(WrappedOptions wrappedOptions)
        {
            return (wrappedOptions != null) ? wrappedOptions._WrappedOptions.AsClrObject() : null;
        }

        [DispId(1)]
        public override string ToString()
        {
            return _WrappedOptions.ToString() ;
        }
        [DispId(2)]
        public override bool Equals(object obj)
        {
            return _WrappedOptions.Equals( obj.UnwrapObject() ) ;
        }
        [DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return _WrappedOptions.Equals( obj.UnwrapObject() ) ;
        }
        [DispId(4)]
        public override int GetHashCode()
        {
            // Returns the framework object's hash, matching Equals, which also defers to the
            // framework object.
            return _WrappedOptions.GetHashCode() ;
        }
        [DispId(5)]
        public Type GetType()
        {
            return _WrappedOptions.GetType() ;
        }
        [DispId(6)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(7)]
        public object Unwrap() 
        {
            return _WrappedOptions;
        }
        [DispId(8)]
        public IntPtr AsPointer()
        {
            return _WrappedOptions.AsPointer() ;
        }
        [DispId(9)]
        public ClrObject AsClrObject()
        {
            return _WrappedOptions.AsClrObject() ;
        }
    }
}
