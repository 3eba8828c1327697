namespace VallaRel.DirectoryServices {
  using System;

  using System.Runtime.InteropServices;
  using VallaRel;
  using VallaRel.Common;
  using VallaRel.Security.AccessControl;
  using VallaRel.Security.Principal;
  using Guid = VallaRel.Guid;
  using Type = VallaRel.Type;

  /// <summary>
  /// Represents a set of access rights to be allowed or denied for a user or group.
  /// </summary>
  public class ActiveDirectoryAccessRule : IClrObject {
    /// <summary>
    /// This wrapper holds one framework ActiveDirectoryAccessRule, and every member forwards to it.
    /// The rule is read only here, with no setters, so a changed rule means a newly built one.
    /// </summary>
    private System.DirectoryServices.ActiveDirectoryAccessRule _ActiveDirectoryAccessRule;

    /// <summary>
    /// Initializes a new instance of the <see cref="ActiveDirectoryAccessRule"/> class.
    /// </summary>
    /// <param name="activeDirectoryAccessRule"></param>
    public ActiveDirectoryAccessRule(System.DirectoryServices.ActiveDirectoryAccessRule activeDirectoryAccessRule) {
      // The raw rule is kept as given, without a copy and without a null check. Conversions back
      // return this same reference.
      this._ActiveDirectoryAccessRule = activeDirectoryAccessRule;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="ActiveDirectoryAccessRule"/> class with the specified values.
    /// </summary>
    /// <param name="identity">The user or group to whom the access rule applies.</param>
    /// <param name="adRights">The Active Directory access rights.</param>
    /// <param name="type">One of the <see cref="AccessControlType"/> values specifying whether the rights are allowed or denied.</param>
    public ActiveDirectoryAccessRule(IdentityReference identity, System.DirectoryServices.ActiveDirectoryRights adRights, System.Security.AccessControl.AccessControlType type) {
      // The wrapper identity is converted to the framework IdentityReference before the framework
      // constructor runs. That constructor applies its own checks on the identity and the rights.
      this._ActiveDirectoryAccessRule = new System.DirectoryServices.ActiveDirectoryAccessRule((System.Security.Principal.IdentityReference)identity, adRights, type);
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="ActiveDirectoryAccessRule"/> class with the specified values.
    /// </summary>
    /// <param name="identity">The user or group to whom the access rule applies.</param>
    /// <param name="adRights">The Active Directory access rights.</param>
    /// <param name="type">One of the <see cref="AccessControlType"/> values specifying whether the rights are allowed or denied.</param>
    /// <param name="objectType">The unique identifier of an Active Directory property set, child object, extended right, or property to which the access rule applies.</param>
    public ActiveDirectoryAccessRule(IdentityReference identity, System.DirectoryServices.ActiveDirectoryRights adRights, System.Security.AccessControl.AccessControlType type, Guid objectType) {
      // Supplying objectType narrows the rule to that property, property set, child object or
      // extended right, as the parameter text says. The inheritance type is the framework default.
      this._ActiveDirectoryAccessRule = new System.DirectoryServices.ActiveDirectoryAccessRule((System.Security.Principal.IdentityReference)identity, adRights, type, (System.Guid)objectType);
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="ActiveDirectoryAccessRule"/> class with the specified values.
    /// </summary>
    /// <param name="identity">The user or group to whom the access rule applies.</param>
    /// <param name="adRights">The Active Directory access rights.</param>
    /// <param name="type">One of the <see cref="AccessControlType"/> values specifying whether the rights are allowed or denied.</param>
    /// <param name="inheritanceType">One of the <see cref="ActiveDirectorySecurityInheritance"/> values that specifies how access rights are inherited by child objects.</param>
    public ActiveDirectoryAccessRule(IdentityReference identity, System.DirectoryServices.ActiveDirectoryRights adRights, System.Security.AccessControl.AccessControlType type, System.DirectoryServices.ActiveDirectorySecurityInheritance inheritanceType) {
      // Without a Guid, the rule covers the whole object, and only the inheritance behaviour is
      // set.
      this._ActiveDirectoryAccessRule = new System.DirectoryServices.ActiveDirectoryAccessRule((System.Security.Principal.IdentityReference)identity, adRights, type, inheritanceType);
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="ActiveDirectoryAccessRule"/> class with the specified values.
    /// </summary>
    /// <param name="identity">The user or group to whom the access rule applies.</param>
    /// <param name="adRights">The Active Directory access rights.</param>
    /// <param name="type">One of the <see cref="AccessControlType"/> values specifying whether the rights are allowed or denied.</param>
    /// <param name="objectType">The unique identifier of an Active Directory property set, child object, extended right, or property to which the access rule applies.</param>
    /// <param name="inheritanceType">One of the <see cref="ActiveDirectorySecurityInheritance"/> values that specifies how access rights are inherited by child objects.</param>
    public ActiveDirectoryAccessRule(IdentityReference identity, System.DirectoryServices.ActiveDirectoryRights adRights, System.Security.AccessControl.AccessControlType type, Guid objectType, System.DirectoryServices.ActiveDirectorySecurityInheritance inheritanceType) {
      this._ActiveDirectoryAccessRule = new System.DirectoryServices.ActiveDirectoryAccessRule((System.Security.Principal.IdentityReference)identity, adRights, type, (System.Guid)objectType, inheritanceType);
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="ActiveDirectoryAccessRule"/> class with the specified values.
    /// </summary>
    /// <param name="identity">The user or group to whom the access rule applies.</param>
    /// <param name="adRights">The Active Directory access rights.</param>
    /// <param name="type">One of the <see cref="AccessControlType"/> values specifying whether the rights are allowed or denied.</param>
    /// <param name="inheritanceType">One of the <see cref="ActiveDirectorySecurityInheritance"/> values that specifies how access rights are inherited by child objects.</param>
    /// <param name="inheritedObjectType">The unique identifier of a type of child object. An ACE that contains this unique identifier allows only a child object of a specified type to inherit the ACE.</param>
    public ActiveDirectoryAccessRule(IdentityReference identity, System.DirectoryServices.ActiveDirectoryRights adRights, System.Security.AccessControl.AccessControlType type, System.DirectoryServices.ActiveDirectorySecurityInheritance inheritanceType, Guid inheritedObjectType) {
      // The Guid here is inheritedObjectType, not objectType. Swapping the arguments would compile
      // only through the other overload, because the parameter order differs.
      this._ActiveDirectoryAccessRule = new System.DirectoryServices.ActiveDirectoryAccessRule((System.Security.Principal.IdentityReference)identity, adRights, type, inheritanceType, (System.Guid)inheritedObjectType);
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="ActiveDirectoryAccessRule"/> class with the specified values.
    /// </summary>
    /// <param name="identity">The user or group to whom the access rule applies.</param>
    /// <param name="adRights">The Active Directory access rights.</param>
    /// <param name="type">One of the <see cref="AccessControlType"/> values specifying whether the rights are allowed or denied.</param>
    /// <param name="objectType">The unique identifier of an Active Directory property set, child object, extended right, or property to which the access rule applies.</param>
    /// <param name="inheritanceType">One of the <see cref="ActiveDirectorySecurityInheritance"/> values that specifies how access rights are inherited by child objects.</param>
    /// <param name="inheritedObjectType">The unique identifier of a type of child object. An ACE that contains this unique identifier allows only a child object of a specified type to inherit the ACE.</param>
    public ActiveDirectoryAccessRule(IdentityReference identity, System.DirectoryServices.ActiveDirectoryRights adRights, System.Security.AccessControl.AccessControlType type, Guid objectType, System.DirectoryServices.ActiveDirectorySecurityInheritance inheritanceType, Guid inheritedObjectType) {
      // This is the fullest overload, and every other constructor is a subset of it. Keep the
      // argument order type, objectType, inheritanceType, inheritedObjectType.
      this._ActiveDirectoryAccessRule = new System.DirectoryServices.ActiveDirectoryAccessRule((System.Security.Principal.IdentityReference)identity, adRights, type, (System.Guid)objectType, inheritanceType, (System.Guid)inheritedObjectType);
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="ActiveDirectoryAccessRule"/> class.
    /// </summary>
    /// <param name="objectaccessrule"></param>
    public ActiveDirectoryAccessRule(ObjectAccessRule objectaccessrule) : this(ClrUtils.UnWrap<System.DirectoryServices.ActiveDirectoryAccessRule>(objectaccessrule)) {
      
    }



    /// <summary>
    /// Converts to clrobject from System.DirectoryServices.ActiveDirectoryAccessRule.
    /// </summary>
    /// <param name="activeDirectoryAccessRule">System.DirectoryServices.ActiveDirectoryAccessRule</param>
    public static implicit operator ActiveDirectoryAccessRule(System.DirectoryServices.ActiveDirectoryAccessRule activeDirectoryAccessRule) {
      // A null raw rule becomes a null wrapper, never a wrapper that holds null.
      if (activeDirectoryAccessRule == null) return null;
      
      return new ActiveDirectoryAccessRule(activeDirectoryAccessRule);
    }

    /// <summary>
    /// Converts from clrobject to System.DirectoryServices.ActiveDirectoryAccessRule.
    /// </summary>
    /// <param name="activeDirectoryAccessRule">VallaRel.DirectoryServices.ActiveDirectoryAccessRule</param>
    public static implicit operator System.DirectoryServices.ActiveDirectoryAccessRule(ActiveDirectoryAccessRule activeDirectoryAccessRule) {
      // The cast to object keeps this a plain reference test on the wrapper.
      if ((object)activeDirectoryAccessRule == null) return null;

      // This returns the held rule itself, shared with the wrapper.
      return activeDirectoryAccessRule._ActiveDirectoryAccessRule;
    }

    /// <summary>
    /// Converts to clrobject from ClrObject  base.
    /// </summary>
    /// <param name="rObject">VallaRel.Common.ClrObject</param>
    public static implicit operator ActiveDirectoryAccessRule(ClrObject rObject) {
      if(rObject == null) return null;
      
      // The cast throws InvalidCastException when the ClrObject unwraps to another rule type,
      // including a plain ObjectAccessRule.
      return new ActiveDirectoryAccessRule((System.DirectoryServices.ActiveDirectoryAccessRule)ClrUtils.UnwrapObject(rObject));
    }

    /// <summary>
    /// Converts to ClrObject from clrobject.
    /// </summary>
    /// <param name="activeDirectoryAccessRule">VallaRel.DirectoryServices.ActiveDirectoryAccessRule</param>
    public static implicit operator ClrObject(ActiveDirectoryAccessRule activeDirectoryAccessRule) {
      if ((object)activeDirectoryAccessRule == null) return null;

      // The same ClrUtils path as AsClrObject, so both give matching results for one rule.
      return ClrUtils.AsClrObject(activeDirectoryAccessRule._ActiveDirectoryAccessRule);
    }

    /// <summary>
    /// Gets the access rights in the <see cref="ActiveDirectoryAccessRule"/>.
    /// </summary>
    [DispId(0)]
    public System.DirectoryServices.ActiveDirectoryRights ActiveDirectoryRights {
      get {
        return this._ActiveDirectoryAccessRule.ActiveDirectoryRights;
      }
    }

    /// <summary>
    /// Gets the inheritance behavior in the <see cref="ActiveDirectoryAccessRule"/>.
    /// </summary>
    [DispId(1)]
    public System.DirectoryServices.ActiveDirectorySecurityInheritance InheritanceType {
      get {
        return this._ActiveDirectoryAccessRule.InheritanceType;
      }
    }

    /// <summary>
    /// Gets the specified type of the object.
    /// </summary>
    [DispId(2)]
    public Guid ObjectType {
      get {
        // The cast matches the Guid type declared on this property. The value is read from the
        // rule on each call.
        return (Guid)this._ActiveDirectoryAccessRule.ObjectType;
      }
    }

    /// <summary>
    /// Gets a (child object) type that is allowed access to the Active Directory object.
    /// </summary>
    [DispId(3)]
    public Guid InheritedObjectType {
      get {
        return (Guid)this._ActiveDirectoryAccessRule.InheritedObjectType;
      }
    }

    /// <summary>
    /// Gets flags that specify if an ACE protects a specified object type and a specified child object type.
    /// </summary>
    [DispId(4)]
    public System.Security.AccessControl.ObjectAceFlags ObjectFlags {
      get {
        return this._ActiveDirectoryAccessRule.ObjectFlags;
      }
    }

    /// <summary>
    /// Gets the access control for the <see cref="ActiveDirectoryAccessRule"/>.
    /// </summary>
    [DispId(5)]
    public System.Security.AccessControl.AccessControlType AccessControlType {
      get {
        return this._ActiveDirectoryAccessRule.AccessControlType;
      }
    }

    /// <summary>
    /// Gets the security identifier (SID) to which the access control entry (ACE) applies.
    /// </summary>
    [DispId(6)]
    public IdentityReference IdentityReference {
      get {
        // The framework identity is converted to the wrapper IdentityReference on every read, so
        // two reads give separate wrapper objects.
        return (IdentityReference)this._ActiveDirectoryAccessRule.IdentityReference;
      }
    }

    /// <summary>
    /// Gets a value that indicates whether the <see cref="ActiveDirectoryAccessRule"/> is inherited or not.
    /// </summary>
    [DispId(7)]
    public bool IsInherited {
      get {
        return this._ActiveDirectoryAccessRule.IsInherited;
      }
    }

    /// <summary>
    /// Gets the inheritance flags for an <see cref="ActiveDirectoryAccessRule"/>.
    /// </summary>
    [DispId(8)]
    public System.Security.AccessControl.InheritanceFlags InheritanceFlags {
      get {
        return this._ActiveDirectoryAccessRule.InheritanceFlags;
      }
    }

    /// <summary>
    /// Gets the propagation flags for an <see cref="ActiveDirectoryAccessRule"/>.
    /// </summary>
    [DispId(9)]
    public System.Security.AccessControl.PropagationFlags PropagationFlags {
      get {
        return this._ActiveDirectoryAccessRule.PropagationFlags;
      }
    }

    /// <summary>
    /// Returns a String object.
    /// </summary>
    [DispId(10)]
    public override string ToString() {
      return this._ActiveDirectoryAccessRule.ToString();
    }

    /// <summary>
    /// Returns a Boolean value that specifies whether the specified Object is equal to the current Object.
    /// </summary>
    /// <param name="obj">The System.Object to compare with the current System.Object.</param>
    [DispId(11)]
    public override bool Equals(object obj) {
      // The argument is unwrapped first, so two wrappers over one rule compare through the
      // framework rule's Equals.
      return this._ActiveDirectoryAccessRule.Equals(ClrUtils.UnwrapObject(obj));
    }

    /// <summary>
    /// Returns a Boolean value that specifies whether the specified Object is equal to the current Object.
    /// </summary>
    /// <param name="obj">The System.Object to compare with the current System.Object.</param>
    [DispId(12)]
    public bool Equals(ClrObject obj) {
      return this._ActiveDirectoryAccessRule.Equals(ClrUtils.UnwrapObject(obj));
    }

    /// <summary>
    /// Serves as a hash function for a particular type, suitable for use in hashing algorithms and data structures such as a hash table.
    /// </summary>
    [DispId(13)]
    public override int GetHashCode() {
      // The hash code comes from the same object that decides Equals, which keeps the two
      // consistent.
      return this._ActiveDirectoryAccessRule.GetHashCode();
    }

    /// <summary>
    /// Gets the ObjectAccessRule object.
    /// </summary>
    [DispId(14)]
    public ObjectAccessRule AsObjectAccessRule() {
      // This wraps the same framework rule as its base class. No rule is copied, so both wrappers
      // reflect one underlying object.
      return ClrUtils.Wrap<ObjectAccessRule>(this._ActiveDirectoryAccessRule);
    }

    /// <summary>
    /// Gets the Type of the current instance.
    /// </summary>
    [DispId(15)]
    public new VallaRel.Type GetType() {
      // This hides object.GetType and reports the framework rule type, but only through an
      // ActiveDirectoryAccessRule-typed reference.
      return (Type)this._ActiveDirectoryAccessRule.GetType();
    }

    /// <summary>
    /// Gets the Type of the current instance.
    /// </summary>
    [DispId(16)]
    public Type GetWrappedType() {
      // base.GetType here reports the wrapper class, the opposite of GetType above.
      return (Type)base.GetType();
    }

    /// <summary>
    /// Gets the System.DirectoryServices.ActiveDirectoryAccessRule object.
    /// </summary>
    [DispId(17)]
    public object Unwrap() {
      return (object)this._ActiveDirectoryAccessRule;
    }

    /// <summary>
    /// Gets the System.DirectoryServices.ActiveDirectoryAccessRule pointer.
    /// </summary>
    [DispId(18)]
    public VallaRel.IntPtr AsPointer() {
      return ClrUtils.AsPointer(this._ActiveDirectoryAccessRule);
    }

    /// <summary>
    /// Gets the System.DirectoryServices.ActiveDirectoryAccessRule ClrObject.
    /// </summary>
    [DispId(19)]
    public ClrObject AsClrObject() {
      return ClrUtils.AsClrObject(this._ActiveDirectoryAccessRule);
    }
  }

  /// <summary>
  /// Represents auditing rules that control the auditing of user activity in Active Directory.
  /// </summary>
  public class ActiveDirectoryAuditRule : IClrObject {
    /// <summary>
    /// This wrapper holds one framework ActiveDirectoryAuditRule, and every member forwards to it.
    /// Like the access rule wrapper, it only reads, so a change means building a new rule.
    /// </summary>
    private System.DirectoryServices.ActiveDirectoryAuditRule _ActiveDirectoryAuditRule;

    /// <summary>
    /// Initializes a new instance of the <see cref="ActiveDirectoryAuditRule"/> class.
    /// </summary>
    /// <param name="activeDirectoryAuditRule"></param>
    public ActiveDirectoryAuditRule(System.DirectoryServices.ActiveDirectoryAuditRule activeDirectoryAuditRule) {
      // The raw rule is kept as given, without a copy and without a null check.
      this._ActiveDirectoryAuditRule = activeDirectoryAuditRule;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="ActiveDirectoryAuditRule"/> class with the specified values.
    /// </summary>
    /// <param name="identity">The user or group to which the auditing rule applies.</param>
    /// <param name="adRights">The end user's access mask rights.</param>
    /// <param name="auditFlags">A bitwise combination of the enumeration values specifying the conditions for which auditing is performed.</param>
    public ActiveDirectoryAuditRule(IdentityReference identity, System.DirectoryServices.ActiveDirectoryRights adRights, System.Security.AccessControl.AuditFlags auditFlags) {
      // The identity is converted to the framework type before the framework constructor runs.
      // auditFlags chooses whether success, failure or both are audited.
      this._ActiveDirectoryAuditRule = new System.DirectoryServices.ActiveDirectoryAuditRule((System.Security.Principal.IdentityReference)identity, adRights, auditFlags);
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="ActiveDirectoryAuditRule"/> class with the specified values.
    /// </summary>
    /// <param name="identity">The user or group to which the auditing rule applies.</param>
    /// <param name="adRights">The end user's access mask rights.</param>
    /// <param name="auditFlags">A bitwise combination of the enumeration values specifying the conditions for which auditing is performed.</param>
    /// <param name="objectType">The unique identifier of an Active Directory object type, child object type, extended right, or property to which the auditing rule applies.</param>
    public ActiveDirectoryAuditRule(IdentityReference identity, System.DirectoryServices.ActiveDirectoryRights adRights, System.Security.AccessControl.AuditFlags auditFlags, Guid objectType) {
      // Supplying objectType narrows auditing to that object type, property or extended right. The
      // inheritance type is the framework default.
      this._ActiveDirectoryAuditRule = new System.DirectoryServices.ActiveDirectoryAuditRule((System.Security.Principal.IdentityReference)identity, adRights, auditFlags, (System.Guid)objectType);
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="ActiveDirectoryAuditRule"/> class with the specified values.
    /// </summary>
    /// <param name="identity">The user or group to which the auditing rule applies.</param>
    /// <param name="adRights">The end user's access mask rights.</param>
    /// <param name="auditFlags">A bitwise combination of the enumeration values specifying the conditions for which auditing is performed.</param>
    /// <param name="inheritanceType">A bitwise combination of the enumeration values specifying how this auditing rule is inherited by child objects.</param>
    public ActiveDirectoryAuditRule(IdentityReference identity, System.DirectoryServices.ActiveDirectoryRights adRights, System.Security.AccessControl.AuditFlags auditFlags, System.DirectoryServices.ActiveDirectorySecurityInheritance inheritanceType) {
      this._ActiveDirectoryAuditRule = new System.DirectoryServices.ActiveDirectoryAuditRule((System.Security.Principal.IdentityReference)identity, adRights, auditFlags, inheritanceType);
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="ActiveDirectoryAuditRule"/> class with the specified values.
    /// </summary>
    /// <param name="identity">The user or group to which the auditing rule applies.</param>
    /// <param name="adRights">The end user's access mask rights.</param>
    /// <param name="auditFlags">A bitwise combination of the enumeration values specifying the conditions for which auditing is performed.</param>
    /// <param name="objectType">The unique identifier of an Active Directory property set, child object, extended right, or property to which the auditing rule applies.</param>
    /// <param name="inheritanceType">A bitwise combination of the enumeration values specifying how this auditing rule is inherited by child objects.</param>
    public ActiveDirectoryAuditRule(IdentityReference identity, System.DirectoryServices.ActiveDirectoryRights adRights, System.Security.AccessControl.AuditFlags auditFlags, Guid objectType, System.DirectoryServices.ActiveDirectorySecurityInheritance inheritanceType) {
      this._ActiveDirectoryAuditRule = new System.DirectoryServices.ActiveDirectoryAuditRule((System.Security.Principal.IdentityReference)identity, adRights, auditFlags, (System.Guid)objectType, inheritanceType);
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="ActiveDirectoryAuditRule"/> class with the specified values.
    /// </summary>
    /// <param name="identity">The user or group to which the auditing rule applies.</param>
    /// <param name="adRights">The end user's access mask rights.</param>
    /// <param name="auditFlags">A bitwise combination of the enumeration values specifying the conditions for which auditing is performed.</param>
    /// <param name="inheritanceType">A bitwise combination of the enumeration values specifying how this auditing rule is inherited by child objects.</param>
    /// <param name="inheritedObjectType">The unique identifier of a type of child object. An auditing rule that contains this unique identifier allows only a child object of a specified type to inherit the auditing rule.</param>
    public ActiveDirectoryAuditRule(IdentityReference identity, System.DirectoryServices.ActiveDirectoryRights adRights, System.Security.AccessControl.AuditFlags auditFlags, System.DirectoryServices.ActiveDirectorySecurityInheritance inheritanceType, Guid inheritedObjectType) {
      // The Guid here is inheritedObjectType. Its position differs from the objectType overload,
      // which keeps the two signatures distinct.
      this._ActiveDirectoryAuditRule = new System.DirectoryServices.ActiveDirectoryAuditRule((System.Security.Principal.IdentityReference)identity, adRights, auditFlags, inheritanceType, (System.Guid)inheritedObjectType);
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="ActiveDirectoryAuditRule"/> class with the specified values.
    /// </summary>
    /// <param name="identity">The user or group to which the auditing rule applies.</param>
    /// <param name="adRights">The end user's access mask rights.</param>
    /// <param name="auditFlags">A bitwise combination of the enumeration values specifying the conditions for which auditing is performed.</param>
    /// <param name="objectType">The Active Directory object type, child object, extended right, or property to which the auditing rule applies.</param>
    /// <param name="inheritanceType">A bitwise combination of the enumeration values specifying how this auditing rule is inherited by child objects.</param>
    /// <param name="inheritedObjectType">The unique identifier of a type of child object. An auditing rule that contains this unique identifier allows only a child object of a specified type to inherit the auditing rule.</param>
    public ActiveDirectoryAuditRule(IdentityReference identity, System.DirectoryServices.ActiveDirectoryRights adRights, System.Security.AccessControl.AuditFlags auditFlags, Guid objectType, System.DirectoryServices.ActiveDirectorySecurityInheritance inheritanceType, Guid inheritedObjectType) {
      // This is the fullest overload, and every other constructor is a subset of it. Keep the
      // argument order auditFlags, objectType, inheritanceType, inheritedObjectType.
      this._ActiveDirectoryAuditRule = new System.DirectoryServices.ActiveDirectoryAuditRule((System.Security.Principal.IdentityReference)identity, adRights, auditFlags, (System.Guid)objectType, inheritanceType, (System.Guid)inheritedObjectType);
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="ActiveDirectoryAuditRule"/> class.
    /// </summary>
    /// <param name="objectauditrule"></param>
    public ActiveDirectoryAuditRule(ObjectAuditRule objectauditrule) : this(ClrUtils.UnWrap<System.DirectoryServices.ActiveDirectoryAuditRule>(objectauditrule)) {
      
    }



    /// <summary>
    /// Converts to clrobject from System.DirectoryServices.ActiveDirectoryAuditRule.
    /// </summary>
    /// <param name="activeDirectoryAuditRule">System.DirectoryServices.ActiveDirectoryAuditRule</param>
    public static implicit operator ActiveDirectoryAuditRule(System.DirectoryServices.ActiveDirectoryAuditRule activeDirectoryAuditRule) {
      // A null raw rule becomes a null wrapper.
      if (activeDirectoryAuditRule == null) return null;
      
      return new ActiveDirectoryAuditRule(activeDirectoryAuditRule);
    }

    /// <summary>
    /// Converts from clrobject to System.DirectoryServices.ActiveDirectoryAuditRule.
    /// </summary>
    /// <param name="activeDirectoryAuditRule">VallaRel.DirectoryServices.ActiveDirectoryAuditRule</param>
    public static implicit operator System.DirectoryServices.ActiveDirectoryAuditRule(ActiveDirectoryAuditRule activeDirectoryAuditRule) {
      // The cast to object keeps this a plain reference test on the wrapper.
      if ((object)activeDirectoryAuditRule == null) return null;

      // This returns the held rule itself, shared with the wrapper.
      return activeDirectoryAuditRule._ActiveDirectoryAuditRule;
    }

    /// <summary>
    /// Converts to clrobject from ClrObject  base.
    /// </summary>
    /// <param name="rObject">VallaRel.Common.ClrObject</param>
    public static implicit operator ActiveDirectoryAuditRule(ClrObject rObject) {
      if(rObject == null) return null;
      
      // The cast throws InvalidCastException unless the ClrObject unwraps to an
      // ActiveDirectoryAuditRule.
      return new ActiveDirectoryAuditRule((System.DirectoryServices.ActiveDirectoryAuditRule)ClrUtils.UnwrapObject(rObject));
    }

    /// <summary>
    /// Converts to ClrObject from clrobject.
    /// </summary>
    /// <param name="activeDirectoryAuditRule">VallaRel.DirectoryServices.ActiveDirectoryAuditRule</param>
    public static implicit operator ClrObject(ActiveDirectoryAuditRule activeDirectoryAuditRule) {
      if ((object)activeDirectoryAuditRule == null) return null;

      return ClrUtils.AsClrObject(activeDirectoryAuditRule._ActiveDirectoryAuditRule);
    }

    /// <summary>
    /// Gets the access rights in the <see cref="ActiveDirectoryAuditRule"/>.
    /// </summary>
    [DispId(0)]
    public System.DirectoryServices.ActiveDirectoryRights ActiveDirectoryRights {
      get {
        return this._ActiveDirectoryAuditRule.ActiveDirectoryRights;
      }
    }

    /// <summary>
    /// Gets the inheritance behavior in the <see cref="ActiveDirectoryAuditRule"/>.
    /// </summary>
    [DispId(1)]
    public System.DirectoryServices.ActiveDirectorySecurityInheritance InheritanceType {
      get {
        return this._ActiveDirectoryAuditRule.InheritanceType;
      }
    }

    /// <summary>
    /// Gets the specified type of the object.
    /// </summary>
    [DispId(2)]
    public Guid ObjectType {
      get {
        return (Guid)this._ActiveDirectoryAuditRule.ObjectType;
      }
    }

    /// <summary>
    /// Gets a (child object) type that is allowed access to the Active Directory object.
    /// </summary>
    [DispId(3)]
    public Guid InheritedObjectType {
      get {
        return (Guid)this._ActiveDirectoryAuditRule.InheritedObjectType;
      }
    }

    /// <summary>
    /// Gets flags that specify if an ACE protects a specified object type and a specified child object type.
    /// </summary>
    [DispId(4)]
    public System.Security.AccessControl.ObjectAceFlags ObjectFlags {
      get {
        return this._ActiveDirectoryAuditRule.ObjectFlags;
      }
    }

    /// <summary>
    /// Gets the audit flags for the <see cref="ActiveDirectoryAuditRule"/>.
    /// </summary>
    [DispId(5)]
    public System.Security.AccessControl.AuditFlags AuditFlags {
      get {
        return this._ActiveDirectoryAuditRule.AuditFlags;
      }
    }

    /// <summary>
    /// Gets the security identifier (SID) to which the access control entry (ACE) applies.
    /// </summary>
    [DispId(6)]
    public IdentityReference IdentityReference {
      get {
        // The identity is converted to a new wrapper on each read.
        return (IdentityReference)this._ActiveDirectoryAuditRule.IdentityReference;
      }
    }

    /// <summary>
    /// Gets a value that indicates whether the <see cref="ActiveDirectoryAuditRule"/> is inherited or not.
    /// </summary>
    [DispId(7)]
    public bool IsInherited {
      get {
        return this._ActiveDirectoryAuditRule.IsInherited;
      }
    }

    /// <summary>
    /// Gets the inheritance flags for an <see cref="ActiveDirectoryAuditRule"/>.
    /// </summary>
    [DispId(8)]
    public System.Security.AccessControl.InheritanceFlags InheritanceFlags {
      get {
        return this._ActiveDirectoryAuditRule.InheritanceFlags;
      }
    }

    /// <summary>
    /// Gets the propagation flags for an <see cref="ActiveDirectoryAuditRule"/>.
    /// </summary>
    [DispId(9)]
    public System.Security.AccessControl.PropagationFlags PropagationFlags {
      get {
        return this._ActiveDirectoryAuditRule.PropagationFlags;
      }
    }

    /// <summary>
    /// Returns a String object.
    /// </summary>
    [DispId(10)]
    public override string ToString() {
      return this._ActiveDirectoryAuditRule.ToString();
    }

    /// <summary>
    /// Returns a Boolean value that specifies whether the specified Object is equal to the current Object.
    /// </summary>
    /// <param name="obj">The System.Object to compare with the current System.Object.</param>
    [DispId(11)]
    public override bool Equals(object obj) {
      // The argument is unwrapped first, so equality is decided by the framework rule.
      return this._ActiveDirectoryAuditRule.Equals(ClrUtils.UnwrapObject(obj));
    }

    /// <summary>
    /// Returns a Boolean value that specifies whether the specified Object is equal to the current Object.
    /// </summary>
    /// <param name="obj">The System.Object to compare with the current System.Object.</param>
    [DispId(12)]
    public bool Equals(ClrObject obj) {
      return this._ActiveDirectoryAuditRule.Equals(ClrUtils.UnwrapObject(obj));
    }

    /// <summary>
    /// Serves as a hash function for a particular type, suitable for use in hashing algorithms and data structures such as a hash table.
    /// </summary>
    [DispId(13)]
    public override int GetHashCode() {
      // The hash code comes from the same object as Equals.
      return this._ActiveDirectoryAuditRule.GetHashCode();
    }

    /// <summary>
    /// Gets the ObjectAuditRule object.
    /// </summary>
    [DispId(14)]
    public ObjectAuditRule AsObjectAuditRule() {
      // This wraps the same framework rule viewed as its base ObjectAuditRule, without a copy.
      return ClrUtils.Wrap<ObjectAuditRule>(this._ActiveDirectoryAuditRule);
    }

    /// <summary>
    /// Gets the Type of the current instance.
    /// </summary>
    [DispId(15)]
    public new VallaRel.Type GetType() {
      // This hides object.GetType and reports the framework rule type through this reference type
      // only.
      return (Type)this._ActiveDirectoryAuditRule.GetType();
    }

    /// <summary>
    /// Gets the Type of the current instance.
    /// </summary>
    [DispId(16)]
    public Type GetWrappedType() {
      // This reports the wrapper class, the opposite of GetType above.
      return (Type)base.GetType();
    }

    /// <summary>
    /// Gets the System.DirectoryServices.ActiveDirectoryAuditRule object.
    /// </summary>
    [DispId(17)]
    public object Unwrap() {
      return (object)this._ActiveDirectoryAuditRule;
    }

    /// <summary>
    /// Gets the System.DirectoryServices.ActiveDirectoryAuditRule pointer.
    /// </summary>
    [DispId(18)]
    public VallaRel.IntPtr AsPointer() {
      return ClrUtils.AsPointer(this._ActiveDirectoryAuditRule);
    }

    /// <summary>
    /// Gets the System.DirectoryServices.ActiveDirectoryAuditRule ClrObject.
    /// </summary>
    [DispId(19)]
    public ClrObject AsClrObject() {
      return ClrUtils.AsClrObject(this._ActiveDirectoryAuditRule);
    }
  }
}
