/*
 * Wraps a System.Drawing.Printing.PaperSource behind IClrObject and forwards its properties and
 * methods to a single inner field with fixed dispatch ids. The implicit operators let
 * PageSettings.PaperSource and ClrObject-based callers convert in both directions. Null becomes
 * null rather than an empty wrapper.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Drawing.Printing
{
    public class PaperSource : IClrObject
    {
        /// <summary>
        /// Every member reads through this field, so it must be non-null before any property or
        /// method is called.
        /// </summary>
        private System.Drawing.Printing.PaperSource _PaperSource;

        /// <summary>
        /// Keeps the caller's reference as it is, so edits through this wrapper change that same
        /// framework object.
        /// </summary>
        public PaperSource(System.Drawing.Printing.PaperSource paperSource)
        {
            _PaperSource = paperSource;
        }
        public PaperSource()
        {
            _PaperSource = new System.Drawing.Printing.PaperSource();
        }
        public static implicit operator PaperSource(System.Drawing.Printing.PaperSource paperSource)
        {
            if (paperSource != null)
            {
                return new PaperSource(paperSource);
            }
            else
            {
                return null;
            }
        }
        public static implicit operator System.Drawing.Printing.PaperSource(PaperSource paperSource)
        {
            if (paperSource != null)
            {
                return paperSource._PaperSource;
            }
            else
            {
                return null;
            }
        }
        public static implicit operator PaperSource(ClrObject rObject)
        {
            if (rObject != null)
            {
                // A value that does not unwrap to a framework PaperSource throws
                // InvalidCastException at this cast, while a null result leaves a wrapper holding
                // null.
                return new PaperSource((System.Drawing.Printing.PaperSource)ClrUtils.UnwrapObject(rObject));
            }
            else
            {
                return null;
            }
        }
        public static implicit operator ClrObject(PaperSource paperSource)
        {
            if (paperSource != null)
            {
                return ClrUtils.AsClrObject(paperSource._PaperSource);
            }
            else
            {
                return null;
            }
        }
        [DispId(0x00000000)]
        public System.Drawing.Printing.PaperSourceKind Kind
        {
            get => _PaperSource.Kind;
        }
        [DispId(0x00000001)]
        public Int32 RawKind
        {
            get => _PaperSource.RawKind;
            set => _PaperSource.RawKind = value;
        }
        [DispId(0x00000002)]
        public String SourceName
        {
            get => _PaperSource.SourceName;
            set => _PaperSource.SourceName = value;
        }
        [DispId(0x00000003)]
        public override String ToString()
        {
            return _PaperSource.ToString();
        }
        [DispId(0x00000004)]
        public override Boolean Equals(Object obj)
        {
            return _PaperSource.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(0x00000005)]
        public Boolean Equals(ClrObject obj)
        {
            return _PaperSource.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(0x00000006)]
        public override Int32 GetHashCode()
        {
            return _PaperSource.GetHashCode();
        }
        [DispId(0x00000007)]
        public new Type GetType()
        {
            return _PaperSource.GetType();
        }
        [DispId(0x00000008)]
        public new Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(0x00000009)]
        public Object Unwrap()
        {
            return _PaperSource;
        }
        [DispId(0x0000000A)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_PaperSource);
        }
        [DispId(0x0000000B)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_PaperSource);
        }
    }
}
