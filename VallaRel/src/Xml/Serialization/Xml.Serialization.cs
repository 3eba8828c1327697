using System;
using System.Collections.Concurrent;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.InteropServices;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.XPath;
using VallaRel.Common;

namespace VallaRel.Xml.Serialization {
  #region SoapAttributeAttribute

/// <summary>
/// ClrSerialization Support.
/// <para>
/// _SoapAttributeAttribute represents a <see cref='T:System.Xml.Serialization.SoapAttributeAttribute'/> object.
/// </para>
/// </summary>
  public class SoapAttributeAttribute : IClrObject {
    #region ClrObject

    /// <summary>
    /// Make the _SoapAttributeAttribute implicit constructor available.
    /// </summary>
    public SoapAttributeAttribute(System.Xml.Serialization.SoapAttributeAttribute soapAttributeAttribute) {
      // Stores the given .NET attribute as is, with no copy and no null check. Every other member
      // reads this field, so passing null here makes later property and method calls throw.
      _SoapAttributeAttribute = soapAttributeAttribute;
    }
    
    #endregion
    #region Internal Variables
    
    /// <summary>
    /// The single .NET object this wrapper forwards to. Several wrappers may share it, because each
    /// implicit conversion from the .NET type builds a new wrapper around the same instance.
    /// </summary>
    System.Xml.Serialization.SoapAttributeAttribute _SoapAttributeAttribute;

    #endregion
    #region Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="SoapAttributeAttribute" /> class.
    /// </summary>
    public SoapAttributeAttribute() {
      _SoapAttributeAttribute = new System.Xml.Serialization.SoapAttributeAttribute();
    }
    
    /// <summary>
    /// Initializes a new instance of the <see cref="SoapAttributeAttribute" /> class with the specified attribute name.
    /// </summary>
    /// <param name="attributeName">The name of the object that is the target of the attribute.</param>
    public SoapAttributeAttribute(string attributeName) {
      _SoapAttributeAttribute = new System.Xml.Serialization.SoapAttributeAttribute(attributeName);
    }
    #endregion
    #region Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="SoapAttributeAttribute" /> class.
    /// </summary>
    public SoapAttributeAttribute(Attribute attribute) : this(ClrUtils.UnWrap<System.Xml.Serialization.SoapAttributeAttribute>(attribute)) {
    }

    #endregion
    #region Cast Operators

    /// <summary>
    /// Null maps to null, so a missing attribute reaches the caller as null rather than as a
    /// wrapper holding null.
    /// </summary>
    public static implicit operator SoapAttributeAttribute(System.Xml.Serialization.SoapAttributeAttribute soapAttributeAttribute) {
      if (soapAttributeAttribute != null)
        return new SoapAttributeAttribute(soapAttributeAttribute);
      else
        return null;
    }

    /// <summary>
    /// Hands back the wrapped instance itself, so changes made through either side show on the
    /// other.
    /// </summary>
    public static implicit operator System.Xml.Serialization.SoapAttributeAttribute(SoapAttributeAttribute soapAttributeAttribute) {
      if (soapAttributeAttribute != null)
        return soapAttributeAttribute._SoapAttributeAttribute;
      else
        return null;
    }

    /// <summary>
    /// The handle is unwrapped and then cast. If it holds some other type, the cast throws
    /// InvalidCastException.
    /// </summary>
    public static implicit operator SoapAttributeAttribute(ClrObject rObject) {
      if (rObject != null)
        return new SoapAttributeAttribute((System.Xml.Serialization.SoapAttributeAttribute)ClrUtils.UnwrapObject(rObject));
      else
        return null;
    }

    /// <summary>
    /// Null maps to null, so a null wrapper gives a null handle instead of a handle around null.
    /// </summary>
    public static implicit operator ClrObject(SoapAttributeAttribute soapAttributeAttribute) {
      if (soapAttributeAttribute != null)
        return ClrUtils.AsClrObject(soapAttributeAttribute._SoapAttributeAttribute);
      else
        return null;
    }

    #endregion
    #region Properties

    /// <summary>
    /// Gets or sets the name in XML.
    /// </summary>
    [DispId(0)]
    public string AttributeName { 
      // The getter and setter forward to the wrapped attribute, so the value lives only there.
      get {
        return _SoapAttributeAttribute.AttributeName;
      }
      set {
        _SoapAttributeAttribute.AttributeName = value;
      }
    }

    /// <summary>
    /// Gets or sets the namespace of the generated XML element.
    /// </summary>
    [DispId(1)]
    public string Namespace { 
      get {
        return _SoapAttributeAttribute.Namespace;
      }
      set {
        _SoapAttributeAttribute.Namespace = value;
      }
    }

    /// <summary>
    /// Gets or sets the data type of the XML element.
    /// </summary>
    [DispId(2)]
    public string DataType { 
      get {
        return _SoapAttributeAttribute.DataType;
      }
      set {
        _SoapAttributeAttribute.DataType = value;
      }
    }

    /// <summary>
    /// When implemented in a derived class, gets a unique identifier for this <see cref="T:System.Attribute" />.
    /// </summary>
    [DispId(3)]
    public object TypeId { 
      // TypeId comes from the wrapped attribute and is returned as a raw object.
      get {
        return _SoapAttributeAttribute.TypeId;
      }
    }

    /// <summary>
    /// When implemented in a derived class, gets a unique identifier for this <see cref="T:System.Attribute" />.
    /// </summary>
    [DispId(4)]
    public ClrObject TypeId_ { 
      // The same TypeId is returned as a handle, for hosts that can't take a raw object.
      get {
        return ClrUtils.AsClrObject(_SoapAttributeAttribute.TypeId);
      }
    }
    #endregion

    /// <summary>
    /// Determines whether the current <see cref="Object"/> is equal to the specified <see cref="Object"/>.
    /// </summary>
    /// <param name="obj">The <see cref="Object"/> to compare with the current <see cref="Object"/>.</param>
    /// <returns><c>true</c> if the specified <see cref="Object"/> is equal to the current <see cref="Object"/>; otherwise, <c>false</c>.</returns>
    [DispId(5)]
    public override bool Equals(object obj) {
      // Equality is decided by the wrapped .NET attribute. The argument is unwrapped first, so
      // another wrapper or handle around an equal attribute can compare as equal.
      return _SoapAttributeAttribute.Equals(ClrUtils.UnwrapObject(obj));
    }

    /// <summary>
    /// Determines whether the current <see cref="Object"/> is equal to the specified <see cref="ClrObject"/>.
    /// </summary>
    /// <param name="obj">The <see cref="ClrObject"/> to compare with the current <see cref="Object"/>.</param>
    /// <returns><c>true</c> if the specified <see cref="ClrObject"/> is equal to the current <see cref="Object"/>; otherwise, <c>false</c>.</returns>
    [DispId(6)]
    public bool Equals(ClrObject obj) {
      // Same rule as the object overload, taking the handle form that callers receive from this
      // library.
      return _SoapAttributeAttribute.Equals(ClrUtils.UnwrapObject(obj));
    }

    /// <summary>
    /// Returns a hash code for this instance.
    /// </summary>
    /// <returns>
    /// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.
    /// </returns>
    [DispId(7)]
    public override int GetHashCode() {
      // Passed through to the wrapped attribute so that hashing agrees with the forwarded Equals.
      return _SoapAttributeAttribute.GetHashCode();
    }

    /// <summary>
    /// When overridden in a derived class, returns a value that indicates whether this instance equals a specified object.
    /// </summary>
    /// <param name="obj">An <see cref='T:System.Object'/> to compare with this instance.</param>
    /// <returns>
    /// <c>true</c> if this instance equals <paramref name="obj"/>; otherwise, <c>false</c>.
    /// </returns>
    [DispId(8)]
    public bool Match(object obj) {
      // Match is forwarded after unwrapping the argument, so the .NET attribute's own Match rules
      // decide the result.
      return _SoapAttributeAttribute.Match(ClrUtils.UnwrapObject(obj));
    }

    /// <summary>
    /// When overridden in a derived class, returns a value that indicates whether this instance equals a specified object.
    /// </summary>
    /// <param name="obj">A <see cref='ClrObject'/> to compare with this instance.</param>
    /// <returns>
    /// <c>true</c> if this instance equals <paramref name="obj"/>; otherwise, <c>false</c>.
    /// </returns>
    [DispId(9)]
    public bool Match(ClrObject obj) {
      // Same as the object overload, for callers that hold only a handle.
      return _SoapAttributeAttribute.Match(ClrUtils.UnwrapObject(obj));
    }

    /// <summary>
    /// When overridden in a derived class, indicates whether the value of this instance is the default value for the derived class.
    /// </summary>
    /// <returns>
    /// <c>true</c> if this instance is the default attribute for the class; otherwise, <c>false</c>.
    /// </returns>
    [DispId(10)]
    public bool IsDefaultAttribute() {
      // Answered by the wrapped attribute, so the wrapper adds no default rule of its own.
      return _SoapAttributeAttribute.IsDefaultAttribute();
    }

    #region ICustomAttributeProvider Helpers

    [DispId(11)]
    public override string ToString() {
      return _SoapAttributeAttribute.ToString();
    }

    [DispId(12)]
    public Attribute AsAttribute() {
      // Exposes the same instance through the Attribute wrapper type. No new .NET attribute is
      // created.
      return ClrUtils.Wrap<Attribute>(_SoapAttributeAttribute);
    }

    [DispId(13)]
    public Runtime.InteropServices._Attribute AsIAttribute() {
      // Exposes the instance through the COM-visible _Attribute interface wrapper.
      return ClrUtils.Wrap<Runtime.InteropServices._Attribute>(_SoapAttributeAttribute);
    }

    [DispId(14)]
    public Type GetType() {
      // Hides object.GetType and reports the wrapped .NET type, not this wrapper's type.
      return (Type)_SoapAttributeAttribute.GetType();
    }

    [DispId(15)]
    public Type GetWrappedType() {
      // base.GetType gives the wrapper's own runtime type, which the GetType above hides.
      return (Type)base.GetType();
    }

    [DispId(16)]
    public object Unwrap() {
      // Returns the underlying .NET object for callers that need the raw instance.
      return _SoapAttributeAttribute;
    }

    [DispId(17)]
    public IntPtr AsPointer() {
      // The pointer is produced by ClrUtils for the wrapped instance, not for this wrapper.
      return ClrUtils.AsPointer(_SoapAttributeAttribute);
    }

    [DispId(18)]
    public ClrObject AsClrObject() {
      // Gives the generic handle that the cast operators and the ClrObject overloads accept.
      return ClrUtils.AsClrObject(_SoapAttributeAttribute);
    }

    #endregion
  }

  #endregion
  #region SoapAttributeOverrides

  /// <summary>
  /// This SoapAttributeOverrides interface represents the <see cref="T:System.Xml.Serialization.SoapAttributeOverrides"/> class.
  /// </summary>
  public class SoapAttributeOverrides : IClrObject {
    #region ClrObject

    /// <summary>
    /// Make the _SoapAttributeOverrides implicit constructor available.
    /// </summary>
    public SoapAttributeOverrides(System.Xml.Serialization.SoapAttributeOverrides soapAttributeOverrides) {
      // Stores the given overrides object as is. A null here makes every later member call throw.
      _SoapAttributeOverrides = soapAttributeOverrides;
    }
    
    #endregion
    #region Internal Variables
    
    /// <summary>
    /// The underlying override table. Adds made through any wrapper that shares it are seen by all
    /// of them.
    /// </summary>
    System.Xml.Serialization.SoapAttributeOverrides _SoapAttributeOverrides;

    #endregion
    #region Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="SoapAttributeOverrides"/> class.
    /// </summary>
    public SoapAttributeOverrides() {
      _SoapAttributeOverrides = new System.Xml.Serialization.SoapAttributeOverrides();
    }

    #endregion
    #region Cast Operators

    public static implicit operator SoapAttributeOverrides(System.Xml.Serialization.SoapAttributeOverrides soapAttributeOverrides) {
      if (soapAttributeOverrides != null)
        return new SoapAttributeOverrides(soapAttributeOverrides);
      else
        return null;
    }

    public static implicit operator System.Xml.Serialization.SoapAttributeOverrides(SoapAttributeOverrides soapAttributeOverrides) {
      if (soapAttributeOverrides != null)
        return soapAttributeOverrides._SoapAttributeOverrides;
      else
        return null;
    }

    public static implicit operator SoapAttributeOverrides(ClrObject rObject) {
      if (rObject != null)
        return new SoapAttributeOverrides((System.Xml.Serialization.SoapAttributeOverrides)ClrUtils.UnwrapObject(rObject));
      else
        return null;
    }

    public static implicit operator ClrObject(SoapAttributeOverrides soapAttributeOverrides) {
      if (soapAttributeOverrides != null)
        return ClrUtils.AsClrObject(soapAttributeOverrides._SoapAttributeOverrides);
      else
        return null;
    }

    #endregion

    #region Properties

    [DispId(0)]
    public SoapAttributes this[Type type] { 
      get {
        // Looks up the type-level entry. A null result stays null through the implicit conversion.
        return (SoapAttributes)_SoapAttributeOverrides[(System.Type)type];
      }
    }

    [DispId(1)]
    public SoapAttributes this[Type type, string member] { 
      get {
        // Looks up a member-level entry for the given type. It is null if nothing was added for
        // that pair.
        return (SoapAttributes)_SoapAttributeOverrides[(System.Type)type, member];
      }
    }

    #endregion

    /// <summary>
    /// Adds the <see cref="T:System.Xml.Serialization.SoapAttributes"/>
    /// to the <see cref="T:System.Xml.Serialization.SoapAttributeOverrides"/> object.
    /// </summary>
    [DispId(2)]
    public void Add(Type type, SoapAttributes attributes) {
      // Forwards to the .NET Add. Both arguments are unwrapped through their implicit conversions,
      // so a null wrapper passes through as null.
      _SoapAttributeOverrides.Add((System.Type)type, (System.Xml.Serialization.SoapAttributes)attributes);
    }

    /// <summary>
    /// Adds the <see cref="T:System.Xml.Serialization.SoapAttributes"/>
    /// to the <see cref="T:System.Xml.Serialization.SoapAttributeOverrides"/> object.
    /// </summary>
    [DispId(3)]
    public void Add(Type type, string member, SoapAttributes attributes) {
      // Forwards the member-level add. Duplicate and null handling is left to the .NET collection.
      _SoapAttributeOverrides.Add((System.Type)type, member, (System.Xml.Serialization.SoapAttributes)attributes);
    }

    /// <summary>
    /// Converts the value of this instance to its equivalent string representation.
    /// </summary>
    /// <returns>
    /// The string representation of the value of this instance.
    /// </returns>
    [DispId(4)]
    public override string ToString() {
      return _SoapAttributeOverrides.ToString();
    }

    /// <summary>
    /// Returns a value indicating whether this instance is equal to a specified object.
    /// </summary>
    /// <param name="obj">An object to compare to this instance.</param>
    /// <returns>
    /// true if <paramref name="obj"/> has the same type and value as this instance;
    /// otherwise, false.
    /// </returns>
    [DispId(5)]
    public override bool Equals(object obj) {
      // Equality is that of the wrapped overrides object, with the argument unwrapped first.
      return _SoapAttributeOverrides.Equals(ClrUtils.UnwrapObject(obj));
    }

    /// <summary>
    /// Returns a value indicating whether this instance is equal to a specified object.
    /// </summary>
    /// <param name="obj">An object to compare to this instance.</param>
    /// <returns>
    /// true if <paramref name="obj"/> has the same type and value as this instance;
    /// otherwise, false.
    /// </returns>
    [DispId(6)]
    public bool Equals(ClrObject obj) {
      // Handle form of Equals, following the same rule.
      return _SoapAttributeOverrides.Equals(ClrUtils.UnwrapObject(obj));
    }

    /// <summary>
    /// Returns the hash code for this instance.
    /// </summary>
    /// <returns>
    /// A 32-bit signed integer hash code.
    /// </returns>
    [DispId(7)]
    public override int GetHashCode() {
      // Forwarded so that hashing agrees with the forwarded Equals.
      return _SoapAttributeOverrides.GetHashCode();
    }

    #region ICustomAttributeProvider Helpers

    [DispId(8)]
    public Type GetType() {
      // Reports the wrapped .NET type and hides object.GetType.
      return (Type)_SoapAttributeOverrides.GetType();
    }

    [DispId(9)]
    public Type GetWrappedType() {
      // Gives the wrapper's own runtime type.
      return (Type)base.GetType();
    }

    [DispId(10)]
    public object Unwrap() {
      return _SoapAttributeOverrides;
    }

    [DispId(11)]
    public IntPtr AsPointer() {
      // The pointer refers to the wrapped overrides instance.
      return ClrUtils.AsPointer(_SoapAttributeOverrides);
    }

    [DispId(12)]
    public ClrObject AsClrObject() {
      return ClrUtils.AsClrObject(_SoapAttributeOverrides);
    }

    #endregion
  }

  #endregion
  #region SoapAttributes

  /// <summary>
  /// This SoapAttributes interface represents the <see cref="T:System.Xml.Serialization.SoapAttributes"/> class.
  /// </summary>
  public class SoapAttributes : IClrObject {
    #region ClrObject

    /// <summary>
    /// Make the _SoapAttributes implicit constructor available.
    /// </summary>
    public SoapAttributes(System.Xml.Serialization.SoapAttributes soapAttributes) {
      // Stores the given SoapAttributes as is. A null value makes later property access throw.
      _SoapAttributes = soapAttributes;
    }
    
    #endregion
    #region Internal Variables
    
    /// <summary>
    /// The shared .NET attribute set. Setting properties through this wrapper changes what any
    /// serializer built from it will see.
    /// </summary>
    System.Xml.Serialization.SoapAttributes _SoapAttributes;

    #endregion
    #region Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="SoapAttributes"/> class.
    /// </summary>
    public SoapAttributes() {
      _SoapAttributes = new System.Xml.Serialization.SoapAttributes();
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="SoapAttributes"/> class.
    /// </summary>
    public SoapAttributes(Reflection.ICustomAttributeProvider provider) {
      // The provider is unwrapped first, so the .NET constructor reads the SOAP attributes from
      // the real reflection object.
      _SoapAttributes = new System.Xml.Serialization.SoapAttributes(ClrUtils.UnWrap<System.Reflection.ICustomAttributeProvider>(provider));
    }

    #endregion
    #region Cast Operators

    /// <summary>
    /// Null maps to null, as it does in the other wrappers.
    /// </summary>
    public static implicit operator SoapAttributes(System.Xml.Serialization.SoapAttributes soapAttributes) {
      if (soapAttributes != null)
        return new SoapAttributes(soapAttributes);
      else
        return null;
    }

    /// <summary>
    /// Returns the shared instance, not a copy.
    /// </summary>
    public static implicit operator System.Xml.Serialization.SoapAttributes(SoapAttributes soapAttributes) {
      if (soapAttributes != null)
        return soapAttributes._SoapAttributes;
      else
        return null;
    }

    /// <summary>
    /// The cast throws if the handle holds something other than SoapAttributes.
    /// </summary>
    public static implicit operator SoapAttributes(ClrObject rObject) {
      if (rObject != null)
        return new SoapAttributes((System.Xml.Serialization.SoapAttributes)ClrUtils.UnwrapObject(rObject));
      else
        return null;
    }

    /// <summary>
    /// Null maps to null.
    /// </summary>
    public static implicit operator ClrObject(SoapAttributes soapAttributes) {
      if (soapAttributes != null)
        return ClrUtils.AsClrObject(soapAttributes._SoapAttributes);
      else
        return null;
    }

    #endregion

    #region Properties

    /// <summary>
    /// Gets or sets a property of type <see cref="T:System.Xml.Serialization.SoapTypeAttribute"/> that specifies the <see cref="T:System.Xml.Serialization.SoapTypeAttribute"/> to override.
    /// </summary>
    [DispId(0)]
    public SoapTypeAttribute SoapType { 
      get {
        // A null SoapType on the .NET object comes back as null, through the implicit conversion.
        return (SoapTypeAttribute)_SoapAttributes.SoapType;
      }
      set {
        // Assigning null clears the override on the wrapped object.
        _SoapAttributes.SoapType = (System.Xml.Serialization.SoapTypeAttribute)value;
      }
    }
    
    /// <summary>
    /// Gets or sets a property of type <see cref="T:System.Xml.Serialization.SoapEnumAttribute"/> that specifies the <see cref="T:System.Xml.Serialization.SoapEnumAttribute"/> to override.
    /// </summary>
    [DispId(1)]
    public SoapEnumAttribute SoapEnum { 
      get {
        // Same null rules as SoapType.
        return (SoapEnumAttribute)_SoapAttributes.SoapEnum;
      }
      set {
        _SoapAttributes.SoapEnum = (System.Xml.Serialization.SoapEnumAttribute)value;
      }
    }
    
    /// <summary>
    /// Gets or sets a value indicating whether the public property or field is left out of the encoded SOAP XML.
    /// </summary>
    [DispId(2)]
    public bool SoapIgnore { 
      get {
        // Forwarded. True makes the serializer skip the member.
        return _SoapAttributes.SoapIgnore;
      }
      set {
        _SoapAttributes.SoapIgnore = value;
      }
    }
    
    /// <summary>
    /// Gets or sets a property of type <see cref="T:System.Xml.Serialization.SoapElementAttribute"/> that specifies the <see cref="T:System.Xml.Serialization.SoapElementAttribute"/> to override.
    /// </summary>
    [DispId(3)]
    public SoapElementAttribute SoapElement { 
      get {
        // Wrapped through the implicit conversion, so null means no element override.
        return (SoapElementAttribute)_SoapAttributes.SoapElement;
      }
      set {
        _SoapAttributes.SoapElement = (System.Xml.Serialization.SoapElementAttribute)value;
      }
    }
    
    /// <summary>
    /// Gets or sets a property of type <see cref="T:System.Xml.Serialization.SoapAttributeAttribute"/> that specifies the <see cref="T:System.Xml.Serialization.SoapAttributeAttribute"/> to override.
    /// </summary>
    [DispId(4)]
    public SoapAttributeAttribute SoapAttribute { 
      get {
        // Wrapped through the implicit conversion. Null means no attribute override.
        return (SoapAttributeAttribute)_SoapAttributes.SoapAttribute;
      }
      set {
        _SoapAttributes.SoapAttribute = (System.Xml.Serialization.SoapAttributeAttribute)value;
      }
    }
    
    /// <summary>
    /// Gets or sets the default value.
    /// </summary>
    [DispId(5)]
    public object SoapDefaultValue { 
      get {
        // The raw default value, shared with the handle form below.
        return _SoapAttributes.SoapDefaultValue;
      }
      set {
        _SoapAttributes.SoapDefaultValue = value;
      }
    }
    
    /// <summary>
    /// Gets or sets the default value.
    /// </summary>
    [DispId(6)]
    public ClrObject SoapDefaultValue_ { 
      get {
        // Handle form of the same value, so both properties read and write one store.
        return ClrUtils.AsClrObject(_SoapAttributes.SoapDefaultValue);
      }
      set {
        // The handle is unwrapped before storing, so the .NET object holds the real value rather
        // than the handle.
        _SoapAttributes.SoapDefaultValue = ClrUtils.UnwrapObject(value);
      }
    }

    #endregion

    /// <summary>
    /// Converts the value of this instance to its equivalent string representation.
    /// </summary>
    /// <returns>
    /// The string representation of the value of this instance.
    /// </returns>
    [DispId(7)]
    public override string ToString() {
      return _SoapAttributes.ToString();
    }

    /// <summary>
    /// Returns a value indicating whether this instance is equal to a specified object.
    /// </summary>
    /// <param name="obj">An object to compare to this instance.</param>
    /// <returns>
    /// true if <paramref name="obj"/> has the same type and value as this instance;
    /// otherwise, false.
    /// </returns>
    [DispId(8)]
    public override bool Equals(object obj) {
      // Equality is that of the wrapped SoapAttributes, with the argument unwrapped.
      return _SoapAttributes.Equals(ClrUtils.UnwrapObject(obj));
    }

    /// <summary>
    /// Returns a value indicating whether this instance is equal to a specified object.
    /// </summary>
    /// <param name="obj">An object to compare to this instance.</param>
    /// <returns>
    /// true if <paramref name="obj"/> has the same type and value as this instance;
    /// otherwise, false.
    /// </returns>
    [DispId(9)]
    public bool Equals(ClrObject obj) {
      return _SoapAttributes.Equals(ClrUtils.UnwrapObject(obj));
    }

    /// <summary>
    /// Returns the hash code for this instance.
    /// </summary>
    /// <returns>
    /// A 32-bit signed integer hash code.
    /// </returns>
    [DispId(10)]
    public override int GetHashCode() {
      // Forwarded so that hashing agrees with Equals.
      return _SoapAttributes.GetHashCode();
    }

    #region ICustomAttributeProvider Helpers

    [DispId(11)]
    public Type GetType() {
      // Reports the wrapped .NET type.
      return (Type)_SoapAttributes.GetType();
    }

    [DispId(12)]
    public Type GetWrappedType() {
      return (Type)base.GetType();
    }

    [DispId(13)]
    public object Unwrap() {
      return _SoapAttributes;
    }

    [DispId(14)]
    public IntPtr AsPointer() {
      return ClrUtils.AsPointer(_SoapAttributes);
    }

    [DispId(15)]
    public ClrObject AsClrObject() {
      return ClrUtils.AsClrObject(_SoapAttributes);
    }

    #endregion
  }

  #endregion
  #region SoapTypeAttribute

/// <summary>
/// ClrSerialization Support.
/// <para>
/// _SoapTypeAttribute represents a <see cref='T:System.Xml.Serialization.SoapTypeAttribute'/> object.
/// </para>
/// </summary>
  public class SoapTypeAttribute : IClrObject {
    #region ClrObject

    /// <summary>
    /// Make the _SoapTypeAttribute implicit constructor available.
    /// </summary>
    public SoapTypeAttribute(System.Xml.Serialization.SoapTypeAttribute soapTypeAttribute) {
      // Stores the given attribute as is. A null here makes later calls throw.
      _SoapTypeAttribute = soapTypeAttribute;
    }
    
    #endregion
    #region Internal Variables
    
    /// <summary>
    /// The forwarded .NET SoapTypeAttribute. Wrappers produced by conversion share it.
    /// </summary>
    System.Xml.Serialization.SoapTypeAttribute _SoapTypeAttribute;

    #endregion
    #region Constructors
    
    /// <summary>
    /// Initializes a new instance of the <see cref="SoapTypeAttribute" /> class.
    /// </summary>
    public SoapTypeAttribute() {
      _SoapTypeAttribute = new System.Xml.Serialization.SoapTypeAttribute();
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="SoapTypeAttribute" /> class.
    /// </summary>
    public SoapTypeAttribute(string typeName) {
      _SoapTypeAttribute = new System.Xml.Serialization.SoapTypeAttribute(typeName);
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="SoapTypeAttribute" /> class.
    /// </summary>
    public SoapTypeAttribute(string typeName, string ns) {
      // Both the type name and the namespace are passed straight to the .NET constructor.
      _SoapTypeAttribute = new System.Xml.Serialization.SoapTypeAttribute(typeName, ns);
    }
    #endregion
    #region Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="SoapTypeAttribute" /> class.
    /// </summary>
    public SoapTypeAttribute(Attribute attribute) : this(ClrUtils.UnWrap<System.Xml.Serialization.SoapTypeAttribute>(attribute)) {
    }
    
    #endregion
    #region Cast Operators

    /// <summary>
    /// Null maps to null.
    /// </summary>
    public static implicit operator SoapTypeAttribute(System.Xml.Serialization.SoapTypeAttribute soapTypeAttribute) {
      if (soapTypeAttribute != null)
        return new SoapTypeAttribute(soapTypeAttribute);
      else
        return null;
    }

    /// <summary>
    /// Returns the shared instance.
    /// </summary>
    public static implicit operator System.Xml.Serialization.SoapTypeAttribute(SoapTypeAttribute soapTypeAttribute) {
      if (soapTypeAttribute != null)
        return soapTypeAttribute._SoapTypeAttribute;
      else
        return null;
    }

    /// <summary>
    /// The cast throws InvalidCastException on a handle of another type.
    /// </summary>
    public static implicit operator SoapTypeAttribute(ClrObject rObject) {
      if (rObject != null)
        return new SoapTypeAttribute((System.Xml.Serialization.SoapTypeAttribute)ClrUtils.UnwrapObject(rObject));
      else
        return null;
    }

    /// <summary>
    /// Null maps to null.
    /// </summary>
    public static implicit operator ClrObject(SoapTypeAttribute soapTypeAttribute) {
      if (soapTypeAttribute != null)
        return ClrUtils.AsClrObject(soapTypeAttribute._SoapTypeAttribute);
      else
        return null;
    }
    #endregion

    #region Properties

    /// <summary>
    /// Gets or sets a value indicating whether to include the type in serialization files and schemas.
    /// </summary>
    [DispId(0)]
    public bool IncludeInSchema { 
      get {
        return _SoapTypeAttribute.IncludeInSchema;
      }
      set {
        // Forwarded. False keeps the type out of generated schemas.
        _SoapTypeAttribute.IncludeInSchema = value;
      }
    }

    /// <summary>
    /// Gets or sets the name of the XML type of the SOAP-encoded XML element or attribute.
    /// </summary>
    [DispId(1)]
    public string TypeName {
      get {
        return _SoapTypeAttribute.TypeName;
      }
      set {
        _SoapTypeAttribute.TypeName = value;
      }
    }

    /// <summary>
    /// Gets or sets the namespace of the XML type of the SOAP-encoded XML element or attribute.
    /// </summary>
    [DispId(2)]
    public string Namespace { 
      get {
        return _SoapTypeAttribute.Namespace;
      }
      set {
        _SoapTypeAttribute.Namespace = value;
      }
    }

    [DispId(3)]
    public object TypeId { 
      get {
        // The raw TypeId of the wrapped attribute.
        return _SoapTypeAttribute.TypeId;
      }
    }

    [DispId(4)]
    public ClrObject TypeId_ { 
      get {
        // Handle form of TypeId.
        return ClrUtils.AsClrObject(_SoapTypeAttribute.TypeId);
      }
    }

    #endregion

    /// <summary>
    /// Determines whether the current <see cref="Object"/> is equal to the specified <see cref="Object"/>.
    /// </summary>
    /// <param name="obj">The <see cref="Object"/> to compare with the current <see cref="Object"/>.</param>
    /// <returns><c>true</c> if the specified <see cref="Object"/> is equal to the current <see cref="Object"/>; otherwise, <c>false</c>.</returns>
    [DispId(5)]
    public override bool Equals(object obj) {
      // Equality is that of the wrapped attribute, with the argument unwrapped first.
      return _SoapTypeAttribute.Equals(ClrUtils.UnwrapObject(obj));
    }

    /// <summary>
    /// Determines whether the current <see cref="Object"/> is equal to the specified <see cref="ClrObject"/>.
    /// </summary>
    /// <param name="obj">The <see cref="ClrObject"/> to compare with the current <see cref="Object"/>.</param>
    /// <returns><c>true</c> if the specified <see cref="ClrObject"/> is equal to the current <see cref="Object"/>; otherwise, <c>false</c>.</returns>
    [DispId(6)]
    public bool Equals(ClrObject obj) {
      return _SoapTypeAttribute.Equals(ClrUtils.UnwrapObject(obj));
    }

    /// <summary>
    /// Returns a hash code for this instance.
    /// </summary>
    /// <returns>
    /// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.
    /// </returns>
    [DispId(7)]
    public override int GetHashCode() {
      return _SoapTypeAttribute.GetHashCode();
    }

    /// <summary>
    /// When overridden in a derived class, returns a value that indicates whether this instance equals a specified object.
    /// </summary>
    /// <param name="obj">An <see cref='T:System.Object'/> to compare with this instance.</param>
    /// <returns>
    /// <c>true</c> if this instance equals <paramref name="obj"/>; otherwise, <c>false</c>.
    /// </returns>
    [DispId(8)]
    public bool Match(object obj) {
      // Match is decided by the wrapped attribute after unwrapping the argument.
      return _SoapTypeAttribute.Match(ClrUtils.UnwrapObject(obj));
    }

    /// <summary>
    /// When overridden in a derived class, returns a value that indicates whether this instance equals a specified object.
    /// </summary>
    /// <param name="obj">A <see cref='ClrObject'/> to compare with this instance.</param>
    /// <returns>
    /// <c>true</c> if this instance equals <paramref name="obj"/>; otherwise, <c>false</c>.
    /// </returns>
    [DispId(9)]
    public bool Match(ClrObject obj) {
      return _SoapTypeAttribute.Match(ClrUtils.UnwrapObject(obj));
    }

    /// <summary>
    /// When overridden in a derived class, indicates whether the value of this instance is the default value for the derived class.
    /// </summary>
    /// <returns>
    /// <c>true</c> if this instance is the default attribute for the class; otherwise, <c>false</c>.
    /// </returns>
    [DispId(10)]
    public bool IsDefaultAttribute() {
      return _SoapTypeAttribute.IsDefaultAttribute();
    }

    #region ICustomAttributeProvider Helpers

    [DispId(11)]
    public override string ToString() {
      return _SoapTypeAttribute.ToString();
    }

    [DispId(12)]
    public Attribute AsAttribute() {
      return ClrUtils.Wrap<Attribute>(_SoapTypeAttribute);
    }

    [DispId(13)]
    public Runtime.InteropServices._Attribute AsIAttribute() {
      return ClrUtils.Wrap<Runtime.InteropServices._Attribute>(_SoapTypeAttribute);
    }

    [DispId(14)]
    public Type GetType() {
      // Reports the wrapped .NET type, hiding object.GetType.
      return (Type)_SoapTypeAttribute.GetType();
    }

    [DispId(15)]
    public Type GetWrappedType() {
      // Gives the wrapper's own type.
      return (Type)base.GetType();
    }

    [DispId(16)]
    public object Unwrap() {
      return _SoapTypeAttribute;
    }

    [DispId(17)]
    public IntPtr AsPointer() {
      return ClrUtils.AsPointer(_SoapTypeAttribute);
    }

    [DispId(18)]
    public ClrObject AsClrObject() {
      return ClrUtils.AsClrObject(_SoapTypeAttribute);
    }

    #endregion
  }

  #endregion
  #region SoapEnumAttribute

/// <summary>
/// ClrSerialization Support.
/// <para>
/// _SoapEnumAttribute represents a <see cref='T:System.Xml.Serialization.SoapEnumAttribute'/> object.
/// </para>
/// </summary>
  public class SoapEnumAttribute : IClrObject {
    #region ClrObject

    /// <summary>
    /// Make the _SoapEnumAttribute implicit constructor available.
    /// </summary>
    public SoapEnumAttribute(System.Xml.Serialization.SoapEnumAttribute soapEnumAttribute) {
      // Stores the given attribute as is. Null makes later calls throw.
      _SoapEnumAttribute = soapEnumAttribute;
    }
    
    #endregion
    #region Internal Variables
    
    /// <summary>
    /// The forwarded .NET SoapEnumAttribute, shared with other wrappers made by conversion.
    /// </summary>
    System.Xml.Serialization.SoapEnumAttribute _SoapEnumAttribute;

    #endregion
    #region Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="SoapEnumAttribute" /> class.
    /// </summary>
    public SoapEnumAttribute() {
      _SoapEnumAttribute = new System.Xml.Serialization.SoapEnumAttribute();
    }
    
    /// <summary>
    /// Initializes a new instance of the <see cref="SoapEnumAttribute" /> class with the specified name.
    /// </summary>
    /// <param name="name">The name that the XML serializer uses when it serializes an enumeration member.</param>
    public SoapEnumAttribute(string name) {
      _SoapEnumAttribute = new System.Xml.Serialization.SoapEnumAttribute(name);
    }
    #endregion
    #region Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="SoapEnumAttribute" /> class.
    /// </summary>
    public SoapEnumAttribute(Attribute attribute) : this(ClrUtils.UnWrap<System.Xml.Serialization.SoapEnumAttribute>(attribute)) {
    }

    #endregion
    #region Cast Operators

    /// <summary>
    /// Null maps to null.
    /// </summary>
    public static implicit operator SoapEnumAttribute(System.Xml.Serialization.SoapEnumAttribute soapEnumAttribute) {
      if (soapEnumAttribute != null)
        return new SoapEnumAttribute(soapEnumAttribute);
      else
        return null;
    }

    public static implicit operator System.Xml.Serialization.SoapEnumAttribute(SoapEnumAttribute soapEnumAttribute) {
      if (soapEnumAttribute != null)
        return soapEnumAttribute._SoapEnumAttribute;
      else
        return null;
    }

    /// <summary>
    /// The cast throws if the handle holds another type.
    /// </summary>
    public static implicit operator SoapEnumAttribute(ClrObject rObject) {
      if (rObject != null)
        return new SoapEnumAttribute((System.Xml.Serialization.SoapEnumAttribute)ClrUtils.UnwrapObject(rObject));
      else
        return null;
    }

    public static implicit operator ClrObject(SoapEnumAttribute soapEnumAttribute) {
      if (soapEnumAttribute != null)
        return ClrUtils.AsClrObject(soapEnumAttribute._SoapEnumAttribute);
      else
        return null;
    }

    #endregion
    #region Properties

    /// <summary>
    /// Gets or sets the name that the XML serializer uses when it serializes an enumeration member.
    /// </summary>
    [DispId(0)]
    public string Name { 
      get {
        return _SoapEnumAttribute.Name;
      }
      set {
        // Forwarded. This name replaces the enum member name in the output.
        _SoapEnumAttribute.Name = value;
      }
    }

    /// <summary>
    /// When implemented in a derived class, gets a unique identifier for this <see cref="T:System.Attribute" />.
    /// </summary>
    [DispId(1)]
    public object TypeId { 
      get {
        return _SoapEnumAttribute.TypeId;
      }
    }

    /// <summary>
    /// When implemented in a derived class, gets a unique identifier for this <see cref="T:System.Attribute" />.
    /// </summary>
    [DispId(2)]
    public ClrObject TypeId_ { 
      get {
        return ClrUtils.AsClrObject(_SoapEnumAttribute.TypeId);
      }
    }
    #endregion

    /// <summary>
    /// Determines whether the current <see cref="Object"/> is equal to the specified <see cref="Object"/>.
    /// </summary>
    /// <param name="obj">The <see cref="Object"/> to compare with the current <see cref="Object"/>.</param>
    /// <returns><c>true</c> if the specified <see cref="Object"/> is equal to the current <see cref="Object"/>; otherwise, <c>false</c>.</returns>
    [DispId(3)]
    public override bool Equals(object obj) {
      // Equality is that of the wrapped attribute, with the argument unwrapped.
      return _SoapEnumAttribute.Equals(ClrUtils.UnwrapObject(obj));
    }

    /// <summary>
    /// Determines whether the current <see cref="Object"/> is equal to the specified <see cref="ClrObject"/>.
    /// </summary>
    /// <param name="obj">The <see cref="ClrObject"/> to compare with the current <see cref="Object"/>.</param>
    /// <returns><c>true</c> if the specified <see cref="ClrObject"/> is equal to the current <see cref="Object"/>; otherwise, <c>false</c>.</returns>
    [DispId(4)]
    public bool Equals(ClrObject obj) {
      return _SoapEnumAttribute.Equals(ClrUtils.UnwrapObject(obj));
    }

    /// <summary>
    /// Returns a hash code for this instance.
    /// </summary>
    /// <returns>
    /// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.
    /// </returns>
    [DispId(5)]
    public override int GetHashCode() {
      return _SoapEnumAttribute.GetHashCode();
    }

    /// <summary>
    /// When overridden in a derived class, returns a value that indicates whether this instance equals a specified object.
    /// </summary>
    /// <param name="obj">An <see cref='T:System.Object'/> to compare with this instance.</param>
    /// <returns>
    /// <c>true</c> if this instance equals <paramref name="obj"/>; otherwise, <c>false</c>.
    /// </returns>
    [DispId(6)]
    public bool Match(object obj) {
      // Match is forwarded after unwrapping.
      return _SoapEnumAttribute.Match(ClrUtils.UnwrapObject(obj));
    }

    /// <summary>
    /// When overridden in a derived class, returns a value that indicates whether this instance equals a specified object.
    /// </summary>
    /// <param name="obj">A <see cref='ClrObject'/> to compare with this instance.</param>
    /// <returns>
    /// <c>true</c> if this instance equals <paramref name="obj"/>; otherwise, <c>false</c>.
    /// </returns>
    [DispId(7)]
    public bool Match(ClrObject obj) {
      return _SoapEnumAttribute.Match(ClrUtils.UnwrapObject(obj));
    }

    /// <summary>
    /// When overridden in a derived class, indicates whether the value of this instance is the default value for the derived class.
    /// </summary>
    /// <returns>
    /// <c>true</c> if this instance is the default attribute for the class; otherwise, <c>false</c>.
    /// </returns>
    [DispId(8)]
    public bool IsDefaultAttribute() {
      return _SoapEnumAttribute.IsDefaultAttribute();
    }

    #region ICustomAttributeProvider Helpers

    [DispId(9)]
    public override string ToString() {
      return _SoapEnumAttribute.ToString();
    }

    [DispId(10)]
    public Attribute AsAttribute() {
      return ClrUtils.Wrap<Attribute>(_SoapEnumAttribute);
    }

    [DispId(11)]
    public Runtime.InteropServices._Attribute AsIAttribute() {
      return ClrUtils.Wrap<Runtime.InteropServices._Attribute>(_SoapEnumAttribute);
    }

    [DispId(12)]
    public Type GetType() {
      // Reports the wrapped .NET type.
      return (Type)_SoapEnumAttribute.GetType();
    }

    [DispId(13)]
    public Type GetWrappedType() {
      return (Type)base.GetType();
    }

    [DispId(14)]
    public object Unwrap() {
      return _SoapEnumAttribute;
    }

    [DispId(15)]
    public IntPtr AsPointer() {
      return ClrUtils.AsPointer(_SoapEnumAttribute);
    }

    [DispId(16)]
    public ClrObject AsClrObject() {
      return ClrUtils.AsClrObject(_SoapEnumAttribute);
    }

    #endregion
  }

  #endregion
  #region SoapElementAttribute

/// <summary>
/// ClrSerialization Support.
/// <para>
/// _SoapElementAttribute represents a <see cref='T:System.Xml.Serialization.SoapElementAttribute'/> object.
/// </para>
/// </summary>
  public class SoapElementAttribute : IClrObject {
    #region ClrObject

    /// <summary>
    /// Make the _SoapElementAttribute implicit constructor available.
    /// </summary>
    public SoapElementAttribute(System.Xml.Serialization.SoapElementAttribute soapElementAttribute) {
      // Stores the given attribute as is. Null makes later calls throw.
      _SoapElementAttribute = soapElementAttribute;
    }
    
    #endregion
    #region Internal Variables
    
    /// <summary>
    /// The forwarded .NET SoapElementAttribute, shared with other wrappers made by conversion.
    /// </summary>
    System.Xml.Serialization.SoapElementAttribute _SoapElementAttribute;

    #endregion
    #region Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="SoapElementAttribute" /> class.
    /// </summary>
    public SoapElementAttribute() {
      _SoapElementAttribute = new System.Xml.Serialization.SoapElementAttribute();
    }
    
    /// <summary>
    /// Initializes a new instance of the <see cref="SoapElementAttribute" /> class with the specified element name.
    /// </summary>
    /// <param name="elementName">The name of the XML element.</param>
    public SoapElementAttribute(string elementName) {
      _SoapElementAttribute = new System.Xml.Serialization.SoapElementAttribute(elementName);
    }
    #endregion
    #region Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="SoapElementAttribute" /> class.
    /// </summary>
    public SoapElementAttribute(Attribute attribute) : this(ClrUtils.UnWrap<System.Xml.Serialization.SoapElementAttribute>(attribute)) {
    }

    #endregion
    #region Cast Operators

    /// <summary>
    /// Null maps to null.
    /// </summary>
    public static implicit operator SoapElementAttribute(System.Xml.Serialization.SoapElementAttribute soapElementAttribute) {
      if (soapElementAttribute != null)
        return new SoapElementAttribute(soapElementAttribute);
      else
        return null;
    }

    public static implicit operator System.Xml.Serialization.SoapElementAttribute(SoapElementAttribute soapElementAttribute) {
      if (soapElementAttribute != null)
        return soapElementAttribute._SoapElementAttribute;
      else
        return null;
    }

    /// <summary>
    /// The cast throws if the handle holds another type.
    /// </summary>
    public static implicit operator SoapElementAttribute(ClrObject rObject) {
      if (rObject != null)
        return new SoapElementAttribute((System.Xml.Serialization.SoapElementAttribute)ClrUtils.UnwrapObject(rObject));
      else
        return null;
    }

    public static implicit operator ClrObject(SoapElementAttribute soapElementAttribute) {
      if (soapElementAttribute != null)
        return ClrUtils.AsClrObject(soapElementAttribute._SoapElementAttribute);
      else
        return null;
    }

    #endregion
    #region Properties

    /// <summary>
    /// Gets or sets the name of the generated XML element.
    /// </summary>
    [DispId(0)]
    public string ElementName { 
      get {
        return _SoapElementAttribute.ElementName;
      }
      set {
        _SoapElementAttribute.ElementName = value;
      }
    }

    /// <summary>
    /// Gets or sets the XML schema data type of the XML element that the XML serializer generates and recognizes.
    /// </summary>
    [DispId(1)]
    public string DataType { 
      get {
        return _SoapElementAttribute.DataType;
      }
      set {
        _SoapElementAttribute.DataType = value;
      }
    }

    /// <summary>
    /// Gets or sets a value that indicates whether the XML serializer generates the <see langword="xsi:nil" /> attribute when it serializes a null object reference.
    /// </summary>
    [DispId(2)]
    public bool IsNullable { 
      get {
        return _SoapElementAttribute.IsNullable;
      }
      set {
        // Forwarded. It controls whether xsi:nil is written for a null reference.
        _SoapElementAttribute.IsNullable = value;
      }
    }

    /// <summary>
    /// When implemented in a derived class, gets a unique identifier for this <see cref="T:System.Attribute" />.
    /// </summary>
    [DispId(3)]
    public object TypeId { 
      get {
        return _SoapElementAttribute.TypeId;
      }
    }

    /// <summary>
    /// When implemented in a derived class, gets a unique identifier for this <see cref="T:System.Attribute" />.
    /// </summary>
    [DispId(4)]
    public ClrObject TypeId_ { 
      get {
        return ClrUtils.AsClrObject(_SoapElementAttribute.TypeId);
      }
    }
    #endregion

    /// <summary>
    /// Determines whether the current <see cref="Object"/> is equal to the specified <see cref="Object"/>.
    /// </summary>
    /// <param name="obj">The <see cref="Object"/> to compare with the current <see cref="Object"/>.</param>
    /// <returns><c>true</c> if the specified <see cref="Object"/> is equal to the current <see cref="Object"/>; otherwise, <c>false</c>.</returns>
    [DispId(5)]
    public override bool Equals(object obj) {
      // Equality is that of the wrapped attribute, with the argument unwrapped.
      return _SoapElementAttribute.Equals(ClrUtils.UnwrapObject(obj));
    }

    /// <summary>
    /// Determines whether the current <see cref="Object"/> is equal to the specified <see cref="ClrObject"/>.
    /// </summary>
    /// <param name="obj">The <see cref="ClrObject"/> to compare with the current <see cref="Object"/>.</param>
    /// <returns><c>true</c> if the specified <see cref="ClrObject"/> is equal to the current <see cref="Object"/>; otherwise, <c>false</c>.</returns>
    [DispId(6)]
    public bool Equals(ClrObject obj) {
      return _SoapElementAttribute.Equals(ClrUtils.UnwrapObject(obj));
    }

    /// <summary>
    /// Returns a hash code for this instance.
    /// </summary>
    /// <returns>
    /// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.
    /// </returns>
    [DispId(7)]
    public override int GetHashCode() {
      return _SoapElementAttribute.GetHashCode();
    }

    /// <summary>
    /// When overridden in a derived class, returns a value that indicates whether this instance equals a specified object.
    /// </summary>
    /// <param name="obj">An <see cref='T:System.Object'/> to compare with this instance.</param>
    /// <returns>
    /// <c>true</c> if this instance equals <paramref name="obj"/>; otherwise, <c>false</c>.
    /// </returns>
    [DispId(8)]
    public bool Match(object obj) {
      // Match is forwarded after unwrapping.
      return _SoapElementAttribute.Match(ClrUtils.UnwrapObject(obj));
    }

    /// <summary>
    /// When overridden in a derived class, returns a value that indicates whether this instance equals a specified object.
    /// </summary>
    /// <param name="obj">A <see cref='ClrObject'/> to compare with this instance.</param>
    /// <returns>
    /// <c>true</c> if this instance equals <paramref name="obj"/>; otherwise, <c>false</c>.
    /// </returns>
    [DispId(9)]
    public bool Match(ClrObject obj) {
      return _SoapElementAttribute.Match(ClrUtils.UnwrapObject(obj));
    }

    /// <summary>
    /// When overridden in a derived class, indicates whether the value of this instance is the default value for the derived class.
    /// </summary>
    /// <returns>
    /// <c>true</c> if this instance is the default attribute for the class; otherwise, <c>false</c>.
    /// </returns>
    [DispId(10)]
    public bool IsDefaultAttribute() {
      return _SoapElementAttribute.IsDefaultAttribute();
    }

    #region ICustomAttributeProvider Helpers

    [DispId(11)]
    public override string ToString() {
      return _SoapElementAttribute.ToString();
    }

    [DispId(12)]
    public Attribute AsAttribute() {
      return ClrUtils.Wrap<Attribute>(_SoapElementAttribute);
    }

    [DispId(13)]
    public Runtime.InteropServices._Attribute AsIAttribute() {
      return ClrUtils.Wrap<Runtime.InteropServices._Attribute>(_SoapElementAttribute);
    }

    [DispId(14)]
    public Type GetType() {
      // Reports the wrapped .NET type.
      return (Type)_SoapElementAttribute.GetType();
    }

    [DispId(15)]
    public Type GetWrappedType() {
      // Gives the wrapper's own type.
      return (Type)base.GetType();
    }

    [DispId(16)]
    public object Unwrap() {
      return _SoapElementAttribute;
    }

    [DispId(17)]
    public IntPtr AsPointer() {
      return ClrUtils.AsPointer(_SoapElementAttribute);
    }

    [DispId(18)]
    public ClrObject AsClrObject() {
      return ClrUtils.AsClrObject(_SoapElementAttribute);
    }

    #endregion
  }

  #endregion
}
