/*
 * Wraps a System.Configuration.ConfigurationException so numbered dispatch members and the shared
 * ClrObject form can reach it. A wrapper is always built around an existing framework exception:
 * directly, through an implicit conversion, or by unwrapping a SystemException wrapper. Every
 * member reads from, writes to or calls that one held instance. The four implicit operators move
 * between wrapper, framework type and ClrObject, turning null into null each way.
 */
using System;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.Runtime.Serialization;
using VallaRel.Runtime.InteropServices;
using VallaRel.Reflection;
using VallaRel.Xml;

namespace VallaRel.Configuration{
	public class ConfigurationException : IClrObject {
		/// <summary>
		/// Set once by a constructor and used by most members without a null check, so a wrapper
		/// built around null throws NullReferenceException on first use.
		/// </summary>
		private System.Configuration.ConfigurationException _ConfigurationException;
		
		public ConfigurationException(System.Configuration.ConfigurationException configurationException) {
			_ConfigurationException = configurationException;
		}
		/// <summary>
		/// Recovers the framework exception through ClrUtils.UnWrap and chains to the wrapping
		/// constructor, so both paths end with the same stored instance.
		/// </summary>
		public ConfigurationException(SystemException systemexception) : this(ClrUtils.UnWrap<System.Configuration.ConfigurationException>(systemexception)) {
		}


		/// <summary>
		/// A null exception becomes a null wrapper, not a wrapper around null. A non-null one gets
		/// a new wrapper on every conversion, so converting one exception twice yields two distinct
		/// wrapper objects.
		/// </summary>
		public static implicit operator ConfigurationException(System.Configuration.ConfigurationException	configurationException) {
			if (configurationException != null) {
				return new ConfigurationException(configurationException);
			}
			return null;
		}

		public static implicit operator System.Configuration.ConfigurationException(	ConfigurationException	configurationException) {
			if (configurationException != null) {
				return configurationException._ConfigurationException;
			}
			return null;
		}
		public static implicit operator ConfigurationException(ClrObject	rObject) {
			if (rObject != null) {
				// The unwrapped object is cast directly, so a ClrObject holding another type
				// throws InvalidCastException here rather than giving null.
				return new ConfigurationException((System.Configuration.ConfigurationException)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}
		
		public static implicit operator ClrObject(	ConfigurationException	configurationException) {
			if (configurationException != null) {
				return ClrUtils.AsClrObject(configurationException._ConfigurationException);
			}
			return null;
		}


		/// <summary>
		/// Dispatch IDs run from 0 in declaration order, and late-bound callers bind to these
		/// numbers. Changing a number changes which member existing callers reach.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public string Message => _ConfigurationException.Message;
		[System.Runtime.InteropServices.DispId(1)]
		public string BareMessage => _ConfigurationException.BareMessage;
		[System.Runtime.InteropServices.DispId(2)]
		public string Filename => _ConfigurationException.Filename;
		[System.Runtime.InteropServices.DispId(3)]
		public int Line => _ConfigurationException.Line;
		[System.Runtime.InteropServices.DispId(4)]
		public IDictionary Data => ClrUtils.Wrap<IDictionary>(_ConfigurationException.Data);
		[System.Runtime.InteropServices.DispId(5)]
		public Exception InnerException => _ConfigurationException.InnerException;
		[System.Runtime.InteropServices.DispId(6)]
		public MethodBase TargetSite => _ConfigurationException.TargetSite;
		[System.Runtime.InteropServices.DispId(7)]
		public string StackTrace => _ConfigurationException.StackTrace;
		[System.Runtime.InteropServices.DispId(8)]
		public string HelpLink { get { return _ConfigurationException.HelpLink; } set { _ConfigurationException.HelpLink = value; } }
		[System.Runtime.InteropServices.DispId(9)]
		public string Source { get { return _ConfigurationException.Source; } set { _ConfigurationException.Source = value; } }
		[System.Runtime.InteropServices.DispId(10)]
		public int HResult => _ConfigurationException.HResult;
		[System.Runtime.InteropServices.DispId(11)]
		public void GetObjectData(SerializationInfo info, StreamingContext context) => _ConfigurationException.GetObjectData(info, context);
		[System.Runtime.InteropServices.DispId(12)]
		public Exception GetBaseException() => _ConfigurationException.GetBaseException();
		[System.Runtime.InteropServices.DispId(13)]
		public override String ToString() => _ConfigurationException.ToString();
		[System.Runtime.InteropServices.DispId(14)]
		public override bool Equals(object obj) => _ConfigurationException.Equals(ClrUtils.UnwrapObject(obj));
		[System.Runtime.InteropServices.DispId(15)]
		public bool Equals(ClrObject obj) => _ConfigurationException.Equals(ClrUtils.UnwrapObject(obj));
		[System.Runtime.InteropServices.DispId(16)]
		public override int GetHashCode() => _ConfigurationException.GetHashCode();
		[System.Runtime.InteropServices.DispId(17)]
		public SystemException AsSystemException() => ClrUtils.Wrap<SystemException>(_ConfigurationException);
		[System.Runtime.InteropServices.DispId(18)]
		public ISerializable AsISerializable() => ClrUtils.Wrap<ISerializable>(_ConfigurationException);
		[System.Runtime.InteropServices.DispId(19)]
		public _Exception AsIException() => ClrUtils.Wrap<_Exception>(_ConfigurationException);
		/// <summary>
		/// Returns the wrapped exception's runtime type, unlike object.GetType. GetWrappedType
		/// returns this wrapper's own type through base.GetType.
		/// </summary>
		[System.Runtime.InteropServices.DispId(20)]
		public Type GetType() => _ConfigurationException.GetType();
		[System.Runtime.InteropServices.DispId(21)]
		public Type GetWrappedType() => base.GetType();
		[System.Runtime.InteropServices.DispId(22)]
		public object Unwrap() => _ConfigurationException;
		[System.Runtime.InteropServices.DispId(23)]
		public IntPtr AsPointer() => ClrUtils.AsPointer(_ConfigurationException);
		[System.Runtime.InteropServices.DispId(24)]
		public ClrObject AsClrObject() => ClrUtils.AsClrObject(_ConfigurationException);
	}
}
