/*
 * Exposes the static operations of System.Windows.Vector as instance methods with fixed DispIds.
 * Each argument is cast from the wrapper types Vector, Point or Matrix to the WPF struct, and each
 * struct result is cast back to the wrapper. No state is kept between calls.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;

using VallaRel.Windows.Media;
using VallaRel.Collections;

namespace VallaRel.Windows
{
	public class VectorHelper
	{
		[DispId(0)]
		public bool Equals(Vector vector1, Vector vector2)
		{
			return System.Windows.Vector.Equals((System.Windows.Vector)vector1, (System.Windows.Vector)vector2);
		}
		
		[DispId(1)]
		public Vector Parse(string source)
		{
			return (Vector)System.Windows.Vector.Parse(source);
		}
		
		/// <summary>
		/// Returns the scalar X1*Y2 - Y1*X2, so (1,0) with (0,1) gives 1 and swapping the arguments
		/// gives -1.
		/// </summary>
		[DispId(2)]
		public double CrossProduct(Vector vector1, Vector vector2)
		{
			return System.Windows.Vector.CrossProduct((System.Windows.Vector)vector1, (System.Windows.Vector)vector2);
		}
		
		/// <summary>
		/// The result is a signed angle in degrees: (1,0) to (0,1) gives 90, and the reverse order
		/// gives -90.
		/// </summary>
		[DispId(3)]
		public double AngleBetween(Vector vector1, Vector vector2)
		{
			return System.Windows.Vector.AngleBetween((System.Windows.Vector)vector1, (System.Windows.Vector)vector2);
		}
		
		[DispId(4)]
		public Vector Add(Vector vector1, Vector vector2)
		{
			return (Vector)System.Windows.Vector.Add((System.Windows.Vector)vector1, (System.Windows.Vector)vector2);
		}
		
		[DispId(5)]
		public Vector Subtract(Vector vector1, Vector vector2)
		{
			return (Vector)System.Windows.Vector.Subtract((System.Windows.Vector)vector1, (System.Windows.Vector)vector2);
		}
		
		[DispId(6)]
		public Point Add(Vector vector, Point point)
		{
			return (Point)System.Windows.Vector.Add((System.Windows.Vector)vector, (System.Windows.Point)point);
		}
		
		[DispId(7)]
		public Vector Multiply(Vector vector, double scalar)
		{
			return (Vector)System.Windows.Vector.Multiply((System.Windows.Vector)vector, scalar);
		}
		
		[DispId(8)]
		public Vector Multiply(double scalar, Vector vector)
		{
			return (Vector)System.Windows.Vector.Multiply(scalar, (System.Windows.Vector)vector);
		}
		
		[DispId(9)]
		public Vector Divide(Vector vector, double scalar)
		{
			return (Vector)System.Windows.Vector.Divide((System.Windows.Vector)vector, scalar);
		}
		
		/// <summary>
		/// Only the linear part of the matrix acts on the vector; OffsetX and OffsetY have no
		/// effect.
		/// </summary>
		[DispId(10)]
		public Vector Multiply(Vector vector, Matrix matrix)
		{
			return (Vector)System.Windows.Vector.Multiply((System.Windows.Vector)vector, (System.Windows.Media.Matrix)matrix);
		}
		
		/// <summary>
		/// This overload returns the dot product, not a vector: (1,2) with (3,4) gives 3 + 8 = 11.
		/// </summary>
		[DispId(11)]
		public double Multiply(Vector vector1, Vector vector2)
		{
			return System.Windows.Vector.Multiply((System.Windows.Vector)vector1, (System.Windows.Vector)vector2);
		}
		
		/// <summary>
		/// This is the same value as CrossProduct.
		/// </summary>
		[DispId(12)]
		public double Determinant(Vector vector1, Vector vector2)
		{
			return System.Windows.Vector.Determinant((System.Windows.Vector)vector1, (System.Windows.Vector)vector2);
		}
	}
	
}
