/*
 * Exposes a .NET StrongNameIdentityPermissionAttribute to VallaRel callers by holding one instance
 * and forwarding each member to it. Name, Version and PublicKey are plain strings here, unlike the
 * typed values on the permission wrapper. CreatePermission turns the current settings into a
 * permission that comes back through ClrUtils.Wrap. Implicit operators convert to and from the
 * System attribute and ClrObject, mapping null to null. Equality, matching and hashing defer to
 * the wrapped attribute after arguments are unwrapped.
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
     /// All state lives in the wrapped attribute. Setting a property here changes that System
     /// object directly.
     /// </summary>
     public class StrongNameIdentityPermissionAttribute : IClrObject
     {


          /// <summary>
          /// The wrapped System attribute. In this class it is assigned only by the constructors
          /// and is read by every member.
          /// </summary>
          private System.Security.Permissions.StrongNameIdentityPermissionAttribute _StrongNameIdentityPermissionAttribute;



          /// <summary>
          /// Stores the given attribute by reference without copying it.
          /// </summary>
          public StrongNameIdentityPermissionAttribute(System.Security.Permissions.StrongNameIdentityPermissionAttribute strongNameIdentityPermissionAttribute) => this._StrongNameIdentityPermissionAttribute = strongNameIdentityPermissionAttribute;

          /// <summary>
          /// Creates a new System attribute for the given security action. The other properties
          /// keep whatever the System constructor sets until they are assigned.
          /// </summary>
          public StrongNameIdentityPermissionAttribute(System.Security.Permissions.SecurityAction action) => this._StrongNameIdentityPermissionAttribute = new System.Security.Permissions.StrongNameIdentityPermissionAttribute(action);

          /// <summary>
          /// Unwraps a VallaRel code access security attribute as the System strong-name attribute
          /// type and chains to the storing constructor.
          /// </summary>
          public StrongNameIdentityPermissionAttribute(VallaRel.Security.Permissions.CodeAccessSecurityAttribute codeaccesssecurityattribute) : this(VallaRel.Common.ClrUtils.UnWrap<System.Security.Permissions.StrongNameIdentityPermissionAttribute>(codeaccesssecurityattribute))
          {
          }

          /// <summary>
          /// Wraps a System attribute. Null gives null instead of a wrapper around null.
          /// </summary>
          public static implicit operator StrongNameIdentityPermissionAttribute(System.Security.Permissions.StrongNameIdentityPermissionAttribute strongNameIdentityPermissionAttribute)
          {
               if (strongNameIdentityPermissionAttribute != null)
               {
                    return new StrongNameIdentityPermissionAttribute(strongNameIdentityPermissionAttribute);
               }
               return null;
          }

          /// <summary>
          /// Hands back the inner attribute itself, so edits through the result also show through
          /// this wrapper. Null maps to null.
          /// </summary>
          public static implicit operator System.Security.Permissions.StrongNameIdentityPermissionAttribute(StrongNameIdentityPermissionAttribute strongNameIdentityPermissionAttribute)
          {
               if (strongNameIdentityPermissionAttribute != null)
               {
                    return strongNameIdentityPermissionAttribute._StrongNameIdentityPermissionAttribute;
               }
               return null;
          }

          /// <summary>
          /// Unwraps the ClrObject and casts the result to the System attribute type. The explicit
          /// cast throws InvalidCastException for a non-null object of another type.
          /// </summary>
          public static implicit operator StrongNameIdentityPermissionAttribute(ClrObject rObject)
          {
               if (!(rObject == null))
               {
                    return new StrongNameIdentityPermissionAttribute((System.Security.Permissions.StrongNameIdentityPermissionAttribute)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
               }
               return null;

          }

          /// <summary>
          /// Converts the inner attribute with ClrUtils.AsClrObject. A null wrapper gives null.
          /// </summary>
          public static implicit operator ClrObject(StrongNameIdentityPermissionAttribute strongNameIdentityPermissionAttribute)
          {
               if (strongNameIdentityPermissionAttribute != null)
               {
                    return VallaRel.Common.ClrUtils.AsClrObject(strongNameIdentityPermissionAttribute._StrongNameIdentityPermissionAttribute);
               }
               return null;

          }

          /// <summary>
          /// DispId numbers run from 0 in member order. Changing them alters what late-bound COM
          /// callers bind to.
          /// </summary>
          [DispId(0)]
          public string Name
          {
               get
               {
                    return this._StrongNameIdentityPermissionAttribute.Name;
               }
               set
               {
                    this._StrongNameIdentityPermissionAttribute.Name = value;
               }
          }

          [DispId(1)]
          public string Version
          {
               get
               {
                    // The version stays a string in this wrapper, which does no parsing of its
                    // own. The text is read and written on the System attribute exactly as given.
                    return this._StrongNameIdentityPermissionAttribute.Version;
               }
               set
               {
                    this._StrongNameIdentityPermissionAttribute.Version = value;
               }
          }

          [DispId(2)]
          public string PublicKey
          {
               get
               {
                    // The public key is held as text and passed through unchanged in both
                    // directions.
                    return this._StrongNameIdentityPermissionAttribute.PublicKey;
               }
               set
               {
                    this._StrongNameIdentityPermissionAttribute.PublicKey = value;
               }
          }

          [DispId(3)]
          public System.Security.Permissions.SecurityAction Action
          {
               get
               {
                    // Reading or changing the security action updates the wrapped attribute, which
                    // decides how the permission is applied.
                    return this._StrongNameIdentityPermissionAttribute.Action;
               }
               set
               {
                    this._StrongNameIdentityPermissionAttribute.Action = value;
               }
          }

          [DispId(4)]
          public bool Unrestricted
          {
               get
               {
                    // Reads and writes the Unrestricted flag on the wrapped attribute without any
                    // conversion.
                    return this._StrongNameIdentityPermissionAttribute.Unrestricted;
               }
               set
               {
                    this._StrongNameIdentityPermissionAttribute.Unrestricted = value;
               }
          }

          [DispId(5)]
          public object TypeId
          {
               get
               {
                    // Returns the raw TypeId object from the wrapped attribute.
                    return this._StrongNameIdentityPermissionAttribute.TypeId;
               }
          }

          [DispId(6)]
          public VallaRel.ClrObject TypeId_
          {
               get
               {
                    // Returns the same TypeId as TypeId, but converted with ClrUtils.AsClrObject
                    // for callers that only handle ClrObject values.
                    return VallaRel.Common.ClrUtils.AsClrObject(this._StrongNameIdentityPermissionAttribute.TypeId);
               }
          }

          [DispId(7)]
          public VallaRel.Security.IPermission CreatePermission()
          {
               // The System attribute builds the permission from its current property values, so
               // set Name, Version and PublicKey before calling. The result is wrapped as a
               // VallaRel IPermission.
               return VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.IPermission>(this._StrongNameIdentityPermissionAttribute.CreatePermission());
          }

          [DispId(8)]
          public override bool Equals(object obj)
          {
               // The argument is unwrapped with ClrUtils.UnwrapObject before the wrapped attribute
               // compares itself with it.
               return this._StrongNameIdentityPermissionAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
          }


          [DispId(9)]
          public bool Equals(VallaRel.ClrObject obj)
          {
               // This is the ClrObject overload of Equals. It unwraps its argument the same way.
               return this._StrongNameIdentityPermissionAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
          }

          [DispId(10)]
          public override int GetHashCode()
          {
               // The hash code comes from the wrapped attribute, which keeps it in line with the
               // delegated Equals.
               return this._StrongNameIdentityPermissionAttribute.GetHashCode();
          }

          [DispId(11)]
          public bool Match(object obj)
          {
               // The argument is unwrapped, then the System attribute's Match decides. For
               // attributes that do not override Match, the result is the same as Equals.
               return this._StrongNameIdentityPermissionAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
          }


          [DispId(12)]
          public bool Match(VallaRel.ClrObject obj)
          {
               // This is the ClrObject overload of Match, with identical unwrapping.
               return this._StrongNameIdentityPermissionAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
          }

          [DispId(13)]
          public bool IsDefaultAttribute()
          {
               // The wrapped attribute decides whether it holds default values.
               return this._StrongNameIdentityPermissionAttribute.IsDefaultAttribute();
          }

          [DispId(14)]
          public override string ToString()
          {
               return this._StrongNameIdentityPermissionAttribute.ToString();
          }



          [DispId(15)]
          public VallaRel.Security.Permissions.CodeAccessSecurityAttribute AsCodeAccessSecurityAttribute()
          {
               // Wraps the same inner attribute as its VallaRel base attribute type.
               return VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.Permissions.CodeAccessSecurityAttribute>(this._StrongNameIdentityPermissionAttribute);
          }

          [DispId(16)]
          public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
          {
               // Wraps the inner attribute under the VallaRel _Attribute interface view.
               return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(this._StrongNameIdentityPermissionAttribute);
          }

          [DispId(17)]
          public VallaRel.Type GetType()
          {
               // Hides object.GetType and reports the wrapped attribute's type as VallaRel.Type.
               return (VallaRel.Type)this._StrongNameIdentityPermissionAttribute.GetType();
          }

          [DispId(18)]
          public VallaRel.Type GetWrappedType()
          {
               // base.GetType() is object.GetType, so the result is the wrapper class's own
               // runtime type.
               return (VallaRel.Type)base.GetType();
          }

          [DispId(19)]
          public object Unwrap()
          {
               // Returns the inner System attribute as a plain object.
               return this._StrongNameIdentityPermissionAttribute;
          }

          [DispId(20)]
          public VallaRel.IntPtr AsPointer()
          {
               // Both the pointer and ClrObject forms are produced by ClrUtils from the inner
               // attribute.
               return VallaRel.Common.ClrUtils.AsPointer(this._StrongNameIdentityPermissionAttribute);
          }

          [DispId(21)]
          public VallaRel.ClrObject AsClrObject()
          {
               return VallaRel.Common.ClrUtils.AsClrObject(this._StrongNameIdentityPermissionAttribute);
          }

     }
}
