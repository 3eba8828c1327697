/*
 * Wraps one System.Security.Cryptography.PKCS1MaskGenerationMethod so it can be used through the
 * numbered dispatch members, each of which forwards to the same held instance. VallaRel.ByteArray
 * arguments become byte[] by casts, and results are converted back on return. An instance can come
 * from the parameterless constructor, from an existing library object, or from a base
 * MaskGenerationMethod wrapper narrowed through UnWrap. AsMaskGenerationMethod widens it again.
 * Implicit operators convert among this wrapper, the library type and ClrObject, each passing null
 * through as null.
 */
using System;
using VallaRel.Common;
using System.Security.Cryptography;
using System.Runtime.InteropServices;

namespace VallaRel.Security.Cryptography
{
	public class PKCS1MaskGenerationMethod : IClrObject
	{
		/// <summary>
		/// The one held library object. Only constructors set it, so every member, Unwrap and the
		/// conversion operators all reach this same instance and its HashName.
		/// </summary>
		private System.Security.Cryptography.PKCS1MaskGenerationMethod _PKCS1MaskGenerationMethod;

		/// <summary>
		/// Stores the argument without a null check, so a wrapper built from null throws
		/// NullReferenceException on its first member call.
		/// </summary>
		public PKCS1MaskGenerationMethod(System.Security.Cryptography.PKCS1MaskGenerationMethod pKCS1MaskGenerationMethod)
		{
			_PKCS1MaskGenerationMethod = pKCS1MaskGenerationMethod;
		}

		public PKCS1MaskGenerationMethod()
		{
			_PKCS1MaskGenerationMethod = new System.Security.Cryptography.PKCS1MaskGenerationMethod();
		}

		/// <summary>
		/// Narrows a base-type wrapper: UnWrap is asked for the PKCS1 library type and its result
		/// goes to the storing constructor above.
		/// </summary>
		public PKCS1MaskGenerationMethod(VallaRel.Security.Cryptography.MaskGenerationMethod maskgenerationmethod)
			:this(VallaRel.Common.ClrUtils.UnWrap<System.Security.Cryptography.PKCS1MaskGenerationMethod>(maskgenerationmethod)){}

		[DispIdAttribute(0)]
		public System.String HashName
		{
			get
			{
				return _PKCS1MaskGenerationMethod.HashName;
			}
			set
			{
				_PKCS1MaskGenerationMethod.HashName = value;
			}
		}

		[DispIdAttribute(1)]
		public VallaRel.ByteArray GenerateMask(VallaRel.ByteArray rgbSeed, System.Int32 cbReturn)
		{
			return (byte[])_PKCS1MaskGenerationMethod.GenerateMask((byte[])rgbSeed, cbReturn); 
		}

		[DispIdAttribute(2)]
		public override string ToString()
		{
			return _PKCS1MaskGenerationMethod.ToString();
		}

		[DispIdAttribute(3)]
		public override bool Equals(System.Object obj)
		{
			return _PKCS1MaskGenerationMethod.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispIdAttribute(4)]
		public bool Equals(VallaRel.ClrObject obj)
		{
			return _PKCS1MaskGenerationMethod.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispIdAttribute(5)]
		public override System.Int32 GetHashCode()
		{
			return _PKCS1MaskGenerationMethod.GetHashCode();
		}

		[DispIdAttribute(6)]
		public VallaRel.Security.Cryptography.MaskGenerationMethod AsMaskGenerationMethod()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.Cryptography.MaskGenerationMethod>(_PKCS1MaskGenerationMethod);
		}

		/// <summary>
		/// Hides object.GetType and reports the held library type; GetWrappedType below reports
		/// this wrapper's own runtime type instead.
		/// </summary>
		[DispIdAttribute(7)]
		public Type GetType()
		{
			return _PKCS1MaskGenerationMethod.GetType();
		}

		[DispIdAttribute(8)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispIdAttribute(9)]
		public System.Object Unwrap()
		{
			return _PKCS1MaskGenerationMethod;
		}

		[DispIdAttribute(10)]
		public VallaRel.IntPtr AsPointer()
		{
			return (System.IntPtr)VallaRel.Common.ClrUtils.AsPointer(_PKCS1MaskGenerationMethod);
		}

		[DispIdAttribute(11)]
		public VallaRel.ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_PKCS1MaskGenerationMethod);
		}

		/// <summary>
		/// Each conversion builds a new wrapper, so converting one library object twice gives two
		/// distinct wrappers over the same instance.
		/// </summary>
		public static implicit operator VallaRel.Security.Cryptography.PKCS1MaskGenerationMethod(System.Security.Cryptography.PKCS1MaskGenerationMethod pKCS1MaskGenerationMethod)
		{
			return pKCS1MaskGenerationMethod == null ? null
				: new VallaRel.Security.Cryptography.PKCS1MaskGenerationMethod(pKCS1MaskGenerationMethod);
		}

		public static implicit operator System.Security.Cryptography.PKCS1MaskGenerationMethod(VallaRel.Security.Cryptography.PKCS1MaskGenerationMethod pKCS1MaskGenerationMethod)
		{
			return pKCS1MaskGenerationMethod == null ? null
				: pKCS1MaskGenerationMethod._PKCS1MaskGenerationMethod;
		}

		/// <summary>
		/// The explicit cast throws InvalidCastException when UnwrapObject yields an object of
		/// another type.
		/// </summary>
		public static implicit operator VallaRel.Security.Cryptography.PKCS1MaskGenerationMethod(VallaRel.ClrObject rObject)
		{
			return rObject == null ? null
				: new VallaRel.Security.Cryptography.PKCS1MaskGenerationMethod((System.Security.Cryptography.PKCS1MaskGenerationMethod)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator VallaRel.ClrObject(VallaRel.Security.Cryptography.PKCS1MaskGenerationMethod pKCS1MaskGenerationMethod)
		{
			return pKCS1MaskGenerationMethod == null ? null
				: VallaRel.Common.ClrUtils.AsClrObject(pKCS1MaskGenerationMethod._PKCS1MaskGenerationMethod);
		}
	}
}
