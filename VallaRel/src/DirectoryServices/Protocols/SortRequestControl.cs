/*
 * Wraps one System.DirectoryServices.Protocols.SortRequestControl, the LDAP control that asks a
 * server to sort search results, and forwards each member to that single held instance.
 * Constructors either adopt an existing control or build a new one from sort keys or from an
 * attribute name. Implicit operators convert between the wrapper, the underlying control and
 * ClrObject, mapping null to null. The held control is shared rather than copied, so a setter
 * called here changes the same object that any holder of the unwrapped control sees.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.DirectoryServices.Protocols;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.DirectoryServices.Protocols {
    public class SortRequestControl : IClrObject {
        /// <summary>
        /// The one wrapped control. Every property and method below reads or writes through it, and
        /// it is assigned only in the constructors.
        /// </summary>
        private System.DirectoryServices.Protocols.SortRequestControl _SortRequestControl;

        //constructors

        public SortRequestControl(System.DirectoryServices.Protocols.SortRequestControl sortRequestControl) {
            // Keeps the caller's instance, so the caller and this wrapper share one control.
            _SortRequestControl = sortRequestControl;
        }

        public SortRequestControl(SortKeyArray sortKeys) {
            // The SortKeyArray wrapper is converted to a SortKey[] by its cast before the library
            // constructor receives it.
            _SortRequestControl = new System.DirectoryServices.Protocols.SortRequestControl((System.DirectoryServices.Protocols.SortKey[]) sortKeys);
        }

        public SortRequestControl(string attributeName, bool reverseOrder) {
            // Builds a sort on a single attribute; reverseOrder true asks for descending order.
            _SortRequestControl = new System.DirectoryServices.Protocols.SortRequestControl(attributeName, reverseOrder);
        }

        public SortRequestControl(string attributeName, string matchingRule, bool reverseOrder) {
            // Same single-key sort, with matchingRule naming the rule the server should use when
            // comparing values.
            _SortRequestControl = new System.DirectoryServices.Protocols.SortRequestControl(attributeName, matchingRule, reverseOrder);
        }

        /// <summary>
        /// Pulls the concrete SortRequestControl out of a general DirectoryControl wrapper through
        /// ClrUtils.UnWrap, then reuses the adopting constructor.
        /// </summary>
        public SortRequestControl(DirectoryControl directorycontrol) : this(ClrUtils.UnWrap<System.DirectoryServices.Protocols.SortRequestControl>(directorycontrol)) { }


        //operators

        public static implicit operator SortRequestControl(System.DirectoryServices.Protocols.SortRequestControl sortRequestControl) { if (sortRequestControl != null) return new SortRequestControl(sortRequestControl); else return null; }

        /// <summary>
        /// Returns the held instance itself, not a copy, so later changes on either side are seen
        /// by both.
        /// </summary>
        public static implicit operator System.DirectoryServices.Protocols.SortRequestControl(SortRequestControl sortRequestControl) { if (sortRequestControl != null) return sortRequestControl._SortRequestControl; else return null; }

        /// <summary>
        /// The direct cast throws InvalidCastException if the object unwrapped from rObject is not
        /// a SortRequestControl.
        /// </summary>
        public static implicit operator SortRequestControl(ClrObject rObject) { if (rObject != null) return new SortRequestControl((System.DirectoryServices.Protocols.SortRequestControl)ClrUtils.UnwrapObject(rObject)); else return null; }

        public static implicit operator ClrObject(SortRequestControl sortRequestControl) { if (sortRequestControl != null) return ClrUtils.AsClrObject(sortRequestControl._SortRequestControl); else return null; }

        //properties

        [DispId(0)]
        public SortKeyArray SortKeys { get { return (SortKeyArray)_SortRequestControl.SortKeys; } set { _SortRequestControl.SortKeys = (System.DirectoryServices.Protocols.SortKey[])value; } }


        /// <summary>
        /// The control's OID string, which is fixed by the control class and therefore has no
        /// setter.
        /// </summary>
        [DispId(1)]
        public string Type { get { return _SortRequestControl.Type; } }


        /// <summary>
        /// When true, a server that cannot sort should fail the request rather than ignore the
        /// control.
        /// </summary>
        [DispId(2)]
        public bool IsCritical { get { return _SortRequestControl.IsCritical; } set { _SortRequestControl.IsCritical = value; } }


        [DispId(3)]
        public bool ServerSide { get { return _SortRequestControl.ServerSide; } set { _SortRequestControl.ServerSide = value; } }

        //methods

        [DispId(4)]
        public ByteArray GetValue() { return (ByteArray)_SortRequestControl.GetValue(); }


        [DispId(5)]
        public override string ToString() { return _SortRequestControl.ToString(); }


        /// <summary>
        /// Unwraps obj and delegates to the held control, so equality depends on the underlying
        /// objects, not on the wrapper's identity.
        /// </summary>
        [DispId(6)]
        public override bool Equals(object obj) { return _SortRequestControl.Equals(ClrUtils.UnwrapObject(obj)); }


        [DispId(7)]
        public bool Equals(ClrObject obj) { return _SortRequestControl.Equals(ClrUtils.UnwrapObject(obj)); }


        /// <summary>
        /// Forwarded so that hash codes stay consistent with the forwarded Equals.
        /// </summary>
        [DispId(8)]
        public override int GetHashCode() { return _SortRequestControl.GetHashCode(); }


        //Explicit cast methods

        [DispId(9)]
        public DirectoryControl AsDirectoryControl() { return ClrUtils.Wrap<DirectoryControl>(_SortRequestControl); }

        //Type-specific Reflection Operations methods

        [DispId(10)]
        public VallaRel.Type GetType() { return (VallaRel.Type)_SortRequestControl.GetType(); }

        /// <summary>
        /// Reports the runtime type of this wrapper class through base.GetType, whereas GetType
        /// reports the held control's type.
        /// </summary>
        [DispId(11)]
        public VallaRel.Type GetWrappedType() { return (VallaRel.Type)base.GetType(); }

        [DispId(12)]
        public object Unwrap() { return _SortRequestControl; }

        [DispId(13)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_SortRequestControl); }

        [DispId(14)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_SortRequestControl); }
    }
}
