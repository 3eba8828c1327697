/*
 * Wraps any object implementing the framework IDesignerSerializationProvider so VallaRel callers
 * can ask it for serializers. Unlike the class wrappers in this namespace, it converts implicitly
 * only to and from ClrObject and offers an internal AsObject for other VallaRel code.
 * GetSerializer comes in two forms: one returns the framework result as a plain object, the other
 * turns it into a ClrObject.
 */
using System;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;

using VallaRel.Common;

namespace VallaRel.ComponentModel.Design.Serialization
{
    /// <summary>
    /// IDesignerSerializationProvider
    /// </summary>
    public class IDesignerSerializationProvider : IClrObject
    {
        /// <summary>
        /// The interface implementation all calls go to; a constructor sets it and nothing
        /// reassigns it.
        /// </summary>
        System.ComponentModel.Design.Serialization.IDesignerSerializationProvider _IDesignerSerializationProvider;

        /// <summary>
        /// Accepts any implementation of the framework interface and stores it without a null
        /// check.
        /// </summary>
        public IDesignerSerializationProvider(System.ComponentModel.Design.Serialization.IDesignerSerializationProvider iDesignerSerializationProvider)
        {
            _IDesignerSerializationProvider = iDesignerSerializationProvider;
        }

        /// <summary>
        /// The unwrapped object is cast to the framework interface, so an object that does not
        /// implement it throws InvalidCastException here, while null stays null.
        /// </summary>
        public static implicit operator IDesignerSerializationProvider(ClrObject rObject)
        {
            if (rObject != null)
                return new IDesignerSerializationProvider(
                    (System.ComponentModel.Design.Serialization.IDesignerSerializationProvider)
                    ClrUtils.UnwrapObject(
                    (ClrObject)rObject));

            return null;
        }

        /// <summary>
        /// Converts the inner implementation, not the wrapper, and maps a null wrapper to null.
        /// </summary>
        public static implicit operator ClrObject(IDesignerSerializationProvider iDesignerSerializationProvider)
        {
            if (iDesignerSerializationProvider != null)
                return ClrUtils.AsClrObject(iDesignerSerializationProvider._IDesignerSerializationProvider);

            return null;
        }

        /// <summary>
        /// Internal access to the raw implementation for VallaRel code that must hand it to
        /// framework APIs.
        /// </summary>
        internal System.ComponentModel.Design.Serialization.IDesignerSerializationProvider AsObject
        {
            get
            {
                return _IDesignerSerializationProvider;
            }
        }

        /// <summary>
        /// GetSerializer
        /// </summary>
        /// <param name="manager">IDesignerSerializationManager</param>
        /// <param name="currentSerializer">Object</param>
        /// <param name="objectType">Type</param>
        /// <param name="serializerType">Type</param>
        /// <returns>Object</returns>
        [System.Runtime.InteropServices.DispId(0)]
        public object GetSerializer(IDesignerSerializationManager manager, object currentSerializer, VallaRel.Type objectType, VallaRel.Type serializerType)
        {
            // Overloads are chosen by the type of currentSerializer, since C# cannot overload on
            // return type; this one serves object arguments.
            object result;
            // The manager and currentSerializer are unwrapped. The two Type arguments rely on
            // conversions from VallaRel.Type, and the result comes back unwrapped.
            result = _IDesignerSerializationProvider.GetSerializer(
                ClrUtils.UnWrap<System.ComponentModel.Design.Serialization.IDesignerSerializationManager>(manager),
                ClrUtils.UnwrapObject(currentSerializer),
                objectType,
                serializerType);
            return result;
        }

        /// <summary>
        /// GetSerializer
        /// </summary>
        /// <param name="manager">IDesignerSerializationManager</param>
        /// <param name="currentSerializer">Object</param>
        /// <param name="objectType">Type</param>
        /// <param name="serializerType">Type</param>
        /// <returns>ClrObject</returns>
        [System.Runtime.InteropServices.DispId(1)]
        public ClrObject GetSerializer(IDesignerSerializationManager manager, ClrObject currentSerializer, VallaRel.Type objectType, VallaRel.Type serializerType)
        {
            ClrObject result;
            // The ClrObject form wraps the framework result with ClrUtils.AsClrObject, so
            // ClrObject callers get a ClrObject back instead of a raw framework object.
            result = ClrUtils.AsClrObject(_IDesignerSerializationProvider.GetSerializer(
                ClrUtils.UnWrap<System.ComponentModel.Design.Serialization.IDesignerSerializationManager>(manager),
                ClrUtils.UnwrapObject(currentSerializer),
                objectType,
                serializerType));
            return result;
        }
        
        /// <summary>
        /// GetType
        /// </summary>
        /// <returns>Type</returns>
        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.Type GetType()
        {
            // Returns the runtime type of the implementation object, converted to VallaRel.Type.
            return _IDesignerSerializationProvider.GetType();
        }

        /// <summary>
        /// GetWrappedType
        /// </summary>
        /// <returns>Type</returns>
        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Type GetWrappedType()
        {
            // object.GetType on the wrapper, giving the VallaRel wrapper class.
            return base.GetType();
        }

        /// <summary>
        /// Unwrap
        /// </summary>
        /// <returns>Object</returns>
        [System.Runtime.InteropServices.DispId(4)]
        public object Unwrap()
        {
            // Returns the implementation as object, the same instance AsObject exposes.
            return _IDesignerSerializationProvider;
        }

        /// <summary>
        /// AsPointer
        /// </summary>
        /// <returns>IntPtr</returns>
        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.IntPtr AsPointer()
        {
            // The pointer is taken from the inner implementation.
            return ClrUtils.AsPointer(_IDesignerSerializationProvider);
        }

        /// <summary>
        /// AsClrObject
        /// </summary>
        /// <returns>ClrObject</returns>
        [System.Runtime.InteropServices.DispId(6)]
        public ClrObject AsClrObject()
        {
            // Matches the implicit conversion to ClrObject.
            return ClrUtils.AsClrObject(_IDesignerSerializationProvider);
        }
    }
}
