/*
 * Wraps a framework ComponentSerializationService so VallaRel callers can create, load, fill and
 * replay serialization stores. A store comes from CreateStore or LoadStore, receives components or
 * single members through the Serialize methods, and is read back with Deserialize or
 * DeserializeTo. SerializationStore values cross the boundary through that class's implicit
 * conversions, while VallaRel object, container and collection arguments are unwrapped with
 * ClrUtils. Most operations come in pairs taking object or ClrObject so that late-bound callers of
 * either kind reach the same framework call. The implicit operators convert among the wrapper, the
 * framework service and ClrObject, and each returns null for null.
 */
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.IO;

using VallaRel.Collections;
using VallaRel.IO;

using VallaRel.ComponentModel.Design;

using VallaRel.Common;

namespace VallaRel.ComponentModel.Design.Serialization
{
    /// <summary>
    /// ComponentSerializationService
    /// </summary>
    public class ComponentSerializationService : IClrObject
    {
        /// <summary>
        /// The framework service every member forwards to; set once by the constructor and never
        /// replaced.
        /// </summary>
        System.ComponentModel.Design.Serialization.ComponentSerializationService _ComponentSerializationService;

        /// <summary>
        /// Stores the service without a null check, so a null only surfaces when a member
        /// dereferences the field.
        /// </summary>
        public ComponentSerializationService(System.ComponentModel.Design.Serialization.ComponentSerializationService componentSerializationService)
        {
            _ComponentSerializationService = componentSerializationService;
        }

        /// <summary>
        /// Turns a framework service into a wrapper, or null into null, so framework results can be
        /// returned directly as this type.
        /// </summary>
        public static implicit operator ComponentSerializationService(System.ComponentModel.Design.Serialization.ComponentSerializationService componentSerializationService)
        {
            if (componentSerializationService != null)
                return new ComponentSerializationService(componentSerializationService);

            return null;
        }

        /// <summary>
        /// Returns the held framework service itself.
        /// </summary>
        public static implicit operator System.ComponentModel.Design.Serialization.ComponentSerializationService(ComponentSerializationService componentSerializationService)
        {
            if (componentSerializationService != null)
                return componentSerializationService._ComponentSerializationService;

            return null;
        }

        /// <summary>
        /// The result of ClrUtils.UnwrapObject is cast to the framework service type, so an
        /// unrelated object makes the cast throw InvalidCastException.
        /// </summary>
        public static implicit operator ComponentSerializationService(ClrObject rObject)
        {
            if (rObject != null)
                return new ComponentSerializationService(
                    (System.ComponentModel.Design.Serialization.ComponentSerializationService)
                    ClrUtils.UnwrapObject(
                    (ClrObject)rObject));

            return null;
        }

        /// <summary>
        /// Converts the inner service, not the wrapper, through ClrUtils.AsClrObject.
        /// </summary>
        public static implicit operator ClrObject(ComponentSerializationService componentSerializationService)
        {
            if (componentSerializationService != null)
                return ClrUtils.AsClrObject(componentSerializationService._ComponentSerializationService);

            return null;
        }

        /// <summary>
        /// CreateStore
        /// </summary>
        /// <returns>SerializationStore</returns>
        [System.Runtime.InteropServices.DispId(0)]
        public SerializationStore CreateStore()
        {
            // The framework store is turned into a VallaRel SerializationStore by that class's
            // implicit operator, so a null store from the framework comes back as null.
            return _ComponentSerializationService.CreateStore();
        }

        /// <summary>
        /// LoadStore
        /// </summary>
        /// <param name="stream">Stream</param>
        /// <returns>SerializationStore</returns>
        [System.Runtime.InteropServices.DispId(1)]
        public SerializationStore LoadStore(VallaRel.IO.Stream stream)
        {
            // The VallaRel stream is handed over as it stands, so this compiles only because of a
            // conversion from VallaRel.IO.Stream to the framework stream type.
            return _ComponentSerializationService.LoadStore(stream);
        }

        /// <summary>
        /// Serialize
        /// </summary>
        /// <param name="store">SerializationStore</param>
        /// <param name="value">Object</param>
        [System.Runtime.InteropServices.DispId(2)]
        public void Serialize(SerializationStore store, object value)
        {
            // The VallaRel store converts implicitly to the framework store and the value is
            // unwrapped, so what gets serialized is the underlying object, not its wrapper.
            _ComponentSerializationService.Serialize(store, ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Serialize
        /// </summary>
        /// <param name="store">SerializationStore</param>
        /// <param name="value">Object</param>
        [System.Runtime.InteropServices.DispId(3)]
        public void Serialize(SerializationStore store, ClrObject value)
        {
            // Same path as the object overload; only the parameter type differs, so ClrObject
            // callers reach it under their own dispatch identifier.
            _ComponentSerializationService.Serialize(store, ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// SerializeAbsolute
        /// </summary>
        /// <param name="store">SerializationStore</param>
        /// <param name="value">Object</param>
        [System.Runtime.InteropServices.DispId(4)]
        public void SerializeAbsolute(SerializationStore store, object value)
        {
            // Forwards to SerializeAbsolute with the store converted and the value unwrapped
            // exactly as in Serialize.
            _ComponentSerializationService.SerializeAbsolute(store, ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// SerializeAbsolute
        /// </summary>
        /// <param name="store">SerializationStore</param>
        /// <param name="value">Object</param>
        [System.Runtime.InteropServices.DispId(5)]
        public void SerializeAbsolute(SerializationStore store, ClrObject value)
        {
            // ClrObject twin of the object overload, with the same unwrapping.
            _ComponentSerializationService.SerializeAbsolute(store, ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// SerializeMember
        /// </summary>
        /// <param name="store">SerializationStore</param>
        /// <param name="owningObject">Object</param>
        /// <param name="member">MemberDescriptor</param>
        [System.Runtime.InteropServices.DispId(6)]
        public void SerializeMember(SerializationStore store, object owningObject, MemberDescriptor member)
        {
            // The owning object is unwrapped, but the MemberDescriptor is passed without going
            // through ClrUtils.
            _ComponentSerializationService.SerializeMember(store, ClrUtils.UnwrapObject(owningObject), member);
        }

        /// <summary>
        /// SerializeMember
        /// </summary>
        /// <param name="store">SerializationStore</param>
        /// <param name="owningObject">Object</param>
        /// <param name="member">MemberDescriptor</param>
        [System.Runtime.InteropServices.DispId(7)]
        public void SerializeMember(SerializationStore store, ClrObject owningObject, MemberDescriptor member)
        {
            // Same framework call as the object overload, offered for ClrObject owners.
            _ComponentSerializationService.SerializeMember(store, ClrUtils.UnwrapObject(owningObject), member);
        }

        /// <summary>
        /// SerializeMemberAbsolute
        /// </summary>
        /// <param name="store">SerializationStore</param>
        /// <param name="owningObject">Object</param>
        /// <param name="member">MemberDescriptor</param>
        [System.Runtime.InteropServices.DispId(8)]
        public void SerializeMemberAbsolute(SerializationStore store, object owningObject, MemberDescriptor member)
        {
            // Same argument handling as SerializeMember; only the framework method differs.
            _ComponentSerializationService.SerializeMemberAbsolute(store, ClrUtils.UnwrapObject(owningObject), member);
        }

        /// <summary>
        /// SerializeMemberAbsolute
        /// </summary>
        /// <param name="store">SerializationStore</param>
        /// <param name="owningObject">Object</param>
        /// <param name="member">MemberDescriptor</param>
        [System.Runtime.InteropServices.DispId(9)]
        public void SerializeMemberAbsolute(SerializationStore store, ClrObject owningObject, MemberDescriptor member)
        {
            // ClrObject twin of SerializeMemberAbsolute, with identical unwrapping.
            _ComponentSerializationService.SerializeMemberAbsolute(store, ClrUtils.UnwrapObject(owningObject), member);
        }

        /// <summary>
        /// Deserialize
        /// </summary>
        /// <param name="store">SerializationStore</param>
        /// <returns>ICollection</returns>
        [System.Runtime.InteropServices.DispId(10)]
        public ICollection Deserialize(SerializationStore store)
        {
            // The framework result is wrapped again as a VallaRel ICollection, so script callers
            // never receive the raw framework collection.
            return ClrUtils.Wrap<ICollection>(_ComponentSerializationService.Deserialize(store));
        }

        /// <summary>
        /// Deserialize
        /// </summary>
        /// <param name="store">SerializationStore</param>
        /// <param name="container">IContainer</param>
        /// <returns>ICollection</returns>
        [System.Runtime.InteropServices.DispId(11)]
        public ICollection Deserialize(SerializationStore store, IContainer container)
        {
            // The VallaRel container is unwrapped to System.ComponentModel.IContainer before
            // deserializing, and the returned framework collection is wrapped as a VallaRel
            // ICollection like the single-argument overload.
            return ClrUtils.Wrap<ICollection>(
                _ComponentSerializationService.Deserialize(
                store,
                ClrUtils.UnWrap<System.ComponentModel.IContainer>(container)));
        }

        /// <summary>
        /// DeserializeTo
        /// </summary>
        /// <param name="store">SerializationStore</param>
        /// <param name="container">IContainer</param>
        /// <param name="validateRecycledTypes">Boolean</param>
        /// <param name="applyDefaults">Boolean</param>
        [System.Runtime.InteropServices.DispId(12)]
        public void DeserializeTo(SerializationStore store, IContainer container, bool validateRecycledTypes, bool applyDefaults)
        {
            // The fullest DeserializeTo overload; both flags are plain booleans passed through
            // unchanged, and the container is unwrapped first.
            _ComponentSerializationService.DeserializeTo(
                store,
                ClrUtils.UnWrap<System.ComponentModel.IContainer>(container),
                validateRecycledTypes,
                applyDefaults);
        }

        /// <summary>
        /// DeserializeTo
        /// </summary>
        /// <param name="store">SerializationStore</param>
        /// <param name="container">IContainer</param>
        [System.Runtime.InteropServices.DispId(13)]
        public void DeserializeTo(SerializationStore store, IContainer container)
        {
            // Leaves both flags to the framework's own two-argument overload, so their values here
            // are whatever that overload uses.
            _ComponentSerializationService.DeserializeTo(
                store,
                ClrUtils.UnWrap<System.ComponentModel.IContainer>(container));
        }

        /// <summary>
        /// DeserializeTo
        /// </summary>
        /// <param name="store">SerializationStore</param>
        /// <param name="container">IContainer</param>
        /// <param name="validateRecycledTypes">Boolean</param>
        [System.Runtime.InteropServices.DispId(14)]
        public void DeserializeTo(SerializationStore store, IContainer container, bool validateRecycledTypes)
        {
            // Passes validateRecycledTypes and leaves applyDefaults to the framework's
            // three-argument overload.
            _ComponentSerializationService.DeserializeTo(
                store,
                ClrUtils.UnWrap<System.ComponentModel.IContainer>(container),
                validateRecycledTypes);
        }

        /// <summary>
        /// ToString
        /// </summary>
        /// <returns>String</returns>
        [System.Runtime.InteropServices.DispId(15)]
        public override string ToString()
        {
            // Forwards directly to the framework service's ToString.
            return _ComponentSerializationService.ToString();
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj">Object</param>
        /// <returns>Boolean</returns>
        [System.Runtime.InteropServices.DispId(16)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped through ClrUtils.UnwrapObject before the framework Equals
            // sees it.
            return _ComponentSerializationService.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj">Object</param>
        /// <returns>Boolean</returns>
        [System.Runtime.InteropServices.DispId(17)]
        public bool Equals(ClrObject obj)
        {
            // The same comparison, reachable by callers that hold a ClrObject.
            return _ComponentSerializationService.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// GetHashCode
        /// </summary>
        /// <returns>Int32</returns>
        [System.Runtime.InteropServices.DispId(18)]
        public override int GetHashCode()
        {
            // Hashes the inner service, in line with Equals comparing inner objects.
            return _ComponentSerializationService.GetHashCode();
        }

        /// <summary>
        /// GetType
        /// </summary>
        /// <returns>Type</returns>
        [System.Runtime.InteropServices.DispId(19)]
        public VallaRel.Type GetType()
        {
            // Returns the framework service's runtime type as a VallaRel.Type, hiding
            // object.GetType on this class.
            return _ComponentSerializationService.GetType();
        }

        /// <summary>
        /// GetWrappedType
        /// </summary>
        /// <returns>Type</returns>
        [System.Runtime.InteropServices.DispId(20)]
        public VallaRel.Type GetWrappedType()
        {
            // object.GetType on the wrapper itself, so the result names the VallaRel class, not
            // the framework type.
            return base.GetType();
        }

        /// <summary>
        /// Unwrap
        /// </summary>
        /// <returns>Object</returns>
        [System.Runtime.InteropServices.DispId(21)]
        public object Unwrap()
        {
            // Exposes the raw framework service as object.
            return _ComponentSerializationService;
        }

        /// <summary>
        /// AsPointer
        /// </summary>
        /// <returns>IntPtr</returns>
        [System.Runtime.InteropServices.DispId(22)]
        public VallaRel.IntPtr AsPointer()
        {
            // The pointer comes from the inner service, not from the wrapper.
            return ClrUtils.AsPointer(_ComponentSerializationService);
        }

        /// <summary>
        /// AsClrObject
        /// </summary>
        /// <returns>ClrObject</returns>
        [System.Runtime.InteropServices.DispId(23)]
        public ClrObject AsClrObject()
        {
            // Same result as the implicit conversion to ClrObject.
            return ClrUtils.AsClrObject(_ComponentSerializationService);
        }
    }
}
