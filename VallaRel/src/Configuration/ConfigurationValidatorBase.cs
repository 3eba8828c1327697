/*
 * Wraps a System.Configuration.ConfigurationValidatorBase so it can be passed around as an
 * IClrObject and reached through COM dispatch IDs. A single private field holds the framework
 * validator, and every instance method forwards to it. Before forwarding, arguments are passed
 * through ClrUtils.UnwrapObject. Four implicit operators move between the wrapper, the framework
 * type and ClrObject, and each one turns null into null instead of building a wrapper around
 * nothing.
 */
using System;
using System.Runtime.InteropServices;
using System.Web;
using System.Configuration;
using VallaRel.Common;
using VallaRel.Data;
using VallaRel.Net;
using VallaRel.Runtime.InteropServices;

// ReSharper disable once CheckNamespace

namespace VallaRel.Configuration
{
    public class ConfigurationValidatorBase : IClrObject
    {
        // instance variables that hold mirrored values
        private System.Configuration.ConfigurationValidatorBase _ConfigurationValidatorBase;
        // constructors
        public ConfigurationValidatorBase(System.Configuration.ConfigurationValidatorBase configurationValidatorBase)
        {
            // The argument is stored as given, with no null check. If it is null, every later
            // member call on this wrapper throws NullReferenceException.
            this._ConfigurationValidatorBase = configurationValidatorBase;
        }

        // Conversion operators
        public static implicit operator ConfigurationValidatorBase(System.Configuration.ConfigurationValidatorBase configurationValidatorBase)
        {
            if (configurationValidatorBase != null)
			{
				return new ConfigurationValidatorBase(configurationValidatorBase);
			}
			else
			{
				return null;
			}
        }
        public static implicit operator System.Configuration.ConfigurationValidatorBase(ConfigurationValidatorBase configurationValidatorBase)
        {
            if (configurationValidatorBase != null)
			{
				return configurationValidatorBase._ConfigurationValidatorBase;
			}
			else
			{
				return null;
			}
        }
        public static implicit operator ConfigurationValidatorBase(ClrObject rObject)
        {
            if (rObject != null)
			{
				// The result of UnwrapObject is cast to the framework validator type. An object of
				// any other non-null type raises InvalidCastException here instead of producing a
				// wrapper.
				return new ConfigurationValidatorBase((System.Configuration.ConfigurationValidatorBase) ClrUtils.UnwrapObject(rObject));
			}
			else
			{
				return null;
			}
        }
        public static implicit operator ClrObject(ConfigurationValidatorBase configurationValidatorBase)
        {
            if (configurationValidatorBase != null)
			{
				return ClrUtils.AsClrObject(configurationValidatorBase._ConfigurationValidatorBase);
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
            return this._ConfigurationValidatorBase.CanValidate(type);
        }
		[DispId(1)]
        public void Validate(object value)
        {
            // The framework validator receives the result of ClrUtils.UnwrapObject, not the
            // argument itself. It reports a rejected value by throwing, since Validate returns
            // nothing.
            this._ConfigurationValidatorBase.Validate((object) ClrUtils.UnwrapObject(value));
        }
		[DispId(2)]
        public void Validate(ClrObject value)
        {
            this._ConfigurationValidatorBase.Validate(ClrUtils.UnwrapObject(value));
        }
		[DispId(3)]
        public override string ToString()
        {
            return this._ConfigurationValidatorBase.ToString();
        }
		[DispId(4)]
        public override bool Equals(object obj)
        {
            // Equality is decided by the framework validator's own Equals against the unwrapped
            // argument. GetHashCode below also comes from that same framework object, so the two
            // stay consistent.
            return ((System.Configuration.ConfigurationValidatorBase) _ConfigurationValidatorBase).Equals((object) ClrUtils.UnwrapObject(obj));
        }
		[DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return ((System.Configuration.ConfigurationValidatorBase)_ConfigurationValidatorBase).Equals(ClrUtils.UnwrapObject(obj));
        }
		[DispId(6)]
        public override int GetHashCode()
        {
            return ((System.Configuration.ConfigurationValidatorBase) _ConfigurationValidatorBase).GetHashCode();
        }



		///////////////////////////////
		// Wrapper implementational methods
		/////////////////////////////////
		// IClrObject methods for Wrapper support	
		[DispId(7)]
		public new Type GetType()
		{
			// This hides object.GetType and reports the type of the held framework validator, not
			// the type of this wrapper.
			return this._ConfigurationValidatorBase.GetType();
		}
		[DispId(8)]
		public Type GetWrappedType()
		{
			// base.GetType() reaches object.GetType, which the new GetType above hides. It
			// therefore returns the wrapper's own runtime type.
			return base.GetType();
		}
		[DispId(9)]
		public object Unwrap()
		{
			return this._ConfigurationValidatorBase;
		}
		[DispId(10)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._ConfigurationValidatorBase);
		}
		[DispId(11)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._ConfigurationValidatorBase);
		}
    }
}
