using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using VallaRel.Common;
using VallaRel.Configuration;
using VallaRel.Collections;
using VallaRel.Globalization;

namespace VallaRel.ComponentModel
{
    #region ParenthesizePropertyNameAttribute
    /// <summary>
    /// Wrapper for one framework ParenthesizePropertyNameAttribute, built on the same forwarding
    /// and wrap/unwrap pattern as the converter wrapper.
    /// </summary>
    public class ParenthesizePropertyNameAttribute : IClrObject
    {
        /// <summary>
        /// Never checked for null by the members below; a wrapper around null fails on first use.
        /// </summary>
        private System.ComponentModel.ParenthesizePropertyNameAttribute _ParenthesizePropertyNameAttribute;
        public ParenthesizePropertyNameAttribute(System.ComponentModel.ParenthesizePropertyNameAttribute parenthesizePropertyNameAttribute)
        {
            _ParenthesizePropertyNameAttribute = parenthesizePropertyNameAttribute;
        }
        public ParenthesizePropertyNameAttribute()
        {
            
            // The parameterless framework constructor gives the default NeedParenthesis value.
            _ParenthesizePropertyNameAttribute = new System.ComponentModel.ParenthesizePropertyNameAttribute();
        }
        public ParenthesizePropertyNameAttribute(bool needParenthesis)
        {
            
            _ParenthesizePropertyNameAttribute = new System.ComponentModel.ParenthesizePropertyNameAttribute(needParenthesis);
        }
        /// <summary>
        /// Unwraps a wrapped Attribute from a client to the framework type before chaining to the
        /// storing constructor.
        /// </summary>
        public ParenthesizePropertyNameAttribute(Attribute attribute)
            : this(ClrUtils.UnWrap<System.ComponentModel.ParenthesizePropertyNameAttribute>(attribute))
        {
        }
        public static implicit operator ParenthesizePropertyNameAttribute(System.ComponentModel.ParenthesizePropertyNameAttribute parenthesizePropertyNameAttribute)
        {
            if (parenthesizePropertyNameAttribute != null)
            {
                return new ParenthesizePropertyNameAttribute(parenthesizePropertyNameAttribute);
            }

            else
            {
                return null;
            }
        }
        // Operator Overloading
        public static implicit operator System.ComponentModel.ParenthesizePropertyNameAttribute(ParenthesizePropertyNameAttribute parenthesizePropertyNameAttribute)
        {
            if (parenthesizePropertyNameAttribute != null)
            {
                return parenthesizePropertyNameAttribute._ParenthesizePropertyNameAttribute;
            }

            else
            {
                return null;
            }
        }
        /// <summary>
        /// The direct cast throws InvalidCastException if the ClrObject holds a different attribute
        /// type.
        /// </summary>
        public static implicit operator ParenthesizePropertyNameAttribute(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new ParenthesizePropertyNameAttribute((System.ComponentModel.ParenthesizePropertyNameAttribute)ClrUtils.UnwrapObject(rObject));
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Null stays null so clients can test for absence.
        /// </summary>
        public static implicit operator ClrObject(ParenthesizePropertyNameAttribute parenthesizePropertyNameAttribute)
        {
            if (parenthesizePropertyNameAttribute != null)
            {
                return ClrUtils.AsClrObject(parenthesizePropertyNameAttribute._ParenthesizePropertyNameAttribute);
            }
            else
            {
                return null;
            }
        }

        #region Properties
		
        /// <param>Gets the NeedParenthesis property value.</param>
        [DispId(0)]
        public bool NeedParenthesis { get { return _ParenthesizePropertyNameAttribute.NeedParenthesis; } }

        /// <param>When implemented in a derived class, gets a unique ID for this System.Attribute.</param>
        [DispId(1)]
        public object TypeId { get { return _ParenthesizePropertyNameAttribute.TypeId; } }

        /// <param>When implemented in a derived class, gets a unique ID for this System.Attribute.</param>
        [DispId(2)]
        public ClrObject TypeId_ { get { return ClrUtils.AsClrObject(_ParenthesizePropertyNameAttribute.TypeId); } }


        #endregion

        #region Methods
		
        /// <param>Determines whether the specified object is equal to the current object.</param>
        /// <param>o - The object to compare to the current object.</param>
        /// <returns>true if the specified object is equal to the current object; otherwise, false.</returns>
        [DispId(3)]
        public override bool Equals(object o)
        {
            // Unwrapping the argument lets wrapper-to-wrapper comparisons reach the framework's
            // value equality.
            return _ParenthesizePropertyNameAttribute.Equals(ClrUtils.UnwrapObject(o));
        }

        /// <param>Determines whether the specified object is equal to the current object.</param>
        /// <param>o - The object to compare to the current object.</param>
        /// <returns>true if the specified object is equal to the current object; otherwise, false.</returns>
        [DispId(4)]
        public bool Equals(ClrObject o)
        {
            return _ParenthesizePropertyNameAttribute.Equals(ClrUtils.UnwrapObject(o));
        }

        /// <param>Returns the hash code for this System.Attribute.</param>
        /// <returns>The hash code for this System.Attribute.</returns>
        [DispId(5)]
        public override int GetHashCode()
        {
            return _ParenthesizePropertyNameAttribute.GetHashCode();
        }

        /// <param>When overridden in a derived class, returns whether the value of this instance is the default value for the derived class.</param>
        /// <returns>true if this instance is the default attribute for the class; otherwise, false.</returns>
        [DispId(6)]
        public bool IsDefaultAttribute()
        {
            return _ParenthesizePropertyNameAttribute.IsDefaultAttribute();
        }

        /// <param>Returns whether the value of the given object is equal to the current System.Attribute.</param>
        /// <param>obj - An object to test for equality.</param>
        /// <returns>true if the value of the given object is equal to that of the current attribute; otherwise, false.</returns>
        [DispId(7)]
        public bool Match(object obj)
        {
            // Match compares values, so two separate attributes with the same NeedParenthesis
            // setting can match.
            return _ParenthesizePropertyNameAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        /// <param>Returns whether the value of the given object is equal to the current System.Attribute.</param>
        /// <param>obj - An object to test for equality.</param>
        /// <returns>true if the value of the given object is equal to that of the current attribute; otherwise, false.</returns>
        [DispId(8)]
        public bool Match(ClrObject obj)
        {
            return _ParenthesizePropertyNameAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        /// <param>Converts this System.Attribute to a human readable string.</param>
        /// <returns>A string representation of this System.Attribute.</returns>
        [DispId(9)]
        public override string ToString()
        {
            return _ParenthesizePropertyNameAttribute.ToString();
        }

        [DispId(10)]
        public Attribute AsAttribute()
        {
            return ClrUtils.Wrap<Attribute>(_ParenthesizePropertyNameAttribute);
        }

        [DispId(11)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_ParenthesizePropertyNameAttribute);
        }

        /// <summary>
        /// Hides object.GetType to report the framework attribute type.
        /// </summary>
        [DispId(12)]
        public Type GetType()
        {
            return _ParenthesizePropertyNameAttribute.GetType();
        }

        [DispId(13)]
        public Type GetWrappedType()
        {
            // base.GetType() returns the wrapper's own type, bypassing the hiding method above.
            return base.GetType();
        }

        [DispId(14)]
        public object Unwrap()
        {
            return _ParenthesizePropertyNameAttribute;
        }

        [DispId(15)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ParenthesizePropertyNameAttribute);
        }

        [DispId(16)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ParenthesizePropertyNameAttribute);
        }


        #endregion
    }
    #endregion
    #region ParenthesizePropertyNameAttributeHelper
    /// <summary>
    /// Exposes the framework's static Default as an instance property, since a COM client can reach
    /// only instance members.
    /// </summary>
    public class ParenthesizePropertyNameAttributeHelper
    {
        #region Properties
		
        /// <param>Default value for System.ComponentModel.ParenthesizePropertyNameAttribute. This represents the default System.ComponentModel.ParenthesizePropertyNameAttribute.NeedParenthesis value, which is true.</param>
        [DispId(0)]
        public ParenthesizePropertyNameAttribute Default_ { get { return (ParenthesizePropertyNameAttribute)System.ComponentModel.ParenthesizePropertyNameAttribute.Default; } }


        #endregion
    }
    #endregion
}
