/*
 * Exposes a .NET strong-name identity permission to VallaRel callers by holding one
 * System.Security.Permissions.StrongNameIdentityPermission and forwarding each property and method
 * to it. Values are converted at the boundary. VallaRel key blobs, versions and security elements
 * are cast to their System counterparts. Permission arguments pass through ClrUtils.UnWrap, and
 * permission results come back through ClrUtils.Wrap. Implicit operators let the wrapper stand in
 * for the System object or a ClrObject and convert back again, each mapping null to null. The
 * DispId attributes give every public member a fixed dispatch number for late-bound COM callers.
 */
using System;
using System.Runtime.InteropServices;

using VallaRel.Common;
using VallaRel.Globalization;
using VallaRel.Runtime.Serialization;
using VallaRel.Runtime.InteropServices;

using sschar = System.SByte;
using sshort = System.Int16;
using sint   = System.Int32;
using slong  = System.Int64;

using uchar  = System.Byte;

using System.Security.Permissions;
using System.Security;

namespace VallaRel.Security.Permissions
{
      /// <summary>
      /// The wrapper keeps no state of its own beyond the wrapped permission. Two wrappers built
      /// around the same System object therefore see each other's changes to PublicKey, Name and
      /// Version.
      /// </summary>
      public class StrongNameIdentityPermission : IClrObject
     {

          /// <summary>
          /// This is the one permission that every member reads or mutates. In this class it is
          /// assigned only by the constructors.
          /// </summary>
          private System.Security.Permissions.StrongNameIdentityPermission _StrongNameIdentityPermission;



          /// <summary>
          /// Stores the given permission by reference and does not copy it. Later changes made
          /// through this wrapper are visible to anything else holding the same object.
          /// </summary>
          public StrongNameIdentityPermission(System.Security.Permissions.StrongNameIdentityPermission strongNameIdentityPermission) => this._StrongNameIdentityPermission = strongNameIdentityPermission;

          /// <summary>
          /// Creates a fresh System permission from a PermissionState, so no key, name or version
          /// is set until the properties are assigned.
          /// </summary>
          public StrongNameIdentityPermission(System.Security.Permissions.PermissionState state) => this._StrongNameIdentityPermission = new System.Security.Permissions.StrongNameIdentityPermission(state);

          /// <summary>
          /// Builds a new permission from a key blob, an assembly name and a version. The blob and
          /// the version are converted to the System types with explicit casts before the System
          /// constructor receives them.
          /// </summary>
          public StrongNameIdentityPermission(VallaRel.Security.Permissions.StrongNamePublicKeyBlob blob, string name, VallaRel.Version version) => this._StrongNameIdentityPermission = new System.Security.Permissions.StrongNameIdentityPermission((System.Security.Permissions.StrongNamePublicKeyBlob)blob, name, (System.Version)version);

          /// <summary>
          /// Unwraps a VallaRel code access permission as the System strong-name type and chains to
          /// the storing constructor. The wrapper then holds whatever UnWrap returned.
          /// </summary>
          public StrongNameIdentityPermission(VallaRel.Security.CodeAccessPermission codeaccesspermission) : this(VallaRel.Common.ClrUtils.UnWrap<System.Security.Permissions.StrongNameIdentityPermission>(codeaccesspermission))
          {
          }

          /// <summary>
          /// Lets a System permission be used wherever this wrapper is expected. A null input gives
          /// null rather than a wrapper around null.
          /// </summary>
          public static implicit operator StrongNameIdentityPermission(System.Security.Permissions.StrongNameIdentityPermission strongNameIdentityPermission)
          {
               if (strongNameIdentityPermission != null)
               {
                    return new StrongNameIdentityPermission(strongNameIdentityPermission);
               }
               return null;
          }

          /// <summary>
          /// Returns the inner object itself, so changes made through the result also affect this
          /// wrapper. Null maps to null.
          /// </summary>
          public static implicit operator System.Security.Permissions.StrongNameIdentityPermission(StrongNameIdentityPermission strongNameIdentityPermission)
          {
               if (strongNameIdentityPermission != null)
               {
                    return strongNameIdentityPermission._StrongNameIdentityPermission;
               }
               return null;
          }

          /// <summary>
          /// Unwraps a generic ClrObject and casts the result to the System permission type. The
          /// explicit cast throws InvalidCastException when the unwrapped object is a non-null
          /// object of some other type. A null input yields null.
          /// </summary>
          public static implicit operator StrongNameIdentityPermission(ClrObject rObject)
          {
               if (!(rObject == null))
               {
                    return new StrongNameIdentityPermission((System.Security.Permissions.StrongNameIdentityPermission)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
               }
               return null;

          }

          /// <summary>
          /// This is the reverse of the operator above. It passes the inner permission to
          /// ClrUtils.AsClrObject, and null gives null.
          /// </summary>
          public static implicit operator ClrObject(StrongNameIdentityPermission strongNameIdentityPermission)
          {
               if (strongNameIdentityPermission != null)
               {
                    return VallaRel.Common.ClrUtils.AsClrObject(strongNameIdentityPermission._StrongNameIdentityPermission);
               }
               return null;

          }

          /// <summary>
          /// DispId values in this class start at 0 and rise by one per member. Renumbering them
          /// changes the identifiers that late-bound COM callers bind to.
          /// </summary>
          [DispId(0)]
          public VallaRel.Security.Permissions.StrongNamePublicKeyBlob PublicKey
          {
               get
               {
                    // The getter converts the System blob to the VallaRel blob with an explicit
                    // cast, and the setter casts back. As a result, callers only ever handle the
                    // VallaRel type.
                    return (VallaRel.Security.Permissions.StrongNamePublicKeyBlob)this._StrongNameIdentityPermission.PublicKey;
               }
               set
               {
                    this._StrongNameIdentityPermission.PublicKey = (System.Security.Permissions.StrongNamePublicKeyBlob)value;
               }
          }

          [DispId(1)]
          public string Name
          {
               get
               {
                    return this._StrongNameIdentityPermission.Name;
               }
               set
               {
                    this._StrongNameIdentityPermission.Name = value;
               }
          }



          [DispId(2)]
          public VallaRel.Version Version
          {
               get
               {
                    // The version is converted in the same way as PublicKey, between
                    // VallaRel.Version and System.Version.
                    return (VallaRel.Version)this._StrongNameIdentityPermission.Version;
               }
               set
               {
                    this._StrongNameIdentityPermission.Version = (System.Version)value;
               }
          }

          [DispId(3)]
          public VallaRel.Security.IPermission Copy()
          {
               // The wrapped permission makes the copy, and the result is wrapped as a VallaRel
               // IPermission. The caller receives a separate permission, not this wrapper.
               return VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.IPermission>(this._StrongNameIdentityPermission.Copy());
          }

          [DispId(4)]
          public bool IsSubsetOf(VallaRel.Security.IPermission target)
          {
               // The target is unwrapped to a System IPermission before the check runs. Callers
               // can pass VallaRel permissions while the System type comparison happens inside the
               // wrapped object.
               return this._StrongNameIdentityPermission.IsSubsetOf(VallaRel.Common.ClrUtils.UnWrap<System.Security.IPermission>(target));
          }

          [DispId(5)]
          public VallaRel.Security.IPermission Intersect(VallaRel.Security.IPermission target)
          {
               // Follows the unwrap, run, wrap pattern: unwrap the target, call the System
               // operation, then wrap whatever permission comes back.
               return VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.IPermission>(this._StrongNameIdentityPermission.Intersect(VallaRel.Common.ClrUtils.UnWrap<System.Security.IPermission>(target)));
          }

          [DispId(6)]
          public VallaRel.Security.IPermission Union(VallaRel.Security.IPermission target)
          {
               // Works like Intersect. The combined permission is produced by the System object,
               // and only the final result is converted back.
               return VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.IPermission>(this._StrongNameIdentityPermission.Union(VallaRel.Common.ClrUtils.UnWrap<System.Security.IPermission>(target)));
          }

          [DispId(7)]
          public void FromXml(VallaRel.Security.SecurityElement e)
          {
               // The element is cast to the System SecurityElement before parsing. The parsed
               // values replace the key, name and version held by the wrapped permission.
               this._StrongNameIdentityPermission.FromXml((System.Security.SecurityElement)e);
          }

          [DispId(8)]
          public VallaRel.Security.SecurityElement ToXml()
          {
               // The XML comes from the wrapped permission and is cast to the VallaRel element
               // type, so it can later be fed to FromXml on another instance.
               return (VallaRel.Security.SecurityElement)this._StrongNameIdentityPermission.ToXml();
          }

          [DispId(9)]
          public void Demand()
          {
               // Demand, Assert and PermitOnly pass straight to the System permission's stack-walk
               // methods. No exception handling happens here, so their checks and exceptions reach
               // the caller unchanged.
               this._StrongNameIdentityPermission.Demand();
          }

          [DispId(10)]
          public void Assert()
          {
               this._StrongNameIdentityPermission.Assert();
          }

          [DispId(11)]
          public void PermitOnly()
          {
               this._StrongNameIdentityPermission.PermitOnly();
          }

          [DispId(12)]
          public override string ToString()
          {
               return this._StrongNameIdentityPermission.ToString();
          }

          [DispId(13)]
          public override bool Equals(object obj)
          {
               // Equality is decided by the wrapped permission after the argument passes through
               // ClrUtils.UnwrapObject. GetHashCode also delegates, so both answers come from the
               // same inner object.
               return this._StrongNameIdentityPermission.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
          }


          [DispId(14)]
          public bool Equals(VallaRel.ClrObject obj)
          {
               // This overload handles ClrObject arguments and unwraps them the same way
               // Equals(object) does.
               return this._StrongNameIdentityPermission.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
          }

          [DispId(15)]
          public override int GetHashCode()
          {
               return this._StrongNameIdentityPermission.GetHashCode();
          }


          [DispId(16)]
          public VallaRel.Security.CodeAccessPermission AsCodeAccessPermission()
          {
               // Each As... method passes this same inner permission to ClrUtils.Wrap with a
               // different target type. Callers can choose the VallaRel view they need.
               return VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.CodeAccessPermission>(this._StrongNameIdentityPermission);
          }

          [DispId(17)]
          public VallaRel.Security.IPermission AsIPermission()
          {
               return VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.IPermission>(this._StrongNameIdentityPermission);
          }

          [DispId(18)]
          public VallaRel.Security.ISecurityEncodable AsISecurityEncodable()
          {
               return VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.ISecurityEncodable>(this._StrongNameIdentityPermission);
          }

          [DispId(19)]
          public VallaRel.Security.IStackWalk AsIStackWalk()
          {
               return VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.IStackWalk>(this._StrongNameIdentityPermission);
          }

          [DispId(20)]
          public VallaRel.Type GetType()
          {
               // Hides object.GetType. It returns the type of the wrapped System permission,
               // converted to VallaRel.Type.
               return (VallaRel.Type)this._StrongNameIdentityPermission.GetType();
          }

          [DispId(21)]
          public VallaRel.Type GetWrappedType()
          {
               // base.GetType() resolves to object.GetType, so this reports the runtime type of
               // the wrapper class rather than the wrapped permission.
               return (VallaRel.Type)base.GetType();
          }

          [DispId(22)]
          public object Unwrap()
          {
               // Returns the inner System permission typed as object, for callers that need the
               // raw value.
               return this._StrongNameIdentityPermission;
          }

          [DispId(23)]
          public VallaRel.IntPtr AsPointer()
          {
               // The pointer form and the ClrObject form both come from ClrUtils. Each is given
               // the inner permission, not this wrapper.
               return VallaRel.Common.ClrUtils.AsPointer(this._StrongNameIdentityPermission);
          }

          [DispId(24)]
          public VallaRel.ClrObject AsClrObject()
          {
               return VallaRel.Common.ClrUtils.AsClrObject(this._StrongNameIdentityPermission);
          }

     }
}
