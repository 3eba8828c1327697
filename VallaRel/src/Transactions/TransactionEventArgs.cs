/*
 * Wraps System.Transactions.TransactionEventArgs, the argument that the framework passes to
 * TransactionCompleted handlers, so COM callers can reach the transaction that completed. One
 * private field holds the framework object, and all members forward to it. Implicit operators
 * convert between the wrapper, the framework object and ClrObject, mapping null to null.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Transactions
{
	[Guid("20028256-EB8D-4E4B-9990-5CEE42CF04F7")]
	[ComVisible(true)]
	public class TransactionEventArgs : IClrObject
	{
		/// <summary>
		/// Set only by a constructor and never reassigned.
		/// </summary>
		private System.Transactions.TransactionEventArgs _TransactionEventArgs;

		#region IClrObject members

		public TransactionEventArgs(System.Transactions.TransactionEventArgs transactionEventArgs)
		{
			_TransactionEventArgs = transactionEventArgs;
		}

		#endregion

		/// <summary>
		/// Builds a fresh framework instance rather than wrapping one that the framework raised.
		/// </summary>
		public TransactionEventArgs()
		{
			_TransactionEventArgs = new System.Transactions.TransactionEventArgs();
		}

		/// <summary>
		/// UnWrap must yield a System.Transactions.TransactionEventArgs, so the EventArgs wrapper
		/// has to stand for one.
		/// </summary>
		public TransactionEventArgs(EventArgs eventargs) : this(eventargs.UnWrap<System.Transactions.TransactionEventArgs>())
		{
		}

		public static implicit operator TransactionEventArgs(System.Transactions.TransactionEventArgs transactionEventArgs)
		{
			if (transactionEventArgs != null)
			{
				return new TransactionEventArgs(transactionEventArgs);
			}
			return null;
		}

		public static implicit operator System.Transactions.TransactionEventArgs(TransactionEventArgs transactionEventArgs)
		{
			return transactionEventArgs?._TransactionEventArgs;
		}

		/// <summary>
		/// The unwrapped object is cast, so any other type raises InvalidCastException.
		/// </summary>
		public static implicit operator TransactionEventArgs(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new TransactionEventArgs((System.Transactions.TransactionEventArgs)(rObject.UnwrapObject()));
			}
			return null;
		}

		public static implicit operator ClrObject(TransactionEventArgs transactionEventArgs)
		{
			return transactionEventArgs?._TransactionEventArgs.AsClrObject();
		}

		/// <summary>
		/// The framework transaction passes through Transaction's implicit operator, so a null
		/// value comes back as null rather than as an empty wrapper.
		/// </summary>
		[DispId(0)]
		public Transaction Transaction => _TransactionEventArgs.Transaction;


		[DispId(1)]
		public override string ToString()
		{
			return _TransactionEventArgs.ToString();
		}

		/// <summary>
		/// Unwraps the argument, so comparing two wrappers compares their framework objects.
		/// </summary>
		[DispId(2)]
		public override bool Equals(object obj)
		{
			return _TransactionEventArgs.Equals(obj.UnwrapObject());
		}

		[DispId(3)]
		public bool Equals(ClrObject obj)
		{
			return _TransactionEventArgs.Equals(obj.UnwrapObject());
		}

		[DispId(4)]
		public override int GetHashCode()
		{
			return _TransactionEventArgs.GetHashCode();
		}

		/// <summary>
		/// Presents the same inner object as the EventArgs wrapper.
		/// </summary>
		[DispId(5)]
		public EventArgs AsEventArgs()
		{
			return _TransactionEventArgs.Wrap<EventArgs>();
		}

        /// <summary>
        /// Hides object.GetType to return the framework type; GetWrappedType returns this wrapper's
        /// type.
        /// </summary>
        [DispId(6)]
		public new Type GetType()
		{
			return _TransactionEventArgs.GetType();
		}

		[DispId(7)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(8)]
		public object Unwrap()
		{
			return _TransactionEventArgs;
		}

		[DispId(9)]
		public IntPtr AsPointer()
		{
			return _TransactionEventArgs.AsPointer();
		}

		[DispId(10)]
		public ClrObject AsClrObject()
		{
			return _TransactionEventArgs.AsClrObject();
		}
	}
}
