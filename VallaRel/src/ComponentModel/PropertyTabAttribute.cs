/*
 * Wraps a System.ComponentModel.PropertyTabAttribute, keeping the framework instance in a private
 * field that each member forwards to. The parameterless constructor and four others build a new
 * framework attribute from a tab class Type or type name, optionally with a PropertyTabScope; two
 * more wrap an existing instance or unwrap a generic Attribute. Implicit operators convert between
 * the wrapper, the framework attribute and ClrObject, mapping null to null. Fixed DispId numbers
 * address members for late-bound COM callers.
 */
using VallaRel.Common;
using VallaRel.Data.Common;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.InteropServices.ComTypes;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel
{
        public class PropertyTabAttribute : IClrObject
    {
        /// <summary>
        /// Assigned only in constructors; if it is null, every forwarding member throws
        /// NullReferenceException.
        /// </summary>
        private System.ComponentModel.PropertyTabAttribute _PropertyTabAttribute;

        /// <summary>
        /// Stores the given instance without copying it, so caller and wrapper share one framework
        /// object.
        /// </summary>
        public PropertyTabAttribute(
            System.ComponentModel.PropertyTabAttribute
                propertyTabAttribute)
        {
            _PropertyTabAttribute = propertyTabAttribute;
        }

        public PropertyTabAttribute()
        {
            _PropertyTabAttribute = 
                new System.ComponentModel.PropertyTabAttribute();
        }

        public PropertyTabAttribute(
            Type tabClass)
        {
            _PropertyTabAttribute =
                new System.ComponentModel.PropertyTabAttribute(
                    tabClass);
        }

        public PropertyTabAttribute(
            string tabClassName)
        {
            _PropertyTabAttribute =
                new System.ComponentModel.PropertyTabAttribute(
                    tabClassName);
        }

        public PropertyTabAttribute(
            Type tabClass,
            System.ComponentModel.PropertyTabScope tabScope)
        {
            _PropertyTabAttribute =
                new System.ComponentModel.PropertyTabAttribute(
                    tabClass, tabScope);
        }

        public PropertyTabAttribute(
            string tabClassName,
            System.ComponentModel.PropertyTabScope tabScope)
        {
            _PropertyTabAttribute =
                new System.ComponentModel.PropertyTabAttribute(
                    tabClassName, tabScope);
        }

                        /// <summary>
                        /// Chains to the wrapping constructor with the result of ClrUtils.UnWrap
                        /// for the framework attribute type.
                        /// </summary>
                        public PropertyTabAttribute(
            Attribute attribute) : this(ClrUtils.UnWrap<System.ComponentModel.PropertyTabAttribute>(attribute))
        {
        }
        
        /// <summary>
        /// A null framework attribute becomes a null wrapper rather than a wrapper around null.
        /// </summary>
        public static implicit operator PropertyTabAttribute(
            System.ComponentModel.PropertyTabAttribute propertyTabAttribute)
        {
            return ((propertyTabAttribute != null) 
                        ? new PropertyTabAttribute(propertyTabAttribute)
                        : default(PropertyTabAttribute));
        }

        /// <summary>
        /// Returns the wrapped field itself; the Equals overload taking a wrapper relies on this
        /// conversion.
        /// </summary>
        public static implicit operator System.ComponentModel.PropertyTabAttribute(
            PropertyTabAttribute propertyTabAttribute)
        {
            return ((propertyTabAttribute != null) 
                        ? propertyTabAttribute._PropertyTabAttribute
                        : default(System.ComponentModel.PropertyTabAttribute));
        }

        /// <summary>
        /// A value equal to default(ClrObject) yields null; otherwise the unwrapped object is cast,
        /// and the cast throws InvalidCastException if it holds another type.
        /// </summary>
        public static implicit operator PropertyTabAttribute(
            ClrObject rObject)
        {
            return ((rObject != default(ClrObject))
                        ? new PropertyTabAttribute((System.ComponentModel.PropertyTabAttribute)rObject.UnwrapObject())
                        : default(PropertyTabAttribute));
        }

        public static implicit operator ClrObject(
            PropertyTabAttribute propertyTabAttribute)
        {
            return ((propertyTabAttribute != null)
                        ? propertyTabAttribute._PropertyTabAttribute.AsClrObject()
                        : default(ClrObject));
        }

        /// <summary>
        /// The framework property returns a Type array, which is implicitly converted to the
        /// declared TypeArray on every read.
        /// </summary>
        [DispId(0)]
        public TypeArray TabClasses 
        { 
            get
            {
                return _PropertyTabAttribute.TabClasses;
            }
        }

        /// <summary>
        /// The scope array is implicitly converted to PropertyTabScopeArray on every read, like
        /// TabClasses.
        /// </summary>
        [DispId(1)]
        public PropertyTabScopeArray TabScopes 
        { 
            get
            {
                return _PropertyTabAttribute.TabScopes;
            }
        }

        [DispId(2)]
        public object TypeId 
        { 
            get
            {
                return _PropertyTabAttribute.TypeId;
            }
        }

        /// <summary>
        /// Same value as TypeId, passed through AsClrObject for callers that work with ClrObject.
        /// </summary>
        [DispId(3)]
        public ClrObject TypeId_ 
        { 
            get
            {
                return _PropertyTabAttribute.TypeId.AsClrObject();
            }
        }

        /// <summary>
        /// The argument goes through UnwrapObject and the inner attribute decides equality;
        /// GetHashCode below hashes the same inner instance.
        /// </summary>
        [DispId(4)]
        public override bool Equals(
            object other)
        {
            return _PropertyTabAttribute.Equals(other.UnwrapObject());
        }

        [DispId(5)]
        public bool Equals(
            ClrObject other)
        {
            return _PropertyTabAttribute.Equals(other.UnwrapObject());
        }

        /// <summary>
        /// No UnwrapObject here: C# picks the framework's Equals(PropertyTabAttribute) overload
        /// through the implicit conversion above, which turns a null wrapper into null before
        /// comparing.
        /// </summary>
        [DispId(6)]
        public bool Equals(
            PropertyTabAttribute other)
        {
            return _PropertyTabAttribute.Equals(other);
        }

        [DispId(7)]
        public override int GetHashCode()
        {
            return _PropertyTabAttribute.GetHashCode();
        }

        /// <summary>
        /// As with Equals, the argument goes through UnwrapObject before the framework attribute
        /// matches it.
        /// </summary>
        [DispId(8)]
        public bool Match(
            object obj)
        {
            return _PropertyTabAttribute.Match(obj.UnwrapObject());
        }

        [DispId(9)]
        public bool Match(
            ClrObject obj)
        {
            return _PropertyTabAttribute.Match(obj.UnwrapObject());
        }

        [DispId(10)]
        public bool IsDefaultAttribute()
        {
            return _PropertyTabAttribute.IsDefaultAttribute();
        }

        [DispId(11)]
        public override string ToString()
        {
            return _PropertyTabAttribute.ToString();
        }

        [DispId(12)]
        public Attribute AsAttribute()
        {
            return _PropertyTabAttribute.Wrap<Attribute>();
        }

        [DispId(13)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return _PropertyTabAttribute.Wrap<VallaRel.Runtime.InteropServices._Attribute>();
        }

        /// <summary>
        /// Hides object.GetType to report the framework attribute's type, but only for calls made
        /// through this class's type; through an object reference the wrapper's type is reported.
        /// </summary>
        [DispId(14)]
        public new Type GetType()
        {
            return _PropertyTabAttribute.GetType();
        }

        /// <summary>
        /// base.GetType() is object.GetType, so this returns the wrapper's own runtime type.
        /// </summary>
        [DispId(15)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the inner instance itself, not a copy.
        /// </summary>
        [DispId(16)]
        public object Unwrap()
        {
            return _PropertyTabAttribute;
        }

        [DispId(17)]
        public IntPtr AsPointer()
        {
            return _PropertyTabAttribute.AsPointer();
        }

        [DispId(18)]
        public ClrObject AsClrObject()
        {
            return _PropertyTabAttribute.AsClrObject();
        }
    }
}
