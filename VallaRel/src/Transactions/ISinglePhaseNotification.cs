/*
 * Wraps an implementation of the library ISinglePhaseNotification interface. COM clients can call
 * its SinglePhaseCommit and pass it to the single-phase overloads of
 * DependentTransaction.EnlistDurable and EnlistVolatile. AsIEnlistmentNotification views the same
 * instance through its base interface, which carries the two-phase callbacks.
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
	public class ISinglePhaseNotification : IClrObject
	{
		private System.Transactions.ISinglePhaseNotification _ISinglePhaseNotification;
		
		/// <summary>
		/// Stores the implementation without a null check.
		/// </summary>
		public ISinglePhaseNotification(System.Transactions.ISinglePhaseNotification iSinglePhaseNotification)
		{
			_ISinglePhaseNotification = iSinglePhaseNotification;
		}
		/// <summary>
		/// The cast is direct, so an unwrapped object of another type throws InvalidCastException.
		/// </summary>
		public static implicit operator ISinglePhaseNotification(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new ISinglePhaseNotification((System.Transactions.ISinglePhaseNotification)ClrUtils.UnwrapObject(rObject));
			}
			else
			{
				return null;
			}
		}
		public static implicit operator ClrObject(ISinglePhaseNotification iSinglePhaseNotification)
		{
			if (iSinglePhaseNotification != null)
			{
				return ClrUtils.AsClrObject(iSinglePhaseNotification._ISinglePhaseNotification);
			}
			else
			{
				return null;
			}
		}
		internal System.Transactions.ISinglePhaseNotification AsObject
		{
			get
			{
				return _ISinglePhaseNotification;
			}
		}
		/// <summary>
		/// The SinglePhaseEnlistment wrapper is converted implicitly to the library type before the
		/// call.
		/// </summary>
		[DispId(0)]
		public void SinglePhaseCommit(SinglePhaseEnlistment singlePhaseEnlistment)
		{
				_ISinglePhaseNotification.SinglePhaseCommit(singlePhaseEnlistment);
		}
		/// <summary>
		/// The base interface is wrapped through ClrUtils.Wrap.
		/// </summary>
		[DispId(1)]
		public IEnlistmentNotification AsIEnlistmentNotification()
		{
			return ClrUtils.Wrap<IEnlistmentNotification>(_ISinglePhaseNotification);
		}

		/// <summary>
		/// Reports the implementation's concrete type, not the wrapper's.
		/// </summary>
		[DispId(2)]
		public VallaRel.Type GetType()
		{
			return _ISinglePhaseNotification.GetType();
		}

		[DispId(3)]
		public VallaRel.Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(4)]
		public object Unwrap()
		{
			return _ISinglePhaseNotification;
		}

		[DispId(5)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_ISinglePhaseNotification);
		}

		[DispId(6)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_ISinglePhaseNotification);
		}

	}
}
