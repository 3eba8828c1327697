/*
 * Wraps a System.Diagnostics.CodeAnalysis.SuppressMessageAttribute so its properties and methods
 * can be reached under fixed DispIds, and converts implicitly between the wrapper, the framework
 * attribute and ClrObject. Every member reads or writes the one private field, and the wrapper
 * holds no other state. The field keeps the caller's reference, so setter changes through Scope,
 * Target, MessageId or Justification are seen by anyone else holding the same framework attribute.
 * Each wrapping conversion creates a new wrapper, so several wrappers can share one underlying
 * attribute.
 */
namespace VallaRel.Diagnostics.CodeAnalysis
{
    using System;
    using VallaRel.Common;
    using VallaRel.Runtime.InteropServices;

    public class SuppressMessageAttribute : IClrObject
    {
        /// <summary>
        /// Every member dereferences this field without a null check, so a wrapper built around
        /// null throws NullReferenceException on first use.
        /// </summary>
        private System.Diagnostics.CodeAnalysis.SuppressMessageAttribute _SuppressMessageAttribute;

        public SuppressMessageAttribute(System.Diagnostics.CodeAnalysis.SuppressMessageAttribute suppressMessageAttribute)
        {
            // The reference is stored as given, not copied.
            _SuppressMessageAttribute = suppressMessageAttribute;
        }

        /// <summary>
        /// category and checkId become the read-only Category and CheckId; only the four settable
        /// properties can change after construction.
        /// </summary>
        public SuppressMessageAttribute(string category, string checkId)
        {
            _SuppressMessageAttribute = new System.Diagnostics.CodeAnalysis.SuppressMessageAttribute(category, checkId);
        }

        /// <summary>
        /// Chains to the first constructor, so the extracted attribute is stored the same way as a
        /// directly passed one.
        /// </summary>
        public SuppressMessageAttribute(Attribute attribute)
            : this(ClrUtils.UnWrap<System.Diagnostics.CodeAnalysis.SuppressMessageAttribute>(attribute))
        {
        }

        public static implicit operator SuppressMessageAttribute(System.Diagnostics.CodeAnalysis.SuppressMessageAttribute suppressMessageAttribute)
        {
            // Null maps to null rather than to a wrapper around null, which would throw on first
            // member access.
            if (suppressMessageAttribute != null)
            {
                return new SuppressMessageAttribute(suppressMessageAttribute);
            }
            else
            {
                return null;
            }
        }

        public static implicit operator System.Diagnostics.CodeAnalysis.SuppressMessageAttribute(SuppressMessageAttribute suppressMessageAttribute)
        {
            if (suppressMessageAttribute != null)
            {
                // Hands back the same underlying instance, so edits made through either side are
                // visible to both.
                return suppressMessageAttribute._SuppressMessageAttribute;
            }
            else
            {
                return null;
            }
        }

        public static implicit operator SuppressMessageAttribute(ClrObject rObject)
        {
            // Casting null to ClrObject makes the comparison use ClrObject as the operand type.
            if (rObject != (ClrObject)null)
            {
                // The explicit cast throws InvalidCastException when the ClrObject unwraps to an
                // object of another type.
                return new SuppressMessageAttribute((System.Diagnostics.CodeAnalysis.SuppressMessageAttribute)ClrUtils.UnwrapObject(rObject));
            }
            else
            {
                return null;
            }
        }

        public static implicit operator ClrObject(SuppressMessageAttribute suppressMessageAttribute)
        {
            if (suppressMessageAttribute != null)
            {
                // Wraps the underlying attribute itself, not this wrapper, so the ClrObject refers
                // to the framework instance.
                return ClrUtils.AsClrObject(suppressMessageAttribute._SuppressMessageAttribute);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Read-only, because the framework attribute takes the category only through its
        /// constructor.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string Category
        {
            get
            {
                return _SuppressMessageAttribute.Category;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public string CheckId
        {
            get
            {
                return _SuppressMessageAttribute.CheckId;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public string Scope
        {
            get
            {
                return _SuppressMessageAttribute.Scope;
            }
            // Writes straight through to the shared framework attribute.
            set
            {
                _SuppressMessageAttribute.Scope = value;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public string Target
        {
            get
            {
                return _SuppressMessageAttribute.Target;
            }
            set
            {
                _SuppressMessageAttribute.Target = value;
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public string MessageId
        {
            get
            {
                return _SuppressMessageAttribute.MessageId;
            }
            set
            {
                _SuppressMessageAttribute.MessageId = value;
            }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public string Justification
        {
            get
            {
                return _SuppressMessageAttribute.Justification;
            }
            set
            {
                _SuppressMessageAttribute.Justification = value;
            }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public object TypeId
        {
            get
            {
                return _SuppressMessageAttribute.TypeId;
            }
        }

        /// <summary>
        /// Same value as TypeId, but returned as a ClrObject for callers that work with that
        /// wrapper type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject TypeId_
        {
            get
            {
                return ClrUtils.AsClrObject(_SuppressMessageAttribute.TypeId);
            }
        }

        /// <summary>
        /// <para>Overrides base class <see cref="System.Object"/> to indicate whether this instance is equal to another instance <paramref name="obj"/>.</para>
        /// </summary>
        /// <param name="obj">The object to compare against this instance. </param>
        /// <returns>
        /// <para><see langword="true"/> if the two objects are identical; otherwise false.</para>
        /// </returns>
        [System.Runtime.InteropServices.DispId(8)]
        public override bool Equals(object obj)
        {
            // The argument goes through ClrUtils.UnwrapObject first, so a wrapper argument reaches
            // the framework Equals as the object it wraps rather than as the wrapper itself.
            return _SuppressMessageAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// <para>Indicates whether this instance is equal to another instance <paramref name="obj"/>.</para>
        /// </summary>
        /// <param name="obj">The object to compare against this instance. </param>
        /// <returns>
        /// <para><see langword="true"/> if the two objects are identical; otherwise false.</para>
        /// </returns>
        [System.Runtime.InteropServices.DispId(9)]
        public bool Equals(ClrObject obj)
        {
            return _SuppressMessageAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// <para>Overrides base class <see cref="System.Object"/> to return the instance hash code.</para>
        /// </summary>
        /// <returns>
        /// <para>The instance identifier code.</para>
        /// </returns>
        [System.Runtime.InteropServices.DispId(10)]
        public override int GetHashCode()
        {
            // Delegates to the same object as Equals, so hash codes and equality agree.
            return _SuppressMessageAttribute.GetHashCode();
        }

        /// <summary>
        /// Each Match overload has its own DispId, since a dispatch ID names exactly one member.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public bool Match(object obj)
        {
            return _SuppressMessageAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(12)]
        public bool Match(ClrObject obj)
        {
            return _SuppressMessageAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(13)]
        public bool IsDefaultAttribute()
        {
            return _SuppressMessageAttribute.IsDefaultAttribute();
        }

        /// <summary>
        /// <para>Overrides <see cref="System.Object.ToString"/>.</para>
        /// </summary>
        /// <returns>
        /// <para>A string that represents the underlying object.</para>
        /// </returns>
        [System.Runtime.InteropServices.DispId(14)]
        public override string ToString()
        {
            return _SuppressMessageAttribute.ToString();
        }

        /// <summary>
        /// AsAttribute
        /// </summary>
        /// <returns>Attribute</returns>
        [System.Runtime.InteropServices.DispId(15)]
        public Attribute AsAttribute()
        {
            // Re-wraps the same underlying attribute under the general Attribute wrapper; passing
            // that result to the constructor taking an Attribute returns to this type.
            return ClrUtils.Wrap<Attribute>(_SuppressMessageAttribute);
        }

        /// <summary>
        /// AsIAttribute
        /// </summary>
        /// <returns>_Attribute</returns>
        [System.Runtime.InteropServices.DispId(16)]
        public _Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<_Attribute>(_SuppressMessageAttribute);
        }

        /// <summary>
        /// GetType
        /// </summary>
        /// <returns>Type</returns>
        [System.Runtime.InteropServices.DispId(17)]
        public new VallaRel.Type GetType()
        {
            // The new modifier hides object.GetType, so callers through this class get the
            // framework attribute's type, cast to Type.
            return (Type)_SuppressMessageAttribute.GetType();
        }

        /// <summary>
        /// Returns the Type instance of the wrapper class.
        /// </summary>
        /// <returns>Type</returns>
        [System.Runtime.InteropServices.DispId(18)]
        public Type GetWrappedType()
        {
            // base.GetType reports the wrapper's own runtime type, the opposite of GetType above.
            return (Type)base.GetType();
        }

        /// <summary>
        /// Unwrap
        /// </summary>
        /// <returns>object</returns>
        [System.Runtime.InteropServices.DispId(19)]
        public object Unwrap()
        {
            // Returns the live field, not a copy, so changes to the result affect this wrapper.
            return _SuppressMessageAttribute;
        }

        /// <summary>
        /// Returns pointer to the underlying object.
        /// </summary>
        /// <returns>IntPtr</returns>
        [System.Runtime.InteropServices.DispId(20)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SuppressMessageAttribute);
        }

        /// <summary>
        /// Returns ClrObject of the underlying class.
        /// </summary>
        /// <returns>ClrObject</returns>
        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SuppressMessageAttribute);
        }
    }
}
