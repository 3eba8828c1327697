/*
 * Wraps a System.LoaderOptimizationAttribute for late-bound use. An instance either wraps an
 * existing attribute or builds a new one from a byte or a System.LoaderOptimization value. Every
 * property and method then forwards to that held attribute. Implicit operators convert to and from
 * the raw attribute and ClrObject, and AsAttribute and AsIAttribute give the same instance under
 * base-class and interface wrappers.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel
{
    public class LoaderOptimizationAttribute : IClrObject
    {
        #region Instance
        private System.LoaderOptimizationAttribute _LoaderOptimizationAttribute = null;
        public LoaderOptimizationAttribute(System.LoaderOptimizationAttribute loaderOptimizationAttribute)
        {
            _LoaderOptimizationAttribute = loaderOptimizationAttribute;
        }
        /// <summary>
        /// The byte goes straight to the System attribute's byte constructor; the overload below
        /// takes the enum instead.
        /// </summary>
        public LoaderOptimizationAttribute(byte value)
        {
            _LoaderOptimizationAttribute = new System.LoaderOptimizationAttribute(value);
        }
        public LoaderOptimizationAttribute(System.LoaderOptimization value)
        {
            _LoaderOptimizationAttribute = new System.LoaderOptimizationAttribute(value);
        }
        /// <summary>
        /// Unwraps a base Attribute wrapper as System.LoaderOptimizationAttribute and chains to the
        /// wrapping constructor.
        /// </summary>
        public LoaderOptimizationAttribute(Attribute attribute) : this(attribute.UnWrap<System.LoaderOptimizationAttribute>()) { }
        public static implicit operator LoaderOptimizationAttribute(System.LoaderOptimizationAttribute loaderOptimizationAttribute)
        {
            return loaderOptimizationAttribute != null ? new LoaderOptimizationAttribute(loaderOptimizationAttribute) : null;
        }

        public static implicit operator System.LoaderOptimizationAttribute(LoaderOptimizationAttribute loaderOptimizationAttribute)
        {
            return loaderOptimizationAttribute != null ? loaderOptimizationAttribute._LoaderOptimizationAttribute : null;
        }

        public static implicit operator LoaderOptimizationAttribute(ClrObject rObject)
        {
                return rObject != null ? new LoaderOptimizationAttribute((System.LoaderOptimizationAttribute)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(LoaderOptimizationAttribute loaderOptimizationAttribute)
        {
            return loaderOptimizationAttribute != null ? VallaRel.Common.ClrUtils.AsClrObject(loaderOptimizationAttribute._LoaderOptimizationAttribute) : null;
        }
        #endregion
        #region Properties
        /// <summary>
        /// Returned as the System enum itself, not as a wrapper.
        /// </summary>
        [DispId(0)]
        public System.LoaderOptimization Value { get { return _LoaderOptimizationAttribute.Value; } }

        /// <summary>
        /// TypeId comes back as a raw object here and as a ClrObject from TypeId_; the underscore
        /// is needed because two properties cannot share a name.
        /// </summary>
        [DispId(1)]
        public object TypeId { get { return (object)_LoaderOptimizationAttribute.TypeId; } }

        [DispId(2)]
        public ClrObject TypeId_ { get { return ClrUtils.AsClrObject(_LoaderOptimizationAttribute.TypeId); } }
        #endregion
        #region Methods
        /// <summary>
        /// Both Equals overloads unwrap their argument first, so the held attribute's own Equals
        /// decides the result. GetHashCode forwards as well, keeping the pair consistent.
        /// </summary>
        [DispId(3)]
        public override bool Equals(object obj)
        {
            return _LoaderOptimizationAttribute.Equals(obj.UnwrapObject());
        }

        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _LoaderOptimizationAttribute.Equals(obj.UnwrapObject());
        }

        [DispId(5)]
        public override int GetHashCode()
        {
            return _LoaderOptimizationAttribute.GetHashCode();
        }

        /// <summary>
        /// Match also receives the unwrapped argument; the object and ClrObject overloads differ
        /// only in the parameter type callers pass.
        /// </summary>
        [DispId(6)]
        public bool Match(object obj)
        {
            return _LoaderOptimizationAttribute.Match(obj.UnwrapObject());
        }

        [DispId(7)]
        public bool Match(ClrObject obj)
        {
            return _LoaderOptimizationAttribute.Match(obj.UnwrapObject());
        }

        [DispId(8)]
        public bool IsDefaultAttribute()
        {
            return _LoaderOptimizationAttribute.IsDefaultAttribute();
        }

        [DispId(9)]
        public override string ToString()
        {
            return _LoaderOptimizationAttribute.ToString();
        }

        [DispId(10)]
        public VallaRel.Attribute AsAttribute() { return ClrUtils.Wrap<Attribute>(_LoaderOptimizationAttribute); }

        [DispId(11)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute() { return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_LoaderOptimizationAttribute); }

        [DispId(12)]
        public Type GetType()
        {
            return (Type)_LoaderOptimizationAttribute.GetType();
        }

        /// <summary>
        /// Goes through base.GetType to get this wrapper's class, because GetType above hides it
        /// and returns the held attribute's type.
        /// </summary>
        [DispId(13)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(14)]
        public object Unwrap()
        {
            return (System.LoaderOptimizationAttribute)_LoaderOptimizationAttribute;
        }

        [DispId(15)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_LoaderOptimizationAttribute);
        }

        [DispId(16)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_LoaderOptimizationAttribute);
        }
        #endregion
    }
}
