/*
 * Wraps a System.DirectoryServices.DeleteChildAccessRule in a VallaRel type that implements
 * IClrObject and gives every member a fixed DispId for dispatch-based callers. Constructors either
 * adopt an existing framework rule or build a new one after converting the VallaRel
 * IdentityReference to the framework type. Implicit operators convert between the wrapper, the
 * framework rule and ClrObject, and each maps null to null. Every property and method reads
 * through the one wrapped rule, so the wrapper keeps no state of its own.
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
    public class DeleteChildAccessRule
         : IClrObject
    {
        /// <summary>
        /// The framework rule that every member forwards to. A constructor sets it and nothing
        /// reassigns it. No member checks it for null, so it must be non-null before any property
        /// or method is called.
        /// </summary>
        private System.DirectoryServices.DeleteChildAccessRule _DeleteChildAccessRule;

        /// <summary>
        /// Adopts the given framework rule as it is, without copying it or checking it for null.
        /// </summary>
        public DeleteChildAccessRule(System.DirectoryServices.DeleteChildAccessRule deleteChildAccessRule)
    {
        _DeleteChildAccessRule = deleteChildAccessRule;
    }

        public DeleteChildAccessRule(VallaRel.Security.Principal.IdentityReference identity, System.Security.AccessControl.AccessControlType type)
    {
        // The explicit cast turns the VallaRel identity into the framework IdentityReference that
        // the framework constructor takes. The overloads below do the same and differ only in
        // which of child type, inheritance type and inherited object type they pass on.
        _DeleteChildAccessRule = new System.DirectoryServices.DeleteChildAccessRule((System.Security.Principal.IdentityReference)identity, type);
    }

        public DeleteChildAccessRule(VallaRel.Security.Principal.IdentityReference identity, System.Security.AccessControl.AccessControlType type, System.Guid childType)
    {
        _DeleteChildAccessRule = new System.DirectoryServices.DeleteChildAccessRule((System.Security.Principal.IdentityReference)identity, type, (System.Guid)childType);
    }

        public DeleteChildAccessRule(VallaRel.Security.Principal.IdentityReference identity, System.Security.AccessControl.AccessControlType type, System.DirectoryServices.ActiveDirectorySecurityInheritance inheritanceType)
    {
        _DeleteChildAccessRule = new System.DirectoryServices.DeleteChildAccessRule((System.Security.Principal.IdentityReference)identity, type, inheritanceType);
    }

        public DeleteChildAccessRule(VallaRel.Security.Principal.IdentityReference identity, System.Security.AccessControl.AccessControlType type, System.Guid childType, System.DirectoryServices.ActiveDirectorySecurityInheritance inheritanceType)
    {
        _DeleteChildAccessRule = new System.DirectoryServices.DeleteChildAccessRule((System.Security.Principal.IdentityReference)identity, type, (System.Guid)childType, inheritanceType);
    }

        public DeleteChildAccessRule(VallaRel.Security.Principal.IdentityReference identity, System.Security.AccessControl.AccessControlType type, System.DirectoryServices.ActiveDirectorySecurityInheritance inheritanceType, System.Guid inheritedObjectType)
    {
        _DeleteChildAccessRule = new System.DirectoryServices.DeleteChildAccessRule((System.Security.Principal.IdentityReference)identity, type, inheritanceType, (System.Guid)inheritedObjectType);
    }

        public DeleteChildAccessRule(VallaRel.Security.Principal.IdentityReference identity, System.Security.AccessControl.AccessControlType type, System.Guid childType, System.DirectoryServices.ActiveDirectorySecurityInheritance inheritanceType, System.Guid inheritedObjectType)
    {
        _DeleteChildAccessRule = new System.DirectoryServices.DeleteChildAccessRule((System.Security.Principal.IdentityReference)identity, type, (System.Guid)childType, inheritanceType, (System.Guid)inheritedObjectType);
    }

        /// <summary>
        /// Unwraps the general access-rule wrapper with ClrUtils.UnWrap&lt;T&gt; and chains to the
        /// adopting constructor. The new wrapper therefore shares that underlying framework rule
        /// instead of building a new one.
        /// </summary>
        public DeleteChildAccessRule(ActiveDirectoryAccessRule activedirectoryaccessrule) : this(ClrUtils.UnWrap<System.DirectoryServices.DeleteChildAccessRule>(activedirectoryaccessrule))
    {
    }

        #region IClrObject Members

        public static implicit operator DeleteChildAccessRule(System.DirectoryServices.DeleteChildAccessRule deleteChildAccessRule)
    {
        if (deleteChildAccessRule == null) { return null; } 
        // Each conversion allocates a fresh wrapper, so converting the same rule twice gives two
        // distinct wrapper instances. Whether they count as the same comes from Equals, which
        // delegates to the framework rule, not from reference identity.
        return new DeleteChildAccessRule(deleteChildAccessRule);
    }

        public static implicit operator System.DirectoryServices.DeleteChildAccessRule(DeleteChildAccessRule deleteChildAccessRule)
    {
        if (deleteChildAccessRule == null) { return null; } 
        return deleteChildAccessRule._DeleteChildAccessRule;
    }

        public static implicit operator DeleteChildAccessRule(ClrObject rObject)
    {
        if (rObject == null) { return null; } 
        // What ClrUtils.UnwrapObject returns must be a framework DeleteChildAccessRule, or the
        // cast fails.
        return new DeleteChildAccessRule((System.DirectoryServices.DeleteChildAccessRule)ClrUtils.UnwrapObject(rObject));
    }

        public static implicit operator ClrObject(DeleteChildAccessRule deleteChildAccessRule)
    {
        if (deleteChildAccessRule == null) { return null; } 
        // Builds the ClrObject from the underlying framework rule, not from this wrapper.
        return ClrUtils.AsClrObject(deleteChildAccessRule._DeleteChildAccessRule);
    }

        #endregion IClrObject Members
     
        [DispId(0)]
        public System.DirectoryServices.ActiveDirectoryRights ActiveDirectoryRights
    { 
        get
        {
            return _DeleteChildAccessRule.ActiveDirectoryRights;
        }
    }
    
        [DispId(1)]
        public System.DirectoryServices.ActiveDirectorySecurityInheritance InheritanceType
    { 
        get
        {
            return _DeleteChildAccessRule.InheritanceType;
        }
    }
    
        [DispId(2)]
        public System.Guid ObjectType
    { 
        get
        {
            return (System.Guid)_DeleteChildAccessRule.ObjectType;
        }
    }
    
        [DispId(3)]
        public System.Guid InheritedObjectType
    { 
        get
        {
            return (System.Guid)_DeleteChildAccessRule.InheritedObjectType;
        }
    }

        [DispId(4)]
        public System.Security.AccessControl.ObjectAceFlags ObjectFlags
    { 
        get
        {
            return _DeleteChildAccessRule.ObjectFlags;
        }
    }
    
        [DispId(5)]
        public System.Security.AccessControl.AccessControlType AccessControlType
    { 
        get
        {
            return _DeleteChildAccessRule.AccessControlType;
        }
    }
    
        [DispId(6)]
        public VallaRel.Security.Principal.IdentityReference IdentityReference
    { 
        get
        {
            // The cast relies on a conversion from the framework IdentityReference to VallaRel's
            // IdentityReference, so callers get the VallaRel type and not the framework object.
            return (VallaRel.Security.Principal.IdentityReference)_DeleteChildAccessRule.IdentityReference;
        }
    }
    
        [DispId(7)]
        public bool IsInherited
    { 
        get
        {
            return _DeleteChildAccessRule.IsInherited;
        }
    }
    
        [DispId(8)]
        public System.Security.AccessControl.InheritanceFlags InheritanceFlags
    { 
        get
        {
            return _DeleteChildAccessRule.InheritanceFlags;
        }
    }
    
        [DispId(9)]
        public System.Security.AccessControl.PropagationFlags PropagationFlags
    { 
        get
        {
            return _DeleteChildAccessRule.PropagationFlags;
        }
    }
    
        #region Method Members
        
        [DispId(10)]
        public override string ToString()
    {
        return (System.String)_DeleteChildAccessRule.ToString();
    }
        
        /// <summary>
    /// Determines if two AccessRule objects are the same.
    /// </summary>

        [DispId(11)]
        public override bool Equals(Object obj)
    {
        // The argument goes through ClrUtils.UnwrapObject before the comparison, so the result is
        // whatever the framework rule's own Equals reports for the unwrapped value.
        return (bool)_DeleteChildAccessRule.Equals(ClrUtils.UnwrapObject(obj));
    }
        
        [DispId(12)]
        public bool Equals(ClrObject obj)
    {
        return (bool)_DeleteChildAccessRule.Equals(ClrUtils.UnwrapObject(obj));
    }
        
        [DispId(13)]
        public override int GetHashCode()
    {
        // Taken from the wrapped rule, so wrappers that the delegating Equals treats as equal also
        // hash alike.
        return (System.Int32)_DeleteChildAccessRule.GetHashCode();
    }

        [DispId(14)]
        public VallaRel.DirectoryServices.ActiveDirectoryAccessRule AsActiveDirectoryAccessRule()
    {
        // Returns the same framework rule under the general ActiveDirectoryAccessRule wrapper
        // type. This is the reverse of the constructor that accepts one.
        return (VallaRel.DirectoryServices.ActiveDirectoryAccessRule)ClrUtils.Wrap<ActiveDirectoryAccessRule>(_DeleteChildAccessRule);
    }
        
        [DispId(15)]
        public new Type GetType()
    {
        // Hides object.GetType and reports the type of the wrapped framework rule, not of this
        // wrapper.
        return (System.Type)_DeleteChildAccessRule.GetType();
    }
        [DispId(16)]
        public Type GetWrappedType()
    {
        // base.GetType() resolves to object.GetType, so this returns the VallaRel wrapper's own
        // type.
        return base.GetType();
    }
        [DispId(17)]
        public object Unwrap()
    {
        // Returns the held framework rule itself, the same object that the implicit conversion to
        // the framework type yields.
        return _DeleteChildAccessRule;
    }
        [DispId(18)]
        public IntPtr AsPointer()
    {
        // Both this and AsClrObject below operate on the framework rule rather than the wrapper.
        return ClrUtils.AsPointer(_DeleteChildAccessRule);
    }
        [DispId(19)]
        public ClrObject AsClrObject()
    {
        return ClrUtils.AsClrObject(_DeleteChildAccessRule);
    }
    
        #endregion Method Members
    }
}
