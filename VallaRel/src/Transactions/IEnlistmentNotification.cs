/*
 * Wraps any implementation of the library IEnlistmentNotification interface in a class of the same
 * name. COM clients can call its two-phase commit callbacks directly, and the enlistment calls of
 * DependentTransaction can unwrap it. Only conversions to and from ClrObject are defined. The
 * internal AsObject property exposes the raw interface within the assembly.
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
	public class IEnlistmentNotification : IClrObject
	{
		private System.Transactions.IEnlistmentNotification _IEnlistmentNotification;
		
		/// <summary>
		/// Accepts any implementation and stores it without a null check.
		/// </summary>
		public IEnlistmentNotification(System.Transactions.IEnlistmentNotification iEnlistmentNotification)
		{
			_IEnlistmentNotification = iEnlistmentNotification;
		}
		/// <summary>
		/// The cast is direct, so an unwrapped object that does not implement the library interface
		/// throws InvalidCastException.
		/// </summary>
		public static implicit operator IEnlistmentNotification(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new IEnlistmentNotification((System.Transactions.IEnlistmentNotification)ClrUtils.UnwrapObject(rObject));
			}
			else
			{
				return null;
			}
		}
		public static implicit operator ClrObject(IEnlistmentNotification iEnlistmentNotification)
		{
			if (iEnlistmentNotification != null)
			{
				return ClrUtils.AsClrObject(iEnlistmentNotification._IEnlistmentNotification);
			}
			else
			{
				return null;
			}
		}
		/// <summary>
		/// Gives assembly-internal callers the raw interface reference, the same one Unwrap returns
		/// typed as object.
		/// </summary>
		internal System.Transactions.IEnlistmentNotification AsObject
		{
			get
			{
				return _IEnlistmentNotification;
			}
		}
		/// <summary>
		/// Each callback converts its wrapper argument implicitly to the library type and calls the
		/// implementation directly.
		/// </summary>
		[DispId(0)]
		public void Prepare(PreparingEnlistment preparingEnlistment)
		{
				_IEnlistmentNotification.Prepare(preparingEnlistment);
		}
		[DispId(1)]
		public void Commit(Enlistment enlistment)
		{
				_IEnlistmentNotification.Commit(enlistment);
		}
		[DispId(2)]
		public void Rollback(Enlistment enlistment)
		{
				_IEnlistmentNotification.Rollback(enlistment);
		}
		[DispId(3)]
		public void InDoubt(Enlistment enlistment)
		{
				_IEnlistmentNotification.InDoubt(enlistment);
		}
		/// <summary>
		/// Reports the implementation's concrete type, not the wrapper's.
		/// </summary>
		[DispId(4)]
		public VallaRel.Type GetType()
		{
			return _IEnlistmentNotification.GetType();
		}

		[DispId(5)]
		public VallaRel.Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(6)]
		public object Unwrap()
		{
			return _IEnlistmentNotification;
		}

		[DispId(7)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_IEnlistmentNotification);
		}

		[DispId(8)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_IEnlistmentNotification);
		}

	}
}
