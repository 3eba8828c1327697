using VallaRel;
using VallaRel.VisualBasic;
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace VallaRel.VisualBasic
{
	/// <summary>
	/// Holds no state of its own. Every method forwards to the static Visual Basic functions, so
	/// all helper instances share one random-number sequence.
	/// </summary>
	public class VBMathHelper
	{
		/// <summary>
		/// Returns a random number.
		/// </summary>
		/// <returns>A random number.</returns>
		[DispId(0)]
		public float Rnd()
		{
			return Microsoft.VisualBasic.VBMath.Rnd();
		}

		/// <summary>
		/// Returns a random number, given a parameter value.
		/// </summary>
		/// <param name="Number">A value that indicates a limit for the random number to be returned. If Number is less than zero, the result of Rnd is always the same for any two equal values of Number. If Number is greater than zero or not supplied, the result of Rnd is the next random number in the sequence. If Number is equal to zero, Rnd returns the value most recently returned by Rnd. The default value is a number greater than zero.</param>
		/// <returns>A random number.</returns>
		[DispId(1)]
		public float Rnd(
			float Number)
		{
			// Number selects the behaviour: below zero repeats the same value for equal inputs,
			// zero repeats the last value, above zero advances the sequence.
			return Microsoft.VisualBasic.VBMath.Rnd(Number);
		}

		/// <summary>
		/// Initializes the random-number generator.
		/// </summary>
		[DispId(2)]
		public void Randomize()
		{
			Microsoft.VisualBasic.VBMath.Randomize();
		}

		/// <summary>
		/// Initializes the random-number generator.
		/// </summary>
		/// <param name="Number">A Double value or expression.</param>
		[DispId(3)]
		public void Randomize(
			double Number)
		{
			// Seeds from Number, so the same seed and the same Rnd calls give the same sequence.
			// The parameterless overload seeds from the system timer instead.
			Microsoft.VisualBasic.VBMath.Randomize(Number);
		}
	}
}
