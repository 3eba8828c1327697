/*
 * Wraps a platform COM IDataObject so that code using the VallaRel types can reach its data
 * transfer, format enumeration and advise methods. Each method converts VallaRel FORMATETC and
 * STGMEDIUM values to the platform structures, calls the wrapped object, and then converts ref and
 * out values back. Enumerators it returns are wrapped in the matching VallaRel classes through
 * ClrUtils.Wrap. Two implicit operators move between this wrapper and ClrObject, and the remaining
 * members expose the wrapped instance, its type and a pointer to it.
 */
namespace VallaRel.Runtime.InteropServices.ComTypes {
	using VallaRel.Common;

	using global::System;
	using global::System.Collections.Generic;
	using global::System.Linq;
	using global::System.Runtime.InteropServices;
	using global::System.Windows.Forms;

	public class IDataObject : IClrObject {
		/// <summary>
		/// The wrapped platform object. The constructor sets it and every call is forwarded to it.
		/// </summary>
		private global::System.Runtime.InteropServices.ComTypes.IDataObject _IDataObject;

		public IDataObject(global::System.Runtime.InteropServices.ComTypes.IDataObject iDataObject) {
			_IDataObject = iDataObject;
		}
		/// <summary>
		/// A null ClrObject yields null. Any other is unwrapped and cast to the platform interface,
		/// so an object that does not implement it throws InvalidCastException.
		/// </summary>
		public static implicit operator IDataObject(ClrObject rObject) {
			if (rObject != null) {
				return new IDataObject((global::System.Runtime.InteropServices.ComTypes.IDataObject)rObject.UnwrapObject());
			}
			return null;
		}
		public static implicit operator ClrObject(IDataObject iDataObject) {
			if (iDataObject != null) {
				return ClrUtils.AsClrObject(iDataObject._IDataObject);
			}
			return null;
		}
		internal global::System.Runtime.InteropServices.ComTypes.IDataObject AsObject {
			get {
				return _IDataObject;
			}
		}

		[DispId(0)]
		public void GetData(ref FORMATETC format, out STGMEDIUM medium) {
			var f = (global::System.Runtime.InteropServices.ComTypes.FORMATETC)format;
			// The out value starts as a default. The wrapped call's out argument then supplies the
			// real medium, which replaces the default after conversion.
			medium = ClrUtils.GetDefault<STGMEDIUM>();
			var m = ClrUtils.GetDefault<global::System.Runtime.InteropServices.ComTypes.STGMEDIUM>();
			_IDataObject.GetData(ref f, out m);
			// format is ref, so the platform structure, which the callee may have changed, is
			// converted back for the caller to see.
			format = (FORMATETC)f;
			medium = (STGMEDIUM)m;
		}
		[DispId(1)]
		public void GetDataHere(ref FORMATETC format, ref STGMEDIUM medium) {
			var f = (global::System.Runtime.InteropServices.ComTypes.FORMATETC)format;
			var m = (global::System.Runtime.InteropServices.ComTypes.STGMEDIUM)medium;
			_IDataObject.GetDataHere(ref f, ref m);
			format = (FORMATETC)f;
			medium = (STGMEDIUM)m;
		}
		[DispId(2)]
		public int QueryGetData(ref FORMATETC format) {
			var f = (global::System.Runtime.InteropServices.ComTypes.FORMATETC)format;
			// The status code is returned unchanged; nothing here interprets it.
			var result = _IDataObject.QueryGetData(ref f);
			format = (FORMATETC)f;
			return result;
		}
		[DispId(3)]
		public int GetCanonicalFormatEtc(ref FORMATETC formatIn, out FORMATETC formatOut) {
			var fi = (global::System.Runtime.InteropServices.ComTypes.FORMATETC)formatIn;
			formatOut = ClrUtils.GetDefault<FORMATETC>();
			var fo = ClrUtils.GetDefault<global::System.Runtime.InteropServices.ComTypes.FORMATETC>();
			var result = _IDataObject.GetCanonicalFormatEtc(ref fi, out fo);
			formatIn = (FORMATETC)fi;
			formatOut = (FORMATETC)fo;
			return result;
		}
		[DispId(4)]
		public void SetData(ref FORMATETC formatIn, ref STGMEDIUM medium, bool release) {
			var f = (global::System.Runtime.InteropServices.ComTypes.FORMATETC)formatIn;
			var m = (global::System.Runtime.InteropServices.ComTypes.STGMEDIUM)medium;
			_IDataObject.SetData(ref f, ref m, release);
			formatIn = (FORMATETC)f;
			medium = (STGMEDIUM)m;
		}
		[DispId(5)]
		public IEnumFORMATETC EnumFormatEtc(global::System.Runtime.InteropServices.ComTypes.DATADIR direction) {
			return ClrUtils.Wrap<IEnumFORMATETC>(_IDataObject.EnumFormatEtc(direction));
		}
		[DispId(6)]
		public int DAdvise(ref FORMATETC pFormatetc, global::System.Runtime.InteropServices.ComTypes.ADVF advf, IAdviseSink adviseSink, out int connection) {
			var p = (global::System.Runtime.InteropServices.ComTypes.FORMATETC)pFormatetc;
			// The sink is unwrapped to the platform IAdviseSink before the call. The connection id
			// goes straight to the caller's out parameter, and DUnadvise takes that id later.
			var result = _IDataObject.DAdvise(ref p, advf, ClrUtils.UnWrap<global::System.Runtime.InteropServices.ComTypes.IAdviseSink>(adviseSink), out connection);
			pFormatetc = (FORMATETC)p;
			return result;
		}
		[DispId(7)]
		public void DUnadvise(int connection) {
			_IDataObject.DUnadvise(connection);
		}
		[DispId(8)]
		public int EnumDAdvise(out IEnumSTATDATA enumAdvise) {
			enumAdvise = ClrUtils.GetDefault<IEnumSTATDATA>();
			var e = ClrUtils.GetDefault<global::System.Runtime.InteropServices.ComTypes.IEnumSTATDATA>();
			var result = _IDataObject.EnumDAdvise(out e);
			// The enumerator is wrapped whatever the status code is, and the code itself is
			// returned unchanged.
			enumAdvise = ClrUtils.Wrap<IEnumSTATDATA>(e);
			return result;
		}
		[DispId(9)]
		public new VallaRel.Type GetType() {
			return _IDataObject.GetType();
		}
		[DispId(10)]
		public Type GetWrappedType() {
			return base.GetType();
		}
		[DispId(11)]
		public new object Unwrap() {
			return _IDataObject;
		}
		[DispId(12)]
		public VallaRel.IntPtr AsPointer() {
			return ClrUtils.AsPointer(_IDataObject);
		}
		[DispId(13)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_IDataObject);
		}
	}
}
