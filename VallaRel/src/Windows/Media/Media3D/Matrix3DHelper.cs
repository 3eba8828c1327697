using VallaRel.Common;
using VallaRel.Windows.Media;
using VallaRel.Windows.Media.Media3D;
using VallaRel.Windows.Media.Animation;
using System;
using System.Linq;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Globalization;
namespace VallaRel.Windows.Media.Media3D
{
    /// <summary>
    /// Provides operations for working with Matrix3D values.
    /// </summary>
    public class Matrix3DHelper
    {
        /// <summary>
        /// Gets the identity matrix.
        /// </summary>
        [DispId(0)]
        public VallaRel.Windows.Media.Media3D.Matrix3D Identity
        {
            get
            {
                // A new copy is returned on every call, so changing the returned value does not
                // change the identity.
                return System.Windows.Media.Media3D.Matrix3D.Identity;
            }
        }
        /// <summary>
        /// Multiplies matrix1 by matrix2, using left-to-right matrix multiplication --- multiplication order is matrix1 * matrix2.
        /// Though conceptually there is no left or right vector in 3D, the Matrix3D class maintains the convention that vectors are on the right.
        /// Consequently, the order of multiplication matters. Multiply(matrix1, matrix2) means the transform represented by matrix1 is applied first; followed by the transform represented by matrix2.
        /// </summary>
        /// <param name="matrix1">First matrix to multiply.</param>
        /// <param name="matrix2">Second matrix to multiply.</param>
        [DispId(1)]
        public VallaRel.Windows.Media.Media3D.Matrix3D Multiply(VallaRel.Windows.Media.Media3D.Matrix3D matrix1, VallaRel.Windows.Media.Media3D.Matrix3D matrix2)
        {
            // The order matters: matrix1 is applied first and matrix2 second. For example,
            // Multiply(scale, translate) scales and then moves.
            return System.Windows.Media.Media3D.Matrix3D.Multiply(matrix1, matrix2);
        }
        /// <summary>
        /// Indicates whether the matrices are equal.
        /// </summary>
        /// <param name="matrix1">First Matrix3D to compare.</param>
        /// <param name="matrix2">Second Matrix3D to compare.</param>
        [DispId(2)]
        public bool Equals(VallaRel.Windows.Media.Media3D.Matrix3D matrix1, VallaRel.Windows.Media.Media3D.Matrix3D matrix2)
        {
            // Compares all sixteen fields exactly, with no tolerance, so results of rounding may
            // compare unequal.
            return System.Windows.Media.Media3D.Matrix3D.Equals((System.Windows.Media.Media3D.Matrix3D)matrix1, (System.Windows.Media.Media3D.Matrix3D)matrix2);
        }
        /// <summary>
        /// Parses a matrix from a string.
        /// </summary>
        /// <param name="source">String that represents the matrix.</param>
        [DispId(3)]
        public VallaRel.Windows.Media.Media3D.Matrix3D Parse(string source)
        {
            // Uses the invariant culture, so a comma separates values rather than marking
            // decimals. Sixteen values or the word Identity are expected, and other input throws.
            return System.Windows.Media.Media3D.Matrix3D.Parse(source);
        }
    }
    
}
