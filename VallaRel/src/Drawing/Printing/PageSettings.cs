/*
 * Wraps a System.Drawing.Printing.PageSettings so it can be exposed through IClrObject with fixed
 * dispatch ids, and passes every property and method through to the single inner field. Four
 * implicit operators move values between this wrapper, the raw framework object and ClrObject, and
 * each maps null to null. Properties typed as the sibling wrappers PaperSize, PaperSource and
 * PrinterResolution go through those classes' own operators on each get and set. So a read returns
 * a new wrapper around whatever the inner object holds at that moment, and a write stores the
 * inner framework object, not the wrapper.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Drawing.Printing
{
    public class PageSettings : IClrObject
    {
        /// <summary>
        /// This field is the only state. Every member dereferences it, so it must be non-null
        /// before any property or method is used.
        /// </summary>
        private System.Drawing.Printing.PageSettings _PageSettings;

        /// <summary>
        /// Keeps the given reference as it is, so changes made through this wrapper show up on the
        /// caller's framework object and the other way round.
        /// </summary>
        public PageSettings(System.Drawing.Printing.PageSettings pageSettings)
        {
            _PageSettings = pageSettings;
        }
        public PageSettings()
        {
            _PageSettings = new System.Drawing.Printing.PageSettings();
        }
        public PageSettings(PrinterSettings printerSettings)
        {
            _PageSettings = new System.Drawing.Printing.PageSettings(printerSettings);
        }
        /// <summary>
        /// Null maps to null rather than to a wrapper around null, so a missing value stays
        /// detectable on the wrapper side.
        /// </summary>
        public static implicit operator PageSettings(System.Drawing.Printing.PageSettings pageSettings)
        {
            if (pageSettings != null)
            {
                return new PageSettings(pageSettings);
            }
            else
            {
                return null;
            }
        }
        public static implicit operator System.Drawing.Printing.PageSettings(PageSettings pageSettings)
        {
            if (pageSettings != null)
            {
                return pageSettings._PageSettings;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// The unwrapped value is cast to the framework type. An object of any other type throws
        /// InvalidCastException here, while a null result passes the cast and leaves a wrapper
        /// holding null.
        /// </summary>
        public static implicit operator PageSettings(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new PageSettings((System.Drawing.Printing.PageSettings)ClrUtils.UnwrapObject(rObject));
            }
            else
            {
                return null;
            }
        }
        public static implicit operator ClrObject(PageSettings pageSettings)
        {
            if (pageSettings != null)
            {
                return ClrUtils.AsClrObject(pageSettings._PageSettings);
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Each member has its own explicit id, numbered from 0 in declaration order. Late-bound
        /// callers reach members by these numbers, so changing an id changes what they call, and
        /// reusing one would clash.
        /// </summary>
        [DispId(0x00000000)]
        public Rectangle Bounds
        {
            get => _PageSettings.Bounds;
        }
        [DispId(0x00000001)]
        public Boolean Color
        {
            get => _PageSettings.Color;
            set => _PageSettings.Color = value;
        }
        [DispId(0x00000002)]
        public Single HardMarginX
        {
            get => _PageSettings.HardMarginX;
        }
        [DispId(0x00000003)]
        public Single HardMarginY
        {
            get => _PageSettings.HardMarginY;
        }
        [DispId(0x00000004)]
        public Boolean Landscape
        {
            get => _PageSettings.Landscape;
            set => _PageSettings.Landscape = value;
        }
        [DispId(0x00000005)]
        public Margins Margins
        {
            get => _PageSettings.Margins;
            set => _PageSettings.Margins = value;
        }
        [DispId(0x00000006)]
        public PaperSize PaperSize
        {
            // The get goes through PaperSize's operator, so each read builds a fresh wrapper, or
            // yields null. The set unwraps to the framework object, so the inner settings share
            // that object with the wrapper passed in.
            get => _PageSettings.PaperSize;
            set => _PageSettings.PaperSize = value;
        }
        [DispId(0x00000007)]
        public PaperSource PaperSource
        {
            get => _PageSettings.PaperSource;
            set => _PageSettings.PaperSource = value;
        }
        [DispId(0x00000008)]
        public RectangleF PrintableArea
        {
            get => _PageSettings.PrintableArea;
        }
        [DispId(0x00000009)]
        public PrinterResolution PrinterResolution
        {
            get => _PageSettings.PrinterResolution;
            set => _PageSettings.PrinterResolution = value;
        }
        [DispId(0x0000000A)]
        public PrinterSettings PrinterSettings
        {
            get => _PageSettings.PrinterSettings;
            set => _PageSettings.PrinterSettings = value;
        }
        [DispId(0x0000000B)]
        public Object Clone()
        {
            return _PageSettings.Clone();
        }
        [DispId(0x0000000C)]
        public ClrObject Clone_()
        {
            return ClrUtils.AsClrObject(_PageSettings.Clone());
        }
        [DispId(0x0000000D)]
        public void CopyToHdevmode(IntPtr hdevmode)
        {
            _PageSettings.CopyToHdevmode(hdevmode);
        }
        [DispId(0x0000000E)]
        public void SetHdevmode(IntPtr hdevmode)
        {
            _PageSettings.SetHdevmode(hdevmode);
        }
        [DispId(0x0000000F)]
        public override String ToString()
        {
            return _PageSettings.ToString();
        }
        [DispId(0x00000010)]
        public override Boolean Equals(Object obj)
        {
            return _PageSettings.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(0x00000011)]
        public Boolean Equals(ClrObject obj)
        {
            return _PageSettings.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(0x00000012)]
        public override Int32 GetHashCode()
        {
            return _PageSettings.GetHashCode();
        }
        [DispId(0x00000013)]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>(_PageSettings);
        }
        [DispId(0x00000014)]
        public new Type GetType()
        {
            return _PageSettings.GetType();
        }
        [DispId(0x00000015)]
        public new Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(0x00000016)]
        public Object Unwrap()
        {
            return _PageSettings;
        }
        [DispId(0x00000017)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_PageSettings);
        }
        [DispId(0x00000018)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_PageSettings);
        }
    }
}
