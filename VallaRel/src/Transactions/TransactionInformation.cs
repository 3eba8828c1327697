/*
 * Provides a read-only COM view over System.Transactions.TransactionInformation. The four
 * properties read from the framework object on each access, and ToString, Equals and GetHashCode
 * forward to it. Implicit operators convert between the wrapper, the framework object and
 * ClrObject, mapping null to null. The only constructor wraps an existing instance, such as the
 * ones returned by the TransactionInformation properties of the transaction wrappers.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Transactions
{
	[Guid("47BE4EB6-C653-4C30-B10E-CFD7A47055FA")]
	[ComVisible(true)]
	public class TransactionInformation : IClrObject
	{
		/// <summary>
		/// Set once by the constructor; a null value makes every property throw
		/// NullReferenceException.
		/// </summary>
		private System.Transactions.TransactionInformation _TransactionInformation;

		#region IClrObject members

		public TransactionInformation(System.Transactions.TransactionInformation transactionInformation)
		{
			_TransactionInformation = transactionInformation;
		}

		#endregion

		public static implicit operator TransactionInformation(System.Transactions.TransactionInformation transactionInformation)
		{
			if (transactionInformation != null)
			{
				return new TransactionInformation(transactionInformation);
			}
			return null;
		}

		public static implicit operator System.Transactions.TransactionInformation(TransactionInformation transactionInformation)
		{
			return transactionInformation?._TransactionInformation;
		}

		public static implicit operator TransactionInformation(ClrObject rObject)
		{
			if (rObject != null)
			{
				// The cast raises InvalidCastException if the unwrapped object is of another type.
				return new TransactionInformation((System.Transactions.TransactionInformation)(rObject.UnwrapObject()));
			}
			return null;
		}

		public static implicit operator ClrObject(TransactionInformation transactionInformation)
		{
			return transactionInformation?._TransactionInformation.AsClrObject();
		}

		/// <summary>
		/// Read from the framework on each access, never cached in the wrapper.
		/// </summary>
		[DispId(0)]
		public string LocalIdentifier => _TransactionInformation.LocalIdentifier;

		[DispId(1)]
		public Guid DistributedIdentifier => _TransactionInformation.DistributedIdentifier;

		[DispId(2)]
		public System.DateTime CreationTime => _TransactionInformation.CreationTime;

        /// <summary>
        /// Read on each access, so polling it shows the transaction moving from Active to
        /// Committed, Aborted or InDoubt.
        /// </summary>
        [DispId(3)]
		public System.Transactions.TransactionStatus Status => _TransactionInformation.Status;

		[DispId(4)]
		public override string ToString()
		{
			return _TransactionInformation.ToString();
		}

		/// <summary>
		/// Unwraps the argument so that wrappers compare by their framework objects.
		/// </summary>
		[DispId(5)]
		public override bool Equals(object obj)
		{
			return _TransactionInformation.Equals(obj.UnwrapObject());
		}

		[DispId(6)]
		public bool Equals(ClrObject obj)
		{
			return _TransactionInformation.Equals(obj.UnwrapObject());
		}

		[DispId(7)]
		public override int GetHashCode()
		{
			return _TransactionInformation.GetHashCode();
		}

        /// <summary>
        /// Hides object.GetType to report the framework type; GetWrappedType reports the wrapper's
        /// type.
        /// </summary>
        [DispId(8)]
		public new Type GetType()
		{
			return _TransactionInformation.GetType();
		}

		[DispId(9)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		/// <summary>
		/// Returns the inner framework object itself.
		/// </summary>
		[DispId(10)]
		public object Unwrap()
		{
			return _TransactionInformation;
		}

		[DispId(11)]
		public IntPtr AsPointer()
		{
			return _TransactionInformation.AsPointer();
		}

		[DispId(12)]
		public ClrObject AsClrObject()
		{
			return _TransactionInformation.AsClrObject();
		}
	}
}
