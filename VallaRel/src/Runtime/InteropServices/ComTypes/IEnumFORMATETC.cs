/*
 * Wraps a platform COM IEnumFORMATETC, the kind of enumerator that IDataObject.EnumFormatEtc hands
 * back, and forwards Next, Skip, Reset and Clone to it. Next casts the VallaRel array types to
 * platform arrays before the call, and Clone wraps the new enumerator it receives.
 */
namespace VallaRel.Runtime.InteropServices.ComTypes {
	using VallaRel.Common;

	using global::System;
	using global::System.Collections.Generic;
	using global::System.Linq;
	using global::System.Runtime.InteropServices;
	using global::System.Windows.Forms;

	public class IEnumFORMATETC : IClrObject {
		private global::System.Runtime.InteropServices.ComTypes.IEnumFORMATETC _IEnumFORMATETC;

		public IEnumFORMATETC(global::System.Runtime.InteropServices.ComTypes.IEnumFORMATETC iEnumFORMATETC) {
			_IEnumFORMATETC = iEnumFORMATETC;
		}
		public static implicit operator IEnumFORMATETC(ClrObject rObject) {
			if (rObject != null) {
				return new IEnumFORMATETC((global::System.Runtime.InteropServices.ComTypes.IEnumFORMATETC)rObject.UnwrapObject());
			}
			return null;
		}
		public static implicit operator ClrObject(IEnumFORMATETC iEnumFORMATETC) {
			if (iEnumFORMATETC != null) {
				return ClrUtils.AsClrObject(iEnumFORMATETC._IEnumFORMATETC);
			}
			return null;
		}
		internal global::System.Runtime.InteropServices.ComTypes.IEnumFORMATETC AsObject {
			get {
				return _IEnumFORMATETC;
			}
		}

		[DispId(0)]
		public int Next(int celt, FORMATETCArray rgelt, Int32Array pceltFetched) {
			// celt is passed as is, while rgelt and pceltFetched are cast to FORMATETC and int
			// arrays. The wrapped call's status code is returned as is.
			return _IEnumFORMATETC.Next(celt, (global::System.Runtime.InteropServices.ComTypes.FORMATETC[])rgelt, (int[])pceltFetched);
		}
		[DispId(1)]
		public int Skip(int celt) {
			return _IEnumFORMATETC.Skip(celt);
		}
		[DispId(2)]
		public int Reset() {
			return _IEnumFORMATETC.Reset();
		}
		[DispId(3)]
		public void Clone(out IEnumFORMATETC newEnum) {
			// The clone comes back from the wrapped object through a local of the platform type.
			// It is wrapped before it replaces the default stored in newEnum.
			newEnum = ClrUtils.GetDefault<IEnumFORMATETC>();
			var enumFORMATETC = ClrUtils.GetDefault<global::System.Runtime.InteropServices.ComTypes.IEnumFORMATETC>();
			_IEnumFORMATETC.Clone(out enumFORMATETC);
			newEnum = ClrUtils.Wrap<IEnumFORMATETC>(enumFORMATETC);
		}
		[DispId(4)]
		public new VallaRel.Type GetType() {
			return _IEnumFORMATETC.GetType();
		}
		[DispId(5)]
		public Type GetWrappedType() {
			return base.GetType();
		}
		[DispId(6)]
		public new object Unwrap() {
			return _IEnumFORMATETC;
		}
		[DispId(7)]
		public VallaRel.IntPtr AsPointer() {
			return ClrUtils.AsPointer(_IEnumFORMATETC);
		}
		[DispId(8)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_IEnumFORMATETC);
		}
	}
}
