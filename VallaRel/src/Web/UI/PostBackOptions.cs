/*
 * Wraps an ASP.NET System.Web.UI.PostBackOptions so it can be built, read and changed through an
 * IClrObject type, in the same pattern ClientScriptManager uses. Constructors either adopt an
 * existing framework object or create one with the matching framework constructor. Each property
 * reads or writes straight through to that object. Implicit operators convert to and from the
 * framework type and ClrObject, mapping null to null. ClientScriptManager relies on the operator
 * to the framework type when it passes these options on.
 */
using VallaRel.Common;
using System;

namespace VallaRel.Web.UI
{
    public class PostBackOptions : IClrObject
    {
        #region Fields
        /// <summary>
        /// Every constructor assigns this and nothing reassigns it, so the wrapper points at one
        /// framework object for its whole life.
        /// </summary>
        private System.Web.UI.PostBackOptions _PostBackOptions;
        #endregion

        #region Constructors
        /// <summary>
        /// Adopts the given object without a null check. Changes made through either the original
        /// reference or this wrapper are seen by both.
        /// </summary>
        public PostBackOptions(System.Web.UI.PostBackOptions postBackOptions)
        {
            _PostBackOptions = postBackOptions;
        }

        public PostBackOptions(Control targetControl)
        {
            // Creates a fresh framework object for the target control, and the framework sets its
            // default values for the other options.
            _PostBackOptions = new System.Web.UI.PostBackOptions(targetControl);
        }

        public PostBackOptions(Control targetControl, string argument)
        {
            _PostBackOptions = new System.Web.UI.PostBackOptions(targetControl, argument);
        }

        public PostBackOptions(
            Control targetControl,
            string argument,
            string actionUrl,
            bool autoPostBack,
            bool requiresJavaScriptProtocol,
            bool trackFocus,
            bool clientSubmit,
            bool performValidation,
            string validationGroup)
        {
            // Arguments go in the same order to the framework's nine-parameter constructor. The
            // five adjacent bool flags would swap without a compile error if the order here
            // drifted.
            _PostBackOptions = new System.Web.UI.PostBackOptions(targetControl, argument, actionUrl, autoPostBack, requiresJavaScriptProtocol, trackFocus, clientSubmit, performValidation, validationGroup);
        }
        #endregion

        #region Conversion Operators
        public static implicit operator PostBackOptions(System.Web.UI.PostBackOptions postBackOptions)
        {
            // Null maps to null, so converting a missing framework object never gives a wrapper
            // around null.
            if (postBackOptions != null) { return new PostBackOptions(postBackOptions); } else { return null; }
        }

        public static implicit operator System.Web.UI.PostBackOptions(PostBackOptions postBackOptions)
        {
            if (postBackOptions != null) { return postBackOptions._PostBackOptions; } else { return null; }
        }

        public static implicit operator PostBackOptions(ClrObject rObject)
        {
            // The cast throws InvalidCastException when the unwrapped object is not a framework
            // PostBackOptions. An unwrapped null yields a wrapper holding null.
            if (rObject != null) { return new PostBackOptions((System.Web.UI.PostBackOptions)ClrUtils.UnwrapObject(rObject)); } else { return null; }
        }

        public static implicit operator ClrObject(PostBackOptions postBackOptions)
        {
            // Builds the ClrObject from the inner framework object, not from this wrapper.
            if (postBackOptions != null) { return ClrUtils.AsClrObject(postBackOptions._PostBackOptions); } else { return null; }
        }
        #endregion

        #region Properties
        [System.Runtime.InteropServices.DispId(0)]
        public string ActionUrl
        {
            get { return _PostBackOptions.ActionUrl; }
            // Setters write straight into the framework object. A change made after these options
            // were passed to ClientScriptManager is seen by any later call that uses them.
            set { _PostBackOptions.ActionUrl = value; }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public string Argument
        {
            get { return _PostBackOptions.Argument; }
            set { _PostBackOptions.Argument = value; }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public bool AutoPostBack
        {
            get { return _PostBackOptions.AutoPostBack; }
            set { _PostBackOptions.AutoPostBack = value; }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public bool ClientSubmit
        {
            get { return _PostBackOptions.ClientSubmit; }
            set { _PostBackOptions.ClientSubmit = value; }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public bool RequiresJavaScriptProtocol
        {
            get { return _PostBackOptions.RequiresJavaScriptProtocol; }
            set { _PostBackOptions.RequiresJavaScriptProtocol = value; }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public bool PerformValidation
        {
            get { return _PostBackOptions.PerformValidation; }
            set { _PostBackOptions.PerformValidation = value; }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public string ValidationGroup
        {
            get { return _PostBackOptions.ValidationGroup; }
            set { _PostBackOptions.ValidationGroup = value; }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public Control TargetControl
        {
            // Read-only here because the target is fixed when the options are built by a
            // constructor.
            get { return _PostBackOptions.TargetControl; }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public bool TrackFocus
        {
            get { return _PostBackOptions.TrackFocus; }
            set { _PostBackOptions.TrackFocus = value; }
        }
        #endregion

        #region Methods
        [System.Runtime.InteropServices.DispId(9)]
        public override string ToString()
        {
            return _PostBackOptions.ToString();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public override bool Equals(object obj)
        {
            // Compares the wrapped object with whatever ClrUtils.UnwrapObject returns for obj.
            return _PostBackOptions.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(11)]
        public bool Equals(ClrObject obj)
        {
            return _PostBackOptions.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(12)]
        public override int GetHashCode()
        {
            return _PostBackOptions.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(13)]
        public new Type GetType()
        {
            // Hides Object.GetType with new and returns the inner object's type, but only for
            // calls through a reference of this wrapper type.
            return _PostBackOptions.GetType();
        }

        [System.Runtime.InteropServices.DispId(14)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(15)]
        public object Unwrap()
        {
            // Returns the same instance that the implicit conversion to
            // System.Web.UI.PostBackOptions yields.
            return _PostBackOptions;
        }

        [System.Runtime.InteropServices.DispId(16)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_PostBackOptions);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public ClrObject AsClrObject()
        {
            // Built from the inner framework object, matching the implicit conversion to
            // ClrObject.
            return ClrUtils.AsClrObject(_PostBackOptions);
        }
        #endregion
    }
}
