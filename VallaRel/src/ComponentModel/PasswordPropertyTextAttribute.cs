/*
 * Wraps a System.ComponentModel.PasswordPropertyTextAttribute, keeping the framework instance in
 * one private field that each property and method forwards to. Implicit operators convert between
 * the wrapper, the framework attribute and ClrObject, mapping null to null, so either form can be
 * passed where the other is expected. Members carry fixed DispId numbers for late-bound COM
 * callers. A helper class exposes the framework's static Yes, No and Default instances as instance
 * properties.
 */
using VallaRel.Common;
using VallaRel.Data.Common;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.InteropServices.ComTypes;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel
{
        public class PasswordPropertyTextAttribute : IClrObject
    {
        /// <summary>
        /// Assigned only in constructors; if it is null, every forwarding member below throws
        /// NullReferenceException.
        /// </summary>
        private System.ComponentModel.PasswordPropertyTextAttribute
            _PasswordPropertyTextAttribute;

        /// <summary>
        /// Stores the given instance without copying it, so the caller and the wrapper share one
        /// framework object.
        /// </summary>
        public PasswordPropertyTextAttribute(
            System.ComponentModel.PasswordPropertyTextAttribute
                passwordPropertyTextAttribute)
        {
            _PasswordPropertyTextAttribute = passwordPropertyTextAttribute;
        }

        public PasswordPropertyTextAttribute()
        {
            _PasswordPropertyTextAttribute = 
                new System.ComponentModel.PasswordPropertyTextAttribute();
        }

        public PasswordPropertyTextAttribute(
            bool password)
        {
            _PasswordPropertyTextAttribute =
                new System.ComponentModel.PasswordPropertyTextAttribute(
                    password);
        }

                        /// <summary>
                        /// Chains to the wrapping constructor with whatever ClrUtils.UnWrap returns
                        /// for the framework attribute type.
                        /// </summary>
                        public PasswordPropertyTextAttribute(
            Attribute attribute) : this(ClrUtils.UnWrap<System.ComponentModel.PasswordPropertyTextAttribute>(attribute))
        {
        }
        
        /// <summary>
        /// A null framework attribute becomes a null wrapper, not a wrapper around null.
        /// </summary>
        public static implicit operator PasswordPropertyTextAttribute(
            System.ComponentModel.PasswordPropertyTextAttribute passwordPropertyTextAttribute)
        {
            return ((passwordPropertyTextAttribute != null) 
                        ? new PasswordPropertyTextAttribute(passwordPropertyTextAttribute)
                        : default(PasswordPropertyTextAttribute));
        }

        /// <summary>
        /// Returns the wrapped field itself, the same instance every member forwards to.
        /// </summary>
        public static implicit operator System.ComponentModel.PasswordPropertyTextAttribute(
            PasswordPropertyTextAttribute passwordPropertyTextAttribute)
        {
            return ((passwordPropertyTextAttribute != null) 
                        ? passwordPropertyTextAttribute._PasswordPropertyTextAttribute
                        : default(System.ComponentModel.PasswordPropertyTextAttribute));
        }

        /// <summary>
        /// A value equal to default(ClrObject) yields null; otherwise the unwrapped object is cast,
        /// and the cast throws InvalidCastException if it holds another type.
        /// </summary>
        public static implicit operator PasswordPropertyTextAttribute(
            ClrObject rObject)
        {
            return ((rObject != default(ClrObject))
                        ? new PasswordPropertyTextAttribute((System.ComponentModel.PasswordPropertyTextAttribute)rObject.UnwrapObject())
                        : default(PasswordPropertyTextAttribute));
        }

        public static implicit operator ClrObject(
            PasswordPropertyTextAttribute passwordPropertyTextAttribute)
        {
            return ((passwordPropertyTextAttribute != null)
                        ? passwordPropertyTextAttribute._PasswordPropertyTextAttribute.AsClrObject()
                        : default(ClrObject));
        }

        [DispId(0)]
        public bool Password 
        { 
            get
            {
                return _PasswordPropertyTextAttribute.Password;
            }
        }

        [DispId(1)]
        public object TypeId 
        { 
            get
            {
                return _PasswordPropertyTextAttribute.TypeId;
            }
        }

        /// <summary>
        /// Same value as TypeId, passed through AsClrObject for callers that work with ClrObject.
        /// </summary>
        [DispId(2)]
        public ClrObject TypeId_ 
        { 
            get
            {
                return _PasswordPropertyTextAttribute.TypeId.AsClrObject();
            }
        }

        /// <summary>
        /// The inner attribute decides equality against the result of UnwrapObject, and GetHashCode
        /// below hashes that same inner instance.
        /// </summary>
        [DispId(3)]
        public override bool Equals(
            Object o)
        {
            return _PasswordPropertyTextAttribute.Equals(o.UnwrapObject());
        }

        [DispId(4)]
        public bool Equals(
            ClrObject o)
        {
            return _PasswordPropertyTextAttribute.Equals(o.UnwrapObject());
        }

        [DispId(5)]
        public override int GetHashCode()
        {
            return _PasswordPropertyTextAttribute.GetHashCode();
        }

        [DispId(6)]
        public bool IsDefaultAttribute()
        {
            return _PasswordPropertyTextAttribute.IsDefaultAttribute();
        }

        /// <summary>
        /// Like Equals, the argument goes through UnwrapObject before the framework attribute
        /// matches it.
        /// </summary>
        [DispId(7)]
        public bool Match(
            object obj)
        {
            return _PasswordPropertyTextAttribute.Match(obj.UnwrapObject());
        }

        [DispId(8)]
        public bool Match(
            ClrObject obj)
        {
            return _PasswordPropertyTextAttribute.Match(obj.UnwrapObject());
        }

        [DispId(9)]
        public override string ToString()
        {
            return _PasswordPropertyTextAttribute.ToString();
        }

        [DispId(10)]
        public Attribute AsAttribute()
        {
            return _PasswordPropertyTextAttribute.Wrap<Attribute>();
        }

        [DispId(11)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return _PasswordPropertyTextAttribute.Wrap<VallaRel.Runtime.InteropServices._Attribute>();
        }

        /// <summary>
        /// Hides object.GetType to report the framework attribute's type, but only for calls made
        /// through this class's type; a call through an object reference still reports the wrapper.
        /// </summary>
        [DispId(12)]
        public new Type GetType()
        {
            return _PasswordPropertyTextAttribute.GetType();
        }

        /// <summary>
        /// base.GetType() is object.GetType, so this returns the wrapper's own runtime type.
        /// </summary>
        [DispId(13)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(14)]
        public object Unwrap()
        {
            return _PasswordPropertyTextAttribute;
        }

        [DispId(15)]
        public IntPtr AsPointer()
        {
            return _PasswordPropertyTextAttribute.AsPointer();
        }

        [DispId(16)]
        public ClrObject AsClrObject()
        {
            return _PasswordPropertyTextAttribute.AsClrObject();
        }
    }

        /// <summary>
        /// Each getter returns a framework static through the implicit wrapping operator, so every
        /// read builds a new wrapper around the same shared framework instance.
        /// </summary>
        public class PasswordPropertyTextAttributeHelper
    {
        [DispId(0)]
        public PasswordPropertyTextAttribute Yes
        {
            get
            {
                return System.ComponentModel.PasswordPropertyTextAttribute.Yes;
            }
        }

        [DispId(1)]
        public PasswordPropertyTextAttribute No
        {
            get
            {
                return System.ComponentModel.PasswordPropertyTextAttribute.No;
            }
        }

        [DispId(2)]
        public PasswordPropertyTextAttribute Default_
        {
            get
            {
                return System.ComponentModel.PasswordPropertyTextAttribute.Default;
            }
        }
    }
}
