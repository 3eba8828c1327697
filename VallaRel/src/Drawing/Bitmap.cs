/*
 * Adapts a System.Drawing.Bitmap for callers that reach objects through ClrObject handles and
 * dispatch IDs, holding one bitmap instance and forwarding every member to it. Constructors either
 * adopt an existing bitmap or build a new one from the same arguments the framework class takes.
 * Implicit conversions let framework bitmaps, wrappers and ClrObject handles be used
 * interchangeably, and members ending in an underscore return a ClrObject-wrapped form of what
 * their plain twin returns as object. Equality compares image content through ClrUtils rather than
 * identity, because conversions create a fresh wrapper around the same bitmap each time.
 */
using System;
using System.Drawing;
using VallaRel.Common;
using VallaRel.IO;
using VallaRel.Runtime.Remoting;
using VallaRel.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace VallaRel.Drawing
{
    using _Bitmap = System.Drawing.Bitmap;

    public class Bitmap : IClrObject
    {
        /// <summary>
        /// Adopts the given instance without copying or checking it, so the caller must pass a
        /// non-null bitmap: every member below dereferences the field directly.
        /// </summary>
        public Bitmap(_Bitmap bitmap) { _Bitmap = bitmap; }
        public Bitmap(string filename) { _Bitmap = new _Bitmap(filename); }
        public Bitmap(string filename, bool useIcm) { _Bitmap = new _Bitmap(filename, useIcm); }
        public Bitmap(Type type, string resource) { _Bitmap = new _Bitmap(type, resource); }
        public Bitmap(Stream stream) { _Bitmap = new _Bitmap(stream); }
        public Bitmap(Stream stream, bool useIcm) { _Bitmap = new _Bitmap(stream, useIcm); }
        /// <summary>
        /// The bitmap reads its pixels from the memory at scan0, so that block must stay allocated
        /// and unmoved for as long as this wrapper's bitmap is in use.
        /// </summary>
        public Bitmap(int width, int height, int stride, System.Drawing.Imaging.PixelFormat format, IntPtr scan0)
        {
            _Bitmap = new _Bitmap(width, height, stride, format, scan0);
        }
        public Bitmap(int width, int height, System.Drawing.Imaging.PixelFormat format) { _Bitmap = new _Bitmap(width, height, format); }
        public Bitmap(int width, int height) { _Bitmap = new _Bitmap(width, height); }
        public Bitmap(int width, int height, Graphics g) { _Bitmap = new _Bitmap(width, height, g); }
        public Bitmap(Image original) { _Bitmap = new _Bitmap(original); }
        public Bitmap(Image original, int width, int height) { _Bitmap = new _Bitmap(original, width, height); }
        public Bitmap(Image original, Size newSize) { _Bitmap = new _Bitmap(original, newSize); }

        /// <summary>
        /// Assigned only in the constructors, so one wrapper always forwards to the same bitmap;
        /// several wrappers can still share one instance through the conversions below.
        /// </summary>
        private _Bitmap _Bitmap;

        /// <summary>
        /// Null maps to null in both directions; otherwise each conversion allocates a new wrapper,
        /// so converting the same bitmap twice yields two distinct wrappers.
        /// </summary>
        public static implicit operator Bitmap(_Bitmap bitmap) { return bitmap == null ? null : new Bitmap(bitmap); }
        public static implicit operator _Bitmap(Bitmap bitmap) { return bitmap == null ? null : bitmap._Bitmap; }
        /// <summary>
        /// The explicit cast throws InvalidCastException if the handle unwraps to something other
        /// than a System.Drawing.Bitmap.
        /// </summary>
        public static implicit operator Bitmap(ClrObject rObject) { return rObject == null ? null : new Bitmap((_Bitmap)ClrUtils.UnwrapObject(rObject)); }
        public static implicit operator ClrObject(Bitmap bitmap) { return bitmap == null ? null : ClrUtils.AsClrObject(bitmap._Bitmap); }

        [DispId(0)] public object Tag { get => _Bitmap.Tag; set => _Bitmap.Tag = value; }
        /// <summary>
        /// Reads and writes the same Tag slot as the property above, converting to and from a
        /// ClrObject handle on the way.
        /// </summary>
        [DispId(1)] public ClrObject Tag_ { get => ClrUtils.AsClrObject(_Bitmap.Tag); set => _Bitmap.Tag = ClrUtils.UnwrapObject(value); }
        [DispId(2)] public SizeF PhysicalDimension => _Bitmap.PhysicalDimension;
        [DispId(3)] public Size Size => _Bitmap.Size;
        [DispId(4)] public int Width => _Bitmap.Width;
        [DispId(5)] public int Height => _Bitmap.Height;
        [DispId(6)] public float HorizontalResolution => _Bitmap.HorizontalResolution;
        [DispId(7)] public float VerticalResolution => _Bitmap.VerticalResolution;
        [DispId(8)] public int Flags => _Bitmap.Flags;
        [DispId(9)] public ImageFormat RawFormat => _Bitmap.RawFormat;
        [DispId(10)] public System.Drawing.Imaging.PixelFormat PixelFormat => _Bitmap.PixelFormat;
        [DispId(11)] public ColorPalette Palette { get => _Bitmap.Palette; set => _Bitmap.Palette = value; }
        [DispId(12)] public GuidArray FrameDimensionsList => _Bitmap.FrameDimensionsList;
        [DispId(13)] public Int32Array PropertyIdList => _Bitmap.PropertyIdList;
        [DispId(14)] public PropertyItemArray PropertyItems => _Bitmap.PropertyItems;

        [DispId(15)] public IntPtr GetHbitmap() => _Bitmap.GetHbitmap();
        [DispId(16)] public IntPtr GetHbitmap(Color background) => _Bitmap.GetHbitmap(background);
        [DispId(17)] public IntPtr GetHicon() => _Bitmap.GetHicon();
        /// <summary>
        /// The framework returns a raw bitmap, which the implicit operator above turns into a new
        /// wrapper for the copied region.
        /// </summary>
        [DispId(18)] public Bitmap Clone(Rectangle rect, System.Drawing.Imaging.PixelFormat format) => _Bitmap.Clone(rect, format);
        [DispId(19)] public Bitmap Clone(RectangleF rect, System.Drawing.Imaging.PixelFormat format) => _Bitmap.Clone(rect, format);
        [DispId(20)] public void MakeTransparent() => _Bitmap.MakeTransparent();
        [DispId(21)] public void MakeTransparent(Color transparentColor) => _Bitmap.MakeTransparent(transparentColor);
        /// <summary>
        /// Each successful lock must be released with UnlockBits on the same BitmapData before the
        /// region is locked again.
        /// </summary>
        [DispId(22)] public BitmapData LockBits(Rectangle rect, System.Drawing.Imaging.ImageLockMode flags, System.Drawing.Imaging.PixelFormat format) => _Bitmap.LockBits(rect, flags, format);
        [DispId(23)] public BitmapData LockBits(Rectangle rect, System.Drawing.Imaging.ImageLockMode flags, System.Drawing.Imaging.PixelFormat format, BitmapData bitmapData) => _Bitmap.LockBits(rect, flags, format, bitmapData);
        [DispId(24)] public void UnlockBits(BitmapData bitmapdata) => _Bitmap.UnlockBits(bitmapdata);
        /// <summary>
        /// Coordinates must lie inside Width by Height; for a 100 by 50 bitmap, valid x runs from 0
        /// to 99 and valid y from 0 to 49.
        /// </summary>
        [DispId(25)] public Color GetPixel(int x, int y) => _Bitmap.GetPixel(x, y);
        [DispId(26)] public void SetPixel(int x, int y, Color color) => _Bitmap.SetPixel(x, y, color);
        [DispId(27)] public void SetResolution(float xDpi, float yDpi) => _Bitmap.SetResolution(xDpi, yDpi);
        /// <summary>
        /// Returns the framework's copy as a plain object rather than a wrapper; Clone_ below gives
        /// the same copy as a ClrObject handle.
        /// </summary>
        [DispId(28)] public object Clone() { return _Bitmap.Clone(); }
        [DispId(29)] public ClrObject Clone_() { return ClrUtils.AsClrObject(_Bitmap.Clone()); }
        /// <summary>
        /// Disposes the shared instance, so any other wrapper or handle around the same bitmap is
        /// left pointing at a disposed image.
        /// </summary>
        [DispId(30)] public void Dispose() => _Bitmap.Dispose();
        [DispId(31)] public EncoderParameters GetEncoderParameterList(Guid encoder) => _Bitmap.GetEncoderParameterList(encoder);
        [DispId(32)] public void Save(string filename) => _Bitmap.Save(filename);
        [DispId(33)] public void Save(string filename, ImageFormat format) => _Bitmap.Save(filename, format);
        [DispId(34)] public void Save(string filename, ImageCodecInfo encoder, EncoderParameters encoderParams) => _Bitmap.Save(filename, encoder, encoderParams);
        [DispId(35)] public void Save(Stream stream, ImageFormat format) => _Bitmap.Save(stream, format);
        [DispId(36)] public void Save(Stream stream, ImageCodecInfo encoder, EncoderParameters encoderParams) => _Bitmap.Save(stream, encoder, encoderParams);
        [DispId(37)] public void SaveAdd(EncoderParameters encoderParams) => _Bitmap.SaveAdd(encoderParams);
        [DispId(38)] public void SaveAdd(Image image, EncoderParameters encoderParams) => _Bitmap.SaveAdd(image, encoderParams);
        [DispId(39)] public RectangleF GetBounds(ref System.Drawing.GraphicsUnit pageUnit) => _Bitmap.GetBounds(ref pageUnit);
        [DispId(40)] public Image GetThumbnailImage(int thumbWidth, int thumbHeight, Image_GetThumbnailImageAbort callback, IntPtr callbackData)
        {
            // The lambda adapts this library's abort delegate to the framework's delegate type,
            // calling the caller's callback whenever the framework asks whether to abort.
            return _Bitmap.GetThumbnailImage(thumbWidth, thumbHeight, () =>
            {
                return callback();
            }, callbackData);
        }
        [DispId(41)] public int GetFrameCount(FrameDimension dimension) => _Bitmap.GetFrameCount(dimension);
        [DispId(42)] public int SelectActiveFrame(FrameDimension dimension, int frameIndex) => _Bitmap.SelectActiveFrame(dimension, frameIndex);
        [DispId(43)] public void RotateFlip(System.Drawing.RotateFlipType rotateFlipType) => _Bitmap.RotateFlip(rotateFlipType);
        [DispId(44)] public PropertyItem GetPropertyItem(int propid) => _Bitmap.GetPropertyItem(propid);
        [DispId(45)] public void RemovePropertyItem(int propid) => _Bitmap.RemovePropertyItem(propid);
        [DispId(46)] public void SetPropertyItem(PropertyItem propitem) => _Bitmap.SetPropertyItem(propitem);
        [DispId(47)] public object GetLifetimeService() => _Bitmap.GetLifetimeService();
        [DispId(48)] public ClrObject GetLifetimeService_() => ClrUtils.AsClrObject(_Bitmap.GetLifetimeService());
        [DispId(49)] public object InitializeLifetimeService() => _Bitmap.InitializeLifetimeService();
        [DispId(50)] public ClrObject InitializeLifetimeService_() => ClrUtils.AsClrObject(_Bitmap.InitializeLifetimeService());
        [DispId(51)] public ObjRef CreateObjRef(Type requestedType) => _Bitmap.CreateObjRef(requestedType);
        [DispId(52)] public override string ToString() => _Bitmap.ToString();
        /// <summary>
        /// Equality compares image content through CompareBitmapImages rather than reference
        /// identity, and GetHashCode below hashes the size, so two equal wrappers hash alike.
        /// </summary>
        [DispId(53)] public override bool Equals(object obj) => ClrUtils.UnwrapObject(obj) is _Bitmap other && ClrUtils.CompareBitmapImages(_Bitmap, other);
        /// <summary>
        /// Unlike the object overload, this skips the type test: a handle that unwraps to anything
        /// other than a bitmap reaches CompareBitmapImages as null.
        /// </summary>
        [DispId(54)] public bool Equals(ClrObject obj) => ClrUtils.CompareBitmapImages(_Bitmap, ClrUtils.UnwrapObject(obj) as _Bitmap);
        /// <summary>
        /// A 100 by 50 bitmap hashes the same whatever its pixels, so hash lookups separate
        /// same-sized images only through Equals.
        /// </summary>
        [DispId(55)] public override int GetHashCode() => _Bitmap.Size.GetHashCode();
        /// <summary>
        /// Each As method returns a view of the same underlying bitmap through ClrUtils.Wrap, typed
        /// as one of the interfaces or base types the framework class has.
        /// </summary>
        [DispId(56)] public Image AsImage() => ClrUtils.Wrap<Image>(_Bitmap);
        [DispId(57)] public Runtime.Serialization.ISerializable AsISerializable() => ClrUtils.Wrap<Runtime.Serialization.ISerializable>(_Bitmap);
        [DispId(58)] public ICloneable AsICloneable() => ClrUtils.Wrap<ICloneable>(_Bitmap);
        [DispId(59)] public IDisposable AsIDisposable() => ClrUtils.Wrap<IDisposable>(_Bitmap);
        /// <summary>
        /// Hides object.GetType with new rather than overriding it, so a call through this class
        /// reports System.Drawing.Bitmap, while a call through an object reference still reports
        /// the wrapper's own type.
        /// </summary>
        [DispId(60)] public new Type GetType() { return _Bitmap.GetType(); }
        /// <summary>
        /// base.GetType gives the runtime type of this wrapper, VallaRel.Drawing.Bitmap, which the
        /// hiding GetType above no longer exposes.
        /// </summary>
        [DispId(61)] public Type GetWrappedType() { return base.GetType(); }
        /// <summary>
        /// Hands back the held instance itself, so changes made through it are seen by this wrapper
        /// and by every other wrapper sharing it.
        /// </summary>
        [DispId(62)] public object Unwrap() => _Bitmap;
        [DispId(63)] public IntPtr AsPointer() => ClrUtils.AsPointer(_Bitmap);
        [DispId(64)] public ClrObject AsClrObject() => ClrUtils.AsClrObject(_Bitmap);
    }
}
