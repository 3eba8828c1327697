/*
 * Wraps one MEF CatalogReflectionContextAttribute so it can be handled as an IClrObject and called
 * late-bound through the DispId members. Each member forwards to the held attribute. Arguments are
 * converted through ClrUtils.UnwrapObject or casts, and results through casts or ClrUtils.Wrap.
 * The four implicit operators convert between this wrapper, the System attribute and ClrObject.
 * Each maps null to null and otherwise makes a new wrapper or returns the held object.
 */
using System;
using DispIdAttribute = System.Runtime.InteropServices.DispIdAttribute;
using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.ComponentModel.Composition
{
    public class CatalogReflectionContextAttribute : IClrObject
    {
        /// <summary>
        /// Sole state, assigned once in a constructor. No member checks it for null, so every
        /// forwarding call depends on a non-null attribute having been stored.
        /// </summary>
        private global::System.ComponentModel.Composition.CatalogReflectionContextAttribute _CatalogReflectionContextAttribute;
        public CatalogReflectionContextAttribute(global::System.ComponentModel.Composition.CatalogReflectionContextAttribute catalogReflectionContextAttribute)
        {
            _CatalogReflectionContextAttribute = catalogReflectionContextAttribute;
        }
        /// <summary>
        /// Creates the inner attribute itself, casting the parameter to System.Type because the MEF
        /// constructor takes that type.
        /// </summary>
        public CatalogReflectionContextAttribute(Type reflectionContextType)
        {
            _CatalogReflectionContextAttribute = new global::System.ComponentModel.Composition.CatalogReflectionContextAttribute((global::System.Type)reflectionContextType);
        }
        /// <summary>
        /// Chains to the first constructor with ClrUtils.UnWrap asked for the concrete MEF
        /// attribute type, so a general Attribute wrapper is narrowed here.
        /// </summary>
        public CatalogReflectionContextAttribute(Attribute attribute) : this(ClrUtils.UnWrap<global::System.ComponentModel.Composition.CatalogReflectionContextAttribute>(attribute))
        {
        }
        public static implicit operator CatalogReflectionContextAttribute(global::System.ComponentModel.Composition.CatalogReflectionContextAttribute catalogReflectionContextAttribute)
        {
            if(catalogReflectionContextAttribute != null)
            {
                return new CatalogReflectionContextAttribute(catalogReflectionContextAttribute);
            }
            else
            {
                return null;
            }
        }
        public static implicit operator global::System.ComponentModel.Composition.CatalogReflectionContextAttribute(CatalogReflectionContextAttribute catalogReflectionContextAttribute)
        {
            if(catalogReflectionContextAttribute != null)
            {
                return catalogReflectionContextAttribute._CatalogReflectionContextAttribute;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// The unwrapped value goes through an explicit cast, so a ClrObject holding some other
        /// type fails here with InvalidCastException instead of on a later call.
        /// </summary>
        public static implicit operator CatalogReflectionContextAttribute(ClrObject rObject)
        {
            if(rObject != null)
            {
                return new CatalogReflectionContextAttribute((global::System.ComponentModel.Composition.CatalogReflectionContextAttribute)ClrUtils.UnwrapObject(rObject));
            }
            else
            {
                return null;
            }
        }
        public static implicit operator ClrObject(CatalogReflectionContextAttribute catalogReflectionContextAttribute)
        {
            if(catalogReflectionContextAttribute != null)
            {
                return ClrUtils.AsClrObject(catalogReflectionContextAttribute._CatalogReflectionContextAttribute);
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// The DispId numbers run from 0 in declaration order and are what late-bound callers
        /// dispatch on; changing one moves the member to a different ID.
        /// </summary>
        [DispId(0)]
        public object TypeId => _CatalogReflectionContextAttribute.TypeId;
        [DispId(1)]
        public ClrObject TypeId_ => ClrUtils.AsClrObject(_CatalogReflectionContextAttribute.TypeId);
        /// <summary>
        /// The inner attribute builds the context from the type given at construction, and the
        /// result is cast to the ReflectionContext this method returns.
        /// </summary>
        [DispId(2)]
        public ReflectionContext CreateReflectionContext()
        {
            return (ReflectionContext)_CatalogReflectionContextAttribute.CreateReflectionContext();
        }
        /// <summary>
        /// The argument is first passed through ClrUtils.UnwrapObject, and the inner attribute's
        /// Equals decides the result against whatever that call yields.
        /// </summary>
        [DispId(3)]
        public override bool Equals(object obj)
        {
            return _CatalogReflectionContextAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _CatalogReflectionContextAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// The hash comes from the inner attribute, so wrappers built around the same attribute
        /// object hash alike.
        /// </summary>
        [DispId(5)]
        public override int GetHashCode()
        {
            return _CatalogReflectionContextAttribute.GetHashCode();
        }
        [DispId(6)]
        public bool Match(object obj)
        {
            return _CatalogReflectionContextAttribute.Match(ClrUtils.UnwrapObject(obj));
        }
        [DispId(7)]
        public bool Match(ClrObject obj)
        {
            return _CatalogReflectionContextAttribute.Match(ClrUtils.UnwrapObject(obj));
        }
        [DispId(8)]
        public bool IsDefaultAttribute()
        {
            return _CatalogReflectionContextAttribute.IsDefaultAttribute();
        }
        [DispId(9)]
        public override string ToString()
        {
            return _CatalogReflectionContextAttribute.ToString();
        }
        [DispId(10)]
        public Attribute AsAttribute()
        {
            return ClrUtils.Wrap<Attribute>(_CatalogReflectionContextAttribute);
        }
        [DispId(11)]
        public _Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<_Attribute>(_CatalogReflectionContextAttribute);
        }
        /// <summary>
        /// Hides object.GetType to report the inner attribute's runtime type; GetWrappedType
        /// instead returns base.GetType, the wrapper's own type.
        /// </summary>
        [DispId(12)]
        public new Type GetType()
        {
            return (Type)_CatalogReflectionContextAttribute.GetType();
        }
        [DispId(13)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [DispId(14)]
        public object Unwrap()
        {
            return _CatalogReflectionContextAttribute;
        }
        [DispId(15)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_CatalogReflectionContextAttribute);
        }
        [DispId(16)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_CatalogReflectionContextAttribute);
        }
    }
}
