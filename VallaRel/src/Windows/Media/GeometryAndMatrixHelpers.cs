using System;
using System.Windows;
using System.Windows.Media;
using VallaRel.Common;

#nullable enable

namespace VallaRel.Windows.Media
{
    /// <summary>
    /// Static framework members are exposed here as instance members because COM clients can reach
    /// only instance members. The class holds no state, so any instance serves.
    /// </summary>
    public class GeometryHelper
    {
        [System.Runtime.InteropServices.DispId(0)]
        public DependencyProperty TransformProperty
        {
            get { return System.Windows.Media.Geometry.TransformProperty; }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public Geometry Empty
        {
            get { return System.Windows.Media.Geometry.Empty; }
        }
        [System.Runtime.InteropServices.DispId(2)]
        public double StandardFlatteningTolerance
        {
            get { return System.Windows.Media.Geometry.StandardFlatteningTolerance; }
        }
        /// <summary> Returns a Geometry instance that corresponds to the input string. </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public Geometry Parse(string source)
        {
            return System.Windows.Media.Geometry.Parse(source);
        }
        /// <summary>
        /// Combines two geometries and creates a composite geometry based the GeometryCombinesMode using the Tolerance given, transformed by the Transform given.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public PathGeometry Combine(Geometry geometry1, Geometry geometry2, System.Windows.Media.GeometryCombineMode mode, Transform transform, double tolerance, System.Windows.Media.ToleranceType type)
        {
            // Returns a new geometry; the two inputs are left unchanged.
            return System.Windows.Media.Geometry.Combine(geometry1, geometry2, mode, transform, tolerance, type);
        }
        /// <summary>
        /// Combines two geometries and creates a composite geometry based the GeometryCombinesMode, transformed by the Transform given.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public PathGeometry Combine(Geometry geometry1, Geometry geometry2, System.Windows.Media.GeometryCombineMode mode, Transform transform)
        {
            return System.Windows.Media.Geometry.Combine(geometry1, geometry2, mode, transform);
        }
    }

    /// <summary>
    /// Exposes static Matrix members to the host through instance members, as GeometryHelper does
    /// for Geometry.
    /// </summary>
    public class MatrixHelper
    {
        [System.Runtime.InteropServices.DispId(0)]
        public Matrix Identity { get { return System.Windows.Media.Matrix.Identity; } }
        /// <summary> Multiplies the given matrices together. </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public Matrix Multiply(Matrix trans1, Matrix trans2)
        {
            // Order matters: trans1 applies first. With trans1 a scale of 2 and trans2 a
            // translation by (10,0), the point (1,0) maps to (12,0); with the order reversed, it
            // maps to (22,0).
            return System.Windows.Media.Matrix.Multiply(trans1, trans2);
        }
        /// <summary> Compares two Matrix instances for exact equality. </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public bool Equals(Matrix matrix1, Matrix matrix2)
        {
            // The comparison is exact, with no tolerance. A matrix whose M11 is computed as 0.1 +
            // 0.2 does not equal one whose M11 is 0.3.
            return System.Windows.Media.Matrix.Equals(matrix1, matrix2);
        }
        /// <summary> Returns a Matrix instance that corresponds to the input string. </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public Matrix Parse(string source)
        {
            return System.Windows.Media.Matrix.Parse(source);
        }
    }
}
