using VallaRel.Collections.Generic;
using VallaRel.Common;
using System.ComponentModel.DataAnnotations;
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel.DataAnnotations
{
    /// <summary>
    /// A wrapper class for System.ComponentModel.DataAnnotations.IValidatableObject
    /// </summary>
    public class IValidatableObject : IClrObject
    {
        /// <summary>
        /// Holds any native implementation of the interface; this wrapper adds no state of its own.
        /// </summary>
        private System.ComponentModel.DataAnnotations.IValidatableObject _IValidatableObject;

        /// <summary>
        /// Initializes a new instance of the IValidatableObject wrapper class
        /// </summary>
        public IValidatableObject(System.ComponentModel.DataAnnotations.IValidatableObject iValidatableObject)
        {
            // No null check; a null implementation fails on the first Validate call.
            _IValidatableObject = iValidatableObject;
        }

        /// <summary>
        /// Wraps a ClrObject instance with a IValidatableObject wrapper class
        /// </summary>
        public static implicit operator IValidatableObject(ClrObject rObject)
        {
            if (rObject == null)
                return null;

            // The cast throws unless the ClrObject holds an object that implements
            // IValidatableObject.
            return new IValidatableObject((System.ComponentModel.DataAnnotations.IValidatableObject)ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// Wraps a IValidatableObject wrapper class with a ClrObject
        /// </summary>
        public static implicit operator ClrObject(IValidatableObject iValidatableObject)
        {
            if (iValidatableObject == null)
                return null;

            return ClrUtils.AsClrObject(iValidatableObject._IValidatableObject);
        }

        /// <summary>
        /// Internal access to the raw implementation for code in this assembly that must pass it to
        /// native APIs.
        /// </summary>
        internal System.ComponentModel.DataAnnotations.IValidatableObject AsObject
        {
            get
            {
                return _IValidatableObject;
            }
        }



        /// <summary>
        /// Determines whether the specified object is valid.
        /// </summary>
        [DispId(0)]
        public GenericIEnumerable Validate(
                ValidationContext validationContext)
        {
            // The native result is a lazy sequence in general, so the object's own checks may run
            // only when the wrapped sequence is enumerated.
            return ClrUtils.Wrap<GenericIEnumerable>(_IValidatableObject.Validate((System.ComponentModel.DataAnnotations.ValidationContext)validationContext));
        }



        /// <summary>
        /// Gets the type of the current instance.
        /// </summary>
        [DispId(1)]
        public Type GetType()
        {
            return  (Type)_IValidatableObject.GetType();
        }



        /// <summary>
        /// Gets the type of the current wrapper instance.
        /// </summary>
        [DispId(2)]
        public Type GetWrappedType()
        {
            // base.GetType() returns the wrapper's class and not the implementing type that
            // GetType above returns.
            return  (Type)base.GetType();
        }



        /// <summary>
        /// Gets the wrapped instance.
        /// </summary>
        [DispId(3)]
        public object Unwrap()
        {
            return _IValidatableObject;
        }



        /// <summary>
        /// Gets a pointer to the object.
        /// </summary>
        [DispId(4)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_IValidatableObject);
        }



        /// <summary>
        /// Gets the referenced object as a wrapped IClrObject instance.
        /// </summary>
        [DispId(5)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IValidatableObject);
        }
    }
}
