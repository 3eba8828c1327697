/*
 * Wraps the System.Drawing.CharacterRange struct, a first-index and length pair, in a reference
 * type for the ClrObject interop layer. The wrapper holds its own copy of the struct. Setters
 * change that copy, while conversions and Unwrap hand out copies, so a change on one side never
 * reaches the other.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Drawing
{
    public class CharacterRange
        : IClrObject
    {
        /// <summary>
        /// This is a value-type field, so it is never null and starts from whatever value was
        /// passed in.
        /// </summary>
        private System.Drawing.CharacterRange _CharacterRange;
        public CharacterRange(System.Drawing.CharacterRange characterRange)
        {
            this._CharacterRange = characterRange;
        }
        public CharacterRange(int First, int Length)
        {
            this._CharacterRange = new System.Drawing.CharacterRange(First, Length);
        }
        /// <summary>
        /// The parameter is a struct, which cannot be null, so a wrapper is always created.
        /// </summary>
        public static implicit operator CharacterRange(System.Drawing.CharacterRange characterRange)
        {
            return new CharacterRange(characterRange);
        }
        /// <summary>
        /// A null wrapper converts to the default range, First 0 and Length 0, rather than
        /// throwing.
        /// </summary>
        public static implicit operator System.Drawing.CharacterRange(CharacterRange characterRange)
        {
            if (characterRange != null)
                return characterRange._CharacterRange;
            return new System.Drawing.CharacterRange();
        }
        /// <summary>
        /// This is an unboxing cast. An object that is not a boxed CharacterRange throws
        /// InvalidCastException, and a null result from UnwrapObject throws NullReferenceException.
        /// </summary>
        public static implicit operator CharacterRange(ClrObject rObject)
        {
            if (rObject != null)
                return new CharacterRange((System.Drawing.CharacterRange)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(CharacterRange characterRange)
        {
            if (characterRange != null)
                return ClrUtils.AsClrObject((object)characterRange._CharacterRange);
            return null;
        }

        [DispId(0)]
        public int First
        {
            get { return this._CharacterRange.First; }
            // Writes only the wrapper's own copy, so structs already obtained through Unwrap or a
            // conversion keep the old value.
            set { this._CharacterRange.First = value; }
        }

        [DispId(1)]
        public int Length
        {
            get { return this._CharacterRange.Length; }
            set { this._CharacterRange.Length = value; }
        }

        [DispId(2)]
        public override bool Equals(object obj)
        {
            return this._CharacterRange.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return this._CharacterRange.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public override int GetHashCode()
        {
            return this._CharacterRange.GetHashCode();
        }

        [DispId(5)]
        public override string ToString()
        {
            return this._CharacterRange.ToString();
        }

        /// <summary>
        /// Boxes a copy of the struct before wrapping it, as Unwrap, AsPointer and AsClrObject also
        /// do.
        /// </summary>
        [DispId(6)]
        public ValueType AsValueType()
        {
            return ClrUtils.Wrap<ValueType>((object)this._CharacterRange);
        }

        [DispId(7)]
        public new Type GetType()
        {
            return (Type)this._CharacterRange.GetType();
        }

        [DispId(8)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(9)]
        public object Unwrap()
        {
            return this._CharacterRange;
        }

        [DispId(10)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer((object)this._CharacterRange);
        }

        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject((object)this._CharacterRange);
        }
    }
}
