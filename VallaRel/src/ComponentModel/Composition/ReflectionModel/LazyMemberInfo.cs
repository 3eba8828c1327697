using System;
using System.ComponentModel.Composition.ReflectionModel;
using VallaRel.Common;
using VallaRel.Reflection;

namespace VallaRel.ComponentModel.Composition.ReflectionModel
{
    public class LazyMemberInfo : IClrObject
    {
        #region Constructor
        /// <summary>
        /// The framework LazyMemberInfo is a struct, so this wrapper holds its own copy of it.
        /// </summary>
        public LazyMemberInfo(System.ComponentModel.Composition.ReflectionModel.LazyMemberInfo lazyMemberInfo)
        {
            this._LazyMemberInfo = lazyMemberInfo;
        }
        /// <summary>
        /// Describes a single member that is already resolved.
        /// </summary>
        public LazyMemberInfo(Reflection.MemberInfo member)
        {
            this._LazyMemberInfo = new System.ComponentModel.Composition.ReflectionModel.LazyMemberInfo(member);
        }
        /// <summary>
        /// Describes a member through its accessors, which the framework can resolve later.
        /// </summary>
        public LazyMemberInfo(System.Reflection.MemberTypes memberType, MemberInfoArray accessors)
        {
            this._LazyMemberInfo = new System.ComponentModel.Composition.ReflectionModel.LazyMemberInfo(memberType, accessors);
        }
        #endregion
        #region Implicit Operators
        /// <summary>
        /// This conversion has no null check because a struct can never be null. It always returns
        /// a wrapper.
        /// </summary>
        public static implicit operator LazyMemberInfo(System.ComponentModel.Composition.ReflectionModel.LazyMemberInfo lazyMemberInfo)
        {
            return new LazyMemberInfo(lazyMemberInfo);
        }

        /// <summary>
        /// A null wrapper converts to the default struct instead of null, so callers cannot tell it
        /// apart from an uninitialized value.
        /// </summary>
        public static implicit operator System.ComponentModel.Composition.ReflectionModel.LazyMemberInfo(LazyMemberInfo lazyMemberInfo)
        {
            if (lazyMemberInfo != null)
            {
                return lazyMemberInfo._LazyMemberInfo;
            }
            return default(System.ComponentModel.Composition.ReflectionModel.LazyMemberInfo);
        }

        /// <summary>
        /// The unwrapped object is unboxed to the struct, so the handle must hold a LazyMemberInfo
        /// value.
        /// </summary>
        public static implicit operator LazyMemberInfo(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new LazyMemberInfo((System.ComponentModel.Composition.ReflectionModel.LazyMemberInfo) ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(LazyMemberInfo lazyMemberInfo)
        {
            if (lazyMemberInfo != null)
            {
                return ClrUtils.AsClrObject(lazyMemberInfo._LazyMemberInfo);
            }
            return null;
        }

        #endregion
        #region Private fields
        private System.ComponentModel.Composition.ReflectionModel.LazyMemberInfo _LazyMemberInfo;
        #endregion
        #region Properties
        /// <summary>Gets the type of the member that the <see cref="T:System.ComponentModel.Composition.ReflectionModel.LazyMemberInfo" /> represents.</summary>
        /// <returns>One of the <see cref="T:System.Reflection.MemberTypes" /> values that indicates the type of the member that the current instance represents.</returns>
        [System.Runtime.InteropServices.DispId(0)]
        public System.Reflection.MemberTypes MemberType
        {
            get
            {
                return _LazyMemberInfo.MemberType;
            }
        }
        #endregion
        #region Public methods

        /// <summary>Obtains the members that the current <see cref="T:System.ComponentModel.Composition.ReflectionModel.LazyMemberInfo" /> object represents.</summary>
        /// <returns>A new <see cref="T:System.Array" /> containing the members that the current <see cref="T:System.ComponentModel.Composition.ReflectionModel.LazyMemberInfo" /> object represents. The array contains a single <see cref="T:System.Reflection.MemberInfo" /> object for all members except members and accessors; for member accessors, the resulting array might contain multiple objects.If the <see cref="T:System.ComponentModel.Composition.ReflectionModel.LazyMemberInfo" /> object was initialized without providing any accessors, the method returns an empty array.If an exception occurs while the method obtains the members, the method returns null.</returns>
        [System.Runtime.InteropServices.DispId(1)]
        public MemberInfoArray GetAccessors()
        {
            return (MemberInfoArray) _LazyMemberInfo.GetAccessors();
        }
        #endregion
        #region Overrides

        /// <summary>Returns the hash code for the current <see cref="T:System.ComponentModel.Composition.ReflectionModel.LazyMemberInfo" /> object.</summary>
        [System.Runtime.InteropServices.DispId(2)]
        public override int GetHashCode()
        {
            return _LazyMemberInfo.GetHashCode();
        }

        /// <summary>Determines whether the specified object is equal to the current <see cref="T:System.ComponentModel.Composition.ReflectionModel.LazyMemberInfo" /> object. </summary>
        /// <returns><see langword="true" /> if the two values are equal; otherwise, <see langword="false" />.</returns>
        /// <param name="obj" />
        [System.Runtime.InteropServices.DispId(3)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so a boxed struct and a wrapper with equal contents
            // compare equal.
            return _LazyMemberInfo.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _LazyMemberInfo.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>Returns the element name of the object if the object was initialized by using a single member; otherwise, returns the type of the element if the object was initialized by using a field or a property and its two accessors. The method returns the following: The element name of the object if the object was initialized by using a member. For example, ***element name***.The fully qualified type name of the field or property if the object was initialized by using a field or property. For example, ***type name***.The fully qualified type name of the field or property and its two accessors if the object was initialized by using a field or property and two accessors. For example, ***type name*** accessor ***type name*** accessor.The fully qualified type name of the object if the object was initialized by using one accessor. For example, accessor ***type name***.If the object cannot be initialized or the method fails to obtain an element name or type name, the method returns an empty string, "".</returns>
        [System.Runtime.InteropServices.DispId(5)]
        public override string ToString()
        {
            return _LazyMemberInfo.ToString();
        }
        #endregion
        #region Public methods
        /// <summary>
        /// Exposes the struct as a ValueType wrapper for callers that work with value types in
        /// general.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public ValueType AsValueType()
        {
            return ClrUtils.Wrap<ValueType>(_LazyMemberInfo);
        }

        /// <summary>
        /// Hides object.GetType and reports the struct type rather than the wrapper class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public Type GetType()
        {
            return (Type) _LazyMemberInfo.GetType();
        }

        [System.Runtime.InteropServices.DispId(8)]
        public Type GetWrappedType()
        {
            return (Type) base.GetType();
        }

        /// <summary>
        /// Boxes a copy of the struct each time it is called, so changes made to the returned
        /// object do not reach this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public object Unwrap()
        {
            return _LazyMemberInfo;
        }

        [System.Runtime.InteropServices.DispId(10)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_LazyMemberInfo);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_LazyMemberInfo);
        }

        #endregion
    }
}
