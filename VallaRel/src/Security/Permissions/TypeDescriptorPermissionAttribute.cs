/*
 * Exposes a .NET TypeDescriptorPermissionAttribute to VallaRel callers by holding one System
 * instance and forwarding each member to it. The attribute carries the security action, the
 * unrestricted flag and the type descriptor flags. CreatePermission turns these into a permission
 * returned through ClrUtils.Wrap. Implicit operators convert between this wrapper, the System
 * attribute and ClrObject, mapping null to null. Equality, Match and hashing defer to the wrapped
 * attribute after unwrapping their argument.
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
     /// All settings live in the wrapped attribute. Property setters here write into that System
     /// object directly.
     /// </summary>
     public class TypeDescriptorPermissionAttribute : IClrObject
     {


          /// <summary>
          /// The wrapped System attribute. In this class it is assigned only by the constructors.
          /// </summary>
          private System.Security.Permissions.TypeDescriptorPermissionAttribute _TypeDescriptorPermissionAttribute;



          /// <summary>
          /// Keeps the given attribute by reference without copying it.
          /// </summary>
          public TypeDescriptorPermissionAttribute(System.Security.Permissions.TypeDescriptorPermissionAttribute typeDescriptorPermissionAttribute) => this._TypeDescriptorPermissionAttribute = typeDescriptorPermissionAttribute;

          /// <summary>
          /// Creates a new System attribute for the given security action. The flags keep their
          /// System defaults until set.
          /// </summary>
          public TypeDescriptorPermissionAttribute(System.Security.Permissions.SecurityAction action) => this._TypeDescriptorPermissionAttribute = new System.Security.Permissions.TypeDescriptorPermissionAttribute(action);

          /// <summary>
          /// Unwraps a VallaRel code access security attribute as the System type and chains to the
          /// storing constructor.
          /// </summary>
          public TypeDescriptorPermissionAttribute(VallaRel.Security.Permissions.CodeAccessSecurityAttribute codeaccesssecurityattribute) : this(VallaRel.Common.ClrUtils.UnWrap<System.Security.Permissions.TypeDescriptorPermissionAttribute>(codeaccesssecurityattribute))
          {
          }

          /// <summary>
          /// Wraps a System attribute. Null gives null.
          /// </summary>
          public static implicit operator TypeDescriptorPermissionAttribute(System.Security.Permissions.TypeDescriptorPermissionAttribute typeDescriptorPermissionAttribute)
          {
               if (typeDescriptorPermissionAttribute != null)
               {
                    return new TypeDescriptorPermissionAttribute(typeDescriptorPermissionAttribute);
               }
               return null;
          }

          /// <summary>
          /// Returns the inner attribute itself. Null gives null.
          /// </summary>
          public static implicit operator System.Security.Permissions.TypeDescriptorPermissionAttribute(TypeDescriptorPermissionAttribute typeDescriptorPermissionAttribute)
          {
               if (typeDescriptorPermissionAttribute != null)
               {
                    return typeDescriptorPermissionAttribute._TypeDescriptorPermissionAttribute;
               }
               return null;
          }

          /// <summary>
          /// Unwraps and casts a ClrObject. The explicit cast throws InvalidCastException for a
          /// non-null object of another type.
          /// </summary>
          public static implicit operator TypeDescriptorPermissionAttribute(ClrObject rObject)
          {
               if (!(rObject == null))
               {
                    return new TypeDescriptorPermissionAttribute((System.Security.Permissions.TypeDescriptorPermissionAttribute)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
               }
               return null;

          }

          /// <summary>
          /// Converts the inner attribute with ClrUtils.AsClrObject. Null gives null.
          /// </summary>
          public static implicit operator ClrObject(TypeDescriptorPermissionAttribute typeDescriptorPermissionAttribute)
          {
               if (typeDescriptorPermissionAttribute != null)
               {
                    return VallaRel.Common.ClrUtils.AsClrObject(typeDescriptorPermissionAttribute._TypeDescriptorPermissionAttribute);
               }
               return null;

          }

          /// <summary>
          /// DispId numbers follow member order from 0. Renumbering changes COM dispatch
          /// identifiers.
          /// </summary>
          [DispId(0)]
          public System.Security.Permissions.TypeDescriptorPermissionFlags Flags
          {
               get
               {
                    return this._TypeDescriptorPermissionAttribute.Flags;
               }
               set
               {
                    this._TypeDescriptorPermissionAttribute.Flags = value;
               }
          }

          [DispId(1)]
          public bool RestrictedRegistrationAccess
          {
               get
               {
                    // On the System attribute, this flag and Flags describe the same registration
                    // access setting. Setting one can therefore change what the other reports.
                    return this._TypeDescriptorPermissionAttribute.RestrictedRegistrationAccess;
               }
               set
               {
                    this._TypeDescriptorPermissionAttribute.RestrictedRegistrationAccess = value;
               }
          }

          [DispId(2)]
          public System.Security.Permissions.SecurityAction Action
          {
               get
               {
                    // The security action is stored on the wrapped attribute and read from it
                    // unchanged.
                    return this._TypeDescriptorPermissionAttribute.Action;
               }
               set
               {
                    this._TypeDescriptorPermissionAttribute.Action = value;
               }
          }

          [DispId(3)]
          public bool Unrestricted
          {
               get
               {
                    // Reads and writes the unrestricted flag on the wrapped attribute.
                    return this._TypeDescriptorPermissionAttribute.Unrestricted;
               }
               set
               {
                    this._TypeDescriptorPermissionAttribute.Unrestricted = value;
               }
          }

          [DispId(4)]
          public object TypeId
          {
               get
               {
                    // Returns the raw TypeId object from the wrapped attribute.
                    return this._TypeDescriptorPermissionAttribute.TypeId;
               }
          }

          [DispId(5)]
          public VallaRel.ClrObject TypeId_
          {
               get
               {
                    // Returns the same TypeId, converted with ClrUtils.AsClrObject.
                    return VallaRel.Common.ClrUtils.AsClrObject(this._TypeDescriptorPermissionAttribute.TypeId);
               }
          }

          [DispId(6)]
          public VallaRel.Security.IPermission CreatePermission()
          {
               // The System attribute builds the permission from its current settings, so assign
               // Flags or Unrestricted first. The result is wrapped as a VallaRel IPermission.
               return VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.IPermission>(this._TypeDescriptorPermissionAttribute.CreatePermission());
          }

          [DispId(7)]
          public override bool Equals(object obj)
          {
               // The argument is unwrapped with ClrUtils.UnwrapObject before comparison.
               return this._TypeDescriptorPermissionAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
          }


          [DispId(8)]
          public bool Equals(VallaRel.ClrObject obj)
          {
               return this._TypeDescriptorPermissionAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
          }

          [DispId(9)]
          public override int GetHashCode()
          {
               // Delegated like Equals, keeping both tied to the inner attribute.
               return this._TypeDescriptorPermissionAttribute.GetHashCode();
          }

          [DispId(10)]
          public bool Match(object obj)
          {
               // Unwraps the argument, then lets the System attribute's Match decide.
               return this._TypeDescriptorPermissionAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
          }


          [DispId(11)]
          public bool Match(VallaRel.ClrObject obj)
          {
               return this._TypeDescriptorPermissionAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
          }

          [DispId(12)]
          public bool IsDefaultAttribute()
          {
               // The wrapped attribute decides whether its values are the defaults.
               return this._TypeDescriptorPermissionAttribute.IsDefaultAttribute();
          }

          [DispId(13)]
          public override string ToString()
          {
               return this._TypeDescriptorPermissionAttribute.ToString();
          }



          [DispId(14)]
          public VallaRel.Security.Permissions.CodeAccessSecurityAttribute AsCodeAccessSecurityAttribute()
          {
               // Wraps the same inner attribute as the VallaRel base attribute type.
               return VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.Permissions.CodeAccessSecurityAttribute>(this._TypeDescriptorPermissionAttribute);
          }

          [DispId(15)]
          public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
          {
               return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(this._TypeDescriptorPermissionAttribute);
          }

          [DispId(16)]
          public VallaRel.Type GetType()
          {
               // Hides object.GetType and returns the wrapped attribute's type.
               return (VallaRel.Type)this._TypeDescriptorPermissionAttribute.GetType();
          }

          [DispId(17)]
          public VallaRel.Type GetWrappedType()
          {
               // base.GetType() is object.GetType, so the result is the wrapper's own runtime
               // type.
               return (VallaRel.Type)base.GetType();
          }

          [DispId(18)]
          public object Unwrap()
          {
               return this._TypeDescriptorPermissionAttribute;
          }

          [DispId(19)]
          public VallaRel.IntPtr AsPointer()
          {
               // The pointer and ClrObject forms are both produced by ClrUtils from the inner
               // attribute.
               return VallaRel.Common.ClrUtils.AsPointer(this._TypeDescriptorPermissionAttribute);
          }

          [DispId(20)]
          public VallaRel.ClrObject AsClrObject()
          {
               return VallaRel.Common.ClrUtils.AsClrObject(this._TypeDescriptorPermissionAttribute);
          }

     }
}
