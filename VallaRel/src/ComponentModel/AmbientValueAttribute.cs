using System;
using System.Runtime.InteropServices;
using VallaRel.Runtime.InteropServices;

using VallaRel.Common;

namespace VallaRel.ComponentModel
{
    /// <summary>
    /// COM-visible wrapper around one System.ComponentModel.AmbientValueAttribute. Every member
    /// forwards to the wrapped instance, so the wrapper adds no state or behavior of its own. The
    /// DispId on each member is what late-bound COM clients bind to. Renumbering or reusing an id
    /// silently redirects calls in clients that cached the old ids.
    /// </summary>
    public class AmbientValueAttribute : IClrObject
    {
        /// <summary>
        /// The single piece of state. It is set once by a constructor and never reassigned, so
        /// every member sees the same wrapped attribute.
        /// </summary>
        private System.ComponentModel.AmbientValueAttribute _AmbientValueAttribute;

        /// <summary>
        /// Wraps an existing attribute without copying it. A null argument is stored as is, and
        /// later member calls will then fail on the null field rather than here.
        /// </summary>
        public AmbientValueAttribute(System.ComponentModel.AmbientValueAttribute ambientValueAttribute)
        {
            _AmbientValueAttribute = ambientValueAttribute;
        }

        // Summary:
        //     Initializes a new instance of the System.ComponentModel.AmbientValueAttribute
        //     class, converting the specified value to the specified type, and using
        //     the U.S. English culture as the translation context.
        //
        // Parameters:
        //   type:
        //     A System.Type that represents the type to convert the value to.
        //
        //   value:
        //     The value of this attribute.
        //
        // Exceptions:
        //   System.ArgumentNullException:
        //     type or value is null.
        //
        //   System.Exception:
        //     The value parameter cannot be converted to the specified type.
        public AmbientValueAttribute(Type type, String value)
        {
           // The framework constructor converts the string to the given type using the U.S.
           // English culture. A null type or value, or a failed conversion, surfaces as an
           // exception from this line.
           _AmbientValueAttribute = new System.ComponentModel.AmbientValueAttribute((System.Type)type, value);
        }
        //
        // Summary:
        //     Initializes a new instance of the System.ComponentModel.AmbientValueAttribute
        //     class using a Unicode character.
        //
        // Parameters:
        //   value:
        //     The Unicode character for which to initialize the System.ComponentModel.AmbientValueAttribute
        //     value.
        public AmbientValueAttribute(Char value)
        {
            // The cast to Char picks the framework's Char overload explicitly. Without it,
            // overload resolution could pick another numeric overload and store the character as a
            // number.
            _AmbientValueAttribute = new System.ComponentModel.AmbientValueAttribute((Char)value);
        }
        //
        // Summary:
        //     Initializes a new instance of the System.ComponentModel.AmbientValueAttribute
        //     class using an 8-bit unsigned integer.
        //
        // Parameters:
        //   value:
        //     An 8-bit unsigned integer that is the value for this System.ComponentModel.AmbientValueAttribute.
        public AmbientValueAttribute(Byte value)
        {
           // Each primitive constructor keeps its own overload so the framework stores the value
           // boxed as that exact type. Match and Equals later compare against that boxed type.
           _AmbientValueAttribute = new System.ComponentModel.AmbientValueAttribute(value);
        }
        //
        // Summary:
        //     Initializes a new instance of the System.ComponentModel.AmbientValueAttribute
        //     class using a 16-bit signed integer.
        //
        // Parameters:
        //   value:
        //     A 16-bit signed integer that represents the value for this System.ComponentModel.AmbientValueAttribute.
        public AmbientValueAttribute(Int16 value)
        {
            _AmbientValueAttribute = new System.ComponentModel.AmbientValueAttribute(value);
        }
        //
        // Summary:
        //     Initializes a new instance of the System.ComponentModel.AmbientValueAttribute
        //     class using a 32-bit signed integer.
        //
        // Parameters:
        //   value:
        //     A 32-bit signed integer that is the value for this System.ComponentModel.AmbientValueAttribute.
        public AmbientValueAttribute(Int32 value)
        {
            _AmbientValueAttribute = new System.ComponentModel.AmbientValueAttribute(value);
        }
        //
        // Summary:
        //     Initializes a new instance of the System.ComponentModel.AmbientValueAttribute
        //     class using a 64-bit signed integer.
        //
        // Parameters:
        //   value:
        //     A 64-bit signed integer that is the value for this System.ComponentModel.AmbientValueAttribute.
        public AmbientValueAttribute(Int64 value)
        {
            _AmbientValueAttribute = new System.ComponentModel.AmbientValueAttribute(value);
        }
        //
        // Summary:
        //     Initializes a new instance of the System.ComponentModel.AmbientValueAttribute
        //     class using a single-precision floating point number.
        //
        // Parameters:
        //   value:
        //     A single-precision floating point number that is the initial value for
        //     this System.ComponentModel.AmbientValueAttribute.
        public AmbientValueAttribute(Single value)
        {
            _AmbientValueAttribute = new System.ComponentModel.AmbientValueAttribute(value);
        }
        //
        // Summary:
        //     Initializes a new instance of the System.ComponentModel.AmbientValueAttribute
        //     class using a double-precision floating point number.
        //
        // Parameters:
        //   value:
        //     A double-precision floating point number that is the value for this System.ComponentModel.AmbientValueAttribute.
        public AmbientValueAttribute(Double value)
        {
            _AmbientValueAttribute = new System.ComponentModel.AmbientValueAttribute(value);
        }
        //
        // Summary:
        //     Initializes a new instance of the System.ComponentModel.AmbientValueAttribute
        //     class using a Boolean value.
        //
        // Parameters:
        //   value:
        //     A Boolean that is the value for this System.ComponentModel.AmbientValueAttribute.
        public AmbientValueAttribute(Boolean value)
        {
            _AmbientValueAttribute = new System.ComponentModel.AmbientValueAttribute(value);
        }
        //
        // Summary:
        //     Initializes a new instance of the System.ComponentModel.AmbientValueAttribute
        //     class using a String.
        //
        // Parameters:
        //   value:
        //     A String that represents the ambient value for this System.ComponentModel.AmbientValueAttribute.
        //
        // Exceptions:
        //   System.ArgumentNullException:
        //     value is null.
        public AmbientValueAttribute(String value)
	    {
             // A null string throws ArgumentNullException from the framework constructor, per the
             // summary above.
             _AmbientValueAttribute = new System.ComponentModel.AmbientValueAttribute(value);
        }
        //
        // Summary:
        //     Initializes a new instance of the System.ComponentModel.AmbientValueAttribute
        //     class using a System.Object.
        //
        // Parameters:
        //   value:
        //     An System.Object that represents the ambient value for this System.ComponentModel.AmbientValueAttribute.
        public AmbientValueAttribute(Object value)
        {
            // Takes the Object overload, so the value is stored exactly as passed. A COM client
            // passing a ClrObject through this path stores the wrapper itself, not the object
            // inside it.
            _AmbientValueAttribute = new System.ComponentModel.AmbientValueAttribute(value);
        }
        /// <summary>
        /// Unlike the Object overload, this unwraps first, so the attribute stores the CLR object
        /// the ClrObject stands for. A null value throws here only if UnwrapObject does.
        /// </summary>
        public AmbientValueAttribute(ClrObject value)
        {
            _AmbientValueAttribute = new System.ComponentModel.AmbientValueAttribute(value.UnwrapObject());
        }      
        /// <summary>
        /// Rebuilds a wrapper from a general Attribute wrapper. It expects the object inside to be
        /// an AmbientValueAttribute. It chains to the wrapping constructor, so both wrappers then
        /// share one framework instance.
        /// </summary>
        public AmbientValueAttribute(Attribute attribute)
            : this(attribute.UnWrap<System.ComponentModel.AmbientValueAttribute>())
        {

        }

        /// <summary>
        /// Null maps to null in both directions, so a missing attribute stays missing instead of
        /// becoming a wrapper around null.
        /// </summary>
        public static implicit operator AmbientValueAttribute(System.ComponentModel.AmbientValueAttribute ambientValueAttribute)
        {
            return ambientValueAttribute == null ? null: new AmbientValueAttribute(ambientValueAttribute);
        }
        /// <summary>
        /// Returns the very instance held by the wrapper, not a copy. Changes made through either
        /// side are seen by the other.
        /// </summary>
        public static implicit operator System.ComponentModel.AmbientValueAttribute(AmbientValueAttribute ambientValueAttribute)
        {
            return ambientValueAttribute == null ? null : ambientValueAttribute._AmbientValueAttribute;
        }

        /// <summary>
        /// The hard cast throws InvalidCastException when the ClrObject holds something other than
        /// an AmbientValueAttribute. Callers converting arbitrary ClrObjects must be ready for
        /// that.
        /// </summary>
        public static implicit operator AmbientValueAttribute(ClrObject rObject)
        {
            return rObject == null ? null : new AmbientValueAttribute((System.ComponentModel.AmbientValueAttribute)rObject.UnwrapObject());
        }
        /// <summary>
        /// Hands out a ClrObject for the wrapped attribute, not for this wrapper. A round trip
        /// through the ClrObject conversion above therefore yields a new wrapper over the same
        /// attribute.
        /// </summary>
        public static implicit operator ClrObject(AmbientValueAttribute ambientValueAttribute)
        {
            return ambientValueAttribute == null ? null : ambientValueAttribute._AmbientValueAttribute.AsClrObject();
        }
        #region Properties
        // Summary:
        //     Gets the ambient value of the property this attribute is bound to.
        //
        // Returns:
        //     An System.Object that represents the value for this attribute.
        [System.Runtime.InteropServices.DispId(0)]
        public Object Value => _AmbientValueAttribute.Value;

        /// <summary>
        /// Same value as Value but returned as a ClrObject. The names differ only by the trailing
        /// underscore because C# cannot overload a property on return type, and COM sees separate
        /// DispIds.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public ClrObject Value_ => _AmbientValueAttribute.Value.AsClrObject();

        /// <summary>
        /// Gets a unique ID for this attribute type.
        /// </summary>
        /// <returns>An <see cref="T:System.Object" /> that represents a unique ID for this attribute type.</returns>

        [System.Runtime.InteropServices.DispId(2)]
        public Object TypeId => _AmbientValueAttribute.TypeId;

        /// <summary>
        /// ClrObject form of TypeId, kept beside the plain one for the same reason as Value_.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public ClrObject TypeId_ => _AmbientValueAttribute.TypeId.AsClrObject();
      #endregion
      #region Methods
        /// <summary>
        /// Returns whether the value of this instance is equal to the
        ///       specified object.
        ///
        /// </summary>
        ///
        /// <returns>
        /// true if the value of the <paramref name="obj" /> parameter equals
        ///       the value of this instance; otherwise, false.
        /// </returns>
        /// <param name="obj">An <see cref="T:System.Object" /> to test the value equality of.
        ///        </param>
        [System.Runtime.InteropServices.DispId(4)]
        public override Boolean Equals(Object obj)
        {
            // Compares the wrapped attribute with the unwrapped argument. So a wrapper compares
            // equal to the framework attribute it would equal directly, whether the argument
            // arrives wrapped or not.
            return _AmbientValueAttribute.Equals(obj.UnwrapObject());
        }

        /// <summary>
        /// Returns whether the value of this instance is equal to the
        ///       specified object.
        ///
        /// </summary>
        ///
        /// <returns>
        /// true if the value of the <paramref name="obj" /> parameter equals
        ///       the value of this instance; otherwise, false.
        /// </returns>
        /// <param name="obj">An <see cref="T:System.Object" /> to test the value equality of.
        ///        </param>
        [System.Runtime.InteropServices.DispId(5)]
        public Boolean Equals(ClrObject obj)
        {
            // Same comparison for callers holding a ClrObject. It needs its own DispId because COM
            // dispatch does not resolve C# overloads.
            return _AmbientValueAttribute.Equals(obj.UnwrapObject());
        }

        /// <summary>
        /// Returns the hash code for this instance.
        ///
        /// </summary>
        ///
        /// <returns>
        /// A hash code for the current <see cref="T:System.ComponentModel.AmbientValueAttribute" />.
        /// </returns>
        [System.Runtime.InteropServices.DispId(6)]
        public override int GetHashCode()
        {
            // Forwards to the wrapped attribute so the hash agrees with the forwarded Equals
            // above. Two wrappers over equal attributes hash alike.
            return _AmbientValueAttribute.GetHashCode();
        }

        /// <summary>
        /// Returns whether the passed <see cref="T:System.Object" /> is
        ///       equal to
        ///       the ambient value of this attribute.
        ///
        /// </summary>
        ///
        /// <returns>
        /// true if the <paramref name="obj" /> is equal to
        ///       the ambient value; otherwise, false.
        /// </returns>
        /// <param name="obj">An <see cref="T:System.Object" /> to test.</param>
        [System.Runtime.InteropServices.DispId(7)]
        public Boolean Match(Object obj)
        {
            // The argument is unwrapped before matching, so a wrapped value is compared by the
            // object it holds, not by the wrapper.
            return _AmbientValueAttribute.Match(obj.UnwrapObject());
        }
        [System.Runtime.InteropServices.DispId(8)]
        public Boolean Match(ClrObject obj)
        {
            // ClrObject overload of Match with its own DispId, for the same dispatch reason as
            // Equals.
            return _AmbientValueAttribute.Match(obj.UnwrapObject());
        }
        /// <summary>
        /// Determines whether this attribute is the default instance.
        ///
        /// </summary>
        ///
        /// <returns>
        /// true if this attribute is the default instance; otherwise, false.
        /// </returns>
        [System.Runtime.InteropServices.DispId(9)]
        public Boolean IsDefaultAttribute()
        {
            // Reports on the wrapped attribute, not on the wrapper.
            return _AmbientValueAttribute.IsDefaultAttribute();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public override String ToString()
        {
            // The text comes from the framework attribute, so it names the framework type rather
            // than this wrapper.
            return _AmbientValueAttribute.ToString();
        }
        #endregion

        #region IClrObject Members
        [System.Runtime.InteropServices.DispId(11)]
        public Attribute AsAttribute()
        {
             // Re-wraps the same framework instance as a general Attribute wrapper. No new
             // attribute is created.
             return _AmbientValueAttribute.Wrap<Attribute>();
        }
        [System.Runtime.InteropServices.DispId(12)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
             // Same instance exposed through the _Attribute interface wrapper.
             return _AmbientValueAttribute.Wrap<VallaRel.Runtime.InteropServices._Attribute>();
        }
        /// <summary>
        /// Hides object.GetType for COM clients. It returns the wrapped framework attribute's type
        /// as a Type wrapper, not the type of this class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public Type GetType()
        {
            return (Type)_AmbientValueAttribute.GetType();
        }
        [System.Runtime.InteropServices.DispId(14)]
        public Type GetWrappedType()
        {
            // base.GetType yields this wrapper class's own runtime type. This is the counterpart
            // to GetType above.
            return (Type)base.GetType();
        }
        [System.Runtime.InteropServices.DispId(15)]
        public Object Unwrap()
        {
            // Returns the live wrapped attribute, the same reference the implicit conversion hands
            // out.
            return _AmbientValueAttribute;
        }
        [System.Runtime.InteropServices.DispId(16)]
        public IntPtr AsPointer()
        {
            // The pointer refers to the wrapped attribute, not the wrapper.
            return _AmbientValueAttribute.AsPointer();
        }
        [System.Runtime.InteropServices.DispId(17)]
        public ClrObject AsClrObject()
        {
            return _AmbientValueAttribute.AsClrObject();
        }

        #endregion
    }
}
