/*
 * Wraps nullable primitive values, and one user control, in COM-visible classes that each
 * implement IClrObject, so a COM client can hold them as objects with fixed dispatch ids. Each
 * NullableX class keeps one private T? field. Constructors and implicit operators move values in
 * and out, and HasValue and Value read the field. Unwrap, GetType, AsPointer, AsClrObject and
 * ToGenericNullable all start from that field boxed to object, which is null when no value is
 * held. ClrContainer instead owns one UserControl made in its constructor and forwards each of its
 * members to it, converting loosely typed arguments through Wrap<Control>() first.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Drawing;
using VallaRel.Windows.Forms;

namespace VallaRel
{
    /// <summary>
    /// Guid fixes the COM class id and ClassInterfaceType.None stops a class interface being
    /// generated, so COM clients see IClrObject as the default interface. ToString returns an empty
    /// string when no value is held, as Nullable&lt;T&gt;.ToString does, and a number formatted by
    /// the current culture otherwise.
    /// </summary>
    [Guid("9FD92197-D53D-449D-9574-2658BE725ACC")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IClrObject))]
    public class NullableDouble : IClrObject
    {
        /// <summary>
        /// The only state of the wrapper; null means empty. Only the constructors assign it, so
        /// once built an instance never changes.
        /// </summary>
        private double? nullableDouble;
        //--------------------------------------------------------------------------------------
        public NullableDouble(double value) { nullableDouble = new double?(value); }
        /// <summary>
        /// Accepts a null double? and yields an empty wrapper, whereas the double overload above
        /// always yields HasValue true.
        /// </summary>
        public NullableDouble(double? value) { nullableDouble = value; }
        /// <summary>
        /// With a plain double argument this operator beats the double? one because its source type
        /// matches exactly: NullableDouble d = 2.5 gives HasValue true and Value 2.5. Assigning the
        /// literal null instead gives a null reference, not an empty wrapper, since a null literal
        /// converts to a class type directly without calling any operator here.
        /// </summary>
        public static implicit operator NullableDouble(double rValue) { return new NullableDouble(rValue); }
        /// <summary>
        /// Reads through Value, so converting an empty wrapper throws InvalidOperationException,
        /// and converting a null wrapper reference throws NullReferenceException.
        /// </summary>
        public static implicit operator double(NullableDouble gValue) { return gValue.Value; }
        public static implicit operator NullableDouble(double? rValue) { return new NullableDouble(rValue); }
        /// <summary>
        /// Returns the stored double? unchanged, so an empty wrapper gives null instead of
        /// throwing; this is the way to read the value without testing HasValue first. A null
        /// wrapper reference still throws NullReferenceException.
        /// </summary>
        public static implicit operator double?(NullableDouble gValue) { return gValue.nullableDouble; }
        //--------------------------------------------------------------------------------------
        [DispId(0)] public bool HasValue { get { return nullableDouble.HasValue; } }
        /// <summary>
        /// Nullable&lt;T&gt;.Value throws InvalidOperationException when empty, so late-bound
        /// callers should test HasValue (DispId 0) first.
        /// </summary>
        [DispId(1)] public double Value { get { return nullableDouble.Value; } }
        //--------------------------------------------------------------------------------------
        [DispId(2)] public override string ToString() { return nullableDouble.ToString(); }
        //--------------------------------------------------------------------------------------
        [DispId(3)] public object Unwrap() { return nullableDouble; }
        /// <summary>
        /// Explicit interface implementation, so object.GetType on the wrapper still reports
        /// NullableDouble. Boxing a held double? gives a boxed double, so this returns
        /// typeof(double), not typeof(double?); when empty the boxed value is null and the call
        /// throws NullReferenceException.
        /// </summary>
        Type IClrObject.GetType() { return ((object)nullableDouble).GetType(); }
        /// <summary>
        /// AsPointer and AsClrObject are applied to the boxed field, a boxed double or null, not to
        /// the wrapper itself.
        /// </summary>
        [DispId(4)] public IntPtr AsPointer() { return ((object)nullableDouble).AsPointer(); }
        [DispId(5)] public ClrObject AsClrObject() { return ((object)nullableDouble).AsClrObject(); }
        //--------------------------------------------------------------------------------------
        [DispId(6)] public GenericNullable ToGenericNullable() { return new GenericNullable((object)nullableDouble); }
        //--------------------------------------------------------------------------------------
    }

    //--------------------------------------------------------------------------------------
    //--------------------------------------------------------------------------------------
    //--------------------------------------------------------------------------------------
    [Guid("9F9408A5-0C11-4E4B-93F7-D29FA0CC2F6B")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IClrObject))]
    public class NullableInt16 : IClrObject
    {
        /// <summary>
        /// Same pattern as NullableDouble with Int16 in place of double; the range is -32768 to
        /// 32767. The operators take only Int16 and Int16?, so an int variable needs an explicit
        /// cast before it can become a NullableInt16.
        /// </summary>
        private Int16? nullableInt16;
        //--------------------------------------------------------------------------------------
        public NullableInt16(Int16 value) { nullableInt16 = new Int16?(value); }
        public NullableInt16(Int16? value) { nullableInt16 = value; }
        public static implicit operator NullableInt16(Int16 rValue) { return new NullableInt16(rValue); }
        /// <summary>
        /// Throws InvalidOperationException for an empty wrapper, because it reads Value rather
        /// than the field.
        /// </summary>
        public static implicit operator Int16(NullableInt16 gValue) { return gValue.Value; }
        public static implicit operator NullableInt16(Int16? rValue) { return new NullableInt16(rValue); }
        /// <summary>
        /// For the same empty wrapper this returns null where the Int16 operator above throws, so
        /// pick the target type by whether emptiness must be tolerated.
        /// </summary>
        public static implicit operator Int16?(NullableInt16 gValue) { return gValue.nullableInt16; }
        //--------------------------------------------------------------------------------------
        [DispId(0)] public bool HasValue { get { return nullableInt16.HasValue; } }
        /// <summary>
        /// Throws InvalidOperationException when empty; every Value property in this file behaves
        /// this way.
        /// </summary>
        [DispId(1)] public Int16 Value { get { return nullableInt16.Value; } }
        //--------------------------------------------------------------------------------------
        [DispId(2)] public override string ToString() { return nullableInt16.ToString(); }
        //--------------------------------------------------------------------------------------
        [DispId(3)] public object Unwrap() { return nullableInt16; }
        /// <summary>
        /// Returns typeof(Int16) for a held value, because boxing drops the Nullable layer; throws
        /// NullReferenceException when empty.
        /// </summary>
        Type IClrObject.GetType() { return ((object)nullableInt16).GetType(); }
        [DispId(4)] public IntPtr AsPointer() { return ((object)nullableInt16).AsPointer(); }
        [DispId(5)] public ClrObject AsClrObject() { return ((object)nullableInt16).AsClrObject(); }
        //--------------------------------------------------------------------------------------
        [DispId(6)] public GenericNullable ToGenericNullable() { return new GenericNullable((object)nullableInt16); }
        //--------------------------------------------------------------------------------------
    }

    //--------------------------------------------------------------------------------------
    [Guid("69BD2F64-3695-4DD3-BC86-D153C26E0170")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IClrObject))]
    public class NullableInt32 : IClrObject
    {
        /// <summary>
        /// Example: new NullableInt32((Int32?)null) leaves this null, so HasValue is false, Unwrap
        /// returns null and ToString returns an empty string.
        /// </summary>
        private Int32? nullableInt32;
        //--------------------------------------------------------------------------------------
        public NullableInt32(Int32 value) { nullableInt32 = new Int32?(value); }
        public NullableInt32(Int32? value) { nullableInt32 = value; }
        /// <summary>
        /// For NullableInt32 n = 7 both this operator and the Int32? one apply; the compiler picks
        /// this one because Int32 is the exact source type, so n.HasValue is true.
        /// </summary>
        public static implicit operator NullableInt32(Int32 rValue) { return new NullableInt32(rValue); }
        /// <summary>
        /// Throws InvalidOperationException when empty; use the Int32? conversion below to get null
        /// instead.
        /// </summary>
        public static implicit operator Int32(NullableInt32 gValue) { return gValue.Value; }
        public static implicit operator NullableInt32(Int32? rValue) { return new NullableInt32(rValue); }
        public static implicit operator Int32?(NullableInt32 gValue) { return gValue.nullableInt32; }
        //--------------------------------------------------------------------------------------
        [DispId(0)] public bool HasValue { get { return nullableInt32.HasValue; } }
        [DispId(1)] public Int32 Value { get { return nullableInt32.Value; } }
        //--------------------------------------------------------------------------------------
        [DispId(2)] public override string ToString() { return nullableInt32.ToString(); }
        //--------------------------------------------------------------------------------------
        [DispId(3)] public object Unwrap() { return nullableInt32; }
        /// <summary>
        /// Gives typeof(Int32) when a value is held and throws NullReferenceException when empty,
        /// since the boxed field is then null.
        /// </summary>
        Type IClrObject.GetType() { return ((object)nullableInt32).GetType(); }
        [DispId(4)] public IntPtr AsPointer() { return ((object)nullableInt32).AsPointer(); }
        [DispId(5)] public ClrObject AsClrObject() { return ((object)nullableInt32).AsClrObject(); }
        //--------------------------------------------------------------------------------------
        [DispId(6)] public GenericNullable ToGenericNullable() { return new GenericNullable((object)nullableInt32); }
        //--------------------------------------------------------------------------------------
    }

    //--------------------------------------------------------------------------------------
    //--------------------------------------------------------------------------------------
    //--------------------------------------------------------------------------------------
    [Guid("359FF721-EB18-4E14-B95C-5BABE8315C98")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IClrObject))]
    public class NullableInt64 : IClrObject
    {
        /// <summary>
        /// Int64 variant of the pattern. No member does arithmetic, so even 9223372036854775807
        /// passes through Value, Unwrap and the conversions unchanged.
        /// </summary>
        private Int64? nullableInt64;
        //--------------------------------------------------------------------------------------
        public NullableInt64(Int64 value) { nullableInt64 = new Int64?(value); }
        public NullableInt64(Int64? value) { nullableInt64 = value; }
        public static implicit operator NullableInt64(Int64 rValue) { return new NullableInt64(rValue); }
        /// <summary>
        /// Throws InvalidOperationException for an empty wrapper, as with the other plain-type
        /// conversions.
        /// </summary>
        public static implicit operator Int64(NullableInt64 gValue) { return gValue.Value; }
        public static implicit operator NullableInt64(Int64? rValue) { return new NullableInt64(rValue); }
        /// <summary>
        /// Null-tolerant read: an empty wrapper converts to a null Int64?.
        /// </summary>
        public static implicit operator Int64?(NullableInt64 gValue) { return gValue.nullableInt64; }
        //--------------------------------------------------------------------------------------
        [DispId(0)] public bool HasValue { get { return nullableInt64.HasValue; } }
        [DispId(1)] public Int64 Value { get { return nullableInt64.Value; } }
        //--------------------------------------------------------------------------------------
        [DispId(2)] public override string ToString() { return nullableInt64.ToString(); }
        //--------------------------------------------------------------------------------------
        [DispId(3)] public object Unwrap() { return nullableInt64; }
        /// <summary>
        /// Returns typeof(Int64) for a held value; throws NullReferenceException when empty.
        /// </summary>
        Type IClrObject.GetType() { return ((object)nullableInt64).GetType(); }
        [DispId(4)] public IntPtr AsPointer() { return ((object)nullableInt64).AsPointer(); }
        [DispId(5)] public ClrObject AsClrObject() { return ((object)nullableInt64).AsClrObject(); }
        //--------------------------------------------------------------------------------------
        [DispId(6)] public GenericNullable ToGenericNullable() { return new GenericNullable((object)nullableInt64); }
        //--------------------------------------------------------------------------------------
    }

    //--------------------------------------------------------------------------------------
    //--------------------------------------------------------------------------------------
    //--------------------------------------------------------------------------------------
    [Guid("4EB4D674-51C3-4DA0-A5BE-CC0B838E86B6")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IClrObject))]
    public class NullableSByte : IClrObject
    {
        //--------------------------------------------------------------------------------------
        private SByte? nullableSByte;
        //--------------------------------------------------------------------------------------
        public NullableSByte(SByte value) { nullableSByte = new SByte?(value); }
        /// <summary>
        /// SByte range is -128 to 127; passing null here gives an empty wrapper whose HasValue is
        /// false.
        /// </summary>
        public NullableSByte(SByte? value) { nullableSByte = value; }
        public static implicit operator NullableSByte(SByte rValue) { return new NullableSByte(rValue); }
        /// <summary>
        /// Throws InvalidOperationException for an empty wrapper.
        /// </summary>
        public static implicit operator SByte(NullableSByte gValue) { return gValue.Value; }
        public static implicit operator NullableSByte(SByte? rValue) { return new NullableSByte(rValue); }
        /// <summary>
        /// Returns null for an empty wrapper instead of throwing.
        /// </summary>
        public static implicit operator SByte?(NullableSByte gValue) { return gValue.nullableSByte; }
        //--------------------------------------------------------------------------------------
        [DispId(0)] public bool HasValue { get { return nullableSByte.HasValue; } }
        [DispId(1)] public SByte Value { get { return nullableSByte.Value; } }
        //--------------------------------------------------------------------------------------
        [DispId(2)] public override string ToString() { return nullableSByte.ToString(); }
        //--------------------------------------------------------------------------------------
        [DispId(3)] public object Unwrap() { return nullableSByte; }
        /// <summary>
        /// Returns typeof(SByte) when a value is held; throws NullReferenceException when empty.
        /// </summary>
        Type IClrObject.GetType() { return ((object)nullableSByte).GetType(); }
        [DispId(4)] public IntPtr AsPointer() { return ((object)nullableSByte).AsPointer(); }
        [DispId(5)] public ClrObject AsClrObject() { return ((object)nullableSByte).AsClrObject(); }
        //--------------------------------------------------------------------------------------
        [DispId(6)] public GenericNullable ToGenericNullable() { return new GenericNullable((object)nullableSByte); }
        //--------------------------------------------------------------------------------------
    }

    //--------------------------------------------------------------------------------------
    //--------------------------------------------------------------------------------------
    //--------------------------------------------------------------------------------------
    [Guid("F389E6F5-109A-446C-A853-FE48F2FC0721")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IClrObject))]
    public class NullableSingle : IClrObject
    {
        //--------------------------------------------------------------------------------------
        private Single? nullableSingle;
        //--------------------------------------------------------------------------------------
        public NullableSingle(Single value) { nullableSingle = new Single?(value); }
        /// <summary>
        /// A NaN stored here still counts as a value: HasValue is true and Value returns NaN,
        /// because only a null field means empty.
        /// </summary>
        public NullableSingle(Single? value) { nullableSingle = value; }
        public static implicit operator NullableSingle(Single rValue) { return new NullableSingle(rValue); }
        /// <summary>
        /// Because float widens implicitly to double, this operator also serves double d = wrapper.
        /// That conversion throws on an empty wrapper just as a direct Single conversion does.
        /// </summary>
        public static implicit operator Single(NullableSingle gValue) { return gValue.Value; }
        public static implicit operator NullableSingle(Single? rValue) { return new NullableSingle(rValue); }
        public static implicit operator Single?(NullableSingle gValue) { return gValue.nullableSingle; }
        //--------------------------------------------------------------------------------------
        [DispId(0)] public bool HasValue { get { return nullableSingle.HasValue; } }
        [DispId(1)] public Single Value { get { return nullableSingle.Value; } }
        //--------------------------------------------------------------------------------------
        [DispId(2)] public override string ToString() { return nullableSingle.ToString(); }
        //--------------------------------------------------------------------------------------
        [DispId(3)] public object Unwrap() { return nullableSingle; }
        /// <summary>
        /// Returns typeof(Single) when a value is held; throws NullReferenceException when empty.
        /// </summary>
        Type IClrObject.GetType() { return ((object)nullableSingle).GetType(); }
        [DispId(4)] public IntPtr AsPointer() { return ((object)nullableSingle).AsPointer(); }
        [DispId(5)] public ClrObject AsClrObject() { return ((object)nullableSingle).AsClrObject(); }
        //--------------------------------------------------------------------------------------
        [DispId(6)] public GenericNullable ToGenericNullable() { return new GenericNullable((object)nullableSingle); }
        //--------------------------------------------------------------------------------------
    }

    //--------------------------------------------------------------------------------------
    //--------------------------------------------------------------------------------------
    //--------------------------------------------------------------------------------------
    [Guid("1690B744-EF10-4251-9780-F1FEFB421EAE")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IClrObject))]
    public class NullableUInt16 : IClrObject
    {
        //--------------------------------------------------------------------------------------
        private UInt16? nullableUInt16;
        //--------------------------------------------------------------------------------------
        public NullableUInt16(UInt16 value) { nullableUInt16 = new UInt16?(value); }
        /// <summary>
        /// UInt16 range is 0 to 65535; a null argument gives an empty wrapper.
        /// </summary>
        public NullableUInt16(UInt16? value) { nullableUInt16 = value; }
        public static implicit operator NullableUInt16(UInt16 rValue) { return new NullableUInt16(rValue); }
        /// <summary>
        /// Throws InvalidOperationException for an empty wrapper.
        /// </summary>
        public static implicit operator UInt16(NullableUInt16 gValue) { return gValue.Value; }
        public static implicit operator NullableUInt16(UInt16? rValue) { return new NullableUInt16(rValue); }
        /// <summary>
        /// Returns null for an empty wrapper instead of throwing.
        /// </summary>
        public static implicit operator UInt16?(NullableUInt16 gValue) { return gValue.nullableUInt16; }
        //--------------------------------------------------------------------------------------
        [DispId(0)] public bool HasValue { get { return nullableUInt16.HasValue; } }
        [DispId(1)] public UInt16 Value { get { return nullableUInt16.Value; } }
        //--------------------------------------------------------------------------------------
        [DispId(2)] public override string ToString() { return nullableUInt16.ToString(); }
        //--------------------------------------------------------------------------------------
        [DispId(3)] public object Unwrap() { return nullableUInt16; }
        /// <summary>
        /// Returns typeof(UInt16) when a value is held; throws NullReferenceException when empty.
        /// </summary>
        Type IClrObject.GetType() { return ((object)nullableUInt16).GetType(); }
        [DispId(4)] public IntPtr AsPointer() { return ((object)nullableUInt16).AsPointer(); }
        [DispId(5)] public ClrObject AsClrObject() { return ((object)nullableUInt16).AsClrObject(); }
        //--------------------------------------------------------------------------------------
        [DispId(6)] public GenericNullable ToGenericNullable() { return new GenericNullable((object)nullableUInt16); }
        //--------------------------------------------------------------------------------------
    }

    //--------------------------------------------------------------------------------------
    //--------------------------------------------------------------------------------------
    //--------------------------------------------------------------------------------------
    [Guid("1E11936B-069E-4E53-8944-6F573FC168E7")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IClrObject))]
    public class NullableUInt32 : IClrObject
    {
        //--------------------------------------------------------------------------------------
        private UInt32? nullableUInt32;
        //--------------------------------------------------------------------------------------
        public NullableUInt32(UInt32 value) { nullableUInt32 = new UInt32?(value); }
        /// <summary>
        /// UInt32 range is 0 to 4294967295; a null argument gives an empty wrapper.
        /// </summary>
        public NullableUInt32(UInt32? value) { nullableUInt32 = value; }
        public static implicit operator NullableUInt32(UInt32 rValue) { return new NullableUInt32(rValue); }
        /// <summary>
        /// Throws InvalidOperationException for an empty wrapper.
        /// </summary>
        public static implicit operator UInt32(NullableUInt32 gValue) { return gValue.Value; }
        public static implicit operator NullableUInt32(UInt32? rValue) { return new NullableUInt32(rValue); }
        /// <summary>
        /// Returns null for an empty wrapper instead of throwing.
        /// </summary>
        public static implicit operator UInt32?(NullableUInt32 gValue) { return gValue.nullableUInt32; }
        //--------------------------------------------------------------------------------------
        [DispId(0)] public bool HasValue { get { return nullableUInt32.HasValue; } }
        [DispId(1)] public UInt32 Value { get { return nullableUInt32.Value; } }
        //--------------------------------------------------------------------------------------
        [DispId(2)] public override string ToString() { return nullableUInt32.ToString(); }
        //--------------------------------------------------------------------------------------
        [DispId(3)] public object Unwrap() { return nullableUInt32; }
        /// <summary>
        /// Returns typeof(UInt32) when a value is held; throws NullReferenceException when empty.
        /// </summary>
        Type IClrObject.GetType() { return ((object)nullableUInt32).GetType(); }
        [DispId(4)] public IntPtr AsPointer() { return ((object)nullableUInt32).AsPointer(); }
        [DispId(5)] public ClrObject AsClrObject() { return ((object)nullableUInt32).AsClrObject(); }
        //--------------------------------------------------------------------------------------
        [DispId(6)] public GenericNullable ToGenericNullable() { return new GenericNullable((object)nullableUInt32); }
        //--------------------------------------------------------------------------------------
    }

    //--------------------------------------------------------------------------------------
    //--------------------------------------------------------------------------------------
    //--------------------------------------------------------------------------------------
    [Guid("E39D0AA8-8AB5-4828-9B59-120E44FBA1B1")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IClrObject))]
    public class NullableUInt64 : IClrObject
    {
        //--------------------------------------------------------------------------------------
        private UInt64? nullableUInt64;
        //--------------------------------------------------------------------------------------
        public NullableUInt64(UInt64 value) { nullableUInt64 = new UInt64?(value); }
        /// <summary>
        /// UInt64 range is 0 to 18446744073709551615, and the top value passes through unchanged
        /// since nothing here converts it to a signed type.
        /// </summary>
        public NullableUInt64(UInt64? value) { nullableUInt64 = value; }
        public static implicit operator NullableUInt64(UInt64 rValue) { return new NullableUInt64(rValue); }
        /// <summary>
        /// Throws InvalidOperationException for an empty wrapper.
        /// </summary>
        public static implicit operator UInt64(NullableUInt64 gValue) { return gValue.Value; }
        public static implicit operator NullableUInt64(UInt64? rValue) { return new NullableUInt64(rValue); }
        /// <summary>
        /// Returns null for an empty wrapper instead of throwing.
        /// </summary>
        public static implicit operator UInt64?(NullableUInt64 gValue) { return gValue.nullableUInt64; }
        //--------------------------------------------------------------------------------------
        [DispId(0)] public bool HasValue { get { return nullableUInt64.HasValue; } }
        [DispId(1)] public UInt64 Value { get { return nullableUInt64.Value; } }
        //--------------------------------------------------------------------------------------
        [DispId(2)] public override string ToString() { return nullableUInt64.ToString(); }
        //--------------------------------------------------------------------------------------
        [DispId(3)] public object Unwrap() { return nullableUInt64; }
        /// <summary>
        /// Returns typeof(UInt64) when a value is held; throws NullReferenceException when empty.
        /// </summary>
        Type IClrObject.GetType() { return ((object)nullableUInt64).GetType(); }
        [DispId(4)] public IntPtr AsPointer() { return ((object)nullableUInt64).AsPointer(); }
        [DispId(5)] public ClrObject AsClrObject() { return ((object)nullableUInt64).AsClrObject(); }
        //--------------------------------------------------------------------------------------
        [DispId(6)] public GenericNullable ToGenericNullable() { return new GenericNullable((object)nullableUInt64); }
        //--------------------------------------------------------------------------------------
    }

    //--------------------------------------------------------------------------------------
    //--------------------------------------------------------------------------------------
    //--------------------------------------------------------------------------------------
    [Guid("4F3B3A58-B7C4-468a-AD96-FD7BB4EC9591")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IClrObject))]
    public class ClrContainer : IClrObject
    {
        //--------------------------------------------------------------------------------------
        private UserControl _clrcontrol;
        //--------------------------------------------------------------------------------------
        public ClrContainer()
        {
            // The container owns this one UserControl for its whole life. Each member below acts
            // on it, and the UserControl property hands out this same instance, so changes made
            // through either path show up in both.
            _clrcontrol = new UserControl();
            // Scrolling is on from the start; a caller that wants it off must set AutoScroll
            // (DispId 0) to false after construction.
            _clrcontrol.AutoScroll = true;
        }
        //--------------------------------------------------------------------------------------
        [DispId(0)] public bool AutoScroll { get { return _clrcontrol.AutoScroll; } set { _clrcontrol.AutoScroll = value; } }
        [DispId(1)] public bool AutoSize { get { return _clrcontrol.AutoSize; } set { _clrcontrol.AutoSize = value; } }
        /// <summary>
        /// Typed with the System.Windows.Forms enum directly, unlike the other properties, which
        /// use VallaRel types.
        /// </summary>
        [DispId(2)] public System.Windows.Forms.AutoSizeMode AutoSizeMode { get { return _clrcontrol.AutoSizeMode; } set { _clrcontrol.AutoSizeMode = value; } }
        [DispId(3)] public Control ActiveControl { get { return _clrcontrol.ActiveControl; } set { _clrcontrol.ActiveControl = value; } }
        [DispId(4)] public Color BackColor { get { return _clrcontrol.BackColor; } set { _clrcontrol.BackColor = value; } }
        [DispId(5)] public Cursor Cursor { get { return _clrcontrol.Cursor; } set { _clrcontrol.Cursor = value; } }
        [DispId(6)] public bool Enabled { get { return _clrcontrol.Enabled; } set { _clrcontrol.Enabled = value; } }
        [DispId(7)] public Color ForeColor { get { return _clrcontrol.ForeColor; } set { _clrcontrol.ForeColor = value; } }
        /// <summary>
        /// Height and Width are written one at a time; Size (DispId 11) or SetSize (DispId 37) set
        /// both in one assignment.
        /// </summary>
        [DispId(8)] public int Height { get { return _clrcontrol.Height; } set { _clrcontrol.Height = value; } }
        [DispId(9)] public int Width { get { return _clrcontrol.Width; } set { _clrcontrol.Width = value; } }
        /// <summary>
        /// SetLocation (DispId 36) assigns this same property from two plain ints.
        /// </summary>
        [DispId(10)] public Point Location { get { return _clrcontrol.Location; } set { _clrcontrol.Location = value; } }
        [DispId(11)] public Size  Size { get { return _clrcontrol.Size; } set { _clrcontrol.Size = value; } }
        //--------------------------------------------------------------------------------------
        [DispId(12)] public VallaRel.Windows.Forms.UserControl UserControl { get { return _clrcontrol; } }
        //--------------------------------------------------------------------------------------
        [DispId(13)] public int GetHandle() { return _clrcontrol.Handle.ToInt32(); }
        /// <summary>
        /// Meant to pair with ResumeLayout around a batch of AddClrControl calls, so the inner
        /// control lays out once at the end instead of after each add.
        /// </summary>
        [DispId(14)] public void SuspendLayout() { _clrcontrol.SuspendLayout(); }
        /// <summary>
        /// Passing true lays out right away; passing false leaves it until PerformLayout (DispId
        /// 16) or a later layout pass.
        /// </summary>
        [DispId(15)] public void ResumeLayout(bool performLayout) { _clrcontrol.ResumeLayout(performLayout); }
        //--------------------------------------------------------------------------------------
        [DispId(16)] public void PerformLayout() { _clrcontrol.PerformLayout(); }
        /// <summary>
        /// For callers that already hold a Control; the object overload below serves callers
        /// holding a looser type.
        /// </summary>
        [DispId(17)] public void AddClrControl(Control control) { _clrcontrol.Controls.Add(control); }
        /// <summary>
        /// The argument is converted by Wrap&lt;Control&gt;() before it is added, so whether the
        /// add succeeds depends on what that conversion accepts.
        /// </summary>
        [DispId(18)] public void AddClrControl(object control) { _clrcontrol.Controls.Add(control.Wrap<Control>()); }
        /// <summary>
        /// Adds every control in the array in one call to the inner collection.
        /// </summary>
        [DispId(19)] public void AddRangeClrControl(ControlArray controls) { _clrcontrol.Controls.AddRange(controls); }
        /// <summary>
        /// Returns the inner control's Controls collection, the same one AddClrControl and
        /// AddRangeClrControl add to.
        /// </summary>
        [DispId(20)] public Control_ControlCollection GetClrControls() { return _clrcontrol.Controls; }
        [DispId(21)] public bool Contains(Control control) { return _clrcontrol.Contains(control); }
        /// <summary>
        /// Converts with the same Wrap&lt;Control&gt;() call as AddClrControl(object) before
        /// testing membership.
        /// </summary>
        [DispId(22)] public bool Contains(object control) { return _clrcontrol.Contains(control.Wrap<Control>()); }
        /// <summary>
        /// For a ClrObject argument this overload wins over the object one. It unwraps first, so
        /// the Wrap&lt;Control&gt;() conversion sees the underlying object rather than the
        /// ClrObject holder.
        /// </summary>
        [DispId(23)] public bool Contains(ClrObject control) { return _clrcontrol.Contains(control.Unwrap().Wrap<Control>()); }
        /// <summary>
        /// Exposed as a method, though it reads the inner control's HasChildren property.
        /// </summary>
        [DispId(24)] public bool HasChildren() { return _clrcontrol.HasChildren; }
        [DispId(25)] public void PerformAutoScale() { _clrcontrol.PerformAutoScale(); }
        [DispId(26)] public void Invalidate() { _clrcontrol.Invalidate(); }
        [DispId(27)] public void ValidateChildren() { _clrcontrol.ValidateChildren(); }
        [DispId(28)] public void Refresh() { _clrcontrol.Refresh(); }
        [DispId(29)] public void ResetBackColor() { _clrcontrol.ResetBackColor(); }
        [DispId(30)] public void ResetCursor() { _clrcontrol.ResetCursor(); }
        [DispId(31)] public void ResetFont() { _clrcontrol.ResetFont(); }
        [DispId(32)] public void ResetForeColor() { _clrcontrol.ResetForeColor(); }
        [DispId(33)] public void Update() { _clrcontrol.Update(); }
        /// <summary>
        /// Disposes the inner control only. The field is neither cleared nor replaced, so any later
        /// call on this container still reaches the same disposed control.
        /// </summary>
        [DispId(34)] public void Dispose() { _clrcontrol.Dispose(); }
        [DispId(35)] public void Focus() { _clrcontrol.Focus(); }
        /// <summary>
        /// Builds a new Point from the two ints, so a caller needs only integers to move the
        /// control.
        /// </summary>
        [DispId(36)] public void SetLocation(int x, int y) { _clrcontrol.Location = new Point(x, y); }
        /// <summary>
        /// The parameters Width and Height shadow the properties of the same names, so the new Size
        /// uses the arguments and not the current dimensions: SetSize(200, 100) gives Width 200 and
        /// Height 100.
        /// </summary>
        [DispId(37)] public void SetSize(int Width, int Height) { _clrcontrol.Size = new Size(Width, Height); }
        //--------------------------------------------------------------------------------------
        [DispId(38)] public object Unwrap() { return _clrcontrol.Unwrap(); }
        /// <summary>
        /// public new hides object.GetType, so a call through a ClrContainer-typed reference
        /// returns the inner control's type. A call through an object-typed reference still returns
        /// typeof(ClrContainer).
        /// </summary>
        [DispId(39)] public new Type GetType() { return _clrcontrol.GetType(); }
        /// <summary>
        /// Like Unwrap, AsPointer and AsClrObject are computed from the inner control, not from
        /// this container.
        /// </summary>
        [DispId(40)] public IntPtr AsPointer() { return _clrcontrol.AsPointer(); }
        [DispId(41)] public ClrObject AsClrObject() { return _clrcontrol.AsClrObject(); }
        //--------------------------------------------------------------------------------------
    }
}
