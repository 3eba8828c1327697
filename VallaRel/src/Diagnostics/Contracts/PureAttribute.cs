namespace VallaRel.Diagnostics.Contracts
{
    using System;
    using VallaRel.Common;
    using VallaRel.Runtime.InteropServices;

    /// <summary>
    /// <para>Indicates that the method or class does not make any externally visible changes to the state of the program. For a method, the class that contains the method must also be marked as <see cref="System.Diagnostics.Contracts.PureAttribute"/>. For a class or a struct, all methods and all contained types in it must also be marked as <see cref="System.Diagnostics.Contracts.PureAttribute"/>. If the containing class is marked with the <see cref="System.Diagnostics.Contracts.PureAttribute"/>, the method can no longer change the state of the internal object. </para>
    /// </summary>
    public class PureAttribute : IClrObject
    {
        /// <summary>
        /// Single wrapped instance that every member forwards to. It is null only if null was
        /// passed to the storing constructor.
        /// </summary>
        private System.Diagnostics.Contracts.PureAttribute _PureAttribute;

        /// <summary>
        /// <para>Indicates that the method or class does not make any externally visible changes to the state of the program. For a method, the class that contains the method must also be marked as <see cref="System.Diagnostics.Contracts.PureAttribute"/>. For a class or a struct, all methods and all contained types in it must also be marked as <see cref="System.Diagnostics.Contracts.PureAttribute"/>. If the containing class is marked with the <see cref="System.Diagnostics.Contracts.PureAttribute"/>, the method can no longer change the state of the internal object. </para>
        /// </summary>
        public PureAttribute(System.Diagnostics.Contracts.PureAttribute pureAttribute)
        {
            // Stored by reference without a null check, so the wrapper and the caller share the
            // attribute.
            _PureAttribute = pureAttribute;
        }

        /// <summary>
        /// <para>Indicates that the method or class does not make any externally visible changes to the state of the program. For a method, the class that contains the method must also be marked as <see cref="System.Diagnostics.Contracts.PureAttribute"/>. For a class or a struct, all methods and all contained types in it must also be marked as <see cref="System.Diagnostics.Contracts.PureAttribute"/>. If the containing class is marked with the <see cref="System.Diagnostics.Contracts.PureAttribute"/>, the method can no longer change the state of the internal object. </para>
        /// </summary>
        public PureAttribute()
        {
            // Builds a fresh underlying attribute owned by this wrapper.
            _PureAttribute = new System.Diagnostics.Contracts.PureAttribute();
        }

        /// <summary>
        /// Takes the concrete attribute out of the generic Attribute wrapper through
        /// ClrUtils.UnWrap.
        /// </summary>
        public PureAttribute(Attribute attribute)
            : this(ClrUtils.UnWrap<System.Diagnostics.Contracts.PureAttribute>(attribute))
        {
        }

        /// <summary>
        /// Null maps to null rather than to a wrapper around null.
        /// </summary>
        public static implicit operator PureAttribute(System.Diagnostics.Contracts.PureAttribute pureAttribute)
        {
            if (pureAttribute != null)
            {
                return new PureAttribute(pureAttribute);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the shared reference, so a change on either side is seen on both.
        /// </summary>
        public static implicit operator System.Diagnostics.Contracts.PureAttribute(PureAttribute pureAttribute)
        {
            if (pureAttribute != null)
            {
                return pureAttribute._PureAttribute;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException if the handle holds another type. A null handle
        /// gives null.
        /// </summary>
        public static implicit operator PureAttribute(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
            {
                return new PureAttribute((System.Diagnostics.Contracts.PureAttribute)ClrUtils.UnwrapObject(rObject));
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Null stays null when converting to a handle.
        /// </summary>
        public static implicit operator ClrObject(PureAttribute pureAttribute)
        {
            if (pureAttribute != null)
            {
                return ClrUtils.AsClrObject(pureAttribute._PureAttribute);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Dispatch IDs are the contract with late-bound clients. Keep existing numbers when adding
        /// members.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public object TypeId
        {
            get
            {
                return _PureAttribute.TypeId;
            }
        }

        /// <summary>
        /// Same value as TypeId, but returned as a ClrObject handle.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public ClrObject TypeId_
        {
            get
            {
                return ClrUtils.AsClrObject(_PureAttribute.TypeId);
            }
        }
        
        [System.Runtime.InteropServices.DispId(2)]
        public override bool Equals(object obj)
        {
            // Unwraps the argument first, so a wrapper and its underlying attribute compare the
            // same way.
            return _PureAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(3)]
        public bool Equals(ClrObject obj)
        {
            // Handle overload with the same unwrapping behaviour as the object overload.
            return _PureAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(4)]
        public override int GetHashCode()
        {
            // Forwarded to stay consistent with the forwarded Equals.
            return _PureAttribute.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(5)]
        public bool Match(object obj)
        {
            // Compares against the unwrapped argument, like Equals.
            return _PureAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(6)]
        public bool Match(ClrObject obj)
        {
            return _PureAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(7)]
        public bool IsDefaultAttribute()
        {
            return _PureAttribute.IsDefaultAttribute();
        }

        /// <summary>
        /// <para>Overrides <see cref="System.Object.ToString"/>.</para>
        /// </summary>
        /// <returns>
        /// <para>A string that represents the underlying object.</para>
        /// </returns>
        [System.Runtime.InteropServices.DispId(8)]
        public override string ToString()
        {
            return _PureAttribute.ToString();
        }

        /// <summary>
        /// AsAttribute
        /// </summary>
        /// <returns>Attribute</returns>
        [System.Runtime.InteropServices.DispId(9)]
        public Attribute AsAttribute()
        {
            return ClrUtils.Wrap<Attribute>(_PureAttribute);
        }

        /// <summary>
        /// AsIAttribute
        /// </summary>
        /// <returns>_Attribute</returns>
        [System.Runtime.InteropServices.DispId(10)]
        public _Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<_Attribute>(_PureAttribute);
        }

        /// <summary>
        /// GetType
        /// </summary>
        /// <returns>Type</returns>
        [System.Runtime.InteropServices.DispId(11)]
        public new VallaRel.Type GetType()
        {
            // Hides object.GetType and reports the wrapped attribute's type, not PureAttribute
            // from this namespace.
            return (Type)_PureAttribute.GetType();
        }

        /// <summary>
        /// Returns the Type instance of the wrapper class.
        /// </summary>
        /// <returns>Type</returns>
        [System.Runtime.InteropServices.DispId(12)]
        public Type GetWrappedType()
        {
            // base.GetType reaches past the hiding member to return the wrapper class.
            return (Type)base.GetType();
        }

        /// <summary>
        /// Unwrap
        /// </summary>
        /// <returns>object</returns>
        [System.Runtime.InteropServices.DispId(13)]
        public object Unwrap()
        {
            return _PureAttribute;
        }

        /// <summary>
        /// Returns pointer to the underlying object.
        /// </summary>
        /// <returns>IntPtr</returns>
        [System.Runtime.InteropServices.DispId(14)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_PureAttribute);
        }

        /// <summary>
        /// Returns ClrObject of the underlying class.
        /// </summary>
        /// <returns>ClrObject</returns>
        [System.Runtime.InteropServices.DispId(15)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_PureAttribute);
        }
    }
}
