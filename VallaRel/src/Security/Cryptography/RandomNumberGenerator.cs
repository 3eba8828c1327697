/*
 * Wraps a System.Security.Cryptography.RandomNumberGenerator so it can be used through numbered
 * dispatch members. GetBytes and GetNonZeroBytes hand a byte array to the library to be filled
 * with cryptographically strong random bytes. The library type is abstract, so the only
 * constructor takes an existing instance. RandomNumberGeneratorHelper obtains one from the library
 * factory, and the implicit operator here converts it. Conversions to and from the library type
 * and ClrObject pass null through as null.
 */
using System;
using VallaRel.Common;
using System.Security.Cryptography;
using System.Data;
using System.Runtime.InteropServices;

namespace VallaRel.Security.Cryptography
{
	public class RandomNumberGenerator : IClrObject
	{
		/// <summary>
		/// The held generator; set once by the constructor and shared with anything given it
		/// through Unwrap or the operators.
		/// </summary>
		private System.Security.Cryptography.RandomNumberGenerator _RandomNumberGenerator;

		/// <summary>
		/// No null check: a wrapper built from null throws NullReferenceException on its first
		/// member call.
		/// </summary>
		public RandomNumberGenerator(System.Security.Cryptography.RandomNumberGenerator randomNumberGenerator)
		{
			_RandomNumberGenerator = randomNumberGenerator;
		}

		/// <summary>
		/// RandomNumberGeneratorHelper's return statements rely on this conversion, and each use
		/// creates a new wrapper.
		/// </summary>
		public static implicit operator RandomNumberGenerator(System.Security.Cryptography.RandomNumberGenerator randomNumberGenerator)
		{
			return randomNumberGenerator == null ? null
				: new VallaRel.Security.Cryptography.RandomNumberGenerator(randomNumberGenerator);
		}

		public static implicit operator System.Security.Cryptography.RandomNumberGenerator(VallaRel.Security.Cryptography.RandomNumberGenerator randomNumberGenerator)
		{
			return randomNumberGenerator == null ? null
				: randomNumberGenerator._RandomNumberGenerator;
		}

		public static implicit operator VallaRel.Security.Cryptography.RandomNumberGenerator(VallaRel.ClrObject rObject)
		{
			return rObject == null ? null
				: new VallaRel.Security.Cryptography.RandomNumberGenerator((System.Security.Cryptography.RandomNumberGenerator)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator VallaRel.ClrObject(VallaRel.Security.Cryptography.RandomNumberGenerator randomNumberGenerator)
		{
			return randomNumberGenerator == null ? null
				: VallaRel.Common.ClrUtils.AsClrObject(randomNumberGenerator._RandomNumberGenerator);
		}

		[DispIdAttribute(0)]
		public void Dispose()
		{
			_RandomNumberGenerator.Dispose(); 
		}

		[DispIdAttribute(1)]
		public void GetBytes(VallaRel.ByteArray data)
		{
			_RandomNumberGenerator.GetBytes((byte[])data); 
		}

		[DispIdAttribute(2)]
		public void GetNonZeroBytes(VallaRel.ByteArray data)
		{
			_RandomNumberGenerator.GetNonZeroBytes((byte[])data); 
		}

		[DispIdAttribute(3)]
		public override string ToString()
		{
			return _RandomNumberGenerator.ToString();
		}

		[DispIdAttribute(4)]
		public override bool Equals(System.Object obj)
		{
			return _RandomNumberGenerator.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispIdAttribute(5)]
		public bool Equals(VallaRel.ClrObject obj)
		{
			return _RandomNumberGenerator.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispIdAttribute(6)]
		public override System.Int32 GetHashCode()
		{
			return _RandomNumberGenerator.GetHashCode();
		}

		[DispIdAttribute(7)]
		public System.IDisposable AsIDisposable()
		{
			return VallaRel.Common.ClrUtils.Wrap<System.IDisposable>(_RandomNumberGenerator);
		}

		[DispIdAttribute(8)]
		public Type GetType()
		{
			return _RandomNumberGenerator.GetType();
		}

		[DispIdAttribute(9)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispIdAttribute(10)]
		public System.Object Unwrap()
		{
			return _RandomNumberGenerator;
		}

		[DispIdAttribute(11)]
		public VallaRel.IntPtr AsPointer()
		{
			return (System.IntPtr)VallaRel.Common.ClrUtils.AsPointer(_RandomNumberGenerator);
		}

		[DispIdAttribute(12)]
		public VallaRel.ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_RandomNumberGenerator);
		}
	}
}
