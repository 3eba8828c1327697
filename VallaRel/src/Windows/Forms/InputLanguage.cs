/*
 * Wraps a framework InputLanguage and converts implicitly to and from both the framework type and
 * ClrObject, so Application.CurrentInputLanguage can hand it out and take it back. Culture, Handle
 * and LayoutName are read-only, and together with equality, hashing and ToString they forward to
 * the wrapped instance.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using VallaRel.Globalization;
using VallaRel.Common;
using ms = System;
using msf = System.Windows.Forms;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Forms
{
	public class  InputLanguage : IClrObject
	{
		private msf.InputLanguage _InputLanguage; 
		public InputLanguage(msf.InputLanguage inputLanguage)
		{	
			_InputLanguage = inputLanguage;
		}

		/// <summary>
		/// Both framework conversions map null to null, so an absent input language travels as null
		/// rather than as a wrapper around nothing.
		/// </summary>
		public static implicit operator VallaRel.Windows.Forms.InputLanguage(msf.InputLanguage inputLanguage)
		{
			if (inputLanguage != null)
				return new VallaRel.Windows.Forms.InputLanguage(inputLanguage);
			return null;
		}
		public static implicit operator msf.InputLanguage(VallaRel.Windows.Forms.InputLanguage inputLanguage)
		{
			if (inputLanguage != null)
				return inputLanguage._InputLanguage;
			return null;
		}
		
		
		/// <summary>
		/// The cast after unwrapping throws InvalidCastException if the ClrObject holds something
		/// other than a framework InputLanguage.
		/// </summary>
		public static implicit operator VallaRel.Windows.Forms.InputLanguage(ClrObject rObject)
		{
			if (rObject != null)
				return new VallaRel.Windows.Forms.InputLanguage((msf.InputLanguage)ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject(VallaRel.Windows.Forms.InputLanguage inputLanguage)
		{
			if (inputLanguage != null)
				return ClrUtils.AsClrObject(inputLanguage._InputLanguage);
			return null;
		}
		//Properties
		[DispId(0)]
		public VallaRel.Globalization.CultureInfo Culture
		{
			get
			{
				return _InputLanguage.Culture;
			}
		}
		[DispId(1)]
		public ms.IntPtr Handle
		{
			get
			{
				return _InputLanguage.Handle;
			}
		}
		[DispId(2)]
		public string LayoutName
		{
			get
			{
				return _InputLanguage.LayoutName;
			}
		}

		//Methods

		[DispId(3)]
		public override bool Equals(object value)
		{
			// The argument goes through ClrUtils.UnwrapObject before reaching the wrapped Equals.
			// GetHashCode below forwards to the same instance, so equality and hashing are both
			// decided by the framework object.
			return _InputLanguage.Equals(ClrUtils.UnwrapObject(value));
		}
		[DispId(4)]
		public bool Equals(ClrObject value)
		{
			return _InputLanguage.Equals(ClrUtils.UnwrapObject(value));
		}
		[DispId(5)]
		public override int GetHashCode()
		{
			return _InputLanguage.GetHashCode();
		}
		[DispId(6)]
		public override string ToString()
		{
			return _InputLanguage.ToString();
		}

		/// <summary>
		/// GetType reports the wrapped object's runtime type, and GetWrappedType reports this
		/// wrapper class.
		/// </summary>
		[DispId(7)]
		public Type GetType()
		{
			return _InputLanguage.GetType();
		}
		[DispId(8)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(9)]
		public object Unwrap()
		{
			return _InputLanguage;
		}

		[DispId(10)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_InputLanguage);
		}
		[DispId(11)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_InputLanguage);
		}

	}
}
