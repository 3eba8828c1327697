/*
 * Wraps one System.Random so it can be used through COM dispatch IDs and converted to and from
 * System.Random and ClrObject. Every generator call forwards to that one instance, so all callers
 * sharing this wrapper draw from a single sequence.
 */
using System;

namespace VallaRel
{
	public class Random : IClrObject
	{
		/// <summary>
		/// Holds all generator state; Unwrap and the conversion to System.Random hand out this same
		/// instance, so draws made through either advance one sequence.
		/// </summary>
		private System.Random _Random;

		public Random(System.Random random)
		{
			_Random = random;
		}

		public Random()
		{
			_Random = new System.Random();
		}

		/// <summary>
		/// Seeding makes the sequence repeatable on a given runtime: two wrappers built with the
		/// same Seed yield the same Next values in the same order.
		/// </summary>
		public Random(int Seed)
		{
			_Random = new System.Random(Seed);
		}

		public static implicit operator Random(System.Random random)
		{
			if (random != null)
			{
				return new Random(random);
			}
			return null;
		}

		public static implicit operator System.Random(Random random)
		{
			if (random != null)
			{
				return random._Random;
			}
			return null;
		}

		public static implicit operator Random(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new Random((System.Random)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(Random random)
		{
			if (random != null)
			{
				return VallaRel.Common.ClrUtils.AsClrObject(random._Random);
			}
			return null;
		}

		[System.Runtime.InteropServices.DispId(0)]
		public int Next()
		{
			return _Random.Next();
		}

		/// <summary>
		/// minValue is inclusive and maxValue exclusive, so Next(1, 7) returns 1 to 6; equal bounds
		/// return minValue, and minValue above maxValue throws ArgumentOutOfRangeException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public int Next(int minValue, int maxValue)
		{
			return _Random.Next(minValue, maxValue);
		}

		/// <summary>
		/// Returns 0 up to maxValue - 1; maxValue 0 returns 0, and a negative value throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public int Next(int maxValue)
		{
			return _Random.Next(maxValue);
		}

		[System.Runtime.InteropServices.DispId(3)]
		public double NextDouble()
		{
			return _Random.NextDouble();
		}

		/// <summary>
		/// System.Random fills every element of the byte[] produced by the ByteArray conversion; an
		/// empty array receives no bytes.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public void NextBytes(ByteArray buffer)
		{
			_Random.NextBytes((byte[])buffer);
		}

		[System.Runtime.InteropServices.DispId(5)]
		public override string ToString()
		{
			return _Random.ToString();
		}

		[System.Runtime.InteropServices.DispId(6)]
		public override bool Equals(object obj)
		{
			return _Random.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(7)]
		public bool Equals(ClrObject obj)
		{
			return _Random.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(8)]
		public override int GetHashCode()
		{
			return _Random.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(9)]
		public Type GetType()
		{
			return (Type)_Random.GetType();
		}

		/// <summary>
		/// Casting this to object reaches object.GetType and gives the wrapper class, whereas
		/// GetType above gives System.Random.
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public Type GetWrappedType()
		{
			return (Type)((object)this).GetType();
		}

		[System.Runtime.InteropServices.DispId(11)]
		public object Unwrap()
		{
			return _Random;
		}

		[System.Runtime.InteropServices.DispId(12)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_Random);
		}

		[System.Runtime.InteropServices.DispId(13)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_Random);
		}
	}
}
