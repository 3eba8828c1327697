/*
 * Wraps one System.Net.Configuration.WebUtilityElement so it can act as a VallaRel IClrObject with
 * COM dispatch identifiers. The class stores a reference to the framework element and forwards
 * each property and method to it, holding no values of its own. Constructors and implicit
 * conversions connect the framework, VallaRel ConfigurationElement and ClrObject forms, and null
 * converts to null.
 */
using VallaRel.Common;
using ClrUtils = VallaRel.Common.ClrUtils;
using VallaRel.Configuration;
using System;
using System.Net.Configuration;
using System.Runtime.InteropServices;

namespace VallaRel.Net.Configuration
{
    ///<remarks>VallaRel.Net.Configuration.WebUtilityElement is type System.Net.Configuration.WebUtilityElement</remarks>
    public class WebUtilityElement : IClrObject
    {
        /// <summary>
        /// All members work through this reference, which only the constructors assign.
        /// </summary>
        private System.Net.Configuration.WebUtilityElement _WebUtilityElement;

        /// <summary>
        /// Keeps the reference as passed, without a null check. The conversions test for null
        /// first, so they never produce a wrapper whose members would throw NullReferenceException.
        /// </summary>
        public WebUtilityElement(System.Net.Configuration.WebUtilityElement webUtilityElement)
        {
            _WebUtilityElement = webUtilityElement;
        }

        public WebUtilityElement()
        {
            // A new framework element, so both conformance settings begin at the framework's
            // defaults.
            _WebUtilityElement = new System.Net.Configuration.WebUtilityElement();
        }

        /// <summary>
        /// Recovers the web utility type from a general VallaRel element through ClrUtils.UnWrap,
        /// then stores it via the constructor above. It is the inverse of AsConfigurationElement.
        /// </summary>
        public WebUtilityElement(VallaRel.Configuration.ConfigurationElement configurationelement)
            : this(ClrUtils.UnWrap<System.Net.Configuration.WebUtilityElement>(configurationelement))
        {
        }

        #region Type Conversion
        /// <summary>
        /// Always wraps in a new instance, so repeated conversions of one element produce separate
        /// wrappers over the same shared element.
        /// </summary>
        public static implicit operator WebUtilityElement(System.Net.Configuration.WebUtilityElement webUtilityElement)
        {
            if (webUtilityElement != null)
                return new WebUtilityElement(webUtilityElement);
            return null;
        }

		/// <summary>
		/// Hands back the same reference the wrapper uses, so edits are shared.
		/// </summary>
		public static implicit operator System.Net.Configuration.WebUtilityElement(WebUtilityElement webUtilityElement)
		{
			if (webUtilityElement != null)
				return webUtilityElement._WebUtilityElement;
			return null;
		}

		/// <summary>
		/// The explicit cast throws InvalidCastException when the unwrapped object is not a web
		/// utility element.
		/// </summary>
		public static implicit operator WebUtilityElement(ClrObject rObject)
		{
			if (rObject != null)
				return new WebUtilityElement((System.Net.Configuration.WebUtilityElement)ClrUtils.UnwrapObject(rObject));
			return null;
		}
		/// <summary>
		/// Converts the inner element, not the wrapper, to a ClrObject.
		/// </summary>
		public static implicit operator ClrObject(WebUtilityElement webUtilityElement)
		{
			if (webUtilityElement != null)
				return ClrUtils.AsClrObject(webUtilityElement._WebUtilityElement);
			return null;
		}
		#endregion

		#region Properties
		///<remarks>VallaRel.Net.Configuration.WebUtilityElement.UnicodeDecodingConformance is type System.Net.Configuration.UnicodeDecodingConformance</remarks>
		[DispId( 0 )]
        public System.Net.Configuration.UnicodeDecodingConformance UnicodeDecodingConformance
        {
            // The framework's enum type is exposed directly without a VallaRel wrapper, so values
            // pass through unchanged in both directions. The framework rejects writes with a
            // ConfigurationErrorsException while IsReadOnly is true.
            get { return _WebUtilityElement.UnicodeDecodingConformance; }
            set { _WebUtilityElement.UnicodeDecodingConformance = value; }
        }

        ///<remarks>VallaRel.Net.Configuration.WebUtilityElement.UnicodeEncodingConformance is type System.Net.Configuration.UnicodeEncodingConformance</remarks>
        [DispId( 1 )]
        public System.Net.Configuration.UnicodeEncodingConformance UnicodeEncodingConformance
        {
            get { return _WebUtilityElement.UnicodeEncodingConformance; }
            set { _WebUtilityElement.UnicodeEncodingConformance = value; }
        }

        ///<remarks>VallaRel.Net.Configuration.WebUtilityElement.LockAttributes is type VallaRel.Configuration.ConfigurationLockCollection</remarks>
        [DispId( 2 )]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
        {
            // The framework lock collection is unrelated to the VallaRel class, so this cast
            // relies on a user-defined conversion. The other lock getters, ElementInformation and
            // CurrentConfiguration follow the same route.
            get { return (VallaRel.Configuration.ConfigurationLockCollection)_WebUtilityElement.LockAttributes; }
        }

        ///<remarks>VallaRel.Net.Configuration.WebUtilityElement.LockAllAttributesExcept is type VallaRel.Configuration.ConfigurationLockCollection</remarks>
        [DispId( 3 )]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
        {
            get { return (VallaRel.Configuration.ConfigurationLockCollection)_WebUtilityElement.LockAllAttributesExcept; }
        }

        ///<remarks>VallaRel.Net.Configuration.WebUtilityElement.LockElements is type VallaRel.Configuration.ConfigurationLockCollection</remarks>
        [DispId( 4 )]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements
        {
            get { return (VallaRel.Configuration.ConfigurationLockCollection)_WebUtilityElement.LockElements; }
        }

        ///<remarks>VallaRel.Net.Configuration.WebUtilityElement.LockAllElementsExcept is type VallaRel.Configuration.ConfigurationLockCollection</remarks>
        [DispId( 5 )]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
        {
            get { return (VallaRel.Configuration.ConfigurationLockCollection)_WebUtilityElement.LockAllElementsExcept; }
        }

        ///<remarks>VallaRel.Net.Configuration.WebUtilityElement.LockItem is type System.Boolean</remarks>
        [DispId( 6 )]
        public bool LockItem
        {
            get { return _WebUtilityElement.LockItem; }
            set { _WebUtilityElement.LockItem = value; }
        }

        ///<remarks>VallaRel.Net.Configuration.WebUtilityElement.ElementInformation is type VallaRel.Configuration.ElementInformation</remarks>
        [DispId( 7 )]
        public VallaRel.Configuration.ElementInformation ElementInformation
        {
            get { return (VallaRel.Configuration.ElementInformation)_WebUtilityElement.ElementInformation; }
        }

        ///<remarks>VallaRel.Net.Configuration.WebUtilityElement.CurrentConfiguration is type VallaRel.Configuration.Configuration</remarks>
        [DispId( 8 )]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get { return (VallaRel.Configuration.Configuration)_WebUtilityElement.CurrentConfiguration; }
        }

        #endregion

        #region Methods
        ///<remarks>VallaRel.Net.Configuration.WebUtilityElement.IsReadOnly returns type System.Boolean</remarks>
        [DispId( 9 )]
        public bool IsReadOnly()
        {
            // Indicates whether the framework element will accept the three setters above.
            return _WebUtilityElement.IsReadOnly();
        }

        ///<remarks>VallaRel.Net.Configuration.WebUtilityElement.Equals returns type System.Boolean</remarks>
        [DispId( 10 )]
        public override bool Equals(object compareTo)
        {
            // The argument passes through ClrUtils.UnwrapObject before the framework element's
            // Equals decides. Equality follows the wrapped element, matching the forwarded
            // GetHashCode.
            return _WebUtilityElement.Equals( ClrUtils.UnwrapObject( compareTo ) );
        }

        ///<remarks>VallaRel.Net.Configuration.WebUtilityElement.Equals returns type System.Boolean</remarks>
        [DispId( 11 )]
        public bool Equals(ClrObject compareTo)
        {
            // Overload that accepts a ClrObject and unwraps it the same way.
            return _WebUtilityElement.Equals( ClrUtils.UnwrapObject( compareTo ) );
        }

        ///<remarks>VallaRel.Net.Configuration.WebUtilityElement.GetHashCode returns type System.Int32</remarks>
        [DispId( 12 )]
        public override int GetHashCode()
        {
            // Forwarded to stay consistent with the forwarded Equals.
            return _WebUtilityElement.GetHashCode();
        }

        ///<remarks>VallaRel.Net.Configuration.WebUtilityElement.ToString returns type System.String</remarks>
        [DispId( 13 )]
        public override string ToString()
        {
            return _WebUtilityElement.ToString();
        }
        ///<remarks>VallaRel.Net.Configuration.WebUtilityElement.AsConfigurationElement returns type VallaRel.Configuration.ConfigurationElement</remarks>
        [DispId( 14 )]
        public VallaRel.Configuration.ConfigurationElement AsConfigurationElement()
        {
            // Shows the same inner element through the general VallaRel ConfigurationElement
            // wrapper.
            return ClrUtils.Wrap<VallaRel.Configuration.ConfigurationElement>( _WebUtilityElement );
        }

        ///<remarks>VallaRel.Net.Configuration.WebUtilityElement.GetType returns type System.Type</remarks>
        [DispId( 15 )]
        public Type GetType()
        {
            // Returns the framework element's runtime type and hides object.GetType on this class.
            return (Type) _WebUtilityElement.GetType();
        }

        /// <summary>
        /// Dispatch identifiers run from 0 through the properties and methods to 19 at AsClrObject.
        /// Renumbering changes the identifier that late-bound COM callers use for a member.
        /// </summary>
        [DispId( 16 )]
        public Type GetWrappedType()
        {
            // The base.GetType() call reaches object.GetType directly, so this yields the wrapper
            // class's own runtime type.
            return (Type) base.GetType();
        }

        [DispId( 17 )]
        public object Unwrap()
        {
            // Returns the live inner reference, not a copy.
            return _WebUtilityElement;
        }

        [DispId ( 18 )]
        public IntPtr AsPointer()
        {
            // The pointer is taken for the inner framework element, not for this wrapper.
            return ClrUtils.AsPointer( _WebUtilityElement );
        }

        [DispId ( 19 )]
        public ClrObject AsClrObject()
        {
            // Instance counterpart of the ClrObject conversion, without the null test because a
            // wrapper already exists.
            return ClrUtils.AsClrObject( _WebUtilityElement );
        }
        #endregion

    }
}
