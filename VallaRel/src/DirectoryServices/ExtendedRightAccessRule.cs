/*
 * Wraps one System.DirectoryServices.ExtendedRightAccessRule so VallaRel callers can build, read
 * and compare it. Every constructor ends by storing a framework rule in the single private field.
 * Every property and method then reads from or forwards to that field, with nothing cached, so
 * values always reflect the wrapped rule. Four implicit operators move between the wrapper, the
 * framework rule and ClrObject, and each returns null for a null input. Members carry consecutive
 * DispId values from 0 to 19, the dispatch numbers by which late-bound COM callers reach them.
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
    public class ExtendedRightAccessRule : IClrObject
    {




        /// <summary>
        /// The wrapped framework rule. Only the constructors assign it, so one wrapper stands for
        /// one rule for its whole life.
        /// </summary>
        private System.DirectoryServices.ExtendedRightAccessRule _ExtendedRightAccessRule;

        /// <summary>
        /// Adopts an existing framework rule as is. Unlike the implicit operator from the framework
        /// type, this constructor has no null check. A null argument is stored, and later member
        /// calls on the wrapper then throw NullReferenceException.
        /// </summary>
        public ExtendedRightAccessRule(System.DirectoryServices.ExtendedRightAccessRule extendedRightAccessRule)
        {
            _ExtendedRightAccessRule = extendedRightAccessRule;
        }

        /// <summary>
        /// The remaining constructors create a new framework rule, casting each argument to its
        /// framework type; the identity cast goes through the conversion operator defined on the
        /// VallaRel IdentityReference type.
        /// </summary>
        public ExtendedRightAccessRule(VallaRel.Security.Principal.IdentityReference identity, System.Security.AccessControl.AccessControlType type)
        {
            // Without a GUID or an inheritance type, the framework rule gets Guid.Empty for both
            // object types and no inheritance. ObjectType reads back Guid.Empty, ObjectFlags reads
            // back ObjectAceFlags.None, and InheritanceFlags and PropagationFlags both read back
            // None.
            _ExtendedRightAccessRule = new System.DirectoryServices.ExtendedRightAccessRule((System.Security.Principal.IdentityReference) identity, (System.Security.AccessControl.AccessControlType) type);
        }


        public ExtendedRightAccessRule(VallaRel.Security.Principal.IdentityReference identity, System.Security.AccessControl.AccessControlType type, System.Guid extendedRightType)
        {
            // Example: a non-empty extendedRightType with no inherited object type makes
            // ObjectType return that GUID and ObjectFlags return ObjectAceTypePresent alone.
            _ExtendedRightAccessRule = new System.DirectoryServices.ExtendedRightAccessRule((System.Security.Principal.IdentityReference) identity, (System.Security.AccessControl.AccessControlType) type, (System.Guid) extendedRightType);
        }


        public ExtendedRightAccessRule(VallaRel.Security.Principal.IdentityReference identity, System.Security.AccessControl.AccessControlType type, System.DirectoryServices.ActiveDirectorySecurityInheritance inheritanceType)
        {
            // The framework derives the flag properties from inheritanceType. For example,
            // Children reads back as InheritanceFlags.ContainerInherit with
            // PropagationFlags.InheritOnly | NoPropagateInherit, All gives ContainerInherit with
            // no propagation flags, and None leaves both at None.
            _ExtendedRightAccessRule = new System.DirectoryServices.ExtendedRightAccessRule((System.Security.Principal.IdentityReference) identity, (System.Security.AccessControl.AccessControlType) type, (System.DirectoryServices.ActiveDirectorySecurityInheritance) inheritanceType);
        }


        public ExtendedRightAccessRule(VallaRel.Security.Principal.IdentityReference identity, System.Security.AccessControl.AccessControlType type, System.Guid extendedRightType, System.DirectoryServices.ActiveDirectorySecurityInheritance inheritanceType)
        {
            _ExtendedRightAccessRule = new System.DirectoryServices.ExtendedRightAccessRule((System.Security.Principal.IdentityReference) identity, (System.Security.AccessControl.AccessControlType) type, (System.Guid) extendedRightType, (System.DirectoryServices.ActiveDirectorySecurityInheritance) inheritanceType);
        }


        public ExtendedRightAccessRule(VallaRel.Security.Principal.IdentityReference identity, System.Security.AccessControl.AccessControlType type, System.DirectoryServices.ActiveDirectorySecurityInheritance inheritanceType, System.Guid inheritedObjectType)
        {
            // Here only the inherited object type is set. ObjectType stays Guid.Empty, and a
            // non-empty inheritedObjectType makes ObjectFlags InheritedObjectAceTypePresent.
            _ExtendedRightAccessRule = new System.DirectoryServices.ExtendedRightAccessRule((System.Security.Principal.IdentityReference) identity, (System.Security.AccessControl.AccessControlType) type, (System.DirectoryServices.ActiveDirectorySecurityInheritance) inheritanceType, (System.Guid) inheritedObjectType);
        }


        public ExtendedRightAccessRule(VallaRel.Security.Principal.IdentityReference identity, System.Security.AccessControl.AccessControlType type, System.Guid extendedRightType, System.DirectoryServices.ActiveDirectorySecurityInheritance inheritanceType, System.Guid inheritedObjectType)
        {
            // With both GUIDs non-empty, ObjectFlags reads back ObjectAceTypePresent |
            // InheritedObjectAceTypePresent; with either one Guid.Empty, its flag is left out.
            _ExtendedRightAccessRule = new System.DirectoryServices.ExtendedRightAccessRule((System.Security.Principal.IdentityReference) identity, (System.Security.AccessControl.AccessControlType) type, (System.Guid) extendedRightType, (System.DirectoryServices.ActiveDirectorySecurityInheritance) inheritanceType, (System.Guid) inheritedObjectType);
        }


        /// <summary>
        /// Takes the framework rule back out of a VallaRel ActiveDirectoryAccessRule through
        /// ClrUtils.UnWrap, then stores it through the first constructor. The wrapped rule is
        /// therefore expected to be an ExtendedRightAccessRule.
        /// </summary>
        public ExtendedRightAccessRule(ActiveDirectoryAccessRule activedirectoryaccessrule) : this(VallaRel.Common.ClrUtils.UnWrap<System.DirectoryServices.ExtendedRightAccessRule>((ActiveDirectoryAccessRule) activedirectoryaccessrule))
        {
        }


        /// <summary>
        /// The null check here lets a null framework rule convert to a null wrapper instead of a
        /// wrapper around null.
        /// </summary>
        public static implicit operator VallaRel.DirectoryServices.ExtendedRightAccessRule(System.DirectoryServices.ExtendedRightAccessRule extendedRightAccessRule)
        {
            if (extendedRightAccessRule != null)
            {
                return new VallaRel.DirectoryServices.ExtendedRightAccessRule((System.DirectoryServices.ExtendedRightAccessRule) extendedRightAccessRule);
            }
            return null;
        }


        /// <summary>
        /// Returns the stored field itself, so framework code receives the very rule this wrapper
        /// holds.
        /// </summary>
        public static implicit operator System.DirectoryServices.ExtendedRightAccessRule(VallaRel.DirectoryServices.ExtendedRightAccessRule extendedRightAccessRule)
        {
            if (extendedRightAccessRule != null)
            {
                return extendedRightAccessRule._ExtendedRightAccessRule;
            }
            return null;
        }


        /// <summary>
        /// The explicit cast throws InvalidCastException when ClrUtils.UnwrapObject yields an
        /// object of another type.
        /// </summary>
        public static implicit operator VallaRel.DirectoryServices.ExtendedRightAccessRule(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new VallaRel.DirectoryServices.ExtendedRightAccessRule((System.DirectoryServices.ExtendedRightAccessRule) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }


        public static implicit operator ClrObject(VallaRel.DirectoryServices.ExtendedRightAccessRule extendedRightAccessRule)
        {
            if (extendedRightAccessRule != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(extendedRightAccessRule._ExtendedRightAccessRule);
            }
            return null;
        }


        /// <summary>
        /// For rules built by this class's constructors, the framework sets this to
        /// ActiveDirectoryRights.ExtendedRight.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public System.DirectoryServices.ActiveDirectoryRights ActiveDirectoryRights
        {
            get
            {
                return _ExtendedRightAccessRule.ActiveDirectoryRights;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public System.DirectoryServices.ActiveDirectorySecurityInheritance InheritanceType
        {
            get
            {
                return _ExtendedRightAccessRule.InheritanceType;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public System.Guid ObjectType
        {
            get
            {
                return (System.Guid)_ExtendedRightAccessRule.ObjectType;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public System.Guid InheritedObjectType
        {
            get
            {
                return (System.Guid)_ExtendedRightAccessRule.InheritedObjectType;
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public System.Security.AccessControl.ObjectAceFlags ObjectFlags
        {
            get
            {
                return _ExtendedRightAccessRule.ObjectFlags;
            }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public System.Security.AccessControl.AccessControlType AccessControlType
        {
            get
            {
                return _ExtendedRightAccessRule.AccessControlType;
            }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public VallaRel.Security.Principal.IdentityReference IdentityReference
        {
            get
            {
                // Converts the framework identity through the VallaRel conversion operator, so
                // callers receive a wrapper and not the framework object.
                return (VallaRel.Security.Principal.IdentityReference)_ExtendedRightAccessRule.IdentityReference;
            }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public bool IsInherited
        {
            get
            {
                // Rules built by this class's argument-taking constructors read back false. Only a
                // rule adopted through the first constructor or a conversion can read back true.
                return _ExtendedRightAccessRule.IsInherited;
            }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public System.Security.AccessControl.InheritanceFlags InheritanceFlags
        {
            get
            {
                return _ExtendedRightAccessRule.InheritanceFlags;
            }
        }

        [System.Runtime.InteropServices.DispId(9)]
        public System.Security.AccessControl.PropagationFlags PropagationFlags
        {
            get
            {
                return _ExtendedRightAccessRule.PropagationFlags;
            }
        }

        [System.Runtime.InteropServices.DispId(10)]
        public override string ToString()
        {
            return _ExtendedRightAccessRule.ToString();
        }

        [System.Runtime.InteropServices.DispId(11)]
        public override bool Equals(object obj)
        {
            // The argument first passes through ClrUtils.UnwrapObject, and the result is compared
            // by the wrapped rule's own Equals. GetHashCode also comes from the wrapped rule,
            // which keeps the pair consistent.
            return _ExtendedRightAccessRule.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(12)]
        public bool Equals(ClrObject obj)
        {
            // An argument typed statically as ClrObject binds to this overload instead of
            // Equals(object). Both overloads end at the same framework Equals.
            return _ExtendedRightAccessRule.Equals(VallaRel.Common.ClrUtils.UnwrapObject((ClrObject) obj));
        }

        [System.Runtime.InteropServices.DispId(13)]
        public override int GetHashCode()
        {
            return _ExtendedRightAccessRule.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(14)]
        public VallaRel.DirectoryServices.ActiveDirectoryAccessRule AsActiveDirectoryAccessRule()
        {
            // Wraps the same framework rule, seen through its ActiveDirectoryAccessRule base type.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.DirectoryServices.ActiveDirectoryAccessRule>((System.DirectoryServices.ActiveDirectoryAccessRule) _ExtendedRightAccessRule);
        }

        [System.Runtime.InteropServices.DispId(15)]
        public new Type GetType()
        {
            // Hides object.GetType, so callers holding this class's type get the wrapped framework
            // rule's type. A call through object or an interface still reaches object.GetType.
            return (Type) _ExtendedRightAccessRule.GetType();
        }

        [System.Runtime.InteropServices.DispId(16)]
        public Type GetWrappedType()
        {
            // base.GetType is object.GetType, which is non-virtual. It therefore returns this
            // wrapper class's own runtime type.
            return (Type) base.GetType();
        }

        [System.Runtime.InteropServices.DispId(17)]
        public object Unwrap()
        {
            return _ExtendedRightAccessRule;
        }

        [System.Runtime.InteropServices.DispId(18)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_ExtendedRightAccessRule);
        }


        [System.Runtime.InteropServices.DispId(19)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_ExtendedRightAccessRule);
        }

    }

}
