/*
 * Wraps a framework ExtendedDNControl, a directory control carrying an ExtendedDNFlag, so that it
 * can be created, configured and read through VallaRel types and dispatch ids. Almost every member
 * forwards to one inner control held in a private field. Values are converted implicitly where
 * VallaRel and framework types differ. AsDirectoryControl gives the base-class view, and the
 * constructor taking a DirectoryControl turns such a view back into this type. The implicit
 * operators convert among the wrapper, the raw control and ClrObject, and each maps null to null.
 */
using System;
using System.Windows.Forms;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Data;
using VallaRel.DirectoryServices;
using VallaRel.Drawing;
using VallaRel.Globalization;
using VallaRel.Net;
using VallaRel.Runtime.CompilerServices;
using VallaRel.Xml;

namespace VallaRel.DirectoryServices.Protocols
{
    public class ExtendedDNControl : IClrObject
    {
        /// <summary>
        /// The single framework control that the members read and write. It is assigned only in the
        /// constructors.
        /// </summary>
        private System.DirectoryServices.Protocols.ExtendedDNControl _ExtendedDNControl;
        
        /// <summary>
        /// Adopts the given control without a null check. Because members dereference the field
        /// directly, a null fails on first use.
        /// </summary>
        public ExtendedDNControl(System.DirectoryServices.Protocols.ExtendedDNControl extendedDNControl) {
            this._ExtendedDNControl = extendedDNControl;
        }
        
        /// <summary>
        /// Leaves the flag at the framework's default. The next constructor sets the flag at
        /// creation, and the Flag property can change it at any later time.
        /// </summary>
        public ExtendedDNControl() {
            this._ExtendedDNControl = new System.DirectoryServices.Protocols.ExtendedDNControl();
        }
        
        public ExtendedDNControl(System.DirectoryServices.Protocols.ExtendedDNFlag flag) {
            this._ExtendedDNControl = new System.DirectoryServices.Protocols.ExtendedDNControl(flag);
        }
        
        /// <summary>
        /// Chains to the adopting constructor with whatever ClrUtils.UnWrap extracts from the base
        /// DirectoryControl wrapper, so no new control is created on this path.
        /// </summary>
        public ExtendedDNControl(VallaRel.DirectoryServices.Protocols.DirectoryControl directorycontrol) : 
                this(VallaRel.Common.ClrUtils.UnWrap<System.DirectoryServices.Protocols.ExtendedDNControl>(directorycontrol)) {
        }
        
        /// <summary>
        /// A non-null input gets a fresh wrapper on every conversion, and null stays null.
        /// </summary>
        public static implicit operator VallaRel.DirectoryServices.Protocols.ExtendedDNControl(System.DirectoryServices.Protocols.ExtendedDNControl extendedDNControl) {
            if ((extendedDNControl != null)) {
                return new ExtendedDNControl(extendedDNControl);
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Returns the inner control itself, so an edit made through either form is seen by the
        /// other.
        /// </summary>
        public static implicit operator System.DirectoryServices.Protocols.ExtendedDNControl(VallaRel.DirectoryServices.Protocols.ExtendedDNControl extendedDNControl) {
            if ((extendedDNControl != null)) {
                return extendedDNControl._ExtendedDNControl;
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// The direct cast throws InvalidCastException when UnwrapObject yields something other
        /// than an ExtendedDNControl.
        /// </summary>
        public static implicit operator VallaRel.DirectoryServices.Protocols.ExtendedDNControl(VallaRel.ClrObject rObject) {
            if ((rObject != null)) {
                return new ExtendedDNControl((System.DirectoryServices.Protocols.ExtendedDNControl)(VallaRel.Common.ClrUtils.UnwrapObject(rObject)));
            }
            else {
                return null;
            }
        }
        
        public static implicit operator VallaRel.ClrObject(VallaRel.DirectoryServices.Protocols.ExtendedDNControl extendedDNControl) {
            if ((extendedDNControl != null)) {
                return VallaRel.Common.ClrUtils.AsClrObject(extendedDNControl._ExtendedDNControl);
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Flag uses the framework enum directly, so no conversion happens in either direction.
        /// Dispatch ids count up from 0x0 in declaration order, and reordering members changes them
        /// for late-bound callers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x0)]
        public System.DirectoryServices.Protocols.ExtendedDNFlag Flag {
            get {
                return this._ExtendedDNControl.Flag;
            }
            set {
                this._ExtendedDNControl.Flag = value;
            }
        }
        
        /// <summary>
        /// This property is read-only because only a getter is exposed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x1)]
        public string Type {
            get {
                return this._ExtendedDNControl.Type;
            }
        }
        
        /// <summary>
        /// IsCritical and ServerSide are plain booleans that pass through unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x2)]
        public bool IsCritical {
            get {
                return this._ExtendedDNControl.IsCritical;
            }
            set {
                this._ExtendedDNControl.IsCritical = value;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(0x3)]
        public bool ServerSide {
            get {
                return this._ExtendedDNControl.ServerSide;
            }
            set {
                this._ExtendedDNControl.ServerSide = value;
            }
        }
        
        /// <summary>
        /// The byte array the framework returns is converted implicitly to VallaRel.ByteArray.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x4)]
        public VallaRel.ByteArray GetValue() {
            return this._ExtendedDNControl.GetValue();
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(0x5)]
        public override string ToString() {
            return this._ExtendedDNControl.ToString();
        }
        
        /// <summary>
        /// The argument goes through UnwrapObject first, so the inner control compares raw objects.
        /// GetHashCode delegates to the same instance.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x6)]
        public override bool Equals(object obj) {
            return this._ExtendedDNControl.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(0x7)]
        public bool Equals(VallaRel.ClrObject obj) {
            return this._ExtendedDNControl.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(0x8)]
        public override int GetHashCode() {
            return this._ExtendedDNControl.GetHashCode();
        }
        
        /// <summary>
        /// Returns a view of the same inner control through the base DirectoryControl wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x9)]
        public VallaRel.DirectoryServices.Protocols.DirectoryControl AsDirectoryControl() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.DirectoryServices.Protocols.DirectoryControl>(this._ExtendedDNControl);
        }
        
        /// <summary>
        /// Returns the type of the inner control, while GetWrappedType below returns the wrapper's
        /// own type through base.GetType().
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0xA)]
        public new VallaRel.Type GetType() {
            return this._ExtendedDNControl.GetType();
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(0xB)]
        public new VallaRel.Type GetWrappedType() {
            return base.GetType();
        }
        
        /// <summary>
        /// Returns the same reference that the implicit conversion to the framework type gives.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0xC)]
        public System.Object Unwrap() {
            return this._ExtendedDNControl;
        }
        
        /// <summary>
        /// The pointer form is derived from the inner control, not from the wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0xD)]
        public VallaRel.IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(this._ExtendedDNControl);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(0xE)]
        public VallaRel.ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(this._ExtendedDNControl);
        }
    }
}
