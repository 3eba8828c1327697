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
    /// VallaRel.Windows.Media.Media3D.Point4DHelper provides some common operations on homogeneous coordinate points.
    /// </summary>
    public class Point4DHelper
    {
        /// <summary>
        /// Adds two points, yielding a result point.
        /// </summary>
        /// <param name="point1">Point to add.</param>
        /// <param name="point2">Point to add.</param>
        [DispId(0)]
        public VallaRel.Windows.Media.Media3D.Point4D Add(VallaRel.Windows.Media.Media3D.Point4D point1, VallaRel.Windows.Media.Media3D.Point4D point2)
        {
            // All four components, W included, are added. For example, two points with W equal to
            // 1 give W equal to 2.
            return System.Windows.Media.Media3D.Point4D.Add(point1, point2);
        }
        /// <summary>
        /// Subtracts two points from each other, yielding a result point.
        /// </summary>
        /// <param name="point1">Point to subtract from.</param>
        /// <param name="point2">Point to subtract.</param>
        [DispId(1)]
        public VallaRel.Windows.Media.Media3D.Point4D Subtract(VallaRel.Windows.Media.Media3D.Point4D point1, VallaRel.Windows.Media.Media3D.Point4D point2)
        {
            // W is subtracted as well, so two points with equal W give W equal to 0.
            return System.Windows.Media.Media3D.Point4D.Subtract(point1, point2);
        }
        /// <summary>
        /// Multiplies a point by matrix, yielding a result point.
        /// </summary>
        /// <param name="point">Point to multiply.</param>
        /// <param name="matrix">Transformation matrix to use.</param>
        [DispId(2)]
        public VallaRel.Windows.Media.Media3D.Point4D Multiply(VallaRel.Windows.Media.Media3D.Point4D point, VallaRel.Windows.Media.Media3D.Matrix3D matrix)
        {
            // The result is left in homogeneous form and is not divided by W.
            return System.Windows.Media.Media3D.Point4D.Multiply(point, matrix);
        }
        /// <summary>
        /// Indicates whether the points are  equal.
        /// </summary>
        /// <param name="point1">First point to compare.</param>
        /// <param name="point2">Second point to compare.</param>
        [DispId(3)]
        public bool Equals(VallaRel.Windows.Media.Media3D.Point4D point1, VallaRel.Windows.Media.Media3D.Point4D point2)
        {
            // All four components are compared exactly.
            return System.Windows.Media.Media3D.Point4D.Equals((System.Windows.Media.Media3D.Point4D)point1, (System.Windows.Media.Media3D.Point4D)point2);
        }
        /// <summary>
        /// Returns point representation from string.
        /// </summary>
        /// <param name="source">String that represents the point.</param>
        [DispId(4)]
        public VallaRel.Windows.Media.Media3D.Point4D Parse(string source)
        {
            // Expects four invariant-culture numbers separated by commas.
            return System.Windows.Media.Media3D.Point4D.Parse(source);
        }
    }
}
