using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel
{
    /// <summary>
    /// Holds a System.Guid by value, so each wrapper keeps its own copy and changes to one never
    /// reach another.
    /// </summary>
    [ComVisible(true)]
    [Guid("C320A294-6D1D-47A1-8D44-8A9B4DE1ED49")]
    public class Guid : IClrObject
    {
        private System.Guid _Guid;
        public Guid(System.Guid guid)
        {
            this._Guid = guid;
        }

        #region Constructors
        public Guid(ByteArray b)
        {
            this._Guid = new System.Guid(b);
        }

        /// <summary>
        /// Marked not CLS-compliant because of the unsigned parameters; the signed overload below
        /// is the compliant alternative.
        /// </summary>
        [global::System.CLSCompliant(false)]
        public Guid(uint a, ushort b, ushort c, byte d, byte e, byte f, byte g, byte h, byte i, byte j, byte k)
        {
            _Guid = new System.Guid(a, b, c, d, e, f, g, h, i, j, k);
        }

        public Guid(int a, short b, short c, ByteArray d)
        {
            _Guid = new System.Guid(a, b, c, d);
        }

        public Guid(int a, short b, short c, byte d, byte e, byte f, byte g, byte h, byte i, byte j, byte k)
        {
            _Guid = new System.Guid(a, b, c, d, e, f, g, h, i, j, k);
        }

        /// <summary>
        /// Throws FormatException when the text is not in one of the GUID formats System.Guid
        /// accepts.
        /// </summary>
        public Guid(System.String g)
        {
            _Guid = new System.Guid(g);
        }
        #endregion

        /// <summary>
        /// Every System.Guid converts to a wrapper because a struct can never be null.
        /// </summary>
        public static implicit operator Guid(System.Guid guid)
        {
            return new Guid(guid);
        }

        public static implicit operator System.Guid(Guid guid)
        {
            // A null wrapper turns into the all-zero GUID instead of throwing, so null and an
            // empty GUID look the same after conversion.
            return guid != null ? guid._Guid : new System.Guid();
        }

        public static implicit operator Guid(ClrObject rObject)
        {
            // Unboxes directly, so a handle holding anything except a System.Guid throws
            // InvalidCastException.
            return rObject != null ? new Guid((System.Guid)rObject.UnwrapObject()) : null;
        }

        public static implicit operator ClrObject(Guid guid)
        {
            return guid != null ? guid._Guid.AsClrObject() : null;
        }
        /// <summary>
        /// Returns a 16-element byte array that contains the value of this instance.
        /// </summary>
        /// <returns></returns>
        [ComVisible(true)]
        [DispId(0)]
        public ByteArray ToByteArray()
        {
            return _Guid.ToByteArray();
        }
        /// <summary>
        /// Converts the current object into its string representation
        /// </summary>
        /// <returns>String representation of the current object</returns>
        [ComVisible(true)]
        [DispId(1)]
        public override string ToString()
        {
            return _Guid.ToString();
        }
        /// <summary>
        /// Generates the hash code for this object
        /// </summary>
        /// <returns>Hash Code</returns>
        [ComVisible(true)]
        [DispId(2)]
        public override int GetHashCode()
        {
            return _Guid.GetHashCode();
        }
        /// <summary>
        /// Determines if the specified object equals to this object
        /// </summary>
        /// <param name="o">Object to compare to this object</param>
        /// <returns>true if passed in object is equal to this object</returns>
        [ComVisible(true)]
        [DispId(3)]
        public override bool Equals(System.Object o)
        {
            // Calls the extension on the argument as given; System.Guid.Equals(object) returns
            // false for anything that is not a boxed Guid.
            return _Guid.Equals(o.UnwrapObject());
        }
        /// <summary>
        /// Determines if the specified Guid equals to this Guid
        /// </summary>
        /// <param name="o">ClrObject to compare to this Guid</param>
        /// <returns></returns>
        [ComVisible(true)]
        [DispId(4)]
        public bool Equals(ClrObject o)
        {
            return _Guid.Equals(o.UnwrapObject());
        }
        /// <summary>
        /// Determines if the specified Guid equals to this Guid
        /// </summary>
        /// <param name="g">Guid to compare to this Guid</param>
        /// <returns>true if passed in object is equal to this Guidt</returns>
        [ComVisible(true)]
        [DispId(5)]
        public bool Equals(Guid g)
        {
            // The wrapper converts implicitly to System.Guid, so a null argument compares as the
            // all-zero GUID.
            return _Guid.Equals(g);
        }
        /// <summary>
        /// Compare this Guid to another Guid
        /// </summary>
        /// <param name="value">Guid to compare to this Guid</param>
        /// <returns></returns>
        [ComVisible(true)]
        [DispId(6)]
        public int CompareTo(System.Object value)
        {
            // System.Guid.CompareTo(object) treats null as smaller (returns 1) and throws
            // ArgumentException for a non-Guid value.
            return _Guid.CompareTo(value.UnwrapObject());
        }
        /// <summary>
        /// Compare this Guid to another Guid
        /// </summary>
        /// <param name="value">ClrObject to compare to this Guid</param>
        /// <returns></returns>
        [ComVisible(true)]
        [DispId(7)]
        public int CompareTo(ClrObject value)
        {
            return _Guid.CompareTo(value.UnwrapObject());
        }
        /// <summary>
        /// Compare this Guid to another Guid
        /// </summary>
        /// <param name="value">Guid to compare to this Guid</param>
        /// <returns></returns>
        [ComVisible(true)]
        [DispId(8)]
        public int CompareTo(Guid value)
        {
            // Converts implicitly, so a null wrapper compares as the all-zero GUID rather than as
            // null.
            return _Guid.CompareTo(value);
        }

        [ComVisible(true)]
        [DispId(9)]
        public string ToString(System.String format)
        {
            // The format must be one of N, D, B, P or X (or null or empty for D); any other value
            // throws FormatException.
            return _Guid.ToString(format);
        }

        [ComVisible(true)]
        [DispId(10)]
        public string ToString(System.String format, IFormatProvider provider)
        {
            return _Guid.ToString(format, provider.UnWrap<System.IFormatProvider>());
        }

        [ComVisible(true)]
        [DispId(11)]
        public ValueType AsValueType()
        {
            return _Guid.Wrap<ValueType>();
        }

        [ComVisible(true)]
        [DispId(12)]
        public IFormattable AsIFormattable()
        {
            return _Guid.Wrap<IFormattable>();
        }

        [ComVisible(true)]
        [DispId(13)]
        public IComparable AsIComparable()
        {
            return _Guid.Wrap<IComparable>();
        }

        /// <summary>
        /// Gets the unwrapped type
        /// </summary>
        /// <returns></returns>
        [ComVisible(true)]
        [DispId(14)]
        public new Type GetType()
        {
            return _Guid.GetType();
        }
        /// <summary>
        /// Gets the type of the wrapper object
        /// </summary>
        /// <returns></returns>
        [ComVisible(true)]
        [DispId(15)]
        public System.Type GetWrappedType()
        {
            return base.GetType();
        }
        [ComVisible(true)]
        [DispId(16)]
        public System.Object Unwrap()
        {
            // Boxes the struct, so the caller gets a copy, not this wrapper's storage.
            return this._Guid;
        }
        [ComVisible(true)]
        [DispId(17)]
        public VallaRel.IntPtr AsPointer()
        {
            return _Guid.AsPointer();
        }
        [ComVisible(true)]
        [DispId(18)]
        public ClrObject AsClrObject()
        {
            return _Guid.AsClrObject();
        }
    }
}
