/*
 * Wraps an ASP.NET CallingDataMethodsEventArgs so it can be handled as an IClrObject. Its
 * properties and most of its methods forward to the one native instance kept in the private field.
 * Implicit operators convert among the wrapper, the native event args and ClrObject, and each of
 * them turns a null source into null rather than into a wrapper around null. The ClrUtils helpers
 * do all the wrapping and unwrapping, and the DispId attributes fix each member's dispatch number.
 */
using System;
using System.Web.UI;

using VallaRel.Reflection;
using VallaRel.Security;

namespace VallaRel.Web.UI.WebControls {
	public class CallingDataMethodsEventArgs: IClrObject {
		/// <summary>
		/// The only state. Every property and every forwarding method reads or writes this
		/// instance, so changes made through the wrapper are seen by anyone holding the native
		/// object.
		/// </summary>
		private System.Web.UI.WebControls.CallingDataMethodsEventArgs _CallingDataMethodsEventArgs;

		/// <summary>
		/// The argument is stored without a null check, so a null argument makes every later
		/// forwarding call throw NullReferenceException.
		/// </summary>
		public CallingDataMethodsEventArgs(System.Web.UI.WebControls.CallingDataMethodsEventArgs callingDataMethodsEventArgs) {
			_CallingDataMethodsEventArgs = callingDataMethodsEventArgs;
		}

		public CallingDataMethodsEventArgs(): this(new System.Web.UI.WebControls.CallingDataMethodsEventArgs()) {
		}

		/// <summary>
		/// ClrUtils.UnWrap turns an EventArgs back into the native type; AsEventArgs below does the
		/// reverse wrapping.
		/// </summary>
		public CallingDataMethodsEventArgs(EventArgs eventargs) : this(VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.WebControls.CallingDataMethodsEventArgs>(eventargs)) {
		}

		public static implicit operator CallingDataMethodsEventArgs(System.Web.UI.WebControls.CallingDataMethodsEventArgs callingDataMethodsEventArgs) {
			if (callingDataMethodsEventArgs != null) {
				return new CallingDataMethodsEventArgs(callingDataMethodsEventArgs);
			}
			return null;
		}

		public static implicit operator System.Web.UI.WebControls.CallingDataMethodsEventArgs(CallingDataMethodsEventArgs callingDataMethodsEventArgs) {
			if (callingDataMethodsEventArgs != null) {
				return callingDataMethodsEventArgs._CallingDataMethodsEventArgs;
			}
			return null;
		}

		/// <summary>
		/// The unwrapped object is cast straight to the native type, so a ClrObject holding any
		/// other type throws InvalidCastException here.
		/// </summary>
		public static implicit operator CallingDataMethodsEventArgs(ClrObject rObject) {
			if (rObject != (ClrObject) null) {
				return new CallingDataMethodsEventArgs((System.Web.UI.WebControls.CallingDataMethodsEventArgs) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(CallingDataMethodsEventArgs callingDataMethodsEventArgs) {
			if (callingDataMethodsEventArgs != null) {
				return VallaRel.Common.ClrUtils.AsClrObject(callingDataMethodsEventArgs._CallingDataMethodsEventArgs);
			}
			return null;
		}

		[System.Runtime.InteropServices.DispId(0)]
		public Type DataMethodsType {
			get {
				return (Type) _CallingDataMethodsEventArgs.DataMethodsType;
			}
			set {
				_CallingDataMethodsEventArgs.DataMethodsType = (System.Type) value;
			}
		}

		[System.Runtime.InteropServices.DispId(1)]
		public object DataMethodsObject {
			get {
				return _CallingDataMethodsEventArgs.DataMethodsObject;
			}
			set {
				_CallingDataMethodsEventArgs.DataMethodsObject = value;
			}
		}

		[System.Runtime.InteropServices.DispId(2)]
		public ClrObject DataMethodsObject_ {
			get {
				return VallaRel.Common.ClrUtils.AsClrObject(_CallingDataMethodsEventArgs.DataMethodsObject);
			}
			set {
				_CallingDataMethodsEventArgs.DataMethodsObject = VallaRel.Common.ClrUtils.UnwrapObject(value);
			}
		}

		[System.Runtime.InteropServices.DispId(3)]
		public override string ToString() {
			return _CallingDataMethodsEventArgs.ToString();
		}

		[System.Runtime.InteropServices.DispId(4)]
		public override bool Equals(object obj) {
			return _CallingDataMethodsEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(5)]
		public bool Equals(ClrObject obj) {
			return _CallingDataMethodsEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(6)]
		public override int GetHashCode() {
			return _CallingDataMethodsEventArgs.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(7)]
		public EventArgs AsEventArgs() {
			return VallaRel.Common.ClrUtils.Wrap<EventArgs>(_CallingDataMethodsEventArgs);
		}

		[System.Runtime.InteropServices.DispId(8)]
		public Type GetType() {
			return (Type) _CallingDataMethodsEventArgs.GetType();
		}

		[System.Runtime.InteropServices.DispId(9)]
		public Type GetWrappedType() {
			return (Type) base.GetType();
		}

		[System.Runtime.InteropServices.DispId(10)]
		public object Unwrap() {
			return _CallingDataMethodsEventArgs;
		}

		[System.Runtime.InteropServices.DispId(11)]
		public IntPtr AsPointer() {
			return VallaRel.Common.ClrUtils.AsPointer(_CallingDataMethodsEventArgs);
		}

		[System.Runtime.InteropServices.DispId(12)]
		public ClrObject AsClrObject() {
			return VallaRel.Common.ClrUtils.AsClrObject(_CallingDataMethodsEventArgs);
		}
	}
}
