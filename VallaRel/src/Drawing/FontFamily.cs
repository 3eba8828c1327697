using System;
using System.Runtime.InteropServices;

using VallaRel.Drawing.Text;
using VallaRel.Common;

using ClrFontFamily = System.Drawing.FontFamily;
using ClrFontStyle = System.Drawing.FontStyle;



namespace VallaRel.Drawing
{
  // Class: VallaRel.Drawing.FontFamily
  /// <summary>
  /// Defines a group of type faces having a similar basic design and certain variations in styles.
  /// </summary>
  public class FontFamily : IClrObject
  {

    #region Public data members
    #region Public data members

    /// <summary>
    /// Every member delegates to this field. The class sets it only in its constructors and never
    /// checks it for null afterwards.
    /// </summary>
    private ClrFontFamily _FontFamily;

    #endregion Public data members
    #endregion Public data members



    #region Constructors
    #region Constructors

    // Constructor: VallaRel.Drawing.FontFamily(System.Drawing.FontFamily)
    /// <summary>
    /// Initializes a new instance of the <see cref="FontFamily"/> class with the specified <see cref="System.Drawing.FontFamily"/> object.
    /// </summary>
    /// <param name="fontFamily"></param>
    public FontFamily(ClrFontFamily fontFamily)
    {
      // The reference is stored, not copied. The caller and this wrapper share one native family,
      // so disposing either one invalidates both. Passing null is accepted here, but every later
      // member call then throws NullReferenceException.
      this._FontFamily = fontFamily;
    }



    // Constructor: VallaRel.Drawing.FontFamily(System.String)
    /// <summary>
    /// Initializes a new instance of the <see cref="FontFamily"/> class with the specified name.
    /// </summary>
    /// <param name="name"></param>
    public FontFamily(string name)
    {
      // System.Drawing throws ArgumentException when no installed family has this name. The
      // constructor then fails, so no half-built wrapper is ever returned.
      this._FontFamily = new ClrFontFamily(name);
    }


    // Constructor: VallaRel.Drawing.FontFamily(String, FontCollection)
    /// <summary>
    /// Initializes a new instance of the <see cref="FontFamily"/> class in the specified
    /// <see cref="FontCollection"/>.
    /// </summary>
    /// <param name="name"></param>
    /// <param name="fontCollection"></param>
    public FontFamily(string name, FontCollection fontCollection)
    {
      // The name is looked up only within the given collection, not among the installed fonts. An
      // absent name throws ArgumentException.
      this._FontFamily = new ClrFontFamily(name, fontCollection);
    }


    // Constructor: VallaRel.Drawing.FontFamily(System.Drawing.Text.GenericFontFamilies)
    /// <summary>
    /// Initializes a new instance of the <see cref="FontFamily"/> class in the specified
    /// generic font family.
    /// </summary>
    /// <param name="genericFamily"></param>
    public FontFamily(System.Drawing.Text.GenericFontFamilies genericFamily)
    {
      // The generic family resolves to whatever face the system maps it to, so the resulting Name
      // can differ between machines.
      this._FontFamily = new ClrFontFamily(genericFamily);
    }

    #endregion Constructors
    #endregion Constructors



    #region Public conversion operators
    #region Public conversion operators

    // Conversion operator: VallaRel.Drawing.FontFamily(System.Drawing.FontFamily)
    /// <summary>
    /// Converts a <see cref="System.Drawing.FontFamily"/> object to a <see cref="FontFamily"/> object.
    /// </summary>
    /// <param name="fontFamily"></param>
    /// <returns></returns>
    public static implicit operator FontFamily(ClrFontFamily fontFamily)
    {
      // Null maps to null, so an optional family passes through without throwing. Each call makes
      // a new wrapper around the same shared instance.
      if (fontFamily != null)
        return new FontFamily(fontFamily);
      else
        return null;
    }



    // Conversion operator: System.Drawing.FontFamily(VallaRel.Drawing.FontFamily)
    /// <summary>
    /// Converts a <see cref="FontFamily"/> object to a <see cref="System.Drawing.FontFamily"/> object.
    /// </summary>
    /// <param name="fontFamily"></param>
    /// <returns></returns>
    public static implicit operator ClrFontFamily(FontFamily fontFamily)
    {
      // The inner instance is returned itself and is not copied.
      if (fontFamily != null)
        return fontFamily._FontFamily;
      else
        return null;
    }



    // Conversion operator: VallaRel.Drawing.FontFamily(VallaRel.ClrObject)
    /// <summary>
    /// Converts a <see cref="ClrObject"/> object to a <see cref="FontFamily"/> object.
    /// </summary>
    /// <param name="rObject"></param>
    /// <returns></returns>
    public static implicit operator FontFamily(ClrObject rObject)
    {
      // The unwrapped object is cast directly, so a ClrObject that holds anything other than a
      // System.Drawing.FontFamily throws InvalidCastException here.
      if (rObject != null)
        return new FontFamily((ClrFontFamily)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
      else
        return null;
    }



    // Conversion operator: VallaRel.ClrObject(VallaRel.Drawing.FontFamily)
    /// <summary>
    /// Converts a <see cref="FontFamily"/> object to a <see cref="ClrObject"/> object.
    /// </summary>
    /// <param name="fontFamily"></param>
    /// <returns></returns>
    public static implicit operator ClrObject(FontFamily fontFamily)
    {
      // Null maps to null, matching the other conversions.
      if (fontFamily != null)
        return VallaRel.Common.ClrUtils.AsClrObject(fontFamily._FontFamily);
      else
        return null;
    }

    #endregion Public conversion operators
    #endregion Public conversion operators



    #region Public properties
    #region Public properties

    // Property: VallaRel.Drawing.FontFamily.Name
    /// <summary>
    /// Gets the name of this <see cref="FontFamily"/> object.
    /// </summary>
    [DispId(0)]
    public string Name { get { return _FontFamily.Name; } }
    

    #endregion Public properties
    #endregion Public properties



    #region Public methods
    #region Public methods

    // Method: VallaRel.Drawing.FontFamily.IsStyleAvailable(System.Drawing.FontStyle)
    /// <summary>
    /// Returns a value that indicates whether the specified enumerated 
    /// <see cref="System.Drawing.FontStyle"/> is available.
    /// </summary>
    /// <param name="style"></param>
    /// <returns></returns>
    [DispId(1)]
    public bool IsStyleAvailable(ClrFontStyle style)
    {
      // The style flags are combined bitwise, so Bold | Italic asks for the bold-italic face
      // specifically.
      return _FontFamily.IsStyleAvailable(style);
    }



    // Method: VallaRel.Drawing.FontFamily.GetEmHeight(System.Drawing.FontStyle)
    /// <summary>
    /// Returns the height, in font design units, of the em square for the specified style.
    /// </summary>
    /// <param name="style"></param>
    /// <returns></returns>
    [DispId(2)]
    public int GetEmHeight(ClrFontStyle style)
    {
      // Metrics are in design units. Divide by this value to scale them to a font size. For
      // example, a line spacing of 2355 with an em height of 2048 at a 12-pixel size gives 2355 /
      // 2048 * 12, which is about 13.8 pixels per line.
      return _FontFamily.GetEmHeight(style);
    }



    // Method: VallaRel.Drawing.FontFamily.GetLineSpacing(System.Drawing.FontStyle)
    /// <summary>
    /// Returns the line spacing, in design units, of this <see cref="FontFamily"/> for 
    /// the specified <see cref="System.Drawing.FontStyle"/>.
    /// </summary>
    /// <param name="style"></param>
    /// <returns></returns>
    [DispId(3)]
    public int GetLineSpacing(ClrFontStyle style)
    {
      return _FontFamily.GetLineSpacing(style);
    }



    // Method: VallaRel.Drawing.FontFamily.Equals(Object)
    /// <summary>
    /// Determines whether the specified <see cref="object"/> is equal to the current <see cref="VallaRel.Drawing.FontFamily"/>.
    /// </summary>
    /// <param name="obj"></param>
    /// <returns></returns>
    [DispId(4)]
    public override bool Equals(object obj)
    {
      // The argument is unwrapped first, so a wrapper compares equal to both a raw
      // System.Drawing.FontFamily and another wrapper around an equal family.
      return _FontFamily.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }



    // Method: VallaRel.Drawing.FontFamily.Equals(ClrObject)
    /// <summary>
    /// Determines whether the specified <see cref="ClrObject"/> is equal to the current <see cref="FontFamily"/>.
    /// </summary>
    /// <param name="obj"></param>
    /// <returns></returns>
    [DispId(5)]
    public bool Equals(ClrObject obj)
    {
      // This follows the same unwrap-then-compare rule as Equals(object), so both overloads agree.
      return _FontFamily.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }



    // Method: VallaRel.Drawing.FontFamily.ToString()
    /// <summary>
    /// Converts this <see cref="FontFamily"/> to a human-readable string.
    /// </summary>
    /// <returns></returns>
    [DispId(6)]
    public override string ToString()
    {
      return _FontFamily.ToString();
    }



    // Method: VallaRel.Drawing.FontFamily.GetHashCode()
    /// <summary>
    /// Gets a hash code for this <see cref="FontFamily"/> object.
    /// </summary>
    /// <returns></returns>
    [DispId(7)]
    public override int GetHashCode()
    {
      // This delegates to the inner object, which keeps hashing consistent with the unwrapping
      // Equals overloads.
      return _FontFamily.GetHashCode();
    }



    // Method: VallaRel.Drawing.FontFamily.Dispose()
    /// <summary>
    /// Releases all resources used by this <see cref="FontFamily"/>.
    /// </summary>
    [DispId(8)]
    public void Dispose()
    {
      // This disposes the shared inner family. Any other wrapper or raw reference to it becomes
      // unusable, and this wrapper must not be used afterwards.
      _FontFamily.Dispose();
    }



    // Method: VallaRel.Drawing.FontFamily.GetName(System.Int32)
    /// <summary>
    /// Gets the name, in the specified language, of this 
    /// <see cref="FontFamily"/>.
    /// </summary>
    /// <param name="language"></param>
    /// <returns></returns>
    [DispId(9)]
    public string GetName(int language)
    {
      // This is a language identifier. Zero asks for the language-neutral name.
      return _FontFamily.GetName(language);
    }



    // Method: VallaRel.Drawing.FontFamily.GetCellAscent(System.Drawing.FontStyle)
    /// <summary>
    /// Returns the cell ascent, in design units, of this <see cref="FontFamily"/> for 
    /// the specified style.
    /// </summary>
    /// <param name="style"></param>
    /// <returns></returns>
    [DispId(10)]
    public int GetCellAscent(ClrFontStyle style)
    {
      return _FontFamily.GetCellAscent(style);
    }



    // Method: VallaRel.Drawing.FontFamily.GetCellDescent(System.Drawing.FontStyle)
    /// <summary>
    /// Returns the cell descent, in design units, of this <see cref="FontFamily"/>
    /// for the specified style.
    /// </summary>
    /// <param name="style"></param>
    /// <returns></returns>
    [DispId(11)]
    public int GetCellDescent(ClrFontStyle style)
    {
      return _FontFamily.GetCellDescent(style);
    }



    // Method: VallaRel.Drawing.FontFamily.GetLifetimeService()
    /// <summary>
    /// Retrieves the current lifetime service object that controls the lifetime policy for this instance.
    /// </summary>
    /// <returns></returns>
    [DispId(12)]
    public object GetLifetimeService()
    {
      // The lifetime service belongs to the inner object, not to this wrapper.
      return _FontFamily.GetLifetimeService();
    }



    // Method: VallaRel.Drawing.FontFamily.GetLifetimeService_()
    /// <summary>
    /// Retrieves the current lifetime service object as a <see cref="ClrObject"/>.
    /// </summary>
    /// <returns></returns>
    [DispId(13)]
    public ClrObject GetLifetimeService_()
    {
      return VallaRel.Common.ClrUtils.AsClrObject(_FontFamily.GetLifetimeService());
    }



    // Method: System.MarshalByRefObject.InitializeLifetimeService()
    /// <summary>
    /// Obtains a lifetime service object to control the lifetime policy for this instance.
    /// </summary>
    /// <returns></returns>
    [DispId(14)]
    public object InitializeLifetimeService()
    {
      return _FontFamily.InitializeLifetimeService();
    }



    // Method: System.MarshalByRefObject.InitializeLifetimeService_()
    /// <summary>
    /// Obtains a lifetime service object to control the lifetime policy for this instance.
    /// </summary>
    /// <returns></returns>
    [DispId(15)]
    public ClrObject InitializeLifetimeService_()
    {
      return VallaRel.Common.ClrUtils.AsClrObject(_FontFamily.InitializeLifetimeService());
    }
    


    // Method: System.MarshalByRefObject.CreateObjRef(System.Type)
    /// <summary>
    /// Creates an object that contains all the relevant information required to 
    /// generate a proxy used to communicate with a remote object.
    /// </summary>
    /// <param name="requestedType"></param>
    /// <returns></returns>
    [DispId(16)]
    public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
    {
      // The proxy is built for the inner object, so remote callers reach the System.Drawing
      // instance directly.
      return _FontFamily.CreateObjRef(requestedType);
    }



    // Method: VallaRel.Drawing.FontFamily.AsMarshalByRefObject()
    /// <summary>
    /// Casts this instance as a <see cref="MarshalByRefObject"/>.
    /// </summary>    
    /// <returns></returns>
    [DispId(17)]
    public MarshalByRefObject AsMarshalByRefObject()
    {
      return VallaRel.Common.ClrUtils.Wrap<MarshalByRefObject>(_FontFamily);
    }



    // Method: VallaRel.Drawing.FontFamily.AsIDisposable()
    /// <summary>
    /// Casts this instance as an <see cref="IDisposable"/>.
    /// </summary>    
    /// <returns></returns>
    [DispId(18)]
    public IDisposable AsIDisposable()
    {
      return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_FontFamily);
    }



    // Method: VallaRel.Drawing.FontFamily.GetType
    /// <summary>
    /// Gets the <see cref="Type"/> of the current instance.
    /// </summary>
    /// <returns></returns>
    [DispId(19)]
    public Type GetType()
    {
      // This reports the inner object's type. GetWrappedType below is the only way to get this
      // wrapper's own type.
      return _FontFamily.GetType();
    }



    // Method: VallaRel.Drawing.FontFamily.GetWrappedType
    /// <summary>
    /// Gets the <see cref="Type"/> of the wrapping object.
    /// </summary>
    /// <returns></returns>
    [DispId(20)]
    public Type GetWrappedType()
    {
      // base.GetType() bypasses the GetType declared above, so it yields this wrapper's type.
      return base.GetType();
    }


    // Method: VallaRel.Drawing.FontFamily.Unwrap
    /// <summary>
    /// Unwraps this instance.
    /// </summary>
    /// <returns></returns>
    [DispId(21)]
    public object Unwrap()
    {
      // This is the same instance that the class holds, so disposing it through this reference
      // disposes the wrapper's family as well.
      return _FontFamily;
    }
    

    // Method: VallaRel.Drawing.FontFamily.AsPointer
    /// <summary>
    /// Returns the COM pointer for the underlying .NET <see cref="object"/> class instance.
    /// For example, use the 'System.Runtime.InteropServices.Marshal::Release()' method to 
    /// release the reference after use.
    /// </summary>
    [DispId(22)]
    public IntPtr AsPointer()
    {
      // The returned pointer carries a COM reference that the caller must release.
      return VallaRel.Common.ClrUtils.AsPointer(_FontFamily);
    }



    // Method: VallaRel.Drawing.FontFamily.AsClrObject()
    /// <summary>
    /// Casts this instance as a <see cref="ClrObject"/>.
    /// </summary>    
    /// <returns></returns>
    [DispId(23)]
    public ClrObject AsClrObject()
    {
      return VallaRel.Common.ClrUtils.AsClrObject(_FontFamily);
    }


    #endregion Public methods
    #endregion Public methods
  }
}
