/*
 * Wraps a System.Transactions.Enlistment for COM clients. It forwards Done, ToString, equality and
 * hashing to the inner object and converts to and from the library type and ClrObject, keeping
 * null as null. DependentTransaction methods that return Enlistment, such as EnlistDurable, rely
 * on the implicit conversion from the library type defined here.
 */
namespace VallaRel.Transactions
{
	using System;
	using System.Runtime.InteropServices;
	using System.Security;
	using VallaRel.Common;
	using VallaRel.Runtime.Serialization;

	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(true)]
	public class Enlistment : IClrObject
	{
		private System.Transactions.Enlistment _Enlistment;
		
		/// <summary>
		/// Stores the reference without a null check, so a null inner enlistment fails only when a
		/// forwarded call is made.
		/// </summary>
		public Enlistment(System.Transactions.Enlistment enlistment)
		{
			_Enlistment = enlistment;
		}
		public static implicit operator Enlistment(System.Transactions.Enlistment enlistment)
		{
			if (enlistment != null)
			{
				return new Enlistment(enlistment);
			}
			else
			{
				return null;
			}
		}
		public static implicit operator System.Transactions.Enlistment(Enlistment enlistment)
		{
			if (enlistment != null)
			{
				return enlistment._Enlistment;
			}
			else
			{
				return null;
			}
		}
		/// <summary>
		/// The cast is direct, so a ClrObject holding another type throws InvalidCastException.
		/// </summary>
		public static implicit operator Enlistment(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new Enlistment((System.Transactions.Enlistment)ClrUtils.UnwrapObject(rObject));
			}
			else
			{
				return null;
			}
		}
		public static implicit operator ClrObject(Enlistment enlistment)
		{
			if (enlistment != null)
			{
				return ClrUtils.AsClrObject(enlistment._Enlistment);
			}
			else
			{
				return null;
			}
		}
		/// <summary>
		/// In System.Transactions, Done tells the transaction manager that this participant has
		/// finished its work.
		/// </summary>
		[DispId(0)]
		public void Done()
		{
			_Enlistment.Done();
		}

		[DispId(1)]
		public override string ToString()
		{
			return _Enlistment.ToString();
		}

		/// <summary>
		/// Compares the inner enlistment with whatever ClrUtils.UnwrapObject returns for the
		/// argument.
		/// </summary>
		[DispId(2)]
		public override bool Equals(object obj)
		{
			return _Enlistment.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(3)]
		public bool Equals(ClrObject obj)
		{
			return _Enlistment.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(4)]
		public override int GetHashCode()
		{
			return _Enlistment.GetHashCode();
		}

		/// <summary>
		/// Hides object.GetType and reports the library object's type, not the wrapper's.
		/// </summary>
		[DispId(5)]
		public VallaRel.Type GetType()
		{
			return _Enlistment.GetType();
		}

		[DispId(6)]
		public VallaRel.Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(7)]
		public object Unwrap()
		{
			return _Enlistment;
		}

		[DispId(8)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_Enlistment);
		}

		[DispId(9)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_Enlistment);
		}

	}
}
