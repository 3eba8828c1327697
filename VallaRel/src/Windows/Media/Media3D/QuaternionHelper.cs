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
    /// VallaRel.Windows.Media.Media3D.QuaternionHelper provides some operations on quaternions.
    /// </summary>
    public class QuaternionHelper
    {
        /// <summary>
        /// Gets the identity quaternion.
        /// </summary>
        [DispId(0)]
        public VallaRel.Windows.Media.Media3D.Quaternion Identity
        {
            get
            {
                // The identity quaternion is (0, 0, 0, 1), which means no rotation.
                return System.Windows.Media.Media3D.Quaternion.Identity;
            }
        }
        /// <summary>
        /// Adds two quaternions, yielding a result quaternion.
        /// </summary>
        /// <param name="left">Quaternion to which to add.</param>
        /// <param name="right">Quaternion to add.</param>
        [DispId(1)]
        public VallaRel.Windows.Media.Media3D.Quaternion Add(VallaRel.Windows.Media.Media3D.Quaternion left, VallaRel.Windows.Media.Media3D.Quaternion right)
        {
            // Adds component by component. The sum is generally not a unit quaternion and not a
            // valid rotation until normalized.
            return System.Windows.Media.Media3D.Quaternion.Add(left, right);
        }
        /// <summary>
        /// Subtracts right from left, yielding a result quaternion.
        /// </summary>
        /// <param name="left">Quaternion from which the right quaternion is subtracted.</param>
        /// <param name="right">Quaternion to subtract.</param>
        [DispId(2)]
        public VallaRel.Windows.Media.Media3D.Quaternion Subtract(VallaRel.Windows.Media.Media3D.Quaternion left, VallaRel.Windows.Media.Media3D.Quaternion right)
        {
            return System.Windows.Media.Media3D.Quaternion.Subtract(left, right);
        }
        /// <summary>
        /// Multiplies left by right, yielding a result quaternion.
        /// </summary>
        /// <param name="left">Multiplier.</param>
        /// <param name="right">Multiplicand.</param>
        [DispId(3)]
        public VallaRel.Windows.Media.Media3D.Quaternion Multiply(VallaRel.Windows.Media.Media3D.Quaternion left, VallaRel.Windows.Media.Media3D.Quaternion right)
        {
            // Quaternion multiplication is not commutative, so swapping left and right changes the
            // combined rotation.
            return System.Windows.Media.Media3D.Quaternion.Multiply(left, right);
        }
        /// <summary>
        /// Interpolates between two orientations using spherical linear interpolation.
        /// </summary>
        /// <param name="from">Quaternion to interpolate from.</param>
        /// <param name="to">Quaternion to interpolate to.</param>
        /// <param name="t">Amount of spherical interpolation. The parameter should be between 0 and 1, inclusive.</param>
        [DispId(4)]
        public VallaRel.Windows.Media.Media3D.Quaternion Slerp(VallaRel.Windows.Media.Media3D.Quaternion from, VallaRel.Windows.Media.Media3D.Quaternion to, double t)
        {
            // This overload always takes the shortest path. A t outside [0, 1] is not rejected.
            return System.Windows.Media.Media3D.Quaternion.Slerp(from, to, t);
        }
        /// <summary>
        /// Interpolates between two orientations using spherical linear interpolation.
        /// </summary>
        /// <param name="from">Quaternion to interpolate from.</param>
        /// <param name="to">Quaternion to interpolate to.</param>
        /// <param name="t">Amount of spherical interpolation. The parameter should be between 0 and 1, inclusive.</param>
        /// <param name="useShortestPath">
        /// A value that indicates whether to interpolate along the shortest path. For example, consider 2D rotation arcs where G1 is 10 degrees and G2 is 30 degrees, a half step in between would be 20; however, if you rotated the opposite way, you would wind up with 10 + 180 = 190, which is obviously not the same as 20.
        /// true to interpolate along the shortest path. For example, the path between quaternion values -80 and 170 degrees is 110 degrees (not 190).
        /// </param>
        [DispId(5)]
        public VallaRel.Windows.Media.Media3D.Quaternion Slerp(VallaRel.Windows.Media.Media3D.Quaternion from, VallaRel.Windows.Media.Media3D.Quaternion to, double t, bool useShortestPath)
        {
            // When useShortestPath is false the result can take the long arc. That differs from
            // the shortest-path result whenever the two quaternions' dot product is negative.
            return System.Windows.Media.Media3D.Quaternion.Slerp(from, to, t, useShortestPath);
        }
        /// <summary>
        /// Returns whether two quaternions are equal.
        /// </summary>
        /// <param name="quaternion1">First quaternion to compare.</param>
        /// <param name="quaternion2">Second quaternion to compare.</param>
        [DispId(6)]
        public bool Equals(VallaRel.Windows.Media.Media3D.Quaternion quaternion1, VallaRel.Windows.Media.Media3D.Quaternion quaternion2)
        {
            // The comparison is exact, so q and -q compare unequal even though they represent the
            // same rotation.
            return System.Windows.Media.Media3D.Quaternion.Equals((System.Windows.Media.Media3D.Quaternion)quaternion1, (System.Windows.Media.Media3D.Quaternion)quaternion2);
        }
        /// <summary>
        /// Gets the quaternion that corresponds to the specified string.
        /// </summary>
        /// <param name="source">String that represents the quaternion.</param>
        [DispId(7)]
        public VallaRel.Windows.Media.Media3D.Quaternion Parse(string source)
        {
            // Expects four invariant-culture numbers, or the word Identity.
            return System.Windows.Media.Media3D.Quaternion.Parse(source);
        }
    }
    
}
