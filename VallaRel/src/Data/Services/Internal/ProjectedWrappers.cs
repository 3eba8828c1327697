/*
 * Exposes the WCF Data Services projection holders with six, seven and eight value slots through
 * wrapper classes that each keep one framework instance and forward every member to it, holding no
 * other state. Each slot appears twice: as a plain object accessor, and as a ClrObject accessor
 * that wraps with AsClrObject on read and unwraps with UnwrapObject on write, both reaching the
 * same slot. Implicit conversions move a value between the wrapper, the framework type and
 * ClrObject, and each one maps null to null. DispId attributes give the members fixed dispatch IDs
 * for COM late binding, counted from zero in declaration order, so inserting a member renumbers
 * every member after it.
 */
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Data.Services.Internal {

    /// <summary>
    /// Wraps one framework ProjectedWrapper6, whose six slots are numbered 0 to 5; all reads and
    /// writes go straight to the held instance, so two wrappers around the same instance see each
    /// other's changes.
    /// </summary>
    public class ProjectedWrapper6 : IClrObject {

        /// Instance copy of the underlying type or another class that inherits
        private System.Data.Services.Internal.ProjectedWrapper6 _ProjectedWrapper6;

        /// Initialization of a new instance.
        public ProjectedWrapper6(System.Data.Services.Internal.ProjectedWrapper6 projectedWrapper6)
        { _ProjectedWrapper6 = projectedWrapper6; }
        /// <summary>
        /// Creates a fresh framework ProjectedWrapper6 with no slot set by the wrapper, so an
        /// instance built this way never holds null, unlike the constructor above when it is handed
        /// null.
        /// </summary>
        public ProjectedWrapper6()
        { _ProjectedWrapper6 = new System.Data.Services.Internal.ProjectedWrapper6(); }
        /// <summary>
        /// Takes the library's wrapper for the base ProjectedWrapper, converts it with UnWrap typed
        /// as the framework ProjectedWrapper6, and chains to the first constructor, which stores
        /// the result as returned without a null check.
        /// </summary>
        public ProjectedWrapper6(ProjectedWrapper projectedwrapper) : this(projectedwrapper.UnWrap<System.Data.Services.Internal.ProjectedWrapper6>()) { }
        /// Implicit conversion methods



        public static implicit operator ProjectedWrapper6(System.Data.Services.Internal.ProjectedWrapper6 projectedWrapper6)
        { return projectedWrapper6 != null ? (new ProjectedWrapper6(projectedWrapper6)) : (ProjectedWrapper6)null; }
        /// <summary>
        /// Hands out the held instance itself, so changes made through the result show through this
        /// wrapper; the conversion above instead builds a new wrapper on every call, so converting
        /// one framework object twice gives two distinct wrapper instances.
        /// </summary>
        public static implicit operator System.Data.Services.Internal.ProjectedWrapper6(ProjectedWrapper6 projectedWrapper6)
        { return projectedWrapper6 != null ? projectedWrapper6._ProjectedWrapper6 : (System.Data.Services.Internal.ProjectedWrapper6)null; }

        /// <summary>
        /// A null ClrObject gives a null wrapper without calling UnwrapObject; otherwise the value
        /// UnwrapObject returns must be a ProjectedWrapper6, a subclass of it, or null, or the cast
        /// throws InvalidCastException.
        /// </summary>
        public static implicit operator ProjectedWrapper6(ClrObject rObject)
        { return rObject != null ? new ProjectedWrapper6((System.Data.Services.Internal.ProjectedWrapper6)rObject.UnwrapObject()) : (ProjectedWrapper6)null; }
        /// <summary>
        /// Builds the ClrObject from the held framework object, not from this wrapper, which
        /// mirrors the reverse conversion above that unwraps before rewrapping.
        /// </summary>
        public static implicit operator ClrObject(ProjectedWrapper6 projectedWrapper6)
        { return projectedWrapper6 != null ? projectedWrapper6._ProjectedWrapper6.AsClrObject() : (ClrObject)null; }



        /// Wrapped properties.
        [DispId(0)]
        public System.Object ProjectedProperty0 { get { return _ProjectedWrapper6.ProjectedProperty0; } set { _ProjectedWrapper6.ProjectedProperty0 = (System.Object)value; } }
        /// <summary>
        /// Shares storage with ProjectedProperty0, so a write through either accessor is seen by
        /// both; reads pass the slot value through AsClrObject, and writes store whatever
        /// UnwrapObject returns.
        /// </summary>
        [DispId(1)]
        public ClrObject ProjectedProperty0_ { get { return _ProjectedWrapper6.ProjectedProperty0.AsClrObject(); } set { _ProjectedWrapper6.ProjectedProperty0 = (System.Object)value.UnwrapObject(); } } 

        /// <summary>
        /// Slot k takes the plain accessor at DispId 2k and the ClrObject accessor at 2k+1, so slot
        /// 1 here uses 2 and 3.
        /// </summary>
        [DispId(2)]
        public System.Object ProjectedProperty1 { get { return _ProjectedWrapper6.ProjectedProperty1; } set { _ProjectedWrapper6.ProjectedProperty1 = (System.Object)value; } }
        [DispId(3)]
        public ClrObject ProjectedProperty1_ { get { return _ProjectedWrapper6.ProjectedProperty1.AsClrObject(); } set { _ProjectedWrapper6.ProjectedProperty1 = (System.Object)value.UnwrapObject(); } } 

        [DispId(4)]
        public System.Object ProjectedProperty2 { get { return _ProjectedWrapper6.ProjectedProperty2; } set { _ProjectedWrapper6.ProjectedProperty2 = (System.Object)value; } }
        [DispId(5)]
        public ClrObject ProjectedProperty2_ { get { return _ProjectedWrapper6.ProjectedProperty2.AsClrObject(); } set { _ProjectedWrapper6.ProjectedProperty2 = (System.Object)value.UnwrapObject(); } } 

        [DispId(6)]
        public System.Object ProjectedProperty3 { get { return _ProjectedWrapper6.ProjectedProperty3; } set { _ProjectedWrapper6.ProjectedProperty3 = (System.Object)value; } }
        [DispId(7)]
        public ClrObject ProjectedProperty3_ { get { return _ProjectedWrapper6.ProjectedProperty3.AsClrObject(); } set { _ProjectedWrapper6.ProjectedProperty3 = (System.Object)value.UnwrapObject(); } } 

        [DispId(8)]
        public System.Object ProjectedProperty4 { get { return _ProjectedWrapper6.ProjectedProperty4; } set { _ProjectedWrapper6.ProjectedProperty4 = (System.Object)value; } }
        [DispId(9)]
        public ClrObject ProjectedProperty4_ { get { return _ProjectedWrapper6.ProjectedProperty4.AsClrObject(); } set { _ProjectedWrapper6.ProjectedProperty4 = (System.Object)value.UnwrapObject(); } } 

        /// <summary>
        /// Slot 5 is the last slot of this class; in this file ProjectedProperty6 exists only on
        /// the seven- and eight-slot wrappers.
        /// </summary>
        [DispId(10)]
        public System.Object ProjectedProperty5 { get { return _ProjectedWrapper6.ProjectedProperty5; } set { _ProjectedWrapper6.ProjectedProperty5 = (System.Object)value; } }
        [DispId(11)]
        public ClrObject ProjectedProperty5_ { get { return _ProjectedWrapper6.ProjectedProperty5.AsClrObject(); } set { _ProjectedWrapper6.ProjectedProperty5 = (System.Object)value.UnwrapObject(); } } 

        /// <summary>
        /// ResourceTypeName and PropertyNameList belong to the shared base ProjectedWrapper and are
        /// reached through an upcast of the held instance; their DispIds follow the slot pairs, so
        /// with six pairs using 0 to 11 this one is 12.
        /// </summary>
        [DispId(12)]
        public System.String ResourceTypeName { get { return ((System.Data.Services.Internal.ProjectedWrapper)_ProjectedWrapper6).ResourceTypeName; } set { ((System.Data.Services.Internal.ProjectedWrapper)_ProjectedWrapper6).ResourceTypeName = (System.String)value; } }
        [DispId(13)]
        public System.String PropertyNameList { get { return ((System.Data.Services.Internal.ProjectedWrapper)_ProjectedWrapper6).PropertyNameList; } set { ((System.Data.Services.Internal.ProjectedWrapper)_ProjectedWrapper6).PropertyNameList = (System.String)value; } }


        /// Wrapped methods of the underlying class.
        [DispId(14)]
        public System.Object GetProjectedPropertyValue(System.String propertyName) { return ((System.Data.Services.Internal.ProjectedWrapper)_ProjectedWrapper6).GetProjectedPropertyValue(@propertyName); }
        /// <summary>
        /// Performs the same base-class lookup as the method above and wraps the result with
        /// AsClrObject; the name is passed on unchanged, so any handling of unknown names is left
        /// to the base class.
        /// </summary>
        [DispId(15)]
        public ClrObject GetProjectedPropertyValue_(System.String propertyName) { return ((System.Data.Services.Internal.ProjectedWrapper)_ProjectedWrapper6).GetProjectedPropertyValue(@propertyName).AsClrObject(); }
        [DispId(16)]
        public override System.String ToString() { return _ProjectedWrapper6.ToString(); }
        /// <summary>
        /// The argument goes through UnwrapObject first and the held object's Equals decides the
        /// result, so equality follows the framework object rather than wrapper identity.
        /// </summary>
        [DispId(17)]
        public override System.Boolean Equals(System.Object obj) { return _ProjectedWrapper6.Equals(obj.UnwrapObject()); }
        /// <summary>
        /// Chosen by overload resolution when the argument's static type is ClrObject; it yields
        /// the same result as the object overload.
        /// </summary>
        [DispId(18)]
        public System.Boolean Equals(ClrObject obj) { return _ProjectedWrapper6.Equals(obj.UnwrapObject()); }
        /// <summary>
        /// Delegates to the held object just as Equals does, so wrappers that compare equal through
        /// their framework objects also share a hash code when used as keys.
        /// </summary>
        [DispId(19)]
        public override System.Int32 GetHashCode() { return _ProjectedWrapper6.GetHashCode(); }
        /// <summary>
        /// Counterpart of the constructor that accepts the base wrapper: it passes the same held
        /// instance to Wrap to get a base ProjectedWrapper wrapper.
        /// </summary>
        [DispId(20)]
        public ProjectedWrapper AsProjectedWrapper() { return _ProjectedWrapper6.Wrap<ProjectedWrapper>(); }
        /// <summary>
        /// Declared without override, so it hides Object.GetType: a call through a reference typed
        /// as this wrapper gets the held framework object's type converted to VallaRel.Type, while
        /// a call through object gets the wrapper's own type.
        /// </summary>
        [DispId(21)]
        public VallaRel.Type GetType() { return (System.Type) _ProjectedWrapper6.GetType(); }
        /// <summary>
        /// base.GetType() is Object.GetType applied to this wrapper, so the result is the VallaRel
        /// ProjectedWrapper6 class, not the framework type held in the field.
        /// </summary>
        [DispId(22)]
        public System.Type GetWrappedType() { return (System.Type)base.GetType(); }
        /// <summary>
        /// Returns the field reference itself, the same object the implicit conversion to the
        /// framework type yields.
        /// </summary>
        [DispId(23)]
        public System.Object Unwrap() { return _ProjectedWrapper6; }
        /// <summary>
        /// The pointer comes from the held framework object, not from this wrapper.
        /// </summary>
        [DispId(24)]
        public VallaRel.IntPtr AsPointer() { return _ProjectedWrapper6.AsPointer(); }
        /// <summary>
        /// Gives the same result as the implicit conversion to ClrObject; that conversion's null
        /// check has no counterpart here because an instance call already has a non-null this.
        /// </summary>
        [DispId(25)]
        public ClrObject AsClrObject() { return _ProjectedWrapper6.AsClrObject(); }
    }


    /// <summary>
    /// Seven-slot counterpart of ProjectedWrapper6 with the same member pattern; the extra slot 6
    /// shifts every later DispId up by two, so ResourceTypeName is 14 here instead of 12.
    /// </summary>
    public class ProjectedWrapper7 : IClrObject {

        /// Instance copy of the underlying type or another class that inherits
        private System.Data.Services.Internal.ProjectedWrapper7 _ProjectedWrapper7;

        /// Initialization of a new instance.
        public ProjectedWrapper7(System.Data.Services.Internal.ProjectedWrapper7 projectedWrapper7)
        { _ProjectedWrapper7 = projectedWrapper7; }
        /// <summary>
        /// Starts from a new framework ProjectedWrapper7 and leaves all seven slots as the
        /// framework constructor sets them.
        /// </summary>
        public ProjectedWrapper7()
        { _ProjectedWrapper7 = new System.Data.Services.Internal.ProjectedWrapper7(); }
        /// <summary>
        /// Chains like the six-slot version, with UnWrap typed as ProjectedWrapper7 and the result
        /// stored as returned.
        /// </summary>
        public ProjectedWrapper7(ProjectedWrapper projectedwrapper) : this(projectedwrapper.UnWrap<System.Data.Services.Internal.ProjectedWrapper7>()) { }
        /// Implicit conversion methods



        public static implicit operator ProjectedWrapper7(System.Data.Services.Internal.ProjectedWrapper7 projectedWrapper7)
        { return projectedWrapper7 != null ? (new ProjectedWrapper7(projectedWrapper7)) : (ProjectedWrapper7)null; }
        /// <summary>
        /// Returns the held reference for a non-null wrapper and null for a null one; no new
        /// framework object is made.
        /// </summary>
        public static implicit operator System.Data.Services.Internal.ProjectedWrapper7(ProjectedWrapper7 projectedWrapper7)
        { return projectedWrapper7 != null ? projectedWrapper7._ProjectedWrapper7 : (System.Data.Services.Internal.ProjectedWrapper7)null; }

        /// <summary>
        /// The unwrapped value must be a ProjectedWrapper7, a subclass of it, or null, or the cast
        /// throws InvalidCastException before any wrapper is built.
        /// </summary>
        public static implicit operator ProjectedWrapper7(ClrObject rObject)
        { return rObject != null ? new ProjectedWrapper7((System.Data.Services.Internal.ProjectedWrapper7)rObject.UnwrapObject()) : (ProjectedWrapper7)null; }
        public static implicit operator ClrObject(ProjectedWrapper7 projectedWrapper7)
        { return projectedWrapper7 != null ? projectedWrapper7._ProjectedWrapper7.AsClrObject() : (ClrObject)null; }



        /// Wrapped properties.
        [DispId(0)]
        public System.Object ProjectedProperty0 { get { return _ProjectedWrapper7.ProjectedProperty0; } set { _ProjectedWrapper7.ProjectedProperty0 = (System.Object)value; } }
        /// <summary>
        /// Uses the same slot as ProjectedProperty0; only the conversion on each side differs,
        /// AsClrObject on read and UnwrapObject on write.
        /// </summary>
        [DispId(1)]
        public ClrObject ProjectedProperty0_ { get { return _ProjectedWrapper7.ProjectedProperty0.AsClrObject(); } set { _ProjectedWrapper7.ProjectedProperty0 = (System.Object)value.UnwrapObject(); } } 

        [DispId(2)]
        public System.Object ProjectedProperty1 { get { return _ProjectedWrapper7.ProjectedProperty1; } set { _ProjectedWrapper7.ProjectedProperty1 = (System.Object)value; } }
        [DispId(3)]
        public ClrObject ProjectedProperty1_ { get { return _ProjectedWrapper7.ProjectedProperty1.AsClrObject(); } set { _ProjectedWrapper7.ProjectedProperty1 = (System.Object)value.UnwrapObject(); } } 

        [DispId(4)]
        public System.Object ProjectedProperty2 { get { return _ProjectedWrapper7.ProjectedProperty2; } set { _ProjectedWrapper7.ProjectedProperty2 = (System.Object)value; } }
        [DispId(5)]
        public ClrObject ProjectedProperty2_ { get { return _ProjectedWrapper7.ProjectedProperty2.AsClrObject(); } set { _ProjectedWrapper7.ProjectedProperty2 = (System.Object)value.UnwrapObject(); } } 

        [DispId(6)]
        public System.Object ProjectedProperty3 { get { return _ProjectedWrapper7.ProjectedProperty3; } set { _ProjectedWrapper7.ProjectedProperty3 = (System.Object)value; } }
        [DispId(7)]
        public ClrObject ProjectedProperty3_ { get { return _ProjectedWrapper7.ProjectedProperty3.AsClrObject(); } set { _ProjectedWrapper7.ProjectedProperty3 = (System.Object)value.UnwrapObject(); } } 

        [DispId(8)]
        public System.Object ProjectedProperty4 { get { return _ProjectedWrapper7.ProjectedProperty4; } set { _ProjectedWrapper7.ProjectedProperty4 = (System.Object)value; } }
        [DispId(9)]
        public ClrObject ProjectedProperty4_ { get { return _ProjectedWrapper7.ProjectedProperty4.AsClrObject(); } set { _ProjectedWrapper7.ProjectedProperty4 = (System.Object)value.UnwrapObject(); } } 

        [DispId(10)]
        public System.Object ProjectedProperty5 { get { return _ProjectedWrapper7.ProjectedProperty5; } set { _ProjectedWrapper7.ProjectedProperty5 = (System.Object)value; } }
        [DispId(11)]
        public ClrObject ProjectedProperty5_ { get { return _ProjectedWrapper7.ProjectedProperty5.AsClrObject(); } set { _ProjectedWrapper7.ProjectedProperty5 = (System.Object)value.UnwrapObject(); } } 

        /// <summary>
        /// Slot 6 is the slot this class adds: its plain accessor takes DispId 12 and its ClrObject
        /// accessor takes 13.
        /// </summary>
        [DispId(12)]
        public System.Object ProjectedProperty6 { get { return _ProjectedWrapper7.ProjectedProperty6; } set { _ProjectedWrapper7.ProjectedProperty6 = (System.Object)value; } }
        [DispId(13)]
        public ClrObject ProjectedProperty6_ { get { return _ProjectedWrapper7.ProjectedProperty6.AsClrObject(); } set { _ProjectedWrapper7.ProjectedProperty6 = (System.Object)value.UnwrapObject(); } } 

        /// <summary>
        /// Read through the base ProjectedWrapper via an upcast; with seven slot pairs filling 0 to
        /// 13, this takes 14 and PropertyNameList takes 15.
        /// </summary>
        [DispId(14)]
        public System.String ResourceTypeName { get { return ((System.Data.Services.Internal.ProjectedWrapper)_ProjectedWrapper7).ResourceTypeName; } set { ((System.Data.Services.Internal.ProjectedWrapper)_ProjectedWrapper7).ResourceTypeName = (System.String)value; } }
        [DispId(15)]
        public System.String PropertyNameList { get { return ((System.Data.Services.Internal.ProjectedWrapper)_ProjectedWrapper7).PropertyNameList; } set { ((System.Data.Services.Internal.ProjectedWrapper)_ProjectedWrapper7).PropertyNameList = (System.String)value; } }


        /// Wrapped methods of the underlying class.
        [DispId(16)]
        public System.Object GetProjectedPropertyValue(System.String propertyName) { return ((System.Data.Services.Internal.ProjectedWrapper)_ProjectedWrapper7).GetProjectedPropertyValue(@propertyName); }
        /// <summary>
        /// Wraps with AsClrObject whatever the base lookup returns for the given name.
        /// </summary>
        [DispId(17)]
        public ClrObject GetProjectedPropertyValue_(System.String propertyName) { return ((System.Data.Services.Internal.ProjectedWrapper)_ProjectedWrapper7).GetProjectedPropertyValue(@propertyName).AsClrObject(); }
        [DispId(18)]
        public override System.String ToString() { return _ProjectedWrapper7.ToString(); }
        /// <summary>
        /// The argument is unwrapped before the held object's Equals runs, so the result depends on
        /// the framework object, not on this wrapper.
        /// </summary>
        [DispId(19)]
        public override System.Boolean Equals(System.Object obj) { return _ProjectedWrapper7.Equals(obj.UnwrapObject()); }
        [DispId(20)]
        public System.Boolean Equals(ClrObject obj) { return _ProjectedWrapper7.Equals(obj.UnwrapObject()); }
        /// <summary>
        /// Kept in step with Equals by delegating to the same held object.
        /// </summary>
        [DispId(21)]
        public override System.Int32 GetHashCode() { return _ProjectedWrapper7.GetHashCode(); }
        [DispId(22)]
        public ProjectedWrapper AsProjectedWrapper() { return _ProjectedWrapper7.Wrap<ProjectedWrapper>(); }
        /// <summary>
        /// Hides Object.GetType, so which type a caller gets depends on the static type of the
        /// reference it calls through.
        /// </summary>
        [DispId(23)]
        public VallaRel.Type GetType() { return (System.Type) _ProjectedWrapper7.GetType(); }
        /// <summary>
        /// Reports this wrapper's own class, while GetType above reports the held framework type.
        /// </summary>
        [DispId(24)]
        public System.Type GetWrappedType() { return (System.Type)base.GetType(); }
        /// <summary>
        /// Hands out the live held instance, so edits through it change what this wrapper reads.
        /// </summary>
        [DispId(25)]
        public System.Object Unwrap() { return _ProjectedWrapper7; }
        [DispId(26)]
        public VallaRel.IntPtr AsPointer() { return _ProjectedWrapper7.AsPointer(); }
        /// <summary>
        /// Matches the implicit conversion to ClrObject for a non-null wrapper.
        /// </summary>
        [DispId(27)]
        public ClrObject AsClrObject() { return _ProjectedWrapper7.AsClrObject(); }
    }


    /// <summary>
    /// Eight-slot counterpart with slots 0 to 7; the slot pairs fill DispIds 0 to 15, and the
    /// remaining members run from 16 to 29.
    /// </summary>
    public class ProjectedWrapper8 : IClrObject {

        /// Instance copy of the underlying type or another class that inherits
        private System.Data.Services.Internal.ProjectedWrapper8 _ProjectedWrapper8;

        /// Initialization of a new instance.
        public ProjectedWrapper8(System.Data.Services.Internal.ProjectedWrapper8 projectedWrapper8)
        { _ProjectedWrapper8 = projectedWrapper8; }
        /// <summary>
        /// Starts from a new framework ProjectedWrapper8 and sets none of its eight slots.
        /// </summary>
        public ProjectedWrapper8()
        { _ProjectedWrapper8 = new System.Data.Services.Internal.ProjectedWrapper8(); }
        /// <summary>
        /// Converts the base wrapper with UnWrap typed as ProjectedWrapper8 and chains to the first
        /// constructor, which stores the result without a null check.
        /// </summary>
        public ProjectedWrapper8(ProjectedWrapper projectedwrapper) : this(projectedwrapper.UnWrap<System.Data.Services.Internal.ProjectedWrapper8>()) { }
        /// Implicit conversion methods



        public static implicit operator ProjectedWrapper8(System.Data.Services.Internal.ProjectedWrapper8 projectedWrapper8)
        { return projectedWrapper8 != null ? (new ProjectedWrapper8(projectedWrapper8)) : (ProjectedWrapper8)null; }
        /// <summary>
        /// A null wrapper maps to null; otherwise the result is the held instance, shared rather
        /// than copied.
        /// </summary>
        public static implicit operator System.Data.Services.Internal.ProjectedWrapper8(ProjectedWrapper8 projectedWrapper8)
        { return projectedWrapper8 != null ? projectedWrapper8._ProjectedWrapper8 : (System.Data.Services.Internal.ProjectedWrapper8)null; }

        /// <summary>
        /// The unwrapped value must be a ProjectedWrapper8, a subclass of it, or null, or the cast
        /// throws InvalidCastException; a null ClrObject skips unwrapping and gives null.
        /// </summary>
        public static implicit operator ProjectedWrapper8(ClrObject rObject)
        { return rObject != null ? new ProjectedWrapper8((System.Data.Services.Internal.ProjectedWrapper8)rObject.UnwrapObject()) : (ProjectedWrapper8)null; }
        /// <summary>
        /// Wraps the framework object, not this wrapper, so converting back through the operator
        /// above unwraps to the same framework type.
        /// </summary>
        public static implicit operator ClrObject(ProjectedWrapper8 projectedWrapper8)
        { return projectedWrapper8 != null ? projectedWrapper8._ProjectedWrapper8.AsClrObject() : (ClrObject)null; }



        /// Wrapped properties.
        [DispId(0)]
        public System.Object ProjectedProperty0 { get { return _ProjectedWrapper8.ProjectedProperty0; } set { _ProjectedWrapper8.ProjectedProperty0 = (System.Object)value; } }
        /// <summary>
        /// Shares its slot with ProjectedProperty0; reads wrap with AsClrObject and writes store
        /// the result of UnwrapObject.
        /// </summary>
        [DispId(1)]
        public ClrObject ProjectedProperty0_ { get { return _ProjectedWrapper8.ProjectedProperty0.AsClrObject(); } set { _ProjectedWrapper8.ProjectedProperty0 = (System.Object)value.UnwrapObject(); } } 

        [DispId(2)]
        public System.Object ProjectedProperty1 { get { return _ProjectedWrapper8.ProjectedProperty1; } set { _ProjectedWrapper8.ProjectedProperty1 = (System.Object)value; } }
        [DispId(3)]
        public ClrObject ProjectedProperty1_ { get { return _ProjectedWrapper8.ProjectedProperty1.AsClrObject(); } set { _ProjectedWrapper8.ProjectedProperty1 = (System.Object)value.UnwrapObject(); } } 

        [DispId(4)]
        public System.Object ProjectedProperty2 { get { return _ProjectedWrapper8.ProjectedProperty2; } set { _ProjectedWrapper8.ProjectedProperty2 = (System.Object)value; } }
        [DispId(5)]
        public ClrObject ProjectedProperty2_ { get { return _ProjectedWrapper8.ProjectedProperty2.AsClrObject(); } set { _ProjectedWrapper8.ProjectedProperty2 = (System.Object)value.UnwrapObject(); } } 

        [DispId(6)]
        public System.Object ProjectedProperty3 { get { return _ProjectedWrapper8.ProjectedProperty3; } set { _ProjectedWrapper8.ProjectedProperty3 = (System.Object)value; } }
        [DispId(7)]
        public ClrObject ProjectedProperty3_ { get { return _ProjectedWrapper8.ProjectedProperty3.AsClrObject(); } set { _ProjectedWrapper8.ProjectedProperty3 = (System.Object)value.UnwrapObject(); } } 

        [DispId(8)]
        public System.Object ProjectedProperty4 { get { return _ProjectedWrapper8.ProjectedProperty4; } set { _ProjectedWrapper8.ProjectedProperty4 = (System.Object)value; } }
        [DispId(9)]
        public ClrObject ProjectedProperty4_ { get { return _ProjectedWrapper8.ProjectedProperty4.AsClrObject(); } set { _ProjectedWrapper8.ProjectedProperty4 = (System.Object)value.UnwrapObject(); } } 

        [DispId(10)]
        public System.Object ProjectedProperty5 { get { return _ProjectedWrapper8.ProjectedProperty5; } set { _ProjectedWrapper8.ProjectedProperty5 = (System.Object)value; } }
        [DispId(11)]
        public ClrObject ProjectedProperty5_ { get { return _ProjectedWrapper8.ProjectedProperty5.AsClrObject(); } set { _ProjectedWrapper8.ProjectedProperty5 = (System.Object)value.UnwrapObject(); } } 

        [DispId(12)]
        public System.Object ProjectedProperty6 { get { return _ProjectedWrapper8.ProjectedProperty6; } set { _ProjectedWrapper8.ProjectedProperty6 = (System.Object)value; } }
        [DispId(13)]
        public ClrObject ProjectedProperty6_ { get { return _ProjectedWrapper8.ProjectedProperty6.AsClrObject(); } set { _ProjectedWrapper8.ProjectedProperty6 = (System.Object)value.UnwrapObject(); } } 

        /// <summary>
        /// Slot 7 is the slot this class adds over the seven-slot wrapper; by the 2k rule it takes
        /// DispIds 14 and 15.
        /// </summary>
        [DispId(14)]
        public System.Object ProjectedProperty7 { get { return _ProjectedWrapper8.ProjectedProperty7; } set { _ProjectedWrapper8.ProjectedProperty7 = (System.Object)value; } }
        [DispId(15)]
        public ClrObject ProjectedProperty7_ { get { return _ProjectedWrapper8.ProjectedProperty7.AsClrObject(); } set { _ProjectedWrapper8.ProjectedProperty7 = (System.Object)value.UnwrapObject(); } } 

        /// <summary>
        /// Reached through an upcast to the base ProjectedWrapper; it takes 16 because eight slot
        /// pairs fill 0 to 15.
        /// </summary>
        [DispId(16)]
        public System.String ResourceTypeName { get { return ((System.Data.Services.Internal.ProjectedWrapper)_ProjectedWrapper8).ResourceTypeName; } set { ((System.Data.Services.Internal.ProjectedWrapper)_ProjectedWrapper8).ResourceTypeName = (System.String)value; } }
        [DispId(17)]
        public System.String PropertyNameList { get { return ((System.Data.Services.Internal.ProjectedWrapper)_ProjectedWrapper8).PropertyNameList; } set { ((System.Data.Services.Internal.ProjectedWrapper)_ProjectedWrapper8).PropertyNameList = (System.String)value; } }


        /// Wrapped methods of the underlying class.
        [DispId(18)]
        public System.Object GetProjectedPropertyValue(System.String propertyName) { return ((System.Data.Services.Internal.ProjectedWrapper)_ProjectedWrapper8).GetProjectedPropertyValue(@propertyName); }
        /// <summary>
        /// Performs the same base lookup as the method above and returns the value wrapped with
        /// AsClrObject.
        /// </summary>
        [DispId(19)]
        public ClrObject GetProjectedPropertyValue_(System.String propertyName) { return ((System.Data.Services.Internal.ProjectedWrapper)_ProjectedWrapper8).GetProjectedPropertyValue(@propertyName).AsClrObject(); }
        [DispId(20)]
        public override System.String ToString() { return _ProjectedWrapper8.ToString(); }
        /// <summary>
        /// Unwraps the argument and lets the held object's Equals decide, so a wrapper and a
        /// ClrObject around the same framework object are compared through that object.
        /// </summary>
        [DispId(21)]
        public override System.Boolean Equals(System.Object obj) { return _ProjectedWrapper8.Equals(obj.UnwrapObject()); }
        [DispId(22)]
        public System.Boolean Equals(ClrObject obj) { return _ProjectedWrapper8.Equals(obj.UnwrapObject()); }
        /// <summary>
        /// Delegates to the held object so that hashing stays in step with Equals.
        /// </summary>
        [DispId(23)]
        public override System.Int32 GetHashCode() { return _ProjectedWrapper8.GetHashCode(); }
        /// <summary>
        /// Passes the held instance to Wrap to get the base ProjectedWrapper wrapper, reversing the
        /// constructor that accepts one.
        /// </summary>
        [DispId(24)]
        public ProjectedWrapper AsProjectedWrapper() { return _ProjectedWrapper8.Wrap<ProjectedWrapper>(); }
        /// <summary>
        /// Hides Object.GetType and returns the held framework object's type converted to
        /// VallaRel.Type.
        /// </summary>
        [DispId(25)]
        public VallaRel.Type GetType() { return (System.Type) _ProjectedWrapper8.GetType(); }
        /// <summary>
        /// Object.GetType on this wrapper, so it yields the VallaRel ProjectedWrapper8 class.
        /// </summary>
        [DispId(26)]
        public System.Type GetWrappedType() { return (System.Type)base.GetType(); }
        /// <summary>
        /// Returns the same reference that the implicit conversion to the framework type hands out.
        /// </summary>
        [DispId(27)]
        public System.Object Unwrap() { return _ProjectedWrapper8; }
        /// <summary>
        /// The pointer is taken from the held framework object, not from this wrapper.
        /// </summary>
        [DispId(28)]
        public VallaRel.IntPtr AsPointer() { return _ProjectedWrapper8.AsPointer(); }
        /// <summary>
        /// Gives the same result as the implicit conversion to ClrObject on a non-null wrapper.
        /// </summary>
        [DispId(29)]
        public ClrObject AsClrObject() { return _ProjectedWrapper8.AsClrObject(); }
    }


}
