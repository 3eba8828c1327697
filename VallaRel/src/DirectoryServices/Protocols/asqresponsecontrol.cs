/*
 * Wraps a System.DirectoryServices.Protocols.AsqResponseControl behind the IClrObject surface and
 * forwards each property and method to one inner control. No constructor builds a control from
 * scratch. A wrapper exists only around a control obtained elsewhere, passed in directly or
 * reached through a DirectoryControl wrapper. The implicit conversions map null to null in both
 * directions.
 */
using System;
using VallaRel.Common;

namespace VallaRel.DirectoryServices.Protocols
{
    public class AsqResponseControl : IClrObject
    {
        /// <summary>
        /// Assigned only in the constructors; every member below reads through it.
        /// </summary>
        private System.DirectoryServices.Protocols.AsqResponseControl _AsqResponseControl;

        /// <summary>
        /// Adopts the given control as is, with no copy and no null check.
        /// </summary>
        public AsqResponseControl(System.DirectoryServices.Protocols.AsqResponseControl asqResponseControl)
        {
            _AsqResponseControl = asqResponseControl;
        }
        /// <summary>
        /// ClrUtils.UnWrap is asked for the System AsqResponseControl behind the DirectoryControl
        /// wrapper. AsDirectoryControl below performs the reverse step.
        /// </summary>
        public AsqResponseControl(DirectoryControl directorycontrol) : this(ClrUtils.UnWrap<System.DirectoryServices.Protocols.AsqResponseControl>(directorycontrol))
        {
        }

        public static implicit operator AsqResponseControl(System.DirectoryServices.Protocols.AsqResponseControl asqResponseControl)
        {
            if (asqResponseControl != null)
                return new AsqResponseControl(asqResponseControl);
            return null;
        }
        public static implicit operator System.DirectoryServices.Protocols.AsqResponseControl(AsqResponseControl asqResponseControl)
        {
            if (asqResponseControl != null)
                return asqResponseControl._AsqResponseControl;
            return null;
        }
        /// <summary>
        /// The explicit cast after ClrUtils.UnwrapObject throws InvalidCastException when the
        /// object behind rObject is a different control type.
        /// </summary>
        public static implicit operator AsqResponseControl(ClrObject rObject)
        {
            if (rObject != null)
                return new AsqResponseControl((System.DirectoryServices.Protocols.AsqResponseControl)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(AsqResponseControl asqResponseControl)
        {
            if (asqResponseControl != null)
                return ClrUtils.AsClrObject(asqResponseControl._AsqResponseControl);
            return null;
        }

        /// <summary>
        /// Result is read-only, as are Type and the bytes from GetValue. Only IsCritical and
        /// ServerSide can be changed through this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public System.DirectoryServices.Protocols.ResultCode Result
        {
            get
            {
                return _AsqResponseControl.Result;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public string Type
        {
            get
            {
                return _AsqResponseControl.Type;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public bool IsCritical
        {
            get
            {
                return _AsqResponseControl.IsCritical;
            }
            // Writes go to the inner control, so every wrapper around that control sees the new
            // flag.
            set
            {
                _AsqResponseControl.IsCritical = value;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public bool ServerSide
        {
            get
            {
                return _AsqResponseControl.ServerSide;
            }
            set
            {
                _AsqResponseControl.ServerSide = value;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public ByteArray GetValue() { return (ByteArray)_AsqResponseControl.GetValue(); }
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public override string ToString() { return _AsqResponseControl.ToString(); }
        /// <summary>
        /// ClrUtils.UnwrapObject runs on the argument before the inner control compares it.
        /// GetHashCode forwards to the same inner control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public override bool Equals(object obj) { return _AsqResponseControl.Equals(ClrUtils.UnwrapObject(obj)); }
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public bool Equals(ClrObject obj) { return _AsqResponseControl.Equals(ClrUtils.UnwrapObject(obj)); }
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public override int GetHashCode() { return _AsqResponseControl.GetHashCode(); }
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public DirectoryControl AsDirectoryControl() { return ClrUtils.Wrap<DirectoryControl>(_AsqResponseControl); }
        /// <summary>
        /// Hides object.GetType to report the inner control's type. GetWrappedType reports this
        /// wrapper's own type through base.GetType.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public new Type GetType() { return (Type)_AsqResponseControl.GetType(); }
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public Type GetWrappedType() { return (Type)base.GetType(); }
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public object Unwrap() { return _AsqResponseControl; }
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_AsqResponseControl); }
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_AsqResponseControl); }
   }
}
