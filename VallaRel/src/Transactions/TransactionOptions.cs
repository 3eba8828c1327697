/*
 * Wraps the System.Transactions.TransactionOptions struct, so unlike the class wrappers it holds a
 * value copy. Setting Timeout or IsolationLevel changes only this wrapper's copy, and each
 * conversion back to the framework type hands out another copy. The implicit operators handle null
 * differently from the class wrappers, as noted on each.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Transactions
{
	[Guid("1BE738F8-6386-43A1-9D9E-E85BADD01B14")]
	[ComVisible(true)]
	public class TransactionOptions : IClrObject
	{
		/// <summary>
		/// A struct field, so the property setters below modify this wrapper's copy in place.
		/// </summary>
		private System.Transactions.TransactionOptions _TransactionOptions;

		#region IClrObject members

		public TransactionOptions(System.Transactions.TransactionOptions transactionOptions)
		{
			_TransactionOptions = transactionOptions;
		}

		#endregion

		/// <summary>
		/// A struct cannot be null, so this always returns a new wrapper holding a copy.
		/// </summary>
		public static implicit operator TransactionOptions(System.Transactions.TransactionOptions transactionOptions)
		{
			return new TransactionOptions(transactionOptions);
		}

		/// <summary>
		/// A null wrapper becomes a default TransactionOptions, with a zero Timeout and
		/// IsolationLevel value 0 (Serializable), rather than throwing.
		/// </summary>
		public static implicit operator System.Transactions.TransactionOptions(TransactionOptions transactionOptions)
		{
			if (transactionOptions != null)
			{
				return transactionOptions._TransactionOptions;
			}
			return new System.Transactions.TransactionOptions();
		}

		/// <summary>
		/// Unboxes the unwrapped object, so it must be a boxed TransactionOptions; any other type
		/// raises InvalidCastException, and a null result raises NullReferenceException.
		/// </summary>
		public static implicit operator TransactionOptions(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new TransactionOptions((System.Transactions.TransactionOptions)(rObject.UnwrapObject()));
			}
			return null;
		}

		public static implicit operator ClrObject(TransactionOptions transactionOptions)
		{
			return transactionOptions?._TransactionOptions.AsClrObject();

        }

		/// <summary>
		/// Changes affect only this copy, so read the options back through the conversion after
		/// setting them.
		/// </summary>
		[DispId(0)]
		public TimeSpan Timeout {
			get => _TransactionOptions.Timeout;
			set => _TransactionOptions.Timeout = value;
		}

		[DispId(1)]
		public System.Transactions.IsolationLevel IsolationLevel {
			get => _TransactionOptions.IsolationLevel;
			set => _TransactionOptions.IsolationLevel = value;
		}

		[DispId(2)]
		public override int GetHashCode()
		{
			return _TransactionOptions.GetHashCode();
		}

		/// <summary>
		/// The framework struct compares Timeout and IsolationLevel, so two wrappers with equal
		/// settings are equal once unwrapped.
		/// </summary>
		[DispId(3)]
		public override bool Equals(object obj)
		{
			return _TransactionOptions.Equals(obj.UnwrapObject());
		}

		[DispId(4)]
		public bool Equals(ClrObject obj)
		{
			return _TransactionOptions.Equals(obj.UnwrapObject());
		}

		[DispId(5)]
		public override string ToString()
		{
			return _TransactionOptions.ToString();
		}

		[DispId(6)]
		public new ValueType AsValueType()
		{
			return _TransactionOptions.Wrap<ValueType>();
		}

        [DispId(7)]
		public new Type GetType()
		{
			return _TransactionOptions.GetType();
		}

		[DispId(8)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		/// <summary>
		/// Returning the struct as object boxes a copy, so changes made to the returned value never
		/// reach this wrapper.
		/// </summary>
		[DispId(9)]
		public object Unwrap()
		{
			return _TransactionOptions;
		}

		[DispId(10)]
		public IntPtr AsPointer()
		{
			return _TransactionOptions.AsPointer();
		}

		[DispId(11)]
		public ClrObject AsClrObject()
		{
			return _TransactionOptions.AsClrObject();
		}
	}
}
