/*
 * Wraps a framework SerializationStore, the container that ComponentSerializationService creates,
 * fills and reads back. The implicit operators let that service pass framework stores out and
 * accept VallaRel stores in, mapping null to null both ways. Members forward to the one held
 * store: Errors wraps the framework error collection, Close and Save forward unchanged, and
 * AsIDisposable gives a disposal view of the same store. The store is expected to be closed or
 * saved once serialization into it is finished.
 */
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
    /// SerializationStore
    /// </summary>
    public class SerializationStore : IClrObject
    {
        /// <summary>
        /// The framework store every member uses; set once by the constructor.
        /// </summary>
        System.ComponentModel.Design.Serialization.SerializationStore _SerializationStore;

        /// <summary>
        /// Stores the given framework store, null included.
        /// </summary>
        public SerializationStore(System.ComponentModel.Design.Serialization.SerializationStore serializationStore)
        {
            _SerializationStore = serializationStore;
        }

        /// <summary>
        /// ComponentSerializationService.CreateStore relies on this conversion to return a
        /// framework store as this type; null converts to null rather than to an empty wrapper.
        /// </summary>
        public static implicit operator SerializationStore(System.ComponentModel.Design.Serialization.SerializationStore serializationStore)
        {
            if (serializationStore != null)
                return new SerializationStore(serializationStore);

            return null;
        }

        /// <summary>
        /// The conversion the serialization service uses to hand a VallaRel store back to framework
        /// methods; it returns the held object itself.
        /// </summary>
        public static implicit operator System.ComponentModel.Design.Serialization.SerializationStore(SerializationStore serializationStore)
        {
            if (serializationStore != null)
                return serializationStore._SerializationStore;

            return null;
        }

        /// <summary>
        /// A cast after ClrUtils.UnwrapObject, so a ClrObject holding anything other than a
        /// framework store throws InvalidCastException.
        /// </summary>
        public static implicit operator SerializationStore(ClrObject rObject)
        {
            if (rObject != null)
                return new SerializationStore(
                    (System.ComponentModel.Design.Serialization.SerializationStore)
                    ClrUtils.UnwrapObject(
                    (ClrObject)rObject));

            return null;
        }

        /// <summary>
        /// Converts the inner store, not the wrapper, through ClrUtils.AsClrObject.
        /// </summary>
        public static implicit operator ClrObject(SerializationStore serializationStore)
        {
            if (serializationStore != null)
                return ClrUtils.AsClrObject(serializationStore._SerializationStore);

            return null;
        }
        
        /// <summary>
        /// Errors
        /// </summary>
        /// <returns>ICollection</returns>
        [System.Runtime.InteropServices.DispId(0)]
        public ICollection Errors
        {
            get
            {
                // Wraps the framework error collection on every read, so each access yields a
                // fresh VallaRel ICollection over whatever the store reports at that moment.
                return ClrUtils.Wrap<ICollection>(_SerializationStore.Errors);
            }
        }

        /// <summary>
        /// Close
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public void Close()
        {
            // Forwards to the framework Close with no arguments to convert.
            _SerializationStore.Close();
        }

        /// <summary>
        /// Save
        /// </summary>
        /// <param name="stream">Stream</param>
        [System.Runtime.InteropServices.DispId(2)]
        public void Save(VallaRel.IO.Stream stream)
        {
            // The VallaRel stream is passed as it stands and depends on a conversion to the
            // framework stream.
            _SerializationStore.Save(stream);
        }

        /// <summary>
        /// ToString
        /// </summary>
        /// <returns>String</returns>
        [System.Runtime.InteropServices.DispId(3)]
        public override string ToString()
        {
            return _SerializationStore.ToString();
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj">Object</param>
        /// <returns>Boolean</returns>
        [System.Runtime.InteropServices.DispId(4)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped before comparison, so a wrapper is compared by what
            // ClrUtils.UnwrapObject yields for it.
            return _SerializationStore.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj">Object</param>
        /// <returns>Boolean</returns>
        [System.Runtime.InteropServices.DispId(5)]
        public bool Equals(ClrObject obj)
        {
            // The same comparison, offered to callers holding a ClrObject.
            return _SerializationStore.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// GetHashCode
        /// </summary>
        /// <returns>Int32</returns>
        [System.Runtime.InteropServices.DispId(6)]
        public override int GetHashCode()
        {
            // Hashes the inner store, matching Equals, which compares inner objects.
            return _SerializationStore.GetHashCode();
        }

        /// <summary>
        /// AsIDisposable
        /// </summary>
        /// <returns>IDisposable</returns>
        [System.Runtime.InteropServices.DispId(7)]
        public IDisposable AsIDisposable()
        {
            // The framework store implements IDisposable, so this wraps the same object to let
            // callers dispose it without the full store surface.
            return ClrUtils.Wrap<IDisposable>(_SerializationStore);
        }

        /// <summary>
        /// GetType
        /// </summary>
        /// <returns>Type</returns>
        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.Type GetType()
        {
            // Returns the framework store's runtime type as a VallaRel.Type, hiding object.GetType
            // on this class.
            return _SerializationStore.GetType();
        }

        /// <summary>
        /// GetWrappedType
        /// </summary>
        /// <returns>Type</returns>
        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.Type GetWrappedType()
        {
            // object.GetType on the wrapper, so the result names the VallaRel class.
            return base.GetType();
        }

        /// <summary>
        /// Unwrap
        /// </summary>
        /// <returns>Object</returns>
        [System.Runtime.InteropServices.DispId(10)]
        public object Unwrap()
        {
            // Returns the raw framework store as object.
            return _SerializationStore;
        }

        /// <summary>
        /// AsPointer
        /// </summary>
        /// <returns>IntPtr</returns>
        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.IntPtr AsPointer()
        {
            // The pointer comes from the inner store, not from the wrapper.
            return ClrUtils.AsPointer(_SerializationStore);
        }

        /// <summary>
        /// AsClrObject
        /// </summary>
        /// <returns>ClrObject</returns>
        [System.Runtime.InteropServices.DispId(12)]
        public ClrObject AsClrObject()
        {
            // Same result as the implicit conversion to ClrObject.
            return ClrUtils.AsClrObject(_SerializationStore);
        }
    }
}
