/*
 * Wraps one System.DirectoryServices.PropertyAccessRule, a rule granting or denying read or write
 * access to properties. Every constructor taking a PropertyAccess builds a new framework rule, and
 * the others adopt an existing one. All properties and methods forward to the single stored field,
 * so no state is kept apart from it. Implicit operators convert to and from the framework type and
 * ClrObject, and each one returns null for null. DispId values 0 through 19 are the dispatch
 * numbers late-bound COM callers depend on.
 */
using VallaRel.Common;
using VallaRel.Security.Principal;
using System;
using System.Runtime.InteropServices;
using Nullables = System.Nullable;
using System.Windows.Forms;
using System.Windows;
using System.Diagnostics.SymbolStore;
using System.IdentityModel;
using System.Reflection.Emit;
using System.ServiceModel;
using System.ServiceProcess;
using System.Speech;
using System.Speech.Recognition;
using System.Speech.Synthesis;
using System.Transactions;
using System.Runtime.Caching;
using System.Configuration.Internal;
using System.IdentityModel.Tokens;
using System.Runtime;
using System.Xaml;
using System.ServiceModel.Activities;
using System.ServiceModel.Activities.Activation;
using System.ServiceModel.Activities.Description;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml.Serialization.Advanced;
using System.Xml.Serialization.Configuration;
using System.Diagnostics.Design; 

namespace VallaRel.DirectoryServices
{
    public class PropertyAccessRule : IClrObject
    {




        /// <summary>
        /// The framework rule behind this wrapper; only the constructors assign it.
        /// </summary>
        private System.DirectoryServices.PropertyAccessRule _PropertyAccessRule;

        /// <summary>
        /// No null check is made, so a null argument is kept and makes later member calls throw
        /// NullReferenceException.
        /// </summary>
        public PropertyAccessRule(System.DirectoryServices.PropertyAccessRule propertyAccessRule)
        {
            _PropertyAccessRule = propertyAccessRule;
        }

        public PropertyAccessRule(VallaRel.Security.Principal.IdentityReference identity, System.Security.AccessControl.AccessControlType type, System.DirectoryServices.PropertyAccess access)
        {
            // The framework turns access into the rule's rights: PropertyAccess.Read becomes
            // ActiveDirectoryRights.ReadProperty and Write becomes WriteProperty. With no GUIDs
            // given, the rule covers every property, ObjectType reads back Guid.Empty and
            // ObjectFlags reads back None.
            _PropertyAccessRule = new System.DirectoryServices.PropertyAccessRule((System.Security.Principal.IdentityReference) identity, (System.Security.AccessControl.AccessControlType) type, (System.DirectoryServices.PropertyAccess) access);
        }


        public PropertyAccessRule(VallaRel.Security.Principal.IdentityReference identity, System.Security.AccessControl.AccessControlType type, System.DirectoryServices.PropertyAccess access, System.Guid propertyType)
        {
            // propertyType narrows the rule to one property. Example: Read with a non-empty
            // propertyType gives ActiveDirectoryRights ReadProperty, ObjectType equal to
            // propertyType and ObjectFlags ObjectAceTypePresent.
            _PropertyAccessRule = new System.DirectoryServices.PropertyAccessRule((System.Security.Principal.IdentityReference) identity, (System.Security.AccessControl.AccessControlType) type, (System.DirectoryServices.PropertyAccess) access, (System.Guid) propertyType);
        }


        public PropertyAccessRule(VallaRel.Security.Principal.IdentityReference identity, System.Security.AccessControl.AccessControlType type, System.DirectoryServices.PropertyAccess access, System.DirectoryServices.ActiveDirectorySecurityInheritance inheritanceType)
        {
            // The inheritance type sets the two flag properties. For example, Children gives
            // InheritanceFlags.ContainerInherit with PropagationFlags.InheritOnly |
            // NoPropagateInherit, while All gives ContainerInherit with no propagation flags.
            _PropertyAccessRule = new System.DirectoryServices.PropertyAccessRule((System.Security.Principal.IdentityReference) identity, (System.Security.AccessControl.AccessControlType) type, (System.DirectoryServices.PropertyAccess) access, (System.DirectoryServices.ActiveDirectorySecurityInheritance) inheritanceType);
        }


        public PropertyAccessRule(VallaRel.Security.Principal.IdentityReference identity, System.Security.AccessControl.AccessControlType type, System.DirectoryServices.PropertyAccess access, System.Guid propertyType, System.DirectoryServices.ActiveDirectorySecurityInheritance inheritanceType)
        {
            _PropertyAccessRule = new System.DirectoryServices.PropertyAccessRule((System.Security.Principal.IdentityReference) identity, (System.Security.AccessControl.AccessControlType) type, (System.DirectoryServices.PropertyAccess) access, (System.Guid) propertyType, (System.DirectoryServices.ActiveDirectorySecurityInheritance) inheritanceType);
        }


        public PropertyAccessRule(VallaRel.Security.Principal.IdentityReference identity, System.Security.AccessControl.AccessControlType type, System.DirectoryServices.PropertyAccess access, System.DirectoryServices.ActiveDirectorySecurityInheritance inheritanceType, System.Guid inheritedObjectType)
        {
            // ObjectType stays Guid.Empty here. A non-empty inheritedObjectType makes ObjectFlags
            // InheritedObjectAceTypePresent.
            _PropertyAccessRule = new System.DirectoryServices.PropertyAccessRule((System.Security.Principal.IdentityReference) identity, (System.Security.AccessControl.AccessControlType) type, (System.DirectoryServices.PropertyAccess) access, (System.DirectoryServices.ActiveDirectorySecurityInheritance) inheritanceType, (System.Guid) inheritedObjectType);
        }


        public PropertyAccessRule(VallaRel.Security.Principal.IdentityReference identity, System.Security.AccessControl.AccessControlType type, System.DirectoryServices.PropertyAccess access, System.Guid propertyType, System.DirectoryServices.ActiveDirectorySecurityInheritance inheritanceType, System.Guid inheritedObjectType)
        {
            // When both GUIDs are non-empty, ObjectFlags reads back ObjectAceTypePresent |
            // InheritedObjectAceTypePresent. Passing Guid.Empty for either drops its flag.
            _PropertyAccessRule = new System.DirectoryServices.PropertyAccessRule((System.Security.Principal.IdentityReference) identity, (System.Security.AccessControl.AccessControlType) type, (System.DirectoryServices.PropertyAccess) access, (System.Guid) propertyType, (System.DirectoryServices.ActiveDirectorySecurityInheritance) inheritanceType, (System.Guid) inheritedObjectType);
        }


        /// <summary>
        /// ClrUtils.UnWrap takes the framework PropertyAccessRule out of a VallaRel
        /// ActiveDirectoryAccessRule, and the first constructor stores it.
        /// </summary>
        public PropertyAccessRule(ActiveDirectoryAccessRule activedirectoryaccessrule) : this(VallaRel.Common.ClrUtils.UnWrap<System.DirectoryServices.PropertyAccessRule>((ActiveDirectoryAccessRule) activedirectoryaccessrule))
        {
        }


        /// <summary>
        /// A null framework rule yields a null wrapper because of the check, not a wrapper around
        /// null.
        /// </summary>
        public static implicit operator VallaRel.DirectoryServices.PropertyAccessRule(System.DirectoryServices.PropertyAccessRule propertyAccessRule)
        {
            if (propertyAccessRule != null)
            {
                return new VallaRel.DirectoryServices.PropertyAccessRule((System.DirectoryServices.PropertyAccessRule) propertyAccessRule);
            }
            return null;
        }


        /// <summary>
        /// Gives back the stored field itself, so framework code sees the same rule instance.
        /// </summary>
        public static implicit operator System.DirectoryServices.PropertyAccessRule(VallaRel.DirectoryServices.PropertyAccessRule propertyAccessRule)
        {
            if (propertyAccessRule != null)
            {
                return propertyAccessRule._PropertyAccessRule;
            }
            return null;
        }


        /// <summary>
        /// The explicit cast throws InvalidCastException when the unwrapped object is not a
        /// PropertyAccessRule.
        /// </summary>
        public static implicit operator VallaRel.DirectoryServices.PropertyAccessRule(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new VallaRel.DirectoryServices.PropertyAccessRule((System.DirectoryServices.PropertyAccessRule) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }


        public static implicit operator ClrObject(VallaRel.DirectoryServices.PropertyAccessRule propertyAccessRule)
        {
            if (propertyAccessRule != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(propertyAccessRule._PropertyAccessRule);
            }
            return null;
        }


        /// <summary>
        /// ReadProperty or WriteProperty for rules built here, as chosen by the PropertyAccess
        /// argument.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public System.DirectoryServices.ActiveDirectoryRights ActiveDirectoryRights
        {
            get
            {
                return _PropertyAccessRule.ActiveDirectoryRights;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public System.DirectoryServices.ActiveDirectorySecurityInheritance InheritanceType
        {
            get
            {
                return _PropertyAccessRule.InheritanceType;
            }
        }

        /// <summary>
        /// The property GUID passed as propertyType, or Guid.Empty when none was given.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public System.Guid ObjectType
        {
            get
            {
                return (System.Guid)_PropertyAccessRule.ObjectType;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public System.Guid InheritedObjectType
        {
            get
            {
                return (System.Guid)_PropertyAccessRule.InheritedObjectType;
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public System.Security.AccessControl.ObjectAceFlags ObjectFlags
        {
            get
            {
                return _PropertyAccessRule.ObjectFlags;
            }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public System.Security.AccessControl.AccessControlType AccessControlType
        {
            get
            {
                return _PropertyAccessRule.AccessControlType;
            }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public VallaRel.Security.Principal.IdentityReference IdentityReference
        {
            get
            {
                return (VallaRel.Security.Principal.IdentityReference)_PropertyAccessRule.IdentityReference;
            }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public bool IsInherited
        {
            get
            {
                // False for every rule built by the argument-taking constructors here.
                return _PropertyAccessRule.IsInherited;
            }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public System.Security.AccessControl.InheritanceFlags InheritanceFlags
        {
            get
            {
                return _PropertyAccessRule.InheritanceFlags;
            }
        }

        [System.Runtime.InteropServices.DispId(9)]
        public System.Security.AccessControl.PropagationFlags PropagationFlags
        {
            get
            {
                return _PropertyAccessRule.PropagationFlags;
            }
        }

        [System.Runtime.InteropServices.DispId(10)]
        public override string ToString()
        {
            return _PropertyAccessRule.ToString();
        }

        [System.Runtime.InteropServices.DispId(11)]
        public override bool Equals(object obj)
        {
            // The argument passes through ClrUtils.UnwrapObject before the framework rule's Equals
            // compares it. GetHashCode uses the same wrapped rule, keeping the two consistent.
            return _PropertyAccessRule.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(12)]
        public bool Equals(ClrObject obj)
        {
            // Chosen over Equals(object) when the argument is typed as ClrObject; both overloads
            // reach the same framework comparison.
            return _PropertyAccessRule.Equals(VallaRel.Common.ClrUtils.UnwrapObject((ClrObject) obj));
        }

        [System.Runtime.InteropServices.DispId(13)]
        public override int GetHashCode()
        {
            return _PropertyAccessRule.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(14)]
        public VallaRel.DirectoryServices.ActiveDirectoryAccessRule AsActiveDirectoryAccessRule()
        {
            // Returns a wrapper over the same framework rule, seen through its
            // ActiveDirectoryAccessRule base type.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.DirectoryServices.ActiveDirectoryAccessRule>((System.DirectoryServices.ActiveDirectoryAccessRule) _PropertyAccessRule);
        }

        [System.Runtime.InteropServices.DispId(15)]
        public new Type GetType()
        {
            // Hides object.GetType, so calls through this class's type report the framework rule's
            // type. Calls through object still get the wrapper's type.
            return (Type) _PropertyAccessRule.GetType();
        }

        [System.Runtime.InteropServices.DispId(16)]
        public Type GetWrappedType()
        {
            // base.GetType is object's non-virtual GetType, so this reports the wrapper class
            // itself.
            return (Type) base.GetType();
        }

        [System.Runtime.InteropServices.DispId(17)]
        public object Unwrap()
        {
            return _PropertyAccessRule;
        }

        [System.Runtime.InteropServices.DispId(18)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_PropertyAccessRule);
        }


        [System.Runtime.InteropServices.DispId(19)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_PropertyAccessRule);
        }

    }

}
