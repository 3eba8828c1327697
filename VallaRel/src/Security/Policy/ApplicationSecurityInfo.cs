/*
 * Wraps a System.Security.Policy.ApplicationSecurityInfo behind IClrObject. The wrapped instance
 * is either passed in or built from an ActivationContext. Its four properties read and write
 * straight through to that instance, so a value set here is what every other holder of it sees.
 * Implicit conversions connect the wrapper with the framework type and with ClrObject, and map
 * null to null. Equality, hashing and text all come from the wrapped instance, and Equals unwraps
 * its argument first.
 */
using System;
using System.Deployment.Application;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Policy;
using VallaRel.Common;
using VallaRel.Security.Policy;

namespace VallaRel.Security.Policy
{
  //==============================
  // ApplicationSecurityInfo (Class in ...Policy)
  //------------------------------
  public class ApplicationSecurityInfo : IClrObject
  {
    //--------------------
    // Declaration
    //--------------------
    #region Declaration
    private System.Security.Policy.ApplicationSecurityInfo _ApplicationSecurityInfo;
    #endregion

    //--------------------
    // Construct
    //--------------------
    #region Construct
    public ApplicationSecurityInfo(System.Security.Policy.ApplicationSecurityInfo applicationSecurityInfo)
    {
      // Stores the argument as given, with no null check. The conversions below return null
      // instead of wrapping a null.
      _ApplicationSecurityInfo = applicationSecurityInfo;
    } // ApplicationSecurityInfo(System.Security.Policy.ApplicationSecurityInfo applicationSecurityInfo)

    public ApplicationSecurityInfo(ActivationContext activationContext)
    {
      // If the framework constructor throws while reading the activation context, the field is
      // never set and no wrapper exists.
      _ApplicationSecurityInfo = new System.Security.Policy.ApplicationSecurityInfo(activationContext);
    } // ApplicationSecurityInfo(ActivationContext  activationContext)
    #endregion

    //--------------------
    // 可轉換的類型(Convertible types)
    //--------------------
    #region Convertible types

    public static implicit operator ApplicationSecurityInfo(System.Security.Policy.ApplicationSecurityInfo applicationSecurityInfo)
    {
      // Null maps to null, so a conversion never produces a wrapper around nothing.
      if (applicationSecurityInfo != null)
      {
        return new ApplicationSecurityInfo(applicationSecurityInfo);
      }
      else
      {
        return null;
      } // if
    } // implicit operator ApplicationSecurityInfo(System.Security.Policy.ApplicationSecurityInfo applicationSecurityInfo)

    public static implicit operator System.Security.Policy.ApplicationSecurityInfo(ApplicationSecurityInfo applicationSecurityInfo)
    {
      if (applicationSecurityInfo != null)
      {
        // Returns the stored field itself, so property setters called through the wrapper change
        // the object the caller receives.
        return applicationSecurityInfo._ApplicationSecurityInfo;
      }
      else
      {
        return null;
      } // if
    } // implicit operator System.Security.Policy.ApplicationSecurityInfo(ApplicationSecurityInfo applicationSecurityInfo)

    public static implicit operator ApplicationSecurityInfo(ClrObject rObject)
    {
      if (rObject != null)
      {
        // The unwrapped object is cast to the framework type. Anything else inside the ClrObject
        // throws InvalidCastException.
        return new ApplicationSecurityInfo((System.Security.Policy.ApplicationSecurityInfo)ClrUtils.UnwrapObject(rObject));
      }
      else
      {
        return null;
      } // if
    } // implicit operator ApplicationSecurityInfo(ClrObject rObject)

    public static implicit operator ClrObject(ApplicationSecurityInfo applicationSecurityInfo)
    {
      if (applicationSecurityInfo != null)
      {
        return applicationSecurityInfo._ApplicationSecurityInfo.AsClrObject();
      }
      else
      {
        return null;
      } // if
    } // implicit operator ClrObject(ApplicationSecurityInfo applicationSecurityInfo)
    #endregion

    //--------------------
    // Attributes
    //--------------------
    #region Attributes
    [DispId(0)]
    public ApplicationId ApplicationId
    {
      // The getter and setter both go to the wrapped instance. This class caches no value, so
      // reads always reflect the latest set from any holder.
      get => _ApplicationSecurityInfo.ApplicationId;
      set => _ApplicationSecurityInfo.ApplicationId = value;
    } // ApplicationId ApplicationId

    [DispId(1)]
    public ApplicationId DeploymentId
    {
      get => _ApplicationSecurityInfo.DeploymentId;
      // Setting DeploymentId writes straight to the shared framework object, as ApplicationId
      // above does.
      set => _ApplicationSecurityInfo.DeploymentId = value;
    } // ApplicationId DeploymentId


    [DispId(2)]
    public PermissionSet DefaultRequestSet
    {
      get => _ApplicationSecurityInfo.DefaultRequestSet;
      // The PermissionSet is passed through as is. Assigning one here replaces it on the shared
      // framework object.
      set => _ApplicationSecurityInfo.DefaultRequestSet = value;
    } // PermissionSet DefaultRequestSet


    [DispId(3)]
    public Evidence ApplicationEvidence
    {
      get => _ApplicationSecurityInfo.ApplicationEvidence;
      // Getting and setting the evidence both act on the wrapped instance, with no copy made in
      // this class.
      set => _ApplicationSecurityInfo.ApplicationEvidence = value;
    } // Evidence ApplicationEvidence
    #endregion

    //--------------------
    // Methods
    //--------------------
    #region Methods
    [DispId(4)]
    public override string ToString() => _ApplicationSecurityInfo.ToString();
    
    /// <summary>
    /// The argument is unwrapped first, so a wrapper passed in compares by its inner object, not by
    /// the wrapper reference.
    /// </summary>
    [DispId(5)]
    public override bool Equals(object obj) => _ApplicationSecurityInfo.Equals(ClrUtils.UnwrapObject(obj));

    [DispId(6)]
    public bool Equals(ClrObject obj) => _ApplicationSecurityInfo.Equals(ClrUtils.UnwrapObject(obj));

    /// <summary>
    /// The hash comes from the same inner object that Equals compares.
    /// </summary>
    [DispId(7)]
    public override int GetHashCode() => _ApplicationSecurityInfo.GetHashCode();
    #endregion

    #region IClrObject
    /// <summary>
    /// Hides object.GetType, so the framework type is reported only when the call goes through this
    /// class's static type.
    /// </summary>
    [DispId(8)]
    public new Type GetType()
    {
      return this._ApplicationSecurityInfo.GetType();
    } // Type GetType()

    [DispId(9)]
    public Type GetWrappedType()
    {
      // object.GetType here gives the wrapper class.
      return base.GetType();
    } // Type GetWrappedType()

    [DispId(10)]
    public object Unwrap()
    {
      // Returns the same reference that the implicit conversion to the framework type returns.
      return _ApplicationSecurityInfo;
    } // object Unwrap()

    [DispId(11)]
    public IntPtr AsPointer()
    {
      return _ApplicationSecurityInfo.AsPointer();
    } // IntPtr AsPointer()

    [DispId(12)]
    public ClrObject AsClrObject()
    {
      return _ApplicationSecurityInfo.AsClrObject();
    } // ClrObject AsClrObject()
    #endregion

  } // public class ApplicationSecurityInfo
} // namespace VallaRel.Security.Policy
