/*
 * Wraps a System.Drawing.Imaging.ColorMatrix so late-bound callers can reach it through
 * DispId-numbered members, forwarding every element property, the indexer and the object overrides
 * to the one wrapped instance. Implicit conversions move values between this wrapper, the
 * framework matrix and ClrObject, and each of them maps null to null instead of throwing.
 * Constructors and conversions only set the single field, so every member reads and writes the
 * same underlying matrix that callers may also hold directly.
 */
using System;
using VallaRel.Common;

namespace VallaRel.Drawing.Imaging
{
    public class ColorMatrix : IClrObject
    {
        /// <summary>
        /// The only state: the wrapper holds a reference to the framework matrix, not a copy, so
        /// edits made through either side are visible to the other.
        /// </summary>
        private System.Drawing.Imaging.ColorMatrix _ColorMatrix;
        
        /// <summary>
        /// Stores the given instance as is, which is how the implicit conversions wrap an existing
        /// matrix without copying its values.
        /// </summary>
        public ColorMatrix(System.Drawing.Imaging.ColorMatrix colorMatrix)
        {
            _ColorMatrix = colorMatrix;
        }

        /// <summary>
        /// The framework's parameterless constructor yields the identity matrix, with ones on the
        /// diagonal and zeros elsewhere.
        /// </summary>
        public ColorMatrix() {
            _ColorMatrix = new System.Drawing.Imaging.ColorMatrix();
        }

        public ColorMatrix(Single2DimArray newColorMatrix) {
            // The cast turns the Single2DimArray into the jagged float array that the framework
            // constructor takes; the resulting matrix is then read through the row and column
            // members below.
            _ColorMatrix = new System.Drawing.Imaging.ColorMatrix((float[][])newColorMatrix);        
        } 

        /// <summary>
        /// Null maps to null, so code can convert nullable values without checking first.
        /// </summary>
        public static implicit operator ColorMatrix(System.Drawing.Imaging.ColorMatrix colorMatrix) {
            if (colorMatrix != null)
            {
                return new ColorMatrix(colorMatrix);
            }
            return null;
        }

        public static implicit operator System.Drawing.Imaging.ColorMatrix(ColorMatrix colorMatrix) {
            if (colorMatrix != null)
            {
                // Hands back the wrapped instance itself, so a caller that converts and then edits
                // the framework matrix changes this wrapper too.
                return colorMatrix._ColorMatrix;
            }
            return null;
        }

        public static implicit operator ColorMatrix(ClrObject rObject) {
            if (rObject != null)
            {
                // The unwrapped object must already be a framework ColorMatrix; any other type
                // makes this cast throw InvalidCastException.
                return new ColorMatrix((System.Drawing.Imaging.ColorMatrix)rObject.UnwrapObject());
            }
            return null;
        }

        public static implicit operator ClrObject(ColorMatrix colorMatrix) {
            if (colorMatrix != null)
            {
                // Converts the wrapped framework object, not the wrapper, so round-tripping
                // through ClrObject and back wraps the same underlying matrix again.
                return colorMatrix._ColorMatrix.AsClrObject();
            }
            return null;
        }
        /// <summary>
        /// Element DispIds run row by row as row times five plus column; for example Matrix23 gets
        /// 2*5+3 = 13 and Matrix44 gets 24.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public float Matrix00 { get { return _ColorMatrix.Matrix00; } set { _ColorMatrix.Matrix00 = value; } }
        
        [System.Runtime.InteropServices.DispId(1)]
        public float Matrix01 { get { return _ColorMatrix.Matrix01; } set { _ColorMatrix.Matrix01 = value; } }
        
        [System.Runtime.InteropServices.DispId(2)]
        public float Matrix02 { get { return _ColorMatrix.Matrix02; } set { _ColorMatrix.Matrix02 = value; } }
        
        [System.Runtime.InteropServices.DispId(3)]
        public float Matrix03 { get { return _ColorMatrix.Matrix03; } set { _ColorMatrix.Matrix03 = value; } }
        
        [System.Runtime.InteropServices.DispId(4)]
        public float Matrix04 { get { return _ColorMatrix.Matrix04; } set { _ColorMatrix.Matrix04 = value; } }
        
        [System.Runtime.InteropServices.DispId(5)]
        public float Matrix10 { get { return _ColorMatrix.Matrix10; } set { _ColorMatrix.Matrix10 = value; } }
        
        [System.Runtime.InteropServices.DispId(6)]
        public float Matrix11 { get { return _ColorMatrix.Matrix11; } set { _ColorMatrix.Matrix11 = value; } }
        
        [System.Runtime.InteropServices.DispId(7)]
        public float Matrix12 { get { return _ColorMatrix.Matrix12; } set { _ColorMatrix.Matrix12 = value; } }
        
        [System.Runtime.InteropServices.DispId(8)]
        public float Matrix13 { get { return _ColorMatrix.Matrix13; } set { _ColorMatrix.Matrix13 = value; } }
        
        [System.Runtime.InteropServices.DispId(9)]
        public float Matrix14 { get { return _ColorMatrix.Matrix14; } set { _ColorMatrix.Matrix14 = value; } }


        [System.Runtime.InteropServices.DispId(10)]
        public float Matrix20 { get { return _ColorMatrix.Matrix20; } set { _ColorMatrix.Matrix20 = value; } }
        
        [System.Runtime.InteropServices.DispId(11)]
        public float Matrix21 { get { return _ColorMatrix.Matrix21; } set { _ColorMatrix.Matrix21 = value; } }
        
        [System.Runtime.InteropServices.DispId(12)]
        public float Matrix22 { get { return _ColorMatrix.Matrix22; } set { _ColorMatrix.Matrix22 = value; } }
        
        [System.Runtime.InteropServices.DispId(13)]
        public float Matrix23 { get { return _ColorMatrix.Matrix23; } set { _ColorMatrix.Matrix23 = value; } }
        
        [System.Runtime.InteropServices.DispId(14)]
        public float Matrix24 { get { return _ColorMatrix.Matrix24; } set { _ColorMatrix.Matrix24 = value; } }
        
        [System.Runtime.InteropServices.DispId(15)]
        public float Matrix30 { get { return _ColorMatrix.Matrix30; } set { _ColorMatrix.Matrix30 = value; } }
        
        [System.Runtime.InteropServices.DispId(16)]
        public float Matrix31 { get { return _ColorMatrix.Matrix31; } set { _ColorMatrix.Matrix31 = value; } }
        
        [System.Runtime.InteropServices.DispId(17)]
        public float Matrix32 { get { return _ColorMatrix.Matrix32; } set { _ColorMatrix.Matrix32 = value; } }
        
        [System.Runtime.InteropServices.DispId(18)]
        public float Matrix33 { get { return _ColorMatrix.Matrix33; } set { _ColorMatrix.Matrix33 = value; } }
        
        [System.Runtime.InteropServices.DispId(19)]
        public float Matrix34 { get { return _ColorMatrix.Matrix34; } set { _ColorMatrix.Matrix34 = value; } }
        
        [System.Runtime.InteropServices.DispId(20)]
        public float Matrix40 { get { return _ColorMatrix.Matrix40; } set { _ColorMatrix.Matrix40 = value; } }
        
        [System.Runtime.InteropServices.DispId(21)]
        public float Matrix41 { get { return _ColorMatrix.Matrix41; } set { _ColorMatrix.Matrix41 = value; } }
        
        [System.Runtime.InteropServices.DispId(22)]
        public float Matrix42 { get { return _ColorMatrix.Matrix42; } set { _ColorMatrix.Matrix42 = value; } }
        
        [System.Runtime.InteropServices.DispId(23)]
        public float Matrix43 { get { return _ColorMatrix.Matrix43; } set { _ColorMatrix.Matrix43 = value; } }
        
        [System.Runtime.InteropServices.DispId(24)]
        public float Matrix44 { get { return _ColorMatrix.Matrix44; } set { _ColorMatrix.Matrix44 = value; } }

        /// <summary>
        /// Index order is row then column, matching the MatrixRC properties, so this[2, 3] reads
        /// the same element as Matrix23; DispId 25 follows the 25 element ids.
        /// </summary>
        [System.Runtime.InteropServices.DispId(25)]
        public float this[int row, int column] { get { return _ColorMatrix[row, column]; } set { _ColorMatrix[row, column] = value; } }

        [System.Runtime.InteropServices.DispId(26)]
        public override string ToString()
        {
            return _ColorMatrix.ToString();
        }

        [System.Runtime.InteropServices.DispId(27)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped before comparing, so passing a wrapper or ClrObject
            // compares its underlying object with the wrapped matrix.
            return _ColorMatrix.Equals(obj.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispId(28)]
        public bool Equals(ClrObject obj) {
            // Same comparison as the object overload, offered for callers that already hold a
            // ClrObject.
            return _ColorMatrix.Equals(obj.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispId(29)]
        public override int GetHashCode()
        {
            // Taken from the wrapped matrix so it stays consistent with Equals, which also
            // compares the wrapped matrix.
            return _ColorMatrix.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(30)]
        public new Type GetType() { return (Type)_ColorMatrix.GetType(); }
        
        /// <summary>
        /// base.GetType gives the runtime type of this wrapper class, the reverse of what GetType
        /// above returns.
        /// </summary>
        [System.Runtime.InteropServices.DispId(31)]
        public Type GetWrappedType() { return (Type)base.GetType(); }


        [System.Runtime.InteropServices.DispId(32)]
        public object Unwrap()
        {
            // Returns the stored reference, the same object the implicit conversion to the
            // framework type gives.
            return _ColorMatrix;
        }

        [System.Runtime.InteropServices.DispId(33)]
        public IntPtr AsPointer()
        {
            // Delegates to the wrapped matrix, so the pointer relates to the framework object, not
            // the wrapper.
            return _ColorMatrix.AsPointer();
        }

        [System.Runtime.InteropServices.DispId(34)]
        public ClrObject AsClrObject()
        {
            // Same result as the implicit conversion to ClrObject, exposed as a callable member
            // with its own DispId.
            return _ColorMatrix.AsClrObject();
        }
    }
}
