/*
 * Wraps a framework message filter so it can cross the ClrObject boundary and be handed to
 * Application.AddMessageFilter and RemoveMessageFilter, with PreFilterMessage forwarded to the
 * wrapped filter.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Runtime.InteropServices;
using VallaRel.Common;
using ms = System;
using msf = System.Windows.Forms;

namespace VallaRel.Windows.Forms
{
	public class  IMessageFilter : IClrObject
	{
		private msf.IMessageFilter _IMessageFilter; 
		public IMessageFilter(msf.IMessageFilter iMessageFilter)
		{	
			_IMessageFilter = iMessageFilter;
		}

		/// <summary>
		/// A null ClrObject gives a null wrapper. Otherwise the unwrapped object is cast to the
		/// framework interface, which throws InvalidCastException if it is some other type.
		/// </summary>
		public static implicit operator VallaRel.Windows.Forms.IMessageFilter(ClrObject rObject)
		{
			if (rObject != null)
				return new VallaRel.Windows.Forms.IMessageFilter((msf.IMessageFilter)ClrUtils.UnwrapObject(rObject));
			return null;
		}
		public static implicit operator ClrObject(VallaRel.Windows.Forms.IMessageFilter iMessageFilter)
		{
			if (iMessageFilter != null)
				return ClrUtils.AsClrObject(iMessageFilter._IMessageFilter);
			return null;
		}

		internal msf.IMessageFilter AsObject
		{
			get
			{
				return _IMessageFilter;
			}
		}

		//Methods
		[DispId(0)]
		public bool PreFilterMessage(ref VallaRel.Windows.Forms.Message m)
		{
			// Same convert, call by ref and copy back sequence as Application.FilterMessage; true
			// means the filter consumed the message.
			msf.Message a = m;
			bool b = _IMessageFilter.PreFilterMessage(ref a);
			m = a;
			return b;
		}

		/// <summary>
		/// GetType returns the wrapped filter's runtime type, while GetWrappedType returns this
		/// wrapper class.
		/// </summary>
		[DispId(1)]
		public Type GetType()
		{
			return _IMessageFilter.GetType();
		}
		[DispId(2)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(3)]
		public object Unwrap()
		{
			return _IMessageFilter;
		}

		[DispId(4)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_IMessageFilter);
		}
		[DispId(5)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_IMessageFilter);
		}


	}
}
