/*
 * Wraps a System.DirectoryServices.Protocols.VerifyNameControl, the control that names a server
 * against which names in a request are to be verified, and forwards every member to the one held
 * instance. Constructors adopt an existing control, extract one from a DirectoryControl wrapper,
 * or build a new one with an optional server name and flag. Both values remain settable afterwards
 * through ServerName and Flag. Implicit operators convert to and from the underlying control and
 * ClrObject, mapping null to null.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.DirectoryServices.Protocols;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.DirectoryServices.Protocols {
    public class VerifyNameControl : IClrObject {
        /// <summary>
        /// The held control, assigned only in the constructors; every property reads or writes it
        /// directly.
        /// </summary>
        private System.DirectoryServices.Protocols.VerifyNameControl _VerifyNameControl;

        //constructors

        public VerifyNameControl(System.DirectoryServices.Protocols.VerifyNameControl verifyNameControl) {
            _VerifyNameControl = verifyNameControl;
        }

        public VerifyNameControl() {
            // Leaves ServerName and Flag at the library defaults; set them through the properties.
            _VerifyNameControl = new System.DirectoryServices.Protocols.VerifyNameControl();
        }

        public VerifyNameControl(string serverName) {
            _VerifyNameControl = new System.DirectoryServices.Protocols.VerifyNameControl(serverName);
        }

        public VerifyNameControl(string serverName, int flag) {
            // flag is passed through unchanged, and the wrapper applies no check to its value.
            _VerifyNameControl = new System.DirectoryServices.Protocols.VerifyNameControl(serverName, flag);
        }

        /// <summary>
        /// Extracts the concrete VerifyNameControl from a DirectoryControl wrapper through
        /// ClrUtils.UnWrap, then reuses the adopting constructor.
        /// </summary>
        public VerifyNameControl(DirectoryControl directorycontrol) : this(ClrUtils.UnWrap<System.DirectoryServices.Protocols.VerifyNameControl>(directorycontrol)) { }


        //operators

        public static implicit operator VerifyNameControl(System.DirectoryServices.Protocols.VerifyNameControl verifyNameControl) { if (verifyNameControl != null) return new VerifyNameControl(verifyNameControl); else return null; }

        /// <summary>
        /// Returns the held instance itself, so changes made through either side are visible to
        /// both.
        /// </summary>
        public static implicit operator System.DirectoryServices.Protocols.VerifyNameControl(VerifyNameControl verifyNameControl) { if (verifyNameControl != null) return verifyNameControl._VerifyNameControl; else return null; }

        /// <summary>
        /// The direct cast throws InvalidCastException when the object unwrapped from rObject is
        /// not a VerifyNameControl.
        /// </summary>
        public static implicit operator VerifyNameControl(ClrObject rObject) { if (rObject != null) return new VerifyNameControl((System.DirectoryServices.Protocols.VerifyNameControl)ClrUtils.UnwrapObject(rObject)); else return null; }

        public static implicit operator ClrObject(VerifyNameControl verifyNameControl) { if (verifyNameControl != null) return ClrUtils.AsClrObject(verifyNameControl._VerifyNameControl); else return null; }

        //properties

        [DispId(0)]
        public string ServerName { get { return _VerifyNameControl.ServerName; } set { _VerifyNameControl.ServerName = value; } }


        /// <summary>
        /// Changing Flag or ServerName alters the held control, so a later GetValue encodes the new
        /// values.
        /// </summary>
        [DispId(1)]
        public int Flag { get { return _VerifyNameControl.Flag; } set { _VerifyNameControl.Flag = value; } }


        [DispId(2)]
        public string Type { get { return _VerifyNameControl.Type; } }


        /// <summary>
        /// When true, a server that does not recognise this control should fail the request rather
        /// than ignore it.
        /// </summary>
        [DispId(3)]
        public bool IsCritical { get { return _VerifyNameControl.IsCritical; } set { _VerifyNameControl.IsCritical = value; } }


        [DispId(4)]
        public bool ServerSide { get { return _VerifyNameControl.ServerSide; } set { _VerifyNameControl.ServerSide = value; } }

        //methods

        [DispId(5)]
        public ByteArray GetValue() { return (ByteArray)_VerifyNameControl.GetValue(); }


        [DispId(6)]
        public override string ToString() { return _VerifyNameControl.ToString(); }


        /// <summary>
        /// Unwraps obj and delegates to the held control, so equality depends on the underlying
        /// objects, not on the wrappers.
        /// </summary>
        [DispId(7)]
        public override bool Equals(object obj) { return _VerifyNameControl.Equals(ClrUtils.UnwrapObject(obj)); }


        [DispId(8)]
        public bool Equals(ClrObject obj) { return _VerifyNameControl.Equals(ClrUtils.UnwrapObject(obj)); }


        /// <summary>
        /// Forwarded so that hash codes agree with the forwarded Equals.
        /// </summary>
        [DispId(9)]
        public override int GetHashCode() { return _VerifyNameControl.GetHashCode(); }


        //Explicit cast methods

        [DispId(10)]
        public DirectoryControl AsDirectoryControl() { return ClrUtils.Wrap<DirectoryControl>(_VerifyNameControl); }

        //Type-specific Reflection Operations methods

        [DispId(11)]
        public VallaRel.Type GetType() { return (VallaRel.Type)_VerifyNameControl.GetType(); }

        /// <summary>
        /// Reports the type of this wrapper class through base.GetType; GetType reports the held
        /// control's type instead.
        /// </summary>
        [DispId(12)]
        public VallaRel.Type GetWrappedType() { return (VallaRel.Type)base.GetType(); }

        /// <summary>
        /// Exposes the raw library control for calls that need the .NET object directly.
        /// </summary>
        [DispId(13)]
        public object Unwrap() { return _VerifyNameControl; }

        [DispId(14)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_VerifyNameControl); }

        [DispId(15)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_VerifyNameControl); }
    }
}
