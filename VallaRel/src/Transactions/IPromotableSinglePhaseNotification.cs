/*
 * Wraps an implementation of the library IPromotableSinglePhaseNotification interface, the
 * participant type that DependentTransaction.EnlistPromotableSinglePhase and
 * PromoteAndEnlistDurable unwrap. Calls to Initialize, SinglePhaseCommit and Rollback go straight
 * to the implementation, with SinglePhaseEnlistment wrappers converted implicitly. Only ClrObject
 * conversions are defined. AsITransactionPromoter exposes the same instance through its base
 * interface.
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
	public class IPromotableSinglePhaseNotification : IClrObject
	{
		private System.Transactions.IPromotableSinglePhaseNotification _IPromotableSinglePhaseNotification;
		
		/// <summary>
		/// Stores the implementation without a null check.
		/// </summary>
		public IPromotableSinglePhaseNotification(System.Transactions.IPromotableSinglePhaseNotification iPromotableSinglePhaseNotification)
		{
			_IPromotableSinglePhaseNotification = iPromotableSinglePhaseNotification;
		}
		/// <summary>
		/// The cast is direct, so an unwrapped object of another type throws InvalidCastException.
		/// </summary>
		public static implicit operator IPromotableSinglePhaseNotification(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new IPromotableSinglePhaseNotification((System.Transactions.IPromotableSinglePhaseNotification)ClrUtils.UnwrapObject(rObject));
			}
			else
			{
				return null;
			}
		}
		public static implicit operator ClrObject(IPromotableSinglePhaseNotification iPromotableSinglePhaseNotification)
		{
			if (iPromotableSinglePhaseNotification != null)
			{
				return ClrUtils.AsClrObject(iPromotableSinglePhaseNotification._IPromotableSinglePhaseNotification);
			}
			else
			{
				return null;
			}
		}
		internal System.Transactions.IPromotableSinglePhaseNotification AsObject
		{
			get
			{
				return _IPromotableSinglePhaseNotification;
			}
		}
		/// <summary>
		/// In System.Transactions, the transaction calls Initialize after accepting the promotable
		/// enlistment. Calling it here invokes the implementation directly.
		/// </summary>
		[DispId(0)]
		public void Initialize()
		{
				_IPromotableSinglePhaseNotification.Initialize();
		}
		/// <summary>
		/// SinglePhaseCommit and Rollback take the same SinglePhaseEnlistment wrapper type, each
		/// converted implicitly before the call.
		/// </summary>
		[DispId(1)]
		public void SinglePhaseCommit(SinglePhaseEnlistment singlePhaseEnlistment)
		{
				_IPromotableSinglePhaseNotification.SinglePhaseCommit(singlePhaseEnlistment);
		}
		[DispId(2)]
		public void Rollback(SinglePhaseEnlistment singlePhaseEnlistment)
		{
				_IPromotableSinglePhaseNotification.Rollback(singlePhaseEnlistment);
		}
		/// <summary>
		/// Wraps the same implementation as its ITransactionPromoter base interface.
		/// </summary>
		[DispId(3)]
		public ITransactionPromoter AsITransactionPromoter()
		{
			return ClrUtils.Wrap<ITransactionPromoter>(_IPromotableSinglePhaseNotification);
		}

		/// <summary>
		/// Reports the implementation's concrete type, not the wrapper's.
		/// </summary>
		[DispId(4)]
		public VallaRel.Type GetType()
		{
			return _IPromotableSinglePhaseNotification.GetType();
		}

		[DispId(5)]
		public VallaRel.Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(6)]
		public object Unwrap()
		{
			return _IPromotableSinglePhaseNotification;
		}

		[DispId(7)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_IPromotableSinglePhaseNotification);
		}

		[DispId(8)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_IPromotableSinglePhaseNotification);
		}

	}
}
