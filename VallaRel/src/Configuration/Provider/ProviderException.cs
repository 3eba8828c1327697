#pragma warning disable 108

using System;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Reflection;
using VallaRel.IO;
using VallaRel.Security;
using VallaRel.Windows.Input;
using VallaRel.Globalization;
using VallaRel.ServiceModel.Channels;
using SoapFormatter = VallaRel.Runtime.Serialization.Formatters.Soap.SoapFormatter;
using StreamingContext = VallaRel.Runtime.Serialization.StreamingContext;
using SerializationInfo = VallaRel.Runtime.Serialization.SerializationInfo;
using Guid = VallaRel.Guid;
///<summary>VallaRel.Configuration.Provider.ProviderException: IClrObject</summary>
namespace VallaRel.Configuration.Provider
{
	public class ProviderException : IClrObject
	{
		/// <summary>
		/// The single wrapped exception. Every member dereferences it without a null check, so it
		/// must be set before any member is used.
		/// </summary>
		private System.Configuration.Provider.ProviderException _ProviderException;
		/// <summary>
		/// Adopts the caller's exception rather than copying it, so HelpLink or Source written
		/// through this wrapper lands on the caller's own instance.
		/// </summary>
		public ProviderException(System.Configuration.Provider.ProviderException providerException)
		{
			this._ProviderException = providerException;
		}
		public ProviderException()
		{
			this._ProviderException = new System.Configuration.Provider.ProviderException();
		}
		public ProviderException(string message)
		{
			this._ProviderException = new System.Configuration.Provider.ProviderException(message);
		}
		public ProviderException(string message, Exception innerException)
		{
			this._ProviderException = new System.Configuration.Provider.ProviderException(message, innerException);
		}
		/// <summary>
		/// Hands the general exception to ClrUtils.UnWrap to obtain a ProviderException, then
		/// chains to the adopting constructor with that result.
		/// </summary>
		public ProviderException(Exception exception) : this(ClrUtils.UnWrap<System.Configuration.Provider.ProviderException>(exception)) {}
		
		/// <summary>
		/// Builds a fresh wrapper on every conversion, so converting the same exception twice gives
		/// two wrapper objects over one shared exception.
		/// </summary>
		public static implicit operator VallaRel.Configuration.Provider.ProviderException(System.Configuration.Provider.ProviderException providerException)
		{
			if (providerException != null) return new VallaRel.Configuration.Provider.ProviderException(providerException);
			else return null;
		}
		
		/// <summary>
		/// Hands back the held instance itself, so changes made through either side are visible to
		/// the other.
		/// </summary>
		public static implicit operator System.Configuration.Provider.ProviderException(VallaRel.Configuration.Provider.ProviderException providerException)
		{
			if (providerException != null) return providerException._ProviderException;
			else return null;
		}
		
		/// <summary>
		/// The unwrapped object is cast to ProviderException, so a ClrObject holding any other kind
		/// of object raises InvalidCastException here.
		/// </summary>
		public static implicit operator VallaRel.Configuration.Provider.ProviderException(ClrObject rObject)
		{
			if (rObject != null) return new VallaRel.Configuration.Provider.ProviderException((System.Configuration.Provider.ProviderException)ClrUtils.UnwrapObject(rObject));
			else return null;
		}
		
		public static implicit operator ClrObject(VallaRel.Configuration.Provider.ProviderException providerException)
		{
			if (providerException != null) return ClrUtils.AsClrObject(providerException._ProviderException);
			else return null;
		}
		
		/// <summary>
		/// Each DispId fixes the number a late-bound caller uses for the member. IDs run from 0 to
		/// 21 here, and renumbering an existing member breaks callers that bound by number.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public string Message
		{
			get {
				return this._ProviderException.Message;
			}
		}
		
		[System.Runtime.InteropServices.DispId(1)]
		public VallaRel.Collections.IDictionary Data
		{
			get {
				return (VallaRel.Collections.IDictionary)ClrUtils.Wrap<VallaRel.Collections.IDictionary>(this._ProviderException.Data);
			}
		}
		
		[System.Runtime.InteropServices.DispId(2)]
		public Exception InnerException
		{
			get {
				return this._ProviderException.InnerException;
			}
		}
		
		/// <summary>
		/// As with any exception, this stays null until the exception has been thrown.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public VallaRel.Reflection.MethodBase TargetSite
		{
			get {
				return (VallaRel.Reflection.MethodBase)this._ProviderException.TargetSite;
			}
		}
		
		/// <summary>
		/// Null until the exception has actually been thrown and caught.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public string StackTrace
		{
			get {
				return this._ProviderException.StackTrace;
			}
		}
		
		[System.Runtime.InteropServices.DispId(5)]
		public string HelpLink
		{
			get {
				return this._ProviderException.HelpLink;
			}
			// Writes straight through to the wrapped exception, so every wrapper over that
			// instance sees the new value.
			set {
				this._ProviderException.HelpLink = value;
			}
		}
		
		[System.Runtime.InteropServices.DispId(6)]
		public string Source
		{
			get {
				return this._ProviderException.Source;
			}
			set {
				this._ProviderException.Source = value;
			}
		}
		
		[System.Runtime.InteropServices.DispId(7)]
		public int HResult
		{
			get {
				return this._ProviderException.HResult;
			}
		}
		
		[System.Runtime.InteropServices.DispId(8)]
		public Exception GetBaseException()
		{
			return this._ProviderException.GetBaseException();
		}
		
		[System.Runtime.InteropServices.DispId(9)]
		public override string ToString()
		{
			return this._ProviderException.ToString();
		}
		
		/// <summary>
		/// Converts info and context to their System types with explicit casts, then lets the
		/// wrapped exception fill info with its own state.
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
		{
			this._ProviderException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
		}
		
		/// <summary>
		/// The argument goes through ClrUtils.UnwrapObject first. System.Exception keeps reference
		/// equality, so this is true only when the unwrapped argument is the very exception held
		/// here.
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		public override bool Equals(object obj)
		{
			return this._ProviderException.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[System.Runtime.InteropServices.DispId(12)]
		public bool Equals(ClrObject obj)
		{
			return this._ProviderException.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		/// <summary>
		/// Taken from the wrapped exception so that it agrees with the Equals overloads, which also
		/// compare against that instance.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public override int GetHashCode()
		{
			return this._ProviderException.GetHashCode();
		}
		
		/// <summary>
		/// Each As* method gives the same exception through a different VallaRel interface view,
		/// produced by ClrUtils.Wrap.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public Exception AsException()
		{
			return ClrUtils.Wrap<Exception>(this._ProviderException);
		}
		
		[System.Runtime.InteropServices.DispId(15)]
		public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
		{
			return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(this._ProviderException);
		}
		
		[System.Runtime.InteropServices.DispId(16)]
		public VallaRel.Runtime.InteropServices._Exception AsIException()
		{
			return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(this._ProviderException);
		}
		
		/// <summary>
		/// Reports the type of the wrapped exception. GetWrappedType below reports the wrapper's
		/// own runtime type instead.
		/// </summary>
		[System.Runtime.InteropServices.DispId(17)]
		public VallaRel.Type GetType()
		{
			return this._ProviderException.GetType();
		}
		
		/// <summary>
		/// base.GetType() here is object.GetType on this wrapper, so it returns the VallaRel
		/// wrapper class rather than the System exception type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(18)]
		public VallaRel.Type GetWrappedType()
		{
			return base.GetType();
		}
		
		/// <summary>
		/// Hands back the raw System exception, which is the same reference that the System
		/// implicit operator returns.
		/// </summary>
		[System.Runtime.InteropServices.DispId(19)]
		public object Unwrap()
		{
			return this._ProviderException;
		}
		
		[System.Runtime.InteropServices.DispId(20)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._ProviderException);
		}
		
		[System.Runtime.InteropServices.DispId(21)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._ProviderException);
		}
	}
}
