using System;
using System.Web;
using System.Data;
using System.Web.UI;
using VallaRel.Common;

namespace VallaRel.Web.UI.WebControls
{
  /// <summary>
  ///   <para>Represents an input value to use when executing the Select method of a data source.</para>
  /// </summary>

  public class Parameter : IClrObject
  {
    #region Properties
    /// <summary>
    /// Parameter is a reference type. All setters below write through to this shared instance.
    /// </summary>
    private System.Web.UI.WebControls.Parameter _Parameter;
    #endregion
    #region Constructors
    /// <summary>
    /// Create the Pascal wrapper of CLR Parameter
    /// </summary>
    /// <param name="parameter">The CLR type</param>

    public Parameter(System.Web.UI.WebControls.Parameter parameter)
    {
      _Parameter = parameter;
    }

    /// <summary>
    /// <see cref="System.Web.UI.WebControls.Parameter()"/>
    /// </summary>
    public Parameter()
    {
      // Creates a new CLR Parameter with default settings.
      _Parameter = new System.Web.UI.WebControls.Parameter();
    }

    /// <summary>
    /// <see cref="System.Web.UI.WebControls.Parameter(string)"/>
    /// </summary>		
    public Parameter(String name)
    {
      // Only the name is set. DbType and Type keep their default values.
      _Parameter = new System.Web.UI.WebControls.Parameter(name);
    }

    /// <summary>
    ///    Initializes a new instance of the <see cref='VallaRel.Web.UI.WebControls.Parameter'/> class.
    /// </summary>
    /// <param name="name">The name of the <see cref="VallaRel.Web.UI.WebControls.Parameter"/>.</param>
    /// <param name="dbType">The <see cref="System.Data.DbType"/> for the <see cref="VallaRel.Web.UI.WebControls.Parameter"/>.</param>
    /// <returns>Returns a new instance of the <see cref="System.Web.UI.WebControls.Parameter"/> class.</returns>

    public Parameter(String name, DbType dbType)
    {
      _Parameter = new System.Web.UI.WebControls.Parameter(name, dbType);
    }

    /// <summary>
    ///    Initializes a new instance of the <see cref='VallaRel.Web.UI.WebControls.Parameter'/> class.
    /// </summary>
    /// <param name="name">The name of the <see cref="VallaRel.Web.UI.WebControls.Parameter"/>.</param>
    /// <param name="dbType">The <see cref="System.Data.DbType"/> for the <see cref="VallaRel.Web.UI.WebControls.Parameter"/>.</param>
    /// <param name="defaultValue">The default value assigned to the <see cref="VallaRel.Web.UI.WebControls.Parameter"/> when the value being bound is null.</param>
    /// <returns>Returns a new instance of the <see cref="System.Web.UI.WebControls.Parameter"/> class.</returns>

    public Parameter(String name, DbType dbType, String defaultValue)
    {
      // defaultValue is a string. It is used when the bound value is null and is converted to
      // dbType when the value is evaluated.
      _Parameter = new System.Web.UI.WebControls.Parameter(name, dbType, defaultValue);
    }

    /// <summary>
    ///    Initializes a new instance of the <see cref='VallaRel.Web.UI.WebControls.Parameter'/> class.
    /// </summary>
    /// <param name="name">The name of the <see cref="VallaRel.Web.UI.WebControls.Parameter"/>.</param>
    /// <param name="type">The type of the object that is being bound.</param>
    /// <returns>Returns a new instance of the <see cref="System.Web.UI.WebControls.Parameter"/> class.</returns>

    public Parameter(String name, System.TypeCode type)
    {
      _Parameter = new System.Web.UI.WebControls.Parameter(name, type);
    }

    /// <summary>
    ///    Initializes a new instance of the <see cref='VallaRel.Web.UI.WebControls.Parameter'/> class.
    /// </summary>
    /// <param name="name">The name of the <see cref="VallaRel.Web.UI.WebControls.Parameter"/></param>
    /// <param name="type">The type of the object that is being bound.</param>
    /// <param name="defaultValue">The default value assigned to the <see cref="VallaRel.Web.UI.WebControls.Parameter"/> when the value being bound is null.</param>
    /// <returns>Returns a new instance of the <see cref="System.Web.UI.WebControls.Parameter"/> class.</returns>

    public Parameter(String name, System.TypeCode type, String defaultValue)
    {
      // The TypeCode constructors set Type. The DbType constructors set DbType instead.
      _Parameter = new System.Web.UI.WebControls.Parameter(name, type, defaultValue);
    }
    #endregion
    #region Deeper functions
    #region Wrapper functions
    public static implicit operator Parameter(System.Web.UI.WebControls.Parameter parameter)
    {
      // Null passes through as null, so a missing parameter stays missing.
      if (parameter != null)
        return new Parameter(parameter);
      else
        return null;
    }

    /// <summary>
    /// Returns the shared instance, not a clone.
    /// </summary>
    public static implicit operator System.Web.UI.WebControls.Parameter(Parameter parameter)
    {
      if (parameter != null)
        return parameter._Parameter;
      else
        return null;
    }

    public static implicit operator Parameter(ClrObject rObject)
    {
      // The cast requires the ClrObject to hold a CLR Parameter. Any other type throws
      // InvalidCastException.
      if (rObject !=null)
        return new Parameter((System.Web.UI.WebControls.Parameter)ClrUtils.UnwrapObject(rObject));
      else
        return null;
    }

    public static implicit operator ClrObject(Parameter parameter)
    {
      // The ClrObject refers to the same shared instance.
      if (parameter != null) 
        return ClrUtils.AsClrObject(parameter._Parameter);
      else
        return null;

    }
    #endregion
    #endregion

    #region Properties

    /// <summary>
    /// <see cref="System.Web.UI.WebControls.Parameter.DbType"/>
    /// </summary>	
    [System.Runtime.InteropServices.DispId(0)]
    public DbType DbType
    {
      get { return _Parameter.DbType; }
      // The new value is passed to the CLR setter, which applies its own rules for combining
      // DbType with Type.
      set { _Parameter.DbType = value; }
    }

    /// <summary>
    /// <see cref="System.Web.UI.WebControls.Parameter.DefaultValue"/>
    /// </summary>
    [System.Runtime.InteropServices.DispId(1)]
    public String DefaultValue
    {
      get { return _Parameter.DefaultValue; }
      // This value applies only when the bound value is null.
      set { _Parameter.DefaultValue = value; }
    }

    /// <summary>
    /// <see cref="System.Web.UI.WebControls.Parameter.Direction"/>
    /// </summary>	
    [System.Runtime.InteropServices.DispId(2)]
    public ParameterDirection Direction
    {
      get { return _Parameter.Direction; }
      set { _Parameter.Direction = value; }
    }

    /// <summary>
    /// <see cref="System.Web.UI.WebControls.Parameter.Name"/>
    /// </summary>	
    [System.Runtime.InteropServices.DispId(3)]
    public String Name
    {
      get { return _Parameter.Name; }
      set { _Parameter.Name = value; }
    }

    /// <summary>
    /// <see cref="System.Web.UI.WebControls.Parameter.Size"/>
    /// </summary>
    [System.Runtime.InteropServices.DispId(4)]
    public int Size
    {
      get { return _Parameter.Size; }
      // The size is stored on the CLR parameter without any check here.
      set { _Parameter.Size = value; }
    }

    /// <summary>
    /// <see cref="System.Web.UI.WebControls.Parameter.Type"/>
    /// </summary>
    [System.Runtime.InteropServices.DispId(5)]
    public System.TypeCode Type
    {
      get { return _Parameter.Type; }
      set { _Parameter.Type = value; }
    }

    /// <summary>
    /// <see cref="System.Web.UI.WebControls.Parameter.ConvertEmptyStringToNull"/>
    /// </summary>	
    [System.Runtime.InteropServices.DispId(6)]
    public Boolean ConvertEmptyStringToNull
    {
      get { return _Parameter.ConvertEmptyStringToNull; }
      // When true, an empty string is treated as null, so DefaultValue may apply in its place.
      set { _Parameter.ConvertEmptyStringToNull = value; }
    }
    #endregion

    #region Functions

    /// <summary>
    /// <see cref="System.Web.UI.WebControls.Parameter.GetDatabaseType()"/>
    /// </summary>
    [System.Runtime.InteropServices.DispId(7)]
    public DbType GetDatabaseType()
    {
      // Resolves the database type from the CLR parameter's DbType and Type settings.
      return _Parameter.GetDatabaseType();
    }

    /// <summary>
    /// <see cref="System.Web.UI.WebControls.Parameter.ToString()"/>
    /// </summary>
    [System.Runtime.InteropServices.DispId(8)]
    public override String ToString()
    {
      return _Parameter.ToString();
    }

    /// <summary>
    /// <see cref="System.Web.UI.WebControls.Parameter.Equals(object)"/>
    /// </summary>
    [System.Runtime.InteropServices.DispId(9)]
    public override Boolean Equals(Object obj)
    {
      // The argument is unwrapped first, so a wrapper of the same parameter compares equal.
      return _Parameter.Equals(ClrUtils.UnwrapObject(obj));
    }

    /// <summary>
    /// <see cref="System.Web.UI.WebControls.Parameter.Equals(object)"/>
    /// </summary>
    [System.Runtime.InteropServices.DispId(10)]
    public Boolean Equals(ClrObject obj)
    {
      return _Parameter.Equals(ClrUtils.UnwrapObject(obj));
    }

    /// <summary>
    /// <see cref="System.Web.UI.WebControls.Parameter.GetHashCode()"/>
    /// </summary>
    [System.Runtime.InteropServices.DispId(11)]
    public override int GetHashCode()
    {
      return _Parameter.GetHashCode();
    }

    /// <summary>
    /// Wrap the encapsulated type parameter with ICloneable.
    /// </summary>
    /// <returns>Return type is ICloneable</returns>
    [System.Runtime.InteropServices.DispId(12)]
    public ICloneable AsICloneable()
    {
      // Wraps the same instance. Cloning through this view yields a separate CLR Parameter.
      return ClrUtils.Wrap<ICloneable>(_Parameter);
    }

    /// <summary>
    /// Wrap the encapsulated type parameter with IStateManager.
    /// </summary>
    /// <returns>Return type is IStateManager</returns>
    [System.Runtime.InteropServices.DispId(13)]
    public IStateManager AsIStateManager()
    {
      return ClrUtils.Wrap<IStateManager>(_Parameter);
    }

    /// <summary>
    /// <see cref="System.Object.GetType()"/>
    /// </summary>
    [System.Runtime.InteropServices.DispId(14)]
    public new Type GetType()
    {
      return _Parameter.GetType();
    }

    /// <summary>
    /// Get a Pascal class type indicate the class this object encapsulated
    /// </summary>
    [System.Runtime.InteropServices.DispId(15)]
    public Type GetWrappedType()
    {
      // Returns this wrapper class, while GetType returns the CLR Parameter type.
      return base.GetType();
    }

    /// <summary>
    /// Get the encapsulated object from Pascal wrapper of this object
    /// </summary>
    [System.Runtime.InteropServices.DispId(16)]
    public Object Unwrap()
    {
      // Returns the live shared instance. Changes made through it show in this wrapper.
      return _Parameter;
    }

    /// <summary>
    /// Convert this object to IUnknown pointer
    /// </summary>
    [System.Runtime.InteropServices.DispId(17)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_Parameter);
    }

    /// <summary>
    /// Convert this object to ClrObject object
    /// </summary>
    [System.Runtime.InteropServices.DispId(18)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_Parameter);
    }
    #endregion
  }
}
