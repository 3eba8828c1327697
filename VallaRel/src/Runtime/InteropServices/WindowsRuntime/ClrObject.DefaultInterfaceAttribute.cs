/*
 * Exposes a DefaultInterfaceAttribute from System.Runtime.InteropServices.WindowsRuntime to
 * late-bound clients by holding one framework attribute in a single field and forwarding members
 * to it. Values come in through three constructors and through implicit conversions from the
 * framework type and from ClrObject. They go out through conversions back to those types, Unwrap,
 * AsPointer and AsClrObject, all of which work from the held attribute rather than from the
 * wrapper. Equals and Match unwrap their argument with ClrUtils before the inner call. AsAttribute
 * and AsIAttribute put the same instance under other wrapper types.
 */
using System;
using VallaRel;
using VallaRel.Collections.ObjectModel;
using VallaRel.Collections.Specialized;
using VallaRel.ComponentModel;
using VallaRel.Common;
using VallaRel.Data;
using VallaRel.Diagnostics;
using VallaRel.Globalization;
using VallaRel.IO;
using VallaRel.Net;
using VallaRel.Reflection;
using VallaRel.Runtime.CompilerServices;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.InteropServices.WindowsRuntime;
using VallaRel.Runtime.Serialization;
using VallaRel.Security.Cryptography;
using VallaRel.Security.Policy;
using VallaRel.Security.Principal;
using VallaRel.Threading.Tasks;

namespace VallaRel.Runtime.InteropServices.WindowsRuntime
{
    /// <summary>
    /// Wraps a Windows Runtime DefaultInterfaceAttribute; it can adopt an existing instance, build
    /// a new one from a Type, or unwrap a generic Attribute wrapper.
    /// </summary>
    public class DefaultInterfaceAttribute
        : IClrObject
    {
        #region Constructors
        /// <summary>
        /// Only the constructors assign this field. The adopting constructor may leave it null, and
        /// then members that call a method or property on it throw NullReferenceException.
        /// </summary>
        private System.Runtime.InteropServices.WindowsRuntime.DefaultInterfaceAttribute _DefaultInterfaceAttribute;

        /// <summary>
        /// Adopts the given instance without copying or checking it; the implicit conversion from
        /// the framework type reaches this only with non-null values.
        /// </summary>
        public DefaultInterfaceAttribute(System.Runtime.InteropServices.WindowsRuntime.DefaultInterfaceAttribute defaultInterfaceAttribute)
        {
            this._DefaultInterfaceAttribute = defaultInterfaceAttribute;
        }

        /// <summary>
        /// Creates a new framework attribute rather than adopting one, so the wrapper is the only
        /// holder of it at first.
        /// </summary>
        public DefaultInterfaceAttribute(Type defaultInterface)
        {
            // The VallaRel.Type is converted to System.Type before the attribute is constructed.
            this._DefaultInterfaceAttribute = new System.Runtime.InteropServices.WindowsRuntime.DefaultInterfaceAttribute((System.Type)defaultInterface);
        }

        /// <summary>
        /// Chains to the adopting constructor, so the attribute wrapper must hold a
        /// DefaultInterfaceAttribute or the unwrap cast fails.
        /// </summary>
        public DefaultInterfaceAttribute(Attribute attribute)
            : this((System.Runtime.InteropServices.WindowsRuntime.DefaultInterfaceAttribute)ClrUtils.UnWrap<System.Runtime.InteropServices.WindowsRuntime.DefaultInterfaceAttribute>(attribute))
        {
        }
        #endregion

        #region Implicit Operators
        /// <summary>
        /// Conversions with the framework type map null to null in both directions, so no wrapper
        /// ever holds a null made by these operators.
        /// </summary>
        public static implicit operator DefaultInterfaceAttribute(System.Runtime.InteropServices.WindowsRuntime.DefaultInterfaceAttribute defaultInterfaceAttribute)
        {
            // Every call builds a new wrapper, so converting the same attribute twice gives two
            // distinct wrapper objects around one attribute.
            if (defaultInterfaceAttribute != null) return new DefaultInterfaceAttribute(defaultInterfaceAttribute);
            return null;
        }

        public static implicit operator System.Runtime.InteropServices.WindowsRuntime.DefaultInterfaceAttribute(DefaultInterfaceAttribute defaultInterfaceAttribute)
        {
            // Returns the held attribute itself, so a round trip through both framework
            // conversions yields the original instance.
            if (defaultInterfaceAttribute != null) return defaultInterfaceAttribute._DefaultInterfaceAttribute;
            return null;
        }

        public static implicit operator DefaultInterfaceAttribute(ClrObject rObject)
        {
            // The unwrapped value is cast straight to the attribute type; a ClrObject holding
            // anything else makes the cast throw InvalidCastException.
            if (rObject != null) return new DefaultInterfaceAttribute((System.Runtime.InteropServices.WindowsRuntime.DefaultInterfaceAttribute)ClrUtils.UnwrapObject(rObject));
            return null;
            }

        public static implicit operator ClrObject(DefaultInterfaceAttribute defaultInterfaceAttribute)
        {
            // The ClrObject is built from the inner attribute, not from this wrapper.
            if (defaultInterfaceAttribute != null) return ClrUtils.AsClrObject(defaultInterfaceAttribute._DefaultInterfaceAttribute);
            return null;
        }
        #endregion

        #region Properties
        [System.Runtime.InteropServices.DispId(0)]
        public Type DefaultInterface
        {
            get
            {
                VallaRel.Type __val;
                // For a wrapper made with the Type constructor, this reads back that type,
                // converted from System.Type to VallaRel.Type by the cast.
                __val = (VallaRel.Type)this._DefaultInterfaceAttribute.DefaultInterface;
                return __val;
            }
        }

        /// <summary>
        /// TypeId and TypeId_ read the same value; the second wraps it as a ClrObject for clients
        /// that need a wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public object TypeId
        {
            get
            {
                object __val;
                // TypeId comes from the base System.Attribute and is returned as a raw object,
                // without wrapping.
                __val = this._DefaultInterfaceAttribute.TypeId;
                return __val;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public ClrObject TypeId_
        {
            get
            {
                ClrObject __val;
                __val = ClrUtils.AsClrObject(this._DefaultInterfaceAttribute.TypeId);
                return __val;
            }
        }

        #region Instance Methods
        /// <summary>
        /// Equals and GetHashCode both defer to the inner attribute, so wrappers used as keys hash
        /// and compare by the attribute's own rules.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public override bool Equals(object obj)
        {
            bool __val;
            __val = this._DefaultInterfaceAttribute.Equals(ClrUtils.UnwrapObject(obj));
            return __val;
        }

        /// <summary>
        /// This overload has its own DispId so that clients holding a ClrObject reach the same
        /// unwrapping comparison.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public bool Equals(ClrObject obj)
        {
            bool __val;
            __val = this._DefaultInterfaceAttribute.Equals(ClrUtils.UnwrapObject(obj));
            return __val;
        }

        [System.Runtime.InteropServices.DispId(5)]
        public override int GetHashCode()
        {
            int __val;
            // Taken from the inner attribute so that it agrees with Equals, which also compares
            // the inner attribute.
            __val = this._DefaultInterfaceAttribute.GetHashCode();
            return __val;
        }

        [System.Runtime.InteropServices.DispId(6)]
        public bool Match(object obj)
        {
            bool __val;
            // The argument is unwrapped before Match so a wrapped attribute is compared as the
            // attribute itself.
            __val = this._DefaultInterfaceAttribute.Match(ClrUtils.UnwrapObject(obj));
            return __val;
        }

        [System.Runtime.InteropServices.DispId(7)]
        public bool Match(ClrObject obj)
        {
            bool __val;
            // Uses the same unwrapping as the object overload; only the parameter type and the
            // DispId differ.
            __val = this._DefaultInterfaceAttribute.Match(ClrUtils.UnwrapObject(obj));
            return __val;
        }

        [System.Runtime.InteropServices.DispId(8)]
        public bool IsDefaultAttribute()
        {
            bool __val;
            // The answer comes straight from the inner attribute; the wrapper adds no logic.
            __val = this._DefaultInterfaceAttribute.IsDefaultAttribute();
            return __val;
        }

        [System.Runtime.InteropServices.DispId(9)]
        public override string ToString()
        {
            string __val;
            // The text is whatever the inner attribute's ToString gives.
            __val = this._DefaultInterfaceAttribute.ToString();
            return __val;
        }

        [System.Runtime.InteropServices.DispId(10)]
        public Attribute AsAttribute()
        {
            Attribute __val;
            // Rewraps the same inner attribute under the Attribute wrapper; no new attribute is
            // created.
            __val = ClrUtils.Wrap<Attribute>(this._DefaultInterfaceAttribute);
            return __val;
        }

        [System.Runtime.InteropServices.DispId(11)]
        public _Attribute AsIAttribute()
        {
            _Attribute __val;
            // Like AsAttribute, this wraps the same inner instance, here under the _Attribute
            // interface wrapper.
            __val = ClrUtils.Wrap<_Attribute>(this._DefaultInterfaceAttribute);
            return __val;
        }
        #endregion
        #endregion

        #region Methods
        [System.Runtime.InteropServices.DispId(12)]
        public Type GetType()
        {
            VallaRel.Type __val;
            // Reports the attribute's runtime class, while GetWrappedType reports this wrapper's
            // class.
            __val = (VallaRel.Type)this._DefaultInterfaceAttribute.GetType();
            return __val;
        }

        [System.Runtime.InteropServices.DispId(13)]
        public VallaRel.Type GetWrappedType()
        {
            // base.GetType is object.GetType, which the GetType above hides, so the result is the
            // wrapper type.
            return ((Type)base.GetType());
        }

        [System.Runtime.InteropServices.DispId(14)]
        public object Unwrap()
        {
            // Hands back the held attribute itself, the same object the framework conversion
            // operator returns.
            return this._DefaultInterfaceAttribute;
        }

        [System.Runtime.InteropServices.DispId(15)]
        public IntPtr AsPointer()
        {
            // The pointer is taken from the inner attribute, not from this wrapper.
            return ClrUtils.AsPointer(this._DefaultInterfaceAttribute);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public ClrObject AsClrObject()
        {
            // For a non-null wrapper, this gives the same result as the implicit ClrObject
            // conversion.
            return ClrUtils.AsClrObject(this._DefaultInterfaceAttribute);
        }
        #endregion
    }
}
