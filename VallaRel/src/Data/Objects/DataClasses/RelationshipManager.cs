/*
 * Lets late-bound COM callers drive a framework RelationshipManager. Non-generic members call the
 * held manager directly and wrap any result before returning it, either through ClrUtils.Wrap or
 * through a wrapper type. The four generic members go instead through the ClrObject view from
 * _instance. Each passes three parallel arrays: the target entity type, the parameter types that
 * pick the overload, and the argument values. The conversion operators move between this wrapper,
 * the bare manager and a ClrObject, and each one keeps null as null.
 */
namespace VallaRel.Data.Objects.DataClasses
{
    using System;
    using VallaRel.Common;

    /// <summary>
    /// Wraps a RelationshipManager; generic methods are reached by reflection, because COM cannot
    /// supply type arguments.
    /// </summary>
    public class RelationshipManager: IClrObject
    {
        /// <summary>
        /// The manager that every member forwards to. The constructor stores whatever it is given
        /// without a null check, so only the conversion operators avoid building a wrapper around
        /// null.
        /// </summary>
        private System.Data.Objects.DataClasses.RelationshipManager _RelationshipManager;
        /// <summary>
        /// Holds the ClrObject view used for generic calls; it starts as null and is filled on
        /// first use.
        /// </summary>
        private ClrObject _Instance;
        public RelationshipManager(System.Data.Objects.DataClasses.RelationshipManager relationshipManager)
        {
            this._RelationshipManager = relationshipManager;
        }

        public static implicit operator RelationshipManager(System.Data.Objects.DataClasses.RelationshipManager relationshipManager)
        {
            if (relationshipManager != null)
                return new RelationshipManager(relationshipManager);
            return null;
        }

        public static implicit operator System.Data.Objects.DataClasses.RelationshipManager(RelationshipManager relationshipManager)
        {
            if (relationshipManager != null)
                return relationshipManager._RelationshipManager;
            return null;
        }

        /// <summary>
        /// The unwrapped value is cast directly, so a ClrObject that holds another type throws
        /// InvalidCastException here rather than at first use.
        /// </summary>
        public static implicit operator RelationshipManager(ClrObject rObject)
        {
            if (rObject != null)
                return new RelationshipManager((System.Data.Objects.DataClasses.RelationshipManager)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(RelationshipManager relationshipManager)
        {
            if (relationshipManager != null)
                return ClrUtils.AsClrObject(relationshipManager._RelationshipManager);
            return null;
        }

        /// <summary>
        /// Built lazily and reused, so the reflection wrapper is created once per wrapper instance
        /// and not once per call.
        /// </summary>
        internal ClrObject _instance { get { if (_Instance == null) { _Instance = AsClrObject(); } return _Instance; } }

        /// <summary>
        /// This call is not generic, so it goes straight to the held manager; only the returned end
        /// is wrapped, as an IRelatedEnd.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public IRelatedEnd GetRelatedEnd(string relationshipName, string targetRoleName)
        {
            return ClrUtils.Wrap<IRelatedEnd>(_RelationshipManager.GetRelatedEnd(relationshipName, targetRoleName));
        }

        /// <summary>
        /// TTargetEntity becomes the method's single type argument; the signature array uses the
        /// open EntityReference&lt;&gt; so the overload can be found before the generic is closed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public void InitializeRelatedReference(Type TTargetEntity, string relationshipName, string targetRoleName, GenericEntityReference entityReference)
        {
            // The three arrays line up with the call: first the type arguments, then the parameter
            // types used to pick the overload, then the values in that same order. The result is
            // read as object and dropped because this method returns nothing.
            this._instance.InvokeGenericMethod<object>(
                "InitializeRelatedReference",
                ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TTargetEntity }),
                ClrUtils.CreateTypeArray(new System.Type[] { typeof(string), typeof(string), typeof(System.Data.Objects.DataClasses.EntityReference<>) }),
                new object[] { relationshipName, targetRoleName, entityReference });
        }

        /// <summary>
        /// Same lookup pattern as InitializeRelatedReference, with the open
        /// EntityCollection&lt;&gt; as the third parameter type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public void InitializeRelatedCollection(Type TTargetEntity, string relationshipName, string targetRoleName, GenericEntityCollection entityCollection)
        {
            // The values array keeps the same order as the signature array, so adding or
            // reordering a parameter means editing both arrays.
            this._instance.InvokeGenericMethod<object>(
                "InitializeRelatedCollection",
                ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TTargetEntity }),
                ClrUtils.CreateTypeArray(new System.Type[] { typeof(string), typeof(string), typeof(System.Data.Objects.DataClasses.EntityCollection<>) }),
                new object[] { relationshipName, targetRoleName, entityCollection });
        }

        /// <summary>
        /// The two-string signature selects the overload that takes only the relationship name and
        /// the target role name.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public GenericEntityCollection GetRelatedCollection(Type TTargetEntity, string relationshipName, string targetRoleName)
        {
            // The type argument of InvokeGenericMethod sets the wrapper type returned here. For
            // example, passing an Order type closes the call as
            // GetRelatedCollection<Order>(string, string), and its result comes back as a
            // GenericEntityCollection.
            return this._instance.InvokeGenericMethod<GenericEntityCollection>(
                "GetRelatedCollection",
                ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TTargetEntity }),
                ClrUtils.CreateTypeArray(new System.Type[] { typeof(string), typeof(string) }),
                new object[] { relationshipName, targetRoleName });
        }

        [System.Runtime.InteropServices.DispId(4)]
        public GenericEntityReference GetRelatedReference(Type TTargetEntity, string relationshipName, string targetRoleName)
        {
            // Mirrors GetRelatedCollection with the same two-string signature; only the method
            // name and the GenericEntityReference result type change.
            return this._instance.InvokeGenericMethod<GenericEntityReference>(
                "GetRelatedReference",
                ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TTargetEntity }),
                ClrUtils.CreateTypeArray(new System.Type[] { typeof(string), typeof(string) }),
                new object[] { relationshipName, targetRoleName });
        }

        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.Collections.Generic.GenericIEnumerable GetAllRelatedEnds()
        {
            // The returned sequence is wrapped as a GenericIEnumerable so COM callers can iterate
            // over the related ends.
            return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(this._RelationshipManager.GetAllRelatedEnds());
        }

        /// <summary>
        /// Forwards the serialization callbacks after converting the StreamingContext wrapper to
        /// the framework struct.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public void OnSerializing(VallaRel.Runtime.Serialization.StreamingContext context)
        {
            this._RelationshipManager.OnSerializing((System.Runtime.Serialization.StreamingContext)context);
        }

        [System.Runtime.InteropServices.DispId(7)]
        public void OnDeserialized(VallaRel.Runtime.Serialization.StreamingContext context)
        {
            // Uses the same StreamingContext conversion as OnSerializing before forwarding the
            // deserialization callback.
            this._RelationshipManager.OnDeserialized((System.Runtime.Serialization.StreamingContext)context);
        }

        [System.Runtime.InteropServices.DispId(8)]
        public override string ToString()
        {
            return this._RelationshipManager.ToString();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so comparing against a wrapper gives the same
            // answer as comparing against the bare manager it holds.
            return this._RelationshipManager.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(10)]
        public bool Equals(ClrObject obj)
        {
            return this._RelationshipManager.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(11)]
        public override int GetHashCode()
        {
            // Delegated to the held manager so the hash agrees with Equals, which also compares
            // the unwrapped manager.
            return this._RelationshipManager.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(12)]
        public VallaRel.Type GetType()
        {
            // Hides object.GetType and reports the wrapped manager's framework type, converted to
            // VallaRel.Type; GetWrappedType gives the wrapper class instead.
            return this._RelationshipManager.GetType();
        }

        [System.Runtime.InteropServices.DispId(13)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(14)]
        public object Unwrap()
        {
            // Returns the held manager itself, the same reference that the implicit conversion to
            // the framework type returns.
            return this._RelationshipManager;
        }

        [System.Runtime.InteropServices.DispId(15)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._RelationshipManager);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._RelationshipManager);
        }
    }
}
