/*
 * Wraps a System.DirectoryServices.Protocols.SortResponseControl, the control a server returns to
 * report the outcome of a requested sort, and forwards every member to the single held instance.
 * There is no constructor that builds a fresh control: one is either adopted directly or extracted
 * from a DirectoryControl wrapper. Implicit operators convert to and from the underlying control
 * and ClrObject, mapping null to null.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.DirectoryServices.Protocols;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.DirectoryServices.Protocols {
    public class SortResponseControl : IClrObject {
        private System.DirectoryServices.Protocols.SortResponseControl _SortResponseControl;

        //constructors

        public SortResponseControl(System.DirectoryServices.Protocols.SortResponseControl sortResponseControl) {
            _SortResponseControl = sortResponseControl;
        }

        /// <summary>
        /// Extracts the concrete response control from a DirectoryControl wrapper through
        /// ClrUtils.UnWrap, then reuses the adopting constructor.
        /// </summary>
        public SortResponseControl(DirectoryControl directorycontrol) : this(ClrUtils.UnWrap<System.DirectoryServices.Protocols.SortResponseControl>(directorycontrol)) { }


        //operators

        public static implicit operator SortResponseControl(System.DirectoryServices.Protocols.SortResponseControl sortResponseControl) { if (sortResponseControl != null) return new SortResponseControl(sortResponseControl); else return null; }

        /// <summary>
        /// Returns the held instance itself, so the caller and this wrapper share one object.
        /// </summary>
        public static implicit operator System.DirectoryServices.Protocols.SortResponseControl(SortResponseControl sortResponseControl) { if (sortResponseControl != null) return sortResponseControl._SortResponseControl; else return null; }

        /// <summary>
        /// The direct cast throws InvalidCastException when the object unwrapped from rObject is of
        /// another type.
        /// </summary>
        public static implicit operator SortResponseControl(ClrObject rObject) { if (rObject != null) return new SortResponseControl((System.DirectoryServices.Protocols.SortResponseControl)ClrUtils.UnwrapObject(rObject)); else return null; }

        public static implicit operator ClrObject(SortResponseControl sortResponseControl) { if (sortResponseControl != null) return ClrUtils.AsClrObject(sortResponseControl._SortResponseControl); else return null; }

        //properties

        [DispId(0)]
        public System.DirectoryServices.Protocols.ResultCode Result { get { return _SortResponseControl.Result; } }


        /// <summary>
        /// The attribute the server names in its sort result, read from the held control.
        /// </summary>
        [DispId(1)]
        public string AttributeName { get { return _SortResponseControl.AttributeName; } }


        [DispId(2)]
        public string Type { get { return _SortResponseControl.Type; } }


        /// <summary>
        /// Settable even though the control came from a server; setting it changes only the held
        /// object's flag.
        /// </summary>
        [DispId(3)]
        public bool IsCritical { get { return _SortResponseControl.IsCritical; } set { _SortResponseControl.IsCritical = value; } }


        [DispId(4)]
        public bool ServerSide { get { return _SortResponseControl.ServerSide; } set { _SortResponseControl.ServerSide = value; } }

        //methods

        [DispId(5)]
        public ByteArray GetValue() { return (ByteArray)_SortResponseControl.GetValue(); }


        [DispId(6)]
        public override string ToString() { return _SortResponseControl.ToString(); }


        /// <summary>
        /// Compares the held control with the unwrapped argument, so equality follows the
        /// underlying objects rather than the wrappers.
        /// </summary>
        [DispId(7)]
        public override bool Equals(object obj) { return _SortResponseControl.Equals(ClrUtils.UnwrapObject(obj)); }


        [DispId(8)]
        public bool Equals(ClrObject obj) { return _SortResponseControl.Equals(ClrUtils.UnwrapObject(obj)); }


        /// <summary>
        /// Forwarded so that hash codes agree with the forwarded Equals.
        /// </summary>
        [DispId(9)]
        public override int GetHashCode() { return _SortResponseControl.GetHashCode(); }


        //Explicit cast methods

        [DispId(10)]
        public DirectoryControl AsDirectoryControl() { return ClrUtils.Wrap<DirectoryControl>(_SortResponseControl); }

        //Type-specific Reflection Operations methods

        [DispId(11)]
        public VallaRel.Type GetType() { return (VallaRel.Type)_SortResponseControl.GetType(); }

        /// <summary>
        /// Reports the type of this wrapper class through base.GetType; GetType reports the held
        /// control's type instead.
        /// </summary>
        [DispId(12)]
        public VallaRel.Type GetWrappedType() { return (VallaRel.Type)base.GetType(); }

        [DispId(13)]
        public object Unwrap() { return _SortResponseControl; }

        [DispId(14)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_SortResponseControl); }

        /// <summary>
        /// Yields the same ClrObject that the implicit ClrObject operator produces for a non-null
        /// wrapper.
        /// </summary>
        [DispId(15)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_SortResponseControl); }
    }
}
