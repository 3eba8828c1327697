namespace VallaRel.Diagnostics.CodeAnalysis
{
    using System;
    using VallaRel.Common;
    using VallaRel.Runtime.InteropServices;

    /// <summary>
    /// Wrapper that exposes a System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute to
    /// script clients through fixed dispatch IDs. Members forward to the wrapped instance, so a
    /// null inner reference throws on first use.
    /// </summary>
    public class ExcludeFromCodeCoverageAttribute : IClrObject
    {
        private System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute _ExcludeFromCodeCoverageAttribute;

        /// <summary>
        /// Keeps the given reference without a null check. The wrapper and the caller share the
        /// attribute.
        /// </summary>
        public ExcludeFromCodeCoverageAttribute(System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute excludeFromCodeCoverageAttribute)
        {
            _ExcludeFromCodeCoverageAttribute = excludeFromCodeCoverageAttribute;
        }

        public ExcludeFromCodeCoverageAttribute()
        {
            // New underlying attribute with no state to set, so the parameterless form is the only
            // one needed here.
            _ExcludeFromCodeCoverageAttribute = new System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute();
        }

        /// <summary>
        /// Unwraps the generic Attribute wrapper via ClrUtils.UnWrap and then stores the result.
        /// </summary>
        public ExcludeFromCodeCoverageAttribute(Attribute attribute)
            : this(ClrUtils.UnWrap<System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute>(attribute))
        {
        }

        /// <summary>
        /// Null maps to null, never to an empty wrapper.
        /// </summary>
        public static implicit operator ExcludeFromCodeCoverageAttribute(System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute excludeFromCodeCoverageAttribute)
        {
            if (excludeFromCodeCoverageAttribute != null)
            {
                return new ExcludeFromCodeCoverageAttribute(excludeFromCodeCoverageAttribute);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Gives back the same underlying reference, not a copy.
        /// </summary>
        public static implicit operator System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute(ExcludeFromCodeCoverageAttribute excludeFromCodeCoverageAttribute)
        {
            if (excludeFromCodeCoverageAttribute != null)
            {
                return excludeFromCodeCoverageAttribute._ExcludeFromCodeCoverageAttribute;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Throws InvalidCastException for a handle that holds another type. A null handle yields
        /// null.
        /// </summary>
        public static implicit operator ExcludeFromCodeCoverageAttribute(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
            {
                return new ExcludeFromCodeCoverageAttribute((System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute)ClrUtils.UnwrapObject(rObject));
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Null stays null on conversion to a handle.
        /// </summary>
        public static implicit operator ClrObject(ExcludeFromCodeCoverageAttribute excludeFromCodeCoverageAttribute)
        {
            if (excludeFromCodeCoverageAttribute != null)
            {
                return ClrUtils.AsClrObject(excludeFromCodeCoverageAttribute._ExcludeFromCodeCoverageAttribute);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Numbered from 0 in declaration order. Inserting a member shifts every later ID that
        /// clients rely on.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public object TypeId
        {
            get
            {
                return _ExcludeFromCodeCoverageAttribute.TypeId;
            }
        }

        /// <summary>
        /// Same value as TypeId, returned as a ClrObject handle.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public ClrObject TypeId_
        {
            get
            {
                return ClrUtils.AsClrObject(_ExcludeFromCodeCoverageAttribute.TypeId);
            }
        }

        /// <summary>
        /// <para>Overrides base class <see cref="System.Object"/> to indicate whether this instance is equal to another instance <paramref name="obj"/>.</para>
        /// </summary>
        /// <param name="obj">The object to compare against this instance. </param>
        /// <returns>
        /// <para><see langword="true"/> if the two objects are identical; otherwise false.</para>
        /// </returns>
        [System.Runtime.InteropServices.DispId(2)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped before the comparison, so wrappers compare by their
            // underlying attributes.
            return _ExcludeFromCodeCoverageAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// <para>Indicates whether this instance is equal to another instance <paramref name="obj"/>.</para>
        /// </summary>
        /// <param name="obj">The object to compare against this instance. </param>
        /// <returns>
        /// <para><see langword="true"/> if the two objects are identical; otherwise false.</para>
        /// </returns>
        [System.Runtime.InteropServices.DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return _ExcludeFromCodeCoverageAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// <para>Overrides base class <see cref="System.Object"/> to return the instance hash code.</para>
        /// </summary>
        /// <returns>
        /// <para>The instance identifier code.</para>
        /// </returns>
        [System.Runtime.InteropServices.DispId(4)]
        public override int GetHashCode()
        {
            // Kept as a forward so that hash codes agree with Equals.
            return _ExcludeFromCodeCoverageAttribute.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(5)]
        public bool Match(object obj)
        {
            // Compares against the unwrapped argument, the same way Equals does.
            return _ExcludeFromCodeCoverageAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(6)]
        public bool Match(ClrObject obj)
        {
            return _ExcludeFromCodeCoverageAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(7)]
        public bool IsDefaultAttribute()
        {
            return _ExcludeFromCodeCoverageAttribute.IsDefaultAttribute();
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
            return _ExcludeFromCodeCoverageAttribute.ToString();
        }

        /// <summary>
        /// AsAttribute
        /// </summary>
        /// <returns>Attribute</returns>
        [System.Runtime.InteropServices.DispId(9)]
        public Attribute AsAttribute()
        {
            return ClrUtils.Wrap<Attribute>(_ExcludeFromCodeCoverageAttribute);
        }

        /// <summary>
        /// AsIAttribute
        /// </summary>
        /// <returns>_Attribute</returns>
        [System.Runtime.InteropServices.DispId(10)]
        public _Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<_Attribute>(_ExcludeFromCodeCoverageAttribute);
        }

        /// <summary>
        /// GetType
        /// </summary>
        /// <returns>Type</returns>
        [System.Runtime.InteropServices.DispId(11)]
        public new VallaRel.Type GetType()
        {
            // Hides object.GetType and reports the underlying attribute's type.
            return (Type)_ExcludeFromCodeCoverageAttribute.GetType();
        }

        /// <summary>
        /// Returns the Type instance of the wrapper class.
        /// </summary>
        /// <returns>Type</returns>
        [System.Runtime.InteropServices.DispId(12)]
        public Type GetWrappedType()
        {
            // base.GetType avoids the hiding member and returns the wrapper type.
            return (Type)base.GetType();
        }

        /// <summary>
        /// Unwrap
        /// </summary>
        /// <returns>object</returns>
        [System.Runtime.InteropServices.DispId(13)]
        public object Unwrap()
        {
            return _ExcludeFromCodeCoverageAttribute;
        }

        /// <summary>
        /// Returns pointer to the underlying object.
        /// </summary>
        /// <returns>IntPtr</returns>
        [System.Runtime.InteropServices.DispId(14)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ExcludeFromCodeCoverageAttribute);
        }

        /// <summary>
        /// Returns ClrObject of the underlying class.
        /// </summary>
        /// <returns>ClrObject</returns>
        [System.Runtime.InteropServices.DispId(15)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ExcludeFromCodeCoverageAttribute);
        }
    }
}
