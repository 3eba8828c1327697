using System.Resources;
using System.Runtime.InteropServices;
using System;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Reflection;

namespace VallaRel
{
  /// <summary>
  /// Implements the System.ApplicationId Interface.
  /// </summary>
  public class ApplicationId : IClrObject
    {
    /// <summary>
    /// All members except the constructors and conversion operators read through this field, so a
    /// null value shows up only when a member is used.
    /// </summary>
    private System.ApplicationId _ApplicationId;

    public ApplicationId(System.ApplicationId applicationId)
      {
      _ApplicationId = applicationId;
      }

    public ApplicationId(ByteArray publicKeyToken, string name, Version version, string processorArchitecture, string culture)
      {
      // Each wrapped argument is converted to its native type before the runtime constructor runs,
      // so argument checks are made by System.ApplicationId on the converted values.
      _ApplicationId = new System.ApplicationId((byte[])publicKeyToken, name, (System.Version)version, processorArchitecture, culture);
      }

    #region ClrWraper
    public static implicit operator ApplicationId(System.ApplicationId applicationId)
      {
      // A null native identity gives a null wrapper, never an empty one.
      return applicationId != null ? new ApplicationId(applicationId) : null;
      }

    public static implicit operator System.ApplicationId(ApplicationId applicationId)
      {
      return applicationId != null ? applicationId._ApplicationId : null;
      }

    public static implicit operator ApplicationId(ClrObject rObject)
      {
      // Throws InvalidCastException when the ClrObject wraps anything other than a
      // System.ApplicationId.
      return rObject == null ? null : new ApplicationId((System.ApplicationId)ClrUtils.UnwrapObject(rObject));
      }

    public static implicit operator ClrObject(ApplicationId applicationId)
      {
      return applicationId != null ? ClrUtils.AsClrObject(applicationId._ApplicationId) : null;
      }


    #endregion ClrWraper

    #region ClrObject Implementation

    #region Properties

    /// <summary>
    /// Reads-only Accessor for the PublicKeyToken property of the underlying System.ApplicationId.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    public ByteArray PublicKeyToken
      {
      get
        {
        // The token goes through the conversion to ByteArray, so what callers see follows that
        // conversion and whatever array the runtime property returns.
        return (ByteArray)_ApplicationId.PublicKeyToken;
        }
      }

    /// <summary>
    /// Reads-only Accessor for the Name property of the underlying System.ApplicationId.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1)]
    public string Name
      {
      get
        {
        return _ApplicationId.Name;
        }
      }

    /// <summary>
    /// Reads-only Accessor for the Version property of the underlying System.ApplicationId.
    /// </summary>
    [System.Runtime.InteropServices.DispId(2)]
    public Version Version
      {
      get
        {
        return (Version)_ApplicationId.Version;
        }
      }

    /// <summary>
    /// Reads-only Accessor for the ProcessorArchitecture property of the underlying System.ApplicationId.
    /// </summary>
    [System.Runtime.InteropServices.DispId(3)]
    public string ProcessorArchitecture
      {
      get
        {
        return _ApplicationId.ProcessorArchitecture;
        }
      }

    /// <summary>
    /// Reads-only Accessor for the Culture property of the underlying System.ApplicationId.
    /// </summary>
    [System.Runtime.InteropServices.DispId(4)]
    public string Culture
      {
      get
        {
        return _ApplicationId.Culture;
        }
      }


    #endregion Properties

    #region Methods

    /// <summary>
    /// Implementation of the "Copy" Method of the Class "ApplicationId" in Class "ApplicationId".
    /// </summary>
    [System.Runtime.InteropServices.DispId(5)]
    public ApplicationId Copy()
      {
      // Copy makes a new native identity and then wraps it through the implicit conversion, so the
      // result does not share state with this wrapper.
      return (ApplicationId)_ApplicationId.Copy();
      }

    /// <summary>
    /// Implementation of the "ToString" Method of the Class "ApplicationId" in Class "Object".
    /// </summary>
    [System.Runtime.InteropServices.DispId(6)]
    public override string ToString()
      {
      return _ApplicationId.ToString();
      }

    /// <summary>
    /// Implementation of the "Equals" Method of the Class "ApplicationId" in Class "Object".
    /// </summary>
    [System.Runtime.InteropServices.DispId(7)]
    public override bool Equals(object o)
      {
      // Unwrapping the argument first lets two wrappers over equal native identities compare
      // equal.
      return _ApplicationId.Equals(ClrUtils.UnwrapObject(o));
      }

    /// <summary>
    /// Overload of the "Equals" Method of the Class "ApplicationId" in Class "Object".
    /// </summary>
    [System.Runtime.InteropServices.DispId(8)]
    public bool Equals(ClrObject o)
      {
      return _ApplicationId.Equals(ClrUtils.UnwrapObject(o));
      }

    /// <summary>
    /// Implementation of the "GetHashCode" Method of the Class "ApplicationId" in Class "Object".
    /// </summary>
    [System.Runtime.InteropServices.DispId(9)]
    public override int GetHashCode()
      {
      // Taken from the native identity so it agrees with Equals above.
      return _ApplicationId.GetHashCode();
      }


    /// <summary>
    /// Shared Method of the Class "ApplicationId" in Class "Object".
    /// </summary>
    [System.Runtime.InteropServices.DispId(10)]
    public Type GetType()
      {
      // Gives the native System.ApplicationId type; GetWrappedType gives the wrapper's own type.
      return (Type)_ApplicationId.GetType();
      }


    /// <summary>
    /// Shared Method.
    /// </summary>
    [System.Runtime.InteropServices.DispId(11)]
    public Type GetWrappedType()
      {
      return (Type)base.GetType();
      }

    /// <summary>
    /// Shared Method.
    /// </summary>
    [System.Runtime.InteropServices.DispId(12)]
    public object Unwrap()
      {
      // Returns the held native instance itself, not a copy.
      return _ApplicationId;
      }

    /// <summary>
    /// Shared Method.
    /// </summary>
    [System.Runtime.InteropServices.DispId(13)]
    public IntPtr AsPointer()
      {
      return ClrUtils.AsPointer(_ApplicationId);
      }

    /// <summary>
    /// Shared Method.
    /// </summary>
    [System.Runtime.InteropServices.DispId(14)]
    public ClrObject AsClrObject()
      {
      return ClrUtils.AsClrObject(_ApplicationId);
      }


    #endregion Methods
    #endregion  ClrObject Implementation
    }
}
