/*
 * Wraps an existing ASP.NET FontInfo as an IClrObject and forwards its font properties and methods
 * to the one native instance it holds, so edits made through the wrapper change that native object
 * directly. There is no parameterless constructor, so a wrapper can only be built around a native
 * FontInfo or around a ClrObject that unwraps to one. Implicit operators convert among the
 * wrapper, the native type and ClrObject, and each of them turns null into null.
 */
using System;
using System.Drawing;
using System.Resources;

using VallaRel.Reflection;
using VallaRel.Security;

namespace VallaRel.Web.UI.WebControls {
	public class FontInfo: IClrObject {
		/// <summary>
		/// Only the constructor assigns this field. A null value passed in makes every forwarding
		/// member throw NullReferenceException.
		/// </summary>
		private System.Web.UI.WebControls.FontInfo _FontInfo;

		public FontInfo(System.Web.UI.WebControls.FontInfo fontInfo) {
			_FontInfo = fontInfo;
		}

		public static implicit operator FontInfo(System.Web.UI.WebControls.FontInfo fontInfo) {
			if (fontInfo != null) {
				return new FontInfo(fontInfo);
			}
			return null;
		}

		public static implicit operator System.Web.UI.WebControls.FontInfo(FontInfo fontInfo) {
			if (fontInfo != null) {
				return fontInfo._FontInfo;
			}
			return null;
		}

		/// <summary>
		/// The unwrapped object is cast straight to the native type, so a ClrObject holding any
		/// other type throws InvalidCastException.
		/// </summary>
		public static implicit operator FontInfo(ClrObject rObject) {
			if (rObject != (ClrObject) null) {
				return new FontInfo((System.Web.UI.WebControls.FontInfo) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(FontInfo fontInfo) {
			if (fontInfo != null) {
				return VallaRel.Common.ClrUtils.AsClrObject(fontInfo._FontInfo);
			}
			return null;
		}

		[System.Runtime.InteropServices.DispId(0)]
		public bool Bold {
			get {
				return _FontInfo.Bold;
			}
			set {
				_FontInfo.Bold = value;
			}
		}

		[System.Runtime.InteropServices.DispId(1)]
		public bool Italic {
			get {
				return _FontInfo.Italic;
			}
			set {
				_FontInfo.Italic = value;
			}
		}

		[System.Runtime.InteropServices.DispId(2)]
		public string Name {
			get {
				return _FontInfo.Name;
			}
			set {
				_FontInfo.Name = value;
			}
		}

		[System.Runtime.InteropServices.DispId(3)]
		public StringArray Names {
			get {
				return (StringArray) _FontInfo.Names;
			}
			set {
				_FontInfo.Names = (string[]) value;
			}
		}

		[System.Runtime.InteropServices.DispId(4)]
		public bool Overline {
			get {
				return _FontInfo.Overline;
			}
			set {
				_FontInfo.Overline = value;
			}
		}

		[System.Runtime.InteropServices.DispId(5)]
		public FontUnit Size {
			get {
				return (FontUnit) _FontInfo.Size;
			}
			set {
				_FontInfo.Size = (System.Web.UI.WebControls.FontUnit) value;
			}
		}

		[System.Runtime.InteropServices.DispId(6)]
		public bool Strikeout {
			get {
				return _FontInfo.Strikeout;
			}
			set {
				_FontInfo.Strikeout = value;
			}
		}

		[System.Runtime.InteropServices.DispId(7)]
		public bool Underline {
			get {
				return _FontInfo.Underline;
			}
			set {
				_FontInfo.Underline = value;
			}
		}

		[System.Runtime.InteropServices.DispId(8)]
		public void ClearDefaults() {
			_FontInfo.ClearDefaults();
		}

		[System.Runtime.InteropServices.DispId(9)]
		public void CopyFrom(FontInfo f) {
			_FontInfo.CopyFrom((System.Web.UI.WebControls.FontInfo) f);
		}

		[System.Runtime.InteropServices.DispId(10)]
		public void MergeWith(FontInfo f) {
			_FontInfo.MergeWith((System.Web.UI.WebControls.FontInfo) f);
		}

		[System.Runtime.InteropServices.DispId(11)]
		public bool ShouldSerializeNames() {
			return _FontInfo.ShouldSerializeNames();
		}

		[System.Runtime.InteropServices.DispId(12)]
		public override string ToString() {
			return _FontInfo.ToString();
		}

		[System.Runtime.InteropServices.DispId(13)]
		public override bool Equals(object obj) {
			return _FontInfo.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(14)]
		public bool Equals(ClrObject obj) {
			return _FontInfo.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(15)]
		public override int GetHashCode() {
			return _FontInfo.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(16)]
		public Type GetType() {
			return (Type) _FontInfo.GetType();
		}

		[System.Runtime.InteropServices.DispId(17)]
		public Type GetWrappedType() {
			return (Type) base.GetType();
		}

		[System.Runtime.InteropServices.DispId(18)]
		public object Unwrap() {
			return _FontInfo;
		}

		[System.Runtime.InteropServices.DispId(19)]
		public IntPtr AsPointer() {
			return VallaRel.Common.ClrUtils.AsPointer(_FontInfo);
		}

		[System.Runtime.InteropServices.DispId(20)]
		public ClrObject AsClrObject() {
			return VallaRel.Common.ClrUtils.AsClrObject(_FontInfo);
		}
	}
}
