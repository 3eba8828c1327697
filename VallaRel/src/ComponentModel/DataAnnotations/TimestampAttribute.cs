/*
 * Wraps a framework TimestampAttribute, a marker attribute with no settings of its own, so
 * late-bound code can create, compare and pass it around. Every member forwards to the single
 * inner instance, and ClrObject arguments are unwrapped through ClrUtils first. Implicit
 * conversions to and from the framework type and ClrObject return null for null input.
 */
namespace VallaRel.ComponentModel.DataAnnotations {
    //--------------------------------------------------------
    // VallaRel.ComponentModel.DataAnnotations.TimestampAttribute
    //--------------------------------------------------------
    using System;

    /// <summary>
    /// DispIds 0 to 15 follow declaration order and are the ids that IDispatch callers bind to, so
    /// adding a member in the middle shifts the ids of the later members.
    /// </summary>
    public class TimestampAttribute : IClrObject
    {
        #region TimestampAttribute Class Members
        /// <summary>
        /// The only state the wrapper has. It is set by a constructor and shared with anyone
        /// holding the same framework instance.
        /// </summary>
        private System.ComponentModel.DataAnnotations.TimestampAttribute
            _TimestampAttribute;

        /// <summary>
        /// Stores the given reference as it is, with no copy and no null check.
        /// </summary>
        public TimestampAttribute(System.ComponentModel.DataAnnotations.TimestampAttribute timestampAttribute)
        {
            _TimestampAttribute = timestampAttribute;
        }

        /// <summary>
        /// The framework attribute takes no arguments, so every instance built here carries
        /// identical data.
        /// </summary>
        public TimestampAttribute()
        {
            _TimestampAttribute = new System.ComponentModel.DataAnnotations.TimestampAttribute();
        }
        /// <summary>
        /// Accepts a general Attribute wrapper and extracts the framework TimestampAttribute
        /// through ClrUtils.UnWrap before chaining to the adopting constructor.
        /// </summary>
        public TimestampAttribute(Attribute attribute) : this(
            VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.DataAnnotations.TimestampAttribute>(attribute))
        { }

        // - implicit conversion for TimestampAttribute -> TimestampAttribute
        public static implicit operator TimestampAttribute(System.ComponentModel.DataAnnotations.TimestampAttribute timestampAttribute)
        {
            // A null input gives a null result, so no wrapper is built around null.
            if (timestampAttribute != null)
            {
                return new TimestampAttribute(timestampAttribute);
            }
            return null;
        }

        // - implicit conversion for TimestampAttribute -> System.ComponentModel.DataAnnotations.TimestampAttribute
        public static implicit operator System.ComponentModel.DataAnnotations.TimestampAttribute(TimestampAttribute timestampAttribute)
        {
            if (timestampAttribute != null)
            {
                // Returns the very instance held inside the wrapper.
                return timestampAttribute._TimestampAttribute;
            }
            return null;
        }

        // - implicit VallaRel.Common.ClrObject -> VallaRel.ComponentModel.DataAnnotations.
        // TimestampAttribute
        public static implicit operator TimestampAttribute(VallaRel.ClrObject rObject)
        {
            // Throws InvalidCastException if the handle unwraps to anything other than a
            // TimestampAttribute.
            if (rObject != null)
            {
                return new TimestampAttribute(
                    (System.ComponentModel.DataAnnotations.TimestampAttribute)
                        VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        // - implicit VallaRel.ComponentModel.DataAnnotations.TimestampAttribute -> VallaRel.
        // Common.ClrObject
        public static implicit operator VallaRel.ClrObject(TimestampAttribute timestampAttribute)
        {
            if (timestampAttribute != null)
            {
                // The handle refers to the framework attribute rather than to this wrapper.
                return VallaRel.Common.ClrUtils.AsClrObject(timestampAttribute._TimestampAttribute);
            }
            return null;
        }

        #region TimestampAttribute Class Properties

        /// <summary>
        /// Attribute.TypeId defaults to the attribute's runtime type, so every TimestampAttribute
        /// reports the same TypeId.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public object TypeId
        {
            get
            {
                return _TimestampAttribute.TypeId;
            }
        }

        /// <summary>
        /// The same TypeId, packaged as a ClrObject for handle-based callers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.ClrObject TypeId_
        {
            get
            {
                return VallaRel.Common.ClrUtils.AsClrObject(_TimestampAttribute.TypeId);
            }
        }

        #endregion // TimestampAttribute Class Properties

        #region TimestampAttribute Class Methods

        /// <summary>
        /// With no fields to compare, Attribute.Equals comes down to a type check, so any two
        /// TimestampAttribute instances compare equal. The hash likewise comes from the inner
        /// attribute.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public override bool Equals(object obj)
        {
            return _TimestampAttribute.Equals(
                VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(3)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            return _TimestampAttribute.Equals(
                VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(4)]
        public override int GetHashCode()
        {
            return _TimestampAttribute.GetHashCode();
        }

        /// <summary>
        /// Attribute.Match defaults to Equals, so it also succeeds against any other
        /// TimestampAttribute.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public bool Match(object obj)
        {
            return _TimestampAttribute.Match(
                VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(6)]
        public bool Match(VallaRel.ClrObject obj)
        {
            return _TimestampAttribute.Match(
                VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Attribute.IsDefaultAttribute returns false unless the attribute class overrides it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public bool IsDefaultAttribute()
        {
            return _TimestampAttribute.IsDefaultAttribute();
        }

        [System.Runtime.InteropServices.DispId(8)]
        public override string ToString()
        {
            return _TimestampAttribute.ToString();
        }

        /// <summary>
        /// AsAttribute and AsIAttribute expose the same inner instance to ClrUtils.Wrap under
        /// base-type views.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public Attribute AsAttribute()
        {
            return VallaRel.Common.ClrUtils.Wrap<Attribute>(_TimestampAttribute);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_TimestampAttribute);
        }

        /// <summary>
        /// Hides object.GetType and reports the framework attribute's type as a VallaRel.Type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.Type GetType()
        {
            return (System.Type)_TimestampAttribute.GetType();
        }

        /// <summary>
        /// Goes through base to object.GetType, so it gives the wrapper's own class, not the inner
        /// attribute's class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public System.Type GetWrappedType()
        {
            return (System.Type)base.GetType();
        }

        /// <summary>
        /// Returns the shared inner object itself.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public object Unwrap()
        {
            return (System.ComponentModel.DataAnnotations.TimestampAttribute)_TimestampAttribute;
        }

        /// <summary>
        /// Both pointer and handle forms are built from the inner attribute.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_TimestampAttribute);
        }

        [System.Runtime.InteropServices.DispId(15)]
        public VallaRel.ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_TimestampAttribute);
        }

        #endregion // TimestampAttribute Class Methods
        #endregion // TimestampAttribute Class Members
    }

} // VallaRel.ComponentModel.DataAnnotations.TimestampAttribute
