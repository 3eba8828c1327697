/*
 * Wraps a System.ComponentModel.ListBindableAttribute for COM clients. It holds one framework
 * attribute and forwards each property and method to it. Instances come from an existing
 * attribute, a bool, or BindableSupport flags, and the implicit operators convert between the
 * wrapper, the framework attribute and ClrObject. Comparison members unwrap their argument first,
 * and AsAttribute and AsIAttribute rewrap the same framework attribute as other wrapper types.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

using VallaRel.Common;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.ComponentModel
{
    [global::System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComSourceInterfaces("VallaRel.ComponentModel.IListBindableAttribute\0")]
    [global::System.Runtime.InteropServices.ComDefaultInterfaceAttribute(typeof(IClrObject))]
    [global::System.Runtime.InteropServices.ComVisible(true)]
    public class ListBindableAttribute
        : IClrObject
    {
        #region Private Variables

        /// <summary>
        /// Framework attribute behind every member. Only the constructors assign it.
        /// </summary>
        private System.ComponentModel.ListBindableAttribute _ListBindableAttribute;
        #endregion.

        #region ~ Constructors
        #region Copy Constructors
        /// <summary>
        /// Shares the given attribute with no null check. A null here makes each member throw
        /// NullReferenceException.
        /// </summary>
        public ListBindableAttribute(System.ComponentModel.ListBindableAttribute listBindableAttribute)
        {
            _ListBindableAttribute = listBindableAttribute;
        }
        #endregion.

        #region Normal Constructors

        public ListBindableAttribute(bool listBindable)
        {
            _ListBindableAttribute		= new System.ComponentModel.ListBindableAttribute(listBindable);
        }

        /// <summary>
        /// The framework derives ListBindable from the flags: BindableSupport.No gives false, while
        /// Yes and Default give true.
        /// </summary>
        public ListBindableAttribute(System.ComponentModel.BindableSupport flags)
        {
            _ListBindableAttribute		= new System.ComponentModel.ListBindableAttribute(flags);
        }

        #endregion.

        /// <summary>
        /// Takes an Attribute wrapper and chains to the copy constructor with the result of
        /// ClrUtils.UnWrap for ListBindableAttribute.
        /// </summary>
        public ListBindableAttribute(Attribute attribute)
        : this(ClrUtils.UnWrap<System.ComponentModel.ListBindableAttribute>(attribute))
        {
        }

        #endregion.

        #region Type Conversions

        public static implicit operator ListBindableAttribute(System.ComponentModel.ListBindableAttribute listBindableAttribute)
        {
            if (listBindableAttribute != null)
            {
                return new ListBindableAttribute(listBindableAttribute);
            }

            return null;
        }

        public static implicit operator System.ComponentModel.ListBindableAttribute(ListBindableAttribute listBindableAttribute)
        {
            if (listBindableAttribute != null)
            {
                return listBindableAttribute._ListBindableAttribute;
            }

            return null;
        }

        public static implicit operator ListBindableAttribute(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The cast throws InvalidCastException when the unwrapped object is not a
                // ListBindableAttribute.
                return new ListBindableAttribute((System.ComponentModel.ListBindableAttribute)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }
        public static implicit operator ClrObject(ListBindableAttribute listBindableAttribute)
        {
            if (listBindableAttribute != null)
            {
                return ClrUtils.AsClrObject(listBindableAttribute._ListBindableAttribute);
            }

            return null;
        }
        #endregion.

        #region _Attribute Wrapper Implementation
        [DispId(0)]
        public bool ListBindable
        {
            // Read only, because the value is fixed when the framework attribute is constructed.
            get { return _ListBindableAttribute.ListBindable; }
        }

        [DispId(1)]
        public object TypeId
        {
            get { return _ListBindableAttribute.TypeId; }
        }
        [DispId(2)]
        public ClrObject TypeId_
        {
            // Same value as TypeId, but passed through ClrUtils.AsClrObject. It needs a separate
            // name because the two getters differ only in return type.
            get { return ClrUtils.AsClrObject(_ListBindableAttribute.TypeId); }
        }

        [DispId(3)]
        public override bool Equals(object obj)
        {
            // Unwrapping the argument lets a wrapper and the bare framework attribute compare
            // alike. GetHashCode delegates so that the two agree.
            return _ListBindableAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _ListBindableAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public override int GetHashCode()
        {
            return _ListBindableAttribute.GetHashCode();
        }

        [DispId(6)]
        public bool IsDefaultAttribute()
        {
            // Delegates to the framework, which decides whether this attribute counts as the
            // default.
            return _ListBindableAttribute.IsDefaultAttribute();
        }

        [DispId(7)]
        public bool Match(object obj)
        {
            // Both Match overloads unwrap the argument before the framework compares it.
            return _ListBindableAttribute.Match(ClrUtils.UnwrapObject(obj));
        }
        [DispId(8)]
        public bool Match(ClrObject obj)
        {
            return _ListBindableAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public override string ToString()
        {
            return _ListBindableAttribute.ToString();
        }
        #endregion.

        [DispId(10)]
        public Attribute AsAttribute()
        {
            // Wraps the same framework attribute through ClrUtils.Wrap as the general Attribute
            // wrapper. AsIAttribute does the same for the _Attribute interface.
            return ClrUtils.Wrap<Attribute>(_ListBindableAttribute);
        }

        [DispId(11)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_ListBindableAttribute);
        }

        #region IClrObject Implementation
        /// <summary>
        /// Hides object.GetType and returns the framework attribute's type. GetWrappedType gives
        /// this wrapper's type.
        /// </summary>
        [DispId(12)]
        public Type GetType()
        {
            return _ListBindableAttribute.GetType();
        }

        [DispId(13)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(14)]
        public Object Unwrap()
        {
            return _ListBindableAttribute;
        }

        [DispId(15)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ListBindableAttribute);
        }

        [DispId(16)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ListBindableAttribute);
        }

        #endregion.
    }
}
