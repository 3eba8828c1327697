/*
 * Wraps a System.DirectoryServices.CreateChildAccessRule, a directory access rule that allows or
 * denies an identity the right to create child objects, for use through dispatch and the ClrObject
 * layer. The constructors mirror the framework overloads. An optional childType Guid narrows the
 * rule to one kind of child object, and inheritanceType, with an optional inheritedObjectType,
 * sets which descendants inherit it. Once built, the rule is read-only here, since every property
 * only reads the wrapped instance. Implicit conversions move between this wrapper, the framework
 * type and ClrObject, with null mapped to null.
 */
using System;
using System.DirectoryServices;
using System.Runtime.InteropServices;
using VallaRel.Common;


namespace VallaRel.DirectoryServices
{
    public class CreateChildAccessRule : IClrObject
    {
        
        /// <summary>
        /// The wrapped framework rule. Only the constructors assign it, and every member reads it.
        /// </summary>
        private System.DirectoryServices.CreateChildAccessRule _CreateChildAccessRule;
        
        /// <summary>
        /// Stores the reference with no copy and no null check, so a wrapper built from null throws
        /// on the first member call.
        /// </summary>
        public CreateChildAccessRule(System.DirectoryServices.CreateChildAccessRule createChildAccessRule)
        {
            this._CreateChildAccessRule = createChildAccessRule ;
        }
        
        /// <summary>
        /// Identity and type are converted from the wrapper IdentityReference. The framework
        /// supplies the create-child right itself, which is why no rights argument is taken.
        /// </summary>
        public CreateChildAccessRule(VallaRel.Security.Principal.IdentityReference identity, System.Security.AccessControl.AccessControlType type)
        {
            this._CreateChildAccessRule = new System.DirectoryServices.CreateChildAccessRule((System.Security.Principal.IdentityReference)identity, type);
        }
        
        /// <summary>
        /// childType becomes the rule's ObjectType. Its Guid cast is an identity conversion and
        /// passes the value unchanged.
        /// </summary>
        public CreateChildAccessRule(VallaRel.Security.Principal.IdentityReference identity, System.Security.AccessControl.AccessControlType type, System.Guid childType)
        {
            this._CreateChildAccessRule = new System.DirectoryServices.CreateChildAccessRule((System.Security.Principal.IdentityReference)identity, type, (System.Guid)childType);
        }
        
        /// <summary>
        /// inheritanceType chooses which of the object and its descendants the rule applies to, and
        /// InheritanceType reports it back.
        /// </summary>
        public CreateChildAccessRule(VallaRel.Security.Principal.IdentityReference identity, System.Security.AccessControl.AccessControlType type, System.DirectoryServices.ActiveDirectorySecurityInheritance inheritanceType)
        {
            this._CreateChildAccessRule = new System.DirectoryServices.CreateChildAccessRule((System.Security.Principal.IdentityReference)identity, type, inheritanceType);
        }

        public CreateChildAccessRule(VallaRel.Security.Principal.IdentityReference identity, System.Security.AccessControl.AccessControlType type, System.Guid childType, System.DirectoryServices.ActiveDirectorySecurityInheritance inheritanceType)
        {
            this._CreateChildAccessRule = new System.DirectoryServices.CreateChildAccessRule((System.Security.Principal.IdentityReference)identity, type, (System.Guid)childType, inheritanceType);
        }

        /// <summary>
        /// inheritedObjectType limits inheritance to descendants of one object class, and
        /// InheritedObjectType reports it back.
        /// </summary>
        public CreateChildAccessRule(VallaRel.Security.Principal.IdentityReference identity, System.Security.AccessControl.AccessControlType type, System.DirectoryServices.ActiveDirectorySecurityInheritance inheritanceType, System.Guid inheritedObjectType)
        {
            this._CreateChildAccessRule = new System.DirectoryServices.CreateChildAccessRule((System.Security.Principal.IdentityReference)identity, type, inheritanceType, (System.Guid)inheritedObjectType);
        }
        public CreateChildAccessRule(VallaRel.Security.Principal.IdentityReference identity, System.Security.AccessControl.AccessControlType type, System.Guid childType, System.DirectoryServices.ActiveDirectorySecurityInheritance inheritanceType, System.Guid inheritedObjectType)
        {
            this._CreateChildAccessRule = new System.DirectoryServices.CreateChildAccessRule((System.Security.Principal.IdentityReference)identity, type, (System.Guid)childType, inheritanceType, (System.Guid)inheritedObjectType);
        }

        /// <summary>
        /// Accepts the general access-rule wrapper and unwraps it to the framework create-child
        /// type. This is the way back from AsActiveDirectoryAccessRule.
        /// </summary>
        public CreateChildAccessRule(VallaRel.DirectoryServices.ActiveDirectoryAccessRule activedirectoryaccessrule) : this(activedirectoryaccessrule.UnWrap<System.DirectoryServices.CreateChildAccessRule>()) {}
        
        public static implicit operator CreateChildAccessRule(System.DirectoryServices.CreateChildAccessRule createChildAccessRule)
        {
            // The object cast keeps this null test a reference comparison, so a null input yields
            // null instead of an empty wrapper.
            if ((object)createChildAccessRule != null)
            {
                return new CreateChildAccessRule(createChildAccessRule);
            }
            return null;
        }
        
        public static implicit operator System.DirectoryServices.CreateChildAccessRule(CreateChildAccessRule createChildAccessRule)
        {
            if ((object)createChildAccessRule != null)
            {
                return (System.DirectoryServices.CreateChildAccessRule)createChildAccessRule._CreateChildAccessRule;
            }
            return null;
        }
        
        public static implicit operator CreateChildAccessRule(ClrObject rObject)
        {
            // Uses ClrObject's own inequality. The cast after unwrapping throws
            // InvalidCastException if the held value is not a framework CreateChildAccessRule.
            if (rObject != (ClrObject)null)
            {
                return new CreateChildAccessRule((System.DirectoryServices.CreateChildAccessRule)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(CreateChildAccessRule createChildAccessRule)
        {
            if ((object)createChildAccessRule != null)
            {
                return ClrUtils.AsClrObject(createChildAccessRule._CreateChildAccessRule);
            }
            return null;
        }

        #region Properties

        /// <summary>
        /// Reports the rights mask. For this rule type it holds the create-child right that the
        /// framework constructor supplied.
        /// </summary>
        [DispId(0)]
        public System.DirectoryServices.ActiveDirectoryRights ActiveDirectoryRights
        {
            get
            {
                return _CreateChildAccessRule.ActiveDirectoryRights;
            }
        }

        [DispId(1)]
        public System.DirectoryServices.ActiveDirectorySecurityInheritance InheritanceType
        {
            get
            {
                return _CreateChildAccessRule.InheritanceType;
            }
        }

        [DispId(2)]
        public System.Guid ObjectType
        {
            get
            {
                return (System.Guid)_CreateChildAccessRule.ObjectType;
            }
        }

        [DispId(3)]
        public System.Guid InheritedObjectType
        {
            get
            {
                return (System.Guid)_CreateChildAccessRule.InheritedObjectType;
            }
        }

        /// <summary>
        /// Reports which of ObjectType and InheritedObjectType are in effect, depending on which
        /// constructor overload built the rule.
        /// </summary>
        [DispId(4)]
        public System.Security.AccessControl.ObjectAceFlags ObjectFlags
        {
            get
            {
                return _CreateChildAccessRule.ObjectFlags;
            }
        }

        [DispId(5)]
        public System.Security.AccessControl.AccessControlType AccessControlType
        {
            get
            {
                return _CreateChildAccessRule.AccessControlType;
            }
        }

        [DispId(6)]
        public VallaRel.Security.Principal.IdentityReference IdentityReference
        {
            get
            {
                // Converted to the wrapper IdentityReference on every read, not cached.
                return (VallaRel.Security.Principal.IdentityReference)_CreateChildAccessRule.IdentityReference;
            }
        }

        [DispId(7)]
        public System.Boolean IsInherited
        {
            get
            {
                return _CreateChildAccessRule.IsInherited;
            }
        }

        [DispId(8)]
        public System.Security.AccessControl.InheritanceFlags InheritanceFlags
        {
            get
            {
                return _CreateChildAccessRule.InheritanceFlags;
            }
        }

        [DispId(9)]
        public System.Security.AccessControl.PropagationFlags PropagationFlags
        {
            get
            {
                return _CreateChildAccessRule.PropagationFlags;
            }
        }
        #endregion

        #region Methods

        [DispId(10)]
        public override System.String ToString()
        {
            return _CreateChildAccessRule.ToString();
        }

        /// <summary>
        /// The argument passes through ClrUtils.UnwrapObject, and the wrapped rule's Equals
        /// decides. GetHashCode also comes from the wrapped rule.
        /// </summary>
        [DispId(11)]
        public override System.Boolean Equals(System.Object obj)
        {
            return _CreateChildAccessRule.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(12)]
        public System.Boolean Equals(ClrObject obj)
        {
            return _CreateChildAccessRule.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(13)]
        public override System.Int32 GetHashCode()
        {
            return _CreateChildAccessRule.GetHashCode();
        }

        [DispId(14)]
        public VallaRel.DirectoryServices.ActiveDirectoryAccessRule AsActiveDirectoryAccessRule()
        {
            return _CreateChildAccessRule.Wrap<VallaRel.DirectoryServices.ActiveDirectoryAccessRule>();
        }

        /// <summary>
        /// Hides Object.GetType to report the wrapped rule's type. GetWrappedType below reports
        /// this wrapper class instead, through base.GetType.
        /// </summary>
        [DispId(15)]
        public Type GetType()
        {
            return (Type)_CreateChildAccessRule.GetType();
        }

        [DispId(16)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(17)]
        public System.Object Unwrap()
        {
            // Returns the field's reference, so changes made through the result reach this
            // wrapper's rule.
            return (Object)_CreateChildAccessRule;
        }

        [DispId(18)]
        public IntPtr AsPointer()
        {
            // AsPointer and AsClrObject are extension calls on the framework rule, not on this
            // wrapper.
            return _CreateChildAccessRule.AsPointer();
        }

        [DispId(19)]
        public ClrObject AsClrObject()
        {
            return _CreateChildAccessRule.AsClrObject();
        }

        #endregion
    }
}
