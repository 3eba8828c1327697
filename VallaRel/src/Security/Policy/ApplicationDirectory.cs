/*
 * Wraps a System.Security.Policy.ApplicationDirectory, the evidence object that carries a
 * directory name, behind IClrObject, and forwards every member to one stored instance. It can be
 * built from an existing framework object, from a directory string, or from an EvidenceBase
 * wrapper that is first unwrapped to the framework type. Implicit conversions move between this
 * wrapper, the framework type and ClrObject, and map null to null. Copying comes in three shapes:
 * Clone as EvidenceBase, Copy as a plain object, and Copy_ as ClrObject.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using VallaRel.Common;
using VallaRel.Security.Policy;

namespace VallaRel.Security.Policy
{

  //==============================
  // ApplicationDirectory (Class in ...Policy)
  //------------------------------
  public class ApplicationDirectory : IClrObject
  {
    //--------------------
    // Declaration
    //--------------------
    #region Declaration
    private System.Security.Policy.ApplicationDirectory _ApplicationDirectory;
    #endregion

    //--------------------
    // Construct
    //--------------------
    #region Construct
    public ApplicationDirectory(System.Security.Policy.ApplicationDirectory applicationDirectory)
    {
      // Stores the argument as given, with no null check. The implicit conversions return null
      // rather than wrapping a null.
      _ApplicationDirectory = applicationDirectory;
    } // ApplicationDirectory(System.Security.Policy.ApplicationDirectory applicationDirectory)

    public ApplicationDirectory(string name)
    {
      // Builds a new framework object from the name. Any check on the string happens inside that
      // constructor, and if it throws, no wrapper is created.
      _ApplicationDirectory = new System.Security.Policy.ApplicationDirectory(name);
    } // ApplicationDirectory(String  name)

    /// <summary>
    /// Chains to the first constructor with whatever UnWrap yields for the framework
    /// ApplicationDirectory type from the EvidenceBase wrapper.
    /// </summary>
    public ApplicationDirectory(EvidenceBase evidencebase) : this(ClrUtils.UnWrap<System.Security.Policy.ApplicationDirectory>(evidencebase)) { }
    #endregion

    //--------------------
    // 可轉換的類型(Convertible types)
    //--------------------
    #region Convertible types

    public static implicit operator ApplicationDirectory(System.Security.Policy.ApplicationDirectory applicationDirectory)
    {
      // Null maps to null, so callers never receive a wrapper with an empty field from a
      // conversion.
      if (applicationDirectory != null)
      {
        return new ApplicationDirectory(applicationDirectory);
      }
      else
      {
        return null;
      } // if
    } // implicit operator ApplicationDirectory(System.Security.Policy.ApplicationDirectory applicationDirectory)

    public static implicit operator System.Security.Policy.ApplicationDirectory(ApplicationDirectory applicationDirectory)
    {
      if (applicationDirectory != null)
      {
        // Returns the stored instance itself, so the wrapper and the caller share one framework
        // object.
        return applicationDirectory._ApplicationDirectory;
      }
      else
      {
        return null;
      } // if
    } // implicit operator System.Security.Policy.ApplicationDirectory(ApplicationDirectory applicationDirectory)

    public static implicit operator ApplicationDirectory(ClrObject rObject)
    {
      if (rObject != null)
      {
        // The unwrapped object is cast to the framework type. Anything else inside the ClrObject
        // throws InvalidCastException here.
        return new ApplicationDirectory((System.Security.Policy.ApplicationDirectory)ClrUtils.UnwrapObject(rObject));
      }
      else
      {
        return null;
      } // if
    } // implicit operator ApplicationDirectory(ClrObject rObject)

    public static implicit operator ClrObject(ApplicationDirectory applicationDirectory)
    {
      if (applicationDirectory != null)
      {
        return applicationDirectory._ApplicationDirectory.AsClrObject();
      }
      else
      {
        return null;
      } // if
    } // implicit operator ClrObject(ApplicationDirectory applicationDirectory)
    #endregion

    //--------------------
    // Attributes
    //--------------------
    #region Attributes
    
    [DispId(0)]
    public String Directory { get => _ApplicationDirectory.Directory; }
    #endregion

    //--------------------
    // Methods
    //--------------------
    #region Methods
    [DispId(1)]
    public override bool Equals(object o)
    {
      // The argument is unwrapped first, so another wrapper around an equal directory compares at
      // the framework level instead of by wrapper reference.
      return _ApplicationDirectory.Equals(ClrUtils.UnwrapObject(o));
    } // bool Equals(Object  o)

    [DispId(2)]
    public bool Equals(ClrObject o)
    {
      return _ApplicationDirectory.Equals(ClrUtils.UnwrapObject(o));
    } // bool Equals(ClrObject  o)
    
    [DispId(3)]
    public override int GetHashCode()
    {
      return _ApplicationDirectory.GetHashCode();
    } // int GetHashCode()


    /// <summary>
    /// Returns what the framework Clone yields, cast to EvidenceBase.
    /// </summary>
    [DispId(4)]
    public EvidenceBase Clone() => (EvidenceBase)_ApplicationDirectory.Clone();


    /// <summary>
    /// Copy and Copy_ each call the framework Copy once, so every call makes its own copy. They
    /// differ only in whether the result comes back as a plain object or through AsClrObject.
    /// </summary>
    [DispId(5)]
    public object Copy() => this._ApplicationDirectory.Copy();
    
    
    [DispId(6)]
    public ClrObject Copy_() => this._ApplicationDirectory.Copy().AsClrObject();
    
    
    [DispId(7)]
    public override string ToString()
    {
      return _ApplicationDirectory.ToString();
    } // string ToString()
    #endregion

    //--------------------
    // IClrObject
    //--------------------
    #region IClrObject
    [DispId(8)]
    public EvidenceBase AsEvidenceBase()
    {
      // Passes the inner object to Wrap as its EvidenceBase base type. The EvidenceBase
      // constructor above goes the other way.
      return this._ApplicationDirectory.Wrap<EvidenceBase>();
    } // EvidenceBase AsEvidenceBase()

    /// <summary>
    /// Hides object.GetType, so the framework type is reported only through this class's static
    /// type.
    /// </summary>
    [DispId(9)]
    public new Type GetType()
    {
      return _ApplicationDirectory.GetType();
    } // Type GetType()

    [DispId(10)]
    public Type GetWrappedType()
    {
      // object.GetType here gives the wrapper class itself.
      return base.GetType();
    } // Type GetWrappedType()

    [DispId(11)]
    public object Unwrap()
    {
      return _ApplicationDirectory;
    } // object Unwrap()

    [DispId(12)]
    public IntPtr AsPointer()
    {
      return _ApplicationDirectory.AsPointer();
    } // IntPtr AsPointer()

    [DispId(13)]
    public ClrObject AsClrObject()
    {
      return _ApplicationDirectory.AsClrObject();
    } // ClrObject AsClrObject()
    #endregion

  } // public class ApplicationDirectory
} // namespace VallaRel.Security.Policy
