using System;
using System.Web;
using VallaRel.Common;
using VallaRel.Globalization;

namespace VallaRel.Web.UI.WebControls
{
  /// <summary>
  /// The Pascal wrapper of FontUnit
  /// </summary>
  public class FontUnit : IClrObject
  {

    #region Properties
    /// <summary>
    /// Holds a copy of the FontUnit struct value. Every member below reads this copy, and nothing
    /// in this class reassigns it after construction.
    /// </summary>
    private System.Web.UI.WebControls.FontUnit _FontUnit;
    #endregion

    #region Constructors
    /// <summary>
    /// Create the Pascal wrapper of FontUnit
    /// </summary>
    /// <param name="fontUnit">The wrapped FontUnit</param>
    public FontUnit(System.Web.UI.WebControls.FontUnit fontUnit)
    {
      // No null check is needed here because a FontUnit struct cannot be null.
      _FontUnit = fontUnit;
    }

    /// <summary>
    /// Create a new instance of FontUnit
    /// <see cref="System.Web.UI.WebControls.FontUnit(System.Web.UI.WebControls.FontSize)"/>
    /// </summary>		
    public FontUnit(System.Web.UI.WebControls.FontSize type) :
      this(new System.Web.UI.WebControls.FontUnit(type))
    {
    }

    /// <summary>
    /// Create a new instance of FontUnit
    /// <see cref="System.Web.UI.WebControls.FontUnit(System.Web.UI.WebControls.Unit)"/>
    /// </summary>		
    public FontUnit(Unit value) :
      this(new System.Web.UI.WebControls.FontUnit((System.Web.UI.WebControls.Unit)value))
    {
    }

    /// <summary>
    /// Create a new instance of FontUnit
    /// <see cref="System.Web.UI.WebControls.FontUnit(int)"/>
    /// </summary>		
    public FontUnit(int value) :
      this(new System.Web.UI.WebControls.FontUnit(value))
    {
    }

    /// <summary>
    /// Create a new instance of FontUnit
    /// <see cref="System.Web.UI.WebControls.FontUnit(double)"/>
    /// </summary>		
    public FontUnit(double value) :
      this(new System.Web.UI.WebControls.FontUnit(value))
    {
    }

    /// <summary>
    /// Create a new instance of FontUnit
    /// <see cref="System.Web.UI.WebControls.FontUnit(double,System.Web.UI.WebControls.UnitType)"/>
    /// </summary>		
    public FontUnit(double value, System.Web.UI.WebControls.UnitType type) :
      this(new System.Web.UI.WebControls.FontUnit(value, type))
    {
    }

    /// <summary>
    /// Create a new instance of FontUnit
    /// <see cref="System.Web.UI.WebControls.FontUnit(string)"/>
    /// </summary>		
    public FontUnit(string value) :
      this(new System.Web.UI.WebControls.FontUnit(value))
    {
    }

    /// <summary>
    /// Create a new instance of FontUnit
    /// <see cref="System.Web.UI.WebControls.FontUnit(string,System.Globalization.CultureInfo)"/>
    /// </summary>		
    public FontUnit(string value, CultureInfo culture) :
      this(new System.Web.UI.WebControls.FontUnit(value, (System.Globalization.CultureInfo)culture))
    {
    }
    #endregion

    #region Deeper functions

    #region Wrapper function
    /// <summary>
    /// Get the pascal wrapper of FontUnit
    /// </summary>
    /// <param name="fontUnit">The CLR encapsulated FontUnit</param>
    /// <returns>The Pascal wrapper of FontUnit</returns>
    public static implicit operator FontUnit(System.Web.UI.WebControls.FontUnit fontUnit)
    {
      // Each conversion creates a new wrapper around a copy of the value. Two conversions of the
      // same FontUnit give different wrapper instances, but they compare equal through Equals.
      return new FontUnit(fontUnit);
    }

    /// <summary>
    /// Get the CLR encapsulated type of FontUnit
    /// </summary>
    /// <param name="fontUnit">The Pascal wrapper of FontUnit</param>
    /// <returns>The CLR encapsulated FontUnit</returns>
    public static implicit operator System.Web.UI.WebControls.FontUnit(FontUnit fontUnit)
    {
      // A null wrapper becomes default(FontUnit). That is the parameterless struct value, the same
      // value that FontUnit.Empty holds, so a null from Pascal arrives as an empty font size.
      return fontUnit != null ? fontUnit._FontUnit : default(System.Web.UI.WebControls.FontUnit);
    }

    /// <summary>
    /// Recieve the Pascal wrapper of FontUnit from ClrObject.
    /// </summary>
    /// <param name="rObject">The Pascal ClrObject contains type FontUnit</param>
    /// <returns>The Pascal wrapper of FontUnit</returns>
    public static implicit operator FontUnit(ClrObject rObject)
    {
      // The cast unboxes the object, so the ClrObject must hold exactly a FontUnit. Any other
      // boxed type throws InvalidCastException. A null ClrObject gives a null wrapper, not an
      // empty one.
      return rObject != null ? new FontUnit((System.Web.UI.WebControls.FontUnit)ClrUtils.UnwrapObject(rObject)) : null;
    }

    /// <summary>
    /// Deliver the encapsulated ClrObject of FontUnit from Pascal wrapper
    /// </summary>
    /// <param name="fontUnit">The Pascal wrapper of FontUnit contains type FontUnit</param>
    /// <returns>The ClrEncapsulated of the Pascal wrapper</returns>
    public static implicit operator ClrObject(FontUnit fontUnit)
    {
      // The cast to object boxes a copy of the struct. The resulting ClrObject is detached from
      // this wrapper.
      return fontUnit != null ? ClrUtils.AsClrObject((object)fontUnit._FontUnit) : null;
    }
    #endregion

    #endregion

    #region Properties

    /// <summary>
    /// <see cref="System.Web.UI.WebControls.FontUnit.IsEmpty"/>
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    public bool IsEmpty
    {
      get { return _FontUnit.IsEmpty; }
    }

    /// <summary>
    /// <see cref="System.Web.UI.WebControls.FontUnit.Type"/>
    /// </summary>
    [System.Runtime.InteropServices.DispId(1)]
    public System.Web.UI.WebControls.FontSize Type
    {
      get { return _FontUnit.Type; }
    }

    /// <summary>
    /// <see cref="System.Web.UI.WebControls.FontUnit.Unit"/>
    /// </summary>
    [System.Runtime.InteropServices.DispId(2)]
    public Unit Unit
    {
      get { return _FontUnit.Unit; }
    }
    #endregion

    #region Functions

    /// <summary>
    /// <see cref="System.Web.UI.WebControls.FontUnit.GetHashCode()"/>
    /// </summary>		
    [System.Runtime.InteropServices.DispId(3)]
    public override int GetHashCode()
    {
      return _FontUnit.GetHashCode();
    }

    /// <summary>
    /// <see cref="System.Web.UI.WebControls.FontUnit.Equals(object)"/>
    /// </summary>		
    [System.Runtime.InteropServices.DispId(4)]
    public override bool Equals(object obj)
    {
      // The argument is unwrapped first, so comparing against another wrapper or a ClrObject
      // compares the underlying FontUnit values. Any other object gives false.
      return _FontUnit.Equals(ClrUtils.UnwrapObject(obj));
    }

    /// <summary>
    /// <see cref="System.Web.UI.WebControls.FontUnit.Equals(object)"/>
    /// </summary>		
    [System.Runtime.InteropServices.DispId(5)]
    public bool Equals(ClrObject obj)
    {
      return _FontUnit.Equals(ClrUtils.UnwrapObject(obj));
    }

    /// <summary>
    /// <see cref="System.Web.UI.WebControls.FontUnit.ToString()"/>
    /// </summary>	
    [System.Runtime.InteropServices.DispId(6)]
    public override String ToString()
    {
      return _FontUnit.ToString();
    }

    /// <summary>
    /// <see cref="System.Web.UI.WebControls.FontUnit.ToString(System.Globalization.CultureInfo)"/>
    /// </summary>
    [System.Runtime.InteropServices.DispId(7)]
    public String ToString(CultureInfo culture)
    {
      return _FontUnit.ToString((System.Globalization.CultureInfo)culture);
    }

    /// <summary>
    /// <see cref="System.Web.UI.WebControls.FontUnit.ToString(System.IFormatProvider)"/>
    /// </summary>
    [System.Runtime.InteropServices.DispId(8)]
    public String ToString(IFormatProvider formatProvider)
    {
      // The format provider is unwrapped to the CLR IFormatProvider before being passed on. The
      // CultureInfo overload above uses an explicit conversion instead.
      return _FontUnit.ToString(ClrUtils.UnWrap<System.IFormatProvider>(formatProvider));
    }

    /// <summary>
    /// Wrap the encapsulated FontUnit with ValueType
    /// </summary>
    /// <returns>The value type wrapper</returns>
    [System.Runtime.InteropServices.DispId(9)]
    public ValueType AsValueType()
    {
      // Wraps a boxed copy, so the ValueType view does not track this wrapper.
      return ClrUtils.Wrap<ValueType>((object)_FontUnit);
    }

    /// <summary>
    /// <see cref="System.Object.GetType()"/>
    /// </summary>		
    [System.Runtime.InteropServices.DispId(10)]
    public new Type GetType()
    {
      // Hides Object.GetType, so callers see the CLR FontUnit type and not this wrapper class.
      return _FontUnit.GetType();
    }

    /// <summary>
    /// Get a Pascal class type indicate the class this object encapsulated
    /// </summary>
    [System.Runtime.InteropServices.DispId(11)]
    public Type GetWrappedType()
    {
      // base.GetType is Object.GetType on the wrapper itself. It returns this wrapper class, which
      // is the counterpart of GetType above.
      return base.GetType();
    }

    /// <summary>
    /// Get the encapsulated object from Pascal wrapper of this object
    /// </summary>
    [System.Runtime.InteropServices.DispId(12)]
    public Object Unwrap()
    {
      // Returns a boxed copy. Changing it has no effect on this wrapper.
      return _FontUnit;
    }

    /// <summary>
    /// Convert this object to IUnknown pointer
    /// </summary>
    [System.Runtime.InteropServices.DispId(13)]
    public IntPtr AsPointer()
    {
      // The pointer refers to a boxed copy of the value, not to this wrapper.
      return ClrUtils.AsPointer((object)_FontUnit);
    }

    /// <summary>
    /// Convert this object to ClrObject object
    /// </summary>
    [System.Runtime.InteropServices.DispId(14)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject((object)_FontUnit);
    }
    #endregion
  }
}
