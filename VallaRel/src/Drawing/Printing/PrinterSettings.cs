using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Drawing.Imaging;
using VallaRel.Drawing;
using VallaRel.Drawing.Printing;
using VallaRel.Runtime;

namespace VallaRel.Drawing.Printing {
    /// <summary>
    /// Forwards every member to the wrapped PrinterSettings. Capability getters such as CanDuplex,
    /// SupportsColor, PaperSizes and PrinterResolutions answer for the printer named by PrinterName
    /// at the time of the call. Dispatch clients bind to the DispId numbers, so each must stay on
    /// its member.
    /// </summary>
    public class PrinterSettings : IClrObject {
        private System.Drawing.Printing.PrinterSettings _PrinterSettings;
        /// <summary>
        /// Stores the settings without a null check. A wrapper over null throws
        /// NullReferenceException on its first forwarded member.
        /// </summary>
        public PrinterSettings(System.Drawing.Printing.PrinterSettings printerSettings) {
            _PrinterSettings = printerSettings;
        }

        /// <summary>
        /// Starts from the framework's defaults, which describe the system's default printer.
        /// </summary>
        public PrinterSettings()
            : base() {
            _PrinterSettings = new System.Drawing.Printing.PrinterSettings();
        }

        /// <summary>
        /// Null maps to null both ways. Every conversion shares the inner settings but creates a
        /// new wrapper, so a change made through one wrapper shows in all of them.
        /// </summary>
        public static implicit operator PrinterSettings(System.Drawing.Printing.PrinterSettings printerSettings) {
            if (printerSettings != null)
                return new PrinterSettings(printerSettings);
            return null;
        }

        public static implicit operator System.Drawing.Printing.PrinterSettings(PrinterSettings printerSettings) {
            if (printerSettings != null)
                return printerSettings._PrinterSettings;
            return null;
        }

        /// <summary>
        /// The cast throws InvalidCastException when the ClrObject holds another type.
        /// </summary>
        public static implicit operator PrinterSettings(ClrObject rObject) {
            if (rObject != null)
                return new PrinterSettings((System.Drawing.Printing.PrinterSettings)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(PrinterSettings printerSettings) {
            if (printerSettings != null)
                return ClrUtils.AsClrObject(printerSettings._PrinterSettings);
            return null;
        }

        /// <summary>Gets a value indicating whether this printer supports double-sided printing.
        /// true if this printer supports double-sided printing; otherwise, false.
        /// 
        /// </summary>
        [DispId(0)]
        public bool CanDuplex {
            get {
                return _PrinterSettings.CanDuplex;
            }
        }
        /// <summary>Gets or sets the number of copies of the document to print.
        /// The number of copies to print.
        /// 
        /// </summary>
        [DispId(1)]
        public short Copies {
            get {
                return _PrinterSettings.Copies;
            }
            set {
                // The value is not compared with MaximumCopies here. Any rejection comes from the
                // framework setter.
                _PrinterSettings.Copies = value;
            }
        }
        /// <summary>Gets or sets a value indicating whether the printed document is collated
        /// true if the document gets collated while it is printed; otherwise, false.
        /// 
        /// </summary>
        [DispId(2)]
        public bool Collate {
            get {
                return _PrinterSettings.Collate;
            }
            set {
                _PrinterSettings.Collate = value;
            }
        }
        /// <summary>Gets a value that specifies default page settings for the page to be printed.
        /// A <see cref="T:System.Drawing.Printing.PageSettings" /> indicating default page settings for the page to be printed.
        /// 
        /// </summary>
        [DispId(3)]
        public PageSettings DefaultPageSettings {
            get {
                return (PageSettings)_PrinterSettings.DefaultPageSettings;
            }
        }
        /// <summary>Gets or sets a value indicating the duplex settings for printing.
        /// A <see cref="T:System.Drawing.Printing.Duplex" /> indicating the duplex mode for printing.
        /// 
        /// </summary>
        [DispId(4)]
        public System.Drawing.Printing.Duplex Duplex {
            get {
                return _PrinterSettings.Duplex;
            }
            set {
                _PrinterSettings.Duplex = value;
            }
        }
        /// <summary>Gets or sets the beginning page number of a user-defined range for printing.
        /// The beginning page number of a user-defined print range.
        /// 
        /// </summary>
        [DispId(5)]
        public int FromPage {
            get {
                return _PrinterSettings.FromPage;
            }
            set {
                // No check here ties FromPage to ToPage, MinimumPage or MaximumPage. For example,
                // FromPage 7 with ToPage 3 passes through this wrapper unchanged.
                _PrinterSettings.FromPage = value;
            }
        }
        /// <summary>Gets a value indicating whether the printer is the default printer.
        /// true if this printer is the default printer; otherwise, false.
        /// 
        /// </summary>
        [DispId(6)]
        public bool IsDefaultPrinter {
            get {
                return _PrinterSettings.IsDefaultPrinter;
            }
        }
        /// <summary>Gets a value indicating whether the printer is a plotter.
        /// true if this printer is a plotter; otherwise, false.
        /// 
        /// </summary>
        [DispId(7)]
        public bool IsPlotter {
            get {
                return _PrinterSettings.IsPlotter;
            }
        }
        /// <summary>Gets a value indicating whether the printer settings are valid.
        /// true if this printer name, page settings, and print settings are all valid; otherwise, false.
        /// 
        /// </summary>
        [DispId(8)]
        public bool IsValid {
            get {
                return _PrinterSettings.IsValid;
            }
        }
        /// <summary>Gets a value that describes the angle, in degrees, that the portrait orientation is rotated to produce the landscape orientation.
        /// The angle, in degrees, that the portrait orientation is rotated to produce the landscape orientation. Typically, this value is 0 or 90 degrees.
        /// 
        /// </summary>
        [DispId(9)]
        public int LandscapeAngle {
            get {
                return _PrinterSettings.LandscapeAngle;
            }
        }
        /// <summary>Gets a value that specifies the maximum number of copies that the printer allows you to print at one time.
        /// A value that specifies the maximum number of copies the printer allows you to print at one time.
        /// 
        /// </summary>
        [DispId(10)]
        public int MaximumCopies {
            get {
                return _PrinterSettings.MaximumCopies;
            }
        }
        /// <summary>Gets or sets the maximum value for the From and To page settings.
        /// The maximum value that can be specified in the From and To page settings.
        /// 
        /// </summary>
        [DispId(11)]
        public int MaximumPage {
            get {
                return _PrinterSettings.MaximumPage;
            }
            set {
                _PrinterSettings.MaximumPage = value;
            }
        }
        /// <summary>Gets or sets the minimum value for the From and To page settings.
        /// The minimum value that can be specified in the From and To page settings.
        /// 
        /// </summary>
        [DispId(12)]
        public int MinimumPage {
            get {
                return _PrinterSettings.MinimumPage;
            }
            set {
                _PrinterSettings.MinimumPage = value;
            }
        }
        /// <summary>Gets or sets the name of the output file when printing to a file.
        /// A <see cref="T:System.String" /> that specifies the name of the output file used when printing to a file. The default is an empty string ("").
        /// 
        /// </summary>
        [DispId(13)]
        public String PrintFileName {
            get {
                return _PrinterSettings.PrintFileName;
            }
            set {
                _PrinterSettings.PrintFileName = value;
            }
        }
        /// <summary>Gets the paper sizes that are supported by this printer.
        /// Specifies a <see cref="T:System.Drawing.Printing.PrinterSettings+PaperSizeCollection" />.
        /// 
        /// </summary>
        [DispId(14)]
        public PrinterSettings_PaperSizeCollection PaperSizes {
            get {
                return (PrinterSettings_PaperSizeCollection)_PrinterSettings.PaperSizes;
            }
        }
        /// <summary>Gets the paper sources available on this printer.
        /// Specifies a <see cref="T:System.Drawing.Printing.PrinterSettings+PaperSourceCollection" />.
        /// 
        /// </summary>
        [DispId(15)]
        public PrinterSettings_PaperSourceCollection PaperSources {
            get {
                return (PrinterSettings_PaperSourceCollection)_PrinterSettings.PaperSources;
            }
        }
        /// <summary>Gets or sets the page numbers that the user has specified to print.
        /// One of the <see cref="T:System.Drawing.Printing.PrintRange" /> values.
        /// 
        /// </summary>
        [DispId(16)]
        public System.Drawing.Printing.PrintRange PrintRange {
            get {
                return _PrinterSettings.PrintRange;
            }
            set {
                _PrinterSettings.PrintRange = value;
            }
        }
        /// <summary>Gets or sets a value indicating whether the document should be printed to a file.
        /// true if the document should be printed to a file instead of being printed on paper; otherwise, false. The default is false.
        /// 
        /// </summary>
        [DispId(17)]
        public bool PrintToFile {
            get {
                return _PrinterSettings.PrintToFile;
            }
            set {
                _PrinterSettings.PrintToFile = value;
            }
        }
        /// <summary>Gets or sets the name of the printer to use.
        /// The name of a printer.
        /// 
        /// </summary>
        [DispId(18)]
        public String PrinterName {
            get {
                return _PrinterSettings.PrinterName;
            }
            set {
                // Changing the name changes which printer the capability getters and IsValid
                // describe.
                _PrinterSettings.PrinterName = value;
            }
        }
        /// <summary>Gets the resolutions supported by this printer associated with this <see cref="T:System.Drawing.Printing.PrinterSettings" />.
        /// Specifies a <see cref="T:System.Drawing.Printing.PrinterSettings+PrinterResolutionCollection" />.
        /// 
        /// </summary>
        [DispId(19)]
        public PrinterSettings_PrinterResolutionCollection PrinterResolutions {
            get {
                return (PrinterSettings_PrinterResolutionCollection)_PrinterSettings.PrinterResolutions;
            }
        }
        /// <summary>Gets a value indicating whether this printer supports color printing.
        /// true if this printer supports color printing; otherwise, false.
        /// 
        /// </summary>
        [DispId(20)]
        public bool SupportsColor {
            get {
                return _PrinterSettings.SupportsColor;
            }
        }
        /// <summary>Gets or sets the ending page number of a user-defined print range.
        /// The ending page number of a user-defined print range.
        /// 
        /// </summary>
        [DispId(21)]
        public int ToPage {
            get {
                return _PrinterSettings.ToPage;
            }
            set {
                _PrinterSettings.ToPage = value;
            }
        }
        /// <summary>Gets a value indicating whether raw data transfer can be sent to this printer in the specified <see cref="T:System.Drawing.Imaging.ImageFormat" />.
        /// true if this printer supports the specified image format; otherwise, false.
        /// 
        /// </summary>
        /// <param name="imageFormat">The <see cref="T:System.Drawing.Imaging.ImageFormat" /> in which you want to test whether direct printing is supported.
        /// 
        /// </param>
        [DispId(22)]
        public bool IsDirectPrintingSupported(ImageFormat imageFormat) {
            return _PrinterSettings.IsDirectPrintingSupported(imageFormat);
        }
        /// <summary>Gets a value indicating whether raw data transfer can be sent to this printer in the image format of the specified <see cref="T:System.Drawing.Image" />.
        /// true if this printer supports the specified image format; otherwise, false.
        /// 
        /// </summary>
        /// <param name="image">The <see cref="T:System.Drawing.Image" /> of which you want to test whether direct printing is supported.
        /// 
        /// </param>
        [DispId(23)]
        public bool IsDirectPrintingSupported(Image image) {
            return _PrinterSettings.IsDirectPrintingSupported(image);
        }
        /// <summary>
        /// Returns the framework's copy as a raw object, not a wrapper. Clone_ returns the same
        /// kind of copy as a ClrObject.
        /// </summary>
        [DispId(24)]
        public Object Clone() {
            return _PrinterSettings.Clone();
        }

        [DispId(25)]
        public ClrObject Clone_() {
            return ClrUtils.AsClrObject(_PrinterSettings.Clone());
        }

        /// <summary>
        /// Each call creates a new Graphics for the printer; dispose it once measuring is done.
        /// </summary>
        [DispId(26)]
        public Graphics CreateMeasurementGraphics() {
            return (Graphics)_PrinterSettings.CreateMeasurementGraphics();
        }

        [DispId(27)]
        public Graphics CreateMeasurementGraphics(bool honorOriginAtMargins) {
            return (Graphics)_PrinterSettings.CreateMeasurementGraphics(honorOriginAtMargins);
        }

        [DispId(28)]
        public Graphics CreateMeasurementGraphics(PageSettings pageSettings) {
            return (Graphics)_PrinterSettings.CreateMeasurementGraphics(pageSettings);
        }

        [DispId(29)]
        public Graphics CreateMeasurementGraphics(PageSettings pageSettings, bool honorOriginAtMargins) {
            return (Graphics)_PrinterSettings.CreateMeasurementGraphics(pageSettings, honorOriginAtMargins);
        }

        /// <summary>
        /// The returned handle is new global memory owned by the caller, who must free it with
        /// GlobalFree. This wrapper never frees it.
        /// </summary>
        [DispId(30)]
        public IntPtr GetHdevmode() {
            return _PrinterSettings.GetHdevmode();
        }

        /// <summary>
        /// As with the parameterless overload, the caller owns the returned handle and must free it
        /// with GlobalFree.
        /// </summary>
        [DispId(31)]
        public IntPtr GetHdevmode(PageSettings pageSettings) {
            return _PrinterSettings.GetHdevmode(pageSettings);
        }

        /// <summary>
        /// The caller owns the returned handle and must free it with GlobalFree.
        /// </summary>
        [DispId(32)]
        public IntPtr GetHdevnames() {
            return _PrinterSettings.GetHdevnames();
        }

        /// <summary>
        /// The settings are copied out of the handle without taking it over, so the caller still
        /// frees it.
        /// </summary>
        [DispId(33)]
        public void SetHdevmode(IntPtr hdevmode) {
            _PrinterSettings.SetHdevmode(hdevmode);
        }

        /// <summary>
        /// The names are copied out of the handle without taking it over, so the caller still frees
        /// it.
        /// </summary>
        [DispId(34)]
        public void SetHdevnames(IntPtr hdevnames) {
            _PrinterSettings.SetHdevnames(hdevnames);
        }

        [DispId(35)]
        public override string ToString() {
            return _PrinterSettings.ToString();
        }

        /// <summary>
        /// The argument is unwrapped first, so wrapper against wrapper compares the inner settings,
        /// which matches the forwarded GetHashCode.
        /// </summary>
        [DispId(36)]
        public override bool Equals(Object obj) {
            return _PrinterSettings.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(37)]
        public bool Equals(ClrObject obj) {
            return _PrinterSettings.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(38)]
        public override int GetHashCode() {
            return _PrinterSettings.GetHashCode();
        }

        [DispId(39)]
        public ICloneable AsICloneable() {
            return ClrUtils.Wrap<ICloneable>(_PrinterSettings);
        }

        /// <summary>
        /// Hides Object.GetType, returning the wrapped settings' type only when called through this
        /// class. GetWrappedType returns the wrapper's own type.
        /// </summary>
        [DispId(40)]
        public Type GetType() {
            return (Type)_PrinterSettings.GetType();
        }

        [DispId(41)]
        public Type GetWrappedType() {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Hands out the live inner settings. Setters called on it show up in every wrapper of the
        /// same object.
        /// </summary>
        [DispId(42)]
        public Object Unwrap() {
            return _PrinterSettings;
        }

        [DispId(43)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(_PrinterSettings);
        }

        [DispId(44)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_PrinterSettings);
        }
    }
}
