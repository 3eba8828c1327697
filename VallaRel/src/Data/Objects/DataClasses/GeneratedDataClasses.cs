/*
 * Wraps the Entity Framework types from System.Data.Objects.DataClasses in VallaRel classes that
 * implement IClrObject. Each wrapper holds one inner instance in a private field, set once by its
 * constructor, and every property and method forwards to that instance. Arguments are unwrapped
 * through ClrUtils.UnwrapObject or UnWrap before each call, and results are wrapped through
 * AsClrObject or Wrap. Implicit operators convert between a wrapper, its inner type and ClrObject,
 * and map null to null rather than wrapping it. DispId numbers give each member a fixed dispatch
 * slot, and EntityObject also relays its two property-notification events.
 */
using System;

namespace VallaRel.Data.Objects.DataClasses {
  using System.Collections.Generic;
  using System.Runtime.InteropServices;
  using ClrBoolean = System.Boolean;
  using VallaRel.ComponentModel;
  using VallaRel.Runtime.InteropServices;
  using VallaRel.Data;
  using VallaRel.Common;
  #region Global objects
  /// <summary>
  /// Exposes a navigation-property attribute through IClrObject; apart from the wrapped attribute
  /// it keeps no state of its own.
  /// </summary>
  public class EdmRelationshipNavigationPropertyAttribute :  IClrObject {
    // Private
    System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute _EdmRelationshipNavigationPropertyAttribute;
    // Constructor
    public EdmRelationshipNavigationPropertyAttribute(System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute edmRelationshipNavigationPropertyAttribute):base(){
      // No null check is made, so a wrapper built around null throws NullReferenceException from
      // every member that dereferences the field; the implicit operators never build such a
      // wrapper because they return null for null input.
      _EdmRelationshipNavigationPropertyAttribute = edmRelationshipNavigationPropertyAttribute;
    }
    // Constructor
    public EdmRelationshipNavigationPropertyAttribute(string relationshipNamespaceName, string relationshipName, string targetRoleName):this(
    	new System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute(relationshipNamespaceName, relationshipName, targetRoleName)
    ){
    }
    // Constructor
    public EdmRelationshipNavigationPropertyAttribute(EdmPropertyAttribute edmpropertyattribute):this(
    	edmpropertyattribute.UnWrap<System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute>()
    ){
    }
    // Implicit conversion to/from global object
    public static implicit operator EdmRelationshipNavigationPropertyAttribute(System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute edmRelationshipNavigationPropertyAttribute){
      // Every conversion allocates a new wrapper, so two conversions of one attribute give
      // distinct wrapper objects, though Equals and GetHashCode still treat them alike because
      // both forward to the inner attribute.
      return edmRelationshipNavigationPropertyAttribute == null ? null : new EdmRelationshipNavigationPropertyAttribute(edmRelationshipNavigationPropertyAttribute);
    }
    // Implicit conversion to/from global object
    public static implicit operator System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute(EdmRelationshipNavigationPropertyAttribute edmRelationshipNavigationPropertyAttribute){
      // Returns the held instance itself, so the caller gets the same attribute object the wrapper
      // uses.
      return edmRelationshipNavigationPropertyAttribute == null ? null : edmRelationshipNavigationPropertyAttribute._EdmRelationshipNavigationPropertyAttribute;
    }
    // Implicit conversion to/from ClrObject
    public static implicit operator EdmRelationshipNavigationPropertyAttribute(ClrObject rObject){
      // The unwrapped object is cast to the concrete attribute type, so a ClrObject holding any
      // other type ends in InvalidCastException at this cast.
      return rObject == null ? null : (EdmRelationshipNavigationPropertyAttribute)new EdmRelationshipNavigationPropertyAttribute((System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
    }
    // Implicit conversion to/from ClrObject
    public static implicit operator ClrObject(EdmRelationshipNavigationPropertyAttribute edmRelationshipNavigationPropertyAttribute){
      // The ClrObject is made from the inner attribute, not from this wrapper, so converting it
      // back builds a fresh wrapper over the same attribute.
      return edmRelationshipNavigationPropertyAttribute == null ? null : edmRelationshipNavigationPropertyAttribute._EdmRelationshipNavigationPropertyAttribute.AsClrObject();
    }
    // Properties
    [DispId(0)]
    public string RelationshipNamespaceName { // getter
      get{
        // Read-only here; the value is whatever the inner attribute was constructed with, for
        // example the first string given to the three-string constructor.
        return _EdmRelationshipNavigationPropertyAttribute.RelationshipNamespaceName;
      }
    }
    // Properties
    [DispId(1)]
    public string RelationshipName { // getter
      get{
        // Read straight from the inner attribute on each call; nothing is cached.
        return _EdmRelationshipNavigationPropertyAttribute.RelationshipName;
      }
    }
    // Properties
    [DispId(2)]
    public string TargetRoleName { // getter
      get{
        // Same forwarding as the two names above; the wrapper offers no way to change it.
        return _EdmRelationshipNavigationPropertyAttribute.TargetRoleName;
      }
    }
    // Properties
    [DispId(3)]
    public object TypeId { // getter
      get{
        // Returned as a plain object; TypeId_ gives the same value converted to ClrObject for
        // callers that need that form.
        return _EdmRelationshipNavigationPropertyAttribute.TypeId;
      }
    }
    // Properties
    [DispId(4)]
    public ClrObject TypeId_ { // getter
      get{
        // The conversion runs on every read rather than being stored in the wrapper.
        return _EdmRelationshipNavigationPropertyAttribute.TypeId.AsClrObject();
      }
    }
    // Functions / Procedures
    [DispId(5)]
    public override bool Equals(object obj){
      // Unwrapping the argument first means a wrapper passed in is compared by its inner
      // attribute, not by wrapper identity, so two wrappers over one attribute compare equal.
      return _EdmRelationshipNavigationPropertyAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }
    // Functions / Procedures
    [DispId(6)]
    public bool Equals(ClrObject obj){
      // ClrObject overload for late-bound callers; it takes the same unwrap path as the object
      // overload.
      return _EdmRelationshipNavigationPropertyAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }
    // Functions / Procedures
    [DispId(7)]
    public override int GetHashCode(){
      // Forwarded so hash codes agree with Equals, which also compares inner objects; wrappers
      // over equal attributes then land in the same hash bucket.
      return _EdmRelationshipNavigationPropertyAttribute.GetHashCode();
    }
    // Functions / Procedures
    [DispId(8)]
    public bool Match(object obj){
      // Argument unwrapped as in Equals, so matching runs between inner attributes.
      return _EdmRelationshipNavigationPropertyAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }
    // Functions / Procedures
    [DispId(9)]
    public bool Match(ClrObject obj){
      return _EdmRelationshipNavigationPropertyAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }
    // Functions / Procedures
    [DispId(10)]
    public bool IsDefaultAttribute(){
      // Answer comes entirely from the inner attribute.
      return _EdmRelationshipNavigationPropertyAttribute.IsDefaultAttribute();
    }
    // Functions / Procedures
    [DispId(11)]
    public override string ToString(){
      return _EdmRelationshipNavigationPropertyAttribute.ToString();
    }
    // Functions / Procedures
    [DispId(12)]
    public EdmPropertyAttribute AsEdmPropertyAttribute(){
      // Re-wraps the same inner attribute as EdmPropertyAttribute; the constructor taking an
      // EdmPropertyAttribute does the reverse with UnWrap.
      return _EdmRelationshipNavigationPropertyAttribute.Wrap<EdmPropertyAttribute>();
    }
    // Functions / Procedures
    [DispId(13)]
    public VallaRel.Runtime.InteropServices._Attribute AsIAttribute(){
      // Another view over the same inner object, typed as the _Attribute interface wrapper.
      return _EdmRelationshipNavigationPropertyAttribute.Wrap<VallaRel.Runtime.InteropServices._Attribute>();
    }
    // Functions / Procedures
    [DispId(14)]
    public new Type GetType(){
      // Declared with new, so through a reference of this class it reports the inner attribute's
      // type; called through an object or interface reference, object.GetType runs instead and
      // reports the wrapper's type.
      return _EdmRelationshipNavigationPropertyAttribute.GetType();
    }
    // Functions / Procedures
    [DispId(15)]
    public new Type GetWrappedType(){
      // base.GetType() is object.GetType, so this returns the wrapper class's own runtime type,
      // the reverse of GetType above.
      return base.GetType();
    }
    // Functions / Procedures
    [DispId(16)]
    public object Unwrap(){
      // Hands out the inner attribute itself, the same object the implicit operator to the raw
      // type returns.
      return _EdmRelationshipNavigationPropertyAttribute;
    }
    // Functions / Procedures
    [DispId(17)]
    public IntPtr AsPointer(){
      // The pointer comes from the inner attribute, not from this wrapper.
      return _EdmRelationshipNavigationPropertyAttribute.AsPointer();
    }
    // Functions / Procedures
    [DispId(18)]
    public ClrObject AsClrObject(){
      // Same result as the implicit ClrObject operator, which additionally maps a null wrapper to
      // null.
      return _EdmRelationshipNavigationPropertyAttribute.AsClrObject();
    }
  }

  /// <summary>
  /// Same wrapper pattern for the scalar-property attribute, except that its two flags can be
  /// written through to the inner attribute.
  /// </summary>
  public class EdmScalarPropertyAttribute :  IClrObject {
    // Private
    System.Data.Objects.DataClasses.EdmScalarPropertyAttribute _EdmScalarPropertyAttribute;
    // Constructor
    public EdmScalarPropertyAttribute(System.Data.Objects.DataClasses.EdmScalarPropertyAttribute edmScalarPropertyAttribute):base(){
      // As with the other wrappers, the field must be non-null for the property accessors and
      // forwarding methods to work.
      _EdmScalarPropertyAttribute = edmScalarPropertyAttribute;
    }
    // Constructor
    public EdmScalarPropertyAttribute():this(
    	new System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()
    ){
    }
    // Constructor
    public EdmScalarPropertyAttribute(EdmPropertyAttribute edmpropertyattribute):this(
    	edmpropertyattribute.UnWrap<System.Data.Objects.DataClasses.EdmScalarPropertyAttribute>()
    ){
    }
    // Implicit conversion to/from global object
    public static implicit operator EdmScalarPropertyAttribute(System.Data.Objects.DataClasses.EdmScalarPropertyAttribute edmScalarPropertyAttribute){
      // Null in gives null out; otherwise a new wrapper over the given attribute.
      return edmScalarPropertyAttribute == null ? null : new EdmScalarPropertyAttribute(edmScalarPropertyAttribute);
    }
    // Implicit conversion to/from global object
    public static implicit operator System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EdmScalarPropertyAttribute edmScalarPropertyAttribute){
      return edmScalarPropertyAttribute == null ? null : edmScalarPropertyAttribute._EdmScalarPropertyAttribute;
    }
    // Implicit conversion to/from ClrObject
    public static implicit operator EdmScalarPropertyAttribute(ClrObject rObject){
      // Throws InvalidCastException at the cast when the ClrObject holds anything but a
      // scalar-property attribute.
      return rObject == null ? null : (EdmScalarPropertyAttribute)new EdmScalarPropertyAttribute((System.Data.Objects.DataClasses.EdmScalarPropertyAttribute)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
    }
    // Implicit conversion to/from ClrObject
    public static implicit operator ClrObject(EdmScalarPropertyAttribute edmScalarPropertyAttribute){
      return edmScalarPropertyAttribute == null ? null : edmScalarPropertyAttribute._EdmScalarPropertyAttribute.AsClrObject();
    }
    // Properties
    [DispId(0)]
    public ClrBoolean IsNullable { // getter / setter
      get{
        // Both getter and setter act on the inner attribute, so a value set here is what any code
        // reading the raw attribute sees; ClrBoolean is only the alias for System.Boolean.
        return _EdmScalarPropertyAttribute.IsNullable;
      }
      set{
        _EdmScalarPropertyAttribute.IsNullable = value;
      }
    }
    // Properties
    [DispId(1)]
    public ClrBoolean EntityKeyProperty { // getter / setter
      get{
        // Written through like IsNullable; the wrapper keeps no copy, so the flag can't drift from
        // the inner attribute.
        return _EdmScalarPropertyAttribute.EntityKeyProperty;
      }
      set{
        _EdmScalarPropertyAttribute.EntityKeyProperty = value;
      }
    }
    // Properties
    [DispId(2)]
    public object TypeId { // getter
      get{
        return _EdmScalarPropertyAttribute.TypeId;
      }
    }
    // Properties
    [DispId(3)]
    public ClrObject TypeId_ { // getter
      get{
        // Converted on every read, as in the other wrappers.
        return _EdmScalarPropertyAttribute.TypeId.AsClrObject();
      }
    }
    // Functions / Procedures
    [DispId(4)]
    public override bool Equals(object obj){
      // Argument unwrapped first, so comparisons run between inner attributes.
      return _EdmScalarPropertyAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }
    // Functions / Procedures
    [DispId(5)]
    public bool Equals(ClrObject obj){
      return _EdmScalarPropertyAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }
    // Functions / Procedures
    [DispId(6)]
    public override int GetHashCode(){
      // Kept consistent with Equals by forwarding to the same inner attribute.
      return _EdmScalarPropertyAttribute.GetHashCode();
    }
    // Functions / Procedures
    [DispId(7)]
    public bool Match(object obj){
      return _EdmScalarPropertyAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }
    // Functions / Procedures
    [DispId(8)]
    public bool Match(ClrObject obj){
      return _EdmScalarPropertyAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }
    // Functions / Procedures
    [DispId(9)]
    public bool IsDefaultAttribute(){
      return _EdmScalarPropertyAttribute.IsDefaultAttribute();
    }
    // Functions / Procedures
    [DispId(10)]
    public override string ToString(){
      return _EdmScalarPropertyAttribute.ToString();
    }
    // Functions / Procedures
    [DispId(11)]
    public EdmPropertyAttribute AsEdmPropertyAttribute(){
      // Views the same attribute as EdmPropertyAttribute; the matching constructor unwraps it back
      // and needs a scalar-property attribute inside.
      return _EdmScalarPropertyAttribute.Wrap<EdmPropertyAttribute>();
    }
    // Functions / Procedures
    [DispId(12)]
    public VallaRel.Runtime.InteropServices._Attribute AsIAttribute(){
      return _EdmScalarPropertyAttribute.Wrap<VallaRel.Runtime.InteropServices._Attribute>();
    }
    // Functions / Procedures
    [DispId(13)]
    public new Type GetType(){
      // Hides object.GetType and reports the inner attribute's type.
      return _EdmScalarPropertyAttribute.GetType();
    }
    // Functions / Procedures
    [DispId(14)]
    public new Type GetWrappedType(){
      // Reports the wrapper's own type through object.GetType.
      return base.GetType();
    }
    // Functions / Procedures
    [DispId(15)]
    public object Unwrap(){
      return _EdmScalarPropertyAttribute;
    }
    // Functions / Procedures
    [DispId(16)]
    public IntPtr AsPointer(){
      return _EdmScalarPropertyAttribute.AsPointer();
    }
    // Functions / Procedures
    [DispId(17)]
    public ClrObject AsClrObject(){
      return _EdmScalarPropertyAttribute.AsClrObject();
    }
  }

  /// <summary>
  /// Wraps the schema attribute; unlike the two property attributes its base view is Attribute, so
  /// both AsAttribute and the constructor taking Attribute use that type.
  /// </summary>
  public class EdmSchemaAttribute :  IClrObject {
    // Private
    System.Data.Objects.DataClasses.EdmSchemaAttribute _EdmSchemaAttribute;
    // Constructor
    public EdmSchemaAttribute(System.Data.Objects.DataClasses.EdmSchemaAttribute edmSchemaAttribute):base(){
      // No null check; the implicit operators avoid wrapping null.
      _EdmSchemaAttribute = edmSchemaAttribute;
    }
    // Constructor
    public EdmSchemaAttribute():this(
    	new System.Data.Objects.DataClasses.EdmSchemaAttribute()
    ){
    }
    // Constructor
    public EdmSchemaAttribute(string assemblyGuid):this(
    	new System.Data.Objects.DataClasses.EdmSchemaAttribute(assemblyGuid)
    ){
    }
    // Constructor
    public EdmSchemaAttribute(Attribute attribute):this(
    	attribute.UnWrap<System.Data.Objects.DataClasses.EdmSchemaAttribute>()
    ){
    }
    // Implicit conversion to/from global object
    public static implicit operator EdmSchemaAttribute(System.Data.Objects.DataClasses.EdmSchemaAttribute edmSchemaAttribute){
      return edmSchemaAttribute == null ? null : new EdmSchemaAttribute(edmSchemaAttribute);
    }
    // Implicit conversion to/from global object
    public static implicit operator System.Data.Objects.DataClasses.EdmSchemaAttribute(EdmSchemaAttribute edmSchemaAttribute){
      return edmSchemaAttribute == null ? null : edmSchemaAttribute._EdmSchemaAttribute;
    }
    // Implicit conversion to/from ClrObject
    public static implicit operator EdmSchemaAttribute(ClrObject rObject){
      // The cast throws InvalidCastException if the unwrapped object is not a schema attribute.
      return rObject == null ? null : (EdmSchemaAttribute)new EdmSchemaAttribute((System.Data.Objects.DataClasses.EdmSchemaAttribute)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
    }
    // Implicit conversion to/from ClrObject
    public static implicit operator ClrObject(EdmSchemaAttribute edmSchemaAttribute){
      return edmSchemaAttribute == null ? null : edmSchemaAttribute._EdmSchemaAttribute.AsClrObject();
    }
    // Properties
    [DispId(0)]
    public object TypeId { // getter
      get{
        // Forwarded from the inner attribute; this wrapper exposes no other properties.
        return _EdmSchemaAttribute.TypeId;
      }
    }
    // Properties
    [DispId(1)]
    public ClrObject TypeId_ { // getter
      get{
        return _EdmSchemaAttribute.TypeId.AsClrObject();
      }
    }
    // Functions / Procedures
    [DispId(2)]
    public override bool Equals(object obj){
      // Argument unwrapped so a wrapper compares by its inner attribute.
      return _EdmSchemaAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }
    // Functions / Procedures
    [DispId(3)]
    public bool Equals(ClrObject obj){
      return _EdmSchemaAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }
    // Functions / Procedures
    [DispId(4)]
    public override int GetHashCode(){
      return _EdmSchemaAttribute.GetHashCode();
    }
    // Functions / Procedures
    [DispId(5)]
    public bool Match(object obj){
      return _EdmSchemaAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }
    // Functions / Procedures
    [DispId(6)]
    public bool Match(ClrObject obj){
      return _EdmSchemaAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }
    // Functions / Procedures
    [DispId(7)]
    public bool IsDefaultAttribute(){
      return _EdmSchemaAttribute.IsDefaultAttribute();
    }
    // Functions / Procedures
    [DispId(8)]
    public override string ToString(){
      return _EdmSchemaAttribute.ToString();
    }
    // Functions / Procedures
    [DispId(9)]
    public Attribute AsAttribute(){
      // Re-wraps as Attribute; the constructor taking Attribute reverses this with UnWrap, which
      // must find a schema attribute inside.
      return _EdmSchemaAttribute.Wrap<Attribute>();
    }
    // Functions / Procedures
    [DispId(10)]
    public VallaRel.Runtime.InteropServices._Attribute AsIAttribute(){
      return _EdmSchemaAttribute.Wrap<VallaRel.Runtime.InteropServices._Attribute>();
    }
    // Functions / Procedures
    [DispId(11)]
    public new Type GetType(){
      // Hides object.GetType and reports the inner attribute's type.
      return _EdmSchemaAttribute.GetType();
    }
    // Functions / Procedures
    [DispId(12)]
    public new Type GetWrappedType(){
      // object.GetType, giving the wrapper's own type.
      return base.GetType();
    }
    // Functions / Procedures
    [DispId(13)]
    public object Unwrap(){
      return _EdmSchemaAttribute;
    }
    // Functions / Procedures
    [DispId(14)]
    public IntPtr AsPointer(){
      return _EdmSchemaAttribute.AsPointer();
    }
    // Functions / Procedures
    [DispId(15)]
    public ClrObject AsClrObject(){
      return _EdmSchemaAttribute.AsClrObject();
    }
  }

  /// <summary>
  /// Wraps an entity and relays its PropertyChanged and PropertyChanging events through two
  /// separate paths: managed handlers adapted through the dictionaries below, and pointer or
  /// delegate callbacks recorded by ClrEventCallbacks.Instance. The paths share no bookkeeping, so
  /// a handler must be removed through the same path that added it.
  /// </summary>
  public class EntityObject :  IClrObject {
    // Private
    System.Data.Objects.DataClasses.EntityObject _EntityObject;
    /// <summary>
    /// Maps each caller handler to the single System.ComponentModel adapter built for it, so
    /// removal can detach the very delegate instance that was attached; a newly built adapter would
    /// be a different delegate and -= would remove nothing. The map belongs to this wrapper, so a
    /// handler added through one wrapper is not found by another wrapper over the same entity.
    /// </summary>
    Dictionary<VallaRel.ComponentModel.PropertyChangedEventHandler, System.ComponentModel.PropertyChangedEventHandler> _PropertyChangedHandlers = new Dictionary<VallaRel.ComponentModel.PropertyChangedEventHandler, System.ComponentModel.PropertyChangedEventHandler>();
    /// <summary>
    /// Same mapping for PropertyChanging handlers, kept apart because the handler types differ.
    /// </summary>
    Dictionary<VallaRel.ComponentModel.PropertyChangingEventHandler, System.ComponentModel.PropertyChangingEventHandler> _PropertyChangingHandlers = new Dictionary<VallaRel.ComponentModel.PropertyChangingEventHandler, System.ComponentModel.PropertyChangingEventHandler>();
    // Constructor
    public EntityObject(System.Data.Objects.DataClasses.EntityObject entityObject):base(){
      // Only the entity is stored here; both handler dictionaries start empty for each wrapper.
      _EntityObject = entityObject;
    }
    // Constructor
    public EntityObject(StructuralObject structuralobject):this(
    	structuralobject.UnWrap<System.Data.Objects.DataClasses.EntityObject>()
    ){
    }
    // Implicit conversion to/from global object
    public static implicit operator EntityObject(System.Data.Objects.DataClasses.EntityObject entityObject){
      return entityObject == null ? null : new EntityObject(entityObject);
    }
    // Implicit conversion to/from global object
    public static implicit operator System.Data.Objects.DataClasses.EntityObject(EntityObject entityObject){
      return entityObject == null ? null : entityObject._EntityObject;
    }
    // Implicit conversion to/from ClrObject
    public static implicit operator EntityObject(ClrObject rObject){
      return rObject == null ? null : (EntityObject)new EntityObject((System.Data.Objects.DataClasses.EntityObject)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
    }
    // Implicit conversion to/from ClrObject
    public static implicit operator ClrObject(EntityObject entityObject){
      return entityObject == null ? null : entityObject._EntityObject.AsClrObject();
    }
    // Properties
    [DispId(0)]
    public System.Data.EntityState EntityState { // getter
      get{
        // Read from the entity on each access; the wrapper caches nothing.
        return _EntityObject.EntityState;
      }
    }
    // Properties
    [DispId(1)]
    public EntityKey EntityKey { // getter / setter
      get{
        // Get and set go straight to the entity's EntityKey.
        return _EntityObject.EntityKey;
      }
      set{
        _EntityObject.EntityKey = value;
      }
    }
    // Events
    [DispId(2)]
    public void Add_PropertyChanged(VallaRel.ComponentModel.PropertyChangedEventHandler Event){
      // A null handler is ignored rather than attached.
      if(Event != null){
        System.ComponentModel.PropertyChangedEventHandler handler;
        // The adapter is built once per handler and reused, so adding the same handler twice
        // attaches the same adapter twice and the event then calls it twice, as a plain += would.
        if(!_PropertyChangedHandlers.TryGetValue(Event, out handler)){
          // Closes over the caller's handler and passes sender and arguments on unchanged.
          handler = delegate(object sender, System.ComponentModel.PropertyChangedEventArgs e){
            Event(sender, e);
          };
          _PropertyChangedHandlers[Event] = handler;
        }
        // Subscribes on every call, including when the adapter was already in the dictionary.
        _EntityObject.PropertyChanged += handler;
      }
    }
    // Events
    [DispId(3)]
    public void Remove_PropertyChanged(VallaRel.ComponentModel.PropertyChangedEventHandler Event){
      // A null handler is ignored.
      if(Event != null){
        System.ComponentModel.PropertyChangedEventHandler handler;
        // A handler never added through this wrapper is a no-op. The dictionary entry stays after
        // -=, so a later add reuses the same adapter; after two adds, one remove leaves one
        // subscription active.
        if(_PropertyChangedHandlers.TryGetValue(Event, out handler)){
          _EntityObject.PropertyChanged -= handler;
        }
      }
    }
    // Events
    [DispId(4)]
    public void Add_PropertyChanged(IntPtr DelphiObject, IntPtr FunctionPointer){
      // Bookkeeping is keyed by the event name string, so "PropertyChanged" here must match the
      // name used to unregister; the record lives in ClrEventCallbacks.Instance, not in this
      // wrapper.
      ClrEventCallbacks.Instance.RegisterEventCallBack("PropertyChanged", _EntityObject, DelphiObject, FunctionPointer);
    }
    // Event Unregistration
    [DispId(5)]
    public void Remove_PropertyChanged(IntPtr FunctionPointer){
      // Identifies the callback by the entity and the function pointer alone, without the
      // DelphiObject handle given at registration.
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("PropertyChanged", _EntityObject, FunctionPointer);
    }
    // Event Registration with Delegate
    [DispId(6)]
    public void Add_PropertyChanged(IntPtr DelphiObject, Delegate ADelegate){
      // Delegate form of the registration above, with the same event name.
      ClrEventCallbacks.Instance.RegisterEventCallBack("PropertyChanged", _EntityObject, DelphiObject, ADelegate);
    }
    // Event Unregistration with Delegate
    [DispId(7)]
    public void Remove_PropertyChanged(Delegate ADelegate){
      // Must receive the same delegate that was registered.
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("PropertyChanged", _EntityObject, ADelegate);
    }
    // Events
    [DispId(8)]
    public void Add_PropertyChanging(VallaRel.ComponentModel.PropertyChangingEventHandler Event){
      // Mirrors Add_PropertyChanged, using the PropertyChanging handler types and their own
      // dictionary.
      if(Event != null){
        System.ComponentModel.PropertyChangingEventHandler handler;
        if(!_PropertyChangingHandlers.TryGetValue(Event, out handler)){
          handler = delegate(object sender, System.ComponentModel.PropertyChangingEventArgs e){
            Event(sender, e);
          };
          _PropertyChangingHandlers[Event] = handler;
        }
        // Subscribes each time, so repeated adds of one handler stack up.
        _EntityObject.PropertyChanging += handler;
      }
    }
    // Events
    [DispId(9)]
    public void Remove_PropertyChanging(VallaRel.ComponentModel.PropertyChangingEventHandler Event){
      // Null handlers are ignored.
      if(Event != null){
        System.ComponentModel.PropertyChangingEventHandler handler;
        if(_PropertyChangingHandlers.TryGetValue(Event, out handler)){
          // Detaches the adapter stored at add time; the dictionary entry is kept.
          _EntityObject.PropertyChanging -= handler;
        }
      }
    }
    // Events
    [DispId(10)]
    public void Add_PropertyChanging(IntPtr DelphiObject, IntPtr FunctionPointer){
      // Uses the name "PropertyChanging"; unregistering must pass the same string.
      ClrEventCallbacks.Instance.RegisterEventCallBack("PropertyChanging", _EntityObject, DelphiObject, FunctionPointer);
    }
    // Event Unregistration
    [DispId(11)]
    public void Remove_PropertyChanging(IntPtr FunctionPointer){
      // Found by the entity and the function pointer, as in the PropertyChanged case.
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("PropertyChanging", _EntityObject, FunctionPointer);
    }
    // Event Registration with Delegate
    [DispId(12)]
    public void Add_PropertyChanging(IntPtr DelphiObject, Delegate ADelegate){
      // Delegate form, under the same event name.
      ClrEventCallbacks.Instance.RegisterEventCallBack("PropertyChanging", _EntityObject, DelphiObject, ADelegate);
    }
    // Event Unregistration with Delegate
    [DispId(13)]
    public void Remove_PropertyChanging(Delegate ADelegate){
      // Needs the delegate given at registration.
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("PropertyChanging", _EntityObject, ADelegate);
    }
    // Functions / Procedures
    [DispId(14)]
    public override string ToString(){
      return _EntityObject.ToString();
    }
    // Functions / Procedures
    [DispId(15)]
    public override bool Equals(object obj){
      // Argument unwrapped, so a wrapper compares by its inner entity; the handler dictionaries
      // play no part in equality.
      return _EntityObject.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }
    // Functions / Procedures
    [DispId(16)]
    public bool Equals(ClrObject obj){
      return _EntityObject.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }
    // Functions / Procedures
    [DispId(17)]
    public override int GetHashCode(){
      // Forwarded so the hash matches Equals.
      return _EntityObject.GetHashCode();
    }
    // Functions / Procedures
    [DispId(18)]
    public StructuralObject AsStructuralObject(){
      // The same entity viewed as StructuralObject; the constructor taking StructuralObject
      // reverses this and needs an EntityObject inside.
      return _EntityObject.Wrap<StructuralObject>();
    }
    // Functions / Procedures
    [DispId(19)]
    public VallaRel.ComponentModel.INotifyPropertyChanging AsINotifyPropertyChanging(){
      // Each As... method returns an interface wrapper over this same entity, so anything done
      // through the result acts on this entity.
      return _EntityObject.Wrap<VallaRel.ComponentModel.INotifyPropertyChanging>();
    }
    // Functions / Procedures
    [DispId(20)]
    public VallaRel.ComponentModel.INotifyPropertyChanged AsINotifyPropertyChanged(){
      return _EntityObject.Wrap<VallaRel.ComponentModel.INotifyPropertyChanged>();
    }
    // Functions / Procedures
    [DispId(21)]
    public IEntityWithKey AsIEntityWithKey(){
      return _EntityObject.Wrap<IEntityWithKey>();
    }
    // Functions / Procedures
    [DispId(22)]
    public IEntityWithChangeTracker AsIEntityWithChangeTracker(){
      // Yields the change-tracker wrapper declared below.
      return _EntityObject.Wrap<IEntityWithChangeTracker>();
    }
    // Functions / Procedures
    [DispId(23)]
    public IEntityWithRelationships AsIEntityWithRelationships(){
      // Yields the relationships wrapper declared below.
      return _EntityObject.Wrap<IEntityWithRelationships>();
    }
    // Functions / Procedures
    [DispId(24)]
    public new Type GetType(){
      // Hides object.GetType and reports the entity's type.
      return _EntityObject.GetType();
    }
    // Functions / Procedures
    [DispId(25)]
    public new Type GetWrappedType(){
      // object.GetType, giving this wrapper's own type.
      return base.GetType();
    }
    // Functions / Procedures
    [DispId(26)]
    public object Unwrap(){
      return _EntityObject;
    }
    // Functions / Procedures
    [DispId(27)]
    public IntPtr AsPointer(){
      return _EntityObject.AsPointer();
    }
    // Functions / Procedures
    [DispId(28)]
    public ClrObject AsClrObject(){
      return _EntityObject.AsClrObject();
    }
  }

  /// <summary>
  /// Wraps the change-tracker interface; unlike the attribute wrappers it has no implicit operator
  /// to or from the raw interface, only to and from ClrObject.
  /// </summary>
  public class IEntityWithChangeTracker :  IClrObject {
    // Private
    System.Data.Objects.DataClasses.IEntityWithChangeTracker _IEntityWithChangeTracker;
    // Constructor
    public IEntityWithChangeTracker(System.Data.Objects.DataClasses.IEntityWithChangeTracker iEntityWithChangeTracker):base(){
      // No null check; the ClrObject operator maps null to null.
      _IEntityWithChangeTracker = iEntityWithChangeTracker;
    }
    // Implicit conversion to/from ClrObject
    public static implicit operator IEntityWithChangeTracker(ClrObject rObject){
      // The cast throws InvalidCastException if the unwrapped object doesn't implement the
      // interface.
      return rObject == null ? null : (IEntityWithChangeTracker)new IEntityWithChangeTracker((System.Data.Objects.DataClasses.IEntityWithChangeTracker)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
    }
    // Implicit conversion to/from ClrObject
    public static implicit operator ClrObject(IEntityWithChangeTracker iEntityWithChangeTracker){
      return iEntityWithChangeTracker == null ? null : iEntityWithChangeTracker._IEntityWithChangeTracker.AsClrObject();
    }
    /// <summary>
    /// Internal accessor for the raw interface, since no implicit operator returns it.
    /// </summary>
    internal System.Data.Objects.DataClasses.IEntityWithChangeTracker AsObject { // getter
      get{
        return _IEntityWithChangeTracker;
      }
    }
    // Functions / Procedures
    [DispId(0)]
    public void SetChangeTracker(IEntityChangeTracker changeTracker){
      // The tracker wrapper is unwrapped to the raw IEntityChangeTracker first, so the entity
      // receives the raw tracker, not the wrapper.
      _IEntityWithChangeTracker.SetChangeTracker(changeTracker.UnWrap<System.Data.Objects.DataClasses.IEntityChangeTracker>());
    }
    // Functions / Procedures
    [DispId(1)]
    public new Type GetType(){
      // Hides object.GetType and reports the wrapped object's type.
      return _IEntityWithChangeTracker.GetType();
    }
    // Functions / Procedures
    [DispId(2)]
    public new Type GetWrappedType(){
      // object.GetType, giving this wrapper's own type.
      return base.GetType();
    }
    // Functions / Procedures
    [DispId(3)]
    public object Unwrap(){
      return _IEntityWithChangeTracker;
    }
    // Functions / Procedures
    [DispId(4)]
    public IntPtr AsPointer(){
      return _IEntityWithChangeTracker.AsPointer();
    }
    // Functions / Procedures
    [DispId(5)]
    public ClrObject AsClrObject(){
      return _IEntityWithChangeTracker.AsClrObject();
    }
  }

  /// <summary>
  /// Same pattern for the relationships interface, exposing only its RelationshipManager.
  /// </summary>
  public class IEntityWithRelationships :  IClrObject {
    // Private
    System.Data.Objects.DataClasses.IEntityWithRelationships _IEntityWithRelationships;
    // Constructor
    public IEntityWithRelationships(System.Data.Objects.DataClasses.IEntityWithRelationships iEntityWithRelationships):base(){
      _IEntityWithRelationships = iEntityWithRelationships;
    }
    // Implicit conversion to/from ClrObject
    public static implicit operator IEntityWithRelationships(ClrObject rObject){
      // The cast throws InvalidCastException if the unwrapped object doesn't implement the
      // interface.
      return rObject == null ? null : (IEntityWithRelationships)new IEntityWithRelationships((System.Data.Objects.DataClasses.IEntityWithRelationships)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
    }
    // Implicit conversion to/from ClrObject
    public static implicit operator ClrObject(IEntityWithRelationships iEntityWithRelationships){
      return iEntityWithRelationships == null ? null : iEntityWithRelationships._IEntityWithRelationships.AsClrObject();
    }
    /// <summary>
    /// Internal accessor for the raw interface, since no implicit operator returns it.
    /// </summary>
    internal System.Data.Objects.DataClasses.IEntityWithRelationships AsObject { // getter
      get{
        return _IEntityWithRelationships;
      }
    }
    // Properties
    [DispId(0)]
    public RelationshipManager RelationshipManager { // getter
      get{
        // Read from the entity on each access, then returned as the RelationshipManager type
        // declared for this property.
        return _IEntityWithRelationships.RelationshipManager;
      }
    }
    // Functions / Procedures
    [DispId(1)]
    public new Type GetType(){
      // Reports the wrapped object's type, not the wrapper's.
      return _IEntityWithRelationships.GetType();
    }
    // Functions / Procedures
    [DispId(2)]
    public new Type GetWrappedType(){
      // object.GetType, giving this wrapper's own type.
      return base.GetType();
    }
    // Functions / Procedures
    [DispId(3)]
    public object Unwrap(){
      return _IEntityWithRelationships;
    }
    // Functions / Procedures
    [DispId(4)]
    public IntPtr AsPointer(){
      return _IEntityWithRelationships.AsPointer();
    }
    // Functions / Procedures
    [DispId(5)]
    public ClrObject AsClrObject(){
      // Same result as the implicit ClrObject operator for a non-null wrapper.
      return _IEntityWithRelationships.AsClrObject();
    }
  }
#endregion
}
