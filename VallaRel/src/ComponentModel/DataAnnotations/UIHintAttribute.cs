/*
 * Wraps a framework UIHintAttribute, which names a UI template, an optional presentation layer and
 * a dictionary of control parameters, for late-bound callers. Each constructor builds or adopts
 * one framework instance, and every property and method reads from that instance. The
 * control-parameter dictionary is handed out through ClrUtils.Wrap as a GenericIDictionary.
 * ClrObject arguments are unwrapped through ClrUtils before comparison. The implicit conversions
 * between this wrapper, the framework type and ClrObject give null for null.
 */
namespace VallaRel.ComponentModel.DataAnnotations {
    //--------------------------------------------------------
    // VallaRel.ComponentModel.DataAnnotations.UIHintAttribute
    //--------------------------------------------------------
    using System;

    /// <summary>
    /// DispIds 0 to 18 follow declaration order and are the ids that IDispatch callers bind to.
    /// </summary>
    public class UIHintAttribute : IClrObject
    {
        #region UIHintAttribute Class Members
        /// <summary>
        /// The only state the wrapper has. It is shared by reference with the framework object it
        /// came from.
        /// </summary>
        private System.ComponentModel.DataAnnotations.UIHintAttribute
            _UIHintAttribute;

        /// <summary>
        /// Stores the reference without copying it or checking it for null.
        /// </summary>
        public UIHintAttribute(System.ComponentModel.DataAnnotations.UIHintAttribute uIHintAttribute)
        {
            _UIHintAttribute = uIHintAttribute;
        }

        /// <summary>
        /// Sets the hint only. PresentationLayer stays null and the parameter list is empty.
        /// </summary>
        public UIHintAttribute(string uiHint)
        {
            _UIHintAttribute = new System.ComponentModel.DataAnnotations.UIHintAttribute(
                (string)uiHint);
        }

        /// <summary>
        /// Sets the hint and the layer it applies to, with no control parameters.
        /// </summary>
        public UIHintAttribute(string uiHint, string presentationLayer)
        {
            _UIHintAttribute = new System.ComponentModel.DataAnnotations.UIHintAttribute(
                (string)uiHint, (string)presentationLayer);
        }

        /// <summary>
        /// The framework reads controlParameters as alternating keys and values: { "Rows", 3,
        /// "Cols", 40 } yields Rows mapped to 3 and Cols mapped to 40. Keys must be strings and the
        /// array length must be even, otherwise the framework throws InvalidOperationException when
        /// it builds the dictionary.
        /// </summary>
        public UIHintAttribute(string uiHint, string presentationLayer, ObjectArray controlParameters)
        {
            _UIHintAttribute = new System.ComponentModel.DataAnnotations.UIHintAttribute(
                (string)uiHint, (string)presentationLayer,
                (object[])controlParameters);
        }
        /// <summary>
        /// Narrows a general Attribute wrapper by extracting the framework UIHintAttribute through
        /// ClrUtils.UnWrap, then chains to the adopting constructor.
        /// </summary>
        public UIHintAttribute(Attribute attribute) : this(
            VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.DataAnnotations.UIHintAttribute>(attribute))
        { }

        // - implicit conversion for UIHintAttribute -> UIHintAttribute
        public static implicit operator UIHintAttribute(System.ComponentModel.DataAnnotations.UIHintAttribute uIHintAttribute)
        {
            // A null input gives a null wrapper.
            if (uIHintAttribute != null)
            {
                return new UIHintAttribute(uIHintAttribute);
            }
            return null;
        }

        // - implicit conversion for UIHintAttribute -> System.ComponentModel.DataAnnotations.UIHintAttribute
        public static implicit operator System.ComponentModel.DataAnnotations.UIHintAttribute(UIHintAttribute uIHintAttribute)
        {
            if (uIHintAttribute != null)
            {
                // Returns the shared inner instance, not a copy.
                return uIHintAttribute._UIHintAttribute;
            }
            return null;
        }

        // - implicit VallaRel.Common.ClrObject -> VallaRel.ComponentModel.DataAnnotations.
        // UIHintAttribute
        public static implicit operator UIHintAttribute(VallaRel.ClrObject rObject)
        {
            if (rObject != null)
            {
                // The cast throws InvalidCastException if the handle holds some other attribute
                // type.
                return new UIHintAttribute(
                    (System.ComponentModel.DataAnnotations.UIHintAttribute)
                        VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        // - implicit VallaRel.ComponentModel.DataAnnotations.UIHintAttribute -> VallaRel.
        // Common.ClrObject
        public static implicit operator VallaRel.ClrObject(UIHintAttribute uIHintAttribute)
        {
            if (uIHintAttribute != null)
            {
                // Packages the framework attribute, not this wrapper.
                return VallaRel.Common.ClrUtils.AsClrObject(uIHintAttribute._UIHintAttribute);
            }
            return null;
        }

        #region UIHintAttribute Class Properties

        /// <summary>
        /// Fixed by the constructor and read-only afterwards.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string UIHint
        {
            get
            {
                return _UIHintAttribute.UIHint;
            }
        }

        /// <summary>
        /// Null when the single-argument constructor was used.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public string PresentationLayer
        {
            get
            {
                return _UIHintAttribute.PresentationLayer;
            }
        }

        /// <summary>
        /// The framework builds this dictionary from the constructor's key/value pairs. It is then
        /// wrapped through ClrUtils.Wrap, so any exception for malformed pairs surfaces on this
        /// read.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.Collections.Generic.GenericIDictionary ControlParameters
        {
            get
            {
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIDictionary>(_UIHintAttribute.ControlParameters);
            }
        }

        /// <summary>
        /// Attribute.TypeId defaults to the attribute's runtime type unless the class overrides it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public object TypeId
        {
            get
            {
                return _UIHintAttribute.TypeId;
            }
        }

        /// <summary>
        /// TypeId packaged as a ClrObject for handle-based callers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.ClrObject TypeId_
        {
            get
            {
                return VallaRel.Common.ClrUtils.AsClrObject(_UIHintAttribute.TypeId);
            }
        }

        #endregion // UIHintAttribute Class Properties

        #region UIHintAttribute Class Methods

        /// <summary>
        /// Hash and equality both come from the inner attribute, which keeps them consistent with
        /// each other.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public override int GetHashCode()
        {
            return _UIHintAttribute.GetHashCode();
        }

        /// <summary>
        /// The argument is unwrapped first, so the framework compares framework objects rather than
        /// wrappers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public override bool Equals(object obj)
        {
            return _UIHintAttribute.Equals(
                VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(7)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            return _UIHintAttribute.Equals(
                VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Attribute.Match falls back to Equals unless the attribute class overrides it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public bool Match(object obj)
        {
            return _UIHintAttribute.Match(
                VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(9)]
        public bool Match(VallaRel.ClrObject obj)
        {
            return _UIHintAttribute.Match(
                VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Attribute.IsDefaultAttribute returns false unless the attribute class overrides it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public bool IsDefaultAttribute()
        {
            return _UIHintAttribute.IsDefaultAttribute();
        }

        [System.Runtime.InteropServices.DispId(11)]
        public override string ToString()
        {
            return _UIHintAttribute.ToString();
        }

        /// <summary>
        /// AsAttribute and AsIAttribute wrap the same inner instance under base-type views.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public Attribute AsAttribute()
        {
            return VallaRel.Common.ClrUtils.Wrap<Attribute>(_UIHintAttribute);
        }

        [System.Runtime.InteropServices.DispId(13)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_UIHintAttribute);
        }

        /// <summary>
        /// Hides object.GetType and reports the inner attribute's type as a VallaRel.Type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public VallaRel.Type GetType()
        {
            return (System.Type)_UIHintAttribute.GetType();
        }

        /// <summary>
        /// Bypasses the GetType above by going through base to object.GetType, so the result is
        /// this wrapper's own class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public System.Type GetWrappedType()
        {
            return (System.Type)base.GetType();
        }

        /// <summary>
        /// Returns the inner object itself, so edits made through it affect this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public object Unwrap()
        {
            return (System.ComponentModel.DataAnnotations.UIHintAttribute)_UIHintAttribute;
        }

        /// <summary>
        /// AsPointer and AsClrObject both work on the inner attribute.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_UIHintAttribute);
        }

        [System.Runtime.InteropServices.DispId(18)]
        public VallaRel.ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_UIHintAttribute);
        }

        #endregion // UIHintAttribute Class Methods
        #endregion // UIHintAttribute Class Members
    }

} // VallaRel.ComponentModel.DataAnnotations.UIHintAttribute
