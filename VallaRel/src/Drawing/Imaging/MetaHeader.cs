/*
 * Wraps a System.Drawing.Imaging.MetaHeader, the header record of a Windows metafile, so it can
 * pass through this layer as an IClrObject or ClrObject. The wrapper holds one native header.
 * Every property reads and writes that header directly. The implicit operators map null to null
 * and otherwise adopt or expose the same instance. MetafileHeader.WmfHeader hands out values of
 * this type through the native-to-wrapper operator.
 */
using System;
using System.Drawing.Imaging;

using VallaRel.Common;
using VallaRel.IO;

namespace VallaRel.Drawing.Imaging {
    public class MetaHeader : IClrObject {
        /// <summary>
        /// Shared native header. The adopting constructor stores it without a null check or a copy.
        /// </summary>
        private System.Drawing.Imaging.MetaHeader _MetaHeader;
        public MetaHeader(System.Drawing.Imaging.MetaHeader metaHeader) {
            _MetaHeader = metaHeader;
        }
        public MetaHeader() {
            // Creates a new native header for the caller to fill field by field.
            _MetaHeader = new System.Drawing.Imaging.MetaHeader();
        }

        public static implicit operator MetaHeader(System.Drawing.Imaging.MetaHeader metaHeader) {
            if (metaHeader != null) {
                return new MetaHeader(metaHeader);
            }
            return null;
        }
        public static implicit operator System.Drawing.Imaging.MetaHeader(MetaHeader metaHeader) {
            if (metaHeader != null) {
                return metaHeader._MetaHeader;
            }
            return null;
        }
        public static implicit operator MetaHeader(ClrObject rObject) {
            if (rObject != null) {
                // The unwrapped object must be a native MetaHeader, or the cast throws
                // InvalidCastException.
                return new MetaHeader((System.Drawing.Imaging.MetaHeader)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static implicit operator ClrObject(MetaHeader metaHeader) {
            if (metaHeader != null) {
                return metaHeader._MetaHeader.AsClrObject();
            }
            return null;
        }

        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public System.Int16 Type {
            get { return _MetaHeader.Type; }
            // Setters write straight through to the native header, so the change is seen by every
            // holder of that instance.
            set { _MetaHeader.Type = value; }
        }
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public System.Int16 HeaderSize {
            get { return _MetaHeader.HeaderSize; }
            set { _MetaHeader.HeaderSize = value; }
        }
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public System.Int16 Version {
            get { return _MetaHeader.Version; }
            set { _MetaHeader.Version = value; }
        }
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public System.Int32 Size {
            get { return _MetaHeader.Size; }
            set { _MetaHeader.Size = value; }
        }
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public System.Int16 NoObjects {
            get { return _MetaHeader.NoObjects; }
            set { _MetaHeader.NoObjects = value; }
        }
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public System.Int32 MaxRecord {
            get { return _MetaHeader.MaxRecord; }
            set { _MetaHeader.MaxRecord = value; }
        }
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public System.Int16 NoParameters {
            get { return _MetaHeader.NoParameters; }
            set { _MetaHeader.NoParameters = value; }
        }

        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public override System.String ToString() {
            return _MetaHeader.ToString();
        }
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public override System.Boolean Equals(System.Object obj) {
            return _MetaHeader.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public System.Boolean Equals(ClrObject obj) {
            return _MetaHeader.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public override System.Int32 GetHashCode() {
            return _MetaHeader.GetHashCode();
        }
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public new VallaRel.Type GetType() {
            return _MetaHeader.GetType();
        }
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public VallaRel.Type GetWrappedType() {
            return base.GetType();
        }
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public System.Object Unwrap() {
            return _MetaHeader;
        }
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public IntPtr AsPointer() {
            return _MetaHeader.AsPointer();
        }
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public ClrObject AsClrObject() {
            return _MetaHeader.AsClrObject();
        }
    }
}
