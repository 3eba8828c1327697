/*
 * Wraps a System.Diagnostics.Contracts.ContractFailedEventArgs so its members can be called under
 * fixed dispatch ids, with conversions to and from the raw type, EventArgs and ClrObject. Every
 * member forwards through the single private field, so the wrapper keeps no state of its own. The
 * implicit conversions turn null into null in both directions. A wrapper built directly from a
 * null reference throws NullReferenceException on its first member call.
 */
using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.Runtime.InteropServices;
using VallaRel.Security.Permissions;
using System;
using System.Diagnostics.Contracts;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VallaRel.Diagnostics.Contracts
{ 
	public class ContractFailedEventArgs : IClrObject
	{
		/// <summary>
		/// The conversion back to the System type returns this same reference rather than a copy,
		/// so calls made through the wrapper or through the raw object act on one instance.
		/// </summary>
		private System.Diagnostics.Contracts.ContractFailedEventArgs _ContractFailedEventArgs = null;

		public ContractFailedEventArgs(System.Diagnostics.Contracts.ContractFailedEventArgs contractFailedEventArgs)
		{
			this._ContractFailedEventArgs = contractFailedEventArgs;
		}

		public ContractFailedEventArgs(System.Diagnostics.Contracts.ContractFailureKind failureKind, string message, string condition, Exception originalException)
		{
			// Creates a new framework instance from the four values, passing the exception through
			// an explicit System.Exception cast.
			this._ContractFailedEventArgs = new System.Diagnostics.Contracts.ContractFailedEventArgs(failureKind, message, condition, (System.Exception) originalException);
		}

		/// <summary>
		/// ClrUtils.UnWrap extracts the typed instance from the EventArgs argument, and the first
		/// constructor then stores it.
		/// </summary>
		public ContractFailedEventArgs(EventArgs eventargs)
			: this(ClrUtils.UnWrap<System.Diagnostics.Contracts.ContractFailedEventArgs>(eventargs))
		{
		}

		public static implicit operator ContractFailedEventArgs(System.Diagnostics.Contracts.ContractFailedEventArgs contractFailedEventArgs)
		{
			if (contractFailedEventArgs != null)
				return new ContractFailedEventArgs(contractFailedEventArgs);
			return null;
		}

		public static implicit operator System.Diagnostics.Contracts.ContractFailedEventArgs(ContractFailedEventArgs contractFailedEventArgs)
		{
			if (contractFailedEventArgs != null)
				return contractFailedEventArgs._ContractFailedEventArgs;
			return null;
		}

		/// <summary>
		/// The cast after ClrUtils.UnwrapObject throws InvalidCastException if the unwrapped object
		/// is some other type.
		/// </summary>
		public static implicit operator ContractFailedEventArgs(ClrObject rObject)
		{
			if (rObject != null)
				return new ContractFailedEventArgs((System.Diagnostics.Contracts.ContractFailedEventArgs) ClrUtils.UnwrapObject(rObject));
			return null;
		}
		public static implicit operator ClrObject(ContractFailedEventArgs contractFailedEventArgs)
		{
			if (contractFailedEventArgs != null)
				return ClrUtils.AsClrObject(contractFailedEventArgs._ContractFailedEventArgs);
			return null;
		}

		/// <summary>
		/// DispIdAttribute fixes the id that late-bound COM callers use for each member. The ids
		/// run from 0 to 17 in declaration order, so inserting or reordering members changes what
		/// those callers resolve.
		/// </summary>
		[DispId(0)]
		public string Message
		{
			get
			{
				return _ContractFailedEventArgs.Message;
			}
		}

		[DispId(1)]
		public string Condition
		{
			get
			{
				return _ContractFailedEventArgs.Condition;
			}
		}

		[DispId(2)]
		public System.Diagnostics.Contracts.ContractFailureKind FailureKind
		{
			get
			{
				return _ContractFailedEventArgs.FailureKind;
			}
		}

		[DispId(3)]
		public Exception OriginalException
		{
			get
			{
				return _ContractFailedEventArgs.OriginalException;
			}
		}

		[DispId(4)]
		public bool Handled
		{
			get
			{
				return _ContractFailedEventArgs.Handled;
			}
		}

		[DispId(5)]
		public bool Unwind
		{
			get
			{
				return _ContractFailedEventArgs.Unwind;
			}
		}

		/// <summary>
		/// SetHandled and SetUnwind change the wrapped instance, so afterwards Handled and Unwind
		/// read true here and for any holder of the raw object.
		/// </summary>
		[DispId(6)]
		public void SetHandled()
		{
			_ContractFailedEventArgs.SetHandled();
		}

		[DispId(7)]
		public void SetUnwind()
		{
			_ContractFailedEventArgs.SetUnwind();
		}

		[DispId(8)]
		public override string ToString()
		{
			return _ContractFailedEventArgs.ToString();
		}

		[DispId(9)]
		public override bool Equals(object obj)
		{
			// The argument goes through ClrUtils.UnwrapObject first, and the wrapped object's own
			// Equals compares against whatever that call returns.
			return _ContractFailedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(10)]
		public bool Equals(ClrObject obj)
		{
			return _ContractFailedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(11)]
		public override int GetHashCode()
		{
			return _ContractFailedEventArgs.GetHashCode();
		}

		[DispId(12)]
		public EventArgs AsEventArgs()
		{
			return ClrUtils.Wrap<EventArgs>(_ContractFailedEventArgs);
		}

		/// <summary>
		/// The new modifier hides object.GetType so that it reports the wrapped object's type.
		/// GetWrappedType calls base.GetType and therefore reports this wrapper class.
		/// </summary>
		[DispId(13)]
		public new Type GetType()
		{
			return _ContractFailedEventArgs.GetType();
		}

		[DispId(14)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(15)]
		public object Unwrap()
		{
			return _ContractFailedEventArgs;
		}

		[DispId(16)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_ContractFailedEventArgs);
		}

		[DispId(17)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_ContractFailedEventArgs);
		}
	}
}
