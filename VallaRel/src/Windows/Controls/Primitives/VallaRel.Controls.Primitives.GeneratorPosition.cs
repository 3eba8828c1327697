/*
 * Wraps the framework's GeneratorPosition, a pair of index and offset, so it can be handled as an
 * IClrObject and reached by dispatch id. One private struct field holds the position. Constructors
 * and conversions copy a position into that field, setters overwrite its parts in place, and the
 * other members delegate to it or pass it to ClrUtils. Null wrappers convert to a zeroed position
 * or to a null ClrObject.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Controls.Primitives
{
    public class GeneratorPosition : IClrObject
    {
        /// <summary>
        /// Being a struct, this field holds a private copy. Positions handed in or handed out are
        /// separate from it.
        /// </summary>
        System.Windows.Controls.Primitives.GeneratorPosition _GeneratorPosition;

        #region Operators
        public GeneratorPosition(System.Windows.Controls.Primitives.GeneratorPosition generatorPosition)
        {
            _GeneratorPosition = generatorPosition;
        }
        public GeneratorPosition(int index, int offset)
        {
            _GeneratorPosition = new System.Windows.Controls.Primitives.GeneratorPosition(index, offset);
        }
        public static implicit operator GeneratorPosition(System.Windows.Controls.Primitives.GeneratorPosition generatorPosition)
        {
            return new GeneratorPosition(generatorPosition);
        }

        /// <summary>
        /// A null wrapper yields the default position, which is Index 0 and Offset 0, instead of an
        /// exception.
        /// </summary>
        public static implicit operator System.Windows.Controls.Primitives.GeneratorPosition(GeneratorPosition generatorPosition)
        {
            if (generatorPosition != null)
            {
                return generatorPosition._GeneratorPosition;
            }
            return default(System.Windows.Controls.Primitives.GeneratorPosition);
        }

        /// <summary>
        /// Null gives a null wrapper. A ClrObject whose unwrapped value is not a GeneratorPosition
        /// makes the cast fail.
        /// </summary>
        public static implicit operator GeneratorPosition(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new GeneratorPosition((System.Windows.Controls.Primitives.GeneratorPosition)Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(GeneratorPosition generatorPosition)
        {
            if (generatorPosition != null)
            {
                return Common.ClrUtils.AsClrObject(generatorPosition._GeneratorPosition);
            }
            return null;
        }
        #endregion
        
        [DispId(0)]
        public int Index
        {
            get
            {
                return _GeneratorPosition.Index;
            }
            // The write reaches only this copy. For example, take w = new GeneratorPosition(2, 1),
            // convert it to a struct g, then set w.Index = 5. After that, g still reads index 2,
            // offset 1.
            set
            {
                _GeneratorPosition.Index = value;
            }
        }
        [DispId(1)]
        public int Offset
        {
            get
            {
                return _GeneratorPosition.Offset;
            }
            set
            {
                _GeneratorPosition.Offset = value;
            }
        }
        [DispId(2)]
        public override int GetHashCode()
        {
            return ((System.Windows.Controls.Primitives.GeneratorPosition)_GeneratorPosition).GetHashCode();
        }
        [DispId(3)]
        public override string ToString()
        {
            return ((System.Windows.Controls.Primitives.GeneratorPosition)_GeneratorPosition).ToString();
        }
        /// <summary>
        /// The argument is unwrapped before the comparison, so a wrapped position equals this one
        /// when both Index and Offset match under the struct's own Equals.
        /// </summary>
        [DispId(4)]
        public override bool Equals(object o)
        {
            return ((System.Windows.Controls.Primitives.GeneratorPosition)_GeneratorPosition).Equals(Common.ClrUtils.UnwrapObject(o));
        }
        [DispId(5)]
        public bool Equals(ClrObject o)
        {
            return ((System.Windows.Controls.Primitives.GeneratorPosition)_GeneratorPosition).Equals(Common.ClrUtils.UnwrapObject(o));
        }
        /// <summary>
        /// Passes the stored struct to ClrUtils.Wrap with ValueType as the target type, giving a
        /// ValueType wrapper over this position.
        /// </summary>
        [DispId(6)]
        public ValueType AsValueType()
        {
            return Common.ClrUtils.Wrap<ValueType>(_GeneratorPosition);
        }
        [DispId(7)]
        public Type GetType()
        {
            return ((System.Windows.Controls.Primitives.GeneratorPosition)_GeneratorPosition).GetType();
        }
        /// <summary>
        /// Returns the wrapper class's own runtime type, unlike GetType, which reports the wrapped
        /// struct's type.
        /// </summary>
        [DispId(8)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(9)]
        public object Unwrap()
        {
            return _GeneratorPosition;
        }
        [DispId(10)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_GeneratorPosition);
        }
        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_GeneratorPosition);
        }
    }
}
