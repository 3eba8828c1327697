/*
 * Exposes System.Drawing's RectangleConverter, and static members of Rectangle and RectangleF, to
 * callers that bind through dispatch IDs. The converter class holds one wrapped converter and
 * turns each call into the matching call on it. On the way in, arguments of the library's wrapper
 * types are unwrapped or cast to their System types. For overloads taking or returning ClrObject,
 * the result is rewrapped with ClrUtils.AsClrObject on the way out. The two helper classes hold no
 * state: each member casts its wrapper arguments to the System.Drawing struct, calls the static
 * member and casts the result back.
 */
namespace VallaRel.Drawing {

    using System.Runtime.InteropServices;
    using VallaRel.Collections;
    using VallaRel.Common;
    using VallaRel.ComponentModel;
    using VallaRel.Globalization;
    using RSys = System;
    using RExm = System.Drawing;

    public class RectangleConverter: IClrObject {

        /// <summary>
        /// The wrapped converter. Every member below forwards to it, and nothing else is stored.
        /// </summary>
        private System.Drawing.RectangleConverter _RectangleConverter;

        public RectangleConverter(System.Drawing.RectangleConverter rectangleConverter) {
            this._RectangleConverter = rectangleConverter;
        }
        /// <summary>
        /// Creates a new System.Drawing.RectangleConverter, so each wrapper built this way has its
        /// own converter instance.
        /// </summary>
        public RectangleConverter(): this(new System.Drawing.RectangleConverter()) {
        }
        /// <summary>
        /// Extracts the underlying RectangleConverter from a TypeConverter wrapper with
        /// ClrUtils.UnWrap. AsTypeConverter goes the other way.
        /// </summary>
        public RectangleConverter(TypeConverter typeconverter): this(ClrUtils.UnWrap<System.Drawing.RectangleConverter>(typeconverter)) {
        }
        public static implicit operator RectangleConverter(System.Drawing.RectangleConverter rectangleConverter) {
            if (rectangleConverter != null) {
                return new RectangleConverter(rectangleConverter);
            }
            return default(RectangleConverter);
        }
        public static implicit operator System.Drawing.RectangleConverter(RectangleConverter rectangleConverter) {
            if (rectangleConverter != null) {
                return rectangleConverter._RectangleConverter;
            }
            return default(System.Drawing.RectangleConverter);
        }
        public static implicit operator RectangleConverter(ClrObject rObject) {
            if (rObject != default(ClrObject)) {
                // The cast to System.Drawing.RectangleConverter throws InvalidCastException if the
                // ClrObject holds a non-null object of another type.
                return new RectangleConverter((RExm.RectangleConverter)ClrUtils.UnwrapObject(rObject));
            }
            return default(RectangleConverter);
        }
        public static implicit operator ClrObject(RectangleConverter rectangleConverter) {
            if (rectangleConverter != null) {
                return ClrUtils.AsClrObject(rectangleConverter._RectangleConverter);
            }
            return default(ClrObject);
        }

        /// <summary>
        /// The context is unwrapped to System.ComponentModel.ITypeDescriptorContext, and the
        /// library's Type wrapper is cast to System.Type before forwarding. Every context-taking
        /// member below repeats this pattern.
        /// </summary>
        [DispId(0)]
        public bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) {
            return this._RectangleConverter.CanConvertFrom((RSys.ComponentModel.ITypeDescriptorContext)ClrUtils.UnWrap<RSys.ComponentModel.ITypeDescriptorContext>(context), (RSys.Type)sourceType);
        }
        [DispId(1)]
        public bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) {
            return this._RectangleConverter.CanConvertTo((RSys.ComponentModel.ITypeDescriptorContext)ClrUtils.UnWrap<RSys.ComponentModel.ITypeDescriptorContext>(context), (RSys.Type)destinationType);
        }
        [DispId(2)]
        public object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value) {
            // For a string such as "10, 20, 30, 40", the wrapped converter splits on the culture's
            // list separator and yields a Rectangle with X 10, Y 20, Width 30 and Height 40. Blank
            // text yields null, and a count other than four values raises ArgumentException.
            return this._RectangleConverter.ConvertFrom((RSys.ComponentModel.ITypeDescriptorContext)ClrUtils.UnWrap<RSys.ComponentModel.ITypeDescriptorContext>(context), (RSys.Globalization.CultureInfo)culture, (RSys.Object)ClrUtils.UnwrapObject(value));
        }
        [DispId(3)]
        public ClrObject ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, ClrObject value) {
            // Same conversion as the object overload above. The only differences are that it
            // accepts a ClrObject and passes the result through ClrUtils.AsClrObject.
            return ClrUtils.AsClrObject(this._RectangleConverter.ConvertFrom((RSys.ComponentModel.ITypeDescriptorContext)ClrUtils.UnWrap<RSys.ComponentModel.ITypeDescriptorContext>(context), (RSys.Globalization.CultureInfo)culture, (RSys.Object)ClrUtils.UnwrapObject(value)));
        }
        [DispId(4)]
        public object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType) {
            // With string as destinationType, the wrapped converter joins X, Y, Width and Height
            // with the culture's list separator plus a space, giving "10, 20, 30, 40" in the
            // invariant culture.
            return this._RectangleConverter.ConvertTo((RSys.ComponentModel.ITypeDescriptorContext)ClrUtils.UnWrap<RSys.ComponentModel.ITypeDescriptorContext>(context), (RSys.Globalization.CultureInfo)culture, (RSys.Object)ClrUtils.UnwrapObject(value), (RSys.Type)destinationType);
        }
        [DispId(5)]
        public ClrObject ConvertTo(ITypeDescriptorContext context, CultureInfo culture, ClrObject value, Type destinationType) {
            return ClrUtils.AsClrObject(this._RectangleConverter.ConvertTo((RSys.ComponentModel.ITypeDescriptorContext)ClrUtils.UnWrap<RSys.ComponentModel.ITypeDescriptorContext>(context), (RSys.Globalization.CultureInfo)culture, (RSys.Object)ClrUtils.UnwrapObject(value), (RSys.Type)destinationType));
        }
        [DispId(6)]
        public object CreateInstance(ITypeDescriptorContext context, IDictionary propertyValues) {
            // The wrapped converter reads the "X", "Y", "Width" and "Height" entries of the
            // unwrapped dictionary to build a Rectangle. Missing or non-integer entries raise
            // ArgumentException.
            return this._RectangleConverter.CreateInstance((RSys.ComponentModel.ITypeDescriptorContext)ClrUtils.UnWrap<RSys.ComponentModel.ITypeDescriptorContext>(context), (RSys.Collections.IDictionary)ClrUtils.UnWrap<RSys.Collections.IDictionary>(propertyValues));
        }
        [DispId(7)]
        public ClrObject CreateInstance_(ITypeDescriptorContext context, IDictionary propertyValues) {
            // Named with a trailing underscore because C# overloads cannot differ only by return
            // type. The other underscore-named members below exist for the same reason.
            return ClrUtils.AsClrObject(this._RectangleConverter.CreateInstance((RSys.ComponentModel.ITypeDescriptorContext)ClrUtils.UnWrap<RSys.ComponentModel.ITypeDescriptorContext>(context), (RSys.Collections.IDictionary)ClrUtils.UnWrap<RSys.Collections.IDictionary>(propertyValues)));
        }
        [DispId(8)]
        public bool GetCreateInstanceSupported(ITypeDescriptorContext context) {
            return this._RectangleConverter.GetCreateInstanceSupported((RSys.ComponentModel.ITypeDescriptorContext)ClrUtils.UnWrap<RSys.ComponentModel.ITypeDescriptorContext>(context));
        }
        [DispId(9)]
        public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, AttributeArray attributes) {
            // The AttributeArray is cast to System.Attribute[] to filter the descriptors, and the
            // System collection is cast to the library's PropertyDescriptorCollection. The wrapped
            // converter orders the properties as X, Y, Width, Height.
            return (PropertyDescriptorCollection)this._RectangleConverter.GetProperties((RSys.ComponentModel.ITypeDescriptorContext)ClrUtils.UnWrap<RSys.ComponentModel.ITypeDescriptorContext>(context), (RSys.Object)ClrUtils.UnwrapObject(value), (RSys.Attribute[])attributes);
        }
        [DispId(10)]
        public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, ClrObject value, AttributeArray attributes) {
            return (PropertyDescriptorCollection)this._RectangleConverter.GetProperties((RSys.ComponentModel.ITypeDescriptorContext)ClrUtils.UnWrap<RSys.ComponentModel.ITypeDescriptorContext>(context), (RSys.Object)ClrUtils.UnwrapObject(value), (RSys.Attribute[])attributes);
        }
        [DispId(11)]
        public bool GetPropertiesSupported(ITypeDescriptorContext context) {
            return this._RectangleConverter.GetPropertiesSupported((RSys.ComponentModel.ITypeDescriptorContext)ClrUtils.UnWrap<RSys.ComponentModel.ITypeDescriptorContext>(context));
        }
        /// <summary>
        /// The context-free overloads from here on call the wrapped converter's matching overloads,
        /// which forward to the context-taking versions with a null context.
        /// </summary>
        [DispId(12)]
        public bool CanConvertFrom(Type sourceType) {
            return this._RectangleConverter.CanConvertFrom((RSys.Type)sourceType);
        }
        [DispId(13)]
        public bool CanConvertTo(Type destinationType) {
            return this._RectangleConverter.CanConvertTo((RSys.Type)destinationType);
        }
        [DispId(14)]
        public object ConvertFrom(object value) {
            return this._RectangleConverter.ConvertFrom((RSys.Object)ClrUtils.UnwrapObject(value));
        }
        [DispId(15)]
        public ClrObject ConvertFrom(ClrObject value) {
            return ClrUtils.AsClrObject(this._RectangleConverter.ConvertFrom((RSys.Object)ClrUtils.UnwrapObject(value)));
        }
        [DispId(16)]
        public object ConvertFromInvariantString(string text) {
            // Parses with the invariant culture, whose list separator is a comma. So "1, 2, 3, 4"
            // gives X 1, Y 2, Width 3 and Height 4 whatever the current culture is.
            return this._RectangleConverter.ConvertFromInvariantString(text);
        }
        [DispId(17)]
        public ClrObject ConvertFromInvariantString_(string text) {
            return ClrUtils.AsClrObject(this._RectangleConverter.ConvertFromInvariantString(text));
        }
        [DispId(18)]
        public object ConvertFromInvariantString(ITypeDescriptorContext context, string text) {
            return this._RectangleConverter.ConvertFromInvariantString((RSys.ComponentModel.ITypeDescriptorContext)ClrUtils.UnWrap<RSys.ComponentModel.ITypeDescriptorContext>(context), text);
        }
        [DispId(19)]
        public ClrObject ConvertFromInvariantString_(ITypeDescriptorContext context, string text) {
            return ClrUtils.AsClrObject(this._RectangleConverter.ConvertFromInvariantString((RSys.ComponentModel.ITypeDescriptorContext)ClrUtils.UnWrap<RSys.ComponentModel.ITypeDescriptorContext>(context), text));
        }
        [DispId(20)]
        public object ConvertFromString(string text) {
            // Without a culture argument, the wrapped converter uses the current culture, so the
            // same text can parse differently than through ConvertFromInvariantString. For a
            // culture whose list separator is ';', the text must read "1; 2; 3; 4".
            return this._RectangleConverter.ConvertFromString(text);
        }
        [DispId(21)]
        public ClrObject ConvertFromString_(string text) {
            return ClrUtils.AsClrObject(this._RectangleConverter.ConvertFromString(text));
        }
        [DispId(22)]
        public object ConvertFromString(ITypeDescriptorContext context, string text) {
            return this._RectangleConverter.ConvertFromString((RSys.ComponentModel.ITypeDescriptorContext)ClrUtils.UnWrap<RSys.ComponentModel.ITypeDescriptorContext>(context), text);
        }
        [DispId(23)]
        public ClrObject ConvertFromString_(ITypeDescriptorContext context, string text) {
            return ClrUtils.AsClrObject(this._RectangleConverter.ConvertFromString((RSys.ComponentModel.ITypeDescriptorContext)ClrUtils.UnWrap<RSys.ComponentModel.ITypeDescriptorContext>(context), text));
        }
        [DispId(24)]
        public object ConvertFromString(ITypeDescriptorContext context, CultureInfo culture, string text) {
            // The wrapper's CultureInfo is cast to System.Globalization.CultureInfo, and the
            // separator then comes from that culture rather than the current one.
            return this._RectangleConverter.ConvertFromString((RSys.ComponentModel.ITypeDescriptorContext)ClrUtils.UnWrap<RSys.ComponentModel.ITypeDescriptorContext>(context), (RSys.Globalization.CultureInfo)culture, text);
        }
        [DispId(25)]
        public ClrObject ConvertFromString_(ITypeDescriptorContext context, CultureInfo culture, string text) {
            return ClrUtils.AsClrObject(this._RectangleConverter.ConvertFromString((RSys.ComponentModel.ITypeDescriptorContext)ClrUtils.UnWrap<RSys.ComponentModel.ITypeDescriptorContext>(context), (RSys.Globalization.CultureInfo)culture, text));
        }
        [DispId(26)]
        public object ConvertTo(object value, Type destinationType) {
            return this._RectangleConverter.ConvertTo((RSys.Object)ClrUtils.UnwrapObject(value), (RSys.Type)destinationType);
        }
        [DispId(27)]
        public ClrObject ConvertTo(ClrObject value, Type destinationType) {
            return ClrUtils.AsClrObject(this._RectangleConverter.ConvertTo((RSys.Object)ClrUtils.UnwrapObject(value), (RSys.Type)destinationType));
        }
        [DispId(28)]
        public string ConvertToInvariantString(object value) {
            // Produces text that ConvertFromInvariantString accepts, so a round trip through the
            // pair keeps all four values regardless of the current culture.
            return this._RectangleConverter.ConvertToInvariantString((RSys.Object)ClrUtils.UnwrapObject(value));
        }
        [DispId(29)]
        public string ConvertToInvariantString(ClrObject value) {
            return this._RectangleConverter.ConvertToInvariantString((RSys.Object)ClrUtils.UnwrapObject(value));
        }
        [DispId(30)]
        public string ConvertToInvariantString(ITypeDescriptorContext context, object value) {
            return this._RectangleConverter.ConvertToInvariantString((RSys.ComponentModel.ITypeDescriptorContext)ClrUtils.UnWrap<RSys.ComponentModel.ITypeDescriptorContext>(context), (RSys.Object)ClrUtils.UnwrapObject(value));
        }
        [DispId(31)]
        public string ConvertToInvariantString(ITypeDescriptorContext context, ClrObject value) {
            return this._RectangleConverter.ConvertToInvariantString((RSys.ComponentModel.ITypeDescriptorContext)ClrUtils.UnWrap<RSys.ComponentModel.ITypeDescriptorContext>(context), (RSys.Object)ClrUtils.UnwrapObject(value));
        }
        [DispId(32)]
        public string ConvertToString(object value) {
            // Uses the current culture. The resulting text may not parse through the
            // invariant-culture methods when that culture's separator is not a comma.
            return this._RectangleConverter.ConvertToString((RSys.Object)ClrUtils.UnwrapObject(value));
        }
        [DispId(33)]
        public string ConvertToString(ClrObject value) {
            return this._RectangleConverter.ConvertToString((RSys.Object)ClrUtils.UnwrapObject(value));
        }
        [DispId(34)]
        public string ConvertToString(ITypeDescriptorContext context, object value) {
            return this._RectangleConverter.ConvertToString((RSys.ComponentModel.ITypeDescriptorContext)ClrUtils.UnWrap<RSys.ComponentModel.ITypeDescriptorContext>(context), (RSys.Object)ClrUtils.UnwrapObject(value));
        }
        [DispId(35)]
        public string ConvertToString(ITypeDescriptorContext context, ClrObject value) {
            return this._RectangleConverter.ConvertToString((RSys.ComponentModel.ITypeDescriptorContext)ClrUtils.UnWrap<RSys.ComponentModel.ITypeDescriptorContext>(context), (RSys.Object)ClrUtils.UnwrapObject(value));
        }
        [DispId(36)]
        public string ConvertToString(ITypeDescriptorContext context, CultureInfo culture, object value) {
            return this._RectangleConverter.ConvertToString((RSys.ComponentModel.ITypeDescriptorContext)ClrUtils.UnWrap<RSys.ComponentModel.ITypeDescriptorContext>(context), (RSys.Globalization.CultureInfo)culture, (RSys.Object)ClrUtils.UnwrapObject(value));
        }
        [DispId(37)]
        public string ConvertToString(ITypeDescriptorContext context, CultureInfo culture, ClrObject value) {
            return this._RectangleConverter.ConvertToString((RSys.ComponentModel.ITypeDescriptorContext)ClrUtils.UnWrap<RSys.ComponentModel.ITypeDescriptorContext>(context), (RSys.Globalization.CultureInfo)culture, (RSys.Object)ClrUtils.UnwrapObject(value));
        }
        [DispId(38)]
        public object CreateInstance(IDictionary propertyValues) {
            return this._RectangleConverter.CreateInstance((RSys.Collections.IDictionary)ClrUtils.UnWrap<RSys.Collections.IDictionary>(propertyValues));
        }
        [DispId(39)]
        public ClrObject CreateInstance_(IDictionary propertyValues) {
            return ClrUtils.AsClrObject(this._RectangleConverter.CreateInstance((RSys.Collections.IDictionary)ClrUtils.UnWrap<RSys.Collections.IDictionary>(propertyValues)));
        }
        [DispId(40)]
        public bool GetCreateInstanceSupported() {
            // RectangleConverter supports CreateInstance, so this returns true from the wrapped
            // converter, telling callers that the property-dictionary path above is available.
            return this._RectangleConverter.GetCreateInstanceSupported();
        }
        [DispId(41)]
        public PropertyDescriptorCollection GetProperties(object value) {
            return (PropertyDescriptorCollection)this._RectangleConverter.GetProperties((RSys.Object)ClrUtils.UnwrapObject(value));
        }
        [DispId(42)]
        public PropertyDescriptorCollection GetProperties(ClrObject value) {
            return (PropertyDescriptorCollection)this._RectangleConverter.GetProperties((RSys.Object)ClrUtils.UnwrapObject(value));
        }
        [DispId(43)]
        public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value) {
            return (PropertyDescriptorCollection)this._RectangleConverter.GetProperties((RSys.ComponentModel.ITypeDescriptorContext)ClrUtils.UnWrap<RSys.ComponentModel.ITypeDescriptorContext>(context), (RSys.Object)ClrUtils.UnwrapObject(value));
        }
        [DispId(44)]
        public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, ClrObject value) {
            return (PropertyDescriptorCollection)this._RectangleConverter.GetProperties((RSys.ComponentModel.ITypeDescriptorContext)ClrUtils.UnWrap<RSys.ComponentModel.ITypeDescriptorContext>(context), (RSys.Object)ClrUtils.UnwrapObject(value));
        }
        [DispId(45)]
        public bool GetPropertiesSupported() {
            // RectangleConverter reports its four properties as supported, which GetProperties
            // above returns.
            return this._RectangleConverter.GetPropertiesSupported();
        }
        [DispId(46)]
        public ICollection GetStandardValues() {
            // This parameterless form is wrapped as ICollection through ClrUtils.Wrap. The context
            // form below instead casts to TypeConverter_StandardValuesCollection, so the two
            // return different wrapper types.
            return ClrUtils.Wrap<ICollection>(this._RectangleConverter.GetStandardValues());
        }
        [DispId(47)]
        public TypeConverter_StandardValuesCollection GetStandardValues(ITypeDescriptorContext context) {
            return (TypeConverter_StandardValuesCollection)this._RectangleConverter.GetStandardValues((RSys.ComponentModel.ITypeDescriptorContext)ClrUtils.UnWrap<RSys.ComponentModel.ITypeDescriptorContext>(context));
        }
        [DispId(48)]
        public bool GetStandardValuesExclusive() {
            return this._RectangleConverter.GetStandardValuesExclusive();
        }
        [DispId(49)]
        public bool GetStandardValuesExclusive(ITypeDescriptorContext context) {
            return this._RectangleConverter.GetStandardValuesExclusive((RSys.ComponentModel.ITypeDescriptorContext)ClrUtils.UnWrap<RSys.ComponentModel.ITypeDescriptorContext>(context));
        }
        [DispId(50)]
        public bool GetStandardValuesSupported() {
            // RectangleConverter does not supply standard values, so the inherited TypeConverter
            // answer is returned here.
            return this._RectangleConverter.GetStandardValuesSupported();
        }
        [DispId(51)]
        public bool GetStandardValuesSupported(ITypeDescriptorContext context) {
            return this._RectangleConverter.GetStandardValuesSupported((RSys.ComponentModel.ITypeDescriptorContext)ClrUtils.UnWrap<RSys.ComponentModel.ITypeDescriptorContext>(context));
        }
        [DispId(52)]
        public bool IsValid(object value) {
            return this._RectangleConverter.IsValid((RSys.Object)ClrUtils.UnwrapObject(value));
        }
        [DispId(53)]
        public bool IsValid(ClrObject value) {
            return this._RectangleConverter.IsValid((RSys.Object)ClrUtils.UnwrapObject(value));
        }
        [DispId(54)]
        public bool IsValid(ITypeDescriptorContext context, object value) {
            return this._RectangleConverter.IsValid((RSys.ComponentModel.ITypeDescriptorContext)ClrUtils.UnWrap<RSys.ComponentModel.ITypeDescriptorContext>(context), (RSys.Object)ClrUtils.UnwrapObject(value));
        }
        [DispId(55)]
        public bool IsValid(ITypeDescriptorContext context, ClrObject value) {
            return this._RectangleConverter.IsValid((RSys.ComponentModel.ITypeDescriptorContext)ClrUtils.UnWrap<RSys.ComponentModel.ITypeDescriptorContext>(context), (RSys.Object)ClrUtils.UnwrapObject(value));
        }
        [DispId(56)]
        public override string ToString() {
            return this._RectangleConverter.ToString();
        }
        [DispId(57)]
        public override bool Equals(object obj) {
            return this._RectangleConverter.Equals((RSys.Object)ClrUtils.UnwrapObject(obj));
        }
        [DispId(58)]
        public bool Equals(ClrObject obj) {
            return this._RectangleConverter.Equals((RSys.Object)ClrUtils.UnwrapObject(obj));
        }
        [DispId(59)]
        public override int GetHashCode() {
            return this._RectangleConverter.GetHashCode();
        }
        [DispId(60)]
        public TypeConverter AsTypeConverter() {
            // Presents the same underlying converter through the library's TypeConverter wrapper.
            // That result can be passed to the TypeConverter constructor above to get a
            // RectangleConverter wrapper again.
            return ClrUtils.Wrap<TypeConverter>(this._RectangleConverter);
        }
        [DispId(61)]
        public Type GetType() {
            return (Type)this._RectangleConverter.GetType();
        }
        [DispId(62)]
        public Type GetWrappedType() {
            // Reports the wrapper class's own type, while GetType above reports the wrapped
            // converter's type.
            return (Type)base.GetType();
        }
        [DispId(63)]
        public object Unwrap() {
            return this._RectangleConverter;
        }
        [DispId(64)]
        public VallaRel.IntPtr AsPointer() {
            return ClrUtils.AsPointer(this._RectangleConverter);
        }
        [DispId(65)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(this._RectangleConverter);
        }
    }

    /// <summary>
    /// Stateless. Each member casts the library's RectangleF wrapper to System.Drawing.RectangleF,
    /// calls the static member and casts the result back, so static struct members can be reached
    /// through an instance.
    /// </summary>
    public class RectangleFHelper {
        [DispId(0)]
        public RectangleF Empty {
            get {
                return (RectangleF)RExm.RectangleF.Empty;
            }
        }
        [DispId(1)]
        public RectangleF Union(RectangleF a, RectangleF b) {
            // Returns the smallest rectangle containing both inputs. For example, (0, 0, 10, 10)
            // and (5, 5, 10, 10) give (0, 0, 15, 15).
            return (RectangleF)RExm.RectangleF.Union((RExm.RectangleF)a, (RExm.RectangleF)b);
        }
        [DispId(2)]
        public RectangleF FromLTRB(float left, float top, float right, float bottom) {
            // Width is right minus left and height is bottom minus top, with no check. So (10, 20,
            // 50, 60) gives X 10, Y 20, Width 40 and Height 40, and a right value below left gives
            // a negative width.
            return (RectangleF)RExm.RectangleF.FromLTRB(left, top, right, bottom);
        }
        [DispId(3)]
        public RectangleF Inflate(RectangleF rect, float x, float y) {
            // Returns a rectangle grown by x on the left and right and by y on the top and bottom.
            // For example, (10, 10, 20, 20) inflated by 5, 5 becomes (5, 5, 30, 30).
            return (RectangleF)RExm.RectangleF.Inflate((RExm.RectangleF)rect, x, y);
        }
        [DispId(4)]
        public RectangleF Intersect(RectangleF a, RectangleF b) {
            // Inputs that do not overlap yield RectangleF.Empty, whose four values are all zero.
            return (RectangleF)RExm.RectangleF.Intersect((RExm.RectangleF)a, (RExm.RectangleF)b);
        }
    }

    /// <summary>
    /// Integer counterpart of RectangleFHelper, plus three conversions from RectangleF that differ
    /// only in how the fractions are dropped.
    /// </summary>
    public class RectangleHelper {
        [DispId(0)]
        public Rectangle Empty {
            get {
                return (Rectangle)RExm.Rectangle.Empty;
            }
        }
        [DispId(1)]
        public Rectangle FromLTRB(int left, int top, int right, int bottom) {
            return (Rectangle)RExm.Rectangle.FromLTRB(left, top, right, bottom);
        }
        [DispId(2)]
        public Rectangle Truncate(RectangleF value) {
            // Casts each of X, Y, Width and Height toward zero independently, so (1.7, 2.2, 3.5,
            // 4.9) gives (1, 2, 3, 4).
            return (Rectangle)RExm.Rectangle.Truncate((RExm.RectangleF)value);
        }
        [DispId(3)]
        public Rectangle Intersect(Rectangle a, Rectangle b) {
            // Returns Rectangle.Empty when a and b do not overlap.
            return (Rectangle)RExm.Rectangle.Intersect((RExm.Rectangle)a, (RExm.Rectangle)b);
        }
        [DispId(4)]
        public Rectangle Union(Rectangle a, Rectangle b) {
            return (Rectangle)RExm.Rectangle.Union((RExm.Rectangle)a, (RExm.Rectangle)b);
        }
        [DispId(5)]
        public Rectangle Ceiling(RectangleF value) {
            // Rounds each value up independently, so (1.7, 2.2, 3.5, 4.9) gives (2, 3, 4, 5).
            return (Rectangle)RExm.Rectangle.Ceiling((RExm.RectangleF)value);
        }
        [DispId(6)]
        public Rectangle Round(RectangleF value) {
            // Uses Math.Round's default round-half-to-even rule on each value, so (1.7, 2.2, 3.5,
            // 4.9) gives (2, 2, 4, 5), and a value of 2.5 would give 2.
            return (Rectangle)RExm.Rectangle.Round((RExm.RectangleF)value);
        }
        [DispId(7)]
        public Rectangle Inflate(Rectangle rect, int x, int y) {
            // Grows each side by x horizontally and by y vertically, so (10, 10, 20, 20) inflated
            // by 5, 5 becomes (5, 5, 30, 30).
            return (Rectangle)RExm.Rectangle.Inflate((RExm.Rectangle)rect, x, y);
        }
    }
}
