/*
 * Wraps seven framework SOAP value types (SoapMonth, SoapMonthDay, SoapName, SoapNcName,
 * SoapNegativeInteger, SoapNmtoken, SoapNmtokens) in same-named classes that implement IClrObject,
 * and adds a helper class for each type's static XsdType and Parse members. Each wrapper holds one
 * framework instance and forwards Value, GetXsdType, ToString, Equals and GetHashCode to it.
 * Implicit operators convert in both directions between the wrapper, the framework type and
 * ClrObject, always mapping null to null. ClrUtils does all unwrapping and repackaging. DispId
 * attributes give every public member a fixed dispatch number for late-bound callers.
 */
using System;
using System.Runtime.Remoting.Metadata.W3cXsd2001;

using VallaRel;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.Runtime.Remoting.Metadata.W3cXsd2001
{
	/// <summary>
	/// Wrapper around one framework SoapMonth. Every member reads or writes the single field below,
	/// so the wrapper has no state of its own beyond that reference.
	/// </summary>
	public class SoapMonth: IClrObject
	{
		/// <summary>
		/// The wrapped framework object. Constructors set it and nothing reassigns it afterwards,
		/// so one wrapper always refers to the same SoapMonth.
		/// </summary>
		private System.Runtime.Remoting.Metadata.W3cXsd2001.SoapMonth _SoapMonth;

		/// <summary>
		/// Stores the given instance by reference rather than copying it, so changes made through
		/// this wrapper are visible to any other holder of the same SoapMonth, and the reverse.
		/// </summary>
		public SoapMonth(System.Runtime.Remoting.Metadata.W3cXsd2001.SoapMonth soapMonth)
		{
			 _SoapMonth = soapMonth;
		}

        /// <summary>
        /// Creates a fresh framework SoapMonth with its own default value, for callers that set
        /// Value afterwards.
        /// </summary>
        public SoapMonth()
        {
            _SoapMonth = new System.Runtime.Remoting.Metadata.W3cXsd2001.SoapMonth();
        }

        /// <summary>
        /// Builds the framework SoapMonth from a DateTime. The framework type decides which parts
        /// of the date it keeps for its month value.
        /// </summary>
        public SoapMonth(System.DateTime value)
        {
            _SoapMonth = new System.Runtime.Remoting.Metadata.W3cXsd2001.SoapMonth(value);
        }
		/// <summary>
		/// Lets framework SoapMonth values be passed wherever the wrapper is expected. Each call
		/// allocates a new wrapper, so two conversions of the same instance give distinct wrappers
		/// that still compare equal through Equals.
		/// </summary>
		public static implicit operator SoapMonth (System.Runtime.Remoting.Metadata.W3cXsd2001.SoapMonth soapMonth)
		{ 
			if (soapMonth != null)
			{
				return new SoapMonth(soapMonth);
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Returns the wrapped field itself, not a copy. Wrapping an instance and converting it
		/// back therefore gives back the very same object.
		/// </summary>
		public static implicit operator System.Runtime.Remoting.Metadata.W3cXsd2001.SoapMonth (SoapMonth soapMonth)
		{ 
			if (soapMonth != null)
			{
				return soapMonth._SoapMonth;
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Converts a generic ClrObject by unwrapping it with ClrUtils and casting the result to
		/// the framework SoapMonth. If the unwrapped object is of any other type, the cast throws
		/// InvalidCastException instead of returning null.
		/// </summary>
		public static implicit operator SoapMonth (ClrObject rObject)
		{
      
			if (!(rObject == null))
			{
				// The cast must come before the wrapper constructor, because only the
				// SoapMonth-typed constructor accepts the unwrapped object.
				return new SoapMonth((System.Runtime.Remoting.Metadata.W3cXsd2001.SoapMonth)ClrUtils.UnwrapObject(rObject));
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Goes back to the generic ClrObject form by handing the inner framework object, not this
		/// wrapper, to ClrUtils.AsClrObject.
		/// </summary>
		public static implicit operator ClrObject (SoapMonth soapMonth)
		{
			if (soapMonth != null)
			{
				return ClrUtils.AsClrObject(soapMonth._SoapMonth);
			}
			else
			{
				return null;
			}
		}

        /// <summary>
        /// DispIds 0 to 11 number this class's members for IDispatch binding. Renumbering or
        /// reordering them changes which member a late-bound caller reaches by number.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
		public System.DateTime Value
		{
			// Reads and writes go straight to the framework object, so any normalisation the
			// framework applies to a set value is what the next get returns.
			get { return _SoapMonth.Value; }
			set { _SoapMonth.Value = value; }
		}

        /// <summary>
        /// Returns the framework's XSD type name for this value, the same string the
        /// SoapMonthHelper.XsdType property reports.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
		public string GetXsdType()
		{
			return _SoapMonth.GetXsdType();
		}
        
        /// <summary>
        /// Overrides ToString so the wrapper prints exactly the framework object's text form rather
        /// than its own type name.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
		public override string ToString()
		{
			return _SoapMonth.ToString();
		}
        
        /// <summary>
        /// Unwraps the argument with ClrUtils first, so a ClrObject or another representation of
        /// the value can compare equal to the inner framework object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
		public override bool Equals(object obj)
		{
			// Comparison runs in the framework object's Equals, so its rules decide the result.
			// The argument reaches that method only after unwrapping.
			return _SoapMonth.Equals(ClrUtils.UnwrapObject(obj));
		}

        /// <summary>
        /// Overload chosen at compile time when the argument is typed as ClrObject. It follows the
        /// same unwrap-then-compare path as Equals(object), so both overloads agree.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
		public bool Equals(ClrObject obj)
		{
			return _SoapMonth.Equals(ClrUtils.UnwrapObject(obj));
		}
        
        /// <summary>
        /// Delegates to the wrapped object, which keeps the hash code consistent with Equals, since
        /// both rely on the same inner instance.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
		public override int GetHashCode()
		{
			return _SoapMonth.GetHashCode();
		}

		#region IClrObject Members

        /// <summary>
        /// Exposes the inner object through the framework's ISoapXsd interface, which declares
        /// GetXsdType. ClrUtils.Wrap builds the ISoapXsd view from the framework object, not from
        /// this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
     	public ISoapXsd AsISoapXsd()
		{
			return ClrUtils.Wrap<ISoapXsd>(_SoapMonth);
		}

        /// <summary>
        /// The new modifier hides object.GetType instead of overriding it. A call through this
        /// class reports the wrapped framework type, but a call through an object-typed reference
        /// still reports the wrapper class.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
		public new Type GetType()
		{
			return (Type)_SoapMonth.GetType();
		}

        /// <summary>
        /// base.GetType() is object.GetType, so this returns the runtime type of this wrapper
        /// instance.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

        /// <summary>
        /// Returns the inner field, the same reference the implicit conversion to the framework
        /// type yields.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
		public object Unwrap()
		{
			return _SoapMonth;
		}

        /// <summary>
        /// Hands the inner framework object, not the wrapper, to ClrUtils.AsPointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_SoapMonth);
		}

        /// <summary>
        /// Gives the same result as the implicit ClrObject conversion but needs no null check,
        /// because it runs on an existing instance.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_SoapMonth);
		}

		#endregion
	}

    /// <summary>
    /// Wrapper for the framework SoapMonthDay, built like SoapMonth: one private field, three
    /// constructors, four null-preserving implicit operators and DispIds 0 to 11.
    /// </summary>
    public class SoapMonthDay : IClrObject
    {
        /// <summary>
        /// The one framework SoapMonthDay this wrapper forwards to. It is set only in the
        /// constructors.
        /// </summary>
        private System.Runtime.Remoting.Metadata.W3cXsd2001.SoapMonthDay _SoapMonthDay;

        /// <summary>
        /// Shares the caller's instance rather than copying it.
        /// </summary>
        public SoapMonthDay(System.Runtime.Remoting.Metadata.W3cXsd2001.SoapMonthDay soapMonthDay)
        {
            _SoapMonthDay = soapMonthDay;
        }

        /// <summary>
        /// Starts from the framework type's default value.
        /// </summary>
        public SoapMonthDay()
        {
            _SoapMonthDay = new System.Runtime.Remoting.Metadata.W3cXsd2001.SoapMonthDay();
        }

        /// <summary>
        /// The framework type derives its month-and-day value from this DateTime.
        /// </summary>
        public SoapMonthDay(System.DateTime value)
        {
            _SoapMonthDay = new System.Runtime.Remoting.Metadata.W3cXsd2001.SoapMonthDay(value);
        }
        /// <summary>
        /// A null framework value gives a null wrapper, and any other value gets a new wrapper
        /// around the same instance.
        /// </summary>
        public static implicit operator SoapMonthDay(System.Runtime.Remoting.Metadata.W3cXsd2001.SoapMonthDay soapMonthDay)
        {
            if (soapMonthDay != null)
            {
                return new SoapMonthDay(soapMonthDay);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the original inner object, so the round trip keeps identity.
        /// </summary>
        public static implicit operator System.Runtime.Remoting.Metadata.W3cXsd2001.SoapMonthDay(SoapMonthDay soapMonthDay)
        {
            if (soapMonthDay != null)
            {
                return soapMonthDay._SoapMonthDay;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Unwraps with ClrUtils and casts. A ClrObject holding anything other than a framework
        /// SoapMonthDay makes the cast throw InvalidCastException.
        /// </summary>
        public static implicit operator SoapMonthDay(ClrObject rObject)
        {

            if (!(rObject == null))
            {
                return new SoapMonthDay((System.Runtime.Remoting.Metadata.W3cXsd2001.SoapMonthDay)ClrUtils.UnwrapObject(rObject));
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Converts the inner framework object, not the wrapper, to a ClrObject.
        /// </summary>
        public static implicit operator ClrObject(SoapMonthDay soapMonthDay)
        {
            if (soapMonthDay != null)
            {
                return ClrUtils.AsClrObject(soapMonthDay._SoapMonthDay);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// DateTime pass-through to the framework object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public System.DateTime Value
        {
            get { return _SoapMonthDay.Value; }
            set { _SoapMonthDay.Value = value; }
        }

        /// <summary>
        /// The framework's XSD type name for SoapMonthDay, matching SoapMonthDayHelper.XsdType.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public string GetXsdType()
        {
            return _SoapMonthDay.GetXsdType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public override string ToString()
        {
            return _SoapMonthDay.ToString();
        }

        /// <summary>
        /// The argument is unwrapped before comparing, so a ClrObject holding the same framework
        /// value can compare equal.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public override bool Equals(object obj)
        {
            return _SoapMonthDay.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public bool Equals(ClrObject obj)
        {
            return _SoapMonthDay.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Hash code comes from the inner object, consistent with the delegated Equals.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public override int GetHashCode()
        {
            return _SoapMonthDay.GetHashCode();
        }

        #region IClrObject Members

        /// <summary>
        /// Views the framework object through the ISoapXsd interface via ClrUtils.Wrap.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public ISoapXsd AsISoapXsd()
        {
            return ClrUtils.Wrap<ISoapXsd>(_SoapMonthDay);
        }

        /// <summary>
        /// Hides object.GetType. Calls through this class see the framework type, and calls through
        /// object see the wrapper type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public new Type GetType()
        {
            return (Type)_SoapMonthDay.GetType();
        }

        /// <summary>
        /// Reports the wrapper's own runtime type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public object Unwrap()
        {
            return _SoapMonthDay;
        }

        /// <summary>
        /// Pointer derived by ClrUtils from the framework object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SoapMonthDay);
        }

        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SoapMonthDay);
        }

        #endregion
    }

    /// <summary>
    /// Exposes the static members of the framework SoapMonthDay as instance members, so a caller
    /// holding one helper object can reach them through DispIds 0 and 1.
    /// </summary>
    public class SoapMonthDayHelper
    {
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public string XsdType
        {
            // Reads the framework type's static XsdType. No instance state is involved, so every
            // helper returns the same string.
            get { return System.Runtime.Remoting.Metadata.W3cXsd2001.SoapMonthDay.XsdType; }
        }

        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public SoapMonthDay Parse(string value)
        {
            // The framework's static Parse does the parsing. The cast then applies the implicit
            // operator above, wrapping the parsed framework object in a new SoapMonthDay. Parse
            // errors from the framework reach the caller unchanged.
            return (SoapMonthDay)System.Runtime.Remoting.Metadata.W3cXsd2001.SoapMonthDay.Parse(value);
        }
    }

    /// <summary>
    /// Static members of the framework SoapMonth as instance members, following the same two-member
    /// layout as SoapMonthDayHelper.
    /// </summary>
    public class SoapMonthHelper
    {
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public string XsdType
        {
            // Same string as SoapMonth.GetXsdType, read from the static side without needing an
            // instance.
            get { return System.Runtime.Remoting.Metadata.W3cXsd2001.SoapMonth.XsdType; }
        }

        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public SoapMonth Parse(string value)
        {
            // The cast runs the implicit SoapMonth operator on Parse's result, so the caller
            // receives a wrapper and never the bare framework object.
            return (SoapMonth)System.Runtime.Remoting.Metadata.W3cXsd2001.SoapMonth.Parse(value);
        }
    }

    /// <summary>
    /// Wrapper for the framework SoapName, which holds a string Value instead of a date.
    /// </summary>
    public class SoapName : IClrObject
    {
        /// <summary>
        /// Inner framework SoapName, assigned only by the constructors.
        /// </summary>
        private System.Runtime.Remoting.Metadata.W3cXsd2001.SoapName _SoapName;

        public SoapName(System.Runtime.Remoting.Metadata.W3cXsd2001.SoapName soapName)
        {
            _SoapName = soapName;
        }

        public SoapName()
        {
            _SoapName = new System.Runtime.Remoting.Metadata.W3cXsd2001.SoapName();
        }

        /// <summary>
        /// Passes the string straight to the framework constructor. Any validation of the name
        /// belongs to the framework type.
        /// </summary>
        public SoapName(string value)
        {
            _SoapName = new System.Runtime.Remoting.Metadata.W3cXsd2001.SoapName(value);
        }
        /// <summary>
        /// Null-preserving conversion that allocates a new wrapper around the given instance.
        /// </summary>
        public static implicit operator SoapName(System.Runtime.Remoting.Metadata.W3cXsd2001.SoapName soapName)
        {
            if (soapName != null)
            {
                return new SoapName(soapName);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Gives back the inner instance itself.
        /// </summary>
        public static implicit operator System.Runtime.Remoting.Metadata.W3cXsd2001.SoapName(SoapName soapName)
        {
            if (soapName != null)
            {
                return soapName._SoapName;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// The cast after ClrUtils.UnwrapObject throws InvalidCastException when the ClrObject
        /// holds some other type.
        /// </summary>
        public static implicit operator SoapName(ClrObject rObject)
        {

            if (!(rObject == null))
            {
                return new SoapName((System.Runtime.Remoting.Metadata.W3cXsd2001.SoapName)ClrUtils.UnwrapObject(rObject));
            }
            else
            {
                return null;
            }
        }

        public static implicit operator ClrObject(SoapName soapName)
        {
            if (soapName != null)
            {
                return ClrUtils.AsClrObject(soapName._SoapName);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// String pass-through. The value set here is the value the inner object's ToString and
        /// Equals then work with.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public string Value
        {
            get { return _SoapName.Value; }
            set { _SoapName.Value = value; }
        }

        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public string GetXsdType()
        {
            return _SoapName.GetXsdType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public override string ToString()
        {
            return _SoapName.ToString();
        }

        /// <summary>
        /// Compares the inner SoapName with the argument after ClrUtils has unwrapped it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public override bool Equals(object obj)
        {
            return _SoapName.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public bool Equals(ClrObject obj)
        {
            return _SoapName.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public override int GetHashCode()
        {
            return _SoapName.GetHashCode();
        }

        #region IClrObject Members

        /// <summary>
        /// ISoapXsd view of the inner SoapName.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public ISoapXsd AsISoapXsd()
        {
            return ClrUtils.Wrap<ISoapXsd>(_SoapName);
        }

        /// <summary>
        /// Hides, not overrides, object.GetType, so the result depends on the static type of the
        /// reference used for the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public new Type GetType()
        {
            return (Type)_SoapName.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Same reference that the implicit conversion to the framework SoapName returns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public object Unwrap()
        {
            return _SoapName;
        }

        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SoapName);
        }

        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SoapName);
        }

        #endregion
    }

    /// <summary>
    /// Instance access to the framework SoapName's static XsdType and Parse.
    /// </summary>
    public class SoapNameHelper
    {
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public string XsdType
        {
            get { return System.Runtime.Remoting.Metadata.W3cXsd2001.SoapName.XsdType; }
        }

        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public SoapName Parse(string value)
        {
            // Framework Parse builds the SoapName, and the cast wraps it through the implicit
            // operator.
            return (SoapName)System.Runtime.Remoting.Metadata.W3cXsd2001.SoapName.Parse(value);
        }
    }

    /// <summary>
    /// Wrapper for the framework SoapNcName, laid out like SoapName with a string Value.
    /// </summary>
    public class SoapNcName : IClrObject
    {
        /// <summary>
        /// Inner framework SoapNcName, set once per constructor.
        /// </summary>
        private System.Runtime.Remoting.Metadata.W3cXsd2001.SoapNcName _SoapNcName;

        public SoapNcName(System.Runtime.Remoting.Metadata.W3cXsd2001.SoapNcName soapNcName)
        {
            _SoapNcName = soapNcName;
        }

        public SoapNcName()
        {
            _SoapNcName = new System.Runtime.Remoting.Metadata.W3cXsd2001.SoapNcName();
        }

        /// <summary>
        /// Lets the framework constructor receive and check the string.
        /// </summary>
        public SoapNcName(string value)
        {
            _SoapNcName = new System.Runtime.Remoting.Metadata.W3cXsd2001.SoapNcName(value);
        }
        /// <summary>
        /// Null goes to null, and any other value gets a fresh wrapper sharing the instance.
        /// </summary>
        public static implicit operator SoapNcName(System.Runtime.Remoting.Metadata.W3cXsd2001.SoapNcName soapNcName)
        {
            if (soapNcName != null)
            {
                return new SoapNcName(soapNcName);
            }
            else
            {
                return null;
            }
        }

        public static implicit operator System.Runtime.Remoting.Metadata.W3cXsd2001.SoapNcName(SoapNcName soapNcName)
        {
            if (soapNcName != null)
            {
                return soapNcName._SoapNcName;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// The unwrap-then-cast fails with InvalidCastException for a ClrObject that is not a
        /// framework SoapNcName.
        /// </summary>
        public static implicit operator SoapNcName(ClrObject rObject)
        {

            if (!(rObject == null))
            {
                return new SoapNcName((System.Runtime.Remoting.Metadata.W3cXsd2001.SoapNcName)ClrUtils.UnwrapObject(rObject));
            }
            else
            {
                return null;
            }
        }

        public static implicit operator ClrObject(SoapNcName soapNcName)
        {
            if (soapNcName != null)
            {
                return ClrUtils.AsClrObject(soapNcName._SoapNcName);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Forwards the string both ways to the inner object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public string Value
        {
            get { return _SoapNcName.Value; }
            set { _SoapNcName.Value = value; }
        }

        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public string GetXsdType()
        {
            return _SoapNcName.GetXsdType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public override string ToString()
        {
            return _SoapNcName.ToString();
        }

        /// <summary>
        /// Unwraps the argument, then lets the framework's Equals decide.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public override bool Equals(object obj)
        {
            return _SoapNcName.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public bool Equals(ClrObject obj)
        {
            return _SoapNcName.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public override int GetHashCode()
        {
            return _SoapNcName.GetHashCode();
        }

        #region IClrObject Members

        /// <summary>
        /// ISoapXsd view built by ClrUtils from the inner object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public ISoapXsd AsISoapXsd()
        {
            return ClrUtils.Wrap<ISoapXsd>(_SoapNcName);
        }

        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public new Type GetType()
        {
            return (Type)_SoapNcName.GetType();
        }

        /// <summary>
        /// Runtime type of the wrapper, as opposed to GetType above, which reports the framework
        /// type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public object Unwrap()
        {
            return _SoapNcName;
        }

        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SoapNcName);
        }

        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SoapNcName);
        }

        #endregion
    }

    /// <summary>
    /// Instance access to SoapNcName's static members, under DispIds 0 and 1.
    /// </summary>
    public class SoapNcNameHelper
    {
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public string XsdType
        {
            get { return System.Runtime.Remoting.Metadata.W3cXsd2001.SoapNcName.XsdType; }
        }

        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public SoapNcName Parse(string value)
        {
            // Parses through the framework and wraps the result by way of the implicit conversion.
            return (SoapNcName)System.Runtime.Remoting.Metadata.W3cXsd2001.SoapNcName.Parse(value);
        }
    }

    /// <summary>
    /// Wrapper for the framework SoapNegativeInteger, whose Value is numeric rather than text.
    /// </summary>
    public class SoapNegativeInteger: IClrObject
    {
		/// <summary>
		/// Inner framework SoapNegativeInteger. Constructors set it, and Value reads and writes
		/// through it.
		/// </summary>
		private System.Runtime.Remoting.Metadata.W3cXsd2001.SoapNegativeInteger _SoapNegativeInteger;
        
        public SoapNegativeInteger(System.Runtime.Remoting.Metadata.W3cXsd2001.SoapNegativeInteger soapNegativeInteger)
        {
             _SoapNegativeInteger = soapNegativeInteger;
        }

        public SoapNegativeInteger()
        {
 			_SoapNegativeInteger = new System.Runtime.Remoting.Metadata.W3cXsd2001.SoapNegativeInteger();
      }

        /// <summary>
        /// The (decimal) cast here and in Value converts to the C# decimal type the framework
        /// constructor and property use. Whether a value is accepted is up to the framework type.
        /// </summary>
        public SoapNegativeInteger(Decimal value)
        {
            _SoapNegativeInteger = new System.Runtime.Remoting.Metadata.W3cXsd2001.SoapNegativeInteger((decimal)value);
        }
        /// <summary>
        /// Null-preserving wrap of a framework instance, without copying it.
        /// </summary>
        public static implicit operator SoapNegativeInteger (System.Runtime.Remoting.Metadata.W3cXsd2001.SoapNegativeInteger soapNegativeInteger)
        { 
            if (soapNegativeInteger != null)
            {
                return new SoapNegativeInteger(soapNegativeInteger);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the inner object, keeping identity across a round trip.
        /// </summary>
        public static implicit operator System.Runtime.Remoting.Metadata.W3cXsd2001.SoapNegativeInteger (SoapNegativeInteger soapNegativeInteger)
        { 
            if (soapNegativeInteger != null)
            {
                return soapNegativeInteger._SoapNegativeInteger;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Unwraps the ClrObject with ClrUtils. The cast throws InvalidCastException if the content
        /// is not a framework SoapNegativeInteger.
        /// </summary>
        public static implicit operator SoapNegativeInteger (ClrObject rObject)
        {
      
            if (!(rObject == null))
            {
                return new SoapNegativeInteger((System.Runtime.Remoting.Metadata.W3cXsd2001.SoapNegativeInteger)ClrUtils.UnwrapObject(rObject));
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Passes the inner framework object to ClrUtils.AsClrObject.
        /// </summary>
        public static implicit operator ClrObject (SoapNegativeInteger soapNegativeInteger)
        {
            if (soapNegativeInteger != null)
            {
                return ClrUtils.AsClrObject(soapNegativeInteger._SoapNegativeInteger);
            }
            else
            {
                return null;
            }
        }
        
        /// <summary>
        /// Both accessors cast between Decimal and decimal around the framework property. Setting a
        /// value goes through the framework setter, so any range rule it applies takes effect
        /// there.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
		public Decimal Value
		{
			get { return (Decimal)_SoapNegativeInteger.Value; }
			set { _SoapNegativeInteger.Value = (decimal)value; }
		}

        [System.Runtime.InteropServices.DispIdAttribute(1)]
		public string GetXsdType()
		{
			return _SoapNegativeInteger.GetXsdType();
		}
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
		public override string ToString()
		{
			return _SoapNegativeInteger.ToString();
		}
        
        /// <summary>
        /// Equality is decided by the inner framework object after the argument has been unwrapped.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
		public override bool Equals(object obj)
		{
			return _SoapNegativeInteger.Equals(ClrUtils.UnwrapObject(obj));
		}

        [System.Runtime.InteropServices.DispIdAttribute(4)]
		public bool Equals(ClrObject obj)
		{
			return _SoapNegativeInteger.Equals(ClrUtils.UnwrapObject(obj));
		}
        
        /// <summary>
        /// Hash code consistent with the delegated Equals.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
		public override int GetHashCode()
		{
			return _SoapNegativeInteger.GetHashCode();
		}

		#region IClrObject Members

        /// <summary>
        /// ISoapXsd view of the numeric value via ClrUtils.Wrap.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
     	public ISoapXsd AsISoapXsd()
		{
			return ClrUtils.Wrap<ISoapXsd>(_SoapNegativeInteger);
		}

        /// <summary>
        /// new hides object.GetType, so the result differs between this-typed and object-typed
        /// references.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
		public new Type GetType()
		{
			return (Type)_SoapNegativeInteger.GetType();
		}

        [System.Runtime.InteropServices.DispIdAttribute(8)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

        [System.Runtime.InteropServices.DispIdAttribute(9)]
		public object Unwrap()
		{
			return _SoapNegativeInteger;
		}

        /// <summary>
        /// ClrUtils builds the pointer from the framework object, not from this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_SoapNegativeInteger);
		}

        [System.Runtime.InteropServices.DispIdAttribute(11)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_SoapNegativeInteger);
		}

		#endregion
	}

    /// <summary>
    /// Instance access to SoapNegativeInteger's static XsdType and Parse.
    /// </summary>
    public class SoapNegativeIntegerHelper
    {
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public string XsdType
        {
            get { return System.Runtime.Remoting.Metadata.W3cXsd2001.SoapNegativeInteger.XsdType; }
        }

        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public SoapNegativeInteger Parse(string value)
        {
            // The framework parses the text to its numeric value, and the cast then wraps the
            // result through the implicit operator.
            return (SoapNegativeInteger)System.Runtime.Remoting.Metadata.W3cXsd2001.SoapNegativeInteger.Parse(value);
        }
    }

    /// <summary>
    /// Wrapper for the framework SoapNmtoken, with a single string Value.
    /// </summary>
    public class SoapNmtoken : IClrObject
    {
        /// <summary>
        /// Inner framework SoapNmtoken, assigned only in the constructors.
        /// </summary>
        private System.Runtime.Remoting.Metadata.W3cXsd2001.SoapNmtoken _SoapNmtoken;

        public SoapNmtoken(System.Runtime.Remoting.Metadata.W3cXsd2001.SoapNmtoken soapNmtoken)
        {
            _SoapNmtoken = soapNmtoken;
        }

        public SoapNmtoken()
        {
            _SoapNmtoken = new System.Runtime.Remoting.Metadata.W3cXsd2001.SoapNmtoken();
        }

        /// <summary>
        /// String goes to the framework constructor unchanged.
        /// </summary>
        public SoapNmtoken(string value)
        {
            _SoapNmtoken = new System.Runtime.Remoting.Metadata.W3cXsd2001.SoapNmtoken(value);
        }
        /// <summary>
        /// Null stays null, and any other value gets a new wrapper sharing the instance.
        /// </summary>
        public static implicit operator SoapNmtoken(System.Runtime.Remoting.Metadata.W3cXsd2001.SoapNmtoken soapNmtoken)
        {
            if (soapNmtoken != null)
            {
                return new SoapNmtoken(soapNmtoken);
            }
            else
            {
                return null;
            }
        }

        public static implicit operator System.Runtime.Remoting.Metadata.W3cXsd2001.SoapNmtoken(SoapNmtoken soapNmtoken)
        {
            if (soapNmtoken != null)
            {
                return soapNmtoken._SoapNmtoken;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Cast after ClrUtils.UnwrapObject, which throws InvalidCastException on a mismatched
        /// type.
        /// </summary>
        public static implicit operator SoapNmtoken(ClrObject rObject)
        {

            if (!(rObject == null))
            {
                return new SoapNmtoken((System.Runtime.Remoting.Metadata.W3cXsd2001.SoapNmtoken)ClrUtils.UnwrapObject(rObject));
            }
            else
            {
                return null;
            }
        }

        public static implicit operator ClrObject(SoapNmtoken soapNmtoken)
        {
            if (soapNmtoken != null)
            {
                return ClrUtils.AsClrObject(soapNmtoken._SoapNmtoken);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// String pass-through to the framework object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public string Value
        {
            get { return _SoapNmtoken.Value; }
            set { _SoapNmtoken.Value = value; }
        }

        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public string GetXsdType()
        {
            return _SoapNmtoken.GetXsdType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public override string ToString()
        {
            return _SoapNmtoken.ToString();
        }

        /// <summary>
        /// Unwraps the argument before the framework's Equals compares.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public override bool Equals(object obj)
        {
            return _SoapNmtoken.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public bool Equals(ClrObject obj)
        {
            return _SoapNmtoken.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public override int GetHashCode()
        {
            return _SoapNmtoken.GetHashCode();
        }

        #region IClrObject Members

        /// <summary>
        /// ISoapXsd view of the inner SoapNmtoken.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public ISoapXsd AsISoapXsd()
        {
            return ClrUtils.Wrap<ISoapXsd>(_SoapNmtoken);
        }

        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public new Type GetType()
        {
            return (Type)_SoapNmtoken.GetType();
        }

        /// <summary>
        /// Wrapper's own runtime type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public object Unwrap()
        {
            return _SoapNmtoken;
        }

        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SoapNmtoken);
        }

        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SoapNmtoken);
        }

        #endregion
    }

    /// <summary>
    /// Instance access to SoapNmtoken's static members.
    /// </summary>
    public class SoapNmtokenHelper
    {
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public string XsdType
        {
            get { return System.Runtime.Remoting.Metadata.W3cXsd2001.SoapNmtoken.XsdType; }
        }

        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public SoapNmtoken Parse(string value)
        {
            // Framework Parse, then a wrap through the implicit conversion.
            return (SoapNmtoken)System.Runtime.Remoting.Metadata.W3cXsd2001.SoapNmtoken.Parse(value);
        }
    }

    /// <summary>
    /// Wrapper for the framework SoapNmtokens. Like SoapNmtoken it exposes its content as a single
    /// string Value.
    /// </summary>
    public class SoapNmtokens : IClrObject
    {
        /// <summary>
        /// Inner framework SoapNmtokens, set only by the constructors.
        /// </summary>
        private System.Runtime.Remoting.Metadata.W3cXsd2001.SoapNmtokens _SoapNmtokens;

        public SoapNmtokens(System.Runtime.Remoting.Metadata.W3cXsd2001.SoapNmtokens soapNmtokens)
        {
            _SoapNmtokens = soapNmtokens;
        }

        public SoapNmtokens()
        {
            _SoapNmtokens = new System.Runtime.Remoting.Metadata.W3cXsd2001.SoapNmtokens();
        }

        /// <summary>
        /// Whatever string is given goes as one piece to the framework constructor. The wrapper
        /// does not split it.
        /// </summary>
        public SoapNmtokens(string value)
        {
            _SoapNmtokens = new System.Runtime.Remoting.Metadata.W3cXsd2001.SoapNmtokens(value);
        }
        /// <summary>
        /// Null-preserving conversion that allocates a new wrapper.
        /// </summary>
        public static implicit operator SoapNmtokens(System.Runtime.Remoting.Metadata.W3cXsd2001.SoapNmtokens soapNmtokens)
        {
            if (soapNmtokens != null)
            {
                return new SoapNmtokens(soapNmtokens);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the wrapped field itself, so wrapping and converting back preserves identity.
        /// </summary>
        public static implicit operator System.Runtime.Remoting.Metadata.W3cXsd2001.SoapNmtokens(SoapNmtokens soapNmtokens)
        {
            if (soapNmtokens != null)
            {
                return soapNmtokens._SoapNmtokens;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Unwrap-then-cast, which throws InvalidCastException when the ClrObject holds another
        /// type.
        /// </summary>
        public static implicit operator SoapNmtokens(ClrObject rObject)
        {

            if (!(rObject == null))
            {
                return new SoapNmtokens((System.Runtime.Remoting.Metadata.W3cXsd2001.SoapNmtokens)ClrUtils.UnwrapObject(rObject));
            }
            else
            {
                return null;
            }
        }

        public static implicit operator ClrObject(SoapNmtokens soapNmtokens)
        {
            if (soapNmtokens != null)
            {
                return ClrUtils.AsClrObject(soapNmtokens._SoapNmtokens);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Reads and writes the whole string at once, with no per-token access.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public string Value
        {
            get { return _SoapNmtokens.Value; }
            set { _SoapNmtokens.Value = value; }
        }

        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public string GetXsdType()
        {
            return _SoapNmtokens.GetXsdType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public override string ToString()
        {
            return _SoapNmtokens.ToString();
        }

        /// <summary>
        /// Equality is delegated to the framework object after the argument is unwrapped.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public override bool Equals(object obj)
        {
            return _SoapNmtokens.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public bool Equals(ClrObject obj)
        {
            return _SoapNmtokens.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Hash code taken from the inner object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public override int GetHashCode()
        {
            return _SoapNmtokens.GetHashCode();
        }

        #region IClrObject Members

        /// <summary>
        /// ISoapXsd view created by ClrUtils.Wrap.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public ISoapXsd AsISoapXsd()
        {
            return ClrUtils.Wrap<ISoapXsd>(_SoapNmtokens);
        }

        /// <summary>
        /// Hides object.GetType to report the framework SoapNmtokens type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public new Type GetType()
        {
            return (Type)_SoapNmtokens.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public object Unwrap()
        {
            return _SoapNmtokens;
        }

        /// <summary>
        /// Pointer taken from the inner framework object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SoapNmtokens);
        }

        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SoapNmtokens);
        }

        #endregion
    }

    /// <summary>
    /// Instance access to SoapNmtokens' static XsdType and Parse, the last helper in this set.
    /// </summary>
    public class SoapNmtokensHelper
    {
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public string XsdType
        {
            get { return System.Runtime.Remoting.Metadata.W3cXsd2001.SoapNmtokens.XsdType; }
        }

        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public SoapNmtokens Parse(string value)
        {
            // Framework Parse builds the SoapNmtokens, and the cast wraps it through the implicit
            // operator.
            return (SoapNmtokens)System.Runtime.Remoting.Metadata.W3cXsd2001.SoapNmtokens.Parse(value);
        }
    }

}
