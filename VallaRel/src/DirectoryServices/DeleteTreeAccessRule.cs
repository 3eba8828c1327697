/*
 * Wraps a System.DirectoryServices.DeleteTreeAccessRule in a VallaRel IClrObject type whose
 * members carry DispIds for dispatch-based access. Constructors either adopt a framework rule
 * directly or create one from a VallaRel identity, an access-control type and optional inheritance
 * settings. Implicit operators convert to and from the framework rule and ClrObject, returning
 * null for null input. Properties and methods forward to the single wrapped rule.
 */
using System;
using System.DirectoryServices;
using System.Runtime.InteropServices;
using System.Security.AccessControl;
using System.Security.Principal;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Security.Principal;

namespace VallaRel.DirectoryServices
{
    public class DeleteTreeAccessRule
         : IClrObject
    {
        /// <summary>
        /// The framework rule that all members read from. It is assigned only in the constructors
        /// and must be non-null before use, because no member tests it.
        /// </summary>
        private System.DirectoryServices.DeleteTreeAccessRule _DeleteTreeAccessRule;

        public DeleteTreeAccessRule(System.DirectoryServices.DeleteTreeAccessRule deleteTreeAccessRule)
    {
        // Stores the given rule without copying it or validating it.
        _DeleteTreeAccessRule = deleteTreeAccessRule;
    }

        public DeleteTreeAccessRule(VallaRel.Security.Principal.IdentityReference identity, System.Security.AccessControl.AccessControlType type)
    {
        // The VallaRel identity is cast to the framework IdentityReference before the framework
        // constructor runs. Unlike the delete-child rule, these overloads take no child-type Guid
        // and vary only in inheritance type and inherited object type.
        _DeleteTreeAccessRule = new System.DirectoryServices.DeleteTreeAccessRule((System.Security.Principal.IdentityReference)identity, type);
    }

        public DeleteTreeAccessRule(VallaRel.Security.Principal.IdentityReference identity, System.Security.AccessControl.AccessControlType type, System.DirectoryServices.ActiveDirectorySecurityInheritance inheritanceType)
    {
        _DeleteTreeAccessRule = new System.DirectoryServices.DeleteTreeAccessRule((System.Security.Principal.IdentityReference)identity, type, inheritanceType);
    }

        public DeleteTreeAccessRule(VallaRel.Security.Principal.IdentityReference identity, System.Security.AccessControl.AccessControlType type, System.DirectoryServices.ActiveDirectorySecurityInheritance inheritanceType, System.Guid inheritedObjectType)
    {
        _DeleteTreeAccessRule = new System.DirectoryServices.DeleteTreeAccessRule((System.Security.Principal.IdentityReference)identity, type, inheritanceType, (System.Guid)inheritedObjectType);
    }

        /// <summary>
        /// Extracts the framework rule from the general access-rule wrapper through
        /// ClrUtils.UnWrap&lt;T&gt; and chains to the adopting constructor, so both wrappers refer
        /// to the same framework object.
        /// </summary>
        public DeleteTreeAccessRule(ActiveDirectoryAccessRule activedirectoryaccessrule) : this(ClrUtils.UnWrap<System.DirectoryServices.DeleteTreeAccessRule>(activedirectoryaccessrule))
    {
    }

        #region IClrObject Members

        public static implicit operator DeleteTreeAccessRule(System.DirectoryServices.DeleteTreeAccessRule deleteTreeAccessRule)
    {
        if (deleteTreeAccessRule == null) { return null; } 
        // A new wrapper is created on every conversion, so reference comparison between converted
        // values is not meaningful; use Equals, which delegates to the framework rule.
        return new DeleteTreeAccessRule(deleteTreeAccessRule);
    }

        public static implicit operator System.DirectoryServices.DeleteTreeAccessRule(DeleteTreeAccessRule deleteTreeAccessRule)
    {
        if (deleteTreeAccessRule == null) { return null; } 
        return deleteTreeAccessRule._DeleteTreeAccessRule;
    }

        public static implicit operator DeleteTreeAccessRule(ClrObject rObject)
    {
        if (rObject == null) { return null; } 
        // The unwrapped object has to be a framework DeleteTreeAccessRule for this cast to
        // succeed.
        return new DeleteTreeAccessRule((System.DirectoryServices.DeleteTreeAccessRule)ClrUtils.UnwrapObject(rObject));
    }

        public static implicit operator ClrObject(DeleteTreeAccessRule deleteTreeAccessRule)
    {
        if (deleteTreeAccessRule == null) { return null; } 
        // The ClrObject is produced from the framework rule, not from the wrapper.
        return ClrUtils.AsClrObject(deleteTreeAccessRule._DeleteTreeAccessRule);
    }

        #endregion IClrObject Members
     
        [DispId(0)]
        public System.DirectoryServices.ActiveDirectoryRights ActiveDirectoryRights
    { 
        get
        {
            return _DeleteTreeAccessRule.ActiveDirectoryRights;
        }
    }
    
        [DispId(1)]
        public System.DirectoryServices.ActiveDirectorySecurityInheritance InheritanceType
    { 
        get
        {
            return _DeleteTreeAccessRule.InheritanceType;
        }
    }
    
        [DispId(2)]
        public System.Guid ObjectType
    { 
        get
        {
            return (System.Guid)_DeleteTreeAccessRule.ObjectType;
        }
    }
    
        [DispId(3)]
        public System.Guid InheritedObjectType
    { 
        get
        {
            return (System.Guid)_DeleteTreeAccessRule.InheritedObjectType;
        }
    }

        [DispId(4)]
        public System.Security.AccessControl.ObjectAceFlags ObjectFlags
    { 
        get
        {
            return _DeleteTreeAccessRule.ObjectFlags;
        }
    }
    
        [DispId(5)]
        public System.Security.AccessControl.AccessControlType AccessControlType
    { 
        get
        {
            return _DeleteTreeAccessRule.AccessControlType;
        }
    }
    
        [DispId(6)]
        public VallaRel.Security.Principal.IdentityReference IdentityReference
    { 
        get
        {
            // Converts the framework identity into VallaRel's IdentityReference type so that
            // callers stay within VallaRel types.
            return (VallaRel.Security.Principal.IdentityReference)_DeleteTreeAccessRule.IdentityReference;
        }
    }
    
        [DispId(7)]
        public bool IsInherited
    { 
        get
        {
            return _DeleteTreeAccessRule.IsInherited;
        }
    }
    
        [DispId(8)]
        public System.Security.AccessControl.InheritanceFlags InheritanceFlags
    { 
        get
        {
            return _DeleteTreeAccessRule.InheritanceFlags;
        }
    }
    
        [DispId(9)]
        public System.Security.AccessControl.PropagationFlags PropagationFlags
    { 
        get
        {
            return _DeleteTreeAccessRule.PropagationFlags;
        }
    }
    
        #region Method Members
        
        [DispId(10)]
        public override string ToString()
    {
        return (System.String)_DeleteTreeAccessRule.ToString();
    }
        
        /// <summary>
    /// Determines if two AccessRule objects are the same.
    /// </summary>

        [DispId(11)]
        public override bool Equals(Object obj)
    {
        // Unwraps the argument with ClrUtils.UnwrapObject before delegating, so a VallaRel wrapper
        // and the framework rule it holds can be compared through the framework's equality.
        return (bool)_DeleteTreeAccessRule.Equals(ClrUtils.UnwrapObject(obj));
    }
        
        [DispId(12)]
        public bool Equals(ClrObject obj)
    {
        return (bool)_DeleteTreeAccessRule.Equals(ClrUtils.UnwrapObject(obj));
    }
        
        [DispId(13)]
        public override int GetHashCode()
    {
        // Delegating the hash to the wrapped rule keeps it aligned with the delegating Equals
        // above.
        return (System.Int32)_DeleteTreeAccessRule.GetHashCode();
    }

        [DispId(14)]
        public VallaRel.DirectoryServices.ActiveDirectoryAccessRule AsActiveDirectoryAccessRule()
    {
        // Exposes the same framework rule through the general ActiveDirectoryAccessRule wrapper,
        // the inverse of the constructor taking that type.
        return (VallaRel.DirectoryServices.ActiveDirectoryAccessRule)ClrUtils.Wrap<ActiveDirectoryAccessRule>(_DeleteTreeAccessRule);
    }
        
        [DispId(15)]
        public new Type GetType()
    {
        // Hides object.GetType, so callers see the framework rule's type.
        return (System.Type)_DeleteTreeAccessRule.GetType();
    }
        [DispId(16)]
        public Type GetWrappedType()
    {
        // Uses object.GetType through base, which yields the wrapper class itself.
        return base.GetType();
    }
        [DispId(17)]
        public object Unwrap()
    {
        // Returns the wrapped framework rule directly.
        return _DeleteTreeAccessRule;
    }
        [DispId(18)]
        public IntPtr AsPointer()
    {
        return ClrUtils.AsPointer(_DeleteTreeAccessRule);
    }
        [DispId(19)]
        public ClrObject AsClrObject()
    {
        return ClrUtils.AsClrObject(_DeleteTreeAccessRule);
    }
    
        #endregion Method Members
    }
}
