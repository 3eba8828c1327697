/*
 * Wraps a set of WPF types (the `System.Windows` data-object interface and the `Point`,
 * `Duration`, `Expression`, `FontStretch`, `FontStyle` and `FontWeight` types) in classes that
 * implement `IClrObject` and number their members with `DispId`, so callers working through
 * `ClrObject` and dispatch identifiers can use them. Each wrapper keeps its WPF value in one
 * private field and forwards every call to it, passing object arguments through
 * `ClrUtils.UnwrapObject` first. Implicit operators move values between the wrapper, the WPF type
 * and `ClrObject`. The helper classes expose static WPF members as instance members and lean on
 * those operators to turn wrapper arguments back into WPF values.
 */
using System;
using System.Data;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using VallaRel.Common;
using VallaRel;

namespace VallaRel.Windows {
public class IDataObject : IClrObject {
	/// <summary>
	/// The class shares its simple name with the WPF interface, so the field and every other use of
	/// the WPF type are written fully qualified. The field holds a reference to the caller's data
	/// object, so changes made through this wrapper are seen by anyone else holding that object.
	/// </summary>
	private System.Windows.IDataObject _IDataObject;
	public IDataObject(System.Windows.IDataObject iDataObject) {
		_IDataObject = iDataObject;
	}

	/// <summary>
	/// A null `ClrObject` gives a null wrapper. If the unwrapped value does not implement the WPF
	/// interface, the cast throws `InvalidCastException`. If it unwraps to null, the wrapper is
	/// built around a null reference, and any later call through it throws.
	/// </summary>
	public static implicit operator IDataObject(ClrObject rObject) {
		if (!(rObject == null)) {
			return new IDataObject((System.Windows.IDataObject)ClrUtils.UnwrapObject(rObject));
		} else {
			return null;
		}
	}
	/// <summary>
	/// Wraps the inner WPF object, not this wrapper, so the resulting `ClrObject` carries the WPF
	/// data object itself.
	/// </summary>
	public static implicit operator ClrObject(IDataObject iDataObject) {
		if (iDataObject != null) {
			return ClrUtils.AsClrObject(iDataObject._IDataObject);
		} else {
			return null;
		}
	}

	internal System.Windows.IDataObject AsObject {
		get {
			return this._IDataObject;
		}
	}

	/// <summary>
	/// Overloads that differ only in return kind come in pairs. The plain form returns the raw
	/// stored object, while the `GetData_` form at the next `DispId` wraps the same result in a
	/// `ClrObject`.
	/// </summary>
	[DispId(0)]
	public object GetData(string format)
	{
		return this._IDataObject.GetData(format);
	}
	[DispId(1)]
	public ClrObject GetData_(string format)
	{
		return ClrUtils.AsClrObject(this._IDataObject.GetData(format));
	}
	[DispId(2)]
	public object GetData(Type format)
	{
		return this._IDataObject.GetData(format);
	}
	[DispId(3)]
	public ClrObject GetData_(Type format)
	{
		return ClrUtils.AsClrObject(this._IDataObject.GetData(format));
	}
	/// <summary>
	/// `autoConvert` is handed straight to the WPF object, which decides whether data stored in
	/// another format may be converted to the requested one.
	/// </summary>
	[DispId(4)]
	public object GetData(string format, bool autoConvert)
	{
		return this._IDataObject.GetData(format, autoConvert);
	}
	[DispId(5)]
	public ClrObject GetData_(string format, bool autoConvert)
	{
		return ClrUtils.AsClrObject(this._IDataObject.GetData(format, autoConvert));
	}
	[DispId(6)]
	public bool GetDataPresent(string format)
	{
		return this._IDataObject.GetDataPresent(format);
	}
	[DispId(7)]
	public bool GetDataPresent(Type format)
	{
		return this._IDataObject.GetDataPresent(format);
	}
	[DispId(8)]
	public bool GetDataPresent(string format, bool autoConvert)
	{
		return this._IDataObject.GetDataPresent(format, autoConvert);
	}
	[DispId(9)]
	public StringArray GetFormats()
	{
		// The format list comes back as a string array. The cast depends on a conversion from
		// `string[]` to `StringArray` that is not declared in this class.
		return (StringArray)this._IDataObject.GetFormats();
	}
	[DispId(10)]
	public StringArray GetFormats(bool autoConvert)
	{
		return (StringArray)this._IDataObject.GetFormats(autoConvert);
	}
	[DispId(11)]
	public void SetData(object data)
	{
		// The argument is unwrapped before storing, so a wrapper passed in is stored as the value
		// it wraps rather than as the wrapper. With no format given, the WPF object chooses the
		// format from the data itself.
		this._IDataObject.SetData(ClrUtils.UnwrapObject(data));
		return;
	}
	[DispId(12)]
	public void SetData(ClrObject data)
	{
		this._IDataObject.SetData(ClrUtils.UnwrapObject(data));
		return;
	}
	[DispId(13)]
	public void SetData(string format, object data)
	{
		this._IDataObject.SetData(format, ClrUtils.UnwrapObject(data));
		return;
	}
	[DispId(14)]
	public void SetData(string format, ClrObject data)
	{
		this._IDataObject.SetData(format, ClrUtils.UnwrapObject(data));
		return;
	}
	[DispId(15)]
	public void SetData(Type format, object data)
	{
		this._IDataObject.SetData(format, ClrUtils.UnwrapObject(data));
		return;
	}
	[DispId(16)]
	public void SetData(Type format, ClrObject data)
	{
		this._IDataObject.SetData(format, ClrUtils.UnwrapObject(data));
		return;
	}
	[DispId(17)]
	public void SetData(string format, object data, bool autoConvert)
	{
		this._IDataObject.SetData(format, ClrUtils.UnwrapObject(data), autoConvert);
		return;
	}
	[DispId(18)]
	public void SetData(string format, ClrObject data, bool autoConvert)
	{
		this._IDataObject.SetData(format, ClrUtils.UnwrapObject(data), autoConvert);
		return;
	}

	/// <summary>
	/// This member hides `object.GetType` and reports the runtime type of the wrapped data object,
	/// for example the concrete class behind the interface. `GetWrappedType` does the reverse and
	/// reports this wrapper class.
	/// </summary>
	[DispId(19)]
	public Type GetType() {
		return (Type)this._IDataObject.GetType();
	}
	[DispId(20)]
	public Type GetWrappedType() {
		return (Type)base.GetType();
	}
	[DispId(21)]
	public object Unwrap() {
		return this._IDataObject;
	}
	[DispId(22)]
	public IntPtr AsPointer() {
		return ClrUtils.AsPointer(this._IDataObject);
	}
	[DispId(23)]
	public ClrObject AsClrObject() {
		// The cast runs the implicit operator above, so the result wraps the inner WPF object.
		return (ClrObject) this;
	}

}

public class Point : IClrObject {
	/// <summary>
	/// `System.Windows.Point` is a struct, so the field is this wrapper's own copy. Converting the
	/// wrapper to a WPF point hands out a snapshot that later `X`, `Y` or `Offset` changes do not
	/// reach.
	/// </summary>
	private System.Windows.Point _Point;
	public Point(System.Windows.Point point) {
		_Point = point;
	}
	public Point(double x, double y) {
		_Point = new System.Windows.Point(x, y);
	}

	/// <summary>
	/// There is no null check because a struct argument cannot be null.
	/// </summary>
	public static implicit operator Point(System.Windows.Point point) {
		return new Point(point);
	}
	/// <summary>
	/// A null wrapper converts to a default WPF point, (0,0), instead of throwing. WPF-typed calls
	/// made through helpers therefore treat null as the origin.
	/// </summary>
	public static implicit operator System.Windows.Point(Point point) {
		if (point != null) {
			return point._Point;
		} else {
			return new System.Windows.Point();
		}
	}
	public static implicit operator Point(ClrObject rObject) {
		if (!(rObject == null)) {
			// Unboxing to the struct throws `NullReferenceException` if the `ClrObject` unwraps to
			// null, and `InvalidCastException` if it holds any other type.
			return new Point((System.Windows.Point)ClrUtils.UnwrapObject(rObject));
		} else {
			return null;
		}
	}
	public static implicit operator ClrObject(Point point) {
		if (point != null) {
			return ClrUtils.AsClrObject(point._Point);
		} else {
			return null;
		}
	}

	[DispId(0)]
	public double X
	{
		get {
			return this._Point.X;
		}
		set {
			// The setter writes straight into the stored struct, because the field is a mutable,
			// non-readonly field.
			this._Point.X = value;
		}
	}
	[DispId(1)]
	public double Y
	{
		get {
			return this._Point.Y;
		}
		set {
			this._Point.Y = value;
		}
	}
	[DispId(2)]
	public override bool Equals(object o)
	{
		// Unwrapping lets a wrapped point compare by value with a plain WPF point. Anything that
		// is not a WPF point after unwrapping compares unequal.
		return this._Point.Equals(ClrUtils.UnwrapObject(o));
	}
	[DispId(3)]
	public bool Equals(ClrObject o)
	{
		return this._Point.Equals(ClrUtils.UnwrapObject(o));
	}
	[DispId(4)]
	public bool Equals(Point value)
	{
		// `value` reaches the WPF overload through the implicit operator, so a null wrapper is
		// compared as (0,0). Example: a wrapper at (0,0) compared with null returns true.
		return this._Point.Equals(value);
	}
	[DispId(5)]
	public override int GetHashCode()
	{
		return this._Point.GetHashCode();
	}
	[DispId(6)]
	public override string ToString()
	{
		return this._Point.ToString();
	}
	[DispId(7)]
	public string ToString(IFormatProvider provider)
	{
		// The provider is converted to `System.IFormatProvider` through `ClrUtils.UnWrap` before
		// the WPF formatting call.
		return this._Point.ToString(ClrUtils.UnWrap<System.IFormatProvider>(provider));
	}
	[DispId(8)]
	public void Offset(double offsetX, double offsetY)
	{
		// This changes the stored point in place. Example: a point at (1,2) offset by (3,-1)
		// becomes (4,1). Snapshots taken earlier keep (1,2).
		this._Point.Offset(offsetX, offsetY);
		return;
	}
	[DispId(9)]
	public ValueType AsValueType()
	{
		// The struct is passed by value, so the wrapped result is a copy frozen at this moment.
		// `AsIFormattable` works the same way.
		return ClrUtils.Wrap<ValueType>(this._Point);
	}
	[DispId(10)]
	public IFormattable AsIFormattable()
	{
		return ClrUtils.Wrap<IFormattable>(this._Point);
	}

	[DispId(11)]
	public Type GetType() {
		return (Type)this._Point.GetType();
	}
	[DispId(12)]
	public Type GetWrappedType() {
		return (Type)base.GetType();
	}
	[DispId(13)]
	public object Unwrap() {
		return this._Point;
	}
	[DispId(14)]
	public IntPtr AsPointer() {
		// The struct argument is a copy of the field, so the pointer refers to whatever
		// `ClrUtils.AsPointer` makes of that copy, not to this wrapper's field.
		return ClrUtils.AsPointer(this._Point);
	}
	[DispId(15)]
	public ClrObject AsClrObject() {
		return (ClrObject) this;
	}

}

public class Duration : IClrObject {
	/// <summary>
	/// Like `Point`, the wrapped `Duration` is a struct copied into this field. This wrapper
	/// exposes no members that change it.
	/// </summary>
	private System.Windows.Duration _Duration;
	public Duration(System.Windows.Duration duration) {
		_Duration = duration;
	}
	public Duration(TimeSpan timeSpan) {
		_Duration = new System.Windows.Duration(timeSpan);
	}

	public static implicit operator Duration(System.Windows.Duration duration) {
		return new Duration(duration);
	}
	public static implicit operator System.Windows.Duration(Duration duration) {
		if (duration != null) {
			return duration._Duration;
		} else {
			// A null wrapper converts to the default WPF `Duration` value instead of throwing.
			return new System.Windows.Duration();
		}
	}
	public static implicit operator Duration(ClrObject rObject) {
		if (!(rObject == null)) {
			return new Duration((System.Windows.Duration)ClrUtils.UnwrapObject(rObject));
		} else {
			return null;
		}
	}
	public static implicit operator ClrObject(Duration duration) {
		if (duration != null) {
			return ClrUtils.AsClrObject(duration._Duration);
		} else {
			return null;
		}
	}

	[DispId(0)]
	public bool HasTimeSpan
	{
		get {
			return this._Duration.HasTimeSpan;
		}
	}
	[DispId(1)]
	public TimeSpan TimeSpan
	{
		get {
			// The cast converts the WPF value to the `TimeSpan` return type. Read `HasTimeSpan`
			// first when the wrapped value may have no span.
			return (TimeSpan)this._Duration.TimeSpan;
		}
	}
	[DispId(2)]
	public Duration Add(Duration duration)
	{
		// Both values stay unchanged. The argument converts implicitly to the WPF struct (null
		// becomes the default), and the cast wraps the WPF result in a new wrapper through the
		// operator that takes `System.Windows.Duration`. `Subtract` follows the same path.
		return (Duration)this._Duration.Add(duration);
	}
	[DispId(3)]
	public override bool Equals(object value)
	{
		return this._Duration.Equals(ClrUtils.UnwrapObject(value));
	}
	[DispId(4)]
	public bool Equals(ClrObject value)
	{
		return this._Duration.Equals(ClrUtils.UnwrapObject(value));
	}
	[DispId(5)]
	public bool Equals(Duration duration)
	{
		// The wrapper argument reaches the WPF call through the implicit operator, so a null
		// wrapper is compared as the default `Duration`.
		return this._Duration.Equals(duration);
	}
	[DispId(6)]
	public override int GetHashCode()
	{
		return this._Duration.GetHashCode();
	}
	[DispId(7)]
	public Duration Subtract(Duration duration)
	{
		return (Duration)this._Duration.Subtract(duration);
	}
	[DispId(8)]
	public override string ToString()
	{
		return this._Duration.ToString();
	}
	[DispId(9)]
	public ValueType AsValueType()
	{
		return ClrUtils.Wrap<ValueType>(this._Duration);
	}

	[DispId(10)]
	public Type GetType() {
		return (Type)this._Duration.GetType();
	}
	[DispId(11)]
	public Type GetWrappedType() {
		return (Type)base.GetType();
	}
	[DispId(12)]
	public object Unwrap() {
		return this._Duration;
	}
	[DispId(13)]
	public IntPtr AsPointer() {
		return ClrUtils.AsPointer(this._Duration);
	}
	[DispId(14)]
	public ClrObject AsClrObject() {
		return (ClrObject) this;
	}

}

/// <summary>
/// Carries no state. Each member forwards to a static `System.Windows.Duration` member, so dispatch
/// clients, which call instance members, can reach those statics.
/// </summary>
public class DurationHelper {
	[DispId(0)]
	public Duration Automatic
	{
		get {
			// Each read builds a new wrapper around a copy of the WPF value.
			return (Duration)System.Windows.Duration.Automatic;
		}
	}
	[DispId(1)]
	public Duration Forever
	{
		get {
			return (Duration)System.Windows.Duration.Forever;
		}
	}
	[DispId(2)]
	public int Compare(Duration t1, Duration t2)
	{
		// Both wrappers convert to WPF values before comparing, so a null argument is compared as
		// the default `Duration` rather than throwing. The result follows the usual sign
		// convention: negative, zero or positive.
		return System.Windows.Duration.Compare(t1, t2);
	}
	[DispId(3)]
	public Duration Plus(Duration duration)
	{
		// The result is wrapped anew, so the returned object is never the same instance as the
		// argument.
		return (Duration)System.Windows.Duration.Plus(duration);
	}
	[DispId(4)]
	public bool Equals(Duration t1, Duration t2)
	{
		return System.Windows.Duration.Equals(t1, t2);
	}
}

public class Expression_Windows : IClrObject {
	/// <summary>
	/// Holds a reference to a WPF expression object. Unlike the struct wrappers, null passes
	/// through every conversion below unchanged.
	/// </summary>
	private System.Windows.Expression _Expression;
	public Expression_Windows(System.Windows.Expression expression) {
		_Expression = expression;
	}

	public static implicit operator Expression_Windows(System.Windows.Expression expression) {
		if (expression != null) {
			return new Expression_Windows(expression);
		} else {
			return null;
		}
	}
	public static implicit operator System.Windows.Expression(Expression_Windows expression) {
		if (expression != null) {
			return expression._Expression;
		} else {
			return null;
		}
	}
	public static implicit operator Expression_Windows(ClrObject rObject) {
		if (!(rObject == null)) {
			// Casting the unwrapped value throws `InvalidCastException` when it is not a WPF
			// expression. A null unwrapped value gives a wrapper around null.
			return new Expression_Windows((System.Windows.Expression)ClrUtils.UnwrapObject(rObject));
		} else {
			return null;
		}
	}
	public static implicit operator ClrObject(Expression_Windows expression) {
		if (expression != null) {
			return ClrUtils.AsClrObject(expression._Expression);
		} else {
			return null;
		}
	}

	[DispId(0)]
	public override string ToString()
	{
		return this._Expression.ToString();
	}
	[DispId(1)]
	public override bool Equals(object obj)
	{
		// Equality is that of the wrapped expression, applied after unwrapping the argument, so a
		// wrapper compared with its own inner object can match.
		return this._Expression.Equals(ClrUtils.UnwrapObject(obj));
	}
	[DispId(2)]
	public bool Equals(ClrObject obj)
	{
		return this._Expression.Equals(ClrUtils.UnwrapObject(obj));
	}
	[DispId(3)]
	public override int GetHashCode()
	{
		return this._Expression.GetHashCode();
	}

	[DispId(4)]
	public Type GetType() {
		return (Type)this._Expression.GetType();
	}
	[DispId(5)]
	public Type GetWrappedType() {
		return (Type)base.GetType();
	}
	[DispId(6)]
	public object Unwrap() {
		return this._Expression;
	}
	[DispId(7)]
	public IntPtr AsPointer() {
		return ClrUtils.AsPointer(this._Expression);
	}
	[DispId(8)]
	public ClrObject AsClrObject() {
		return (ClrObject) this;
	}

}

public class FontStretch : IClrObject {
	/// <summary>
	/// The WPF value is a struct copied into this field. This wrapper only reads it, and
	/// `AsValueType` and `AsIFormattable` hand out copies.
	/// </summary>
	private System.Windows.FontStretch _FontStretch;
	public FontStretch(System.Windows.FontStretch fontStretch) {
		_FontStretch = fontStretch;
	}

	public static implicit operator FontStretch(System.Windows.FontStretch fontStretch) {
		return new FontStretch(fontStretch);
	}
	public static implicit operator System.Windows.FontStretch(FontStretch fontStretch) {
		if (fontStretch != null) {
			return fontStretch._FontStretch;
		} else {
			// A null wrapper converts to the default WPF `FontStretch`.
			return new System.Windows.FontStretch();
		}
	}
	public static implicit operator FontStretch(ClrObject rObject) {
		if (!(rObject == null)) {
			return new FontStretch((System.Windows.FontStretch)ClrUtils.UnwrapObject(rObject));
		} else {
			return null;
		}
	}
	public static implicit operator ClrObject(FontStretch fontStretch) {
		if (fontStretch != null) {
			return ClrUtils.AsClrObject(fontStretch._FontStretch);
		} else {
			return null;
		}
	}

	[DispId(0)]
	public override bool Equals(object obj)
	{
		return this._FontStretch.Equals(ClrUtils.UnwrapObject(obj));
	}
	[DispId(1)]
	public bool Equals(ClrObject obj)
	{
		return this._FontStretch.Equals(ClrUtils.UnwrapObject(obj));
	}
	[DispId(2)]
	public int ToOpenTypeStretch()
	{
		// Returns the integer OpenType stretch value. `FontStretchHelper.FromOpenTypeStretch`
		// builds a wrapper from such an integer.
		return this._FontStretch.ToOpenTypeStretch();
	}
	[DispId(3)]
	public bool Equals(FontStretch obj)
	{
		// The wrapper argument is converted implicitly to the WPF struct before comparing, so null
		// compares as the default stretch.
		return this._FontStretch.Equals(obj);
	}
	[DispId(4)]
	public override int GetHashCode()
	{
		return this._FontStretch.GetHashCode();
	}
	[DispId(5)]
	public override string ToString()
	{
		return this._FontStretch.ToString();
	}
	[DispId(6)]
	public ValueType AsValueType()
	{
		return ClrUtils.Wrap<ValueType>(this._FontStretch);
	}
	[DispId(7)]
	public IFormattable AsIFormattable()
	{
		return ClrUtils.Wrap<IFormattable>(this._FontStretch);
	}

	[DispId(8)]
	public Type GetType() {
		return (Type)this._FontStretch.GetType();
	}
	[DispId(9)]
	public Type GetWrappedType() {
		return (Type)base.GetType();
	}
	[DispId(10)]
	public object Unwrap() {
		return this._FontStretch;
	}
	[DispId(11)]
	public IntPtr AsPointer() {
		return ClrUtils.AsPointer(this._FontStretch);
	}
	[DispId(12)]
	public ClrObject AsClrObject() {
		return (ClrObject) this;
	}

}

/// <summary>
/// Stateless bridge to static `FontStretch` members for callers that can only call instance
/// members.
/// </summary>
public class FontStretchHelper {
	[DispId(0)]
	public FontStretch FromOpenTypeStretch(int stretchValue)
	{
		// The WPF factory decides which integers it accepts. Any exception it raises passes
		// straight to the caller, and no wrapper is built.
		return (FontStretch)System.Windows.FontStretch.FromOpenTypeStretch(stretchValue);
	}
	[DispId(1)]
	public int Compare(FontStretch left, FontStretch right)
	{
		// Arguments pass through the implicit operator, so a null wrapper is compared as the
		// default stretch.
		return System.Windows.FontStretch.Compare(left, right);
	}
}

public class FontStyle : IClrObject {
	/// <summary>
	/// This struct field follows the same copy and null rules as the other value wrappers. Unlike
	/// `FontStretch` and `FontWeight`, there is no helper class for `FontStyle`.
	/// </summary>
	private System.Windows.FontStyle _FontStyle;
	public FontStyle(System.Windows.FontStyle fontStyle) {
		_FontStyle = fontStyle;
	}

	public static implicit operator FontStyle(System.Windows.FontStyle fontStyle) {
		return new FontStyle(fontStyle);
	}
	public static implicit operator System.Windows.FontStyle(FontStyle fontStyle) {
		if (fontStyle != null) {
			return fontStyle._FontStyle;
		} else {
			return new System.Windows.FontStyle();
		}
	}
	public static implicit operator FontStyle(ClrObject rObject) {
		if (!(rObject == null)) {
			return new FontStyle((System.Windows.FontStyle)ClrUtils.UnwrapObject(rObject));
		} else {
			return null;
		}
	}
	public static implicit operator ClrObject(FontStyle fontStyle) {
		if (fontStyle != null) {
			return ClrUtils.AsClrObject(fontStyle._FontStyle);
		} else {
			return null;
		}
	}

	[DispId(0)]
	public bool Equals(FontStyle obj)
	{
		// The argument reaches the WPF overload through the implicit operator, so null compares as
		// the default style.
		return this._FontStyle.Equals(obj);
	}
	[DispId(1)]
	public override bool Equals(object obj)
	{
		return this._FontStyle.Equals(ClrUtils.UnwrapObject(obj));
	}
	[DispId(2)]
	public bool Equals(ClrObject obj)
	{
		return this._FontStyle.Equals(ClrUtils.UnwrapObject(obj));
	}
	[DispId(3)]
	public override int GetHashCode()
	{
		return this._FontStyle.GetHashCode();
	}
	[DispId(4)]
	public override string ToString()
	{
		return this._FontStyle.ToString();
	}
	[DispId(5)]
	public ValueType AsValueType()
	{
		return ClrUtils.Wrap<ValueType>(this._FontStyle);
	}
	[DispId(6)]
	public IFormattable AsIFormattable()
	{
		return ClrUtils.Wrap<IFormattable>(this._FontStyle);
	}

	[DispId(7)]
	public Type GetType() {
		return (Type)this._FontStyle.GetType();
	}
	[DispId(8)]
	public Type GetWrappedType() {
		return (Type)base.GetType();
	}
	[DispId(9)]
	public object Unwrap() {
		return this._FontStyle;
	}
	[DispId(10)]
	public IntPtr AsPointer() {
		return ClrUtils.AsPointer(this._FontStyle);
	}
	[DispId(11)]
	public ClrObject AsClrObject() {
		return (ClrObject) this;
	}

}

public class FontWeight : IClrObject {
	/// <summary>
	/// The struct field is copied in on construction and is never changed afterwards.
	/// </summary>
	private System.Windows.FontWeight _FontWeight;
	public FontWeight(System.Windows.FontWeight fontWeight) {
		_FontWeight = fontWeight;
	}

	public static implicit operator FontWeight(System.Windows.FontWeight fontWeight) {
		return new FontWeight(fontWeight);
	}
	public static implicit operator System.Windows.FontWeight(FontWeight fontWeight) {
		if (fontWeight != null) {
			return fontWeight._FontWeight;
		} else {
			return new System.Windows.FontWeight();
		}
	}
	public static implicit operator FontWeight(ClrObject rObject) {
		if (!(rObject == null)) {
			return new FontWeight((System.Windows.FontWeight)ClrUtils.UnwrapObject(rObject));
		} else {
			return null;
		}
	}
	public static implicit operator ClrObject(FontWeight fontWeight) {
		if (fontWeight != null) {
			return ClrUtils.AsClrObject(fontWeight._FontWeight);
		} else {
			return null;
		}
	}

	[DispId(0)]
	public int ToOpenTypeWeight()
	{
		// Returns the integer OpenType weight. `FontWeightHelper.FromOpenTypeWeight` converts in
		// the other direction.
		return this._FontWeight.ToOpenTypeWeight();
	}
	[DispId(1)]
	public bool Equals(FontWeight obj)
	{
		// The wrapper argument is converted implicitly to the WPF struct before comparing, so null
		// compares as the default weight.
		return this._FontWeight.Equals(obj);
	}
	[DispId(2)]
	public override bool Equals(object obj)
	{
		return this._FontWeight.Equals(ClrUtils.UnwrapObject(obj));
	}
	[DispId(3)]
	public bool Equals(ClrObject obj)
	{
		return this._FontWeight.Equals(ClrUtils.UnwrapObject(obj));
	}
	[DispId(4)]
	public override int GetHashCode()
	{
		return this._FontWeight.GetHashCode();
	}
	[DispId(5)]
	public override string ToString()
	{
		return this._FontWeight.ToString();
	}
	[DispId(6)]
	public ValueType AsValueType()
	{
		return ClrUtils.Wrap<ValueType>(this._FontWeight);
	}
	[DispId(7)]
	public IFormattable AsIFormattable()
	{
		return ClrUtils.Wrap<IFormattable>(this._FontWeight);
	}

	[DispId(8)]
	public Type GetType() {
		return (Type)this._FontWeight.GetType();
	}
	[DispId(9)]
	public Type GetWrappedType() {
		return (Type)base.GetType();
	}
	[DispId(10)]
	public object Unwrap() {
		return this._FontWeight;
	}
	[DispId(11)]
	public IntPtr AsPointer() {
		return ClrUtils.AsPointer(this._FontWeight);
	}
	[DispId(12)]
	public ClrObject AsClrObject() {
		return (ClrObject) this;
	}

}

/// <summary>
/// Stateless bridge to static `FontWeight` members, mirroring `FontStretchHelper`.
/// </summary>
public class FontWeightHelper {
	[DispId(0)]
	public FontWeight FromOpenTypeWeight(int weightValue)
	{
		// The integer goes to the WPF factory unchecked, so range handling is whatever that
		// factory does. The cast wraps the result in a new wrapper.
		return (FontWeight)System.Windows.FontWeight.FromOpenTypeWeight(weightValue);
	}
	[DispId(1)]
	public int Compare(FontWeight left, FontWeight right)
	{
		// Both wrappers convert to WPF values before comparing, so a null argument is compared as
		// the default weight.
		return System.Windows.FontWeight.Compare(left, right);
	}
}

}
