/*
 * Exposes a .NET TypeDescriptorPermission to VallaRel callers by holding one System instance and
 * forwarding each member to it. The permission's state is the TypeDescriptorPermissionFlags value,
 * readable and writable through Flags and settable at construction. Set operations unwrap their
 * VallaRel target through ClrUtils.UnWrap and wrap the System result through ClrUtils.Wrap.
 * Implicit operators move between this wrapper, the System type and ClrObject, mapping null to
 * null. DispId attributes number the members for late-bound COM callers.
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
     /// The wrapper holds no flags of its own. All reads and writes go to the wrapped System
     /// permission.
     /// </summary>
     public class TypeDescriptorPermission : IClrObject
     {


          /// <summary>
          /// The wrapped permission that every member uses. In this class it is assigned only by
          /// the constructors.
          /// </summary>
          private System.Security.Permissions.TypeDescriptorPermission _TypeDescriptorPermission;



          /// <summary>
          /// Keeps the given permission by reference, so changes are shared with other holders of
          /// that object.
          /// </summary>
          public TypeDescriptorPermission(System.Security.Permissions.TypeDescriptorPermission typeDescriptorPermission) => this._TypeDescriptorPermission = typeDescriptorPermission;

          /// <summary>
          /// Starts from a PermissionState, which decides whether the new permission begins
          /// unrestricted or empty.
          /// </summary>
          public TypeDescriptorPermission(System.Security.Permissions.PermissionState state) => this._TypeDescriptorPermission = new System.Security.Permissions.TypeDescriptorPermission(state);

          /// <summary>
          /// Builds the permission from a flags value. The value is cast to the same enum type
          /// before reaching the System constructor.
          /// </summary>
          public TypeDescriptorPermission(System.Security.Permissions.TypeDescriptorPermissionFlags flag) => this._TypeDescriptorPermission = new System.Security.Permissions.TypeDescriptorPermission((System.Security.Permissions.TypeDescriptorPermissionFlags)flag);

          /// <summary>
          /// Unwraps a VallaRel code access permission as the System TypeDescriptorPermission and
          /// chains to the storing constructor.
          /// </summary>
          public TypeDescriptorPermission(VallaRel.Security.CodeAccessPermission codeaccesspermission) : this(VallaRel.Common.ClrUtils.UnWrap<System.Security.Permissions.TypeDescriptorPermission>(codeaccesspermission))
          {
          }

          /// <summary>
          /// Wraps a System permission. Null gives null.
          /// </summary>
          public static implicit operator TypeDescriptorPermission(System.Security.Permissions.TypeDescriptorPermission typeDescriptorPermission)
          {
               if (typeDescriptorPermission != null)
               {
                    return new TypeDescriptorPermission(typeDescriptorPermission);
               }
               return null;
          }

          /// <summary>
          /// Returns the inner permission itself, so edits to it show through this wrapper. Null
          /// gives null.
          /// </summary>
          public static implicit operator System.Security.Permissions.TypeDescriptorPermission(TypeDescriptorPermission typeDescriptorPermission)
          {
               if (typeDescriptorPermission != null)
               {
                    return typeDescriptorPermission._TypeDescriptorPermission;
               }
               return null;
          }

          /// <summary>
          /// Unwraps a ClrObject and casts it to the System type. The explicit cast throws
          /// InvalidCastException for a non-null object of another type.
          /// </summary>
          public static implicit operator TypeDescriptorPermission(ClrObject rObject)
          {
               if (!(rObject == null))
               {
                    return new TypeDescriptorPermission((System.Security.Permissions.TypeDescriptorPermission)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
               }
               return null;

          }

          /// <summary>
          /// Converts the inner permission with ClrUtils.AsClrObject. Null gives null.
          /// </summary>
          public static implicit operator ClrObject(TypeDescriptorPermission typeDescriptorPermission)
          {
               if (typeDescriptorPermission != null)
               {
                    return VallaRel.Common.ClrUtils.AsClrObject(typeDescriptorPermission._TypeDescriptorPermission);
               }
               return null;

          }

          /// <summary>
          /// DispId values start at 0 and rise per member. Renumbering changes what COM callers
          /// bind to.
          /// </summary>
          [DispId(0)]
          public System.Security.Permissions.TypeDescriptorPermissionFlags Flags
          {
               get
               {
                    // Flags is the permission's only state. Writing it here changes the wrapped
                    // permission directly.
                    return this._TypeDescriptorPermission.Flags;
               }
               set
               {
                    this._TypeDescriptorPermission.Flags = value;
               }
          }

          [DispId(1)]
          public bool IsUnrestricted()
          {
               // The answer comes from the wrapped permission's own check of its current state.
               return this._TypeDescriptorPermission.IsUnrestricted();
          }

          [DispId(2)]
          public VallaRel.Security.IPermission Union(VallaRel.Security.IPermission target)
          {
               // Unwraps the target, lets the System permission compute the union, and wraps the
               // result as a VallaRel IPermission.
               return VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.IPermission>(this._TypeDescriptorPermission.Union(VallaRel.Common.ClrUtils.UnWrap<System.Security.IPermission>(target)));
          }

          [DispId(3)]
          public bool IsSubsetOf(VallaRel.Security.IPermission target)
          {
               // The target is unwrapped to a System IPermission before the subset test runs.
               return this._TypeDescriptorPermission.IsSubsetOf(VallaRel.Common.ClrUtils.UnWrap<System.Security.IPermission>(target));
          }

          [DispId(4)]
          public VallaRel.Security.IPermission Intersect(VallaRel.Security.IPermission target)
          {
               // Computed the same way as Union, with the intersection produced by the System
               // permission.
               return VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.IPermission>(this._TypeDescriptorPermission.Intersect(VallaRel.Common.ClrUtils.UnWrap<System.Security.IPermission>(target)));
          }

          [DispId(5)]
          public VallaRel.Security.IPermission Copy()
          {
               // The copy is made by the wrapped permission and returned wrapped, so it is a
               // separate permission from this one.
               return VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.IPermission>(this._TypeDescriptorPermission.Copy());
          }

          [DispId(6)]
          public VallaRel.Security.SecurityElement ToXml()
          {
               // The XML is produced by the wrapped permission and cast to the VallaRel element
               // type.
               return (VallaRel.Security.SecurityElement)this._TypeDescriptorPermission.ToXml();
          }

          [DispId(7)]
          public void FromXml(VallaRel.Security.SecurityElement securityElement)
          {
               // Parses the cast element into the wrapped permission, which replaces its current
               // state.
               this._TypeDescriptorPermission.FromXml((System.Security.SecurityElement)securityElement);
          }

          [DispId(8)]
          public void Demand()
          {
               // Demand, Assert and PermitOnly pass straight to the System stack-walk methods, so
               // their checks and exceptions reach the caller unchanged.
               this._TypeDescriptorPermission.Demand();
          }

          [DispId(9)]
          public void Assert()
          {
               this._TypeDescriptorPermission.Assert();
          }

          [DispId(10)]
          public void PermitOnly()
          {
               this._TypeDescriptorPermission.PermitOnly();
          }

          [DispId(11)]
          public override string ToString()
          {
               return this._TypeDescriptorPermission.ToString();
          }

          [DispId(12)]
          public override bool Equals(object obj)
          {
               // The argument goes through ClrUtils.UnwrapObject before the wrapped permission
               // compares against it.
               return this._TypeDescriptorPermission.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
          }


          [DispId(13)]
          public bool Equals(VallaRel.ClrObject obj)
          {
               return this._TypeDescriptorPermission.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
          }

          [DispId(14)]
          public override int GetHashCode()
          {
               // Delegated like Equals, so both reflect the same inner object.
               return this._TypeDescriptorPermission.GetHashCode();
          }


          [DispId(15)]
          public VallaRel.Security.CodeAccessPermission AsCodeAccessPermission()
          {
               // Each As... method hands this inner permission to ClrUtils.Wrap with a different
               // target type.
               return VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.CodeAccessPermission>(this._TypeDescriptorPermission);
          }

          [DispId(16)]
          public VallaRel.Security.IPermission AsIPermission()
          {
               return VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.IPermission>(this._TypeDescriptorPermission);
          }

          [DispId(17)]
          public VallaRel.Security.ISecurityEncodable AsISecurityEncodable()
          {
               return VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.ISecurityEncodable>(this._TypeDescriptorPermission);
          }

          [DispId(18)]
          public VallaRel.Security.IStackWalk AsIStackWalk()
          {
               return VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.IStackWalk>(this._TypeDescriptorPermission);
          }

          [DispId(19)]
          public VallaRel.Security.Permissions.IUnrestrictedPermission AsIUnrestrictedPermission()
          {
               // Of the two permission wrappers shown, only this one offers an
               // IUnrestrictedPermission view. This matches the System class, which implements
               // that interface.
               return VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.Permissions.IUnrestrictedPermission>(this._TypeDescriptorPermission);
          }

          [DispId(20)]
          public VallaRel.Type GetType()
          {
               // Hides object.GetType and returns the wrapped permission's type as VallaRel.Type.
               return (VallaRel.Type)this._TypeDescriptorPermission.GetType();
          }

          [DispId(21)]
          public VallaRel.Type GetWrappedType()
          {
               // base.GetType() is object.GetType, so this reports the wrapper's own runtime type.
               return (VallaRel.Type)base.GetType();
          }

          [DispId(22)]
          public object Unwrap()
          {
               // Returns the inner System permission typed as object.
               return this._TypeDescriptorPermission;
          }

          [DispId(23)]
          public VallaRel.IntPtr AsPointer()
          {
               // Both the pointer and ClrObject forms come from ClrUtils given the inner
               // permission.
               return VallaRel.Common.ClrUtils.AsPointer(this._TypeDescriptorPermission);
          }

          [DispId(24)]
          public VallaRel.ClrObject AsClrObject()
          {
               return VallaRel.Common.ClrUtils.AsClrObject(this._TypeDescriptorPermission);
          }

     }
}
