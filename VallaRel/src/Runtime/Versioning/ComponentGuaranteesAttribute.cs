/*
 * Wraps five System.Runtime.Versioning types in classes that each hold one private reference to
 * the framework instance and forward every property and method to it. A wrapper is made by a
 * constructor, by implicit conversion from the framework type, or by implicit conversion from a
 * ClrObject. The wrapper never copies the framework instance, so the field, Unwrap and the
 * conversion back to the framework type all hand out the same reference. Object arguments pass
 * through ClrUtils.UnwrapObject before they reach the framework's Equals or Match.
 * VersioningHelper has no state and forwards to the framework's static VersioningHelper.
 */
using System;

namespace VallaRel.Runtime.Versioning {
    /// <summary>
    /// Holds one ComponentGuaranteesAttribute and forwards to it. The DispId values number the
    /// members from 0 in declaration order and are assigned per class, so Equals(Object) is 3 here
    /// but 4 in ResourceConsumptionAttribute. Late-bound callers dispatch by these numbers, so
    /// inserting or reordering a member shifts the ids of every member after it.
    /// </summary>
    public class ComponentGuaranteesAttribute : IClrObject {
        /// <summary>
        /// The single piece of state. Every member reads through this reference and no member
        /// reassigns it after construction. It is not null-checked, so a wrapper built around null
        /// throws NullReferenceException on its first forwarded call.
        /// </summary>
        System.Runtime.Versioning.ComponentGuaranteesAttribute _ComponentGuaranteesAttribute;
        /// <summary>
        /// Stores the given instance as is, with no copy and no null check. The implicit conversion
        /// below uses this constructor only after it has ruled out null.
        /// </summary>
        public ComponentGuaranteesAttribute(System.Runtime.Versioning.ComponentGuaranteesAttribute componentGuaranteesAttribute) {
            _ComponentGuaranteesAttribute = componentGuaranteesAttribute;
        }
        /// <summary>
        /// Builds a fresh framework attribute from the options value, so this wrapper is the only
        /// holder of that instance until Unwrap or a conversion hands it out.
        /// </summary>
        public ComponentGuaranteesAttribute(System.Runtime.Versioning.ComponentGuaranteesOptions guarantees) {
            _ComponentGuaranteesAttribute = new System.Runtime.Versioning.ComponentGuaranteesAttribute(guarantees);
        }
        /// <summary>
        /// Chains to the first constructor with the result of ClrUtils.UnWrap, so the Attribute
        /// argument must resolve to a ComponentGuaranteesAttribute for that call to succeed.
        /// </summary>
        public ComponentGuaranteesAttribute(Attribute attribute) :
            this(VallaRel.Common.ClrUtils.UnWrap<System.Runtime.Versioning.ComponentGuaranteesAttribute>(attribute)) { }
        /// <summary>
        /// A null framework reference maps to a null wrapper rather than to a wrapper around null.
        /// A non-null reference produces a new wrapper on each conversion, so two conversions of
        /// the same instance give distinct wrappers that share one field value.
        /// </summary>
        public static implicit operator ComponentGuaranteesAttribute(System.Runtime.Versioning.ComponentGuaranteesAttribute componentGuaranteesAttribute) {
            return (componentGuaranteesAttribute == null
                ? (ComponentGuaranteesAttribute)null
                : new ComponentGuaranteesAttribute(componentGuaranteesAttribute));
        }
        /// <summary>
        /// Returns the stored reference itself and not a copy, so the caller gets the same object
        /// that every forwarded call on this wrapper uses.
        /// </summary>
        public static implicit operator System.Runtime.Versioning.ComponentGuaranteesAttribute(ComponentGuaranteesAttribute componentGuaranteesAttribute) {
            return (componentGuaranteesAttribute == null
                ? (System.Runtime.Versioning.ComponentGuaranteesAttribute)null
                : componentGuaranteesAttribute._ComponentGuaranteesAttribute);
        }
        /// <summary>
        /// The unwrapped object goes through a direct cast. An object of any other type throws
        /// InvalidCastException rather than yielding null.
        /// </summary>
        public static implicit operator ComponentGuaranteesAttribute(ClrObject rObject) {
            return (rObject == null
                ? (ComponentGuaranteesAttribute)null
                : new ComponentGuaranteesAttribute((System.Runtime.Versioning.ComponentGuaranteesAttribute)VallaRel.Common.ClrUtils.UnwrapObject(rObject)));
        }
        /// <summary>
        /// A null wrapper becomes a null ClrObject. Otherwise the wrapped framework instance, not
        /// this wrapper, is what gets handed to ClrUtils.AsClrObject.
        /// </summary>
        public static implicit operator ClrObject(ComponentGuaranteesAttribute componentGuaranteesAttribute) {
            return (componentGuaranteesAttribute == null
                ? (ClrObject)null
                : VallaRel.Common.ClrUtils.AsClrObject(componentGuaranteesAttribute._ComponentGuaranteesAttribute));
        }
        /// <summary>
        /// Read-only. The value is whatever options were fixed when the framework attribute was
        /// built.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public System.Runtime.Versioning.ComponentGuaranteesOptions Guarantees {
            get {
                return (
                    _ComponentGuaranteesAttribute.Guarantees);
            }
        }
        /// <summary>
        /// Returns the framework's TypeId unchanged. For an Attribute that does not override
        /// TypeId, this is its runtime type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public object TypeId {
            get {
                return (
                    _ComponentGuaranteesAttribute.TypeId);
            }
        }
        /// <summary>
        /// Holds the same TypeId value as the property above, but passed through
        /// ClrUtils.AsClrObject so that late-bound callers receive a ClrObject. The trailing
        /// underscore keeps the name distinct from TypeId.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public ClrObject TypeId_ {
            get {
                return (
                    VallaRel.Common.ClrUtils.AsClrObject(_ComponentGuaranteesAttribute.TypeId));
            }
        }
        /// <summary>
        /// The argument is unwrapped first, so the framework Equals compares its instance with
        /// whatever UnwrapObject returns and not with a wrapper object. This override and
        /// Equals(ClrObject) take the same path.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public override Boolean Equals(Object obj) {
            return (
                _ComponentGuaranteesAttribute.Equals(
                    VallaRel.Common.ClrUtils.UnwrapObject(obj)));
        }
        /// <summary>
        /// When called from C# with a ClrObject, this overload is chosen over Equals(Object)
        /// because it is more specific. Both produce the same result.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public Boolean Equals(ClrObject obj) {
            return (
                _ComponentGuaranteesAttribute.Equals(
                    VallaRel.Common.ClrUtils.UnwrapObject(obj)));
        }
        /// <summary>
        /// Forwarded so that the hash agrees with Equals, which also compares the wrapped
        /// instances. Two wrappers around equal attributes therefore hash alike.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public override Int32 GetHashCode() {
            return (
                _ComponentGuaranteesAttribute.GetHashCode());
        }
        /// <summary>
        /// Attribute.Match falls back to Equals unless the attribute overrides it. The argument is
        /// unwrapped in the same way as for Equals.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public Boolean Match(Object obj) {
            return (
                _ComponentGuaranteesAttribute.Match(
                    VallaRel.Common.ClrUtils.UnwrapObject(obj)));
        }
        [System.Runtime.InteropServices.DispId(7)]
        public Boolean Match(ClrObject obj) {
            return (
                _ComponentGuaranteesAttribute.Match(
                    VallaRel.Common.ClrUtils.UnwrapObject(obj)));
        }
        [System.Runtime.InteropServices.DispId(8)]
        public Boolean IsDefaultAttribute() {
            return (
                _ComponentGuaranteesAttribute.IsDefaultAttribute());
        }
        [System.Runtime.InteropServices.DispId(9)]
        public override string ToString() {
            return (
                _ComponentGuaranteesAttribute.ToString());
        }
        /// <summary>
        /// Presents the same framework instance under the Attribute wrapper type through
        /// ClrUtils.Wrap. The field is passed, not this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public Attribute AsAttribute() {
            return (
                VallaRel.Common.ClrUtils.Wrap<Attribute>(_ComponentGuaranteesAttribute));
        }
        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute() {
            return (
                VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_ComponentGuaranteesAttribute));
        }
        /// <summary>
        /// Hides object.GetType with new. It reports the runtime type of the wrapped framework
        /// instance, converted to Type by the cast. A call through an object-typed reference still
        /// reaches object.GetType.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public new Type GetType() {
            return (Type)(
                _ComponentGuaranteesAttribute.GetType());
        }
        /// <summary>
        /// base.GetType is object.GetType on this instance, so it yields the runtime type of this
        /// wrapper class. That is the reverse of what GetType above returns.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public Type GetWrappedType() {
            return (Type)(
                base.GetType());
        }
        /// <summary>
        /// Returns the field itself. Changes made through the returned reference are seen by this
        /// wrapper as well.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public new Object Unwrap() {
            return (
                _ComponentGuaranteesAttribute);
        }
        /// <summary>
        /// Passes the wrapped framework instance, not this wrapper, to ClrUtils.AsPointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public IntPtr AsPointer() {
            return (
                VallaRel.Common.ClrUtils.AsPointer(_ComponentGuaranteesAttribute));
        }
        [System.Runtime.InteropServices.DispId(16)]
        public ClrObject AsClrObject() {
            return (
                VallaRel.Common.ClrUtils.AsClrObject(_ComponentGuaranteesAttribute));
        }
    }
    /// <summary>
    /// Forwards to a framework FrameworkName. That type is immutable, and this wrapper adds no
    /// setters, so a wrapper's values never change after construction.
    /// </summary>
    public class FrameworkName : IClrObject {
        System.Runtime.Versioning.FrameworkName _FrameworkName;
        public FrameworkName(System.Runtime.Versioning.FrameworkName frameworkName) {
            _FrameworkName = frameworkName;
        }
        /// <summary>
        /// The cast turns the Version argument into a System.Version. The framework constructor
        /// throws for a null or empty identifier or a null version.
        /// </summary>
        public FrameworkName(String identifier, Version version) {
            _FrameworkName = new System.Runtime.Versioning.FrameworkName(identifier, (System.Version)version);
        }
        /// <summary>
        /// Same as the two-argument form but also stores a profile. A null profile is kept as an
        /// empty string by the framework.
        /// </summary>
        public FrameworkName(String identifier, Version version, String profile) {
            _FrameworkName = new System.Runtime.Versioning.FrameworkName(identifier, (System.Version)version, profile);
        }
        /// <summary>
        /// Parses a comma-separated name. For example, ".NETFramework,Version=v4.5,Profile=Client"
        /// gives Identifier ".NETFramework", Version 4.5 and Profile "Client". A missing Version
        /// component throws ArgumentException.
        /// </summary>
        public FrameworkName(String frameworkName) {
            _FrameworkName = new System.Runtime.Versioning.FrameworkName(frameworkName);
        }
        public static implicit operator FrameworkName(System.Runtime.Versioning.FrameworkName frameworkName) {
            return (frameworkName == null
                ? (FrameworkName)null
                : new FrameworkName(frameworkName));
        }
        public static implicit operator System.Runtime.Versioning.FrameworkName(FrameworkName frameworkName) {
            return (frameworkName == null
                ? (System.Runtime.Versioning.FrameworkName)null
                : frameworkName._FrameworkName);
        }
        /// <summary>
        /// A non-FrameworkName payload fails at the cast with InvalidCastException.
        /// </summary>
        public static implicit operator FrameworkName(ClrObject rObject) {
            return (rObject == null
                ? (FrameworkName)null
                : new FrameworkName((System.Runtime.Versioning.FrameworkName)VallaRel.Common.ClrUtils.UnwrapObject(rObject)));
        }
        public static implicit operator ClrObject(FrameworkName frameworkName) {
            return (frameworkName == null
                ? (ClrObject)null
                : VallaRel.Common.ClrUtils.AsClrObject(frameworkName._FrameworkName));
        }
        [System.Runtime.InteropServices.DispId(0)]
        public String Identifier {
            get {
                return (
                    _FrameworkName.Identifier);
            }
        }
        /// <summary>
        /// Read through the framework property and converted back to this namespace's Version type
        /// by the cast, mirroring the cast done in the constructors.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public Version Version {
            get {
                return (Version)(
                    _FrameworkName.Version);
            }
        }
        [System.Runtime.InteropServices.DispId(2)]
        public String Profile {
            get {
                return (
                    _FrameworkName.Profile);
            }
        }
        /// <summary>
        /// Built by the framework from the parts. Identifier ".NETFramework", version 4.5 and
        /// profile "Client" give ".NETFramework,Version=v4.5,Profile=Client", and an empty profile
        /// drops the ",Profile=..." part.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public String FullName {
            get {
                return (
                    _FrameworkName.FullName);
            }
        }
        /// <summary>
        /// FrameworkName compares Identifier, Version and Profile. Unwrapping the argument first
        /// lets a wrapped name compare equal to the bare framework name it wraps.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public override bool Equals(Object obj) {
            return (
                _FrameworkName.Equals(
                    VallaRel.Common.ClrUtils.UnwrapObject(obj)));
        }
        [System.Runtime.InteropServices.DispId(5)]
        public bool Equals(ClrObject obj) {
            return (
                _FrameworkName.Equals(
                    VallaRel.Common.ClrUtils.UnwrapObject(obj)));
        }
        /// <summary>
        /// The implicit operator turns a null wrapper into a null framework reference, so this
        /// overload returns false for null instead of throwing.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public bool Equals(FrameworkName other) {
            return (
                _FrameworkName.Equals((System.Runtime.Versioning.FrameworkName)other));
        }
        /// <summary>
        /// Matches the Equals overloads, which all compare the wrapped framework names.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public override Int32 GetHashCode() {
            return (
                _FrameworkName.GetHashCode());
        }
        /// <summary>
        /// Returns the same text as FullName.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public override string ToString() {
            return (
                _FrameworkName.ToString());
        }
        [System.Runtime.InteropServices.DispId(9)]
        public new Type GetType() {
            return (Type)(
                _FrameworkName.GetType());
        }
        [System.Runtime.InteropServices.DispId(10)]
        public Type GetWrappedType() {
            return (Type)(
                base.GetType());
        }
        [System.Runtime.InteropServices.DispId(11)]
        public new Object Unwrap() {
            return (
                _FrameworkName);
        }
        [System.Runtime.InteropServices.DispId(12)]
        public IntPtr AsPointer() {
            return (
                VallaRel.Common.ClrUtils.AsPointer(_FrameworkName));
        }
        [System.Runtime.InteropServices.DispId(13)]
        public ClrObject AsClrObject() {
            return (
                VallaRel.Common.ClrUtils.AsClrObject(_FrameworkName));
        }
    }
    /// <summary>
    /// Forwards to a ResourceConsumptionAttribute. Both scopes are fixed at construction, and the
    /// class exposes them only through read-only properties.
    /// </summary>
    public class ResourceConsumptionAttribute : IClrObject {
        System.Runtime.Versioning.ResourceConsumptionAttribute _ResourceConsumptionAttribute;
        public ResourceConsumptionAttribute(System.Runtime.Versioning.ResourceConsumptionAttribute resourceConsumptionAttribute) {
            _ResourceConsumptionAttribute = resourceConsumptionAttribute;
        }
        /// <summary>
        /// With only one scope given, the framework sets ConsumptionScope equal to ResourceScope.
        /// For example, ResourceScope.Process makes both properties read Process.
        /// </summary>
        public ResourceConsumptionAttribute(System.Runtime.Versioning.ResourceScope resourceScope) {
            _ResourceConsumptionAttribute = new System.Runtime.Versioning.ResourceConsumptionAttribute(resourceScope);
        }
        /// <summary>
        /// Sets the two scopes independently. ResourceScope is a flags enum, so combined values
        /// pass through unchanged.
        /// </summary>
        public ResourceConsumptionAttribute(System.Runtime.Versioning.ResourceScope resourceScope, System.Runtime.Versioning.ResourceScope consumptionScope) {
            _ResourceConsumptionAttribute = new System.Runtime.Versioning.ResourceConsumptionAttribute(resourceScope, consumptionScope);
        }
        /// <summary>
        /// Same unwrap-then-chain pattern as the other Attribute constructors, typed to
        /// ResourceConsumptionAttribute.
        /// </summary>
        public ResourceConsumptionAttribute(Attribute attribute) :
            this(VallaRel.Common.ClrUtils.UnWrap<System.Runtime.Versioning.ResourceConsumptionAttribute>(attribute)) { }
        public static implicit operator ResourceConsumptionAttribute(System.Runtime.Versioning.ResourceConsumptionAttribute resourceConsumptionAttribute) {
            return (resourceConsumptionAttribute == null
                ? (ResourceConsumptionAttribute)null
                : new ResourceConsumptionAttribute(resourceConsumptionAttribute));
        }
        public static implicit operator System.Runtime.Versioning.ResourceConsumptionAttribute(ResourceConsumptionAttribute resourceConsumptionAttribute) {
            return (resourceConsumptionAttribute == null
                ? (System.Runtime.Versioning.ResourceConsumptionAttribute)null
                : resourceConsumptionAttribute._ResourceConsumptionAttribute);
        }
        /// <summary>
        /// A direct cast after unwrapping, so a ClrObject holding another attribute type throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator ResourceConsumptionAttribute(ClrObject rObject) {
            return (rObject == null
                ? (ResourceConsumptionAttribute)null
                : new ResourceConsumptionAttribute((System.Runtime.Versioning.ResourceConsumptionAttribute)VallaRel.Common.ClrUtils.UnwrapObject(rObject)));
        }
        public static implicit operator ClrObject(ResourceConsumptionAttribute resourceConsumptionAttribute) {
            return (resourceConsumptionAttribute == null
                ? (ClrObject)null
                : VallaRel.Common.ClrUtils.AsClrObject(resourceConsumptionAttribute._ResourceConsumptionAttribute));
        }
        [System.Runtime.InteropServices.DispId(0)]
        public System.Runtime.Versioning.ResourceScope ResourceScope {
            get {
                return (
                    _ResourceConsumptionAttribute.ResourceScope);
            }
        }
        /// <summary>
        /// Equals ResourceScope when the single-scope constructor was used.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public System.Runtime.Versioning.ResourceScope ConsumptionScope {
            get {
                return (
                    _ResourceConsumptionAttribute.ConsumptionScope);
            }
        }
        [System.Runtime.InteropServices.DispId(2)]
        public object TypeId {
            get {
                return (
                    _ResourceConsumptionAttribute.TypeId);
            }
        }
        /// <summary>
        /// Returns the TypeId value wrapped as a ClrObject for late-bound callers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public ClrObject TypeId_ {
            get {
                return (
                    VallaRel.Common.ClrUtils.AsClrObject(_ResourceConsumptionAttribute.TypeId));
            }
        }
        [System.Runtime.InteropServices.DispId(4)]
        public override Boolean Equals(Object obj) {
            return (
                _ResourceConsumptionAttribute.Equals(
                    VallaRel.Common.ClrUtils.UnwrapObject(obj)));
        }
        /// <summary>
        /// Identical result to Equals(Object). The overload exists so that a ClrObject argument
        /// binds here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public Boolean Equals(ClrObject obj) {
            return (
                _ResourceConsumptionAttribute.Equals(
                    VallaRel.Common.ClrUtils.UnwrapObject(obj)));
        }
        [System.Runtime.InteropServices.DispId(6)]
        public override Int32 GetHashCode() {
            return (
                _ResourceConsumptionAttribute.GetHashCode());
        }
        /// <summary>
        /// Match and Equals both unwrap their argument before the framework sees it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public Boolean Match(Object obj) {
            return (
                _ResourceConsumptionAttribute.Match(
                    VallaRel.Common.ClrUtils.UnwrapObject(obj)));
        }
        [System.Runtime.InteropServices.DispId(8)]
        public Boolean Match(ClrObject obj) {
            return (
                _ResourceConsumptionAttribute.Match(
                    VallaRel.Common.ClrUtils.UnwrapObject(obj)));
        }
        [System.Runtime.InteropServices.DispId(9)]
        public Boolean IsDefaultAttribute() {
            return (
                _ResourceConsumptionAttribute.IsDefaultAttribute());
        }
        [System.Runtime.InteropServices.DispId(10)]
        public override string ToString() {
            return (
                _ResourceConsumptionAttribute.ToString());
        }
        [System.Runtime.InteropServices.DispId(11)]
        public Attribute AsAttribute() {
            return (
                VallaRel.Common.ClrUtils.Wrap<Attribute>(_ResourceConsumptionAttribute));
        }
        [System.Runtime.InteropServices.DispId(12)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute() {
            return (
                VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_ResourceConsumptionAttribute));
        }
        [System.Runtime.InteropServices.DispId(13)]
        public new Type GetType() {
            return (Type)(
                _ResourceConsumptionAttribute.GetType());
        }
        [System.Runtime.InteropServices.DispId(14)]
        public Type GetWrappedType() {
            return (Type)(
                base.GetType());
        }
        /// <summary>
        /// Returns the live framework instance, the same reference that the implicit conversion to
        /// the framework type yields.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public new Object Unwrap() {
            return (
                _ResourceConsumptionAttribute);
        }
        [System.Runtime.InteropServices.DispId(16)]
        public IntPtr AsPointer() {
            return (
                VallaRel.Common.ClrUtils.AsPointer(_ResourceConsumptionAttribute));
        }
        [System.Runtime.InteropServices.DispId(17)]
        public ClrObject AsClrObject() {
            return (
                VallaRel.Common.ClrUtils.AsClrObject(_ResourceConsumptionAttribute));
        }
    }
    /// <summary>
    /// Forwards to a ResourceExposureAttribute holding one scope. The layout matches
    /// ResourceConsumptionAttribute, but the DispIds differ because this class has one fewer
    /// property.
    /// </summary>
    public class ResourceExposureAttribute : IClrObject {
        System.Runtime.Versioning.ResourceExposureAttribute _ResourceExposureAttribute;
        public ResourceExposureAttribute(System.Runtime.Versioning.ResourceExposureAttribute resourceExposureAttribute) {
            _ResourceExposureAttribute = resourceExposureAttribute;
        }
        /// <summary>
        /// The single scope is stored as the exposure level and read back unchanged by
        /// ResourceExposureLevel.
        /// </summary>
        public ResourceExposureAttribute(System.Runtime.Versioning.ResourceScope exposureLevel) {
            _ResourceExposureAttribute = new System.Runtime.Versioning.ResourceExposureAttribute(exposureLevel);
        }
        /// <summary>
        /// Requires an Attribute that ClrUtils.UnWrap can resolve to a ResourceExposureAttribute.
        /// </summary>
        public ResourceExposureAttribute(Attribute attribute) :
            this(VallaRel.Common.ClrUtils.UnWrap<System.Runtime.Versioning.ResourceExposureAttribute>(attribute)) { }
        public static implicit operator ResourceExposureAttribute(System.Runtime.Versioning.ResourceExposureAttribute resourceExposureAttribute) {
            return (resourceExposureAttribute == null
                ? (ResourceExposureAttribute)null
                : new ResourceExposureAttribute(resourceExposureAttribute));
        }
        public static implicit operator System.Runtime.Versioning.ResourceExposureAttribute(ResourceExposureAttribute resourceExposureAttribute) {
            return (resourceExposureAttribute == null
                ? (System.Runtime.Versioning.ResourceExposureAttribute)null
                : resourceExposureAttribute._ResourceExposureAttribute);
        }
        /// <summary>
        /// A non-ResourceExposureAttribute payload throws InvalidCastException at the cast.
        /// </summary>
        public static implicit operator ResourceExposureAttribute(ClrObject rObject) {
            return (rObject == null
                ? (ResourceExposureAttribute)null
                : new ResourceExposureAttribute((System.Runtime.Versioning.ResourceExposureAttribute)VallaRel.Common.ClrUtils.UnwrapObject(rObject)));
        }
        public static implicit operator ClrObject(ResourceExposureAttribute resourceExposureAttribute) {
            return (resourceExposureAttribute == null
                ? (ClrObject)null
                : VallaRel.Common.ClrUtils.AsClrObject(resourceExposureAttribute._ResourceExposureAttribute));
        }
        /// <summary>
        /// Returns the scope passed at construction, or the one held by the wrapped instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public System.Runtime.Versioning.ResourceScope ResourceExposureLevel {
            get {
                return (
                    _ResourceExposureAttribute.ResourceExposureLevel);
            }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public object TypeId {
            get {
                return (
                    _ResourceExposureAttribute.TypeId);
            }
        }
        /// <summary>
        /// A ClrObject form of TypeId, matching the TypeId_ pattern in the other attribute
        /// wrappers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public ClrObject TypeId_ {
            get {
                return (
                    VallaRel.Common.ClrUtils.AsClrObject(_ResourceExposureAttribute.TypeId));
            }
        }
        [System.Runtime.InteropServices.DispId(3)]
        public override Boolean Equals(Object obj) {
            return (
                _ResourceExposureAttribute.Equals(
                    VallaRel.Common.ClrUtils.UnwrapObject(obj)));
        }
        [System.Runtime.InteropServices.DispId(4)]
        public Boolean Equals(ClrObject obj) {
            return (
                _ResourceExposureAttribute.Equals(
                    VallaRel.Common.ClrUtils.UnwrapObject(obj)));
        }
        [System.Runtime.InteropServices.DispId(5)]
        public override Int32 GetHashCode() {
            return (
                _ResourceExposureAttribute.GetHashCode());
        }
        /// <summary>
        /// The argument is unwrapped before the framework Match, which falls back to Equals.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public Boolean Match(Object obj) {
            return (
                _ResourceExposureAttribute.Match(
                    VallaRel.Common.ClrUtils.UnwrapObject(obj)));
        }
        [System.Runtime.InteropServices.DispId(7)]
        public Boolean Match(ClrObject obj) {
            return (
                _ResourceExposureAttribute.Match(
                    VallaRel.Common.ClrUtils.UnwrapObject(obj)));
        }
        [System.Runtime.InteropServices.DispId(8)]
        public Boolean IsDefaultAttribute() {
            return (
                _ResourceExposureAttribute.IsDefaultAttribute());
        }
        [System.Runtime.InteropServices.DispId(9)]
        public override string ToString() {
            return (
                _ResourceExposureAttribute.ToString());
        }
        /// <summary>
        /// Re-wraps the same field under the Attribute wrapper type. No new framework instance is
        /// created.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public Attribute AsAttribute() {
            return (
                VallaRel.Common.ClrUtils.Wrap<Attribute>(_ResourceExposureAttribute));
        }
        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute() {
            return (
                VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_ResourceExposureAttribute));
        }
        [System.Runtime.InteropServices.DispId(12)]
        public new Type GetType() {
            return (Type)(
                _ResourceExposureAttribute.GetType());
        }
        /// <summary>
        /// Reports the wrapper class's own runtime type, while GetType reports the wrapped
        /// attribute's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public Type GetWrappedType() {
            return (Type)(
                base.GetType());
        }
        [System.Runtime.InteropServices.DispId(14)]
        public new Object Unwrap() {
            return (
                _ResourceExposureAttribute);
        }
        [System.Runtime.InteropServices.DispId(15)]
        public IntPtr AsPointer() {
            return (
                VallaRel.Common.ClrUtils.AsPointer(_ResourceExposureAttribute));
        }
        [System.Runtime.InteropServices.DispId(16)]
        public ClrObject AsClrObject() {
            return (
                VallaRel.Common.ClrUtils.AsClrObject(_ResourceExposureAttribute));
        }
    }
    /// <summary>
    /// Forwards to a TargetFrameworkAttribute. FrameworkDisplayName is the only settable member
    /// among the wrappers shown here.
    /// </summary>
    public class TargetFrameworkAttribute : IClrObject {
        System.Runtime.Versioning.TargetFrameworkAttribute _TargetFrameworkAttribute;
        public TargetFrameworkAttribute(System.Runtime.Versioning.TargetFrameworkAttribute targetFrameworkAttribute) {
            _TargetFrameworkAttribute = targetFrameworkAttribute;
        }
        /// <summary>
        /// The framework throws ArgumentNullException for a null name. The string is stored as
        /// given and is not parsed here, unlike the FrameworkName string constructor.
        /// </summary>
        public TargetFrameworkAttribute(String frameworkName) {
            _TargetFrameworkAttribute = new System.Runtime.Versioning.TargetFrameworkAttribute(frameworkName);
        }
        /// <summary>
        /// Chains with the unwrapped TargetFrameworkAttribute, the same pattern as the other
        /// attribute wrappers.
        /// </summary>
        public TargetFrameworkAttribute(Attribute attribute) :
            this(VallaRel.Common.ClrUtils.UnWrap<System.Runtime.Versioning.TargetFrameworkAttribute>(attribute)) { }
        public static implicit operator TargetFrameworkAttribute(System.Runtime.Versioning.TargetFrameworkAttribute targetFrameworkAttribute) {
            return (targetFrameworkAttribute == null
                ? (TargetFrameworkAttribute)null
                : new TargetFrameworkAttribute(targetFrameworkAttribute));
        }
        public static implicit operator System.Runtime.Versioning.TargetFrameworkAttribute(TargetFrameworkAttribute targetFrameworkAttribute) {
            return (targetFrameworkAttribute == null
                ? (System.Runtime.Versioning.TargetFrameworkAttribute)null
                : targetFrameworkAttribute._TargetFrameworkAttribute);
        }
        /// <summary>
        /// Casts the unwrapped object directly, so any other type throws InvalidCastException.
        /// </summary>
        public static implicit operator TargetFrameworkAttribute(ClrObject rObject) {
            return (rObject == null
                ? (TargetFrameworkAttribute)null
                : new TargetFrameworkAttribute((System.Runtime.Versioning.TargetFrameworkAttribute)VallaRel.Common.ClrUtils.UnwrapObject(rObject)));
        }
        public static implicit operator ClrObject(TargetFrameworkAttribute targetFrameworkAttribute) {
            return (targetFrameworkAttribute == null
                ? (ClrObject)null
                : VallaRel.Common.ClrUtils.AsClrObject(targetFrameworkAttribute._TargetFrameworkAttribute));
        }
        /// <summary>
        /// Returns the string given at construction, unparsed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public String FrameworkName {
            get {
                return (
                    _TargetFrameworkAttribute.FrameworkName);
            }
        }
        /// <summary>
        /// The only property here with a setter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public String FrameworkDisplayName {
            get {
                return (
                    _TargetFrameworkAttribute.FrameworkDisplayName);
            }
            // Writes straight into the shared framework instance. Any other holder of that
            // reference, such as a result of Unwrap or the implicit conversion, sees the new
            // value.
            set {
                _TargetFrameworkAttribute.FrameworkDisplayName = value;
            }
        }
        [System.Runtime.InteropServices.DispId(2)]
        public object TypeId {
            get {
                return (
                    _TargetFrameworkAttribute.TypeId);
            }
        }
        /// <summary>
        /// A ClrObject form of TypeId for late-bound callers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public ClrObject TypeId_ {
            get {
                return (
                    VallaRel.Common.ClrUtils.AsClrObject(_TargetFrameworkAttribute.TypeId));
            }
        }
        [System.Runtime.InteropServices.DispId(4)]
        public override Boolean Equals(Object obj) {
            return (
                _TargetFrameworkAttribute.Equals(
                    VallaRel.Common.ClrUtils.UnwrapObject(obj)));
        }
        /// <summary>
        /// Binds for ClrObject arguments and gives the same result as Equals(Object).
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public Boolean Equals(ClrObject obj) {
            return (
                _TargetFrameworkAttribute.Equals(
                    VallaRel.Common.ClrUtils.UnwrapObject(obj)));
        }
        [System.Runtime.InteropServices.DispId(6)]
        public override Int32 GetHashCode() {
            return (
                _TargetFrameworkAttribute.GetHashCode());
        }
        [System.Runtime.InteropServices.DispId(7)]
        public Boolean Match(Object obj) {
            return (
                _TargetFrameworkAttribute.Match(
                    VallaRel.Common.ClrUtils.UnwrapObject(obj)));
        }
        [System.Runtime.InteropServices.DispId(8)]
        public Boolean Match(ClrObject obj) {
            return (
                _TargetFrameworkAttribute.Match(
                    VallaRel.Common.ClrUtils.UnwrapObject(obj)));
        }
        [System.Runtime.InteropServices.DispId(9)]
        public Boolean IsDefaultAttribute() {
            return (
                _TargetFrameworkAttribute.IsDefaultAttribute());
        }
        [System.Runtime.InteropServices.DispId(10)]
        public override string ToString() {
            return (
                _TargetFrameworkAttribute.ToString());
        }
        [System.Runtime.InteropServices.DispId(11)]
        public Attribute AsAttribute() {
            return (
                VallaRel.Common.ClrUtils.Wrap<Attribute>(_TargetFrameworkAttribute));
        }
        [System.Runtime.InteropServices.DispId(12)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute() {
            return (
                VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_TargetFrameworkAttribute));
        }
        [System.Runtime.InteropServices.DispId(13)]
        public new Type GetType() {
            return (Type)(
                _TargetFrameworkAttribute.GetType());
        }
        [System.Runtime.InteropServices.DispId(14)]
        public Type GetWrappedType() {
            return (Type)(
                base.GetType());
        }
        /// <summary>
        /// Hands out the live instance, so FrameworkDisplayName set through this wrapper is already
        /// visible on the returned object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public new Object Unwrap() {
            return (
                _TargetFrameworkAttribute);
        }
        /// <summary>
        /// As in the other wrappers, the framework instance is passed to ClrUtils.AsPointer, not
        /// this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public IntPtr AsPointer() {
            return (
                VallaRel.Common.ClrUtils.AsPointer(_TargetFrameworkAttribute));
        }
        [System.Runtime.InteropServices.DispId(17)]
        public ClrObject AsClrObject() {
            return (
                VallaRel.Common.ClrUtils.AsClrObject(_TargetFrameworkAttribute));
        }
    }
    /// <summary>
    /// Has no fields and is not tied to any wrapped object. Its instance methods exist so that each
    /// static framework overload gets its own DispId.
    /// </summary>
    public class VersioningHelper {
        /// <summary>
        /// The cast turns the Type argument into a System.Type before forwarding. The framework
        /// throws ArgumentException when the target scope is less restrictive than the source
        /// scope.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public String MakeVersionSafeName(String name, System.Runtime.Versioning.ResourceScope from, System.Runtime.Versioning.ResourceScope to, Type type) {
            return (
                System.Runtime.Versioning.VersioningHelper.MakeVersionSafeName(name, from, to, (System.Type)type));
        }
        /// <summary>
        /// Forwards to the framework overload that takes no type. The name returned depends only on
        /// the name and the two scopes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public String MakeVersionSafeName(String name, System.Runtime.Versioning.ResourceScope from, System.Runtime.Versioning.ResourceScope to) {
            return (
                System.Runtime.Versioning.VersioningHelper.MakeVersionSafeName(name, from, to));
        }
    }
}
