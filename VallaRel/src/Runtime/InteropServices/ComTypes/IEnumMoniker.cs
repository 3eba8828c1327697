/*
 * Wraps a platform COM IEnumMoniker and forwards Next, Skip, Reset and Clone to it. Next converts
 * the moniker array and Clone wraps the enumerator it returns. The implicit operators and the
 * accessor members follow the same pattern as the other wrappers in this namespace.
 */
namespace VallaRel.Runtime.InteropServices.ComTypes {
	using VallaRel.Common;

	using global::System;
	using global::System.Collections.Generic;
	using global::System.Linq;
	using global::System.Runtime.InteropServices;
	using global::System.Windows.Forms;

	public class IEnumMoniker : IClrObject {
		private global::System.Runtime.InteropServices.ComTypes.IEnumMoniker _IEnumMoniker;

		public IEnumMoniker(global::System.Runtime.InteropServices.ComTypes.IEnumMoniker iEnumMoniker) {
			_IEnumMoniker = iEnumMoniker;
		}
		public static implicit operator IEnumMoniker(ClrObject rObject) {
			if (rObject != null) {
				return new IEnumMoniker((global::System.Runtime.InteropServices.ComTypes.IEnumMoniker)rObject.UnwrapObject());
			}
			return null;
		}
		public static implicit operator ClrObject(IEnumMoniker iEnumMoniker) {
			if (iEnumMoniker != null) {
				return ClrUtils.AsClrObject(iEnumMoniker._IEnumMoniker);
			}
			return null;
		}
		internal global::System.Runtime.InteropServices.ComTypes.IEnumMoniker AsObject {
			get {
				return _IEnumMoniker;
			}
		}

		[DispId(0)]
		public int Next(int celt, IMonikerArray rgelt, IntPtr pceltFetched) {
			// Unlike the other enumerator wrappers, the fetched count here is a raw IntPtr, passed
			// through untouched just as the platform Next takes it. Only rgelt is cast, to an
			// IMoniker array.
			return _IEnumMoniker.Next(celt, (global::System.Runtime.InteropServices.ComTypes.IMoniker[])rgelt, pceltFetched);
		}
		[DispId(1)]
		public int Skip(int celt) {
			return _IEnumMoniker.Skip(celt);
		}
		[DispId(2)]
		public void Reset() {
			_IEnumMoniker.Reset();
		}
		[DispId(3)]
		public void Clone(out IEnumMoniker ppenum) {
			ppenum = ClrUtils.GetDefault<IEnumMoniker>();
			var enumMoniker = ClrUtils.GetDefault<global::System.Runtime.InteropServices.ComTypes.IEnumMoniker>();
			// The out argument is collected in a local of the platform type. It is wrapped before
			// it replaces the default placed in ppenum.
			_IEnumMoniker.Clone(out enumMoniker);
			ppenum = ClrUtils.Wrap<IEnumMoniker>(enumMoniker);
		}
		[DispId(4)]
		public new VallaRel.Type GetType() {
			return _IEnumMoniker.GetType();
		}
		[DispId(5)]
		public Type GetWrappedType() {
			return base.GetType();
		}
		[DispId(6)]
		public new object Unwrap() {
			return _IEnumMoniker;
		}
		[DispId(7)]
		public VallaRel.IntPtr AsPointer() {
			return ClrUtils.AsPointer(_IEnumMoniker);
		}
		[DispId(8)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_IEnumMoniker);
		}
	}
}
