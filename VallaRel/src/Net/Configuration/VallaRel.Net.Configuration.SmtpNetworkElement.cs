/*
 * Wraps one System.Net.Configuration.SmtpNetworkElement so it can be passed around as a VallaRel
 * IClrObject and reached through COM dispatch identifiers. A single private field holds the
 * framework element. Every property getter, setter and method forwards to that field, so the
 * wrapper keeps no SMTP settings of its own. Constructors and implicit conversions move between
 * the framework element, the VallaRel ConfigurationElement and ClrObject forms, and the
 * conversions map null to null.
 */
using VallaRel.Common;
using ClrUtils = VallaRel.Common.ClrUtils;
using VallaRel.Configuration;
using System;
using System.Net.Configuration;
using System.Runtime.InteropServices;

namespace VallaRel.Net.Configuration
{
    ///<remarks>VallaRel.Net.Configuration.SmtpNetworkElement is type System.Net.Configuration.SmtpNetworkElement</remarks>
    public class SmtpNetworkElement : IClrObject
    {
        /// <summary>
        /// Every member reads and writes through this one reference. It is assigned only in the
        /// constructors and never reassigned, so a wrapper stays bound to the same framework
        /// element for its whole lifetime.
        /// </summary>
        private System.Net.Configuration.SmtpNetworkElement _SmtpNetworkElement;

        /// <summary>
        /// Stores the reference exactly as given, with no null check. A null argument leaves a
        /// wrapper whose every member throws NullReferenceException. The implicit conversions
        /// filter out null before they reach this constructor.
        /// </summary>
        public SmtpNetworkElement(System.Net.Configuration.SmtpNetworkElement smtpNetworkElement)
        {
            _SmtpNetworkElement = smtpNetworkElement;
        }

        /// <summary>
        /// Creates a fresh framework element, so every property starts at the framework's own
        /// default until a setter changes it.
        /// </summary>
        public SmtpNetworkElement()
        {
            _SmtpNetworkElement = new System.Net.Configuration.SmtpNetworkElement();
        }

        /// <summary>
        /// Turns the general VallaRel configuration element back into the SMTP network type through
        /// ClrUtils.UnWrap, then chains to the single-argument constructor. This is the counterpart
        /// of AsConfigurationElement below.
        /// </summary>
        public SmtpNetworkElement(VallaRel.Configuration.ConfigurationElement configurationelement)
            : this(ClrUtils.UnWrap<System.Net.Configuration.SmtpNetworkElement>(configurationelement))
        {
        }

        #region Type Conversion
        /// <summary>
        /// Each conversion builds a new wrapper. Converting the same framework element twice
        /// therefore gives two distinct wrapper objects that share one element.
        /// </summary>
        public static implicit operator SmtpNetworkElement(System.Net.Configuration.SmtpNetworkElement smtpNetworkElement)
        {
            if (smtpNetworkElement != null)
                return new SmtpNetworkElement(smtpNetworkElement);
            return null;
        }

		/// <summary>
		/// Hands back the stored reference itself rather than a copy, so a change made through
		/// either side is visible through the other.
		/// </summary>
		public static implicit operator System.Net.Configuration.SmtpNetworkElement(SmtpNetworkElement smtpNetworkElement)
		{
			if (smtpNetworkElement != null)
				return smtpNetworkElement._SmtpNetworkElement;
			return null;
		}

		/// <summary>
		/// The unwrapped object is cast explicitly. A ClrObject that holds some other type raises
		/// InvalidCastException here instead of producing null.
		/// </summary>
		public static implicit operator SmtpNetworkElement(ClrObject rObject)
		{
			if (rObject != null)
				return new SmtpNetworkElement((System.Net.Configuration.SmtpNetworkElement)ClrUtils.UnwrapObject(rObject));
			return null;
		}
		/// <summary>
		/// Null stays null. Otherwise the inner element, not this wrapper, is what reaches
		/// ClrUtils.AsClrObject.
		/// </summary>
		public static implicit operator ClrObject(SmtpNetworkElement smtpNetworkElement)
		{
			if (smtpNetworkElement != null)
				return ClrUtils.AsClrObject(smtpNetworkElement._SmtpNetworkElement);
			return null;
		}
		#endregion

		#region Properties
		///<remarks>VallaRel.Net.Configuration.SmtpNetworkElement.DefaultCredentials is type System.Boolean</remarks>
		[DispId( 0 )]
        public bool DefaultCredentials
        {
            // Reads and writes go straight to the framework element. When IsReadOnly is true, the
            // framework rejects writes to its properties with a ConfigurationErrorsException, and
            // the same holds for every setter in this class.
            get { return _SmtpNetworkElement.DefaultCredentials; }
            set { _SmtpNetworkElement.DefaultCredentials = value; }
        }

        ///<remarks>VallaRel.Net.Configuration.SmtpNetworkElement.Host is type System.String</remarks>
        [DispId( 1 )]
        public string Host
        {
            get { return _SmtpNetworkElement.Host; }
            set { _SmtpNetworkElement.Host = value; }
        }

        ///<remarks>VallaRel.Net.Configuration.SmtpNetworkElement.TargetName is type System.String</remarks>
        [DispId( 2 )]
        public string TargetName
        {
            get { return _SmtpNetworkElement.TargetName; }
            set { _SmtpNetworkElement.TargetName = value; }
        }

        ///<remarks>VallaRel.Net.Configuration.SmtpNetworkElement.ClientDomain is type System.String</remarks>
        [DispId( 3 )]
        public string ClientDomain
        {
            get { return _SmtpNetworkElement.ClientDomain; }
            set { _SmtpNetworkElement.ClientDomain = value; }
        }

        ///<remarks>VallaRel.Net.Configuration.SmtpNetworkElement.Password is type System.String</remarks>
        [DispId( 4 )]
        public string Password
        {
            // The password string is returned exactly as the framework element holds it; this
            // layer does no masking or transformation.
            get { return _SmtpNetworkElement.Password; }
            set { _SmtpNetworkElement.Password = value; }
        }

        ///<remarks>VallaRel.Net.Configuration.SmtpNetworkElement.Port is type System.Int32</remarks>
        [DispId( 5 )]
        public int Port
        {
            get { return _SmtpNetworkElement.Port; }
            set { _SmtpNetworkElement.Port = value; }
        }

        ///<remarks>VallaRel.Net.Configuration.SmtpNetworkElement.UserName is type System.String</remarks>
        [DispId( 6 )]
        public string UserName
        {
            get { return _SmtpNetworkElement.UserName; }
            set { _SmtpNetworkElement.UserName = value; }
        }

        ///<remarks>VallaRel.Net.Configuration.SmtpNetworkElement.EnableSsl is type System.Boolean</remarks>
        [DispId( 7 )]
        public bool EnableSsl
        {
            get { return _SmtpNetworkElement.EnableSsl; }
            set { _SmtpNetworkElement.EnableSsl = value; }
        }

        ///<remarks>VallaRel.Net.Configuration.SmtpNetworkElement.LockAttributes is type VallaRel.Configuration.ConfigurationLockCollection</remarks>
        [DispId( 8 )]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
        {
            // The framework lock collection and this VallaRel type are unrelated classes, so this
            // cast runs a user-defined conversion that yields the VallaRel form. The three lock
            // getters below, ElementInformation and CurrentConfiguration convert the same way.
            get { return (VallaRel.Configuration.ConfigurationLockCollection)_SmtpNetworkElement.LockAttributes; }
        }

        ///<remarks>VallaRel.Net.Configuration.SmtpNetworkElement.LockAllAttributesExcept is type VallaRel.Configuration.ConfigurationLockCollection</remarks>
        [DispId( 9 )]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
        {
            get { return (VallaRel.Configuration.ConfigurationLockCollection)_SmtpNetworkElement.LockAllAttributesExcept; }
        }

        ///<remarks>VallaRel.Net.Configuration.SmtpNetworkElement.LockElements is type VallaRel.Configuration.ConfigurationLockCollection</remarks>
        [DispId( 10 )]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements
        {
            get { return (VallaRel.Configuration.ConfigurationLockCollection)_SmtpNetworkElement.LockElements; }
        }

        ///<remarks>VallaRel.Net.Configuration.SmtpNetworkElement.LockAllElementsExcept is type VallaRel.Configuration.ConfigurationLockCollection</remarks>
        [DispId( 11 )]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
        {
            get { return (VallaRel.Configuration.ConfigurationLockCollection)_SmtpNetworkElement.LockAllElementsExcept; }
        }

        ///<remarks>VallaRel.Net.Configuration.SmtpNetworkElement.LockItem is type System.Boolean</remarks>
        [DispId( 12 )]
        public bool LockItem
        {
            get { return _SmtpNetworkElement.LockItem; }
            set { _SmtpNetworkElement.LockItem = value; }
        }

        ///<remarks>VallaRel.Net.Configuration.SmtpNetworkElement.ElementInformation is type VallaRel.Configuration.ElementInformation</remarks>
        [DispId( 13 )]
        public VallaRel.Configuration.ElementInformation ElementInformation
        {
            get { return (VallaRel.Configuration.ElementInformation)_SmtpNetworkElement.ElementInformation; }
        }

        ///<remarks>VallaRel.Net.Configuration.SmtpNetworkElement.CurrentConfiguration is type VallaRel.Configuration.Configuration</remarks>
        [DispId( 14 )]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            // Like the lock collections and ElementInformation, this property has only a getter,
            // so the wrapper gives no way to replace the object.
            get { return (VallaRel.Configuration.Configuration)_SmtpNetworkElement.CurrentConfiguration; }
        }

        #endregion

        #region Methods
        ///<remarks>VallaRel.Net.Configuration.SmtpNetworkElement.IsReadOnly returns type System.Boolean</remarks>
        [DispId( 15 )]
        public bool IsReadOnly()
        {
            // Reports the state that decides whether the framework element accepts the setters
            // above.
            return _SmtpNetworkElement.IsReadOnly();
        }

        ///<remarks>VallaRel.Net.Configuration.SmtpNetworkElement.Equals returns type System.Boolean</remarks>
        [DispId( 16 )]
        public override bool Equals(object compareTo)
        {
            // The argument first passes through ClrUtils.UnwrapObject, and then the framework
            // element's Equals decides. Equality therefore follows the wrapped element rather than
            // this wrapper instance, which keeps it in step with the forwarded GetHashCode.
            return _SmtpNetworkElement.Equals( ClrUtils.UnwrapObject( compareTo ) );
        }

        ///<remarks>VallaRel.Net.Configuration.SmtpNetworkElement.Equals returns type System.Boolean</remarks>
        [DispId( 17 )]
        public bool Equals(ClrObject compareTo)
        {
            // Overload for ClrObject arguments, unwrapped the same way before the framework
            // comparison.
            return _SmtpNetworkElement.Equals( ClrUtils.UnwrapObject( compareTo ) );
        }

        ///<remarks>VallaRel.Net.Configuration.SmtpNetworkElement.GetHashCode returns type System.Int32</remarks>
        [DispId( 18 )]
        public override int GetHashCode()
        {
            // Forwarded so that the hash code agrees with the forwarded Equals.
            return _SmtpNetworkElement.GetHashCode();
        }

        ///<remarks>VallaRel.Net.Configuration.SmtpNetworkElement.ToString returns type System.String</remarks>
        [DispId( 19 )]
        public override string ToString()
        {
            return _SmtpNetworkElement.ToString();
        }
        ///<remarks>VallaRel.Net.Configuration.SmtpNetworkElement.AsConfigurationElement returns type VallaRel.Configuration.ConfigurationElement</remarks>
        [DispId( 20 )]
        public VallaRel.Configuration.ConfigurationElement AsConfigurationElement()
        {
            // Returns the same inner element seen through the general VallaRel
            // ConfigurationElement wrapper. This is the reverse of the constructor that takes a
            // ConfigurationElement.
            return ClrUtils.Wrap<VallaRel.Configuration.ConfigurationElement>( _SmtpNetworkElement );
        }

        ///<remarks>VallaRel.Net.Configuration.SmtpNetworkElement.GetType returns type System.Type</remarks>
        [DispId( 21 )]
        public Type GetType()
        {
            // Reports the runtime type of the inner framework element, not of this wrapper. It
            // also hides object.GetType for callers that hold this class.
            return (Type) _SmtpNetworkElement.GetType();
        }

        /// <summary>
        /// Dispatch identifiers form one sequence from 0 through the properties and then the
        /// methods, ending at 25 on AsClrObject. Changing a number changes the identifier that
        /// late-bound COM clients use for that member.
        /// </summary>
        [DispId( 22 )]
        public Type GetWrappedType()
        {
            // The base.GetType() call reaches object.GetType and skips the method above, so this
            // returns the runtime type of the wrapper class itself.
            return (Type) base.GetType();
        }

        [DispId( 23 )]
        public object Unwrap()
        {
            // Returns the live inner reference, the same one the conversion to the System.Net type
            // gives.
            return _SmtpNetworkElement;
        }

        [DispId ( 24 )]
        public IntPtr AsPointer()
        {
            // The pointer is taken for the inner framework element, not for this wrapper object.
            return ClrUtils.AsPointer( _SmtpNetworkElement );
        }

        [DispId ( 25 )]
        public ClrObject AsClrObject()
        {
            // Instance form of the ClrObject conversion. It needs no null branch because it only
            // runs on an existing wrapper.
            return ClrUtils.AsClrObject( _SmtpNetworkElement );
        }
        #endregion

    }
}
