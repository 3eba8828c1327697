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
    /// Provides some common operations on 3D points and vectors.
    /// </summary>
    public class Point3DHelper
    {
        /// <summary>
        /// Adds a vector to a point, producing a result point.
        /// </summary>
        /// <param name="point">Point.</param>
        /// <param name="vector">Vector to add.</param>
        [DispId(0)]
        public VallaRel.Windows.Media.Media3D.Point3D Add(VallaRel.Windows.Media.Media3D.Point3D point, VallaRel.Windows.Media.Media3D.Vector3D vector)
        {
            // Adding a vector to a point gives a point, so the result moves by that offset.
            return System.Windows.Media.Media3D.Point3D.Add(point, vector);
        }
        /// <summary>
        /// Subtracts a vector from a point, yielding a result point.
        /// </summary>
        /// <param name="point">Point.</param>
        /// <param name="vector">Vector to subtract.</param>
        [DispId(1)]
        public VallaRel.Windows.Media.Media3D.Point3D Subtract(VallaRel.Windows.Media.Media3D.Point3D point, VallaRel.Windows.Media.Media3D.Vector3D vector)
        {
            return System.Windows.Media.Media3D.Point3D.Subtract((System.Windows.Media.Media3D.Point3D)point, (System.Windows.Media.Media3D.Vector3D)vector);
        }
        /// <summary>
        /// Subtracts two points from each other, yielding a result vector.
        /// </summary>
        /// <param name="point1">Point to subtract from.</param>
        /// <param name="point2">Point to subtract.</param>
        [DispId(2)]
        public VallaRel.Windows.Media.Media3D.Vector3D Subtract(VallaRel.Windows.Media.Media3D.Point3D point1, VallaRel.Windows.Media.Media3D.Point3D point2)
        {
            // Two points subtract to a Vector3D, not a point. The operand order sets the
            // direction, from point2 toward point1.
            return System.Windows.Media.Media3D.Point3D.Subtract((System.Windows.Media.Media3D.Point3D)point1, (System.Windows.Media.Media3D.Point3D)point2);
        }
        /// <summary>
        /// Multiplies a point by matrix, yielding a result point.
        /// </summary>
        /// <param name="point">Point to multiply.</param>
        /// <param name="matrix">Transformation matrix to use.</param>
        [DispId(3)]
        public VallaRel.Windows.Media.Media3D.Point3D Multiply(VallaRel.Windows.Media.Media3D.Point3D point, VallaRel.Windows.Media.Media3D.Matrix3D matrix)
        {
            // Unlike a vector, a point picks up the matrix's translation. With a projective matrix
            // the result is divided by the computed W.
            return System.Windows.Media.Media3D.Point3D.Multiply(point, matrix);
        }
        /// <summary>
        /// Indicates whether the points are equal.
        /// </summary>
        /// <param name="point1">First point to compare.</param>
        /// <param name="point2">Second point to compare.</param>
        [DispId(4)]
        public bool Equals(VallaRel.Windows.Media.Media3D.Point3D point1, VallaRel.Windows.Media.Media3D.Point3D point2)
        {
            // The comparison is exact with no tolerance.
            return System.Windows.Media.Media3D.Point3D.Equals((System.Windows.Media.Media3D.Point3D)point1, (System.Windows.Media.Media3D.Point3D)point2);
        }
        
        /// <summary>
        /// Parses three invariant-culture numbers separated by commas; bad input throws
        /// FormatException.
        /// </summary>
        [DispId(5)]
        public VallaRel.Windows.Media.Media3D.Point3D Parse(string source)
        {
            return System.Windows.Media.Media3D.Point3D.Parse(source);
        }
    }
}
