/*
 * Wraps a System.DirectoryServices.Protocols.VlvRequestControl, the virtual list view control that
 * asks a server for a window of entries around a position in a sorted result set, and forwards
 * every member to the single held instance. BeforeCount and AfterCount set the size of the window.
 * Its position comes either from Offset together with EstimateCount or from a Target value.
 * ContextId carries the server's context from an earlier response into the next request. Implicit
 * operators convert to and from the underlying control and ClrObject, mapping null to null.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.DirectoryServices.Protocols;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.DirectoryServices.Protocols {
    public class VlvRequestControl : IClrObject {
        /// <summary>
        /// The held control, assigned only in the constructors and shared with every caller that
        /// unwraps it.
        /// </summary>
        private System.DirectoryServices.Protocols.VlvRequestControl _VlvRequestControl;

        //constructors

        public VlvRequestControl(System.DirectoryServices.Protocols.VlvRequestControl vlvRequestControl) {
            _VlvRequestControl = vlvRequestControl;
        }

        public VlvRequestControl() {
            _VlvRequestControl = new System.DirectoryServices.Protocols.VlvRequestControl();
        }

        public VlvRequestControl(int beforeCount, int afterCount, int offset) {
            // Example: beforeCount 2, afterCount 3 and offset 10 ask for positions 8 through 13,
            // which is six entries including the one at 10.
            _VlvRequestControl = new System.DirectoryServices.Protocols.VlvRequestControl(beforeCount, afterCount, offset);
        }

        public VlvRequestControl(int beforeCount, int afterCount, string target) {
            // Positions the window at the first entry whose sort value is greater than or equal to
            // target; the string is encoded to bytes and kept as Target.
            _VlvRequestControl = new System.DirectoryServices.Protocols.VlvRequestControl(beforeCount, afterCount, target);
        }

        public VlvRequestControl(int beforeCount, int afterCount, ByteArray target) {
            // Same as the string form, but the bytes from the ByteArray wrapper become the target
            // value directly.
            _VlvRequestControl = new System.DirectoryServices.Protocols.VlvRequestControl(beforeCount, afterCount, (byte[])target);
        }

        /// <summary>
        /// Extracts the concrete VlvRequestControl from a DirectoryControl wrapper through
        /// ClrUtils.UnWrap, then reuses the adopting constructor.
        /// </summary>
        public VlvRequestControl(DirectoryControl directorycontrol) : this(ClrUtils.UnWrap<System.DirectoryServices.Protocols.VlvRequestControl>(directorycontrol)) { }


        //operators

        public static implicit operator VlvRequestControl(System.DirectoryServices.Protocols.VlvRequestControl vlvRequestControl) { if (vlvRequestControl != null) return new VlvRequestControl(vlvRequestControl); else return null; }

        /// <summary>
        /// Returns the held instance itself, so changes made through either side are visible to
        /// both.
        /// </summary>
        public static implicit operator System.DirectoryServices.Protocols.VlvRequestControl(VlvRequestControl vlvRequestControl) { if (vlvRequestControl != null) return vlvRequestControl._VlvRequestControl; else return null; }

        /// <summary>
        /// The direct cast throws InvalidCastException when the object unwrapped from rObject is
        /// not a VlvRequestControl.
        /// </summary>
        public static implicit operator VlvRequestControl(ClrObject rObject) { if (rObject != null) return new VlvRequestControl((System.DirectoryServices.Protocols.VlvRequestControl)ClrUtils.UnwrapObject(rObject)); else return null; }

        public static implicit operator ClrObject(VlvRequestControl vlvRequestControl) { if (vlvRequestControl != null) return ClrUtils.AsClrObject(vlvRequestControl._VlvRequestControl); else return null; }

        //properties

        [DispId(0)]
        public int BeforeCount { get { return _VlvRequestControl.BeforeCount; } set { _VlvRequestControl.BeforeCount = value; } }


        [DispId(1)]
        public int AfterCount { get { return _VlvRequestControl.AfterCount; } set { _VlvRequestControl.AfterCount = value; } }


        /// <summary>
        /// Offset and EstimateCount locate the window only while Target is empty; once Target holds
        /// bytes, it is encoded instead.
        /// </summary>
        [DispId(2)]
        public int Offset { get { return _VlvRequestControl.Offset; } set { _VlvRequestControl.Offset = value; } }


        /// <summary>
        /// The client's guess at the list size, which lets the server scale Offset to its own
        /// count. For example, offset 50 with estimate 100 means halfway, about entry 100 of a
        /// 200-entry list. An estimate of 0 means the client has none.
        /// </summary>
        [DispId(3)]
        public int EstimateCount { get { return _VlvRequestControl.EstimateCount; } set { _VlvRequestControl.EstimateCount = value; } }


        [DispId(4)]
        public ByteArray Target { get { return (ByteArray)_VlvRequestControl.Target; } set { _VlvRequestControl.Target = (byte[])value; } }


        /// <summary>
        /// Copy this from the ContextId of the server's previous VLV response so the server can
        /// continue the same list.
        /// </summary>
        [DispId(5)]
        public ByteArray ContextId { get { return (ByteArray)_VlvRequestControl.ContextId; } set { _VlvRequestControl.ContextId = (byte[])value; } }


        [DispId(6)]
        public string Type { get { return _VlvRequestControl.Type; } }


        /// <summary>
        /// When true, a server that does not support virtual list views should fail the search
        /// rather than return unpaged results.
        /// </summary>
        [DispId(7)]
        public bool IsCritical { get { return _VlvRequestControl.IsCritical; } set { _VlvRequestControl.IsCritical = value; } }


        [DispId(8)]
        public bool ServerSide { get { return _VlvRequestControl.ServerSide; } set { _VlvRequestControl.ServerSide = value; } }

        //methods

        [DispId(9)]
        public ByteArray GetValue() { return (ByteArray)_VlvRequestControl.GetValue(); }


        [DispId(10)]
        public override string ToString() { return _VlvRequestControl.ToString(); }


        /// <summary>
        /// Unwraps obj and compares it with the held control, so two wrappers around one control
        /// are equal.
        /// </summary>
        [DispId(11)]
        public override bool Equals(object obj) { return _VlvRequestControl.Equals(ClrUtils.UnwrapObject(obj)); }


        [DispId(12)]
        public bool Equals(ClrObject obj) { return _VlvRequestControl.Equals(ClrUtils.UnwrapObject(obj)); }


        /// <summary>
        /// Forwarded so that hash codes agree with the forwarded Equals.
        /// </summary>
        [DispId(13)]
        public override int GetHashCode() { return _VlvRequestControl.GetHashCode(); }


        //Explicit cast methods

        [DispId(14)]
        public DirectoryControl AsDirectoryControl() { return ClrUtils.Wrap<DirectoryControl>(_VlvRequestControl); }

        //Type-specific Reflection Operations methods

        [DispId(15)]
        public VallaRel.Type GetType() { return (VallaRel.Type)_VlvRequestControl.GetType(); }

        /// <summary>
        /// Reports the type of this wrapper class through base.GetType, while GetType reports the
        /// held control's type.
        /// </summary>
        [DispId(16)]
        public VallaRel.Type GetWrappedType() { return (VallaRel.Type)base.GetType(); }

        /// <summary>
        /// Exposes the raw library control for calls that need the .NET object directly.
        /// </summary>
        [DispId(17)]
        public object Unwrap() { return _VlvRequestControl; }

        [DispId(18)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_VlvRequestControl); }

        /// <summary>
        /// Yields the same ClrObject that the implicit ClrObject operator produces for a non-null
        /// wrapper.
        /// </summary>
        [DispId(19)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_VlvRequestControl); }
    }
}
