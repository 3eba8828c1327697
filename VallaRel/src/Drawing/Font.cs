/*
 * Wraps a System.Drawing.Font in an IClrObject so callers using the DispId-numbered members can
 * reach it. Every constructor builds or receives one inner font and stores it in _Font, and each
 * property and method forwards to that instance. Arguments and results that cross the boundary
 * pass through ClrUtils to unwrap incoming objects or wrap outgoing ones. Implicit conversions
 * move between this wrapper, the inner font and ClrObject, and each maps null to null.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;


namespace VallaRel.Drawing
{
    using VallaRel.Common;
    using VallaRel.Runtime.Remoting;
    using VallaRel.Runtime.Serialization;

    public class Font : IClrObject
    {
        /// <summary>
        /// The single wrapped font. Nothing here reassigns it after construction, so every member
        /// reads and disposes this same instance.
        /// </summary>
        private global::System.Drawing.Font _Font;

        /// <summary>
        /// Stores the given reference as is, without copying. A null font is accepted here, but any
        /// later property or method call would then throw a NullReferenceException when it
        /// dereferences _Font.
        /// </summary>
        public Font( global::System.Drawing.Font font )
        {
            _Font = font;
        }

        /// <summary>
        /// The prototype is turned into a System.Drawing.Font by the implicit operator below. A
        /// null prototype therefore arrives as null rather than failing at the cast.
        /// </summary>
        public Font( Font prototype, FontStyle newStyle )
        {
            _Font = new global::System.Drawing.Font( (global::System.Drawing.Font)prototype, newStyle );
        }

        /// <summary>
        /// The FontFamily overloads cast the family argument to System.Drawing.FontFamily before
        /// handing it on. The string overloads pass the family name straight through.
        /// </summary>
        public Font( FontFamily family, float emSize, FontStyle style, GraphicsUnit unit, byte gdiCharSet, bool gdiVerticalFont )
        {
            _Font = new global::System.Drawing.Font( (global::System.Drawing.FontFamily)family, emSize, style, unit, gdiCharSet, gdiVerticalFont );
        }

        public Font( FontFamily family, float emSize, FontStyle style )
        {
            _Font = new global::System.Drawing.Font( (global::System.Drawing.FontFamily)family, emSize, style );
        }

        public Font( string familyName, float emSize )
        {
            _Font = new global::System.Drawing.Font( familyName, emSize );
        }

        public Font( FontFamily family, float emSize, FontStyle style, GraphicsUnit unit )
        {
            _Font = new global::System.Drawing.Font( (global::System.Drawing.FontFamily)family, emSize, style, unit );
        }

        public Font( FontFamily family, float emSize, FontStyle style, GraphicsUnit unit, byte gdiCharSet )
        {
            _Font = new global::System.Drawing.Font( (global::System.Drawing.FontFamily)family, emSize, style, unit, gdiCharSet );
        }

        public Font( string familyName, float emSize, FontStyle style, GraphicsUnit unit, byte gdiCharSet )
        {
            _Font = new global::System.Drawing.Font( familyName, emSize, style, unit, gdiCharSet );
        }

        public Font( string familyName, float emSize, FontStyle style, GraphicsUnit unit, byte gdiCharSet, bool gdiVerticalFont )
        {
            _Font = new global::System.Drawing.Font( familyName, emSize, style, unit, gdiCharSet, gdiVerticalFont );
        }

        public Font( FontFamily family, float emSize, GraphicsUnit unit )
        {
            _Font = new global::System.Drawing.Font( (global::System.Drawing.FontFamily)family, emSize, unit );
        }

        public Font( FontFamily family, float emSize )
        {
            _Font = new global::System.Drawing.Font( (global::System.Drawing.FontFamily)family, emSize );
        }

        public Font( string familyName, float emSize, FontStyle style, GraphicsUnit unit )
        {
            _Font = new global::System.Drawing.Font( familyName, emSize, style, unit );
        }

        public Font( string familyName, float emSize, FontStyle style )
        {
            _Font = new global::System.Drawing.Font( familyName, emSize, style );
        }

        public Font( string familyName, float emSize, GraphicsUnit unit )
        {
            _Font = new global::System.Drawing.Font( familyName, emSize, unit );
        }

        /// <summary>
        /// Builds a new wrapper on every conversion. Two conversions of one font give separate
        /// wrappers that share the same inner instance.
        /// </summary>
        public static implicit operator Font( global::System.Drawing.Font font )
        {
            return font != null ? new Font( font ) : null;
        }

        /// <summary>
        /// Returns the inner instance itself, not a copy. Disposing the result also disposes the
        /// font behind this wrapper, and the reverse is true too.
        /// </summary>
        public static implicit operator global::System.Drawing.Font( Font font )
        {
            return font != null ? font._Font : null;
        }

        /// <summary>
        /// Unwraps the ClrObject and casts the result to System.Drawing.Font. If the unwrapped
        /// object is not a font, the cast throws InvalidCastException.
        /// </summary>
        public static implicit operator Font( ClrObject rObject )
        {
            return rObject != null ? new Font( (global::System.Drawing.Font)ClrUtils.UnwrapObject( rObject ) ) : null;
        }

        public static implicit operator ClrObject( Font font )
        {
            return font != null ? ClrUtils.AsClrObject( font._Font ) : null;
        }

        #region Properties
        /// <summary>
        /// DispIds run from 0 to 44 in declaration order. Overloads of one name each get their own
        /// id, so renumbering changes what existing late-bound callers reach.
        /// </summary>
        [DispId(0)]
        public FontFamily FontFamily {
            get {
                // Casts the library's FontFamily into this namespace's FontFamily type on each
                // read.
                return (FontFamily)_Font.FontFamily;
            } 
        }

        [DispId(1)]
        public bool Bold {
            get {
                return _Font.Bold;
            }
        }

        [DispId(2)]
        public byte GdiCharSet {
            get {
                return _Font.GdiCharSet;
            }
        }

        [DispId(3)]
        public bool GdiVerticalFont {
            get {
                return _Font.GdiVerticalFont;
            }
        }

        [DispId(4)]
        public bool Italic {
            get {
                return _Font.Italic;
            }
        }

        [DispId(5)]
        public string Name {
            get {
                return _Font.Name;
            }
        }

        [DispId(6)]
        public string OriginalFontName {
            get {
                return _Font.OriginalFontName;
            }
        }
            
        [DispId(7)]
        public bool Strikeout {
            get {
                return _Font.Strikeout;
            }
        }

        [DispId(8)]
        public bool Underline {
            get {
                return _Font.Underline;
            }
        }

        [DispId(9)]
        public FontStyle Style {
            get {
                return _Font.Style;
            }
        }

        [DispId(10)]
        public float Size {
            get {
                // Measured in the unit reported by Unit. SizeInPoints converts it to points, so a
                // font of Size 1 with GraphicsUnit.Inch gives SizeInPoints 72.
                return _Font.Size;
            }
        }

        [DispId(11)]
        public float SizeInPoints {
            get {
                return _Font.SizeInPoints;
            }
        }

        [DispId(12)]
        public GraphicsUnit Unit {
            get {
                return _Font.Unit;
            }
        }

        [DispId(13)]
        public int Height {
            get {
                return _Font.Height;
            }
        }

        [DispId(14)]
        public bool IsSystemFont {
            get {
                return _Font.IsSystemFont;
            }
        }

        [DispId(15)]
        public string SystemFontName {
            get {
                return _Font.SystemFontName;
            }
        }

        #endregion Properties
        #region Methods
        /// <summary>
        /// The four ToLogFont overloads pass logFont through ClrUtils.UnwrapObject, so the library
        /// fills the underlying structure rather than a wrapper around it.
        /// </summary>
        [DispId(16)]
        public void ToLogFont( object logFont )
        {
            _Font.ToLogFont( ClrUtils.UnwrapObject(logFont) );
        }

        [DispId(17)]
        public void ToLogFont( ClrObject logFont )
        {
            _Font.ToLogFont( ClrUtils.UnwrapObject(logFont) );
        }

        [DispId(18)]
        public void ToLogFont( object logFont, Graphics graphics )
        {
            _Font.ToLogFont( ClrUtils.UnwrapObject(logFont), (global::System.Drawing.Graphics)graphics );
        }

        [DispId(19)]
        public void ToLogFont( ClrObject logFont, Graphics graphics )
        {
            _Font.ToLogFont( ClrUtils.UnwrapObject(logFont), (global::System.Drawing.Graphics)graphics );
        }

        [DispId(20)]
        public IntPtr ToHfont()
        {
            // Returns a new GDI font handle. Disposing this wrapper does not release that handle.
            return (IntPtr)_Font.ToHfont();
        }

        /// <summary>
        /// C# cannot overload on return type alone. The underscore suffix on Clone_ and the other _
        /// methods separates the ClrObject-returning form from the plain object form.
        /// </summary>
        [DispId(21)]
        public object Clone()
        {
            return _Font.Clone();
        }

        [DispId(22)]
        public ClrObject Clone_()
        {
            return ClrUtils.AsClrObject( _Font.Clone() );
        }

        /// <summary>
        /// Disposes the shared inner font. Any System.Drawing.Font obtained through the implicit
        /// conversion or Unwrap becomes unusable as well.
        /// </summary>
        [DispId(23)]
        public void Dispose()
        {
            _Font.Dispose();
        }

        [DispId(24)]
        public override bool Equals( object obj )
        {
            // Unwraps the argument first, so the comparison runs against the inner font of
            // whatever ClrUtils.UnwrapObject returns. GetHashCode forwards to the same inner font,
            // which keeps the two consistent.
            return _Font.Equals( ClrUtils.UnwrapObject( obj ) );
        }

        [DispId(25)]
        public bool Equals( ClrObject obj )
        {
            return _Font.Equals( ClrUtils.UnwrapObject( obj ) );
        }

        [DispId(26)]
        public override int GetHashCode()
        {
            return _Font.GetHashCode();
        }

        [DispId(27)]
        public override string ToString()
        {
            return _Font.ToString();
        }

        [DispId(28)]
        public float GetHeight( Graphics graphics )
        {
            return _Font.GetHeight( (global::System.Drawing.Graphics)graphics );
        }

        [DispId(29)]
        public float GetHeight()
        {
            // Without arguments, the height is measured for the screen's resolution. The dpi
            // overload lets a caller fix the resolution instead.
            return _Font.GetHeight();
        }

        [DispId(30)]
        public float GetHeight( float dpi )
        {
            return _Font.GetHeight( dpi );
        }

        /// <summary>
        /// The font derives from MarshalByRefObject, so these remoting lifetime calls and
        /// CreateObjRef forward to that base behaviour.
        /// </summary>
        [DispId(31)]
        public object GetLifetimeService()
        {
            return _Font.GetLifetimeService();
        }

        [DispId(32)]
        public ClrObject GetLifetimeService_()
        {
            return ClrUtils.AsClrObject( _Font.GetLifetimeService() );
        }

        [DispId(33)]
        public object InitializeLifetimeService()
        {
            return _Font.InitializeLifetimeService();
        }

        [DispId(34)]
        public ClrObject InitializeLifetimeService_()
        {
            return ClrUtils.AsClrObject( _Font.InitializeLifetimeService() );
        }

        [DispId(35)]
        public ObjRef CreateObjRef( Type requestedType )
        {
            return (ObjRef)_Font.CreateObjRef( requestedType );
        }

        [DispId(36)]
        public MarshalByRefObject AsMarshalByRefObject()
        {
            // The As methods each hand _Font to ClrUtils.Wrap with one base type or interface that
            // System.Drawing.Font implements.
            return ClrUtils.Wrap<MarshalByRefObject>(_Font);           
        }
            
        [DispId(37)]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>(_Font);       
        }

        [DispId(38)]
        public ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<ISerializable>(_Font);       
        }

        [DispId(39)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_Font);       
        }

        [DispId(40)]
        public Type GetType()
        {
            // Reports the wrapped font's type rather than this wrapper's.
            return _Font.GetType();
        }

        [DispId(41)]
        public Type GetWrappedType()
        {
            // base.GetType() is object.GetType(), so this returns the runtime type of this wrapper
            // class itself, which is the reverse of what GetType above reports.
            return base.GetType();
        }

        [DispId(42)]
        public object Unwrap()
        {
            return _Font;
        }

        [DispId(43)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer( _Font );
        }

        [DispId(44)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject( _Font );
        }
        #endregion Methods
    }
}
