using VallaRel.Common;
using System.ComponentModel.DataAnnotations;
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel.DataAnnotations
{
    /// <summary>
    /// A wrapper class for System.ComponentModel.DataAnnotations.FileExtensionsAttribute
    /// </summary>
    public class FileExtensionsAttribute : IClrObject
    {
        /// <summary>
        /// Every member forwards to this field, so the wrapper holds no state of its own and two
        /// wrappers over one attribute see each other's changes.
        /// </summary>
        private System.ComponentModel.DataAnnotations.FileExtensionsAttribute _FileExtensionsAttribute;

        /// <summary>
        /// Initializes a new instance of the FileExtensionsAttribute wrapper class
        /// </summary>
        public FileExtensionsAttribute(System.ComponentModel.DataAnnotations.FileExtensionsAttribute fileExtensionsAttribute)
        {
            // No null check is made here; a null argument is stored as given and the first member
            // call on the wrapper then throws.
            _FileExtensionsAttribute = fileExtensionsAttribute;
        }

        /// <summary>
        /// Initializes a new instance of the FileExtensionsAttribute wrapper class
        /// </summary>
        public FileExtensionsAttribute()
         : this (new System.ComponentModel.DataAnnotations.FileExtensionsAttribute())
        {
        }

        /// <summary>
        /// Initializes a new instance of the FileExtensionsAttribute wrapper class
        /// </summary>
        public FileExtensionsAttribute(DataTypeAttribute datatypeattribute)
         : this (ClrUtils.UnWrap<System.ComponentModel.DataAnnotations.FileExtensionsAttribute>(datatypeattribute))
        {
        }

        /// <summary>
        /// Wraps a System.ComponentModel.DataAnnotations.FileExtensionsAttribute instance with a FileExtensionsAttribute wrapper class
        /// </summary>
        public static implicit operator FileExtensionsAttribute(System.ComponentModel.DataAnnotations.FileExtensionsAttribute fileExtensionsAttribute)
        {
            // A null native attribute maps to a null wrapper rather than to a wrapper around null,
            // so callers can still test the result for null.
            if (fileExtensionsAttribute == null)
                return null;

            return new FileExtensionsAttribute(fileExtensionsAttribute);
        }

        /// <summary>
        /// Unwraps a FileExtensionsAttribute wrapper class
        /// </summary>
        public static implicit operator System.ComponentModel.DataAnnotations.FileExtensionsAttribute(FileExtensionsAttribute fileExtensionsAttribute)
        {
            if (fileExtensionsAttribute == null)
                return null;

            // This hands back the same native instance the wrapper holds, not a copy, so changes
            // made through it show up in the wrapper.
            return fileExtensionsAttribute._FileExtensionsAttribute;
        }

        /// <summary>
        /// Wraps a ClrObject instance with a FileExtensionsAttribute wrapper class
        /// </summary>
        public static implicit operator FileExtensionsAttribute(ClrObject rObject)
        {
            if (rObject == null)
                return null;

            // The cast throws InvalidCastException when the unwrapped object is not a
            // FileExtensionsAttribute, so only a ClrObject that holds one can be converted.
            return new FileExtensionsAttribute((System.ComponentModel.DataAnnotations.FileExtensionsAttribute)ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// Wraps a FileExtensionsAttribute wrapper class with a ClrObject
        /// </summary>
        public static implicit operator ClrObject(FileExtensionsAttribute fileExtensionsAttribute)
        {
            if (fileExtensionsAttribute == null)
                return null;

            // A null wrapper yields a null ClrObject; otherwise the native attribute, not this
            // wrapper, is what gets wrapped.
            return ClrUtils.AsClrObject(fileExtensionsAttribute._FileExtensionsAttribute);
        }

        /// <summary>
        /// Gets/sets the Extensions
        /// </summary>
        [DispId(0)]
        public string Extensions
        {
            get
            {
                return _FileExtensionsAttribute.Extensions;
            }
            set
            {
                // The new list takes effect on the next call to IsValid or Validate, because all
                // of them read this same native instance.
                _FileExtensionsAttribute.Extensions = value;
            }
        }



        /// <summary>
        /// Gets the DataType
        /// </summary>
        [DispId(1)]
        public System.ComponentModel.DataAnnotations.DataType DataType
        {
            get
            {
                return _FileExtensionsAttribute.DataType;
            }
        }



        /// <summary>
        /// Gets the CustomDataType
        /// </summary>
        [DispId(2)]
        public string CustomDataType
        {
            get
            {
                return _FileExtensionsAttribute.CustomDataType;
            }
        }



        /// <summary>
        /// Gets the DisplayFormat
        /// </summary>
        [DispId(3)]
        public DisplayFormatAttribute DisplayFormat
        {
            get
            {
                // The explicit cast runs a conversion from the native DisplayFormatAttribute to
                // the wrapper type of the same name.
                return  (DisplayFormatAttribute)_FileExtensionsAttribute.DisplayFormat;
            }
        }



        /// <summary>
        /// Gets the RequiresValidationContext
        /// </summary>
        [DispId(4)]
        public bool RequiresValidationContext
        {
            get
            {
                return _FileExtensionsAttribute.RequiresValidationContext;
            }
        }



        /// <summary>
        /// Gets/sets the ErrorMessage
        /// </summary>
        [DispId(5)]
        public string ErrorMessage
        {
            get
            {
                return _FileExtensionsAttribute.ErrorMessage;
            }
            set
            {
                // Setting a literal message here while a resource name is also set leaves the
                // choice between them to the native attribute when a message is formatted.
                _FileExtensionsAttribute.ErrorMessage = value;
            }
        }



        /// <summary>
        /// Gets/sets the ErrorMessageResourceName
        /// </summary>
        [DispId(6)]
        public string ErrorMessageResourceName
        {
            get
            {
                return _FileExtensionsAttribute.ErrorMessageResourceName;
            }
            set
            {
                _FileExtensionsAttribute.ErrorMessageResourceName = value;
            }
        }



        /// <summary>
        /// Gets/sets the ErrorMessageResourceType
        /// </summary>
        [DispId(7)]
        public Type ErrorMessageResourceType
        {
            get
            {
                return  (Type)_FileExtensionsAttribute.ErrorMessageResourceType;
            }
            set
            {
                // Unwraps the wrapper Type into System.Type before the native attribute stores it;
                // the getter above converts in the other direction.
                _FileExtensionsAttribute.ErrorMessageResourceType =  (System.Type)value;
            }
        }



        /// <summary>
        /// Gets the TypeId
        /// </summary>
        [DispId(8)]
        public object TypeId
        {
            get
            {
                return _FileExtensionsAttribute.TypeId;
            }
        }



        /// <summary>
        /// Gets the TypeId
        /// </summary>
        [DispId(9)]
        public ClrObject TypeId_
        {
            get
            {
                // Same value as TypeId, but wrapped as a ClrObject for clients that cannot use a
                // plain object.
                return ClrUtils.AsClrObject(_FileExtensionsAttribute.TypeId);
            }
        }



        /// <summary>
        /// Applies formatting to an error message, based on the data field where the error occurred.
        /// </summary>
        [DispId(10)]
        public string FormatErrorMessage(
                string name)
        {
            return _FileExtensionsAttribute.FormatErrorMessage(name);
        }



        /// <summary>
        /// Determines whether a specified object is valid.
        /// </summary>
        [DispId(11)]
        public bool IsValid(
                object value)
        {
            // The value is unwrapped first, so a script may pass either a wrapper or a native
            // object and the native check sees the underlying value.
            return _FileExtensionsAttribute.IsValid(ClrUtils.UnwrapObject(value));
        }



        /// <summary>
        /// Determines whether a specified object is valid.
        /// </summary>
        [DispId(12)]
        public bool IsValid(
                ClrObject value)
        {
            // Overload for callers that already hold a ClrObject; it unwraps the same way as the
            // object overload.
            return _FileExtensionsAttribute.IsValid(ClrUtils.UnwrapObject(value));
        }



        /// <summary>
        /// Returns the property type that goes with this DataType enumeration value.
        /// </summary>
        [DispId(13)]
        public string GetDataTypeName()
        {
            return _FileExtensionsAttribute.GetDataTypeName();
        }



        /// <summary>
        /// Validates file name extensions against a list of valid extensions.
        /// </summary>
        [DispId(14)]
        public ValidationResult GetValidationResult(
                object value, 
                ValidationContext validationContext)
        {
            // Both the value and the context are unwrapped before the native call, and the native
            // result is converted back into the wrapper ValidationResult.
            return  (ValidationResult)_FileExtensionsAttribute.GetValidationResult(ClrUtils.UnwrapObject(value), (System.ComponentModel.DataAnnotations.ValidationContext)validationContext);
        }



        /// <summary>
        /// Validates file name extensions against a list of valid extensions.
        /// </summary>
        [DispId(15)]
        public ValidationResult GetValidationResult(
                ClrObject value, 
                ValidationContext validationContext)
        {
            return  (ValidationResult)_FileExtensionsAttribute.GetValidationResult(ClrUtils.UnwrapObject(value), (System.ComponentModel.DataAnnotations.ValidationContext)validationContext);
        }



        /// <summary>
        /// Determines whether a given value is an element of a list of valid file name extensions.
        /// </summary>
        [DispId(16)]
        public void Validate(
                object value, 
                string name)
        {
            // Reports failure by throwing rather than by returning false, so script callers must
            // trap the error to see why validation failed.
            _FileExtensionsAttribute.Validate(ClrUtils.UnwrapObject(value), name);
        }



        /// <summary>
        /// Determines whether a given value is an element of a list of valid file name extensions.
        /// </summary>
        [DispId(17)]
        public void Validate(
                ClrObject value, 
                string name)
        {
            _FileExtensionsAttribute.Validate(ClrUtils.UnwrapObject(value), name);
        }



        /// <summary>
        /// Determines whether a specified file name extension is valid.
        /// </summary>
        [DispId(18)]
        public void Validate(
                object value, 
                ValidationContext validationContext)
        {
            // Throws on failure just like the name overload, but takes its member details from the
            // context instead of a bare name.
            _FileExtensionsAttribute.Validate(ClrUtils.UnwrapObject(value), (System.ComponentModel.DataAnnotations.ValidationContext)validationContext);
        }



        /// <summary>
        /// Determines whether a specified file name extension is valid.
        /// </summary>
        [DispId(19)]
        public void Validate(
                ClrObject value, 
                ValidationContext validationContext)
        {
            _FileExtensionsAttribute.Validate(ClrUtils.UnwrapObject(value), (System.ComponentModel.DataAnnotations.ValidationContext)validationContext);
        }



        /// <summary>
        /// Returns a value that indicates whether this instance is equal to a specified object.
        /// </summary>
        [DispId(20)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped before comparison, so a wrapper around an equal native
            // attribute compares as equal to this one.
            return _FileExtensionsAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }



        /// <summary>
        /// Returns a value that indicates whether this instance is equal to a specified object.
        /// </summary>
        [DispId(21)]
        public bool Equals(
                ClrObject obj)
        {
            return _FileExtensionsAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }



        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        [DispId(22)]
        public override int GetHashCode()
        {
            // Delegates to the native attribute so that the hash agrees with Equals, which
            // compares native instances.
            return _FileExtensionsAttribute.GetHashCode();
        }



        /// <summary>
        /// Indicates whether this instance matches the specified object.
        /// </summary>
        [DispId(23)]
        public bool Match(object obj)
        {
            // The argument is unwrapped before matching, the same way Equals handles it.
            return _FileExtensionsAttribute.Match(ClrUtils.UnwrapObject(obj));
        }



        /// <summary>
        /// Indicates whether this instance matches the specified object.
        /// </summary>
        [DispId(24)]
        public bool Match(
                ClrObject obj)
        {
            return _FileExtensionsAttribute.Match(ClrUtils.UnwrapObject(obj));
        }



        /// <summary>
        /// Indicates whether this instance is the default attribute for the class.
        /// </summary>
        [DispId(25)]
        public bool IsDefaultAttribute()
        {
            return _FileExtensionsAttribute.IsDefaultAttribute();
        }



        /// <summary>
        /// Returns the value of the current attribute as a string.
        /// </summary>
        [DispId(26)]
        public override string ToString()
        {
            return _FileExtensionsAttribute.ToString();
        }


        /// <summary>
        /// Gets the referenced object as a DataTypeAttribute instance
        /// </summary>
        [DispId(27)]
        public DataTypeAttribute AsDataTypeAttribute()
        {
            // Wraps the same native instance as the base DataTypeAttribute wrapper; no new
            // attribute is created.
            return ClrUtils.Wrap<DataTypeAttribute>(_FileExtensionsAttribute);
        }



        /// <summary>
        /// Gets the referenced object as an _Attribute instance
        /// </summary>
        [DispId(28)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_FileExtensionsAttribute);
        }



        /// <summary>
        /// Gets the type of the current instance.
        /// </summary>
        [DispId(29)]
        public Type GetType()
        {
            // Returns the native attribute's type, not this wrapper's; GetWrappedType returns the
            // wrapper's type.
            return  (Type)_FileExtensionsAttribute.GetType();
        }



        /// <summary>
        /// Gets the type of the current wrapper instance.
        /// </summary>
        [DispId(30)]
        public Type GetWrappedType()
        {
            // base.GetType() is object.GetType(), so this yields the wrapper class even though the
            // method declared above hides GetType.
            return  (Type)base.GetType();
        }



        /// <summary>
        /// Gets the wrapped instance.
        /// </summary>
        [DispId(31)]
        public object Unwrap()
        {
            // Hands back the live native instance, so changes made through it are visible through
            // this wrapper.
            return _FileExtensionsAttribute;
        }



        /// <summary>
        /// Gets a pointer to the object.
        /// </summary>
        [DispId(32)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_FileExtensionsAttribute);
        }



        /// <summary>
        /// Gets the referenced object as a wrapped IClrObject instance.
        /// </summary>
        [DispId(33)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_FileExtensionsAttribute);
        }
    }
}
