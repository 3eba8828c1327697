/*
 * Wraps one System.DirectoryServices.ListChildrenAccessRule so VallaRel code can create, inspect
 * and compare it. The single private field holds the framework rule, and each property and method
 * forwards to that field, so nothing is cached. Implicit operators convert to and from the
 * framework type and ClrObject, with null mapping to null in every direction. DispId values 0
 * through 19 fix the dispatch numbers that late-bound COM callers use.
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
    public class ListChildrenAccessRule : IClrObject
    {




        /// <summary>
        /// Holds the framework rule; only the constructors write it.
        /// </summary>
        private System.DirectoryServices.ListChildrenAccessRule _ListChildrenAccessRule;

        /// <summary>
        /// Stores the argument without a null check. A null argument therefore makes every later
        /// member call throw NullReferenceException.
        /// </summary>
        public ListChildrenAccessRule(System.DirectoryServices.ListChildrenAccessRule listChildrenAccessRule)
        {
            _ListChildrenAccessRule = listChildrenAccessRule;
        }

        /// <summary>
        /// The constructors build a new framework rule from the given arguments; the identity goes
        /// through the VallaRel IdentityReference conversion operator.
        /// </summary>
        public ListChildrenAccessRule(VallaRel.Security.Principal.IdentityReference identity, System.Security.AccessControl.AccessControlType type)
        {
            // No constructor here takes an object-type GUID, so ObjectType reads back Guid.Empty
            // for every rule built by these constructors. This one also passes no inherited type
            // or inheritance, so ObjectFlags is None.
            _ListChildrenAccessRule = new System.DirectoryServices.ListChildrenAccessRule((System.Security.Principal.IdentityReference) identity, (System.Security.AccessControl.AccessControlType) type);
        }


        public ListChildrenAccessRule(VallaRel.Security.Principal.IdentityReference identity, System.Security.AccessControl.AccessControlType type, System.DirectoryServices.ActiveDirectorySecurityInheritance inheritanceType)
        {
            // The inheritance type decides InheritanceFlags and PropagationFlags. For example,
            // Descendents gives ContainerInherit with InheritOnly, SelfAndChildren gives
            // ContainerInherit with NoPropagateInherit, and None gives None for both.
            _ListChildrenAccessRule = new System.DirectoryServices.ListChildrenAccessRule((System.Security.Principal.IdentityReference) identity, (System.Security.AccessControl.AccessControlType) type, (System.DirectoryServices.ActiveDirectorySecurityInheritance) inheritanceType);
        }


        public ListChildrenAccessRule(VallaRel.Security.Principal.IdentityReference identity, System.Security.AccessControl.AccessControlType type, System.DirectoryServices.ActiveDirectorySecurityInheritance inheritanceType, System.Guid inheritedObjectType)
        {
            // A non-empty inheritedObjectType sets ObjectFlags to InheritedObjectAceTypePresent.
            // Guid.Empty leaves ObjectFlags at None.
            _ListChildrenAccessRule = new System.DirectoryServices.ListChildrenAccessRule((System.Security.Principal.IdentityReference) identity, (System.Security.AccessControl.AccessControlType) type, (System.DirectoryServices.ActiveDirectorySecurityInheritance) inheritanceType, (System.Guid) inheritedObjectType);
        }


        /// <summary>
        /// ClrUtils.UnWrap takes the ListChildrenAccessRule out of the VallaRel
        /// ActiveDirectoryAccessRule, and the result is stored through the first constructor.
        /// </summary>
        public ListChildrenAccessRule(ActiveDirectoryAccessRule activedirectoryaccessrule) : this(VallaRel.Common.ClrUtils.UnWrap<System.DirectoryServices.ListChildrenAccessRule>((ActiveDirectoryAccessRule) activedirectoryaccessrule))
        {
        }


        /// <summary>
        /// Checks for null first, so a null framework rule becomes a null wrapper rather than a
        /// wrapper around null.
        /// </summary>
        public static implicit operator VallaRel.DirectoryServices.ListChildrenAccessRule(System.DirectoryServices.ListChildrenAccessRule listChildrenAccessRule)
        {
            if (listChildrenAccessRule != null)
            {
                return new VallaRel.DirectoryServices.ListChildrenAccessRule((System.DirectoryServices.ListChildrenAccessRule) listChildrenAccessRule);
            }
            return null;
        }


        /// <summary>
        /// Hands back the stored rule itself, so no new framework rule is built.
        /// </summary>
        public static implicit operator System.DirectoryServices.ListChildrenAccessRule(VallaRel.DirectoryServices.ListChildrenAccessRule listChildrenAccessRule)
        {
            if (listChildrenAccessRule != null)
            {
                return listChildrenAccessRule._ListChildrenAccessRule;
            }
            return null;
        }


        /// <summary>
        /// If ClrUtils.UnwrapObject returns something other than a ListChildrenAccessRule, the cast
        /// throws InvalidCastException.
        /// </summary>
        public static implicit operator VallaRel.DirectoryServices.ListChildrenAccessRule(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new VallaRel.DirectoryServices.ListChildrenAccessRule((System.DirectoryServices.ListChildrenAccessRule) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }


        public static implicit operator ClrObject(VallaRel.DirectoryServices.ListChildrenAccessRule listChildrenAccessRule)
        {
            if (listChildrenAccessRule != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(listChildrenAccessRule._ListChildrenAccessRule);
            }
            return null;
        }


        /// <summary>
        /// Rules built by this class's constructors carry ActiveDirectoryRights.ListChildren.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public System.DirectoryServices.ActiveDirectoryRights ActiveDirectoryRights
        {
            get
            {
                return _ListChildrenAccessRule.ActiveDirectoryRights;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public System.DirectoryServices.ActiveDirectorySecurityInheritance InheritanceType
        {
            get
            {
                return _ListChildrenAccessRule.InheritanceType;
            }
        }

        /// <summary>
        /// Reads back Guid.Empty for rules built here; a non-empty value can come only from a rule
        /// adopted as is.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public System.Guid ObjectType
        {
            get
            {
                return (System.Guid)_ListChildrenAccessRule.ObjectType;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public System.Guid InheritedObjectType
        {
            get
            {
                return (System.Guid)_ListChildrenAccessRule.InheritedObjectType;
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public System.Security.AccessControl.ObjectAceFlags ObjectFlags
        {
            get
            {
                return _ListChildrenAccessRule.ObjectFlags;
            }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public System.Security.AccessControl.AccessControlType AccessControlType
        {
            get
            {
                return _ListChildrenAccessRule.AccessControlType;
            }
        }

        /// <summary>
        /// The returned identity is converted to its VallaRel wrapper form.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public VallaRel.Security.Principal.IdentityReference IdentityReference
        {
            get
            {
                return (VallaRel.Security.Principal.IdentityReference)_ListChildrenAccessRule.IdentityReference;
            }
        }

        /// <summary>
        /// False for rules built by the argument-taking constructors here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public bool IsInherited
        {
            get
            {
                return _ListChildrenAccessRule.IsInherited;
            }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public System.Security.AccessControl.InheritanceFlags InheritanceFlags
        {
            get
            {
                return _ListChildrenAccessRule.InheritanceFlags;
            }
        }

        [System.Runtime.InteropServices.DispId(9)]
        public System.Security.AccessControl.PropagationFlags PropagationFlags
        {
            get
            {
                return _ListChildrenAccessRule.PropagationFlags;
            }
        }

        [System.Runtime.InteropServices.DispId(10)]
        public override string ToString()
        {
            return _ListChildrenAccessRule.ToString();
        }

        /// <summary>
        /// Compares the wrapped rule with whatever ClrUtils.UnwrapObject yields for the argument,
        /// using the framework rule's Equals.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public override bool Equals(object obj)
        {
            return _ListChildrenAccessRule.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// A ClrObject argument binds here instead of Equals(object); both overloads reach the same
        /// comparison.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _ListChildrenAccessRule.Equals(VallaRel.Common.ClrUtils.UnwrapObject((ClrObject) obj));
        }

        /// <summary>
        /// The hash comes from the wrapped rule, matching how Equals compares.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public override int GetHashCode()
        {
            return _ListChildrenAccessRule.GetHashCode();
        }

        /// <summary>
        /// Wraps the same framework object, cast to its ActiveDirectoryAccessRule base type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public VallaRel.DirectoryServices.ActiveDirectoryAccessRule AsActiveDirectoryAccessRule()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.DirectoryServices.ActiveDirectoryAccessRule>((System.DirectoryServices.ActiveDirectoryAccessRule) _ListChildrenAccessRule);
        }

        /// <summary>
        /// Hides object.GetType and returns the wrapped framework rule's type. The hiding holds
        /// only when the call is made through this class's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public new Type GetType()
        {
            return (Type) _ListChildrenAccessRule.GetType();
        }

        /// <summary>
        /// Returns this wrapper class's own type, since base.GetType is object's non-virtual
        /// GetType.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public Type GetWrappedType()
        {
            return (Type) base.GetType();
        }

        [System.Runtime.InteropServices.DispId(17)]
        public object Unwrap()
        {
            return _ListChildrenAccessRule;
        }

        [System.Runtime.InteropServices.DispId(18)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_ListChildrenAccessRule);
        }


        [System.Runtime.InteropServices.DispId(19)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_ListChildrenAccessRule);
        }

    }

}
