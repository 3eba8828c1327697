/*
 * Wraps a System.Drawing.IDeviceContext so it can pass through VallaRel's object layer. Implicit
 * conversions unwrap a ClrObject into a new wrapper or rewrap the inner context, and each dispatch
 * method forwards to that inner context or to ClrUtils.
 */
namespace VallaRel.Drawing
{
	public class IDeviceContext : IClrObject
	{
		public IDeviceContext(System.Drawing.IDeviceContext iDeviceContext) { _IDeviceContext = iDeviceContext; }
		/// <summary>
		/// A null ClrObject converts to a null wrapper. Otherwise the unwrapped object is cast to
		/// IDeviceContext, so a ClrObject holding any other type fails at that cast.
		/// </summary>
		public static implicit operator IDeviceContext(VallaRel.ClrObject rObject) { return rObject == null ? (IDeviceContext)null : new IDeviceContext((System.Drawing.IDeviceContext)VallaRel.Common.ClrUtils.UnwrapObject(rObject)); }
        public static implicit operator VallaRel.ClrObject(IDeviceContext iDeviceContext) { return iDeviceContext == null ? (VallaRel.ClrObject)null : VallaRel.Common.ClrUtils.AsClrObject((System.Drawing.IDeviceContext)iDeviceContext._IDeviceContext); }
		private System.Drawing.IDeviceContext _IDeviceContext;

		internal System.Drawing.IDeviceContext AsObject { get => _IDeviceContext; }

        [System.Runtime.InteropServices.DispId(0)]
        public nint GetHdc() => (nint)_IDeviceContext.GetHdc();
        [System.Runtime.InteropServices.DispId(1)]
        public new void ReleaseHdc() => _IDeviceContext.ReleaseHdc();
        [System.Runtime.InteropServices.DispId(2)]
        public new VallaRel.IDisposable AsIDisposable() => VallaRel.Common.ClrUtils.Wrap<VallaRel.IDisposable>((System.Drawing.IDeviceContext)_IDeviceContext);
        [System.Runtime.InteropServices.DispId(3)]
        public new VallaRel.Type GetType() => (VallaRel.Type)_IDeviceContext.GetType();
        [System.Runtime.InteropServices.DispId(4)]
        public new VallaRel.Type GetWrappedType() => (VallaRel.Type)(base.GetType());
        [System.Runtime.InteropServices.DispId(5)]
        public new object Unwrap() => (object)_IDeviceContext;
        [System.Runtime.InteropServices.DispId(6)]
        public new VallaRel.IntPtr AsPointer() => VallaRel.Common.ClrUtils.AsPointer((System.Drawing.IDeviceContext)_IDeviceContext);
        [System.Runtime.InteropServices.DispId(7)]
        public new VallaRel.ClrObject AsClrObject() => VallaRel.Common.ClrUtils.AsClrObject((System.Drawing.IDeviceContext)_IDeviceContext);
    }
}
