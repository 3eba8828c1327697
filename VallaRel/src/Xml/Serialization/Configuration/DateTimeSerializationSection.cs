/*
 * Wraps a System.Xml.Serialization.Configuration.DateTimeSerializationSection so configuration
 * code and COM callers can read and set its serialization mode. Callers can also reach the
 * section's lock collections, information objects and owning configuration. A constructor sets the
 * private field once, in one of three ways: to a supplied section, to a newly created one, or to
 * the object ClrUtils.UnWrap extracts from a VallaRel ConfigurationSection. Every property and
 * method then reads or writes through that field. Properties typed as VallaRel classes rely on
 * implicit conversions from the matching framework types. The implicit operators map null to null
 * in both directions.
 */
using System;
using System.Runtime.InteropServices;
using System.Web;
using System.Configuration;
using VallaRel.Common;
using VallaRel.Configuration;
using VallaRel.Net;
using VallaRel.Runtime.InteropServices;

// ReSharper disable once CheckNamespace

namespace VallaRel.Xml.Serialization.Configuration
{
    public class DateTimeSerializationSection : IClrObject
    {
        // instance variables that hold mirrored values
        private System.Xml.Serialization.Configuration.DateTimeSerializationSection _DateTimeSerializationSection;
        // constructors
        public DateTimeSerializationSection(System.Xml.Serialization.Configuration.DateTimeSerializationSection dateTimeSerializationSection)
        {
            // There is no null check here. A null section is stored, and any later member call
            // then throws NullReferenceException.
            this._DateTimeSerializationSection = dateTimeSerializationSection;
        }
        public DateTimeSerializationSection()
        {
            // Builds a fresh framework section owned by this wrapper. Nothing else refers to it
            // until Unwrap, AsClrObject or a conversion operator hands it out.
            this._DateTimeSerializationSection = new System.Xml.Serialization.Configuration.DateTimeSerializationSection();
        }
        /// <summary>
        /// Chains to the wrapping constructor with the framework section that ClrUtils.UnWrap takes
        /// from the given VallaRel section. The generic argument names the exact type that must
        /// come back.
        /// </summary>
        public DateTimeSerializationSection(VallaRel.Configuration.ConfigurationSection configurationsection)
            :
            this(ClrUtils.UnWrap<System.Xml.Serialization.Configuration.DateTimeSerializationSection>(configurationsection))
        {
        }

        // Conversion operators
        public static implicit operator DateTimeSerializationSection(System.Xml.Serialization.Configuration.DateTimeSerializationSection dateTimeSerializationSection)
        {
            if (dateTimeSerializationSection != null)
			{
				return new DateTimeSerializationSection(dateTimeSerializationSection);
			}
			else
			{
				return null;
			}
        }
        public static implicit operator System.Xml.Serialization.Configuration.DateTimeSerializationSection(DateTimeSerializationSection dateTimeSerializationSection)
        {
            if (dateTimeSerializationSection != null)
			{
				return dateTimeSerializationSection._DateTimeSerializationSection;
			}
			else
			{
				return null;
			}
        }
        public static implicit operator DateTimeSerializationSection(ClrObject rObject)
        {
            if (rObject != null)
			{
				// The unwrapped object is cast to the framework section type, so an object of
				// another type throws InvalidCastException rather than yielding a wrapper.
				return new DateTimeSerializationSection((System.Xml.Serialization.Configuration.DateTimeSerializationSection) ClrUtils.UnwrapObject(rObject));
			}
			else
			{
				return null;
			}
        }
        public static implicit operator ClrObject(DateTimeSerializationSection dateTimeSerializationSection)
        {
            if (dateTimeSerializationSection != null)
			{
				return ClrUtils.AsClrObject(dateTimeSerializationSection._DateTimeSerializationSection);
			}
			else
			{
				return null;
			}
        }

        // Accessor and mutator methods
        [DispId(0)]
        public System.Xml.Serialization.Configuration.DateTimeSerializationSection.DateTimeSerializationMode Mode
        {
            get
            {
                return this._DateTimeSerializationSection.Mode;
            }
            set
            {
				// The value is written straight to the framework section, so anyone holding the
				// same section object sees the change. When the section is read-only, as
				// IsReadOnly reports, the framework rejects the write with an exception.
				this._DateTimeSerializationSection.Mode = value;
            }
        }

	    [DispId(1)]
        public VallaRel.Configuration.SectionInformation SectionInformation
        {
            get
            {
                // The return type is a VallaRel class, so the framework SectionInformation is
                // converted implicitly on the way out. The lock collections, ElementInformation
                // and CurrentConfiguration below are returned the same way.
                return this._DateTimeSerializationSection.SectionInformation;
            }
        }

	    [DispId(2)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
        {
            get
            {
                return this._DateTimeSerializationSection.LockAttributes;
            }
        }

	    [DispId(3)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
        {
            get
            {
                return this._DateTimeSerializationSection.LockAllAttributesExcept;
            }
        }

	    [DispId(4)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements
        {
            get
            {
                return this._DateTimeSerializationSection.LockElements;
            }
        }

	    [DispId(5)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
        {
            get
            {
                return this._DateTimeSerializationSection.LockAllElementsExcept;
            }
        }

	    [DispId(6)]
        public bool LockItem
        {
            get
            {
                return this._DateTimeSerializationSection.LockItem;
            }
            set
            {
				// Writes LockItem through to the framework section rather than keeping a copy in
				// the wrapper.
				this._DateTimeSerializationSection.LockItem = value;
            }
        }

	    [DispId(7)]
        public VallaRel.Configuration.ElementInformation ElementInformation
        {
            get
            {
                return this._DateTimeSerializationSection.ElementInformation;
            }
        }

	    [DispId(8)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get
            {
                return this._DateTimeSerializationSection.CurrentConfiguration;
            }
        }



        // instance methods
		[DispId(9)]
        public bool IsReadOnly()
        {
            return this._DateTimeSerializationSection.IsReadOnly();
        }
		[DispId(10)]
        public override bool Equals(object compareTo)
        {
            // The comparison uses the framework section's Equals against the unwrapped argument.
            // GetHashCode also comes from that same object, which keeps the two consistent.
            return this._DateTimeSerializationSection.Equals((object) ClrUtils.UnwrapObject(compareTo));
        }
		[DispId(11)]
        public bool Equals(ClrObject compareTo)
        {
            return this._DateTimeSerializationSection.Equals(ClrUtils.UnwrapObject(compareTo));
        }
		[DispId(12)]
        public override int GetHashCode()
        {
            return this._DateTimeSerializationSection.GetHashCode();
        }
		[DispId(13)]
        public override string ToString()
        {
            return this._DateTimeSerializationSection.ToString();
        }
		[DispId(14)]
        public VallaRel.Configuration.ConfigurationSection AsConfigurationSection()
        {
            // Hands the held section to ClrUtils.Wrap, asking for the base ConfigurationSection
            // wrapper, for callers that expect the base type. The constructor that takes a
            // ConfigurationSection goes the opposite way.
            return ClrUtils.Wrap<VallaRel.Configuration.ConfigurationSection>(_DateTimeSerializationSection);
        }


		///////////////////////////////
		// Wrapper implementational methods
		/////////////////////////////////
		// IClrObject methods for Wrapper support	
		[DispId(15)]
		public new Type GetType()
		{
			// This hides object.GetType and reports the held section's type, not the wrapper's
			// type.
			return this._DateTimeSerializationSection.GetType();
		}
		[DispId(16)]
		public Type GetWrappedType()
		{
			// Reaches object.GetType past the hiding GetType above, so it returns this wrapper's
			// own runtime type.
			return base.GetType();
		}
		[DispId(17)]
		public object Unwrap()
		{
			return this._DateTimeSerializationSection;
		}
		[DispId(18)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._DateTimeSerializationSection);
		}
		[DispId(19)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._DateTimeSerializationSection);
		}
    }
}
