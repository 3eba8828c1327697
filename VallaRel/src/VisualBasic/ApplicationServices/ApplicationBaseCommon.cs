/*
 * Exposes the wrapped ApplicationBase's members to late-bound callers, each under a fixed DispId,
 * by forwarding to the field set in the constructors. Library return values are cast to VallaRel
 * wrapper types. Arguments typed as object or ClrObject go through ClrUtils.UnwrapObject before
 * they reach the library.
 */
using System;
using VallaRel.Common;

using VallaRel.Runtime.InteropServices;

namespace VallaRel.VisualBasic.ApplicationServices
{
	public partial class ApplicationBase
	{
		/// <summary>
		/// DispId gives each member a stable dispatch id for IDispatch callers, so renumbering
		/// changes which member those callers reach.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public VallaRel.VisualBasic.Logging.Log Log {
			get {
				// The cast converts the library Log into the VallaRel Log type on every read.
				return (VallaRel.VisualBasic.Logging.Log)_ApplicationBase.Log;
			}
		}
		[System.Runtime.InteropServices.DispId(1)]
		public AssemblyInfo Info {
			get {
				return (AssemblyInfo)_ApplicationBase.Info;
			}
		}
		[System.Runtime.InteropServices.DispId(2)]
		public VallaRel.Globalization.CultureInfo Culture {
			get {
				return (VallaRel.Globalization.CultureInfo)_ApplicationBase.Culture;
			}
		}
		[System.Runtime.InteropServices.DispId(3)]
		public VallaRel.Globalization.CultureInfo UICulture {
			get {
				return (VallaRel.Globalization.CultureInfo)_ApplicationBase.UICulture;
			}
		}
		[System.Runtime.InteropServices.DispId(4)]
		public string GetEnvironmentVariable(string name) {
			return _ApplicationBase.GetEnvironmentVariable(name);
		}
		[System.Runtime.InteropServices.DispId(5)]
		public void ChangeCulture(string cultureName) {
			_ApplicationBase.ChangeCulture(cultureName);
		}
		[System.Runtime.InteropServices.DispId(6)]
		public void ChangeUICulture(string cultureName) {
			_ApplicationBase.ChangeUICulture(cultureName);
		}
		[System.Runtime.InteropServices.DispId(7)]
		public override string ToString() {
			return _ApplicationBase.ToString();
		}
		[System.Runtime.InteropServices.DispId(8)]
		public override bool Equals(object obj) {
			// The argument passes through ClrUtils.UnwrapObject first, so the wrapped object's
			// Equals compares against what that call returns, not against the wrapper itself.
			return _ApplicationBase.Equals(ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(9)]
		public bool Equals(ClrObject obj) {
			return _ApplicationBase.Equals(ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(10)]
		public override int GetHashCode() {
			return _ApplicationBase.GetHashCode();
		}
		[System.Runtime.InteropServices.DispId(11)]
		public new Type GetType() {
			return (Type)_ApplicationBase.GetType();
		}
		[System.Runtime.InteropServices.DispId(12)]
		public Type GetWrappedType() {
			return (Type)base.GetType();
		}
		[System.Runtime.InteropServices.DispId(13)]
		public object Unwrap() {
			// Hands out the live reference, so changes made through it are visible through this
			// wrapper too.
			return _ApplicationBase;
		}
		[System.Runtime.InteropServices.DispId(14)]
		public IntPtr AsPointer() {
			return ClrUtils.AsPointer(_ApplicationBase);
		}
		[System.Runtime.InteropServices.DispId(15)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_ApplicationBase);
		}
	}
}
