/*
 * Wraps an object implementing the Windows Forms ICurrencyManagerProvider interface so it can be
 * handled as an IClrObject, forwarding each call to the one inner provider. Conversions to and
 * from ClrObject pass null through unchanged. The internal AsObject property exposes the raw
 * provider within the assembly.
 */
using VallaRel.Common;
using VallaRel.IO;
using VallaRel.Collections;
using VallaRel.ComponentModel;

namespace VallaRel.Windows.Forms
{
	public class ICurrencyManagerProvider : IClrObject
	{
		private System.Windows.Forms.ICurrencyManagerProvider _ICurrencyManagerProvider;

		public ICurrencyManagerProvider (System.Windows.Forms.ICurrencyManagerProvider iCurrencyManagerProvider)
		{
			_ICurrencyManagerProvider = iCurrencyManagerProvider;
		}

		/// <summary>
		/// The cast throws InvalidCastException when the unwrapped object does not implement
		/// ICurrencyManagerProvider.
		/// </summary>
		public static implicit operator ICurrencyManagerProvider (ClrObject  rObject)
		{
			if (rObject != null)
			  return new ICurrencyManagerProvider((System.Windows.Forms.ICurrencyManagerProvider)ClrUtils.UnwrapObject(rObject));
			return  null;
		}

		public static implicit operator ClrObject (ICurrencyManagerProvider iCurrencyManagerProvider)
		{
			if (iCurrencyManagerProvider != null)
			  return ClrUtils.AsClrObject(iCurrencyManagerProvider._ICurrencyManagerProvider);
			return  null;
		}
	
		internal System.Windows.Forms.ICurrencyManagerProvider AsObject
		{
		  get { return _ICurrencyManagerProvider; }
		}

		/// <summary>
		/// The declared type is the library's CurrencyManager wrapper, so the raw CurrencyManager
		/// returned here goes through that type's implicit conversion.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public VallaRel.Windows.Forms.CurrencyManager CurrencyManager 
		{
			get { return _ICurrencyManagerProvider.CurrencyManager;}
		}

		/// <summary>
		/// dataMember is passed through unchanged, and the result is converted to the wrapper type
		/// in the same way as for CurrencyManager.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public VallaRel.Windows.Forms.CurrencyManager GetRelatedCurrencyManager  (System.String dataMember)
		{
			return _ICurrencyManagerProvider.GetRelatedCurrencyManager(dataMember);
		}

		[System.Runtime.InteropServices.DispId(2)]
		public new Type GetType ()
		{
			return _ICurrencyManagerProvider.GetType();
		}

		[System.Runtime.InteropServices.DispId(3)]
		public Type GetWrappedType ()
		{
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(4)]
		public object Unwrap ()
		{
			return _ICurrencyManagerProvider;
		}

		[System.Runtime.InteropServices.DispId(5)]
		public VallaRel.IntPtr AsPointer ()
		{
			return ClrUtils.AsPointer(_ICurrencyManagerProvider);
		}

		[System.Runtime.InteropServices.DispId(6)]
		public  ClrObject AsClrObject ()
		{
			return  ClrUtils.AsClrObject(_ICurrencyManagerProvider);
		}

	}
}
