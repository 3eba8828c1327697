/*
 * Wraps a System.Xml.Serialization.Configuration.RootedPathValidator so it can be created, asked
 * to validate and compared through IClrObject and COM dispatch IDs. It follows the same pattern as
 * the ConfigurationValidatorBase wrapper. One private field holds the framework validator, and
 * CanValidate and Validate forward to it after unwrapping the value. Implicit operators convert to
 * and from the framework type and ClrObject, keeping null as null. AsConfigurationValidatorBase
 * and the constructor taking a ConfigurationValidatorBase wrapper move between this specific
 * wrapper and the base-class one.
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
    public class RootedPathValidator : IClrObject
    {
        // instance variables that hold mirrored values
        private System.Xml.Serialization.Configuration.RootedPathValidator _RootedPathValidator;
        // constructors
        public RootedPathValidator(System.Xml.Serialization.Configuration.RootedPathValidator rootedPathValidator)
        {
            // The argument is kept as is. A null validator leaves every later call to fail with
            // NullReferenceException.
            this._RootedPathValidator = rootedPathValidator;
        }
        public RootedPathValidator()
        {
            // Creates a new framework validator that belongs only to this wrapper until it is
            // handed out.
            this._RootedPathValidator = new System.Xml.Serialization.Configuration.RootedPathValidator();
        }
        /// <summary>
        /// Chains to the wrapping constructor with the RootedPathValidator that ClrUtils.UnWrap
        /// extracts from the given base-class wrapper.
        /// </summary>
        public RootedPathValidator(VallaRel.Configuration.ConfigurationValidatorBase configurationvalidatorbase)
            :
            this(ClrUtils.UnWrap<System.Xml.Serialization.Configuration.RootedPathValidator>(configurationvalidatorbase))
        {
        }

        // Conversion operators
        public static implicit operator RootedPathValidator(System.Xml.Serialization.Configuration.RootedPathValidator rootedPathValidator)
        {
            if (rootedPathValidator != null)
			{
				return new RootedPathValidator(rootedPathValidator);
			}
			else
			{
				return null;
			}
        }
        public static implicit operator System.Xml.Serialization.Configuration.RootedPathValidator(RootedPathValidator rootedPathValidator)
        {
            if (rootedPathValidator != null)
			{
				return rootedPathValidator._RootedPathValidator;
			}
			else
			{
				return null;
			}
        }
        public static implicit operator RootedPathValidator(ClrObject rObject)
        {
            if (rObject != null)
			{
				// The cast throws InvalidCastException when the unwrapped object is of some other
				// non-null type.
				return new RootedPathValidator((System.Xml.Serialization.Configuration.RootedPathValidator) ClrUtils.UnwrapObject(rObject));
			}
			else
			{
				return null;
			}
        }
        public static implicit operator ClrObject(RootedPathValidator rootedPathValidator)
        {
            if (rootedPathValidator != null)
			{
				return ClrUtils.AsClrObject(rootedPathValidator._RootedPathValidator);
			}
			else
			{
				return null;
			}
        }



        // instance methods
		[DispId(0)]
        public bool CanValidate(Type type)
        {
            return this._RootedPathValidator.CanValidate(type);
        }
		[DispId(1)]
        public void Validate(object value)
        {
            // The framework validator gets the unwrapped value and throws when it rejects it.
            // Since nothing is returned, callers detect failure only through that exception. The
            // ClrObject overload below behaves the same way.
            this._RootedPathValidator.Validate((object) ClrUtils.UnwrapObject(value));
        }
		[DispId(2)]
        public void Validate(ClrObject value)
        {
            this._RootedPathValidator.Validate(ClrUtils.UnwrapObject(value));
        }
		[DispId(3)]
        public override string ToString()
        {
            return this._RootedPathValidator.ToString();
        }
		[DispId(4)]
        public override bool Equals(object obj)
        {
            // Equality follows the framework validator's Equals against the unwrapped argument.
            // GetHashCode is taken from that same object.
            return ((System.Xml.Serialization.Configuration.RootedPathValidator) _RootedPathValidator).Equals((object) ClrUtils.UnwrapObject(obj));
        }
		[DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return ((System.Xml.Serialization.Configuration.RootedPathValidator)_RootedPathValidator).Equals(ClrUtils.UnwrapObject(obj));
        }
		[DispId(6)]
        public override int GetHashCode()
        {
            return ((System.Xml.Serialization.Configuration.RootedPathValidator) _RootedPathValidator).GetHashCode();
        }
		[DispId(7)]
        public VallaRel.Configuration.ConfigurationValidatorBase AsConfigurationValidatorBase()
        {
            // Passes the same held validator to ClrUtils.Wrap to get the base
            // ConfigurationValidatorBase wrapper, for code written against the base type.
            return ClrUtils.Wrap<VallaRel.Configuration.ConfigurationValidatorBase>(_RootedPathValidator);
        }


		///////////////////////////////
		// Wrapper implementational methods
		/////////////////////////////////
		// IClrObject methods for Wrapper support	
		[DispId(8)]
		public new Type GetType()
		{
			// This hides object.GetType and returns the framework validator's type.
			return this._RootedPathValidator.GetType();
		}
		[DispId(9)]
		public Type GetWrappedType()
		{
			// Reaches object.GetType past the hiding GetType, so it returns the wrapper's own
			// runtime type.
			return base.GetType();
		}
		[DispId(10)]
		public object Unwrap()
		{
			return this._RootedPathValidator;
		}
		[DispId(11)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._RootedPathValidator);
		}
		[DispId(12)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._RootedPathValidator);
		}
    }
}
