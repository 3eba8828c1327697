/*
 * Wraps a platform COM IEnumSTATDATA, the advise-connection enumerator that
 * IDataObject.EnumDAdvise wraps and hands back. Next, Skip, Reset and Clone are forwarded; Next
 * converts its arrays and Clone wraps the cloned enumerator.
 */
namespace VallaRel.Runtime.InteropServices.ComTypes {
	using VallaRel.Common;

	using global::System;
	using global::System.Collections.Generic;
	using global::System.Linq;
	using global::System.Runtime.InteropServices;
	using global::System.Windows.Forms;

	public class IEnumSTATDATA : IClrObject {
		private global::System.Runtime.InteropServices.ComTypes.IEnumSTATDATA _IEnumSTATDATA;

		public IEnumSTATDATA(global::System.Runtime.InteropServices.ComTypes.IEnumSTATDATA iEnumSTATDATA) {
			_IEnumSTATDATA = iEnumSTATDATA;
		}
		/// <summary>
		/// A null ClrObject gives null. Any other is unwrapped and cast to the platform interface,
		/// so an object that does not implement it throws InvalidCastException.
		/// </summary>
		public static implicit operator IEnumSTATDATA(ClrObject rObject) {
			if (rObject != null) {
				return new IEnumSTATDATA((global::System.Runtime.InteropServices.ComTypes.IEnumSTATDATA)rObject.UnwrapObject());
			}
			return null;
		}
		public static implicit operator ClrObject(IEnumSTATDATA iEnumSTATDATA) {
			if (iEnumSTATDATA != null) {
				return ClrUtils.AsClrObject(iEnumSTATDATA._IEnumSTATDATA);
			}
			return null;
		}
		internal global::System.Runtime.InteropServices.ComTypes.IEnumSTATDATA AsObject {
			get {
				return _IEnumSTATDATA;
			}
		}

		[DispId(0)]
		public int Next(int celt, STATDATAArray rgelt, Int32Array pceltFetched) {
			// celt is passed as is, while rgelt and pceltFetched are cast to STATDATA and int
			// arrays. The status code from the wrapped call is returned.
			return _IEnumSTATDATA.Next(celt, (global::System.Runtime.InteropServices.ComTypes.STATDATA[])rgelt, (int[])pceltFetched);
		}
		[DispId(1)]
		public int Skip(int celt) {
			return _IEnumSTATDATA.Skip(celt);
		}
		[DispId(2)]
		public int Reset() {
			return _IEnumSTATDATA.Reset();
		}
		[DispId(3)]
		public void Clone(out IEnumSTATDATA newEnum) {
			// newEnum holds a default until the wrapped Clone supplies the platform enumerator,
			// which is then wrapped.
			newEnum = ClrUtils.GetDefault<IEnumSTATDATA>();
			var enumSTATDATA = ClrUtils.GetDefault<global::System.Runtime.InteropServices.ComTypes.IEnumSTATDATA>();
			_IEnumSTATDATA.Clone(out enumSTATDATA);
			newEnum = ClrUtils.Wrap<IEnumSTATDATA>(enumSTATDATA);
		}
		[DispId(4)]
		public new VallaRel.Type GetType() {
			return _IEnumSTATDATA.GetType();
		}
		[DispId(5)]
		public Type GetWrappedType() {
			return base.GetType();
		}
		[DispId(6)]
		public new object Unwrap() {
			return _IEnumSTATDATA;
		}
		[DispId(7)]
		public VallaRel.IntPtr AsPointer() {
			return ClrUtils.AsPointer(_IEnumSTATDATA);
		}
		[DispId(8)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_IEnumSTATDATA);
		}
	}
}
