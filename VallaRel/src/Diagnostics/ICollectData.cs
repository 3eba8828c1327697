/*
 * Wraps a System.Diagnostics.ICollectData implementation, the interface through which performance
 * counter data is collected, and forwards CollectData and CloseData to it. Unlike the other
 * wrappers it has no conversion from the system interface, only a constructor and a ClrObject
 * conversion. The internal AsObject getter hands the raw interface to code inside this assembly.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Diagnostics {
	public class ICollectData : IClrObject {

		private System.Diagnostics.ICollectData _ICollectData;

		public ICollectData(System.Diagnostics.ICollectData iCollectData) {
			this._ICollectData = iCollectData;
		}

		public static implicit operator ICollectData(ClrObject rObject)
		{
			return rObject == (ClrObject)null
				? (ICollectData)null : new ICollectData((System.Diagnostics.ICollectData)ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(ICollectData iCollectData)
		{
			return iCollectData == null
				? (ClrObject)null : ClrUtils.AsClrObject(iCollectData._ICollectData);
		}

		internal System.Diagnostics.ICollectData AsObject {
			get {
				return _ICollectData;
			}
		}

		[DispId(0)]
		public void CollectData(System.Int32 id, IntPtr valueName, IntPtr data, System.Int32 totalBytes, out IntPtr res) {
			res = ClrUtils.GetDefault<IntPtr>();
			System.IntPtr res_1 = ClrUtils.GetDefault<System.IntPtr>();
			_ICollectData.CollectData(id, valueName, data, totalBytes, out res_1);
			res = (IntPtr)res_1;
		}

		[DispId(1)]
		public void CloseData() {
			_ICollectData.CloseData();
		}

		[DispId(2)]
		public new Type GetType() {
			return (VallaRel.Type)_ICollectData.GetType();
		}

		[DispId(3)]
		public Type GetWrappedType() {
			return (Type)base.GetType();
		}

		[DispId(4)]
		public object Unwrap() {
			return (object)_ICollectData;
		}

		[DispId(5)]
		public IntPtr AsPointer() {
			return ClrUtils.AsPointer(_ICollectData);
		}

		[DispId(6)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_ICollectData);
		}

	}

}
