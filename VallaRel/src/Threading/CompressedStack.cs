/*
 * Wraps a System.Threading.CompressedStack so late-bound callers can copy, serialize, compare and
 * unwrap it, with each numbered member forwarding to the held instance. Implicit conversions map
 * null to null in every direction. They turn a ClrObject into a wrapper by unwrapping and casting
 * it. Converting to ClrObject wraps the inner stack rather than this wrapper.
 */
using VallaRel.Common;
using System;
using System.Dynamic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;

namespace VallaRel.Threading
{
    public class CompressedStack :  IClrObject
    {
        /// <summary>
        /// Set only by the constructor and never replaced.
        /// </summary>
        private System.Threading.CompressedStack _CompressedStack;
        
        public CompressedStack(System.Threading.CompressedStack compressedStack)
        {
            _CompressedStack = compressedStack;
        }

        public static implicit operator CompressedStack(System.Threading.CompressedStack compressedStack)
        {
            if (compressedStack is null)
                return null;
            return new CompressedStack(compressedStack);
        }

        public static implicit operator System.Threading.CompressedStack(CompressedStack compressedStack)
        {
            if (compressedStack is null)
                return null;
            return compressedStack._CompressedStack;
        }

        public static implicit operator CompressedStack(ClrObject rObject)
        {
            // A wrapped object that is not a CompressedStack throws InvalidCastException in this
            // cast.
            if (!(rObject == null))
                return new CompressedStack((System.Threading.CompressedStack)rObject.UnwrapObject());
            return null;
        }

        public static implicit operator ClrObject(CompressedStack compressedStack)
        {
            if (!(compressedStack is null))
                return compressedStack._CompressedStack.AsClrObject();
            return null;
        }

   	    [DispId( 0 )]
	    public void GetObjectData( VallaRel.Runtime.Serialization.SerializationInfo info , VallaRel.Runtime.Serialization.StreamingContext context )
        {
            // The VallaRel serialization info and context are converted to their System types
            // before the call.
            _CompressedStack.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context); 
        }

   	    [DispId( 1 )]
	    public CompressedStack CreateCopy()
        {
            // The copy comes back through the implicit conversion as a new wrapper.
            return (CompressedStack)_CompressedStack.CreateCopy();
        }

   	    [DispId( 2 )]
	    public override string ToString()
        {
            return _CompressedStack.ToString();
        }

   	    [DispId( 3 )]
	    public override bool Equals( object obj )
        {
            // Compares the inner stack with the unwrapped argument, so a wrapper around the same
            // stack counts as equal; GetHashCode also follows the inner stack to stay consistent
            // with this.
            return _CompressedStack.Equals(obj.UnwrapObject()); 
        }

   	    [DispId( 4 )]
	    public bool Equals( ClrObject obj )
        {
            return _CompressedStack.Equals(obj.UnwrapObject()); 
        }

   	    [DispId( 5 )]
	    public override int GetHashCode()
        {
            return _CompressedStack.GetHashCode();
        }

   	    [DispId( 6 )]
	    public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return _CompressedStack.Wrap<VallaRel.Runtime.Serialization.ISerializable>();
        }

   	    [DispId( 7 )]
	    public Type GetType()
        {
            return _CompressedStack.GetType();
        }

   	    [DispId( 8 )]
	    public Type GetWrappedType()
        {
            // Reports this wrapper's own type, while GetType reports the inner stack's type.
            return base.GetType();
        }

   	    [DispId( 9 )]
	    public object Unwrap()
        {
            return _CompressedStack;
        }

   	    [DispId( 10 )]
	    public IntPtr AsPointer()
        {
            return _CompressedStack.AsPointer();
        }

   	    [DispId( 11 )]
	    public ClrObject AsClrObject()
        {
            return _CompressedStack.AsClrObject();
        }

    }
}
