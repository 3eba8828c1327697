/*
 * Wraps any framework INameCreationService so VallaRel callers can generate component names for a
 * container and check candidate names. CreateName unwraps the container, while IsValidName and
 * ValidateName pass the string straight through. It converts implicitly only to and from ClrObject
 * and exposes the raw service internally through AsObject.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;

using VallaRel.Common;

namespace VallaRel.ComponentModel.Design.Serialization
{
    /// <summary>
    /// INameCreationService
    /// </summary>
    public class INameCreationService : IClrObject
    {
        /// <summary>
        /// The naming service all three operations forward to; assigned once by the constructor.
        /// </summary>
        System.ComponentModel.Design.Serialization.INameCreationService _INameCreationService;

        /// <summary>
        /// Stores any implementation of the framework interface without checking for null.
        /// </summary>
        public INameCreationService(System.ComponentModel.Design.Serialization.INameCreationService iNameCreationService)
        {
            _INameCreationService = iNameCreationService;
        }

        /// <summary>
        /// The unwrapped object is cast to the framework interface, so an object that does not
        /// implement it throws InvalidCastException, and a null ClrObject yields null.
        /// </summary>
        public static implicit operator INameCreationService(ClrObject rObject)
        {
            if (rObject != null)
                return new INameCreationService(
                    (System.ComponentModel.Design.Serialization.INameCreationService)
                    ClrUtils.UnwrapObject(
                    (ClrObject)rObject));

            return null;
        }

        /// <summary>
        /// Converts the inner service, not the wrapper, to a ClrObject; a null wrapper gives null.
        /// </summary>
        public static implicit operator ClrObject(INameCreationService iNameCreationService)
        {
            if (iNameCreationService != null)
                return ClrUtils.AsClrObject(iNameCreationService._INameCreationService);

            return null;
        }

        /// <summary>
        /// Internal access to the raw service for VallaRel code that calls framework APIs.
        /// </summary>
        internal System.ComponentModel.Design.Serialization.INameCreationService AsObject
        {
            get
            {
                return _INameCreationService;
            }
        }

        /// <summary>
        /// CreateName
        /// </summary>
        /// <param name="container">IContainer</param>
        /// <param name="dataType">Type</param>
        /// <returns>String</returns>
        [System.Runtime.InteropServices.DispId(0)]
        public string CreateName(IContainer container, VallaRel.Type dataType)
        {
            // The generated name comes entirely from the framework service; this wrapper adds no
            // checking or caching of names.
            string result;
            // The container is unwrapped. dataType relies on a conversion from VallaRel.Type to
            // System.Type.
            result = _INameCreationService.CreateName( 
                ClrUtils.UnWrap<System.ComponentModel.IContainer>(container),
                dataType);
            return result;
        }

        /// <summary>
        /// IsValidName
        /// </summary>
        /// <param name="name">String</param>
        /// <returns>Boolean</returns>
        [System.Runtime.InteropServices.DispId(1)]
        public bool IsValidName(string name)
        {
            bool result;
            // Under the framework interface's contract this reports validity as a boolean, whereas
            // ValidateName signals an invalid name by throwing.
            result = _INameCreationService.IsValidName( 
                name);
            return result;
        }

        /// <summary>
        /// ValidateName
        /// </summary>
        /// <param name="name">String</param>
        [System.Runtime.InteropServices.DispId(2)]
        public void ValidateName(string name)
        {
            // Any exception the service throws for a bad name reaches the caller unchanged,
            // because nothing here catches it.
            _INameCreationService.ValidateName( 
                name);
        }
        
        /// <summary>
        /// GetType
        /// </summary>
        /// <returns>Type</returns>
        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Type GetType()
        {
            // Returns the service object's runtime type as a VallaRel.Type.
            return _INameCreationService.GetType();
        }

        /// <summary>
        /// GetWrappedType
        /// </summary>
        /// <returns>Type</returns>
        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.Type GetWrappedType()
        {
            // object.GetType on the wrapper, naming the VallaRel class.
            return base.GetType();
        }

        /// <summary>
        /// Unwrap
        /// </summary>
        /// <returns>Object</returns>
        [System.Runtime.InteropServices.DispId(5)]
        public object Unwrap()
        {
            // Returns the raw service as object.
            return _INameCreationService;
        }

        /// <summary>
        /// AsPointer
        /// </summary>
        /// <returns>IntPtr</returns>
        [System.Runtime.InteropServices.DispId(6)]
        public VallaRel.IntPtr AsPointer()
        {
            // The pointer is taken from the inner service.
            return ClrUtils.AsPointer(_INameCreationService);
        }

        /// <summary>
        /// AsClrObject
        /// </summary>
        /// <returns>ClrObject</returns>
        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject AsClrObject()
        {
            // Same result as the implicit conversion to ClrObject.
            return ClrUtils.AsClrObject(_INameCreationService);
        }
    }
}
