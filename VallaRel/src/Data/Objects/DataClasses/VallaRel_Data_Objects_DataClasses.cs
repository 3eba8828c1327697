/*
 * Wraps four Entity Framework relationship types (EntityReference, RelatedEnd, RelationshipSet and
 * IRelatedEnd) so that late-bound COM clients can call them through the DispId numbers on each
 * member. Each wrapper keeps one library object in a private field, set by its constructor, and
 * forwards every property and method to it. Arguments and results cross between library types and
 * wrapper types through casts and ClrUtils.Wrap, UnWrap and UnwrapObject. Implicit operators
 * convert between a wrapper, its library object and ClrObject, and they turn null into null.
 * AssociationChanged subscriptions all go through the shared ClrEventCallbacks.Instance, keyed by
 * the event name and the wrapped object, in three forms: a managed handler, a function pointer or
 * a Delegate.
 */
namespace VallaRel.Data.Objects.DataClasses {
    public class EntityReference : IClrObject {
        /// <summary>
        /// Every member of this wrapper forwards to this library object. The implicit operators
        /// never build a wrapper over null, but a direct constructor call with null gives a wrapper
        /// whose members throw on first use.
        /// </summary>
        private System.Data.Objects.DataClasses.EntityReference _EntityReference;
        public EntityReference(System.Data.Objects.DataClasses.EntityReference entityReference) {
            _EntityReference = entityReference;
        }
        /// <summary>
        /// Rewraps a RelatedEnd wrapper as this type: ClrUtils.UnWrap pulls out its underlying
        /// object as a library EntityReference, and the first constructor then stores it.
        /// </summary>
        public EntityReference(RelatedEnd relatedend) : this(VallaRel.Common.ClrUtils.UnWrap<System.Data.Objects.DataClasses.EntityReference>(relatedend)) { }

        #region Cast
        #region As
        #region AsEntityReference
        /// <summary>
        /// Each conversion builds a fresh wrapper, so two conversions of one library object give
        /// distinct wrappers; Equals and GetHashCode below delegate to the library object, so such
        /// wrappers still compare equal.
        /// </summary>
        public static implicit operator EntityReference(System.Data.Objects.DataClasses.EntityReference entityReference) {
            
            // The cast to object makes this a plain reference test, so it bypasses any == operator
            // the library type might declare.
            if ((object)entityReference != null) {

                return new EntityReference(entityReference);
            }

            return null;
        }

        /// <summary>
        /// Hands back the stored library object itself, so library code receives the same instance
        /// this wrapper forwards to.
        /// </summary>
        public static implicit operator System.Data.Objects.DataClasses.EntityReference(EntityReference entityReference) { 

            if (entityReference != null) { 

                return entityReference._EntityReference; 
            }

            return null;
        }
        #endregion
        #region AsClrObject
        /// <summary>
        /// Lets a generic ClrObject handle be assigned straight to this wrapper type.
        /// </summary>
        public static implicit operator EntityReference(ClrObject rObject) {

            if (rObject != null) { 

                // The explicit cast throws InvalidCastException when the object inside the
                // ClrObject is not a library EntityReference.
                return new EntityReference((System.Data.Objects.DataClasses.EntityReference)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        /// <summary>
        /// ClrUtils.AsClrObject receives the library object, not this wrapper, so the ClrObject
        /// holds the EntityReference itself.
        /// </summary>
        public static implicit operator ClrObject(EntityReference entityReference) {

            if (entityReference != null) { 
            
                return VallaRel.Common.ClrUtils.AsClrObject(entityReference._EntityReference);
            }

            return null;
        }
        #endregion
        #endregion
        #endregion

        /// <summary>
        /// DispIds run from 0 upward in declaration order and give each overload its own number.
        /// Late-bound clients that call by number reach a different member if these ids are
        /// renumbered.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public EntityKey EntityKey {

            // Both accessors cast between System.Data.EntityKey and this namespace's EntityKey, so
            // a key set through the wrapper is stored on the underlying reference.
            get { return (EntityKey) _EntityReference.EntityKey; }
            set { _EntityReference.EntityKey = (System.Data.EntityKey) value; }
        }
        /// <summary>
        /// These members come from the library's base class RelatedEnd, which is why the field is
        /// upcast to it before each call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public string RelationshipName { get { return ((System.Data.Objects.DataClasses.RelatedEnd)_EntityReference).RelationshipName; } }
        [System.Runtime.InteropServices.DispId(2)]
        public string SourceRoleName { get { return ((System.Data.Objects.DataClasses.RelatedEnd)_EntityReference).SourceRoleName; } }
        [System.Runtime.InteropServices.DispId(3)]
        public string TargetRoleName { get { return ((System.Data.Objects.DataClasses.RelatedEnd)_EntityReference).TargetRoleName; } }

        /// <summary>
        /// The cast converts the library RelationshipSet into the wrapper class declared further
        /// down.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.Data.Metadata.Edm.RelationshipSet RelationshipSet { get { return (VallaRel.Data.Metadata.Edm.RelationshipSet) ((System.Data.Objects.DataClasses.RelatedEnd)_EntityReference).RelationshipSet; } }
        [System.Runtime.InteropServices.DispId(5)]
        public bool IsLoaded { get { return ((System.Data.Objects.DataClasses.RelatedEnd)_EntityReference).IsLoaded; } }

        #region Events
        #region Delegate
        #region Anonymous
        /// <summary>
        /// Overloads 6 to 11 give three ways to subscribe to AssociationChanged. Each Add has a
        /// matching Remove that takes the same handler, pointer or Delegate.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public void Add_AssociationChanged(VallaRel.ComponentModel.CollectionChangeEventHandler Event) {

            // A null handler is ignored. Otherwise the event name, the wrapped object, the
            // caller's handler and a lambda that forwards sender and event args go to KeepHandler,
            // and the delegate it returns is the one subscribed to the library event.
            if (Event != null) { _EntityReference.AssociationChanged += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CollectionChangeEventHandler>("AssociationChanged", _EntityReference, Event, (sender, e) => Event(sender, e)); }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public void Remove_AssociationChanged(VallaRel.ComponentModel.CollectionChangeEventHandler Event) {

            // ClrEventCallbacks hands back the delegate that Add_AssociationChanged subscribed for
            // this handler, so this detaches it.
            if (Event != null) { _EntityReference.AssociationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CollectionChangeEventHandler>("AssociationChanged", _EntityReference, Event, (sender, e) => Event(sender, e)); }
        }
        #endregion
        #endregion

        #region Pointer
        /// <summary>
        /// Registers a native callback given as a function pointer, together with the DelphiObject
        /// pointer. Both are passed to ClrEventCallbacks along with the event name and the wrapped
        /// object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public void Add_AssociationChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {

            ClrEventCallbacks.Instance.RegisterEventCallBack("AssociationChanged", _EntityReference, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Takes only the function pointer, so the pointer, the event name and the wrapped object
        /// are all that select the registration to drop.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public void Remove_AssociationChanged(System.IntPtr FunctionPointer) {

            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AssociationChanged", _EntityReference, FunctionPointer);
        }
        #endregion

        #region MethodInfo
        /// <summary>
        /// Same registration as the pointer form, except the callback arrives as a managed
        /// System.Delegate.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public void Add_AssociationChanged(System.IntPtr DelphiObject, System.Delegate ADelegate) {

            ClrEventCallbacks.Instance.RegisterEventCallBack("AssociationChanged", _EntityReference, DelphiObject, ADelegate);
        }

        /// <summary>
        /// The Delegate passed here is matched against the one given to the Add overload with
        /// DispId 10.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public void Remove_AssociationChanged(System.Delegate ADelegate) {

            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AssociationChanged", _EntityReference, ADelegate);
        }
        #endregion
        #endregion

        /// <summary>
        /// Load and Load(MergeOption) call the library's RelatedEnd methods unchanged. The
        /// MergeOption overload passes the library enum straight through with no wrapper
        /// conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public void Load() {

            ((System.Data.Objects.DataClasses.RelatedEnd)_EntityReference).Load();
        }

        [System.Runtime.InteropServices.DispId(13)]
        public void Load(System.Data.Objects.MergeOption mergeOption) {

            ((System.Data.Objects.DataClasses.RelatedEnd)_EntityReference).Load(mergeOption);
        }

        /// <summary>
        /// Wraps the library enumerator as a VallaRel.Collections.IEnumerator so COM clients can
        /// step through the related entities.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public VallaRel.Collections.IEnumerator GetEnumerator() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(((System.Data.Objects.DataClasses.RelatedEnd)_EntityReference).GetEnumerator());
        }

        /// <summary>
        /// The wrapper StreamingContext is cast back to the library StreamingContext before the
        /// call is forwarded.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public void OnDeserialized(VallaRel.Runtime.Serialization.StreamingContext context) {

            ((System.Data.Objects.DataClasses.RelatedEnd)_EntityReference).OnDeserialized((System.Runtime.Serialization.StreamingContext)context);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public override string ToString() { return _EntityReference.ToString(); }
        /// <summary>
        /// The argument is unwrapped first, so a wrapper compares equal to another wrapper over the
        /// same library object and also to that raw library object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public override bool Equals(object obj) { return _EntityReference.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }
        [System.Runtime.InteropServices.DispId(18)]
        public bool Equals(ClrObject obj) { return _EntityReference.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }
        /// <summary>
        /// Delegating the hash keeps it consistent with Equals: wrappers over one library object
        /// hash alike.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public override int GetHashCode() { return _EntityReference.GetHashCode(); }

        /// <summary>
        /// Both As methods hand ClrUtils.Wrap this same library object, giving a view of it through
        /// the RelatedEnd or IRelatedEnd wrapper surface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public RelatedEnd AsRelatedEnd() { return VallaRel.Common.ClrUtils.Wrap<RelatedEnd>(_EntityReference); }
        [System.Runtime.InteropServices.DispId(21)]
        public VallaRel.Data.Objects.DataClasses.IRelatedEnd AsIRelatedEnd() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Data.Objects.DataClasses.IRelatedEnd>(_EntityReference); }

        #region System.Object
        /// <summary>
        /// Hides object.GetType and reports the runtime type of the library object, converted to
        /// VallaRel.Type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public VallaRel.Type GetType() { return (System.Type) _EntityReference.GetType(); }
        /// <summary>
        /// base.GetType() is the runtime type of this wrapper class, not of the library object that
        /// GetType reports.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public System.Type GetWrappedType() { return (System.Type) base.GetType(); }
        /// <summary>
        /// Unwrap returns the stored library object, the same instance the implicit conversion to
        /// the library type yields.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        public object Unwrap() { return _EntityReference; }
        /// <summary>
        /// ClrUtils.AsPointer and AsClrObject both receive the library object, never this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(25)]
        public VallaRel.IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(_EntityReference); }
        [System.Runtime.InteropServices.DispId(26)]
        public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_EntityReference); }
        #endregion
    }
}

namespace VallaRel.Data.Objects.DataClasses {
    /// <summary>
    /// Same pattern as the EntityReference wrapper, but over the library base class, so no upcasts
    /// are needed and the member DispIds start one lower.
    /// </summary>
    public class RelatedEnd : IClrObject {
        private System.Data.Objects.DataClasses.RelatedEnd _RelatedEnd;
        public RelatedEnd(System.Data.Objects.DataClasses.RelatedEnd relatedEnd) {
            _RelatedEnd = relatedEnd;
        }

        #region Cast
        #region As
        #region AsRelatedEnd
        /// <summary>
        /// A null library RelatedEnd converts to a null wrapper rather than to a wrapper around
        /// null.
        /// </summary>
        public static implicit operator RelatedEnd(System.Data.Objects.DataClasses.RelatedEnd relatedEnd) {
            
            if ((object)relatedEnd != null) {

                return new RelatedEnd(relatedEnd);
            }

            return null;
        }

        public static implicit operator System.Data.Objects.DataClasses.RelatedEnd(RelatedEnd relatedEnd) { 

            if (relatedEnd != null) { 

                return relatedEnd._RelatedEnd; 
            }

            return null;
        }
        #endregion
        #region AsClrObject
        /// <summary>
        /// The cast after UnwrapObject throws if the object inside the ClrObject does not derive
        /// from the library RelatedEnd.
        /// </summary>
        public static implicit operator RelatedEnd(ClrObject rObject) {

            if (rObject != null) { 

                return new RelatedEnd((System.Data.Objects.DataClasses.RelatedEnd)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        public static implicit operator ClrObject(RelatedEnd relatedEnd) {

            if (relatedEnd != null) { 
            
                return VallaRel.Common.ClrUtils.AsClrObject(relatedEnd._RelatedEnd);
            }

            return null;
        }
        #endregion
        #endregion
        #endregion

        /// <summary>
        /// Plain read-only forwards: each access reads the current value from the library object,
        /// and nothing is cached in the wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string RelationshipName { get { return _RelatedEnd.RelationshipName; } }
        [System.Runtime.InteropServices.DispId(1)]
        public string SourceRoleName { get { return _RelatedEnd.SourceRoleName; } }
        [System.Runtime.InteropServices.DispId(2)]
        public string TargetRoleName { get { return _RelatedEnd.TargetRoleName; } }

        /// <summary>
        /// The library RelationshipSet is converted to the VallaRel wrapper declared in the Edm
        /// namespace below.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Data.Metadata.Edm.RelationshipSet RelationshipSet { get { return (VallaRel.Data.Metadata.Edm.RelationshipSet) _RelatedEnd.RelationshipSet; } }
        [System.Runtime.InteropServices.DispId(4)]
        public bool IsLoaded { get { return _RelatedEnd.IsLoaded; } }

        #region Events
        #region Delegate
        #region Anonymous
        /// <summary>
        /// Null handlers are skipped. Otherwise the delegate KeepHandler returns is attached to the
        /// library event, and Remove_AssociationChanged later detaches it through TakeHandler.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public void Add_AssociationChanged(VallaRel.ComponentModel.CollectionChangeEventHandler Event) {

            if (Event != null) { _RelatedEnd.AssociationChanged += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CollectionChangeEventHandler>("AssociationChanged", _RelatedEnd, Event, (sender, e) => Event(sender, e)); }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public void Remove_AssociationChanged(VallaRel.ComponentModel.CollectionChangeEventHandler Event) {

            // ClrEventCallbacks hands back the delegate that Add_AssociationChanged subscribed for
            // this handler, so this detaches it.
            if (Event != null) { _RelatedEnd.AssociationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CollectionChangeEventHandler>("AssociationChanged", _RelatedEnd, Event, (sender, e) => Event(sender, e)); }
        }
        #endregion
        #endregion

        #region Pointer
        /// <summary>
        /// The function pointer and DelphiObject are registered for the event name on this wrapped
        /// object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public void Add_AssociationChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {

            ClrEventCallbacks.Instance.RegisterEventCallBack("AssociationChanged", _RelatedEnd, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Unregistration needs only the function pointer handed to the Add overload with DispId 7.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public void Remove_AssociationChanged(System.IntPtr FunctionPointer) {

            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AssociationChanged", _RelatedEnd, FunctionPointer);
        }
        #endregion

        #region MethodInfo
        /// <summary>
        /// The managed Delegate form of registration; the Remove with DispId 10 takes the same
        /// Delegate.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public void Add_AssociationChanged(System.IntPtr DelphiObject, System.Delegate ADelegate) {

            ClrEventCallbacks.Instance.RegisterEventCallBack("AssociationChanged", _RelatedEnd, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public void Remove_AssociationChanged(System.Delegate ADelegate) {

            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AssociationChanged", _RelatedEnd, ADelegate);
        }
        #endregion
        #endregion

        /// <summary>
        /// Loading runs on the wrapped library object, so IsLoaded read afterwards through any
        /// wrapper of it shows the result.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public void Load() {

            _RelatedEnd.Load();
        }

        [System.Runtime.InteropServices.DispId(12)]
        public void Load(System.Data.Objects.MergeOption mergeOption) {

            _RelatedEnd.Load(mergeOption);
        }

        /// <summary>
        /// Each call returns a fresh wrapped enumerator over the related entities.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public VallaRel.Collections.IEnumerator GetEnumerator() {

            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_RelatedEnd.GetEnumerator());
        }

        [System.Runtime.InteropServices.DispId(14)]
        public void OnDeserialized(VallaRel.Runtime.Serialization.StreamingContext context) {

            _RelatedEnd.OnDeserialized((System.Runtime.Serialization.StreamingContext) context);
        }

        [System.Runtime.InteropServices.DispId(15)]
        public override string ToString() { return _RelatedEnd.ToString(); }
        /// <summary>
        /// The argument is unwrapped before comparing, so wrappers and raw library objects over the
        /// same instance are equal.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public override bool Equals(object obj) { return _RelatedEnd.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }
        [System.Runtime.InteropServices.DispId(17)]
        public bool Equals(ClrObject obj) { return _RelatedEnd.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }
        [System.Runtime.InteropServices.DispId(18)]
        public override int GetHashCode() { return _RelatedEnd.GetHashCode(); }

        /// <summary>
        /// A view of this same library object through the IRelatedEnd wrapper, which adds Add,
        /// Remove, Attach and CreateSourceQuery.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public VallaRel.Data.Objects.DataClasses.IRelatedEnd AsIRelatedEnd() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Data.Objects.DataClasses.IRelatedEnd>(_RelatedEnd); }

        #region System.Object
        [System.Runtime.InteropServices.DispId(20)]
        public VallaRel.Type GetType() { return (System.Type) _RelatedEnd.GetType(); }
        /// <summary>
        /// Returns this wrapper's own type, whereas GetType returns the library object's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public System.Type GetWrappedType() { return (System.Type) base.GetType(); }
        [System.Runtime.InteropServices.DispId(22)]
        public object Unwrap() { return _RelatedEnd; }
        [System.Runtime.InteropServices.DispId(23)]
        public VallaRel.IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(_RelatedEnd); }
        [System.Runtime.InteropServices.DispId(24)]
        public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_RelatedEnd); }
        #endregion
    }
}

namespace VallaRel.Data.Metadata.Edm {
    /// <summary>
    /// Wraps a metadata RelationshipSet. Its members come from EntitySetBase and MetadataItem, so
    /// the field is upcast to those classes where needed.
    /// </summary>
    public class RelationshipSet : IClrObject {
        private System.Data.Metadata.Edm.RelationshipSet _RelationshipSet;
        public RelationshipSet(System.Data.Metadata.Edm.RelationshipSet relationshipSet) {
            _RelationshipSet = relationshipSet;
        }
        /// <summary>
        /// Lets an EntitySetBase wrapper that holds a RelationshipSet be rewrapped as this class
        /// through ClrUtils.UnWrap.
        /// </summary>
        public RelationshipSet(EntitySetBase entitysetbase) : this(VallaRel.Common.ClrUtils.UnWrap<System.Data.Metadata.Edm.RelationshipSet>(entitysetbase)) { }

        #region Cast
        #region As
        #region AsRelationshipSet
        /// <summary>
        /// The explicit object cast forces a reference null test; a null library set converts to a
        /// null wrapper.
        /// </summary>
        public static implicit operator RelationshipSet(System.Data.Metadata.Edm.RelationshipSet relationshipSet) {
            
            if ((object)relationshipSet != null) {

                return new RelationshipSet(relationshipSet);
            }

            return null;
        }

        public static implicit operator System.Data.Metadata.Edm.RelationshipSet(RelationshipSet relationshipSet) { 

            if (relationshipSet != null) { 

                return relationshipSet._RelationshipSet; 
            }

            return null;
        }
        #endregion
        #region AsClrObject
        public static implicit operator RelationshipSet(ClrObject rObject) {

            if (rObject != null) { 

                // The cast throws if the unwrapped object is not a library RelationshipSet.
                return new RelationshipSet((System.Data.Metadata.Edm.RelationshipSet)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        public static implicit operator ClrObject(RelationshipSet relationshipSet) {

            if (relationshipSet != null) { 
            
                return VallaRel.Common.ClrUtils.AsClrObject(relationshipSet._RelationshipSet);
            }

            return null;
        }
        #endregion
        #endregion
        #endregion

        /// <summary>
        /// ElementType is cast from the library RelationshipType to this namespace's
        /// RelationshipType.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public RelationshipType ElementType { get { return (RelationshipType) _RelationshipSet.ElementType; } }
        /// <summary>
        /// BuiltInTypeKind is the library enum, returned without a wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public System.Data.Metadata.Edm.BuiltInTypeKind BuiltInTypeKind { get { return ((System.Data.Metadata.Edm.MetadataItem)_RelationshipSet).BuiltInTypeKind; } }
        [System.Runtime.InteropServices.DispId(2)]
        public string Name { get { return ((System.Data.Metadata.Edm.EntitySetBase)_RelationshipSet).Name; } }
        [System.Runtime.InteropServices.DispId(3)]
        public EntityContainer EntityContainer { get { return (EntityContainer) ((System.Data.Metadata.Edm.EntitySetBase)_RelationshipSet).EntityContainer; } }
        /// <summary>
        /// The metadata properties collection is wrapped through ClrUtils.Wrap rather than cast to
        /// a wrapper type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public GenericReadOnlyMetadataCollection MetadataProperties { get { return VallaRel.Common.ClrUtils.Wrap<GenericReadOnlyMetadataCollection>(((System.Data.Metadata.Edm.MetadataItem)_RelationshipSet).MetadataProperties); } }

        /// <summary>
        /// The getter and setter both go through casts between the library Documentation and this
        /// namespace's Documentation, so a value set here is stored on the library item.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public Documentation Documentation {

            get { return (Documentation) ((System.Data.Metadata.Edm.MetadataItem)_RelationshipSet).Documentation; }
            set { ((System.Data.Metadata.Edm.MetadataItem)_RelationshipSet).Documentation = (System.Data.Metadata.Edm.Documentation) value; }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public override string ToString() { return _RelationshipSet.ToString(); }
        [System.Runtime.InteropServices.DispId(7)]
        public override bool Equals(object obj) { return _RelationshipSet.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }
        [System.Runtime.InteropServices.DispId(8)]
        public bool Equals(ClrObject obj) { return _RelationshipSet.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }
        [System.Runtime.InteropServices.DispId(9)]
        public override int GetHashCode() { return _RelationshipSet.GetHashCode(); }

        /// <summary>
        /// Wraps this same library object as an EntitySetBase, the reverse of the constructor that
        /// takes an EntitySetBase.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public EntitySetBase AsEntitySetBase() { return VallaRel.Common.ClrUtils.Wrap<EntitySetBase>(_RelationshipSet); }

        #region System.Object
        /// <summary>
        /// Reports the library object's runtime type; GetWrappedType just below reports this
        /// wrapper's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.Type GetType() { return (System.Type) _RelationshipSet.GetType(); }
        [System.Runtime.InteropServices.DispId(12)]
        public System.Type GetWrappedType() { return (System.Type) base.GetType(); }
        [System.Runtime.InteropServices.DispId(13)]
        public object Unwrap() { return _RelationshipSet; }
        [System.Runtime.InteropServices.DispId(14)]
        public VallaRel.IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(_RelationshipSet); }
        [System.Runtime.InteropServices.DispId(15)]
        public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_RelationshipSet); }
        #endregion
    }
}

namespace VallaRel.Data.Objects.DataClasses {
    /// <summary>
    /// Wraps the library IRelatedEnd interface. C# forbids user-defined conversions to or from
    /// interface types, so this class converts only to and from ClrObject.
    /// </summary>
    public class IRelatedEnd : IClrObject {
        private System.Data.Objects.DataClasses.IRelatedEnd _IRelatedEnd;
        public IRelatedEnd(System.Data.Objects.DataClasses.IRelatedEnd iRelatedEnd) {
            _IRelatedEnd = iRelatedEnd;
        }

        #region Cast
        #region As
        #region AsClrObject
        /// <summary>
        /// The explicit cast throws if the object held by the ClrObject does not implement the
        /// library IRelatedEnd.
        /// </summary>
        public static implicit operator IRelatedEnd(ClrObject rObject) {

            if (rObject != null) { 

                return new IRelatedEnd((System.Data.Objects.DataClasses.IRelatedEnd)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        public static implicit operator ClrObject(IRelatedEnd iRelatedEnd) {

            if (iRelatedEnd != null) { 
            
                return VallaRel.Common.ClrUtils.AsClrObject(iRelatedEnd._IRelatedEnd);
            }

            return null;
        }
        #endregion
        #endregion
        #endregion

        /// <summary>
        /// Internal access to the wrapped interface for other code in this assembly; COM clients
        /// use Unwrap instead.
        /// </summary>
        internal System.Data.Objects.DataClasses.IRelatedEnd AsObject { get { return _IRelatedEnd; } }

        [System.Runtime.InteropServices.DispId(0)]
        public bool IsLoaded { get { return _IRelatedEnd.IsLoaded; } }
        [System.Runtime.InteropServices.DispId(1)]
        public string RelationshipName { get { return _IRelatedEnd.RelationshipName; } }
        [System.Runtime.InteropServices.DispId(2)]
        public string SourceRoleName { get { return _IRelatedEnd.SourceRoleName; } }
        [System.Runtime.InteropServices.DispId(3)]
        public string TargetRoleName { get { return _IRelatedEnd.TargetRoleName; } }
        /// <summary>
        /// The library RelationshipSet is converted to the Edm wrapper class on each read.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.Data.Metadata.Edm.RelationshipSet RelationshipSet { get { return (VallaRel.Data.Metadata.Edm.RelationshipSet) _IRelatedEnd.RelationshipSet; } }

        [System.Runtime.InteropServices.DispId(5)]
        public void Load() {

            _IRelatedEnd.Load();
        }

        [System.Runtime.InteropServices.DispId(6)]
        public void Load(System.Data.Objects.MergeOption mergeOption) {

            _IRelatedEnd.Load(mergeOption);
        }

        /// <summary>
        /// Add, Remove and Attach each come in three overloads. The IEntityWithRelationships form
        /// unwraps through UnWrap&lt;T&gt; and calls the library overload typed on
        /// IEntityWithRelationships, while the object and ClrObject forms unwrap through
        /// UnwrapObject and call the library overload that takes object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public void Add(IEntityWithRelationships entity) {

            _IRelatedEnd.Add(VallaRel.Common.ClrUtils.UnWrap<System.Data.Objects.DataClasses.IEntityWithRelationships>(entity));
        }

        /// <summary>
        /// The object overload accepts either a wrapper or a plain library entity, since
        /// UnwrapObject is applied first.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public void Add(object entity) {

            _IRelatedEnd.Add(VallaRel.Common.ClrUtils.UnwrapObject(entity));
        }

        [System.Runtime.InteropServices.DispId(9)]
        public void Add(ClrObject entity) {

            _IRelatedEnd.Add(VallaRel.Common.ClrUtils.UnwrapObject(entity));
        }

        /// <summary>
        /// Returns the library's result unchanged, so the caller sees whatever the library reports
        /// for an entity that was not in the relationship.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public bool Remove(IEntityWithRelationships entity) {

            return _IRelatedEnd.Remove(VallaRel.Common.ClrUtils.UnWrap<System.Data.Objects.DataClasses.IEntityWithRelationships>(entity));
        }

        [System.Runtime.InteropServices.DispId(11)]
        public bool Remove(object entity) {

            return _IRelatedEnd.Remove(VallaRel.Common.ClrUtils.UnwrapObject(entity));
        }

        [System.Runtime.InteropServices.DispId(12)]
        public bool Remove(ClrObject entity) {

            return _IRelatedEnd.Remove(VallaRel.Common.ClrUtils.UnwrapObject(entity));
        }

        /// <summary>
        /// Attach forwards the unwrapped entity exactly as Add does, but to the library's Attach
        /// method.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public void Attach(IEntityWithRelationships entity) {
            _IRelatedEnd.Attach(VallaRel.Common.ClrUtils.UnWrap<System.Data.Objects.DataClasses.IEntityWithRelationships>(entity));
        }

        [System.Runtime.InteropServices.DispId(14)]
        public void Attach(object entity) {
            _IRelatedEnd.Attach(VallaRel.Common.ClrUtils.UnwrapObject(entity));
        }

        [System.Runtime.InteropServices.DispId(15)]
        public void Attach(ClrObject entity) {
            _IRelatedEnd.Attach(VallaRel.Common.ClrUtils.UnwrapObject(entity));
        }

        /// <summary>
        /// The library source query is wrapped as a VallaRel.Collections.IEnumerable, so the caller
        /// enumerates it through the wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.Collections.IEnumerable CreateSourceQuery() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_IRelatedEnd.CreateSourceQuery());
        }

        [System.Runtime.InteropServices.DispId(17)]
        public VallaRel.Collections.IEnumerator GetEnumerator() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_IRelatedEnd.GetEnumerator());
        }

        #region System.Object
        /// <summary>
        /// Reports the runtime type of the object behind the interface, which can be any class that
        /// implements the library IRelatedEnd.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public VallaRel.Type GetType() { return (System.Type) _IRelatedEnd.GetType(); }
        [System.Runtime.InteropServices.DispId(19)]
        public System.Type GetWrappedType() { return (System.Type) base.GetType(); }
        [System.Runtime.InteropServices.DispId(20)]
        public object Unwrap() { return _IRelatedEnd; }
        [System.Runtime.InteropServices.DispId(21)]
        public VallaRel.IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(_IRelatedEnd); }
        [System.Runtime.InteropServices.DispId(22)]
        public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_IRelatedEnd); }
        #endregion
    }
}
