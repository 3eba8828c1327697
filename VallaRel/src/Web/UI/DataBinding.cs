/*
 * Wraps a System.Web.UI.DataBinding, either adopting an existing one or creating one from a
 * property name, a property type and a binding expression. Only Expression can be changed
 * afterwards; the name and type are read-only. Implicit conversions to and from the framework type
 * and ClrObject map null to null. Most remaining members forward to the held binding.
 */
using System;
using VallaRel.Common;

namespace VallaRel.Web.UI {

  public class DataBinding : IClrObject { 
    private System.Web.UI.DataBinding _DataBinding;
    #region constructor
    /// <summary>
    /// Stores the argument as is, null included. The conversion operators avoid wrapping null by
    /// returning null instead.
    /// </summary>
    public DataBinding(System.Web.UI.DataBinding dataBinding)
    {
      _DataBinding = dataBinding;
    }
  
    /// <summary>
    /// The library Type is cast to System.Type before the framework constructor sees it, and
    /// PropertyType casts it back on each read.
    /// </summary>
    public DataBinding(string propertyName, Type propertyType, string expression)
    {
      _DataBinding = new System.Web.UI.DataBinding(propertyName, (System.Type)propertyType, expression);
    }
    #endregion constructors

    #region casting operators
    public static implicit operator DataBinding(System.Web.UI.DataBinding dataBinding)
    {
      if (dataBinding != null)
        return new VallaRel.Web.UI.DataBinding(dataBinding);
      else
        return null;
    }
    
    /// <summary>
    /// Returns the held binding itself, so DataBindingCollection.Add and Remove pass the framework
    /// object rather than a copy.
    /// </summary>
    public static implicit operator System.Web.UI.DataBinding(DataBinding dataBinding)
    {
      if (dataBinding != null)
        return dataBinding._DataBinding;
      else
        return null;
    }

    /// <summary>
    /// Throws InvalidCastException when the ClrObject holds something other than a framework
    /// DataBinding.
    /// </summary>
    public static implicit operator DataBinding(ClrObject rObject)
    {
      if (!(rObject == null))
        return new VallaRel.Web.UI.DataBinding((System.Web.UI.DataBinding)rObject.UnwrapObject());
      else
        return null;
    }

    public static implicit operator ClrObject(DataBinding dataBinding)
    {
      if (dataBinding != null)
        return dataBinding._DataBinding.AsClrObject();
      else
        return null;
    }
    #endregion casting operators

    #region Properties

    [System.Runtime.InteropServices.DispId(0)]
    public string Expression
    {
      get { return _DataBinding.Expression; }
      set { _DataBinding.Expression = value; }
    }

    [System.Runtime.InteropServices.DispId(1)]
    public string PropertyName
    {
      get { return _DataBinding.PropertyName; }
    }

    [System.Runtime.InteropServices.DispId(2)]
    public Type PropertyType
    {
      get { return (Type)_DataBinding.PropertyType; }
    }

    /// <summary>
    /// Hash code and Equals are those of the held binding. The argument is unwrapped through
    /// UnwrapObject before comparison.
    /// </summary>
    [System.Runtime.InteropServices.DispId(3)]
    public override int GetHashCode()
    {
      return _DataBinding.GetHashCode();
    }
    #endregion Properties
  
    #region Methods

    [System.Runtime.InteropServices.DispId(4)]
    public override bool Equals(object obj)
    {
      return _DataBinding.Equals(obj.UnwrapObject());
    }

    [System.Runtime.InteropServices.DispId(5)]
    public bool Equals(ClrObject obj)
    {
      return _DataBinding.Equals(obj.UnwrapObject());
    }

    [System.Runtime.InteropServices.DispId(6)]
    public override string ToString()
    {
      return _DataBinding.ToString();
    }

    #region overrides of Object
    /// <summary>
    /// Hides Object.GetType only through this static type and returns the framework binding's type.
    /// GetWrappedType returns the wrapper class.
    /// </summary>
    [System.Runtime.InteropServices.DispId(7)]
    public new Type GetType()
    {
      return (Type)_DataBinding.GetType();
    }

    [System.Runtime.InteropServices.DispId(8)]
    public Type GetWrappedType()
    {
      return (Type)base.GetType();
    }
    #endregion overrides of Object

    #region IClrObject

    [System.Runtime.InteropServices.DispId(9)]
    public object Unwrap()
    {
      return _DataBinding;
    }

    [System.Runtime.InteropServices.DispId(10)]
    public IntPtr AsPointer()
    {
      return _DataBinding.AsPointer();
    }

    [System.Runtime.InteropServices.DispId(11)]
    public ClrObject AsClrObject()
    {
      return _DataBinding.AsClrObject();
    }
    #endregion IClrObject

    #endregion Methods
  }
}
