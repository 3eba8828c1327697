/*
 * Wraps a System.DirectoryServices.Protocols.TreeDeleteControl, the LDAP control that asks a
 * server to delete an entry together with every entry beneath it, and forwards each member to the
 * single held instance. The control has no settings of its own, so construction either adopts an
 * existing control, extracts one from a DirectoryControl wrapper, or creates a default control.
 * Implicit operators convert to and from the underlying control and ClrObject, mapping null to
 * null.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.DirectoryServices.Protocols;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.DirectoryServices.Protocols {
    public class TreeDeleteControl : IClrObject {
        /// <summary>
        /// The held control, assigned only in the constructors and shared with anyone who unwraps
        /// it.
        /// </summary>
        private System.DirectoryServices.Protocols.TreeDeleteControl _TreeDeleteControl;

        //constructors

        public TreeDeleteControl(System.DirectoryServices.Protocols.TreeDeleteControl treeDeleteControl) {
            _TreeDeleteControl = treeDeleteControl;
        }

        public TreeDeleteControl() {
            // No parameters are needed: apart from the IsCritical and ServerSide flags, the
            // request is fully described by the control's type.
            _TreeDeleteControl = new System.DirectoryServices.Protocols.TreeDeleteControl();
        }

        /// <summary>
        /// Extracts the concrete TreeDeleteControl from a DirectoryControl wrapper through
        /// ClrUtils.UnWrap, then reuses the adopting constructor.
        /// </summary>
        public TreeDeleteControl(DirectoryControl directorycontrol) : this(ClrUtils.UnWrap<System.DirectoryServices.Protocols.TreeDeleteControl>(directorycontrol)) { }


        //operators

        public static implicit operator TreeDeleteControl(System.DirectoryServices.Protocols.TreeDeleteControl treeDeleteControl) { if (treeDeleteControl != null) return new TreeDeleteControl(treeDeleteControl); else return null; }

        /// <summary>
        /// Returns the held instance itself, not a copy.
        /// </summary>
        public static implicit operator System.DirectoryServices.Protocols.TreeDeleteControl(TreeDeleteControl treeDeleteControl) { if (treeDeleteControl != null) return treeDeleteControl._TreeDeleteControl; else return null; }

        /// <summary>
        /// The direct cast throws InvalidCastException when the object unwrapped from rObject is
        /// not a TreeDeleteControl.
        /// </summary>
        public static implicit operator TreeDeleteControl(ClrObject rObject) { if (rObject != null) return new TreeDeleteControl((System.DirectoryServices.Protocols.TreeDeleteControl)ClrUtils.UnwrapObject(rObject)); else return null; }

        public static implicit operator ClrObject(TreeDeleteControl treeDeleteControl) { if (treeDeleteControl != null) return ClrUtils.AsClrObject(treeDeleteControl._TreeDeleteControl); else return null; }

        //properties

        [DispId(0)]
        public string Type { get { return _TreeDeleteControl.Type; } }


        /// <summary>
        /// When true, a server that does not support subtree deletion should reject the request
        /// rather than ignore the control.
        /// </summary>
        [DispId(1)]
        public bool IsCritical { get { return _TreeDeleteControl.IsCritical; } set { _TreeDeleteControl.IsCritical = value; } }


        [DispId(2)]
        public bool ServerSide { get { return _TreeDeleteControl.ServerSide; } set { _TreeDeleteControl.ServerSide = value; } }

        //methods

        [DispId(3)]
        public ByteArray GetValue() { return (ByteArray)_TreeDeleteControl.GetValue(); }


        [DispId(4)]
        public override string ToString() { return _TreeDeleteControl.ToString(); }


        /// <summary>
        /// Unwraps obj and compares it with the held control, so two wrappers around one control
        /// are equal.
        /// </summary>
        [DispId(5)]
        public override bool Equals(object obj) { return _TreeDeleteControl.Equals(ClrUtils.UnwrapObject(obj)); }


        [DispId(6)]
        public bool Equals(ClrObject obj) { return _TreeDeleteControl.Equals(ClrUtils.UnwrapObject(obj)); }


        /// <summary>
        /// Forwarded so that hash codes agree with the forwarded Equals.
        /// </summary>
        [DispId(7)]
        public override int GetHashCode() { return _TreeDeleteControl.GetHashCode(); }


        //Explicit cast methods

        [DispId(8)]
        public DirectoryControl AsDirectoryControl() { return ClrUtils.Wrap<DirectoryControl>(_TreeDeleteControl); }

        //Type-specific Reflection Operations methods

        [DispId(9)]
        public VallaRel.Type GetType() { return (VallaRel.Type)_TreeDeleteControl.GetType(); }

        /// <summary>
        /// Reports the type of this wrapper class through base.GetType, while GetType reports the
        /// held control's type.
        /// </summary>
        [DispId(10)]
        public VallaRel.Type GetWrappedType() { return (VallaRel.Type)base.GetType(); }

        /// <summary>
        /// Exposes the raw library control for calls that need the .NET object directly.
        /// </summary>
        [DispId(11)]
        public object Unwrap() { return _TreeDeleteControl; }

        [DispId(12)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_TreeDeleteControl); }

        [DispId(13)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_TreeDeleteControl); }
    }
}
