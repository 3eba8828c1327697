/*
 * Wraps any framework IDesignerSerializationService so VallaRel callers can turn a collection of
 * objects into serialization data and back. Serialize unwraps a VallaRel ICollection and returns
 * the framework's data, while Deserialize unwraps that data and wraps the resulting collection
 * again as a VallaRel ICollection. Like the other interface wrappers here, it converts implicitly
 * only to and from ClrObject and keeps an internal AsObject for VallaRel code.
 */
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;

using VallaRel.Collections;
using VallaRel.IO;

using VallaRel.ComponentModel.Design;

using VallaRel.Common;

namespace VallaRel.ComponentModel.Design.Serialization
{
    /// <summary>
    /// IDesignerSerializationService
    /// </summary>
    public class IDesignerSerializationService : IClrObject
    {
        /// <summary>
        /// The implementation that every call forwards to; set once by the constructor.
        /// </summary>
        System.ComponentModel.Design.Serialization.IDesignerSerializationService _IDesignerSerializationService;

        /// <summary>
        /// Stores any implementation of the framework interface, null included.
        /// </summary>
        public IDesignerSerializationService(System.ComponentModel.Design.Serialization.IDesignerSerializationService iDesignerSerializationService)
        {
            _IDesignerSerializationService = iDesignerSerializationService;
        }

        /// <summary>
        /// A cast after ClrUtils.UnwrapObject; an object lacking the framework interface throws
        /// InvalidCastException, and a null ClrObject gives null.
        /// </summary>
        public static implicit operator IDesignerSerializationService(ClrObject rObject)
        {
            if (rObject != null)
                return new IDesignerSerializationService(
                    (System.ComponentModel.Design.Serialization.IDesignerSerializationService)
                    ClrUtils.UnwrapObject(
                    (ClrObject)rObject));

            return null;
        }

        /// <summary>
        /// Converts the inner implementation to a ClrObject, mapping a null wrapper to null.
        /// </summary>
        public static implicit operator ClrObject(IDesignerSerializationService iDesignerSerializationService)
        {
            if (iDesignerSerializationService != null)
                return ClrUtils.AsClrObject(iDesignerSerializationService._IDesignerSerializationService);

            return null;
        }

        /// <summary>
        /// Internal path to the raw implementation for other VallaRel code.
        /// </summary>
        internal System.ComponentModel.Design.Serialization.IDesignerSerializationService AsObject
        {
            get
            {
                return _IDesignerSerializationService;
            }
        }

        /// <summary>
        /// Deserialize
        /// </summary>
        /// <param name="serializationData">Object</param>
        /// <returns>ICollection</returns>
        [System.Runtime.InteropServices.DispId(0)]
        public ICollection Deserialize(object serializationData)
        {
            ICollection result;
            // The data is unwrapped first, so data obtained from Serialize_ as a ClrObject can be
            // handed back here and reach the framework as the underlying object.
            result = ClrUtils.Wrap<ICollection>(_IDesignerSerializationService.Deserialize( 
                ClrUtils.UnwrapObject(serializationData)));
            return result;
        }

        /// <summary>
        /// Deserialize
        /// </summary>
        /// <param name="serializationData">Object</param>
        /// <returns>ICollection</returns>
        [System.Runtime.InteropServices.DispId(1)]
        public ICollection Deserialize(ClrObject serializationData)
        {
            ICollection result;
            // Same unwrap, call and wrap as the object overload; it exists so ClrObject arguments
            // bind to their own dispatch identifier.
            result = ClrUtils.Wrap<ICollection>(_IDesignerSerializationService.Deserialize( 
                ClrUtils.UnwrapObject(serializationData)));
            return result;
        }

        /// <summary>
        /// Serialize
        /// </summary>
        /// <param name="objects">ICollection</param>
        /// <returns>Object</returns>
        [System.Runtime.InteropServices.DispId(2)]
        public object Serialize(ICollection objects)
        {
            object result;
            // Both Serialize variants take the same ICollection argument, so they cannot be
            // overloads; this one returns the framework data as a plain object.
            result = _IDesignerSerializationService.Serialize(
                ClrUtils.UnWrap<System.Collections.ICollection>(objects));
            return result;
        }

        /// <summary>
        /// Serialize
        /// </summary>
        /// <param name="objects">ICollection</param>
        /// <returns>ClrObject</returns>
        [System.Runtime.InteropServices.DispId(3)]
        public ClrObject Serialize_(ICollection objects)
        {
            ClrObject result;
            // The underscore name separates this variant, which returns the same data converted
            // with ClrUtils.AsClrObject.
            result = ClrUtils.AsClrObject(_IDesignerSerializationService.Serialize(
                ClrUtils.UnWrap<System.Collections.ICollection>(objects)));
            return result;
        }
        
        /// <summary>
        /// GetType
        /// </summary>
        /// <returns>Type</returns>
        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.Type GetType()
        {
            // Reports the implementation's runtime type as a VallaRel.Type.
            return _IDesignerSerializationService.GetType();
        }

        /// <summary>
        /// GetWrappedType
        /// </summary>
        /// <returns>Type</returns>
        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.Type GetWrappedType()
        {
            // object.GetType on the wrapper, so it names the VallaRel class.
            return base.GetType();
        }

        /// <summary>
        /// Unwrap
        /// </summary>
        /// <returns>Object</returns>
        [System.Runtime.InteropServices.DispId(6)]
        public object Unwrap()
        {
            // Returns the raw implementation, the same object AsObject exposes.
            return _IDesignerSerializationService;
        }

        /// <summary>
        /// AsPointer
        /// </summary>
        /// <returns>IntPtr</returns>
        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.IntPtr AsPointer()
        {
            // The pointer comes from the inner implementation, not from the wrapper.
            return ClrUtils.AsPointer(_IDesignerSerializationService);
        }

        /// <summary>
        /// AsClrObject
        /// </summary>
        /// <returns>ClrObject</returns>
        [System.Runtime.InteropServices.DispId(8)]
        public ClrObject AsClrObject()
        {
            // Same result as the implicit conversion to ClrObject.
            return ClrUtils.AsClrObject(_IDesignerSerializationService);
        }
    }
}
