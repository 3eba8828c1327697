/*
 * Wraps a System.Drawing.StringFormat so its layout settings and methods can be reached through
 * the IClrObject surface with fixed COM dispatch IDs. Every property and method forwards to the
 * single wrapped instance held in _StringFormat, so state is shared with any code holding that
 * same instance. Implicit conversions move between the wrapper, the raw System.Drawing type and
 * ClrObject, mapping null to null in each direction.
 */
using System;
using VallaRel.Collections;
using VallaRel.Drawing.Text;
using VallaRel.Common;
using System.Runtime.InteropServices;
using System.Runtime.Remoting.Lifetime;
using System.Runtime.Remoting;
using VallaRel.Runtime.Remoting;
using ObjRef = VallaRel.Runtime.Remoting.ObjRef;


namespace VallaRel.Drawing
{
	public class StringFormat : IClrObject
	{
		System.Drawing.StringFormat _StringFormat;

        /// <summary>
        /// Stores the given instance without copying it, so later changes made through this wrapper
        /// are visible to the caller's object and the reverse.
        /// </summary>
        public StringFormat(System.Drawing.StringFormat stringFormat)
        {
            _StringFormat = stringFormat;
        }
		public StringFormat() { _StringFormat = new System.Drawing.StringFormat(); }
		public StringFormat(System.Drawing.StringFormatFlags options) { _StringFormat = new System.Drawing.StringFormat(options); }
		public StringFormat(System.Drawing.StringFormatFlags options , Int32 language) { _StringFormat = new System.Drawing.StringFormat(options, language); }
		/// <summary>
		/// The argument reaches the System.Drawing copy constructor through the implicit conversion
		/// below, which passes the inner instance, so the new wrapper gets its own copy of the
		/// settings rather than sharing them.
		/// </summary>
		public StringFormat(StringFormat format) { _StringFormat = new System.Drawing.StringFormat(format); }

        /// <summary>
        /// Each conversion builds a fresh wrapper, so converting the same instance twice yields two
        /// wrappers over one shared object.
        /// </summary>
        public static implicit operator StringFormat(System.Drawing.StringFormat stringFormat)
        {
            if (stringFormat != null)
                return new StringFormat(stringFormat);
            else
   			    return null;
        }
        
        /// <summary>
        /// Hands back the inner instance itself, not a copy; disposing it also disposes the object
        /// this wrapper uses.
        /// </summary>
        public static implicit operator System.Drawing.StringFormat(StringFormat stringFormat)
        {
            if (stringFormat != null)
                return stringFormat._StringFormat;
            else
   			    return null;
        }

        public static implicit operator StringFormat(ClrObject rObject)
        {
		    if (rObject == null)
                return null;
    		
		    // The unwrapped value is cast directly, so a ClrObject holding anything other than a
		    // System.Drawing.StringFormat fails here with an InvalidCastException.
		    return new StringFormat((System.Drawing.StringFormat)(ClrUtils.UnwrapObject(rObject)));
        }

        public static implicit operator ClrObject(StringFormat stringFormat)
        {
            if (stringFormat != null)
                return ClrUtils.AsClrObject(stringFormat._StringFormat);
            else
    			return null;
        }
		
        #region Properties

        /// <summary>
        /// Dispatch IDs run from 0 to 30 with no repeats in this class; a new member needs an
        /// unused number.
        /// </summary>
        [DispId(0)]
		public System.Drawing.StringFormatFlags	FormatFlags { get { return _StringFormat.FormatFlags; } set { _StringFormat.FormatFlags = value; } }
		[DispId(1)]
		public System.Drawing.StringAlignment		Alignment { get { return _StringFormat.Alignment; } set { _StringFormat.Alignment = value; } }
		[DispId(2)]
		public System.Drawing.StringAlignment		LineAlignment { get { return _StringFormat.LineAlignment; } set { _StringFormat.LineAlignment = value; } }
		[DispId(3)]
		public System.Drawing.Text.HotkeyPrefix			HotkeyPrefix { get { return _StringFormat.HotkeyPrefix; } set { _StringFormat.HotkeyPrefix = value; } }
		[DispId(4)]
		public System.Drawing.StringTrimming		Trimming { get { return _StringFormat.Trimming; } set { _StringFormat.Trimming = value; } }
		/// <summary>
		/// Read-only here; SetDigitSubstitution is the only member in this class that changes this
		/// value and DigitSubstitutionLanguage.
		/// </summary>
		[DispId(5)]
		public System.Drawing.StringDigitSubstitute DigitSubstitutionMethod { get { return _StringFormat.DigitSubstitutionMethod; } }
		[DispId(6)]
		public Int32				DigitSubstitutionLanguage { get { return _StringFormat.DigitSubstitutionLanguage; } }
		#endregion
		#region Methods
		[DispId(7)]
		public void Dispose() { _StringFormat.Dispose(); }
		[DispId(8)]
		public object Clone() { return _StringFormat.Clone(); }
		/// <summary>
		/// Same clone as Clone, returned as a ClrObject wrapper instead of a plain object.
		/// </summary>
		[DispId(9)]
		public ClrObject Clone_() { return ClrUtils.AsClrObject(_StringFormat.Clone()); }
		[DispId(10)]
		public void SetMeasurableCharacterRanges(CharacterRangeArray ranges) { _StringFormat.SetMeasurableCharacterRanges((System.Drawing.CharacterRange[])ranges); }
		[DispId(11)]
		public void SetTabStops(Single firstTabOffset , SingleArray tabStops) { _StringFormat.SetTabStops(firstTabOffset, (Single[])tabStops); }
		[DispId(12)]
		public SingleArray GetTabStops(out Single firstTabOffset) { return (SingleArray)_StringFormat.GetTabStops(out firstTabOffset); }
		[DispId(13)]
		public void SetDigitSubstitution(Int32 language , System.Drawing.StringDigitSubstitute substitute) { _StringFormat.SetDigitSubstitution(language, substitute); }
		[DispId(14)]
		public override string ToString() { return _StringFormat.ToString(); }
		[DispId(15)]
		public object GetLifetimeService() { return _StringFormat.GetLifetimeService(); }
		[DispId(16)]
		public ClrObject GetLifetimeService_() { return ClrUtils.AsClrObject(_StringFormat.GetLifetimeService()); }
		[DispId(17)]
		public object InitializeLifetimeService() { return _StringFormat.InitializeLifetimeService(); }
		[DispId(18)]
		public ClrObject InitializeLifetimeService_() { return ClrUtils.AsClrObject(_StringFormat.InitializeLifetimeService()); }
		[DispId(19)]
		public ObjRef CreateObjRef(Type requestedType) { return (ObjRef)(_StringFormat.CreateObjRef((System.Type)requestedType)); }
		[DispId(20)]
		public override bool Equals(object obj) { return _StringFormat.Equals(ClrUtils.UnwrapObject(obj)); }
		[DispId(21)]
		public bool Equals(ClrObject obj) { return _StringFormat.Equals(ClrUtils.UnwrapObject(obj)); }
		[DispId(22)]
		public override int GetHashCode() { return _StringFormat.GetHashCode(); }
		
		[DispId(23)]
		public MarshalByRefObject AsMarshalByRefObject() { return ClrUtils.Wrap<MarshalByRefObject>(_StringFormat); }
		[DispId(24)]
		public ICloneable AsICloneable() { return ClrUtils.Wrap<ICloneable>(_StringFormat); }
		[DispId(25)]
		public IDisposable AsIDisposable() { return ClrUtils.Wrap<IDisposable>(_StringFormat); }
		/// <summary>
		/// Returns the type of the wrapped System.Drawing object; GetWrappedType below returns this
		/// wrapper's own runtime type instead.
		/// </summary>
		[DispId(26)]
		public Type GetType() { return (Type)_StringFormat.GetType(); }
		[DispId(27)]
		public Type GetWrappedType() { return (Type)base.GetType(); }
		/// <summary>
		/// Returns the live inner instance, not a copy.
		/// </summary>
		[DispId(28)]
		public object Unwrap() { return _StringFormat; }
		[DispId(29)]
		public IntPtr AsPointer() { return ClrUtils.AsPointer(_StringFormat); }
		[DispId(30)]
		public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_StringFormat); }
		#endregion
	}
}
