/*
 * Exposes five System.Configuration types (ConfigurationSection, SectionInformation,
 * ConfigurationLockCollection, ElementInformation and Configuration) through wrapper classes that
 * implement IClrObject and give each public property and method a DispId for late-bound dispatch
 * callers. Each wrapper holds one framework instance in a private field and forwards its members
 * to it. Implicit operators convert in both directions between a wrapper, its framework type and
 * ClrObject, mapping null to null. Those operators let a forwarding member return a framework
 * value under a wrapper return type, so Configuration.GetSection yields a ConfigurationSection
 * wrapper whose SectionInformation getter in turn yields a SectionInformation wrapper. Setters and
 * mutating methods act on the shared framework object, so all wrappers over that same instance see
 * the change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;


namespace VallaRel.Configuration {
  /// <summary>
  /// Wraps a framework ConfigurationSection. DispIds here run 0 to 18 with no gaps. Dispatch
  /// callers bind to these numbers, so a new member needs an unused number, and renumbering an
  /// existing one changes what those callers reach.
  /// </summary>
  public class ConfigurationSection : IClrObject {

    #region Internal object

    /// <summary>
    /// The single forwarding target for every member except GetWrappedType. No constructor or
    /// operator replaces it after construction.
    /// </summary>
    private System.Configuration.ConfigurationSection _ConfigurationSection;

    /// <summary>
    /// Stores the argument without a null check, so callers must pass a real instance. A null here
    /// would only fail later, as a NullReferenceException on the first forwarded member. The
    /// implicit operators avoid this by returning null instead of constructing.
    /// </summary>
    public ConfigurationSection(System.Configuration.ConfigurationSection configurationSection) {
      _ConfigurationSection = configurationSection;
    }

    /// <summary>
    /// Lets a section that arrives wrapped as a ConfigurationElement be rewrapped as a section.
    /// ClrUtils.UnWrap extracts the inner object as a framework ConfigurationSection, and the main
    /// constructor then stores it. AsConfigurationElement performs the reverse step.
    /// </summary>
    public ConfigurationSection(ConfigurationElement configurationelement)
      : this(Common.ClrUtils.UnWrap<System.Configuration.ConfigurationSection>(configurationelement)) { }

    /// <summary>
    /// Makes a new wrapper on each conversion, so converting the same framework section twice gives
    /// two distinct wrapper objects. Equals and GetHashCode forward to the inner object and do not
    /// compare wrapper references.
    /// </summary>
    public static implicit operator ConfigurationSection(System.Configuration.ConfigurationSection configurationSection) {
      return configurationSection != null ? new ConfigurationSection(configurationSection) : null;
    }

    /// <summary>
    /// Hands back the stored instance itself. Converting a wrapper to the framework type and back
    /// therefore ends up with a new wrapper around that same inner object.
    /// </summary>
    public static implicit operator System.Configuration.ConfigurationSection(ConfigurationSection configurationSection) {
      return configurationSection != null ? configurationSection._ConfigurationSection : null;
    }

    /// <summary>
    /// The explicit cast throws InvalidCastException when the unwrapped object is not a framework
    /// ConfigurationSection. If ClrUtils.UnwrapObject returns null, the cast passes and the wrapper
    /// holds null.
    /// </summary>
    public static implicit operator ConfigurationSection(ClrObject rObject) {
      return rObject != null ? new ConfigurationSection((System.Configuration.ConfigurationSection)Common.ClrUtils.UnwrapObject(rObject)) : null;
    }

    /// <summary>
    /// Produces the same ClrObject as calling AsClrObject on a non-null wrapper, and returns null
    /// for a null wrapper.
    /// </summary>
    public static implicit operator ClrObject(ConfigurationSection configurationSection) {
      return configurationSection != null ? Common.ClrUtils.AsClrObject(configurationSection._ConfigurationSection) : null;
    }

    #endregion

    #region Object header

    /// <summary>
    /// The framework getter returns a System.Configuration.SectionInformation; the implicit
    /// operator on the SectionInformation wrapper below turns it into a wrapper, or into null.
    /// </summary>
    [DispId(0)]
    public SectionInformation SectionInformation {
      get {
        return _ConfigurationSection.SectionInformation;
      }
    }

    /// <summary>
    /// This getter and the three lock getters after it each return a fresh
    /// ConfigurationLockCollection wrapper through its implicit operator. Add and Remove on that
    /// wrapper change the framework collection that belongs to this section.
    /// </summary>
    [DispId(1)]
    public ConfigurationLockCollection LockAttributes {
      get {
        return _ConfigurationSection.LockAttributes;
      }
    }

    [DispId(2)]
    public ConfigurationLockCollection LockAllAttributesExcept {
      get {
        return _ConfigurationSection.LockAllAttributesExcept;
      }
    }

    [DispId(3)]
    public ConfigurationLockCollection LockElements {
      get {
        return _ConfigurationSection.LockElements;
      }
    }

    [DispId(4)]
    public ConfigurationLockCollection LockAllElementsExcept {
      get {
        return _ConfigurationSection.LockAllElementsExcept;
      }
    }

    /// <summary>
    /// Both accessors go straight to the framework property, so a set is visible at once through
    /// any other wrapper of the same section.
    /// </summary>
    [DispId(5)]
    public bool LockItem {
      get {
        return _ConfigurationSection.LockItem;
      }
      set {
        _ConfigurationSection.LockItem = value;
      }
    }

    [DispId(6)]
    public ElementInformation ElementInformation {
      get {
        return _ConfigurationSection.ElementInformation;
      }
    }

    /// <summary>
    /// Converted by the Configuration wrapper's implicit operator, so a framework null comes back
    /// as a null wrapper.
    /// </summary>
    [DispId(7)]
    public Configuration CurrentConfiguration {
      get {
        return _ConfigurationSection.CurrentConfiguration;
      }
    }

    [DispId(8)]
    public bool IsReadOnly() {
      return _ConfigurationSection.IsReadOnly();
    }

    /// <summary>
    /// Unwraps the argument with ClrUtils.UnwrapObject before comparing, so a wrapper can be
    /// compared with a framework object or a ClrObject. The result is whatever the framework type's
    /// Equals decides about the inner object.
    /// </summary>
    [DispId(9)]
    public override bool Equals(object compareTo) {
      return _ConfigurationSection.Equals(Common.ClrUtils.UnwrapObject(compareTo));
    }

    /// <summary>
    /// A caller that passes an argument typed as ClrObject binds to this overload at compile time.
    /// It unwraps the argument the same way as the object overload.
    /// </summary>
    [DispId(10)]
    public bool Equals(ClrObject compareTo) {
      return _ConfigurationSection.Equals(Common.ClrUtils.UnwrapObject(compareTo));
    }

    /// <summary>
    /// Forwards to the inner object so that the hash stays consistent with the forwarding Equals
    /// overloads.
    /// </summary>
    [DispId(11)]
    public override int GetHashCode() {
      return _ConfigurationSection.GetHashCode();
    }

    [DispId(12)]
    public override string ToString() {
      return _ConfigurationSection.ToString();
    }

    /// <summary>
    /// Wraps the same inner section as a ConfigurationElement, for callers that expect the base
    /// element type. The constructor that takes a ConfigurationElement reverses this.
    /// </summary>
    [DispId(13)]
    public ConfigurationElement AsConfigurationElement() {
      return Common.ClrUtils.Wrap<ConfigurationElement>(_ConfigurationSection);
    }

    #endregion

    #region ClrObject implementation

    /// <summary>
    /// Hides object.GetType with new: the result is the framework type of the inner object, not the
    /// type of this wrapper. The hiding applies only to calls made through this static type.
    /// </summary>
    [DispId(14)]
    public new Type GetType() {
      return _ConfigurationSection.GetType();
    }

    /// <summary>
    /// Calls object.GetType on the wrapper itself, so the result is this wrapper class rather than
    /// the framework type that GetType returns.
    /// </summary>
    [DispId(15)]
    public Type GetWrappedType() {
      return base.GetType();
    }

    /// <summary>
    /// Returns the stored framework instance as object; the result is the same reference the
    /// implicit operator to the framework type gives.
    /// </summary>
    [DispId(16)]
    public object Unwrap() {
      return _ConfigurationSection;
    }

    /// <summary>
    /// Delegates to ClrUtils.AsPointer with the inner object, not with the wrapper.
    /// </summary>
    [DispId(17)]
    public IntPtr AsPointer() {
      return Common.ClrUtils.AsPointer(_ConfigurationSection);
    }

    /// <summary>
    /// Built from the inner object, so the ClrObject refers to the framework section and not to
    /// this wrapper.
    /// </summary>
    [DispId(18)]
    public ClrObject AsClrObject() {
      return Common.ClrUtils.AsClrObject(_ConfigurationSection);
    }


    #endregion

  }

  /// <summary>
  /// Wraps a framework SectionInformation, with DispIds 0 to 36. Setters and methods here change
  /// the section's declaration and storage settings in memory. The framework writes those changes
  /// to a file only when Configuration.Save or SaveAs runs on the owning configuration.
  /// </summary>
  public class SectionInformation : IClrObject {

    #region Internal object

    private System.Configuration.SectionInformation _SectionInformation;

    public SectionInformation(System.Configuration.SectionInformation sectionInformation) {
        _SectionInformation = sectionInformation;
    }
    
    public static implicit operator SectionInformation(System.Configuration.SectionInformation sectionInformation) {
        return sectionInformation != null ? new SectionInformation(sectionInformation) : null;
    }

    public static implicit operator System.Configuration.SectionInformation(SectionInformation sectionInformation) {
        return sectionInformation != null ? sectionInformation._SectionInformation : null;
    }

    /// <summary>
    /// Same pattern as the other ClrObject operators. A wrong runtime type throws
    /// InvalidCastException from the cast, and a null from ClrUtils.UnwrapObject ends up as a
    /// wrapper holding null.
    /// </summary>
    public static implicit operator SectionInformation(ClrObject rObject){
        return rObject != null ? new SectionInformation((System.Configuration.SectionInformation)Common.ClrUtils.UnwrapObject(rObject)) : null;
    }
    
    public static implicit operator ClrObject(SectionInformation sectionInformation) {
        return sectionInformation != null ? Common.ClrUtils.AsClrObject(sectionInformation._SectionInformation) : null;
    }

    #endregion

    #region Object implementation

    [DispId(0)]
    public string SectionName {
      get {
        return _SectionInformation.SectionName;
      }
    }

    [DispId(1)]
    public string Name {
      get {
        return _SectionInformation.Name;
      }
    }

    /// <summary>
    /// The enum types in this property and the next ones are written fully qualified because the
    /// namespace does not import System.Configuration.
    /// </summary>
    [DispId(2)]
    public System.Configuration.ConfigurationAllowDefinition AllowDefinition {
      get {
        return _SectionInformation.AllowDefinition;
      }
      set {
        _SectionInformation.AllowDefinition = value;
      }
    }

    [DispId(3)]
    public System.Configuration.ConfigurationAllowExeDefinition AllowExeDefinition {
      get {
        return _SectionInformation.AllowExeDefinition;
      }
      set {
        _SectionInformation.AllowExeDefinition = value;
      }
    }

    [DispId(4)]
    public System.Configuration.OverrideMode OverrideModeDefault {
      get {
        return _SectionInformation.OverrideModeDefault;
      }
      set {
        _SectionInformation.OverrideModeDefault = value;
      }
    }

    [DispId(5)]
    public bool AllowLocation {
      get {
        return _SectionInformation.AllowLocation;
      }
      set {
        _SectionInformation.AllowLocation = value;
      }
    }

    [DispId(6)]
    public bool AllowOverride {
      get {
        return _SectionInformation.AllowOverride;
      }
      set {
        _SectionInformation.AllowOverride = value;
      }
    }

    [DispId(7)]
    public System.Configuration.OverrideMode OverrideMode {
      get {
        return _SectionInformation.OverrideMode;
      }
      set {
        _SectionInformation.OverrideMode = value;
      }
    }

    [DispId(8)]
    public System.Configuration.OverrideMode OverrideModeEffective {
      get {
        return _SectionInformation.OverrideModeEffective;
      }
    }

    /// <summary>
    /// Setting this moves the section's content into the named external file when the configuration
    /// is saved, and the framework validates the value at that point.
    /// </summary>
    [DispId(9)]
    public string ConfigSource {
      get {
        return _SectionInformation.ConfigSource;
      }
      set {
        _SectionInformation.ConfigSource = value;
      }
    }

    [DispId(10)]
    public bool InheritInChildApplications {
      get {
        return _SectionInformation.InheritInChildApplications;
      }
      set {
        _SectionInformation.InheritInChildApplications = value;
      }
    }

    [DispId(11)]
    public bool IsDeclared {
      get {
        return _SectionInformation.IsDeclared;
      }
    }

    [DispId(12)]
    public bool IsDeclarationRequired {
      get {
        return _SectionInformation.IsDeclarationRequired;
      }
    }

    [DispId(13)]
    public bool IsLocked {
      get {
        return _SectionInformation.IsLocked;
      }
    }

    [DispId(14)]
    public bool IsProtected {
      get {
        return _SectionInformation.IsProtected;
      }
    }

    [DispId(15)]
    public ProtectedConfigurationProvider ProtectionProvider {
      get {
        return _SectionInformation.ProtectionProvider;
      }
    }

    [DispId(16)]
    public bool RestartOnExternalChanges {
      get {
        return _SectionInformation.RestartOnExternalChanges;
      }
      set {
        _SectionInformation.RestartOnExternalChanges = value;
      }
    }

    [DispId(17)]
    public bool RequirePermission {
      get {
        return _SectionInformation.RequirePermission;
      }
      set {
        _SectionInformation.RequirePermission = value;
      }
    }

    [DispId(18)]
    public string Type {
      get {
        return _SectionInformation.Type;
      }
      set {
        _SectionInformation.Type = value;
      }
    }

    /// <summary>
    /// When true, the framework writes this section on Save even if it has no changes.
    /// </summary>
    [DispId(19)]
    public bool ForceSave {
      get {
        return _SectionInformation.ForceSave;
      }
      set {
        _SectionInformation.ForceSave = value;
      }
    }

    /// <summary>
    /// The parameterless overload and the bool overload both forward to the framework method of the
    /// same shape; the bool controls whether the declaration is forced.
    /// </summary>
    [DispId(20)]
    public void ForceDeclaration() {
      _SectionInformation.ForceDeclaration();
    }

    [DispId(21)]
    public void ForceDeclaration(bool force) {
      _SectionInformation.ForceDeclaration(force);
    }

    /// <summary>
    /// Encrypts the section with the named protected-configuration provider. UnprotectSection
    /// removes that protection. IsProtected and ProtectionProvider report the resulting state.
    /// </summary>
    [DispId(22)]
    public void ProtectSection(string protectionProvider) {
      _SectionInformation.ProtectSection(protectionProvider);
    }

    [DispId(23)]
    public void UnprotectSection() {
      _SectionInformation.UnprotectSection();
    }

    /// <summary>
    /// The framework section is converted into a ConfigurationSection wrapper by that class's
    /// implicit operator, so a null parent yields null.
    /// </summary>
    [DispId(24)]
    public ConfigurationSection GetParentSection() {
      return _SectionInformation.GetParentSection();
    }

    [DispId(25)]
    public string GetRawXml() {
      return _SectionInformation.GetRawXml();
    }

    /// <summary>
    /// Replaces the section's XML in memory. The framework parses it at that point, and GetRawXml
    /// returns the stored XML.
    /// </summary>
    [DispId(26)]
    public void SetRawXml(string rawXml) {
      _SectionInformation.SetRawXml(rawXml);
    }

    [DispId(27)]
    public void RevertToParent() {
      _SectionInformation.RevertToParent();
    }

    [DispId(28)]
    public override string ToString() {
      return _SectionInformation.ToString();
    }

    [DispId(29)]
    public override bool Equals(object obj) {
      return _SectionInformation.Equals(Common.ClrUtils.UnwrapObject(obj));
    }

    [DispId(30)]
    public bool Equals(ClrObject obj) {
      return _SectionInformation.Equals(Common.ClrUtils.UnwrapObject(obj));
    }

    [DispId(31)]
    public override int GetHashCode() {
      return _SectionInformation.GetHashCode();
    }

    #endregion

    #region ClrObject Implementation

    /// <summary>
    /// As in the other wrappers, this GetType reports the framework type, while GetWrappedType
    /// reports the wrapper class.
    /// </summary>
    [DispId(32)]
    public new Type GetType() {
      return _SectionInformation.GetType();
    }

    [DispId(33)]
    public Type GetWrappedType() {
      return base.GetType();
    }

    [DispId(34)]
    public object Unwrap() {
      return _SectionInformation;
    }

    [DispId(35)]
    public IntPtr AsPointer() {
      return Common.ClrUtils.AsPointer(_SectionInformation);
    }

    [DispId(36)]
    public ClrObject AsClrObject() {
      return Common.ClrUtils.AsClrObject(_SectionInformation);
    }


    #endregion

  }

  /// <summary>
  /// Wraps a framework ConfigurationLockCollection, the collection of attribute or element names
  /// returned by the ConfigurationSection lock properties. DispIds here run 0 to 25.
  /// </summary>
  public class ConfigurationLockCollection : IClrObject {

    #region Internal object

    private System.Configuration.ConfigurationLockCollection _ConfigurationLockCollection;

    public ConfigurationLockCollection(System.Configuration.ConfigurationLockCollection configurationLockCollection) {
      _ConfigurationLockCollection = configurationLockCollection;
    }

    public static implicit operator ConfigurationLockCollection(System.Configuration.ConfigurationLockCollection configurationLockCollection) {
      return configurationLockCollection != null ? new ConfigurationLockCollection(configurationLockCollection) : null;
    }

    public static implicit operator System.Configuration.ConfigurationLockCollection(ConfigurationLockCollection configurationLockCollection) {
      return configurationLockCollection != null ? configurationLockCollection._ConfigurationLockCollection : null;
    }

    public static implicit operator ConfigurationLockCollection(ClrObject rObject) {
      return rObject != null ? new ConfigurationLockCollection((System.Configuration.ConfigurationLockCollection)Common.ClrUtils.UnwrapObject(rObject)) : null;
    }

    public static implicit operator ClrObject(ConfigurationLockCollection configurationLockCollection) {
      return configurationLockCollection != null ? Common.ClrUtils.AsClrObject(configurationLockCollection._ConfigurationLockCollection) : null;
    }

    #endregion

    #region ICollection Implementation

    [DispId(0)]
    public int Count {
      get {
        return _ConfigurationLockCollection.Count;
      }
    }

    [DispId(1)]
    public bool IsSynchronized {
      get {
        return _ConfigurationLockCollection.IsSynchronized;
      }
    }

    [DispId(2)]
    public object SyncRoot {
      get {
        return _ConfigurationLockCollection.SyncRoot;
      }
    }

    /// <summary>
    /// Exposes the same lock object as SyncRoot, converted through ClrUtils.AsClrObject, for
    /// callers that take a ClrObject handle rather than a raw object.
    /// </summary>
    [DispId(3)]
    public ClrObject SyncRoot_ {
      get {
        return Common.ClrUtils.AsClrObject(_ConfigurationLockCollection.SyncRoot);
      }
    }
    #endregion

    #region Object implementation

    [DispId(4)]
    public bool IsModified {
      get {
        return _ConfigurationLockCollection.IsModified;
      }
    }

    [DispId(5)]
    public string AttributeList {
      get {
        return _ConfigurationLockCollection.AttributeList;
      }
    }

    [DispId(6)]
    public bool HasParentElements {
      get {
        return _ConfigurationLockCollection.HasParentElements;
      }
    }

    /// <summary>
    /// Add, Remove, Clear and SetFromList change the framework collection in place; IsModified
    /// reflects those changes.
    /// </summary>
    [DispId(7)]
    public void Add(string name) {
      _ConfigurationLockCollection.Add(name);
    }

    [DispId(8)]
    public void Remove(string name) {
      _ConfigurationLockCollection.Remove(name);
    }

    /// <summary>
    /// The framework enumerator is wrapped as the program's Collections.IEnumerator through
    /// ClrUtils.Wrap, so it advances over the framework collection itself.
    /// </summary>
    [DispId(9)]
    public Collections.IEnumerator GetEnumerator() {
      return Common.ClrUtils.Wrap<Collections.IEnumerator>(_ConfigurationLockCollection.GetEnumerator());
    }

    [DispId(10)]
    public void Clear() {
      _ConfigurationLockCollection.Clear();
    }

    [DispId(11)]
    public bool Contains(string name) {
      return _ConfigurationLockCollection.Contains(name);
    }

    /// <summary>
    /// The StringArray argument is passed where the framework method takes a string array, which
    /// relies on a conversion from StringArray to that type.
    /// </summary>
    [DispId(12)]
    public void CopyTo(StringArray array, int index) {
      _ConfigurationLockCollection.CopyTo(array, index);
    }

    [DispId(13)]
    public bool IsReadOnly(string name) {
      return _ConfigurationLockCollection.IsReadOnly(name);
    }

    [DispId(14)]
    public void SetFromList(string attributeList) {
      _ConfigurationLockCollection.SetFromList(attributeList);
    }

    [DispId(15)]
    public override string ToString() {
      return _ConfigurationLockCollection.ToString();
    }

    [DispId(16)]
    public override bool Equals(object obj) {
      return _ConfigurationLockCollection.Equals(Common.ClrUtils.UnwrapObject(obj));
    }

    [DispId(17)]
    public bool Equals(ClrObject obj) {
      return _ConfigurationLockCollection.Equals(Common.ClrUtils.UnwrapObject(obj));
    }

    [DispId(18)]
    public override int GetHashCode() {
      return _ConfigurationLockCollection.GetHashCode();
    }

    /// <summary>
    /// This and AsICollection wrap the same inner collection under collection interfaces, for
    /// callers that need the general collection view and not the lock-specific members.
    /// </summary>
    [DispId(19)]
    public Collections.IEnumerable AsIEnumerable() {
      return Common.ClrUtils.Wrap<Collections.IEnumerable>(_ConfigurationLockCollection);
    }

    [DispId(20)]
    public Collections.ICollection AsICollection() {
      return Common.ClrUtils.Wrap<Collections.ICollection>(_ConfigurationLockCollection);
    }

    #endregion

    #region ClrObject implementation

    [DispId(21)]
    public new Type GetType() {
      return _ConfigurationLockCollection.GetType();
    }

    [DispId(22)]
    public Type GetWrappedType() {
      return base.GetType();
    }

    [DispId(23)]
    public object Unwrap() {
      return _ConfigurationLockCollection;
    }

    [DispId(24)]
    public IntPtr AsPointer() {
      return Common.ClrUtils.AsPointer(_ConfigurationLockCollection);
    }

    [DispId(25)]
    public ClrObject AsClrObject() {
      return Common.ClrUtils.AsClrObject(_ConfigurationLockCollection);
    }


    #endregion

  }

  /// <summary>
  /// Wraps a framework ElementInformation, which describes a configuration element. All properties
  /// are read-only here. DispIds run 0 to 17.
  /// </summary>
  public class ElementInformation : IClrObject {

    #region Internal object

    private System.Configuration.ElementInformation _ElementInformation;

    public ElementInformation(System.Configuration.ElementInformation elementInformation) {
      _ElementInformation = elementInformation;
    }

    public static implicit operator ElementInformation(System.Configuration.ElementInformation elementInformation) {
      return elementInformation != null ? new ElementInformation(elementInformation) : null;
    }

    public static implicit operator System.Configuration.ElementInformation(ElementInformation elementInformation) {
      return elementInformation != null ? elementInformation._ElementInformation : null;
    }

    public static implicit operator ElementInformation(ClrObject rObject) {
      return rObject != null ? new ElementInformation((System.Configuration.ElementInformation)Common.ClrUtils.UnwrapObject(rObject)) : null;
    }

    public static implicit operator ClrObject(ElementInformation elementInformation) {
      return elementInformation != null ? Common.ClrUtils.AsClrObject(elementInformation._ElementInformation) : null;
    }

    #endregion
    
    #region Object implementation

    [DispId(0)]
    public PropertyInformationCollection Properties {
      get {
        return _ElementInformation.Properties;
      }
    }

    [DispId(1)]
    public bool IsPresent {
      get {
        return _ElementInformation.IsPresent;
      }
    }

    [DispId(2)]
    public bool IsLocked {
      get {
        return _ElementInformation.IsLocked;
      }
    }

    [DispId(3)]
    public bool IsCollection {
      get {
        return _ElementInformation.IsCollection;
      }
    }

    [DispId(4)]
    public string Source {
      get {
        return _ElementInformation.Source;
      }
    }

    [DispId(5)]
    public int LineNumber {
      get {
        return _ElementInformation.LineNumber;
      }
    }

    /// <summary>
    /// Returns System.Type unchanged, with no wrapping, unlike the members that return framework
    /// configuration objects.
    /// </summary>
    [DispId(6)]
    public Type Type {
      get {
        return _ElementInformation.Type;
      }
    }

    [DispId(7)]
    public ConfigurationValidatorBase Validator {
      get {
        return _ElementInformation.Validator;
      }
    }

    /// <summary>
    /// ClrUtils.Wrap turns the framework error collection into the program's
    /// Collections.ICollection. The getter creates a new wrapper on each read.
    /// </summary>
    [DispId(8)]
    public Collections.ICollection Errors {
      get {
        return Common.ClrUtils.Wrap<Collections.ICollection>(_ElementInformation.Errors);
      }
    }

    [DispId(9)]
    public override string ToString() {
      return _ElementInformation.ToString();
    }

    [DispId(10)]
    public override bool Equals(object obj) {
      return _ElementInformation.Equals(Common.ClrUtils.UnwrapObject(obj));
    }

    [DispId(11)]
    public bool Equals(ClrObject obj) {
      return _ElementInformation.Equals(Common.ClrUtils.UnwrapObject(obj));
    }

    [DispId(12)]
    public override int GetHashCode() {
      return _ElementInformation.GetHashCode();
    }

    #endregion

    #region ClrObject implementation

    [DispId(13)]
    public new Type GetType() {
      return _ElementInformation.GetType();
    }

    [DispId(14)]
    public Type GetWrappedType() {
      return base.GetType();
    }

    [DispId(15)]
    public object Unwrap() {
      return _ElementInformation;
    }

    [DispId(16)]
    public IntPtr AsPointer() {
      return Common.ClrUtils.AsPointer(_ElementInformation);
    }

    [DispId(17)]
    public ClrObject AsClrObject() {
      return Common.ClrUtils.AsClrObject(_ElementInformation);
    }

    #endregion

  }

  /// <summary>
  /// Wraps a framework Configuration, the object that owns sections and section groups and writes
  /// them back to a file. DispIds here run 0 to 27.
  /// </summary>
  public class Configuration : IClrObject {

    #region Internal object

    private System.Configuration.Configuration _Configuration;

    public Configuration(System.Configuration.Configuration configuration) {
      _Configuration = configuration;
    }

    public static implicit operator Configuration(System.Configuration.Configuration configuration) {
      return configuration != null ? new Configuration(configuration) : null;
    }

    public static implicit operator System.Configuration.Configuration(Configuration configuration) {
      return configuration != null ? configuration._Configuration : null;
    }

    public static implicit operator Configuration(ClrObject rObject) {
      return rObject != null ? new Configuration((System.Configuration.Configuration)Common.ClrUtils.UnwrapObject(rObject)) : null;
    }

    public static implicit operator ClrObject(Configuration configuration) {
      return configuration != null ? Common.ClrUtils.AsClrObject(configuration._Configuration) : null;
    }

    #endregion

    #region Object implementation

    /// <summary>
    /// The framework section reaches the declared return type through an implicit conversion. The
    /// same holds for the other getters in this class that return configuration objects.
    /// </summary>
    [DispId(0)]
    public AppSettingsSection AppSettings {
      get {
        return _Configuration.AppSettings;
      }
    }

    [DispId(1)]
    public ConnectionStringsSection ConnectionStrings {
      get {
        return _Configuration.ConnectionStrings;
      }
    }

    [DispId(2)]
    public string FilePath {
      get {
        return _Configuration.FilePath;
      }
    }

    [DispId(3)]
    public bool HasFile {
      get {
        return _Configuration.HasFile;
      }
    }

    [DispId(4)]
    public ConfigurationLocationCollection Locations {
      get {
        return _Configuration.Locations;
      }
    }

    [DispId(5)]
    public ContextInformation EvaluationContext {
      get {
        return _Configuration.EvaluationContext;
      }
    }

    [DispId(6)]
    public ConfigurationSectionGroup RootSectionGroup {
      get {
        return _Configuration.RootSectionGroup;
      }
    }

    [DispId(7)]
    public ConfigurationSectionCollection Sections {
      get {
        return _Configuration.Sections;
      }
    }

    [DispId(8)]
    public ConfigurationSectionGroupCollection SectionGroups {
      get {
        return _Configuration.SectionGroups;
      }
    }

    [DispId(9)]
    public bool NamespaceDeclared {
      get {
        return _Configuration.NamespaceDeclared;
      }
      set {
        _Configuration.NamespaceDeclared = value;
      }
    }

    /// <summary>
    /// Get and set both pass through the declared FrameworkName type, which converts to and from
    /// the framework's value.
    /// </summary>
    [DispId(10)]
    public Runtime.Versioning.FrameworkName TargetFramework {
      get {
        return _Configuration.TargetFramework;
      }
      set {
        _Configuration.TargetFramework = value;
      }
    }

    /// <summary>
    /// The framework returns null for a section name it does not know. The ConfigurationSection
    /// implicit operator then yields null, so callers must check the result before using it.
    /// </summary>
    [DispId(11)]
    public ConfigurationSection GetSection(string sectionName) {
      return _Configuration.GetSection(sectionName);
    }

    [DispId(12)]
    public ConfigurationSectionGroup GetSectionGroup(string sectionGroupName) {
      return _Configuration.GetSectionGroup(sectionGroupName);
    }

    /// <summary>
    /// The three Save overloads forward to the framework overloads of the same shape. The
    /// parameterless overload uses the framework's default save mode; forceSaveAll asks the
    /// framework to write all sections, not only the changed ones.
    /// </summary>
    [DispId(13)]
    public void Save() {
      _Configuration.Save();
    }

    [DispId(14)]
    public void Save(System.Configuration.ConfigurationSaveMode saveMode) {
      _Configuration.Save(saveMode);
    }

    [DispId(15)]
    public void Save(System.Configuration.ConfigurationSaveMode saveMode, bool forceSaveAll) {
      _Configuration.Save(saveMode, forceSaveAll);
    }

    /// <summary>
    /// SaveAs writes to the given filename. Its overloads mirror Save, adding the save mode and
    /// forceSaveAll.
    /// </summary>
    [DispId(16)]
    public void SaveAs(string filename) {
      _Configuration.SaveAs(filename);
    }

    [DispId(17)]
    public void SaveAs(string filename, System.Configuration.ConfigurationSaveMode saveMode) {
      _Configuration.SaveAs(filename, saveMode);
    }

    [DispId(18)]
    public void SaveAs(string filename, System.Configuration.ConfigurationSaveMode saveMode, bool forceSaveAll) {
      _Configuration.SaveAs(filename, saveMode, forceSaveAll);
    }

    [DispId(19)]
    public override string ToString() {
      return _Configuration.ToString();
    }

    [DispId(20)]
    public override bool Equals(object obj) {
      return _Configuration.Equals(Common.ClrUtils.UnwrapObject(obj));
    }

    [DispId(21)]
    public bool Equals(ClrObject obj) {
      return _Configuration.Equals(Common.ClrUtils.UnwrapObject(obj));
    }

    [DispId(22)]
    public override int GetHashCode() {
      return _Configuration.GetHashCode();
    }


    #endregion

    #region ClrObject Implementation

    [DispId(23)]
    public new Type GetType() {
      return _Configuration.GetType();
    }

    [DispId(24)]
    public Type GetWrappedType() {
      return base.GetType();
    }

    /// <summary>
    /// Returns the stored framework Configuration. Passing it to any of this file's implicit
    /// operators gives a new wrapper over that same instance.
    /// </summary>
    [DispId(25)]
    public object Unwrap() {
      return _Configuration;
    }

    [DispId(26)]
    public IntPtr AsPointer() {
      return Common.ClrUtils.AsPointer(_Configuration);
    }

    [DispId(27)]
    public ClrObject AsClrObject() {
      return Common.ClrUtils.AsClrObject(_Configuration);
    }


    #endregion

  }

}
