/*
 * Wraps a System.Drawing.Printing.PaperSize behind IClrObject and forwards each property and
 * method to the one inner field, with dispatch ids numbered from 0 in declaration order. The
 * implicit operators convert to and from the framework type and ClrObject, and each maps null to
 * null. This is how PageSettings.PaperSize hands these values in and out, creating a new wrapper
 * on each read.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Drawing.Printing
{
    public class PaperSize : IClrObject
    {
        /// <summary>
        /// Every member dereferences this field, so a wrapper built from a null framework object
        /// fails on first use.
        /// </summary>
        private System.Drawing.Printing.PaperSize _PaperSize;

        /// <summary>
        /// Stores the caller's reference without copying, so edits through this wrapper change that
        /// same framework object.
        /// </summary>
        public PaperSize(System.Drawing.Printing.PaperSize paperSize)
        {
            _PaperSize = paperSize;
        }
        public PaperSize()
        {
            _PaperSize = new System.Drawing.Printing.PaperSize();
        }
        /// <summary>
        /// Width and height go straight to the framework constructor, which takes them in
        /// hundredths of an inch. For example, 850 by 1100 describes an 8.5 by 11 inch sheet.
        /// </summary>
        public PaperSize(String name, Int32 width, Int32 height)
        {
            _PaperSize = new System.Drawing.Printing.PaperSize(name, width, height);
        }
        public static implicit operator PaperSize(System.Drawing.Printing.PaperSize paperSize)
        {
            if (paperSize != null)
            {
                return new PaperSize(paperSize);
            }
            else
            {
                return null;
            }
        }
        public static implicit operator System.Drawing.Printing.PaperSize(PaperSize paperSize)
        {
            if (paperSize != null)
            {
                return paperSize._PaperSize;
            }
            else
            {
                return null;
            }
        }
        public static implicit operator PaperSize(ClrObject rObject)
        {
            if (rObject != null)
            {
                // Anything that does not unwrap to a framework PaperSize throws
                // InvalidCastException at this cast.
                return new PaperSize((System.Drawing.Printing.PaperSize)ClrUtils.UnwrapObject(rObject));
            }
            else
            {
                return null;
            }
        }
        public static implicit operator ClrObject(PaperSize paperSize)
        {
            if (paperSize != null)
            {
                return ClrUtils.AsClrObject(paperSize._PaperSize);
            }
            else
            {
                return null;
            }
        }
        [DispId(0x00000000)]
        public Int32 Height
        {
            get => _PaperSize.Height;
            set => _PaperSize.Height = value;
        }
        [DispId(0x00000001)]
        public System.Drawing.Printing.PaperKind Kind
        {
            get => _PaperSize.Kind;
        }
        [DispId(0x00000002)]
        public String PaperName
        {
            get => _PaperSize.PaperName;
            set => _PaperSize.PaperName = value;
        }
        [DispId(0x00000003)]
        public Int32 RawKind
        {
            get => _PaperSize.RawKind;
            set => _PaperSize.RawKind = value;
        }
        [DispId(0x00000004)]
        public Int32 Width
        {
            get => _PaperSize.Width;
            set => _PaperSize.Width = value;
        }
        [DispId(0x00000005)]
        public override String ToString()
        {
            return _PaperSize.ToString();
        }
        [DispId(0x00000006)]
        public override Boolean Equals(Object obj)
        {
            return _PaperSize.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(0x00000007)]
        public Boolean Equals(ClrObject obj)
        {
            return _PaperSize.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(0x00000008)]
        public override Int32 GetHashCode()
        {
            return _PaperSize.GetHashCode();
        }
        [DispId(0x00000009)]
        public new Type GetType()
        {
            return _PaperSize.GetType();
        }
        [DispId(0x0000000A)]
        public new Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(0x0000000B)]
        public Object Unwrap()
        {
            return _PaperSize;
        }
        [DispId(0x0000000C)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_PaperSize);
        }
        [DispId(0x0000000D)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_PaperSize);
        }
    }
}
