/*
 * Exposes a System.Drawing.Imaging.Metafile to COM and scripting callers by holding one library
 * instance in a private field and forwarding its members to it. Constructors either adopt an
 * existing instance or build a new one, either by loading a metafile from a handle, file or stream
 * or by starting a recording against a reference device context. The implicit conversions move
 * between this wrapper, the raw library object and the generic ClrObject handle. Arguments of
 * wrapper types are cast to library types before each call, and library results are cast back into
 * wrappers on the way out. Only constructors assign the field, so every wrapper built around one
 * instance sees the same native image.
 */
namespace VallaRel.Drawing.Imaging
{
    /// <summary>
    /// Wraps a System.Drawing.Imaging.Metafile so COM and scripting clients can reach it through
    /// fixed dispatch IDs. The wrapped instance is never null when built by the implicit
    /// conversions, which return null instead of wrapping null.
    /// </summary>
    public class Metafile : IClrObject
    {
        /// <summary>
        /// The reference is stored as given, with no null check. The conversion operators never
        /// pass null here. A caller who does would get a wrapper whose member calls throw
        /// NullReferenceException, because each member dereferences the field.
        /// </summary>
        public Metafile(System.Drawing.Imaging.Metafile metafile)
        {
			// This is the only kind of place the field is set. No member reassigns it, so a
			// wrapper stays bound to one metafile for its whole life.
			_Metafile = metafile;
        }
        /// <summary>
        /// Every constructor below forwards its arguments unchanged to the matching
        /// System.Drawing.Imaging.Metafile constructor, so validation and exceptions come from that
        /// library, not from this wrapper.
        /// </summary>
        public Metafile(nint hmetafile, WmfPlaceableFileHeader wmfHeader)
        {
			// The header argument is a wrapper, and its cast operator turns it into the library
			// struct before the handle and header reach the library constructor.
			_Metafile = new System.Drawing.Imaging.Metafile((nint)hmetafile, (System.Drawing.Imaging.WmfPlaceableFileHeader)wmfHeader);
        }
        /// <summary>
        /// deleteWmf decides who owns the Windows metafile handle. With true, the library frees it
        /// along with the new metafile, so the caller must not free it as well. With false, the
        /// caller keeps that duty.
        /// </summary>
        public Metafile(nint hmetafile, WmfPlaceableFileHeader wmfHeader, bool deleteWmf)
        {
			_Metafile = new System.Drawing.Imaging.Metafile((nint)hmetafile, (System.Drawing.Imaging.WmfPlaceableFileHeader)wmfHeader, (bool)deleteWmf);
        }
        /// <summary>
        /// With deleteEmf true, the native enhanced metafile handle belongs to the new metafile and
        /// is freed when it is disposed. The caller must not delete it again.
        /// </summary>
        public Metafile(nint henhmetafile, bool deleteEmf)
        {
			_Metafile = new System.Drawing.Imaging.Metafile((nint)henhmetafile, (bool)deleteEmf);
        }
        /// <summary>
        /// This loads an existing metafile from disk rather than starting a recording. Missing or
        /// unreadable files surface as exceptions thrown by the library constructor.
        /// </summary>
        public Metafile(string filename)
        {
			_Metafile = new System.Drawing.Imaging.Metafile((string)filename);
        }
        /// <summary>
        /// The VallaRel stream wrapper is cast to a System.IO.Stream, and the library then reads
        /// the metafile data from that stream.
        /// </summary>
        public Metafile(VallaRel.IO.Stream stream)
        {
			_Metafile = new System.Drawing.Imaging.Metafile((System.IO.Stream)stream);
        }
        /// <summary>
        /// The reference device context only supplies the resolution and format for a new
        /// recording. It is read during construction and is not stored by this wrapper.
        /// </summary>
        public Metafile(nint referenceHdc, System.Drawing.Imaging.EmfType emfType)
        {
			// A reference handle can be taken from the device context wrapper's GetHdc. Because
			// the handle is only read during construction, ReleaseHdc can follow as soon as this
			// constructor returns.
			_Metafile = new System.Drawing.Imaging.Metafile((nint)referenceHdc, (System.Drawing.Imaging.EmfType)emfType);
        }
        /// <summary>
        /// The description string is passed with the recording settings, so it becomes part of the
        /// new metafile's own data rather than being kept on this wrapper.
        /// </summary>
        public Metafile(nint referenceHdc, System.Drawing.Imaging.EmfType emfType, string description)
        {
			_Metafile = new System.Drawing.Imaging.Metafile((nint)referenceHdc, (System.Drawing.Imaging.EmfType)emfType, (string)description);
        }
        /// <summary>
        /// The RectangleF and Rectangle overloads differ only in float or integer frame
        /// coordinates. The cast on the frame wrapper decides which library overload the compiler
        /// binds.
        /// </summary>
        public Metafile(nint referenceHdc, RectangleF frameRect)
        {
			_Metafile = new System.Drawing.Imaging.Metafile((nint)referenceHdc, (System.Drawing.RectangleF)frameRect);
        }
        /// <summary>
        /// frameUnit gives the unit of the frame rectangle. For example, a 0,0,100,50 rectangle
        /// with Millimeter describes a frame 100 mm wide and 50 mm high.
        /// </summary>
        public Metafile(nint referenceHdc, RectangleF frameRect, System.Drawing.Imaging.MetafileFrameUnit frameUnit)
        {
			_Metafile = new System.Drawing.Imaging.Metafile((nint)referenceHdc, (System.Drawing.RectangleF)frameRect, (System.Drawing.Imaging.MetafileFrameUnit)frameUnit);
        }
        /// <summary>
        /// This form adds the record type, letting the caller choose between EMF, EMF+ and dual
        /// recordings instead of the library's choice.
        /// </summary>
        public Metafile(nint referenceHdc, RectangleF frameRect, System.Drawing.Imaging.MetafileFrameUnit frameUnit, System.Drawing.Imaging.EmfType type)
        {
			_Metafile = new System.Drawing.Imaging.Metafile((nint)referenceHdc, (System.Drawing.RectangleF)frameRect, (System.Drawing.Imaging.MetafileFrameUnit)frameUnit, (System.Drawing.Imaging.EmfType)type);
        }
        /// <summary>
        /// This is the fullest in-memory recording form, taking frame, unit, record type and
        /// description in that order.
        /// </summary>
        public Metafile(nint referenceHdc, RectangleF frameRect, System.Drawing.Imaging.MetafileFrameUnit frameUnit, System.Drawing.Imaging.EmfType type, string description)
        {
			_Metafile = new System.Drawing.Imaging.Metafile((nint)referenceHdc, (System.Drawing.RectangleF)frameRect, (System.Drawing.Imaging.MetafileFrameUnit)frameUnit, (System.Drawing.Imaging.EmfType)type, (string)description);
        }
        /// <summary>
        /// The integer rectangle suits frames already measured in whole units. Otherwise this
        /// behaves like the RectangleF overload above.
        /// </summary>
        public Metafile(nint referenceHdc, Rectangle frameRect)
        {
			_Metafile = new System.Drawing.Imaging.Metafile((nint)referenceHdc, (System.Drawing.Rectangle)frameRect);
        }
        /// <summary>
        /// This is the same as the RectangleF form with a unit. A 0,0,10,20 rectangle in Inch gives
        /// a 10 by 20 inch frame.
        /// </summary>
        public Metafile(nint referenceHdc, Rectangle frameRect, System.Drawing.Imaging.MetafileFrameUnit frameUnit)
        {
			_Metafile = new System.Drawing.Imaging.Metafile((nint)referenceHdc, (System.Drawing.Rectangle)frameRect, (System.Drawing.Imaging.MetafileFrameUnit)frameUnit);
        }
        /// <summary>
        /// The integer frame and record type are forwarded together, matching the float overload
        /// with the same parameters.
        /// </summary>
        public Metafile(nint referenceHdc, Rectangle frameRect, System.Drawing.Imaging.MetafileFrameUnit frameUnit, System.Drawing.Imaging.EmfType type)
        {
			_Metafile = new System.Drawing.Imaging.Metafile((nint)referenceHdc, (System.Drawing.Rectangle)frameRect, (System.Drawing.Imaging.MetafileFrameUnit)frameUnit, (System.Drawing.Imaging.EmfType)type);
        }
        /// <summary>
        /// The parameter here is named desc, but it fills the same description slot as the float
        /// overload's description.
        /// </summary>
        public Metafile(nint referenceHdc, Rectangle frameRect, System.Drawing.Imaging.MetafileFrameUnit frameUnit, System.Drawing.Imaging.EmfType type, string desc)
        {
			_Metafile = new System.Drawing.Imaging.Metafile((nint)referenceHdc, (System.Drawing.Rectangle)frameRect, (System.Drawing.Imaging.MetafileFrameUnit)frameUnit, (System.Drawing.Imaging.EmfType)type, (string)desc);
        }
        /// <summary>
        /// Overloads that start with a file name record into that file instead of into memory,
        /// while referenceHdc still supplies the device settings.
        /// </summary>
        public Metafile(string fileName, nint referenceHdc)
        {
			_Metafile = new System.Drawing.Imaging.Metafile((string)fileName, (nint)referenceHdc);
        }
        /// <summary>
        /// The file name is passed first and the record type last, in the same order the library
        /// constructor expects.
        /// </summary>
        public Metafile(string fileName, nint referenceHdc, System.Drawing.Imaging.EmfType type)
        {
			_Metafile = new System.Drawing.Imaging.Metafile((string)fileName, (nint)referenceHdc, (System.Drawing.Imaging.EmfType)type);
        }
        /// <summary>
        /// This is a file recording with a description but no frame. The library works out the
        /// frame from what is drawn.
        /// </summary>
        public Metafile(string fileName, nint referenceHdc, System.Drawing.Imaging.EmfType type, string description)
        {
			_Metafile = new System.Drawing.Imaging.Metafile((string)fileName, (nint)referenceHdc, (System.Drawing.Imaging.EmfType)type, (string)description);
        }
        /// <summary>
        /// This is a file recording with an explicit float frame, with the frame unit left to the
        /// library.
        /// </summary>
        public Metafile(string fileName, nint referenceHdc, RectangleF frameRect)
        {
			_Metafile = new System.Drawing.Imaging.Metafile((string)fileName, (nint)referenceHdc, (System.Drawing.RectangleF)frameRect);
        }
        /// <summary>
        /// This is the file and float frame form, with the unit given by the caller.
        /// </summary>
        public Metafile(string fileName, nint referenceHdc, RectangleF frameRect, System.Drawing.Imaging.MetafileFrameUnit frameUnit)
        {
			_Metafile = new System.Drawing.Imaging.Metafile((string)fileName, (nint)referenceHdc, (System.Drawing.RectangleF)frameRect, (System.Drawing.Imaging.MetafileFrameUnit)frameUnit);
        }
        /// <summary>
        /// The record type comes after the unit here, mirroring the in-memory overload.
        /// </summary>
        public Metafile(string fileName, nint referenceHdc, RectangleF frameRect, System.Drawing.Imaging.MetafileFrameUnit frameUnit, System.Drawing.Imaging.EmfType type)
        {
			_Metafile = new System.Drawing.Imaging.Metafile((string)fileName, (nint)referenceHdc, (System.Drawing.RectangleF)frameRect, (System.Drawing.Imaging.MetafileFrameUnit)frameUnit, (System.Drawing.Imaging.EmfType)type);
        }
        /// <summary>
        /// This overload takes a description without a record type. The strings stay distinct
        /// because the library has a matching overload with this exact parameter list.
        /// </summary>
        public Metafile(string fileName, nint referenceHdc, RectangleF frameRect, System.Drawing.Imaging.MetafileFrameUnit frameUnit, string desc)
        {
			_Metafile = new System.Drawing.Imaging.Metafile((string)fileName, (nint)referenceHdc, (System.Drawing.RectangleF)frameRect, (System.Drawing.Imaging.MetafileFrameUnit)frameUnit, (string)desc);
        }
        /// <summary>
        /// This is the fullest file recording form with a float frame.
        /// </summary>
        public Metafile(string fileName, nint referenceHdc, RectangleF frameRect, System.Drawing.Imaging.MetafileFrameUnit frameUnit, System.Drawing.Imaging.EmfType type, string description)
        {
			_Metafile = new System.Drawing.Imaging.Metafile((string)fileName, (nint)referenceHdc, (System.Drawing.RectangleF)frameRect, (System.Drawing.Imaging.MetafileFrameUnit)frameUnit, (System.Drawing.Imaging.EmfType)type, (string)description);
        }
        /// <summary>
        /// This is a file recording with an integer frame and no explicit unit.
        /// </summary>
        public Metafile(string fileName, nint referenceHdc, Rectangle frameRect)
        {
			_Metafile = new System.Drawing.Imaging.Metafile((string)fileName, (nint)referenceHdc, (System.Drawing.Rectangle)frameRect);
        }
        /// <summary>
        /// This is the file and integer frame form, with the unit given by the caller.
        /// </summary>
        public Metafile(string fileName, nint referenceHdc, Rectangle frameRect, System.Drawing.Imaging.MetafileFrameUnit frameUnit)
        {
			_Metafile = new System.Drawing.Imaging.Metafile((string)fileName, (nint)referenceHdc, (System.Drawing.Rectangle)frameRect, (System.Drawing.Imaging.MetafileFrameUnit)frameUnit);
        }
        /// <summary>
        /// This is the integer frame version of the file overload that takes unit and record type.
        /// </summary>
        public Metafile(string fileName, nint referenceHdc, Rectangle frameRect, System.Drawing.Imaging.MetafileFrameUnit frameUnit, System.Drawing.Imaging.EmfType type)
        {
			_Metafile = new System.Drawing.Imaging.Metafile((string)fileName, (nint)referenceHdc, (System.Drawing.Rectangle)frameRect, (System.Drawing.Imaging.MetafileFrameUnit)frameUnit, (System.Drawing.Imaging.EmfType)type);
        }
        /// <summary>
        /// This is the integer frame version of the file overload that takes a description but no
        /// record type.
        /// </summary>
        public Metafile(string fileName, nint referenceHdc, Rectangle frameRect, System.Drawing.Imaging.MetafileFrameUnit frameUnit, string description)
        {
			_Metafile = new System.Drawing.Imaging.Metafile((string)fileName, (nint)referenceHdc, (System.Drawing.Rectangle)frameRect, (System.Drawing.Imaging.MetafileFrameUnit)frameUnit, (string)description);
        }
        /// <summary>
        /// This is the fullest file recording form with an integer frame.
        /// </summary>
        public Metafile(string fileName, nint referenceHdc, Rectangle frameRect, System.Drawing.Imaging.MetafileFrameUnit frameUnit, System.Drawing.Imaging.EmfType type, string description)
        {
			_Metafile = new System.Drawing.Imaging.Metafile((string)fileName, (nint)referenceHdc, (System.Drawing.Rectangle)frameRect, (System.Drawing.Imaging.MetafileFrameUnit)frameUnit, (System.Drawing.Imaging.EmfType)type, (string)description);
        }
        /// <summary>
        /// Overloads that start with a stream record into the cast System.IO.Stream rather than
        /// into a file or memory.
        /// </summary>
        public Metafile(VallaRel.IO.Stream stream, nint referenceHdc)
        {
			_Metafile = new System.Drawing.Imaging.Metafile((System.IO.Stream)stream, (nint)referenceHdc);
        }
        /// <summary>
        /// This is a stream recording with a record type and no frame.
        /// </summary>
        public Metafile(VallaRel.IO.Stream stream, nint referenceHdc, System.Drawing.Imaging.EmfType type)
        {
			_Metafile = new System.Drawing.Imaging.Metafile((System.IO.Stream)stream, (nint)referenceHdc, (System.Drawing.Imaging.EmfType)type);
        }
        /// <summary>
        /// This is a stream recording with a record type and a description.
        /// </summary>
        public Metafile(VallaRel.IO.Stream stream, nint referenceHdc, System.Drawing.Imaging.EmfType type, string description)
        {
			_Metafile = new System.Drawing.Imaging.Metafile((System.IO.Stream)stream, (nint)referenceHdc, (System.Drawing.Imaging.EmfType)type, (string)description);
        }
        /// <summary>
        /// This is a stream recording with a float frame in the library's default unit.
        /// </summary>
        public Metafile(VallaRel.IO.Stream stream, nint referenceHdc, RectangleF frameRect)
        {
			_Metafile = new System.Drawing.Imaging.Metafile((System.IO.Stream)stream, (nint)referenceHdc, (System.Drawing.RectangleF)frameRect);
        }
        /// <summary>
        /// This is the stream and float frame form, with the unit given by the caller.
        /// </summary>
        public Metafile(VallaRel.IO.Stream stream, nint referenceHdc, RectangleF frameRect, System.Drawing.Imaging.MetafileFrameUnit frameUnit)
        {
			_Metafile = new System.Drawing.Imaging.Metafile((System.IO.Stream)stream, (nint)referenceHdc, (System.Drawing.RectangleF)frameRect, (System.Drawing.Imaging.MetafileFrameUnit)frameUnit);
        }
        /// <summary>
        /// This adds the record type to the stream and float frame form.
        /// </summary>
        public Metafile(VallaRel.IO.Stream stream, nint referenceHdc, RectangleF frameRect, System.Drawing.Imaging.MetafileFrameUnit frameUnit, System.Drawing.Imaging.EmfType type)
        {
			_Metafile = new System.Drawing.Imaging.Metafile((System.IO.Stream)stream, (nint)referenceHdc, (System.Drawing.RectangleF)frameRect, (System.Drawing.Imaging.MetafileFrameUnit)frameUnit, (System.Drawing.Imaging.EmfType)type);
        }
        /// <summary>
        /// This is the fullest stream recording form with a float frame.
        /// </summary>
        public Metafile(VallaRel.IO.Stream stream, nint referenceHdc, RectangleF frameRect, System.Drawing.Imaging.MetafileFrameUnit frameUnit, System.Drawing.Imaging.EmfType type, string description)
        {
			_Metafile = new System.Drawing.Imaging.Metafile((System.IO.Stream)stream, (nint)referenceHdc, (System.Drawing.RectangleF)frameRect, (System.Drawing.Imaging.MetafileFrameUnit)frameUnit, (System.Drawing.Imaging.EmfType)type, (string)description);
        }
        /// <summary>
        /// This is a stream recording with an integer frame.
        /// </summary>
        public Metafile(VallaRel.IO.Stream stream, nint referenceHdc, Rectangle frameRect)
        {
			_Metafile = new System.Drawing.Imaging.Metafile((System.IO.Stream)stream, (nint)referenceHdc, (System.Drawing.Rectangle)frameRect);
        }
        /// <summary>
        /// This is the stream and integer frame form, with the unit given by the caller.
        /// </summary>
        public Metafile(VallaRel.IO.Stream stream, nint referenceHdc, Rectangle frameRect, System.Drawing.Imaging.MetafileFrameUnit frameUnit)
        {
			_Metafile = new System.Drawing.Imaging.Metafile((System.IO.Stream)stream, (nint)referenceHdc, (System.Drawing.Rectangle)frameRect, (System.Drawing.Imaging.MetafileFrameUnit)frameUnit);
        }
        /// <summary>
        /// This adds the record type to the stream and integer frame form.
        /// </summary>
        public Metafile(VallaRel.IO.Stream stream, nint referenceHdc, Rectangle frameRect, System.Drawing.Imaging.MetafileFrameUnit frameUnit, System.Drawing.Imaging.EmfType type)
        {
			_Metafile = new System.Drawing.Imaging.Metafile((System.IO.Stream)stream, (nint)referenceHdc, (System.Drawing.Rectangle)frameRect, (System.Drawing.Imaging.MetafileFrameUnit)frameUnit, (System.Drawing.Imaging.EmfType)type);
        }
        /// <summary>
        /// This is the fullest stream recording form with an integer frame.
        /// </summary>
        public Metafile(VallaRel.IO.Stream stream, nint referenceHdc, Rectangle frameRect, System.Drawing.Imaging.MetafileFrameUnit frameUnit, System.Drawing.Imaging.EmfType type, string description)
        {
			_Metafile = new System.Drawing.Imaging.Metafile((System.IO.Stream)stream, (nint)referenceHdc, (System.Drawing.Rectangle)frameRect, (System.Drawing.Imaging.MetafileFrameUnit)frameUnit, (System.Drawing.Imaging.EmfType)type, (string)description);
        }

        /// <summary>
        /// Accepts the general Image wrapper and unwraps it as a Metafile, so this fails when the
        /// wrapped image is some other kind, such as a bitmap.
        /// </summary>
        public Metafile(Image mage) : this(VallaRel.Common.ClrUtils.UnWrap<System.Drawing.Imaging.Metafile>(mage)) {}
        /// <summary>
        /// Each conversion creates a new wrapper around the same native metafile. Two wrappers of
        /// one image therefore share its state, and disposing either one disposes both.
        /// </summary>
        public static implicit operator Metafile(System.Drawing.Imaging.Metafile metafile) { return metafile == null ? (Metafile)null : new Metafile(metafile); }
        /// <summary>
        /// No copy is made. The library object returned is the very instance this wrapper forwards
        /// to, so changes made through either one are visible through both.
        /// </summary>
        public static implicit operator System.Drawing.Imaging.Metafile(Metafile metafile) { return metafile == null ? (System.Drawing.Imaging.Metafile)null : metafile._Metafile; }
        /// <summary>
        /// The cast throws InvalidCastException when the handle holds an object that is not a
        /// Metafile. A null handle gives a null wrapper.
        /// </summary>
        public static implicit operator Metafile(VallaRel.ClrObject rObject) { return rObject == null ? (Metafile)null : new Metafile((System.Drawing.Imaging.Metafile)VallaRel.Common.ClrUtils.UnwrapObject(rObject)); }
        /// <summary>
        /// The handle is built from the stored instance, so converting back through the ClrObject
        /// conversion yields a new wrapper around the same metafile.
        /// </summary>
        public static implicit operator VallaRel.ClrObject(Metafile metafile) { return metafile == null ? (VallaRel.ClrObject)null : VallaRel.Common.ClrUtils.AsClrObject(metafile._Metafile); }
		/// <summary>
		/// This is the single piece of state shared by all members. It is read by every forwarding
		/// call and written only in constructors.
		/// </summary>
		private System.Drawing.Imaging.Metafile _Metafile;

        /// <summary>
        /// Tag exists in two forms. This one passes the raw object through, and Tag_ at dispatch ID
        /// 1 converts to and from the generic handle. Both read and write the same underlying Tag.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public object Tag { get => _Metafile.Tag; set => _Metafile.Tag = value; }
        /// <summary>
        /// Writing here first unwraps the handle, so Tag holds the underlying object. Reading
        /// either form afterwards sees that same stored value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.ClrObject Tag_ { get => VallaRel.Common.ClrUtils.AsClrObject(_Metafile.Tag); set => _Metafile.Tag = VallaRel.Common.ClrUtils.UnwrapObject(value); }
        [System.Runtime.InteropServices.DispId(2)]
        public SizeF PhysicalDimension { get => (SizeF)_Metafile.PhysicalDimension; }
        [System.Runtime.InteropServices.DispId(3)]
        public Size Size { get => (Size)_Metafile.Size; }
        [System.Runtime.InteropServices.DispId(4)]
        public int Width { get => _Metafile.Width; }
        [System.Runtime.InteropServices.DispId(5)]
        public int Height { get => _Metafile.Height; }
        [System.Runtime.InteropServices.DispId(6)]
        public float HorizontalResolution { get => _Metafile.HorizontalResolution; }
        [System.Runtime.InteropServices.DispId(7)]
        public float VerticalResolution { get => _Metafile.VerticalResolution; }
        /// <summary>
        /// This is returned as a plain int holding the library's bitwise image flags, so callers
        /// test bits themselves.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public int Flags { get => _Metafile.Flags; }
        /// <summary>
        /// The format is wrapped anew on each read, so comparing wrappers should go through their
        /// own equality, not reference identity.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public ImageFormat RawFormat { get => (ImageFormat)_Metafile.RawFormat; }
        [System.Runtime.InteropServices.DispId(10)]
        public System.Drawing.Imaging.PixelFormat PixelFormat { get => _Metafile.PixelFormat; }
        /// <summary>
        /// The palette is converted in both directions. Changes made to a returned palette only
        /// take effect after it is assigned back through the setter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public ColorPalette Palette { get => (ColorPalette)_Metafile.Palette; set => _Metafile.Palette = (System.Drawing.Imaging.ColorPalette)value; }
        /// <summary>
        /// Each read converts the library array into a new wrapper array, so editing that array
        /// does not change the image.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public VallaRel.GuidArray FrameDimensionsList { get => (VallaRel.GuidArray)_Metafile.FrameDimensionsList; }
        /// <summary>
        /// The id list is converted on each call. An image with no properties gives whatever empty
        /// result the library returns.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public VallaRel.Int32Array PropertyIdList { get => (VallaRel.Int32Array)_Metafile.PropertyIdList; }
        /// <summary>
        /// Like the id list, these items are converted on every read. Changes must go through
        /// SetPropertyItem or RemovePropertyItem.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public PropertyItemArray PropertyItems { get => (PropertyItemArray)_Metafile.PropertyItems; }
        /// <summary>
        /// The header is cast into a wrapper each time it is read. Calling again after the image
        /// changes gives fresh values.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public MetafileHeader GetMetafileHeader() => (MetafileHeader)_Metafile.GetMetafileHeader();
        /// <summary>
        /// In GDI+, taking the enhanced metafile handle leaves the metafile unusable for further
        /// calls, and the caller then owns the handle. This should therefore be among the last
        /// calls made on the metafile.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public nint GetHenhmetafile() => (nint)_Metafile.GetHenhmetafile();
        /// <summary>
        /// dataSize is passed through unchecked, so it must not exceed the length of data.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public void PlayRecord(System.Drawing.Imaging.EmfPlusRecordType recordType, int flags, int dataSize, VallaRel.ByteArray data) => _Metafile.PlayRecord(recordType, flags, dataSize, (byte[])data);
        /// <summary>
        /// Clone returns the raw library object, not a wrapper. Clone_ returns it as a generic
        /// handle for clients that cannot hold .NET objects.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public object Clone() => _Metafile.Clone();
        /// <summary>
        /// The clone is a separate image. Disposing the clone does not dispose this wrapper's
        /// metafile.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public VallaRel.ClrObject Clone_() => VallaRel.Common.ClrUtils.AsClrObject(_Metafile.Clone());
        /// <summary>
        /// Disposing frees the native image. Every later member call on this wrapper, or on any
        /// other wrapper sharing the same metafile, will fail.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public void Dispose() => _Metafile.Dispose();
        /// <summary>
        /// The Guid wrapper is cast to System.Guid to pick the encoder, and the result comes back
        /// as a wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public EncoderParameters GetEncoderParameterList(VallaRel.Guid encoder) => (EncoderParameters)_Metafile.GetEncoderParameterList((System.Guid)encoder);
        /// <summary>
        /// With only a file name, the choice of output format is left entirely to the library.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public void Save(string filename) => _Metafile.Save(filename);
        /// <summary>
        /// The format wrapper is cast to the library ImageFormat that selects the encoder.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public void Save(string filename, ImageFormat format) => _Metafile.Save(filename, (System.Drawing.Imaging.ImageFormat)format);
        /// <summary>
        /// Codec and parameter wrappers are cast before the call, and null parameters are passed on
        /// for the library to handle.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        public void Save(string filename, ImageCodecInfo encoder, EncoderParameters encoderParams) => _Metafile.Save(filename, (System.Drawing.Imaging.ImageCodecInfo)encoder, (System.Drawing.Imaging.EncoderParameters)encoderParams);
        /// <summary>
        /// The stream forms always need a format or an encoder, because a stream has no file
        /// extension to go by.
        /// </summary>
        [System.Runtime.InteropServices.DispId(25)]
        public void Save(VallaRel.IO.Stream stream, ImageFormat format) => _Metafile.Save((System.IO.Stream)stream, (System.Drawing.Imaging.ImageFormat)format);
        /// <summary>
        /// This is the same as the file overload with an encoder, but it writes to the cast stream.
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]
        public void Save(VallaRel.IO.Stream stream, ImageCodecInfo encoder, EncoderParameters encoderParams) => _Metafile.Save((System.IO.Stream)stream, (System.Drawing.Imaging.ImageCodecInfo)encoder, (System.Drawing.Imaging.EncoderParameters)encoderParams);
        /// <summary>
        /// SaveAdd continues a multi-frame save, so it only makes sense after a Save call that used
        /// suitable encoder parameters.
        /// </summary>
        [System.Runtime.InteropServices.DispId(27)]
        public void SaveAdd(EncoderParameters encoderParams) => _Metafile.SaveAdd((System.Drawing.Imaging.EncoderParameters)encoderParams);
        /// <summary>
        /// The image is cast to System.Drawing.Image and appended as a frame of the file being
        /// saved.
        /// </summary>
        [System.Runtime.InteropServices.DispId(28)]
        public void SaveAdd(Image image, EncoderParameters encoderParams) => _Metafile.SaveAdd((System.Drawing.Image)image, (System.Drawing.Imaging.EncoderParameters)encoderParams);
        /// <summary>
        /// The page unit is copied into a local because a by-reference argument cannot be passed
        /// straight through to the library call. The unit the library reports is then copied back
        /// to the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispId(29)]
        public RectangleF GetBounds(ref System.Drawing.GraphicsUnit pageUnit)
        {
			System.Drawing.GraphicsUnit unit = pageUnit;
			// The library reads the local unit and may write to it, so the local rather than the
			// by-reference argument is passed.
			System.Drawing.RectangleF bounds = _Metafile.GetBounds(ref unit);
			// Copying back after the call lets the caller see the unit the bounds are expressed
			// in.
			pageUnit = unit;
			// The library rectangle becomes a wrapper only after the unit is copied, so both
			// outputs describe the same call.
			return (RectangleF)bounds;
        }
        /// <summary>
        /// The callback is adapted into the library's delegate type and is invoked without a null
        /// check, so callers should always pass one.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        public Image GetThumbnailImage(int thumbWidth, int thumbHeight, Image_GetThumbnailImageAbort callback, nint callbackData) => (Image)_Metafile.GetThumbnailImage(thumbWidth, thumbHeight, new System.Drawing.Image.GetThumbnailImageAbort(() => callback.Invoke()), (nint)callbackData);
        /// <summary>
        /// The dimension wrapper is cast to the library FrameDimension, which selects time, page or
        /// resolution frames.
        /// </summary>
        [System.Runtime.InteropServices.DispId(31)]
        public int GetFrameCount(FrameDimension dimension) => _Metafile.GetFrameCount((System.Drawing.Imaging.FrameDimension)dimension);
        /// <summary>
        /// This changes which frame later reads and saves use. The library's return value is passed
        /// through unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        public int SelectActiveFrame(FrameDimension dimension, int frameIndex) => _Metafile.SelectActiveFrame((System.Drawing.Imaging.FrameDimension)dimension, frameIndex);
        /// <summary>
        /// The rotation or flip is applied to the shared image itself, so every wrapper of it sees
        /// the change.
        /// </summary>
        [System.Runtime.InteropServices.DispId(33)]
        public void RotateFlip(System.Drawing.RotateFlipType rotateFlipType) => _Metafile.RotateFlip(rotateFlipType);
        /// <summary>
        /// An id that is not present makes the library throw. Check PropertyIdList first when
        /// unsure.
        /// </summary>
        [System.Runtime.InteropServices.DispId(34)]
        public PropertyItem GetPropertyItem(int propid) => (PropertyItem)_Metafile.GetPropertyItem(propid);
        /// <summary>
        /// Removal acts on the shared image, so every wrapper of it loses the property.
        /// </summary>
        [System.Runtime.InteropServices.DispId(35)]
        public void RemovePropertyItem(int propid) => _Metafile.RemovePropertyItem(propid);
        /// <summary>
        /// The item wrapper is cast before the call, so changes made to a wrapper after this call
        /// are not applied.
        /// </summary>
        [System.Runtime.InteropServices.DispId(36)]
        public void SetPropertyItem(PropertyItem propitem) => _Metafile.SetPropertyItem((System.Drawing.Imaging.PropertyItem)propitem);
        /// <summary>
        /// This returns the library result as it is. The underscore form below wraps it as a handle
        /// instead.
        /// </summary>
        [System.Runtime.InteropServices.DispId(37)]
        public object GetLifetimeService() => _Metafile.GetLifetimeService();
        [System.Runtime.InteropServices.DispId(38)]
        public VallaRel.ClrObject GetLifetimeService_() => VallaRel.Common.ClrUtils.AsClrObject(_Metafile.GetLifetimeService());
        /// <summary>
        /// Like GetLifetimeService, this form returns the raw object, and the next member returns a
        /// handle.
        /// </summary>
        [System.Runtime.InteropServices.DispId(39)]
        public object InitializeLifetimeService() => _Metafile.InitializeLifetimeService();
        [System.Runtime.InteropServices.DispId(40)]
        public VallaRel.ClrObject InitializeLifetimeService_() => VallaRel.Common.ClrUtils.AsClrObject(_Metafile.InitializeLifetimeService());
        /// <summary>
        /// The Type wrapper is cast to System.Type, and the library's ObjRef is cast back into a
        /// wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(41)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(VallaRel.Type requestedType) => (VallaRel.Runtime.Remoting.ObjRef)_Metafile.CreateObjRef((System.Type)requestedType);
        /// <summary>
        /// The text comes from the library object, not from this wrapper type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(42)]
        public override string ToString() => _Metafile.ToString();
        /// <summary>
        /// Equality and hashing use the wrapped metafile. An argument that is a wrapper or a handle
        /// is unwrapped first, so two different wrappers of the same image compare equal.
        /// </summary>
        [System.Runtime.InteropServices.DispId(43)]
        public override bool Equals(object obj) => _Metafile.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        /// <summary>
        /// This overload lets clients that hold only handles compare them against this metafile.
        /// </summary>
        [System.Runtime.InteropServices.DispId(44)]
        public bool Equals(VallaRel.ClrObject obj) => _Metafile.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        /// <summary>
        /// Hashing the wrapped instance keeps this consistent with Equals, so two wrappers of one
        /// metafile hash alike.
        /// </summary>
        [System.Runtime.InteropServices.DispId(45)]
        public override int GetHashCode() => _Metafile.GetHashCode();
        /// <summary>
        /// This views the same metafile through the general Image wrapper, so both wrappers share
        /// the image and its disposal.
        /// </summary>
        [System.Runtime.InteropServices.DispId(46)]
        public Image AsImage() => VallaRel.Common.ClrUtils.Wrap<Image>(_Metafile);
        /// <summary>
        /// This re-wraps the stored instance under another interface. It creates no copy.
        /// </summary>
        [System.Runtime.InteropServices.DispId(47)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable() => VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_Metafile);
        /// <summary>
        /// Cloning through this interface wrapper still clones the shared metafile.
        /// </summary>
        [System.Runtime.InteropServices.DispId(48)]
        public VallaRel.ICloneable AsICloneable() => VallaRel.Common.ClrUtils.Wrap<VallaRel.ICloneable>(_Metafile);
        /// <summary>
        /// Disposing through this wrapper disposes the metafile used by this one as well.
        /// </summary>
        [System.Runtime.InteropServices.DispId(49)]
        public VallaRel.IDisposable AsIDisposable() => VallaRel.Common.ClrUtils.Wrap<VallaRel.IDisposable>(_Metafile);
        /// <summary>
        /// GetType reports the wrapped library type, while GetWrappedType reports this wrapper's
        /// own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(50)]
        public new VallaRel.Type GetType() => (VallaRel.Type)_Metafile.GetType();
        [System.Runtime.InteropServices.DispId(51)]
        public VallaRel.Type GetWrappedType() => (VallaRel.Type)(base.GetType());
        /// <summary>
        /// This returns the stored reference itself, the same object the conversion to the library
        /// type returns.
        /// </summary>
        [System.Runtime.InteropServices.DispId(52)]
        public object Unwrap() => (object)_Metafile;
        /// <summary>
        /// The pointer is taken from the stored instance and is only meaningful while that metafile
        /// is alive.
        /// </summary>
        [System.Runtime.InteropServices.DispId(53)]
        public VallaRel.IntPtr AsPointer() => VallaRel.Common.ClrUtils.AsPointer((System.Drawing.Imaging.Metafile)_Metafile);
        /// <summary>
        /// Because the field is never null for wrappers built by the conversions, this returns a
        /// handle even where the operator form would return null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(54)]
        public VallaRel.ClrObject AsClrObject() => VallaRel.Common.ClrUtils.AsClrObject((System.Drawing.Imaging.Metafile)_Metafile);
    }
}
