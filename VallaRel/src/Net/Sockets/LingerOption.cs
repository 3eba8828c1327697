/*
 * Exposes a framework LingerOption to late-bound dispatch callers. A LingerOption holds an on/off
 * flag and a time in seconds for a socket's linger setting. Enabled and LingerTime read and write
 * the single private reference directly, so a wrapper built from an existing framework object
 * edits that object in place. Conversions between the wrapper, the framework type and the
 * ClrObject handle map null to null.
 */
namespace VallaRel.Net.Sockets
{
    using System;
    using System.Runtime.InteropServices;
    using System.Net.Sockets;

    using VallaRel.Common;
    using VallaRel.Runtime.InteropServices;
    using VallaRel.Runtime.Serialization;

    [global::System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.AutoDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("DA278B17-239C-4984-ACA0-4CE963169026")]
    public class LingerOption : IClrObject
    {
        private System.Net.Sockets.LingerOption _LingerOption;

        public LingerOption(System.Net.Sockets.LingerOption lingerOption)
        {
            _LingerOption = lingerOption;
        }

        public LingerOption(Boolean enable, Int32 seconds)
        {
            // seconds becomes LingerTime; for example, (true, 5) yields an enabled option that
            // reports 5 from LingerTime.
            _LingerOption = new System.Net.Sockets.LingerOption(enable, seconds);
        }

        public static implicit operator LingerOption(System.Net.Sockets.LingerOption lingerOption)
        {
            if (lingerOption != null) return new LingerOption(lingerOption);
            else return null;
        }

        public static implicit operator System.Net.Sockets.LingerOption(LingerOption lingerOption)
        {
            // Returns the held instance itself, carrying any edits made through this wrapper,
            // ready to pass to a socket option call.
            if (lingerOption != null) return lingerOption._LingerOption;
            else return null;
        }

        public static implicit operator LingerOption(ClrObject rObject)
        {
            // Throws if the unwrapped object is not a LingerOption.
            if (!(rObject == null)) return new LingerOption((System.Net.Sockets.LingerOption)ClrUtils.UnwrapObject(rObject));
            else return null;
        }

        public static implicit operator ClrObject(LingerOption lingerOption)
        {
            if (lingerOption != null) return ClrUtils.AsClrObject(lingerOption._LingerOption);
            else return null;
        }
        [DispId(0)]
        public Boolean Enabled
        {
            get { return _LingerOption.Enabled; }
            // Writes through to the shared framework object rather than to a copy.
            set { _LingerOption.Enabled = value; }
        }

        [DispId(1)]
        public Int32 LingerTime
        {
            get { return _LingerOption.LingerTime; }
            set { _LingerOption.LingerTime = value; }
        }

        [DispId(2)]
        public override String ToString()
        {
            return _LingerOption.ToString();
        }

        [DispId(3)]
        public override bool Equals(Object obj)
        {
            // After obj is unwrapped, equality is decided by the framework object, so two wrappers
            // around one framework instance compare equal.
            return _LingerOption.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _LingerOption.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public override Int32 GetHashCode()
        {
            // Kept in step with Equals by deferring to the same instance.
            return _LingerOption.GetHashCode();
        }
	
        [DispId(6)]
        public VallaRel.Type GetType()
        {
            return _LingerOption.GetType();
        }
	
        [DispId(7)]
        public Type GetWrappedType()
        {
            // Returns the wrapper class's own runtime type through base, because the GetType above
            // hides the inherited one.
            return base.GetType();
        }
	
        [DispId(8)]
        public object Unwrap()
        {
            // Returns the live framework object, so later edits through this wrapper remain
            // visible through it.
            return _LingerOption;
        }
	
        [DispId(9)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_LingerOption);
        }
	
        [DispId(10)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_LingerOption);
        }
    }
}
