/*
 * Wraps one System.Net.Configuration.SmtpSpecifiedPickupDirectoryElement so it can be handled as a
 * VallaRel IClrObject and called through COM dispatch identifiers. The wrapper holds only a
 * reference to the framework element and sends every property and method to it. It adds no state
 * or validation of its own. Constructors and implicit conversions link the framework, VallaRel
 * ConfigurationElement and ClrObject forms, and every conversion passes null through unchanged.
 */
using VallaRel.Common;
using ClrUtils = VallaRel.Common.ClrUtils;
using VallaRel.Configuration;
using System;
using System.Net.Configuration;
using System.Runtime.InteropServices;

namespace VallaRel.Net.Configuration
{
    ///<remarks>VallaRel.Net.Configuration.SmtpSpecifiedPickupDirectoryElement is type System.Net.Configuration.SmtpSpecifiedPickupDirectoryElement</remarks>
    public class SmtpSpecifiedPickupDirectoryElement : IClrObject
    {
        /// <summary>
        /// The single source of truth for every member. It is set only by the constructors and
        /// never changed afterwards.
        /// </summary>
        private System.Net.Configuration.SmtpSpecifiedPickupDirectoryElement _SmtpSpecifiedPickupDirectoryElement;

        /// <summary>
        /// No null check is made here. Passing null produces a wrapper that throws
        /// NullReferenceException on first use, which is why the conversions test for null before
        /// calling it.
        /// </summary>
        public SmtpSpecifiedPickupDirectoryElement(System.Net.Configuration.SmtpSpecifiedPickupDirectoryElement smtpSpecifiedPickupDirectoryElement)
        {
            _SmtpSpecifiedPickupDirectoryElement = smtpSpecifiedPickupDirectoryElement;
        }

        /// <summary>
        /// Starts from a new framework element carrying the framework's default values.
        /// </summary>
        public SmtpSpecifiedPickupDirectoryElement()
        {
            _SmtpSpecifiedPickupDirectoryElement = new System.Net.Configuration.SmtpSpecifiedPickupDirectoryElement();
        }

        /// <summary>
        /// Converts the general VallaRel element to the pickup-directory type with ClrUtils.UnWrap,
        /// then stores it through the constructor above. AsConfigurationElement performs the
        /// opposite step.
        /// </summary>
        public SmtpSpecifiedPickupDirectoryElement(VallaRel.Configuration.ConfigurationElement configurationelement)
            : this(ClrUtils.UnWrap<System.Net.Configuration.SmtpSpecifiedPickupDirectoryElement>(configurationelement))
        {
        }

        #region Type Conversion
        /// <summary>
        /// Always wraps in a new instance. Two conversions of one framework element give two
        /// wrapper objects around the same shared element.
        /// </summary>
        public static implicit operator SmtpSpecifiedPickupDirectoryElement(System.Net.Configuration.SmtpSpecifiedPickupDirectoryElement smtpSpecifiedPickupDirectoryElement)
        {
            if (smtpSpecifiedPickupDirectoryElement != null)
                return new SmtpSpecifiedPickupDirectoryElement(smtpSpecifiedPickupDirectoryElement);
            return null;
        }

		/// <summary>
		/// Yields the stored reference, so the framework element and this wrapper keep seeing the
		/// same values.
		/// </summary>
		public static implicit operator System.Net.Configuration.SmtpSpecifiedPickupDirectoryElement(SmtpSpecifiedPickupDirectoryElement smtpSpecifiedPickupDirectoryElement)
		{
			if (smtpSpecifiedPickupDirectoryElement != null)
				return smtpSpecifiedPickupDirectoryElement._SmtpSpecifiedPickupDirectoryElement;
			return null;
		}

		/// <summary>
		/// The explicit cast throws InvalidCastException when the unwrapped object is not a
		/// pickup-directory element.
		/// </summary>
		public static implicit operator SmtpSpecifiedPickupDirectoryElement(ClrObject rObject)
		{
			if (rObject != null)
				return new SmtpSpecifiedPickupDirectoryElement((System.Net.Configuration.SmtpSpecifiedPickupDirectoryElement)ClrUtils.UnwrapObject(rObject));
			return null;
		}
		/// <summary>
		/// The inner element, not the wrapper, is the object turned into a ClrObject.
		/// </summary>
		public static implicit operator ClrObject(SmtpSpecifiedPickupDirectoryElement smtpSpecifiedPickupDirectoryElement)
		{
			if (smtpSpecifiedPickupDirectoryElement != null)
				return ClrUtils.AsClrObject(smtpSpecifiedPickupDirectoryElement._SmtpSpecifiedPickupDirectoryElement);
			return null;
		}
		#endregion

		#region Properties
		///<remarks>VallaRel.Net.Configuration.SmtpSpecifiedPickupDirectoryElement.PickupDirectoryLocation is type System.String</remarks>
		[DispId( 0 )]
        public string PickupDirectoryLocation
        {
            // Read and written directly on the framework element with no path checks here. Writes
            // are refused by the framework with a ConfigurationErrorsException while IsReadOnly is
            // true.
            get { return _SmtpSpecifiedPickupDirectoryElement.PickupDirectoryLocation; }
            set { _SmtpSpecifiedPickupDirectoryElement.PickupDirectoryLocation = value; }
        }

        ///<remarks>VallaRel.Net.Configuration.SmtpSpecifiedPickupDirectoryElement.LockAttributes is type VallaRel.Configuration.ConfigurationLockCollection</remarks>
        [DispId( 1 )]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
        {
            // The two lock collection classes are unrelated, so the cast works only through a
            // user-defined conversion to the VallaRel type. Each lock getter and the two
            // properties after them follow the same pattern.
            get { return (VallaRel.Configuration.ConfigurationLockCollection)_SmtpSpecifiedPickupDirectoryElement.LockAttributes; }
        }

        ///<remarks>VallaRel.Net.Configuration.SmtpSpecifiedPickupDirectoryElement.LockAllAttributesExcept is type VallaRel.Configuration.ConfigurationLockCollection</remarks>
        [DispId( 2 )]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
        {
            get { return (VallaRel.Configuration.ConfigurationLockCollection)_SmtpSpecifiedPickupDirectoryElement.LockAllAttributesExcept; }
        }

        ///<remarks>VallaRel.Net.Configuration.SmtpSpecifiedPickupDirectoryElement.LockElements is type VallaRel.Configuration.ConfigurationLockCollection</remarks>
        [DispId( 3 )]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements
        {
            get { return (VallaRel.Configuration.ConfigurationLockCollection)_SmtpSpecifiedPickupDirectoryElement.LockElements; }
        }

        ///<remarks>VallaRel.Net.Configuration.SmtpSpecifiedPickupDirectoryElement.LockAllElementsExcept is type VallaRel.Configuration.ConfigurationLockCollection</remarks>
        [DispId( 4 )]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
        {
            get { return (VallaRel.Configuration.ConfigurationLockCollection)_SmtpSpecifiedPickupDirectoryElement.LockAllElementsExcept; }
        }

        ///<remarks>VallaRel.Net.Configuration.SmtpSpecifiedPickupDirectoryElement.LockItem is type System.Boolean</remarks>
        [DispId( 5 )]
        public bool LockItem
        {
            get { return _SmtpSpecifiedPickupDirectoryElement.LockItem; }
            set { _SmtpSpecifiedPickupDirectoryElement.LockItem = value; }
        }

        ///<remarks>VallaRel.Net.Configuration.SmtpSpecifiedPickupDirectoryElement.ElementInformation is type VallaRel.Configuration.ElementInformation</remarks>
        [DispId( 6 )]
        public VallaRel.Configuration.ElementInformation ElementInformation
        {
            // Read-only in the wrapper, as are the lock collections and CurrentConfiguration. Only
            // PickupDirectoryLocation and LockItem can be set.
            get { return (VallaRel.Configuration.ElementInformation)_SmtpSpecifiedPickupDirectoryElement.ElementInformation; }
        }

        ///<remarks>VallaRel.Net.Configuration.SmtpSpecifiedPickupDirectoryElement.CurrentConfiguration is type VallaRel.Configuration.Configuration</remarks>
        [DispId( 7 )]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get { return (VallaRel.Configuration.Configuration)_SmtpSpecifiedPickupDirectoryElement.CurrentConfiguration; }
        }

        #endregion

        #region Methods
        ///<remarks>VallaRel.Net.Configuration.SmtpSpecifiedPickupDirectoryElement.IsReadOnly returns type System.Boolean</remarks>
        [DispId( 8 )]
        public bool IsReadOnly()
        {
            // This is the flag that governs whether the framework element accepts the two setters
            // above.
            return _SmtpSpecifiedPickupDirectoryElement.IsReadOnly();
        }

        ///<remarks>VallaRel.Net.Configuration.SmtpSpecifiedPickupDirectoryElement.Equals returns type System.Boolean</remarks>
        [DispId( 9 )]
        public override bool Equals(object compareTo)
        {
            // The argument is unwrapped with ClrUtils.UnwrapObject before the framework element
            // compares itself with it. The result depends on the wrapped element, not on this
            // wrapper's identity.
            return _SmtpSpecifiedPickupDirectoryElement.Equals( ClrUtils.UnwrapObject( compareTo ) );
        }

        ///<remarks>VallaRel.Net.Configuration.SmtpSpecifiedPickupDirectoryElement.Equals returns type System.Boolean</remarks>
        [DispId( 10 )]
        public bool Equals(ClrObject compareTo)
        {
            // Same comparison for an argument typed as ClrObject.
            return _SmtpSpecifiedPickupDirectoryElement.Equals( ClrUtils.UnwrapObject( compareTo ) );
        }

        ///<remarks>VallaRel.Net.Configuration.SmtpSpecifiedPickupDirectoryElement.GetHashCode returns type System.Int32</remarks>
        [DispId( 11 )]
        public override int GetHashCode()
        {
            // Taken from the framework element so that it stays consistent with the forwarded
            // Equals.
            return _SmtpSpecifiedPickupDirectoryElement.GetHashCode();
        }

        ///<remarks>VallaRel.Net.Configuration.SmtpSpecifiedPickupDirectoryElement.ToString returns type System.String</remarks>
        [DispId( 12 )]
        public override string ToString()
        {
            return _SmtpSpecifiedPickupDirectoryElement.ToString();
        }
        ///<remarks>VallaRel.Net.Configuration.SmtpSpecifiedPickupDirectoryElement.AsConfigurationElement returns type VallaRel.Configuration.ConfigurationElement</remarks>
        [DispId( 13 )]
        public VallaRel.Configuration.ConfigurationElement AsConfigurationElement()
        {
            // Exposes the same inner element through the general VallaRel ConfigurationElement
            // wrapper.
            return ClrUtils.Wrap<VallaRel.Configuration.ConfigurationElement>( _SmtpSpecifiedPickupDirectoryElement );
        }

        ///<remarks>VallaRel.Net.Configuration.SmtpSpecifiedPickupDirectoryElement.GetType returns type System.Type</remarks>
        [DispId( 14 )]
        public Type GetType()
        {
            // Returns the framework element's runtime type rather than the wrapper's, and hides
            // object.GetType on this class.
            return (Type) _SmtpSpecifiedPickupDirectoryElement.GetType();
        }

        /// <summary>
        /// Dispatch identifiers run from 0 through the properties and methods to 18 at AsClrObject.
        /// Late-bound COM callers address members by these numbers, so renumbering changes what
        /// they reach.
        /// </summary>
        [DispId( 15 )]
        public Type GetWrappedType()
        {
            // The base.GetType() call bypasses the method above and calls object.GetType, so the
            // result is this wrapper class's own runtime type.
            return (Type) base.GetType();
        }

        [DispId( 16 )]
        public object Unwrap()
        {
            // Gives out the live inner reference, not a copy.
            return _SmtpSpecifiedPickupDirectoryElement;
        }

        [DispId ( 17 )]
        public IntPtr AsPointer()
        {
            // The pointer is obtained for the inner element, not for this wrapper.
            return ClrUtils.AsPointer( _SmtpSpecifiedPickupDirectoryElement );
        }

        [DispId ( 18 )]
        public ClrObject AsClrObject()
        {
            // Per-instance counterpart of the ClrObject conversion. There is no null branch
            // because the call needs an existing wrapper.
            return ClrUtils.AsClrObject( _SmtpSpecifiedPickupDirectoryElement );
        }
        #endregion

    }
}
