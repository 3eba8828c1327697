/*
 * Wraps a System.Security.Principal.WindowsPrincipal behind IClrObject so its identity, claims and
 * role checks can be reached through wrapper types. It is built from an existing framework
 * principal, from a WindowsIdentity, or from a ClaimsPrincipal wrapper that UnWrap turns into the
 * framework principal. Framework sequences such as claims and identities are returned through Wrap
 * as GenericIEnumerable. Wrapped predicates passed to FindAll, FindFirst and HasClaim are
 * unwrapped into Predicate<Claim> inside a lambda. Implicit conversions link the wrapper with the
 * framework type and ClrObject, and map null to null.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.Security.Claims;
using VallaRel.Security.Principal;

namespace VallaRel.Security.Principal
{

  //****************************************
  // WindowsPrincipal (Class in ...Security.Principal)
  //----------------------------------------
  public class WindowsPrincipal : IClrObject
  {
    //================================================================================
    // 宣告(Declaration)
    //--------------------------------------------------------------------------------

    private System.Security.Principal.WindowsPrincipal _WindowsPrincipal;

    //================================================================================
    // 建構式(Constructor)
    //--------------------------------------------------------------------------------

    public WindowsPrincipal(global::System.Security.Principal.WindowsPrincipal windowsPrincipal)
    {
      // Stores the argument as given, with no null check. The conversions below return null
      // instead of wrapping a null.
      _WindowsPrincipal = windowsPrincipal;
    } // WindowsPrincipal(System.Security.Principal.WindowsPrincipal windowsPrincipal)

    public WindowsPrincipal(WindowsIdentity ntIdentity)
    {
      // If the framework constructor rejects the identity and throws, no wrapper is created.
      _WindowsPrincipal = new global::System.Security.Principal.WindowsPrincipal(ntIdentity);
    } // WindowsPrincipal(WindowsIdentity ntIdentity)

    /// <summary>
    /// Chains to the first constructor with whatever UnWrap yields for the framework
    /// WindowsPrincipal type from the ClaimsPrincipal wrapper.
    /// </summary>
    public WindowsPrincipal(ClaimsPrincipal claimsprincipal) : this(ClrUtils.UnWrap<System.Security.Principal.WindowsPrincipal>(claimsprincipal)) { }

    //================================================================================
    // 可轉換的類型(Convertible types)
    //--------------------------------------------------------------------------------

    public static implicit operator WindowsPrincipal(System.Security.Principal.WindowsPrincipal windowsPrincipal)
    {
      if (windowsPrincipal != null)
      {
        return new WindowsPrincipal(windowsPrincipal);
      }
      else
      {
        return null;
      } // if
    } // implicit operator WindowsPrincipal(System.Security.Principal.WindowsPrincipal windowsPrincipal)

    public static implicit operator System.Security.Principal.WindowsPrincipal(WindowsPrincipal windowsPrincipal)
    {
      if (windowsPrincipal != null)
      {
        // Returns the stored field itself. Identities added through this wrapper are visible on
        // the object the caller receives.
        return windowsPrincipal._WindowsPrincipal;
      }
      else
      {
        return null;
      } // if
    } // implicit operator System.Security.Principal.WindowsPrincipal(WindowsPrincipal windowsPrincipal)

    public static implicit operator WindowsPrincipal(ClrObject rObject)
    {
      if (rObject != null)
      {
        // The unwrapped object is cast to WindowsPrincipal. A ClrObject holding a plain
        // ClaimsPrincipal or any other type throws InvalidCastException.
        return new WindowsPrincipal((System.Security.Principal.WindowsPrincipal)(ClrUtils.UnwrapObject(rObject)));
      }
      else
      {
        return null;
      } // if
    } // implicit operator WindowsPrincipal(ClrObject rObject)

    public static implicit operator ClrObject(WindowsPrincipal windowsPrincipal)
    {
      if (windowsPrincipal != null)
      {
        return windowsPrincipal._WindowsPrincipal.AsClrObject();
      }
      else
      {
        return null;
      } // if
    } // implicit operator ClrObject(WindowsPrincipal windowsPrincipal)

    #region Methods
    [DispId(0)]
    public IIdentity Identity
    {
      get
      {
        // Wrap is called on every read. This class caches nothing, so the identity always reflects
        // the current framework principal.
        return this._WindowsPrincipal.Identity.Wrap<IIdentity>();
      } // get
    } // IIdentity Identity


    /// <summary>
    /// Each claims property forwards to the framework property of the same name and passes the
    /// sequence to Wrap as GenericIEnumerable on every access.
    /// </summary>
    [DispId(1)]
    public GenericIEnumerable UserClaims => this._WindowsPrincipal.UserClaims.Wrap<GenericIEnumerable>();
    
    [DispId(2)]
    public  GenericIEnumerable DeviceClaims => this._WindowsPrincipal.DeviceClaims.Wrap<GenericIEnumerable>();
    
    [DispId(3)]
    public GenericIEnumerable Claims => this._WindowsPrincipal.Claims.Wrap<GenericIEnumerable>();
    
    /// <summary>
    /// Identities goes to Wrap in the same way, so identities added later through AddIdentity
    /// appear on the next read.
    /// </summary>
    [DispId(4)]
    public GenericIEnumerable Identities => this._WindowsPrincipal.Identities.Wrap<GenericIEnumerable>();
    
    [DispId(5)]
    public bool IsInRole(string role)
    {
      // The four IsInRole overloads differ only in how the role is named: a string, a built-in
      // role value, an integer RID or a SecurityIdentifier. Each returns the framework answer
      // directly.
      return this._WindowsPrincipal.IsInRole(role);
    } // bool IsInRole(string role)
    
    [DispId(6)]
    public bool IsInRole(System.Security.Principal.WindowsBuiltInRole role)
    {
      return this._WindowsPrincipal.IsInRole(role);
    } // bool IsInRole(System.Security.Principal.WindowsBuiltInRole role)
    
    [DispId(7)]
    public bool IsInRole(Int32 rid)
    {
      return this._WindowsPrincipal.IsInRole(rid);
    } // bool IsInRole(Int32 rid)
    
    [DispId(8)]
    public bool IsInRole(VallaRel.Security.Principal.SecurityIdentifier sid)
    {
      return this._WindowsPrincipal.IsInRole(sid);
    } // bool IsInRole(VallaRel.Security.Principal.SecurityIdentifier sid)


    [DispId(9)]
    public void AddIdentity(ClaimsIdentity identity) => this._WindowsPrincipal.AddIdentity(identity);
    
    /// <summary>
    /// The wrapped sequence is unwrapped and cast to IEnumerable&lt;ClaimsIdentity&gt;. An object
    /// that is not such a sequence makes the cast throw InvalidCastException.
    /// </summary>
    [DispId(10)]
    public void AddIdentities(GenericIEnumerable identities) => this._WindowsPrincipal.AddIdentities((System.Collections.Generic.IEnumerable<System.Security.Claims.ClaimsIdentity>)ClrUtils.UnwrapObject(identities));
    
    /// <summary>
    /// The match object is unwrapped and cast inside the lambda, so the cast runs once for each
    /// claim tested. With no claims it never runs, and a match that is not a Predicate&lt;Claim&gt;
    /// throws only when the first claim is reached.
    /// </summary>
    [DispId(11)]
    public GenericIEnumerable FindAll(GenericPredicate match) => this._WindowsPrincipal.FindAll(obj => ((System.Predicate<System.Security.Claims.Claim>)ClrUtils.UnwrapObject(match)).Invoke(obj)).Wrap<GenericIEnumerable>();
    
    [DispId(12)]
    public GenericIEnumerable FindAll(string type) => this._WindowsPrincipal.FindAll(type).Wrap<GenericIEnumerable>();
    
    [DispId(13)]
    public Claim FindFirst(GenericPredicate match)
    {
      // Uses the same per-claim unwrap of match as FindAll. The framework claim found is then cast
      // to the Claim type named in this signature.
      return (Claim)this._WindowsPrincipal.FindFirst(obj => ((System.Predicate<System.Security.Claims.Claim>)ClrUtils.UnwrapObject(match)).Invoke(obj));
    } // Claim FindFirst(GenericPredicate match)
    
    [DispId(14)]
    public Claim FindFirst(string type)
    {
      // Searches by claim type string and casts the framework claim to Claim, as the predicate
      // overload does.
      return (Claim)this._WindowsPrincipal.FindFirst(type);
    } // Claim FindFirst(string type)
    
    [DispId(15)]
    public bool HasClaim(GenericPredicate match)
    {
      // Uses the same per-claim unwrap as FindAll. The framework returns false when no claim
      // satisfies match.
      return this._WindowsPrincipal.HasClaim(obj => ((System.Predicate<System.Security.Claims.Claim>)ClrUtils.UnwrapObject(match)).Invoke(obj));
    }
    
    [DispId(16)]
    public bool HasClaim(string type, string value)
    {
      // Both strings are forwarded unchanged. How type and value are compared is decided by the
      // framework method.
      return this._WindowsPrincipal.HasClaim(type, value);
    }
    #endregion

    #region Methods of Object
    [DispId(17)]
    public override string ToString()
    {
      return this._WindowsPrincipal.ToString();
    } // string ToString()
    
    [DispId(18)]
    public override bool Equals(object obj)
    {
      // The argument is unwrapped first, so a wrapper compares by its inner principal.
      return this._WindowsPrincipal.Equals(ClrUtils.UnwrapObject(obj));
    } // bool Equals(object obj)

    [DispId(19)]
    public bool Equals(ClrObject obj)
    {
      return this._WindowsPrincipal.Equals(ClrUtils.UnwrapObject(obj));
    } // bool Equals(ClrObject obj)

    [DispId(20)]
    public override int GetHashCode()
    {
      // The hash comes from the same inner principal that Equals compares.
      return this._WindowsPrincipal.GetHashCode();
    } // int GetHashCode()
    #endregion
    
    #region IClrObject
    [DispId(21)]
    public ClaimsPrincipal AsClaimsPrincipal()
    {
      // Passes the inner principal to Wrap as its ClaimsPrincipal base type. The ClaimsPrincipal
      // constructor above goes the other way.
      return this._WindowsPrincipal.Wrap<ClaimsPrincipal>();
    } // ClaimsPrincipal AsClaimsPrincipal()

    [DispId(22)]
    public IPrincipal AsIPrincipal()
    {
      // Passes the same principal to Wrap under the IPrincipal interface.
      return this._WindowsPrincipal.Wrap<IPrincipal>();
    } // IPrincipal AsIPrincipal()
    
    [DispId(23)]
    public new Type GetType()
    {
      // Hides object.GetType, so the framework type is reported only when the call goes through
      // this class's static type.
      return this._WindowsPrincipal.GetType();
    } // System.Type GetType()

    [DispId(24)]
    public Type GetWrappedType()
    {
      // object.GetType here gives the wrapper class.
      return base.GetType();
    } // System.Type GetWrappedType()

    [DispId(25)]
    public object Unwrap()
    {
      // Returns the same reference that the implicit conversion to the framework type returns.
      return _WindowsPrincipal;
    } // object Unwrap()

    [DispId(26)]
    public IntPtr AsPointer()
    {
      return _WindowsPrincipal.AsPointer();
    } // IntPtr AsPointer()

    [DispId(27)]
    public ClrObject AsClrObject()
    {
      return _WindowsPrincipal.AsClrObject();
    } // ClrObject AsClrObject()
    #endregion

  } // public class WindowsPrincipal

} // namespace VallaRel.Security.Principal
