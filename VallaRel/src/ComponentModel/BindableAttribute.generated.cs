/*
 * Wraps a System.ComponentModel.BindableAttribute in a VallaRel object so it can be passed through
 * the VallaRel interop layer and reached by COM dispatch IDs. Each wrapper holds one framework
 * attribute in a private field. Constructors either adopt an existing instance or build a new one,
 * and every property and method forwards to that instance after unwrapping VallaRel arguments
 * through ClrUtils. Implicit operators convert between the wrapper, the raw framework attribute
 * and VallaRel.ClrObject, and null passes through unchanged. A companion helper class exposes the
 * framework's shared Yes, No and Default attributes as wrapped instance properties.
 */
namespace VallaRel.ComponentModel
{
    using System;
    using System.Runtime.InteropServices;
    using VallaRel.Reflection;    
    
    using VallaRel.Collections;
    
    
    /// <summary>
    /// Holds no state besides the inner attribute reference, so two wrappers around the same
    /// attribute report the same values from every forwarding member.
    /// </summary>
    public class BindableAttribute : IClrObject
    {
            
            /// <summary>
            /// Assigned only in the constructors and never reassigned afterwards. If a constructor
            /// receives null it is stored as is, and every forwarding member then dereferences it
            /// and throws NullReferenceException.
            /// </summary>
            private System.ComponentModel.BindableAttribute _BindableAttribute;
            
            /// <summary>
            /// Adopts the given framework attribute by reference; the implicit conversions below
            /// build their wrappers through this constructor.
            /// </summary>
            public BindableAttribute(System.ComponentModel.BindableAttribute bindableAttribute)
            {
                this._BindableAttribute = bindableAttribute;
            }

            /// <summary>
            /// This and the next three constructors create a fresh framework attribute from their
            /// arguments, so Bindable and Direction are fixed here; the wrapper exposes them only
            /// through getters.
            /// </summary>
            public BindableAttribute(bool bindable)
            {
                this._BindableAttribute = new System.ComponentModel.BindableAttribute(bindable);
            }

            public BindableAttribute(bool bindable, System.ComponentModel.BindingDirection direction)
            {
                this._BindableAttribute = new System.ComponentModel.BindableAttribute(bindable, direction);
            }

            public BindableAttribute(System.ComponentModel.BindableSupport flags)
            {
                this._BindableAttribute = new System.ComponentModel.BindableAttribute(flags);
            }

            public BindableAttribute(System.ComponentModel.BindableSupport flags, System.ComponentModel.BindingDirection direction)
            {
                this._BindableAttribute = new System.ComponentModel.BindableAttribute(flags, direction);
            }

            /// <summary>
            /// Extracts the framework attribute from a generic VallaRel.Attribute wrapper with
            /// UnWrap, then chains to the adopting constructor with whatever UnWrap returns.
            /// </summary>
            public BindableAttribute(VallaRel.Attribute attribute) :
                    this(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.BindableAttribute>(attribute))
            {
            }

	        /// <summary>
	        /// Null maps to null here and in the three operators below, so optional values convert
	        /// without a prior check; a non-null attribute gets a new wrapper on every conversion.
	        /// </summary>
	        public static implicit operator VallaRel.ComponentModel.BindableAttribute(System.ComponentModel.BindableAttribute bindableAttribute)
	        {
                if ((bindableAttribute != null))
                {
                    return new BindableAttribute(bindableAttribute);
                }
                else
                {
                    return null;
                }
	        }
	
	        /// <summary>
	        /// Returns the held reference itself, so converting a wrapper to the framework type and
	        /// back gives a new wrapper around the same attribute.
	        /// </summary>
	        public static implicit operator System.ComponentModel.BindableAttribute(VallaRel.ComponentModel.BindableAttribute bindableAttribute)
	        {
                if ((bindableAttribute != null))
                {
                    return bindableAttribute._BindableAttribute;
                }
                else
                {
                    return null;
                }
	        }

            /// <summary>
            /// Unwraps the ClrObject and casts the result; if it holds anything other than a
            /// framework BindableAttribute, the cast throws InvalidCastException.
            /// </summary>
            public static implicit operator VallaRel.ComponentModel.BindableAttribute(VallaRel.ClrObject rObject)
            {
                if ((rObject != null))
                {
                    return new BindableAttribute((System.ComponentModel.BindableAttribute)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
                }
                else
                {
                    return null;
                }
            }

            /// <summary>
            /// Wraps the inner framework attribute, not this wrapper, so the ClrObject carries the
            /// framework object.
            /// </summary>
            public static implicit operator VallaRel.ClrObject(VallaRel.ComponentModel.BindableAttribute bindableAttribute)
            {
                if (bindableAttribute != null)
                {
                    return VallaRel.Common.ClrUtils.AsClrObject(bindableAttribute._BindableAttribute);
                }
                else
                {
                    return null;
                }
            }
            
            /// <summary>
            ///Gets a value indicating whether a property is typically used for binding.
            ///FullName: System.ComponentModel.BindableAttribute.Bindable
            ///</summary>
            [DispId(0)]
            public bool Bindable
            {
                get
                {
                    return this._BindableAttribute.Bindable;
                }
            }

            /// <summary>
            ///Gets the direction in which the property should be bound.
            ///FullName: System.ComponentModel.BindableAttribute.Direction
            ///</summary>
            [DispId(1)]
            public System.ComponentModel.BindingDirection Direction
            {
                get
                {
                    return this._BindableAttribute.Direction;
                }
            }

           /// <summary>
            ///Gets a unique ID for this attribute type.
            ///FullName: System.ComponentModel.BindableAttribute.TypeId
            ///</summary>
            [DispId(2)]
            public object TypeId
            {
                get
                {
                    return this._BindableAttribute.TypeId;
                }
            }

            /// <summary>
            /// Returns the same value as TypeId, but wrapped as a ClrObject. The trailing
            /// underscore is required because C# cannot overload a property by return type alone.
            /// </summary>
            [DispId(3)]
            public VallaRel.ClrObject TypeId_ {
                get
                {
                    return VallaRel.Common.ClrUtils.AsClrObject(this._BindableAttribute.TypeId);
                }
            }
            
            /// <summary>
            ///Determines whether the value of this instance is the same as the specified System.ComponentModel.BindableAttribute value.
            ///FullName: System.ComponentModel.BindableAttribute.Equals
            ///</summary>
            [DispId(4)]
            public override bool Equals(object obj)
            {
                // The argument goes through UnwrapObject before the framework Equals sees it, so
                // the result is whatever the framework comparison decides for the unwrapped value.
                return this._BindableAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
            }

            /// <summary>
            ///Determines whether the value of this instance is the same as the specified System.ComponentModel.BindableAttribute value.
            ///FullName: System.ComponentModel.BindableAttribute.Equals
            ///</summary>
            [DispId(5)]
            public bool Equals(VallaRel.ClrObject obj)
            {
                return this._BindableAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
            }
            
            /// <summary>
            ///Returns the hash code for this instance.
            ///FullName: System.ComponentModel.BindableAttribute.GetHashCode
            ///</summary>
            [DispId(6)]
            public override int GetHashCode()
            {
                // Defers to the same inner object as Equals above, which keeps hashing and
                // equality consistent for the wrapper.
                return this._BindableAttribute.GetHashCode();
            }
            
            /// <summary>
            ///Indicates whether the value of this instance is the default value for this attribute.
            ///FullName: System.ComponentModel.BindableAttribute.IsDefaultAttribute
            ///</summary>
            [DispId(7)]
            public bool IsDefaultAttribute()
            {
                return this._BindableAttribute.IsDefaultAttribute();
            }

            /// <summary>
            ///Indicates whether the specified System.Object is a System.ComponentModel.BindableAttribute and is the same as this instance.
            ///FullName: System.ComponentModel.BindableAttribute.Match
            ///</summary>
            [DispId(8)]
            public bool Match(object obj)
            {
                // Unwraps the argument in the same way as Equals before handing it to the
                // framework Match.
                return this._BindableAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
            }

            /// <summary>
            ///Indicates whether the specified System.Object is a System.ComponentModel.BindableAttribute and is the same as this instance.
            ///FullName: System.ComponentModel.BindableAttribute.Match
            ///</summary>
            [DispId(9)]
            public bool Match(VallaRel.ClrObject obj)
            {
                return this._BindableAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
            }
            
            /// <summary>
            ///Returns a string that represents the current object.
            ///FullName: System.ComponentModel.BindableAttribute.ToString
            ///</summary>
            [DispId(10)]
            public override string ToString()
            {
                return this._BindableAttribute.ToString();
            }
            
            /// <summary>
            /// Dispatch IDs in this class run from 0 to 17 in declaration order without gaps;
            /// renumbering changes what late-bound callers invoke. Both this method and the next
            /// pass the same inner attribute to ClrUtils.Wrap and differ only in the wrapper type
            /// requested.
            /// </summary>
            [DispId(11)]
            public VallaRel.Attribute AsAttribute()
            {
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Attribute>(this._BindableAttribute);
            }
            
            [DispId(12)]
            public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
            {
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(this._BindableAttribute);
            }
            
            /// <summary>
            /// Reports the runtime type of the inner framework attribute. Because new only hides
            /// object.GetType, a caller holding this wrapper through an object reference gets the
            /// wrapper's type instead.
            /// </summary>
            [DispId(13)]
            public new VallaRel.Type GetType()
            {
                return (VallaRel.Type)this._BindableAttribute.GetType();
            }
            
            /// <summary>
            /// base.GetType() is object.GetType on the wrapper itself, so this reports the
            /// wrapper's runtime class rather than the framework attribute's type.
            /// </summary>
            [DispId(14)]
            public VallaRel.Type GetWrappedType()
            {
                return (VallaRel.Type)base.GetType();
            }

	        /// <summary>
	        /// Hands out the held reference directly, without a ClrUtils round trip.
	        /// </summary>
	        [DispId(15)]
	        public object Unwrap()
	        {
		        return this._BindableAttribute;
	        }
	
	        [DispId(16)]
	        public VallaRel.IntPtr AsPointer()
	        {
		        // Passes the inner attribute, not the wrapper, to ClrUtils, as AsClrObject below
		        // also does.
		        return VallaRel.Common.ClrUtils.AsPointer(this._BindableAttribute);
	        }
	
	        [DispId(17)]
	        public VallaRel.ClrObject AsClrObject()
	        {
		        return VallaRel.Common.ClrUtils.AsClrObject(this._BindableAttribute);
	        }
    }    

    /// <summary>
    /// Turns the framework's static shared attributes into instance properties with their own
    /// dispatch IDs starting at zero. Each read converts through the implicit operator and so
    /// returns a new wrapper around the same shared attribute; compare the results with Equals, not
    /// by reference.
    /// </summary>
    public class BindableAttributeHelper : object 
    {
            
            /// <summary>
            ///Gets the standard yes value.
            ///FullName: System.ComponentModel.BindableAttribute.Yes
            ///</summary>
            [DispId(0)]
            public VallaRel.ComponentModel.BindableAttribute Yes {
                get
                {
                    // The cast invokes the user-defined implicit conversion, which wraps the
                    // static framework instance; the two getters below do the same for No and
                    // Default.
                    return (VallaRel.ComponentModel.BindableAttribute)System.ComponentModel.BindableAttribute.Yes;
                }
            }
            
            /// <summary>
            ///Gets the standard no value.
            ///FullName: System.ComponentModel.BindableAttribute.No
            ///</summary>
            [DispId(1)]
            public VallaRel.ComponentModel.BindableAttribute No {
                get
                {
                    return (VallaRel.ComponentModel.BindableAttribute)System.ComponentModel.BindableAttribute.No;
                }
            }
            
            /// <summary>
            ///Gets the default System.ComponentModel.BindableAttribute value.
            ///FullName: System.ComponentModel.BindableAttribute.Default
            ///</summary>
            [DispId(2)]
            public VallaRel.ComponentModel.BindableAttribute Default_ {
                get
                {
                    return (VallaRel.ComponentModel.BindableAttribute)System.ComponentModel.BindableAttribute.Default;
                }
            }
    }
}
