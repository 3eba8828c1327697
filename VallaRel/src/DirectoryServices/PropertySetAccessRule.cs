/*
 * Wraps a System.DirectoryServices.PropertySetAccessRule so it can be used through the VallaRel
 * object model and by late-bound callers. Each instance holds one inner rule, which only the
 * constructors assign, and every property and method forwards to it. Implicit operators convert
 * among the wrapper, the raw rule and ClrObject, mapping null to null in each direction. The
 * ActiveDirectoryAccessRule constructor and AsActiveDirectoryAccessRule move the same inner rule
 * between the base-class wrapper and this one.
 */
using System;
using VallaRel;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel;
using VallaRel.Security.Principal;
using VallaRel.Security.AccessControl;
using VallaRel.Security.Cryptography.X509Certificates;
using VallaRel.Net.NetworkInformation;

namespace VallaRel.DirectoryServices
{
    /// <summary>
    /// Holds no state beyond the inner rule, so two wrappers built over the same rule report
    /// identical values.
    /// </summary>
    public class PropertySetAccessRule : IClrObject
    {
        #region Private Members

        /// <summary>
        /// Every member dereferences this field, so it must be non-null before any property or
        /// method is used.
        /// </summary>
        private global::System.DirectoryServices.PropertySetAccessRule _PropertySetAccessRule = null;
		
		#endregion Private Members
		#region Constructors

        /// <summary>
        /// Stores the given reference as is, with no null check, so the wrapper and the caller
        /// share one rule object.
        /// </summary>
        public PropertySetAccessRule(global::System.DirectoryServices.PropertySetAccessRule propertySetAccessRule)
        {
            _PropertySetAccessRule = propertySetAccessRule;
        }

        public PropertySetAccessRule(global::VallaRel.Security.Principal.IdentityReference identity, global::System.Security.AccessControl.AccessControlType type, global::System.DirectoryServices.PropertyAccess access, Guid propertySetType)
        {
            // Converting the VallaRel identity to the CLR IdentityReference relies on a conversion
            // operator on the VallaRel identity type.
            _PropertySetAccessRule = new global::System.DirectoryServices.PropertySetAccessRule((global::System.Security.Principal.IdentityReference)identity, type, access, propertySetType);
        }

        public PropertySetAccessRule(global::VallaRel.Security.Principal.IdentityReference identity, global::System.Security.AccessControl.AccessControlType type, global::System.DirectoryServices.PropertyAccess access, Guid propertySetType, global::System.DirectoryServices.ActiveDirectorySecurityInheritance inheritanceType)
        {
            _PropertySetAccessRule = new global::System.DirectoryServices.PropertySetAccessRule((global::System.Security.Principal.IdentityReference)identity, type, access, propertySetType, inheritanceType);
        }

        public PropertySetAccessRule(global::VallaRel.Security.Principal.IdentityReference identity, global::System.Security.AccessControl.AccessControlType type, global::System.DirectoryServices.PropertyAccess access, Guid propertySetType, global::System.DirectoryServices.ActiveDirectorySecurityInheritance inheritanceType, Guid inheritedObjectType)
        {
            _PropertySetAccessRule = new global::System.DirectoryServices.PropertySetAccessRule((global::System.Security.Principal.IdentityReference)identity, type, access, propertySetType, inheritanceType, inheritedObjectType);
        }

        /// <summary>
        /// Chains to the first constructor with the rule extracted by UnWrap, asking for a
        /// PropertySetAccessRule, so this works only when the base-class wrapper holds a rule of
        /// that type.
        /// </summary>
        public PropertySetAccessRule(global::VallaRel.DirectoryServices.ActiveDirectoryAccessRule activedirectoryaccessrule) : this(activedirectoryaccessrule.UnWrap<global::System.DirectoryServices.PropertySetAccessRule>())
        {
        }

		#endregion Constructors
        #region Operators

        public static implicit operator PropertySetAccessRule(global::System.DirectoryServices.PropertySetAccessRule propertySetAccessRule)
        {
            // The null check lets null pass through the conversion instead of building a wrapper
            // whose field is null.
            if (propertySetAccessRule != null) return new global::VallaRel.DirectoryServices.PropertySetAccessRule(propertySetAccessRule);
            return null;
        }

        public static implicit operator global::System.DirectoryServices.PropertySetAccessRule(PropertySetAccessRule propertySetAccessRule)
        {
            if (propertySetAccessRule != null) return propertySetAccessRule._PropertySetAccessRule;
            return null;
        }

        /// <summary>
        /// The direct cast throws InvalidCastException when the unwrapped object is not a
        /// PropertySetAccessRule.
        /// </summary>
        public static implicit operator global::VallaRel.DirectoryServices.PropertySetAccessRule(ClrObject rObject)
        {
            if (rObject != null) return new global::VallaRel.DirectoryServices.PropertySetAccessRule((global::System.DirectoryServices.PropertySetAccessRule)rObject.UnwrapObject());
            return null;
        }

        public static implicit operator global::VallaRel.ClrObject(global::VallaRel.DirectoryServices.PropertySetAccessRule propertySetAccessRule)
        {
            // Returns the ClrObject for the inner rule, not for this wrapper, so unwrapping it
            // yields the raw CLR rule.
            if (propertySetAccessRule != null) return propertySetAccessRule._PropertySetAccessRule.AsClrObject();
            return null;
        }

        #endregion Operators

        /// <summary>
        /// The DispId values fix the dispatch IDs that late-bound callers use, so renumbering
        /// members changes which member those callers reach.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0)]
        public global::System.DirectoryServices.ActiveDirectoryRights ActiveDirectoryRights
        {
            get { return _PropertySetAccessRule.ActiveDirectoryRights; }
        }

        [global::System.Runtime.InteropServices.DispId(1)]
        public global::System.DirectoryServices.ActiveDirectorySecurityInheritance InheritanceType
        {
            get { return _PropertySetAccessRule.InheritanceType; }
        }

        [global::System.Runtime.InteropServices.DispId(2)]
        public Guid ObjectType
        {
            // Reports the inner rule's object-type GUID, which for this rule kind is the property
            // set passed to the constructors as propertySetType.
            get { return _PropertySetAccessRule.ObjectType; }
        }

        [global::System.Runtime.InteropServices.DispId(3)]
        public Guid InheritedObjectType
        {
            get { return _PropertySetAccessRule.InheritedObjectType; }
        }
        
        [global::System.Runtime.InteropServices.DispId(4)]
        public global::System.Security.AccessControl.ObjectAceFlags ObjectFlags
        {
            get { return _PropertySetAccessRule.ObjectFlags; }
        }
        
        [global::System.Runtime.InteropServices.DispId(5)]
        public global::System.Security.AccessControl.AccessControlType AccessControlType
        {
            get { return _PropertySetAccessRule.AccessControlType; }
        }

        [global::System.Runtime.InteropServices.DispId(6)]
        public global::VallaRel.Security.Principal.IdentityReference IdentityReference
        {
            // Returns the CLR identity through a conversion to the VallaRel IdentityReference
            // wrapper.
            get { return _PropertySetAccessRule.IdentityReference; }
        }

        [global::System.Runtime.InteropServices.DispId(7)]
        public bool IsInherited
        {
            get { return _PropertySetAccessRule.IsInherited; }
        }

        [global::System.Runtime.InteropServices.DispId(8)]
        public global::System.Security.AccessControl.InheritanceFlags InheritanceFlags
        {
            get { return _PropertySetAccessRule.InheritanceFlags; }
        }

        [global::System.Runtime.InteropServices.DispId(9)]
        public global::System.Security.AccessControl.PropagationFlags PropagationFlags
        {
            get { return _PropertySetAccessRule.PropagationFlags; }
        }

        #region Public Methods

        #region Object methods

        [global::System.Runtime.InteropServices.DispId(10)]
        public override string ToString()
        {
            return _PropertySetAccessRule.ToString();
        }

        [global::System.Runtime.InteropServices.DispId(11)]
        public override bool Equals(object obj)
        {
            // Unwraps the argument first, so comparing against either a wrapper or the raw rule
            // gives the same result as comparing the inner rules.
            return _PropertySetAccessRule.Equals(obj.UnwrapObject());
        }

        [global::System.Runtime.InteropServices.DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _PropertySetAccessRule.Equals(obj.UnwrapObject());
        }

        [global::System.Runtime.InteropServices.DispId(13)]
        public override int GetHashCode()
        {
            // Delegates to the inner rule, matching Equals, so equal wrappers hash alike in
            // dictionaries and sets.
            return _PropertySetAccessRule.GetHashCode();
        }

        #endregion Object methods

        [global::System.Runtime.InteropServices.DispId(14)]
        public global::VallaRel.DirectoryServices.ActiveDirectoryAccessRule AsActiveDirectoryAccessRule()
        {
            // Wraps the same inner rule as the base-class wrapper; the constructor taking an
            // ActiveDirectoryAccessRule reverses this.
            return _PropertySetAccessRule.Wrap<global::VallaRel.DirectoryServices.ActiveDirectoryAccessRule>();
        }

        [global::System.Runtime.InteropServices.DispId(15)]
        public new global::VallaRel.Type GetType()
        {
            // Hides object.GetType and reports the inner rule's CLR type, converted to
            // VallaRel.Type.
            return _PropertySetAccessRule.GetType();
        }

        [global::System.Runtime.InteropServices.DispId(16)]
        public global::VallaRel.Type GetWrappedType()
        {
            // Uses base.GetType, so it returns this wrapper class's own type rather than the inner
            // rule's type.
            return base.GetType();
        }
        
        [global::System.Runtime.InteropServices.DispId(17)]
        public object Unwrap()
        {
            // Returns the stored reference itself, so changes made through it affect this wrapper.
            return _PropertySetAccessRule;
        }

        [global::System.Runtime.InteropServices.DispId(18)]
        public IntPtr AsPointer()
        {
            return global::VallaRel.Common.ClrUtils.AsPointer(_PropertySetAccessRule);
        }

        [global::System.Runtime.InteropServices.DispId(19)]
        public global::VallaRel.ClrObject AsClrObject()
        {
            return global::VallaRel.Common.ClrUtils.AsClrObject(_PropertySetAccessRule);
        }
		
		#endregion Public Methods
    }
}
