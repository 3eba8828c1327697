/*
 * Holds a native-sized integer for late-bound callers and converts it to and from int, long, raw
 * pointers, nint and ClrObject. Inside the VallaRel namespace, the bare name IntPtr means this
 * class, so the framework type is always spelled nint or System.IntPtr. Values built from an
 * arbitrary object go through Assign. Assign keeps the object in _IntPtrObject for GetObject and,
 * unless the object is already a number, stores a GCHandle address as the value. Equality,
 * hashing, arithmetic and formatting all work on the stored numeric value.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel
{
    public partial class IntPtr : IClrObject
    {
        /// <summary>
        /// The numeric value every operator and method reads; it is zero when a constructor never
        /// sets it.
        /// </summary>
        private nint _IntPtr;
        /// <summary>
        /// Set only by Assign, so it stays null for wrappers built from nint, int, long or a
        /// pointer.
        /// </summary>
        private object _IntPtrObject;

        public IntPtr(object Value){
            Assign(Value);
        }

        public IntPtr(ClrObject Value){
            Assign(Common.ClrUtils.UnwrapObject(Value));
        }

        public IntPtr(nint intPtr){
            _IntPtr = intPtr;
        }

        public IntPtr(int value){
            _IntPtr = new System.IntPtr(value);
        }

        public IntPtr(long value){
            _IntPtr = new System.IntPtr(value);
        }

        public unsafe IntPtr(void* value){
            _IntPtr = new System.IntPtr(value);
        }

        /// <summary>
        /// Chooses how the object becomes a number. A boxed System.IntPtr or nint is taken as is,
        /// and an int or long is widened, so a boxed 5 stores 5. Any other object, including
        /// another VallaRel.IntPtr wrapper, gets a handle address.
        /// </summary>
        private void Assign(object Value){
            _IntPtrObject = Value;
            if (Value is System.IntPtr){
                    _IntPtr = (System.IntPtr)Value;
            } else 
            if (Value is int){
                _IntPtr = new System.IntPtr((int)Value);
            } else 
            if (Value is long){
                // On a 32-bit process, System.IntPtr(long) throws OverflowException when the value
                // does not fit in 32 bits.
                _IntPtr = new System.IntPtr((long)Value);
            } else 
            {
                // A normal GCHandle keeps Value reachable until that handle is freed, and the
                // stored number is the handle's address, not the object's.
                _IntPtr = GCHandle.ToIntPtr(GCHandle.Alloc(Value));
            }
        }

        public static implicit operator IntPtr(nint intPtr) {
            return new IntPtr(intPtr);
        }
        
        public static implicit operator nint(IntPtr intPtr) {
            if (intPtr != null){
                return intPtr._IntPtr;
            }
            // A null wrapper converts to zero.
            return System.IntPtr.Zero;
        }

        public static implicit operator IntPtr(ClrObject rObject) {
            if (rObject == null){
                return null;
            }
            return new IntPtr(Common.ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(IntPtr intPtr) {
            if (intPtr != null){
                return Common.ClrUtils.AsClrObject(intPtr._IntPtr);
            }
            return null;
        }

        /// <summary>
        /// A null pointer counts as zero, so null - 4 gives -4. The nint result becomes a new
        /// wrapper through the implicit operator.
        /// </summary>
        public static IntPtr operator - (IntPtr pointer, int offset) {
            if (pointer == null){
                pointer = new IntPtr(System.IntPtr.Zero);
            }
            return (System.IntPtr)pointer._IntPtr - offset;
        }

        public static bool operator !=(IntPtr value1, IntPtr value2) {
            return !(value1 == value2);
        }

        /// <summary>
        /// ReferenceEquals settles the case where both are the same reference or both are null. The
        /// following is-null test avoids calling this operator again recursively.
        /// </summary>
        public static bool operator ==(IntPtr value1, IntPtr value2) {
            if (ReferenceEquals(value1,value2)) {
                return true;
            }
            if (value1 is null || value2 is null) {
                return false;
            }
            // Two distinct wrappers are equal when their stored numbers match, whatever objects
            // they were built from.
            return (System.IntPtr)value1._IntPtr == value2._IntPtr;
        }

        public static IntPtr operator + (IntPtr pointer, int offset) {
            if (pointer == null){
                pointer = new IntPtr(System.IntPtr.Zero);
            }
            // For example, a wrapper holding 0x1000 plus 16 gives a new wrapper holding 0x1010;
            // the original is left unchanged.
            return (System.IntPtr)pointer._IntPtr + offset;
        }

        public static explicit operator IntPtr(int value) {
            return new IntPtr(value);
        }

        public static explicit operator int(IntPtr value) {
            if (value != null){
                // ToInt32 throws OverflowException on a 64-bit process when the value does not fit
                // in 32 bits.
                return ((System.IntPtr)value._IntPtr).ToInt32();
            }
            return 0;
        }

        [System.Runtime.InteropServices.DispId(0)]
        public static unsafe explicit operator void*(IntPtr value) {
            if (value != null){
                return ((System.IntPtr)value._IntPtr).ToPointer();
            }
            return null;
        }

        public static explicit operator long(IntPtr value) {
            if (value != null){
                return ((System.IntPtr)value._IntPtr).ToInt64();
            }
            return 0;
        }

        public static explicit operator IntPtr(long value) {
            return new IntPtr(value);
        }

        [System.Runtime.InteropServices.DispId(1)]
        public static unsafe explicit operator IntPtr(void* value) {
            // A null pointer gives a null wrapper rather than a wrapper holding zero.
            if (value!=null){
                return new IntPtr(value);
            }
            return null;
        }
        
        [System.Runtime.InteropServices.DispId(2)]
        public override bool Equals(object obj) {
            // True only for a boxed nint with the same value, so an unwrapped int 5 does not equal
            // a wrapper holding 5.
            return _IntPtr.Equals(Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispId(3)]
        public override int GetHashCode() {
            return _IntPtr.GetHashCode();
        }
        
        [System.Runtime.InteropServices.DispId(4)]
        public int ToInt32() {
            return ((System.IntPtr)_IntPtr).ToInt32();
        }
        
        [System.Runtime.InteropServices.DispId(5)]
        public long ToInt64() {
            return ((System.IntPtr)_IntPtr).ToInt64();
        }
        
        [System.Runtime.InteropServices.DispId(6)]
        public unsafe IntPtr ToPointer() {
            // Returns null for a zero value, and otherwise returns a new wrapper with the same
            // number.
            if (((System.IntPtr)_IntPtr).ToPointer() != null){
                return new IntPtr(((System.IntPtr)_IntPtr).ToPointer());
            }
            return null;
        }
        
        [System.Runtime.InteropServices.DispId(7)]
        public System.String ToString() {
            return _IntPtr.ToString();
        }
        
        [System.Runtime.InteropServices.DispId(8)]
        public System.String ToString(System.String format) {
            // Uses standard numeric format strings, so 255 with "X" gives "FF".
            return _IntPtr.ToString(format);
        }
        
        [System.Runtime.InteropServices.DispId(9)]
        public new Type GetType() {
            return _IntPtr.GetType();
        }
        
        [System.Runtime.InteropServices.DispId(10)]
        public object Unwrap() {
            return _IntPtr;
        }
        
        [System.Runtime.InteropServices.DispId(11)]
        public IntPtr AsPointer() {
            return Common.ClrUtils.AsPointer(_IntPtr);
        }
        
        [System.Runtime.InteropServices.DispId(12)]
        public ClrObject AsClrObject() {
            return Common.ClrUtils.AsClrObject(_IntPtr);
        }
        
        [System.Runtime.InteropServices.DispId(13)]
        public Type GetWrappedType() {
            return base.GetType();
        }
        
        [System.Runtime.InteropServices.DispId(14)]
        public object GetObject() {
            try {
                // Returns the object given to Assign, or null when the wrapper was built from a
                // number or pointer.
                return _IntPtrObject;
            } catch {
                return null;
            }
        }       
        
        [System.Runtime.InteropServices.DispId(15)]
        public ClrObject GetObject_() {
            return Common.ClrUtils.AsClrObject(GetObject());
        }       
    }
}
