/*
 * Wraps a System.Security.Cryptography.Pkcs.RecipientInfoEnumerator in a single field and passes
 * MoveNext, Reset and Current through to it, casting each element to the VallaRel RecipientInfo.
 * The standard enumerator order applies: call MoveNext and read Current only after it returns
 * true. Unlike the array wrapper, conversion to ClrObject wraps the inner enumerator rather than
 * this wrapper.
 */
using VallaRel.Common;
using System;

namespace VallaRel.Security.Cryptography.Pkcs
{
	public class RecipientInfoEnumerator : IClrObject
	{
		#region variables - declare local variables

		/// <summary>
		/// Set once by the constructor and never replaced. Every member forwards to it.
		/// </summary>
		private System.Security.Cryptography.Pkcs.RecipientInfoEnumerator _RecipientInfoEnumerator;

		#endregion variables - declare local variables

		#region operators

		public RecipientInfoEnumerator(System.Security.Cryptography.Pkcs.RecipientInfoEnumerator recipientInfoEnumerator)
		{
			// Stores the reference without a null check. The implicit operators are the ones that
			// map null to null.
			_RecipientInfoEnumerator = recipientInfoEnumerator;
		}

		public static implicit operator RecipientInfoEnumerator(System.Security.Cryptography.Pkcs.RecipientInfoEnumerator recipientInfoEnumerator)
		{
			if (recipientInfoEnumerator == null) return null;
			return new RecipientInfoEnumerator(recipientInfoEnumerator);
		}

		public static implicit operator System.Security.Cryptography.Pkcs.RecipientInfoEnumerator(RecipientInfoEnumerator recipientInfoEnumerator)
		{
			if (recipientInfoEnumerator == null) return null;
			return recipientInfoEnumerator._RecipientInfoEnumerator;
		}

		public static implicit operator RecipientInfoEnumerator(ClrObject rObject)
		{
			if (rObject == null) return null;
			// The unwrapped object is cast directly. Anything other than a RecipientInfoEnumerator
			// throws InvalidCastException.
			return new RecipientInfoEnumerator((System.Security.Cryptography.Pkcs.RecipientInfoEnumerator)ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(RecipientInfoEnumerator recipientInfoEnumerator)
		{
			if (recipientInfoEnumerator == null) return null;
			return ClrUtils.AsClrObject(recipientInfoEnumerator._RecipientInfoEnumerator);
		}

		#endregion operators
		#region properties

		[System.Runtime.InteropServices.DispId(0)]
		public RecipientInfo Current
		{
			// Casts the System element to the VallaRel RecipientInfo. Read this only after
			// MoveNext has returned true.
			get { return (RecipientInfo)_RecipientInfoEnumerator.Current; }
		}
		#endregion properties
		#region methods

		[System.Runtime.InteropServices.DispId(1)]
		public bool MoveNext()
		{
			return _RecipientInfoEnumerator.MoveNext();
		}

		[System.Runtime.InteropServices.DispId(2)]
		public void Reset()
		{
			// Moves back before the first element, so the next MoveNext lands on the first
			// recipient again.
			_RecipientInfoEnumerator.Reset();
		}

		[System.Runtime.InteropServices.DispId(3)]
		public override string ToString()
		{
			return _RecipientInfoEnumerator.ToString();
		}

		[System.Runtime.InteropServices.DispId(4)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped first, so passing either this wrapper's ClrObject or the
			// raw enumerator compares against the inner enumerator.
			return _RecipientInfoEnumerator.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(5)]
		public bool Equals(ClrObject obj)
		{
			return _RecipientInfoEnumerator.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(6)]
		public override int GetHashCode()
		{
			// Delegates to the inner enumerator, as Equals does, so equal wrappers give equal hash
			// codes.
			return _RecipientInfoEnumerator.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(7)]
		public VallaRel.Collections.IEnumerator AsIEnumerator()
		{
			return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_RecipientInfoEnumerator);
		}

		[System.Runtime.InteropServices.DispId(8)]
		public Type GetType()
		{
			// Hides object.GetType and reports the type of the inner enumerator. GetWrappedType
			// reports the type of this wrapper.
			return (Type)_RecipientInfoEnumerator.GetType();
		}

		[System.Runtime.InteropServices.DispId(9)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[System.Runtime.InteropServices.DispId(10)]
		public object Unwrap()
		{
			return _RecipientInfoEnumerator;
		}

		[System.Runtime.InteropServices.DispId(11)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_RecipientInfoEnumerator);
		}

		[System.Runtime.InteropServices.DispId(12)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_RecipientInfoEnumerator);
		}

		#endregion methods
	}
}
