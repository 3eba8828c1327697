using VallaRel.Collections.Generic;
using VallaRel.Common;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel.DataAnnotations
{
    /// <summary>
    /// A wrapper class for System.ComponentModel.DataAnnotations.FilterUIHintAttribute
    /// </summary>
    public class FilterUIHintAttribute : IClrObject
    {
        /// <summary>
        /// Every member forwards to this field; the wrapper keeps no state of its own.
        /// </summary>
        private System.ComponentModel.DataAnnotations.FilterUIHintAttribute _FilterUIHintAttribute;

        /// <summary>
        /// Initializes a new instance of the FilterUIHintAttribute wrapper class
        /// </summary>
        public FilterUIHintAttribute(System.ComponentModel.DataAnnotations.FilterUIHintAttribute filterUIHintAttribute)
        {
            // The argument is stored without a null check; a null attribute fails only on the
            // first member call.
            _FilterUIHintAttribute = filterUIHintAttribute;
        }

        /// <summary>
        /// Initializes a new instance of the FilterUIHintAttribute wrapper class
        /// </summary>
        public FilterUIHintAttribute(string filterUIHint)
         : this (new System.ComponentModel.DataAnnotations.FilterUIHintAttribute(filterUIHint))
        {
        }

        /// <summary>
        /// Initializes a new instance of the FilterUIHintAttribute wrapper class
        /// </summary>
        public FilterUIHintAttribute(string filterUIHint, string presentationLayer, ObjectArray controlParameters)
         : this (new System.ComponentModel.DataAnnotations.FilterUIHintAttribute(filterUIHint, presentationLayer, (object[])controlParameters))
        {
        }

        /// <summary>
        /// Initializes a new instance of the FilterUIHintAttribute wrapper class
        /// </summary>
        public FilterUIHintAttribute(string filterUIHint, string presentationLayer)
         : this (new System.ComponentModel.DataAnnotations.FilterUIHintAttribute(filterUIHint, presentationLayer))
        {
        }

        /// <summary>
        /// Initializes a new instance of the FilterUIHintAttribute wrapper class
        /// </summary>
        public FilterUIHintAttribute(Attribute attribute)
         : this (ClrUtils.UnWrap<System.ComponentModel.DataAnnotations.FilterUIHintAttribute>(attribute))
        {
        }

        /// <summary>
        /// Wraps a System.ComponentModel.DataAnnotations.FilterUIHintAttribute instance with a FilterUIHintAttribute wrapper class
        /// </summary>
        public static implicit operator FilterUIHintAttribute(System.ComponentModel.DataAnnotations.FilterUIHintAttribute filterUIHintAttribute)
        {
            if (filterUIHintAttribute == null)
                return null;

            // A null native attribute gives a null wrapper, not a wrapper around null.
            return new FilterUIHintAttribute(filterUIHintAttribute);
        }

        /// <summary>
        /// Unwraps a FilterUIHintAttribute wrapper class
        /// </summary>
        public static implicit operator System.ComponentModel.DataAnnotations.FilterUIHintAttribute(FilterUIHintAttribute filterUIHintAttribute)
        {
            if (filterUIHintAttribute == null)
                return null;

            // Returns the held native instance itself, not a copy.
            return filterUIHintAttribute._FilterUIHintAttribute;
        }

        /// <summary>
        /// Wraps a ClrObject instance with a FilterUIHintAttribute wrapper class
        /// </summary>
        public static implicit operator FilterUIHintAttribute(ClrObject rObject)
        {
            if (rObject == null)
                return null;

            // Throws InvalidCastException when the ClrObject does not hold a
            // FilterUIHintAttribute.
            return new FilterUIHintAttribute((System.ComponentModel.DataAnnotations.FilterUIHintAttribute)ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// Wraps a FilterUIHintAttribute wrapper class with a ClrObject
        /// </summary>
        public static implicit operator ClrObject(FilterUIHintAttribute filterUIHintAttribute)
        {
            if (filterUIHintAttribute == null)
                return null;

            // A null wrapper gives a null ClrObject; otherwise the native attribute is what gets
            // wrapped.
            return ClrUtils.AsClrObject(filterUIHintAttribute._FilterUIHintAttribute);
        }



        /// <summary>
        /// Gets the FilterUIHint
        /// </summary>
        [DispId(0)]
        public string FilterUIHint
        {
            get
            {
                return _FilterUIHintAttribute.FilterUIHint;
            }
        }



        /// <summary>
        /// Gets the PresentationLayer
        /// </summary>
        [DispId(1)]
        public string PresentationLayer
        {
            get
            {
                return _FilterUIHintAttribute.PresentationLayer;
            }
        }



        /// <summary>
        /// Gets the ControlParameters
        /// </summary>
        [DispId(2)]
        public GenericIDictionary ControlParameters
        {
            get
            {
                // The dictionary comes from the native attribute and is wrapped on each read, so
                // each read returns a new wrapper object.
                return ClrUtils.Wrap<GenericIDictionary>(_FilterUIHintAttribute.ControlParameters);
            }
        }



        /// <summary>
        /// Gets the TypeId
        /// </summary>
        [DispId(3)]
        public object TypeId
        {
            get
            {
                return _FilterUIHintAttribute.TypeId;
            }
        }



        /// <summary>
        /// Gets the TypeId
        /// </summary>
        [DispId(4)]
        public ClrObject TypeId_
        {
            get
            {
                return ClrUtils.AsClrObject(_FilterUIHintAttribute.TypeId);
            }
        }



        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        [DispId(5)]
        public override int GetHashCode()
        {
            return _FilterUIHintAttribute.GetHashCode();
        }



        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        [DispId(6)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so comparing against a wrapper compares against its
            // native attribute.
            return _FilterUIHintAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }



        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        [DispId(7)]
        public bool Equals(
                ClrObject obj)
        {
            return _FilterUIHintAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }



        /// <summary>
        /// Returns a value that indicates whether this attribute instance is equal to a specified object.
        /// </summary>
        [DispId(8)]
        public bool Match(object obj)
        {
            return _FilterUIHintAttribute.Match(ClrUtils.UnwrapObject(obj));
        }



        /// <summary>
        /// Returns a value that indicates whether this attribute instance is equal to a specified object.
        /// </summary>
        [DispId(9)]
        public bool Match(
                ClrObject obj)
        {
            return _FilterUIHintAttribute.Match(ClrUtils.UnwrapObject(obj));
        }



        /// <summary>
        /// Returns whether the value of the given object is the default value for the attribute.
        /// </summary>
        [DispId(10)]
        public bool IsDefaultAttribute()
        {
            return _FilterUIHintAttribute.IsDefaultAttribute();
        }



        /// <summary>
        /// Converts this System.Attribute to a human readable string.
        /// </summary>
        [DispId(11)]
        public override string ToString()
        {
            return _FilterUIHintAttribute.ToString();
        }


        /// <summary>
        /// Gets the referenced object as a Attribute instance
        /// </summary>
        [DispId(12)]
        public Attribute AsAttribute()
        {
            // Exposes the same native instance through the general Attribute wrapper.
            return ClrUtils.Wrap<Attribute>(_FilterUIHintAttribute);
        }



        /// <summary>
        /// Gets the referenced object as an _Attribute instance
        /// </summary>
        [DispId(13)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_FilterUIHintAttribute);
        }



        /// <summary>
        /// Gets the type of the current instance.
        /// </summary>
        [DispId(14)]
        public Type GetType()
        {
            // Returns the native attribute's type; GetWrappedType returns the wrapper's type.
            return  (Type)_FilterUIHintAttribute.GetType();
        }



        /// <summary>
        /// Gets the type of the current wrapper instance.
        /// </summary>
        [DispId(15)]
        public Type GetWrappedType()
        {
            // base.GetType() bypasses the GetType declared above and returns this wrapper's own
            // class.
            return  (Type)base.GetType();
        }



        /// <summary>
        /// Gets the wrapped instance.
        /// </summary>
        [DispId(16)]
        public object Unwrap()
        {
            return _FilterUIHintAttribute;
        }



        /// <summary>
        /// Gets a pointer to the object.
        /// </summary>
        [DispId(17)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_FilterUIHintAttribute);
        }



        /// <summary>
        /// Gets the referenced object as a wrapped IClrObject instance.
        /// </summary>
        [DispId(18)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_FilterUIHintAttribute);
        }
    }
}
