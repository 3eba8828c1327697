/*
 * Gives read-only access to a System.Drawing.Imaging.MetafileHeader through this layer's
 * IClrObject and ClrObject types. The class has no constructor that builds a native header, only
 * one that adopts an existing header. Instances therefore come from conversions such as the
 * results of MetafileHelper. Every property has only a getter. The Is* methods let callers
 * classify the metafile's format without reading Type themselves.
 */
using System;
using System.Drawing.Imaging;

using VallaRel.Common;
using VallaRel.IO;

namespace VallaRel.Drawing.Imaging {
    public class MetafileHeader : IClrObject {
        /// <summary>
        /// The native header that every getter and predicate reads. It is stored unchecked by the
        /// only constructor.
        /// </summary>
        private System.Drawing.Imaging.MetafileHeader _MetafileHeader;
        /// <summary>
        /// The only constructor. It adopts an existing native header without copying it.
        /// </summary>
        public MetafileHeader(System.Drawing.Imaging.MetafileHeader metafileHeader) {
            _MetafileHeader = metafileHeader;
        }

        public static implicit operator MetafileHeader(System.Drawing.Imaging.MetafileHeader metafileHeader) {
            if (metafileHeader != null) {
                return new MetafileHeader(metafileHeader);
            }
            return null;
        }
        public static implicit operator System.Drawing.Imaging.MetafileHeader(MetafileHeader metafileHeader) {
            if (metafileHeader != null) {
                return metafileHeader._MetafileHeader;
            }
            return null;
        }
        public static implicit operator MetafileHeader(ClrObject rObject) {
            if (rObject != null) {
                // The unwrapped object must be a native MetafileHeader, or the cast throws
                // InvalidCastException.
                return new MetafileHeader((System.Drawing.Imaging.MetafileHeader)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static implicit operator ClrObject(MetafileHeader metafileHeader) {
            if (metafileHeader != null) {
                return metafileHeader._MetafileHeader.AsClrObject();
            }
            return null;
        }

        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public System.Drawing.Imaging.MetafileType Type {
            // Returns the native MetafileType value. The Is* methods below answer narrower
            // questions about the same format.
            get { return _MetafileHeader.Type; }
        }
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public System.Int32 MetafileSize {
            get { return _MetafileHeader.MetafileSize; }
        }
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public System.Int32 Version {
            get { return _MetafileHeader.Version; }
        }
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public System.Single DpiX {
            // DpiX and DpiY are floating-point, while LogicalDpiX and LogicalDpiY further down are
            // whole numbers.
            get { return _MetafileHeader.DpiX; }
        }
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public System.Single DpiY {
            get { return _MetafileHeader.DpiY; }
        }
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public Rectangle Bounds {
            // The native bounds go through an implicit conversion to the Rectangle type in scope
            // here.
            get { return _MetafileHeader.Bounds; }
        }
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public MetaHeader WmfHeader {
            // The native MetaHeader goes through MetaHeader's implicit operator, so each read
            // allocates a new wrapper, and a null header stays null.
            get { return _MetafileHeader.WmfHeader; }
        }
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public System.Int32 EmfPlusHeaderSize {
            get { return _MetafileHeader.EmfPlusHeaderSize; }
        }
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public System.Int32 LogicalDpiX {
            get { return _MetafileHeader.LogicalDpiX; }
        }
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public System.Int32 LogicalDpiY {
            get { return _MetafileHeader.LogicalDpiY; }
        }

        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public System.Boolean IsWmf() {
            return _MetafileHeader.IsWmf();
        }
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public System.Boolean IsWmfPlaceable() {
            return _MetafileHeader.IsWmfPlaceable();
        }
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public System.Boolean IsEmf() {
            return _MetafileHeader.IsEmf();
        }
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public System.Boolean IsEmfOrEmfPlus() {
            // Broader than IsEmf and IsEmfPlus: it is true whenever either of those would be.
            return _MetafileHeader.IsEmfOrEmfPlus();
        }
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public System.Boolean IsEmfPlus() {
            return _MetafileHeader.IsEmfPlus();
        }
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public System.Boolean IsEmfPlusDual() {
            // IsEmfPlusDual and IsEmfPlusOnly split the cases that IsEmfPlus covers.
            return _MetafileHeader.IsEmfPlusDual();
        }
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public System.Boolean IsEmfPlusOnly() {
            return _MetafileHeader.IsEmfPlusOnly();
        }
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public System.Boolean IsDisplay() {
            return _MetafileHeader.IsDisplay();
        }
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public override System.String ToString() {
            return _MetafileHeader.ToString();
        }
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public override System.Boolean Equals(System.Object obj) {
            // Equality uses the native header's Equals on whatever ClrUtils.UnwrapObject returns
            // for obj.
            return _MetafileHeader.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public System.Boolean Equals(ClrObject obj) {
            return _MetafileHeader.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public override System.Int32 GetHashCode() {
            return _MetafileHeader.GetHashCode();
        }
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public new VallaRel.Type GetType() {
            return _MetafileHeader.GetType();
        }
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public VallaRel.Type GetWrappedType() {
            return base.GetType();
        }
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public System.Object Unwrap() {
            return _MetafileHeader;
        }
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public IntPtr AsPointer() {
            return _MetafileHeader.AsPointer();
        }
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public ClrObject AsClrObject() {
            return _MetafileHeader.AsClrObject();
        }
    }
}
