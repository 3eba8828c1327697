/*
 * Wraps one System.Net.Configuration.WebRequestModuleElement for use as a VallaRel IClrObject with
 * COM dispatch identifiers. One private field holds the framework element, and every property and
 * method forwards to it. Constructors either wrap an existing element, build a new one (empty, or
 * from a prefix with a type name or Type) or unwrap a VallaRel ConfigurationElement. The implicit
 * conversions move between the wrapper, the framework type and ClrObject, turning null into null.
 */
using VallaRel.Common;
using ClrUtils = VallaRel.Common.ClrUtils;
using VallaRel.Configuration;
using System;
using System.Net.Configuration;
using System.Runtime.InteropServices;

namespace VallaRel.Net.Configuration
{
    ///<remarks>VallaRel.Net.Configuration.WebRequestModuleElement is type System.Net.Configuration.WebRequestModuleElement</remarks>
    public class WebRequestModuleElement : IClrObject
    {
        /// <summary>
        /// Every member goes through this reference. Only the constructors assign it, so each
        /// wrapper keeps the same element for life.
        /// </summary>
        private System.Net.Configuration.WebRequestModuleElement _WebRequestModuleElement;

        /// <summary>
        /// Takes the reference as given, with no null check. A wrapper built from null throws
        /// NullReferenceException on its first member call. The implicit conversions avoid that by
        /// returning null first.
        /// </summary>
        public WebRequestModuleElement(System.Net.Configuration.WebRequestModuleElement webRequestModuleElement)
        {
            _WebRequestModuleElement = webRequestModuleElement;
        }

        /// <summary>
        /// Builds a framework element with default values, leaving Prefix and Type to be set
        /// through the properties.
        /// </summary>
        public WebRequestModuleElement()
        {
            _WebRequestModuleElement = new System.Net.Configuration.WebRequestModuleElement();
        }

        /// <summary>
        /// Both strings go straight to the framework constructor. Here the type is named as a
        /// string, while the overload below takes a Type object.
        /// </summary>
        public WebRequestModuleElement(string prefix, string type)
        {
            _WebRequestModuleElement = new System.Net.Configuration.WebRequestModuleElement( prefix, type );
        }

        public WebRequestModuleElement(string prefix, Type type)
        {
            // The cast selects the framework overload that takes a Type, so the prefix and type
            // are set in one step.
            _WebRequestModuleElement = new System.Net.Configuration.WebRequestModuleElement( prefix, (System.Type)type );
        }

        /// <summary>
        /// Unwraps the general VallaRel configuration element to the request-module type with
        /// ClrUtils.UnWrap before storing it. It is the counterpart of AsConfigurationElement.
        /// </summary>
        public WebRequestModuleElement(VallaRel.Configuration.ConfigurationElement configurationelement)
            : this(ClrUtils.UnWrap<System.Net.Configuration.WebRequestModuleElement>(configurationelement))
        {
        }

        #region Type Conversion
        /// <summary>
        /// Each call creates a new wrapper, so separate conversions of one element give distinct
        /// wrappers over a single shared element.
        /// </summary>
        public static implicit operator WebRequestModuleElement(System.Net.Configuration.WebRequestModuleElement webRequestModuleElement)
        {
            if (webRequestModuleElement != null)
                return new WebRequestModuleElement(webRequestModuleElement);
            return null;
        }

		/// <summary>
		/// Returns the stored reference itself, so both sides observe the same changes.
		/// </summary>
		public static implicit operator System.Net.Configuration.WebRequestModuleElement(WebRequestModuleElement webRequestModuleElement)
		{
			if (webRequestModuleElement != null)
				return webRequestModuleElement._WebRequestModuleElement;
			return null;
		}

		/// <summary>
		/// The explicit cast throws InvalidCastException when the ClrObject holds an object of
		/// another type.
		/// </summary>
		public static implicit operator WebRequestModuleElement(ClrObject rObject)
		{
			if (rObject != null)
				return new WebRequestModuleElement((System.Net.Configuration.WebRequestModuleElement)ClrUtils.UnwrapObject(rObject));
			return null;
		}
		/// <summary>
		/// Converts the inner element, not this wrapper, into a ClrObject.
		/// </summary>
		public static implicit operator ClrObject(WebRequestModuleElement webRequestModuleElement)
		{
			if (webRequestModuleElement != null)
				return ClrUtils.AsClrObject(webRequestModuleElement._WebRequestModuleElement);
			return null;
		}
		#endregion

		#region Properties
		///<remarks>VallaRel.Net.Configuration.WebRequestModuleElement.Prefix is type System.String</remarks>
		[DispId( 0 )]
        public string Prefix
        {
            // Forwarded unchanged. The framework rejects the setter with a
            // ConfigurationErrorsException while IsReadOnly is true, and the same applies to Type
            // and LockItem.
            get { return _WebRequestModuleElement.Prefix; }
            set { _WebRequestModuleElement.Prefix = value; }
        }

        ///<remarks>VallaRel.Net.Configuration.WebRequestModuleElement.Type is type System.Type</remarks>
        [DispId( 1 )]
        public Type Type
        {
            // The value is cast between Type and System.Type in each direction around the
            // framework element's Type property.
            get { return (Type) _WebRequestModuleElement.Type; }
            set { _WebRequestModuleElement.Type = (System.Type) value; }
        }

        ///<remarks>VallaRel.Net.Configuration.WebRequestModuleElement.LockAttributes is type VallaRel.Configuration.ConfigurationLockCollection</remarks>
        [DispId( 2 )]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
        {
            // The framework lock collection is unrelated to the VallaRel class, so this cast
            // relies on a user-defined conversion that yields the VallaRel form. The other lock
            // getters, ElementInformation and CurrentConfiguration work the same way.
            get { return (VallaRel.Configuration.ConfigurationLockCollection)_WebRequestModuleElement.LockAttributes; }
        }

        ///<remarks>VallaRel.Net.Configuration.WebRequestModuleElement.LockAllAttributesExcept is type VallaRel.Configuration.ConfigurationLockCollection</remarks>
        [DispId( 3 )]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
        {
            get { return (VallaRel.Configuration.ConfigurationLockCollection)_WebRequestModuleElement.LockAllAttributesExcept; }
        }

        ///<remarks>VallaRel.Net.Configuration.WebRequestModuleElement.LockElements is type VallaRel.Configuration.ConfigurationLockCollection</remarks>
        [DispId( 4 )]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements
        {
            get { return (VallaRel.Configuration.ConfigurationLockCollection)_WebRequestModuleElement.LockElements; }
        }

        ///<remarks>VallaRel.Net.Configuration.WebRequestModuleElement.LockAllElementsExcept is type VallaRel.Configuration.ConfigurationLockCollection</remarks>
        [DispId( 5 )]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
        {
            get { return (VallaRel.Configuration.ConfigurationLockCollection)_WebRequestModuleElement.LockAllElementsExcept; }
        }

        ///<remarks>VallaRel.Net.Configuration.WebRequestModuleElement.LockItem is type System.Boolean</remarks>
        [DispId( 6 )]
        public bool LockItem
        {
            get { return _WebRequestModuleElement.LockItem; }
            set { _WebRequestModuleElement.LockItem = value; }
        }

        ///<remarks>VallaRel.Net.Configuration.WebRequestModuleElement.ElementInformation is type VallaRel.Configuration.ElementInformation</remarks>
        [DispId( 7 )]
        public VallaRel.Configuration.ElementInformation ElementInformation
        {
            get { return (VallaRel.Configuration.ElementInformation)_WebRequestModuleElement.ElementInformation; }
        }

        ///<remarks>VallaRel.Net.Configuration.WebRequestModuleElement.CurrentConfiguration is type VallaRel.Configuration.Configuration</remarks>
        [DispId( 8 )]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get { return (VallaRel.Configuration.Configuration)_WebRequestModuleElement.CurrentConfiguration; }
        }

        #endregion

        #region Methods
        ///<remarks>VallaRel.Net.Configuration.WebRequestModuleElement.IsReadOnly returns type System.Boolean</remarks>
        [DispId( 9 )]
        public bool IsReadOnly()
        {
            // Reflects the state that decides whether the framework element accepts the three
            // setters above.
            return _WebRequestModuleElement.IsReadOnly();
        }

        ///<remarks>VallaRel.Net.Configuration.WebRequestModuleElement.Equals returns type System.Boolean</remarks>
        [DispId( 10 )]
        public override bool Equals(object compareTo)
        {
            // ClrUtils.UnwrapObject is applied to the argument, then the framework element's
            // Equals makes the decision. Equality thus follows the wrapped element, in line with
            // the forwarded GetHashCode.
            return _WebRequestModuleElement.Equals( ClrUtils.UnwrapObject( compareTo ) );
        }

        ///<remarks>VallaRel.Net.Configuration.WebRequestModuleElement.Equals returns type System.Boolean</remarks>
        [DispId( 11 )]
        public bool Equals(ClrObject compareTo)
        {
            // Overload that accepts a ClrObject and unwraps it the same way.
            return _WebRequestModuleElement.Equals( ClrUtils.UnwrapObject( compareTo ) );
        }

        ///<remarks>VallaRel.Net.Configuration.WebRequestModuleElement.GetHashCode returns type System.Int32</remarks>
        [DispId( 12 )]
        public override int GetHashCode()
        {
            // Forwarded so the hash code stays consistent with the forwarded Equals.
            return _WebRequestModuleElement.GetHashCode();
        }

        ///<remarks>VallaRel.Net.Configuration.WebRequestModuleElement.ToString returns type System.String</remarks>
        [DispId( 13 )]
        public override string ToString()
        {
            return _WebRequestModuleElement.ToString();
        }
        ///<remarks>VallaRel.Net.Configuration.WebRequestModuleElement.AsConfigurationElement returns type VallaRel.Configuration.ConfigurationElement</remarks>
        [DispId( 14 )]
        public VallaRel.Configuration.ConfigurationElement AsConfigurationElement()
        {
            // Presents the same inner element through the general VallaRel ConfigurationElement
            // wrapper.
            return ClrUtils.Wrap<VallaRel.Configuration.ConfigurationElement>( _WebRequestModuleElement );
        }

        ///<remarks>VallaRel.Net.Configuration.WebRequestModuleElement.GetType returns type System.Type</remarks>
        [DispId( 15 )]
        public Type GetType()
        {
            // Reports the framework element's runtime type, not the wrapper's. It also hides
            // object.GetType on this class.
            return (Type) _WebRequestModuleElement.GetType();
        }

        /// <summary>
        /// Dispatch identifiers count from 0 across the properties and methods up to 19 at
        /// AsClrObject. Late-bound COM clients call members by these numbers, so changing one
        /// changes which member they reach.
        /// </summary>
        [DispId( 16 )]
        public Type GetWrappedType()
        {
            // The base.GetType() call goes to object.GetType and skips the method above, so the
            // result is the wrapper class's own runtime type.
            return (Type) base.GetType();
        }

        [DispId( 17 )]
        public object Unwrap()
        {
            // Returns the live inner reference, not a copy.
            return _WebRequestModuleElement;
        }

        [DispId ( 18 )]
        public IntPtr AsPointer()
        {
            // The pointer refers to the inner framework element, not to this wrapper object.
            return ClrUtils.AsPointer( _WebRequestModuleElement );
        }

        [DispId ( 19 )]
        public ClrObject AsClrObject()
        {
            // Instance counterpart of the ClrObject conversion. It has no null test because it
            // runs on an existing wrapper.
            return ClrUtils.AsClrObject( _WebRequestModuleElement );
        }
        #endregion

    }
}
