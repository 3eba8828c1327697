/*
 * Wraps a framework ObjectManager, which rebuilds an object graph during deserialization. Objects
 * are registered under positive ids, references that cannot be filled yet are recorded as fixups,
 * and DoFixups fills them once every referenced object is registered. The order to keep is:
 * register and record, then DoFixups, then RaiseDeserializationEvent. All calls go to the one
 * instance in the private field. Object arguments pass through Common.ClrUtils.UnwrapObject, and
 * GetObject_ returns its result through AsClrObject.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Reflection;


namespace VallaRel.Runtime.Serialization
{
    public class ObjectManager : IClrObject
    {
        private System.Runtime.Serialization.ObjectManager _ObjectManager;
        public ObjectManager(System.Runtime.Serialization.ObjectManager objectManager) { _ObjectManager = objectManager; }
        public ObjectManager(ISurrogateSelector selector, StreamingContext context) { _ObjectManager = new System.Runtime.Serialization.ObjectManager(Common.ClrUtils.UnWrap<System.Runtime.Serialization.ISurrogateSelector>(selector), context); }
        public static implicit operator ObjectManager(System.Runtime.Serialization.ObjectManager objectManager) { if (objectManager != null) { return new ObjectManager(objectManager); } else { return null; } }
        public static implicit operator System.Runtime.Serialization.ObjectManager(ObjectManager objectManager) { if (objectManager != null) { return objectManager._ObjectManager; } else { return null; } }
        public static implicit operator ObjectManager(ClrObject rObject) { if (rObject != null) { return new ObjectManager((System.Runtime.Serialization.ObjectManager)Common.ClrUtils.UnwrapObject(rObject)); } else { return null; } }
        public static implicit operator ClrObject(ObjectManager objectManager) { if (objectManager != null) { return Common.ClrUtils.AsClrObject(objectManager._ObjectManager); } else { return null; } }
        /// <summary>
        /// Records that the given member of objectToBeFixed must be set to objectRequired. Either
        /// object may be registered after this call, as long as both are registered before
        /// DoFixups.
        /// </summary>
        [DispId(0)]
        public void RecordFixup(Int64 objectToBeFixed, MemberInfo member, Int64 objectRequired)
        {
            _ObjectManager.RecordFixup(objectToBeFixed, member, objectRequired);
        }
        /// <summary>
        /// Like RecordFixup, but names the member by string, for objects whose data arrives through
        /// SerializationInfo rather than through fields.
        /// </summary>
        [DispId(1)]
        public void RecordDelayedFixup(Int64 objectToBeFixed, string memberName, Int64 objectRequired)
        {
            _ObjectManager.RecordDelayedFixup(objectToBeFixed, memberName, objectRequired);
        }
        /// <summary>
        /// Takes a position given by indices; the overload at dispatch id 14 takes a single int
        /// index instead.
        /// </summary>
        [DispId(2)]
        public void RecordArrayElementFixup(Int64 arrayToBeFixed, Int32Array indices, Int64 objectRequired)
        {
            _ObjectManager.RecordArrayElementFixup(arrayToBeFixed, indices, objectRequired);
        }
        /// <summary>
        /// An id of 0 or below throws ArgumentOutOfRangeException; a positive id that was never
        /// registered returns null.
        /// </summary>
        [DispId(3)]
        public object GetObject(Int64 objectID)
        {
            return _ObjectManager.GetObject(objectID);
        }
        [DispId(4)]
        public ClrObject GetObject_(Int64 objectID)
        {
            return Common.ClrUtils.AsClrObject(_ObjectManager.GetObject(objectID));
        }
        /// <summary>
        /// objectID must be positive, and it is the id that fixups recorded above refer to.
        /// </summary>
        [DispId(5)]
        public void RegisterObject(object obj, Int64 objectID)
        {
            _ObjectManager.RegisterObject(Common.ClrUtils.UnwrapObject(obj), objectID);
        }
        [DispId(6)]
        public void RegisterObject(ClrObject obj, Int64 objectID)
        {
            _ObjectManager.RegisterObject(Common.ClrUtils.UnwrapObject(obj), objectID);
        }
        /// <summary>
        /// The SerializationInfo overloads are for ISerializable objects, whose data is held in
        /// info until fixups complete.
        /// </summary>
        [DispId(7)]
        public void RegisterObject(object obj, Int64 objectID, SerializationInfo info)
        {
            _ObjectManager.RegisterObject(Common.ClrUtils.UnwrapObject(obj), objectID, info);
        }
        [DispId(8)]
        public void RegisterObject(ClrObject obj, Int64 objectID, SerializationInfo info)
        {
            _ObjectManager.RegisterObject(Common.ClrUtils.UnwrapObject(obj), objectID, info);
        }
        /// <summary>
        /// idOfContainingObj and member place a value-type object inside its container, so the
        /// container can be updated once the value is fixed up.
        /// </summary>
        [DispId(9)]
        public void RegisterObject(object obj, Int64 objectID, SerializationInfo info, Int64 idOfContainingObj, MemberInfo member)
        {
            _ObjectManager.RegisterObject(Common.ClrUtils.UnwrapObject(obj), objectID, info, idOfContainingObj, member);
        }
        [DispId(10)]
        public void RegisterObject(ClrObject obj, Int64 objectID, SerializationInfo info, Int64 idOfContainingObj, MemberInfo member)
        {
            _ObjectManager.RegisterObject(Common.ClrUtils.UnwrapObject(obj), objectID, info, idOfContainingObj, member);
        }
        [DispId(11)]
        public void RegisterObject(object obj, Int64 objectID, SerializationInfo info, Int64 idOfContainingObj, MemberInfo member, Int32Array arrayIndex)
        {
            _ObjectManager.RegisterObject(Common.ClrUtils.UnwrapObject(obj), objectID, info, idOfContainingObj, member, arrayIndex);
        }
        [DispId(12)]
        public void RegisterObject(ClrObject obj, Int64 objectID, SerializationInfo info, Int64 idOfContainingObj, MemberInfo member, Int32Array arrayIndex)
        {
            _ObjectManager.RegisterObject(Common.ClrUtils.UnwrapObject(obj), objectID, info, idOfContainingObj, member, arrayIndex);
        }
        /// <summary>
        /// Runs every recorded fixup and throws SerializationException if a required object was
        /// never registered, so all registrations must come first.
        /// </summary>
        [DispId(13)]
        public void DoFixups()
        {
            _ObjectManager.DoFixups();
        }
        [DispId(14)]
        public void RecordArrayElementFixup(Int64 arrayToBeFixed, int index, Int64 objectRequired)
        {
            _ObjectManager.RecordArrayElementFixup(arrayToBeFixed, index, objectRequired);
        }
        /// <summary>
        /// Calls OnDeserialization on the registered IDeserializationCallback objects; run it only
        /// after DoFixups so the callbacks see a complete graph.
        /// </summary>
        [DispId(15)]
        public void RaiseDeserializationEvent()
        {
            _ObjectManager.RaiseDeserializationEvent();
        }
        /// <summary>
        /// Runs the object's OnDeserializing-marked methods, which happen before its data is filled
        /// in, unlike the deserialization event above.
        /// </summary>
        [DispId(16)]
        public void RaiseOnDeserializingEvent(object obj)
        {
            _ObjectManager.RaiseOnDeserializingEvent(Common.ClrUtils.UnwrapObject(obj));
        }
        [DispId(17)]
        public void RaiseOnDeserializingEvent(ClrObject obj)
        {
            _ObjectManager.RaiseOnDeserializingEvent(Common.ClrUtils.UnwrapObject(obj));
        }
        [DispId(18)]
        public override string ToString()
        {
            return _ObjectManager.ToString();
        }
        [DispId(19)]
        public override bool Equals(object obj)
        {
            return _ObjectManager.Equals(Common.ClrUtils.UnwrapObject(obj));
        }
        [DispId(20)]
        public bool Equals(ClrObject obj)
        {
            return _ObjectManager.Equals(Common.ClrUtils.UnwrapObject(obj));
        }
        [DispId(21)]
        public override int GetHashCode()
        {
            return _ObjectManager.GetHashCode();
        }
        /// <summary>
        /// Hides object.GetType, so the result depends on the static type: the manager's type
        /// through this class, or the wrapper's type through object.
        /// </summary>
        [DispId(22)]
        public Type GetType()
        {
            return _ObjectManager.GetType();
        }

        [DispId(23)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(24)]
        public object Unwrap()
        {
            return _ObjectManager;
        }

        [DispId(25)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_ObjectManager);
        }

        [DispId(26)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_ObjectManager);
        }
    }
}
