/*
 * Wraps a framework ISoapMessage for COM clients; every property reads or writes straight through
 * to the wrapped message.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Formatters;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.IO;
using VallaRel.Reflection;
using VallaRel.Runtime.Remoting.Messaging;
using VallaRel.Security;
using VallaRel.Threading;
using _sTypes = System.Collections.Generic.List<System.Type>;

namespace VallaRel.Runtime.Serialization.Formatters
{
	public class ISoapMessage : IClrObject {

		private global::System.Runtime.Serialization.Formatters.ISoapMessage _ISoapMessage;

		public ISoapMessage(global::System.Runtime.Serialization.Formatters.ISoapMessage iSoapMessage)
		{
			// No null check; a null message makes every later member throw NullReferenceException.
			_ISoapMessage = iSoapMessage;
		}

		public static implicit operator ISoapMessage(ClrObject rObject)
		{
			// The cast throws InvalidCastException if the unwrapped object doesn't implement the
			// framework ISoapMessage.
			if (rObject != null)
				return new ISoapMessage((global::System.Runtime.Serialization.Formatters.ISoapMessage)ClrUtils.UnwrapObject(rObject));
			else
				return null;
		}

		public static implicit operator ClrObject(ISoapMessage iSoapMessage)
		{
			// Converts the inner message, not this wrapper.
			if (iSoapMessage != null)
				return ClrUtils.AsClrObject(iSoapMessage._ISoapMessage);
			else
				return null;
		}

		/// <summary>
		/// Internal access to the wrapped message, for other wrappers in the library.
		/// </summary>
		internal global::System.Runtime.Serialization.Formatters.ISoapMessage AsObject {
			get {
				return _ISoapMessage;
			}
		}

		[DispId(0)]
		public StringArray ParamNames {
			get {
				return _ISoapMessage.ParamNames;
			}
			set {
				_ISoapMessage.ParamNames = value;
			}
		}

		[DispId(1)]
		public ObjectArray ParamValues {
			get {
				return _ISoapMessage.ParamValues;
			}
			set {
				_ISoapMessage.ParamValues = value;
			}
		}

		[DispId(2)]
		public TypeArray ParamTypes {
			get {
				return _ISoapMessage.ParamTypes;
			}
			set {
				_ISoapMessage.ParamTypes = value;
			}
		}

		[DispId(3)]
		public string MethodName {
			get {
				return _ISoapMessage.MethodName;
			}
			set {
				_ISoapMessage.MethodName = value;
			}
		}

		[DispId(4)]
		public string XmlNameSpace {
			get {
				return _ISoapMessage.XmlNameSpace;
			}
			set {
				_ISoapMessage.XmlNameSpace = value;
			}
		}

		[DispId(5)]
		public HeaderArray Headers {
			get {
				// The message's Header[] becomes a HeaderArray through its implicit conversion,
				// which shares the array. Edits through the returned wrapper therefore change the
				// message's headers.
				return _ISoapMessage.Headers;
			}
			set {
				// Stores the HeaderArray's backing array itself on the message, not a copy.
				_ISoapMessage.Headers = value;
			}
		}

		[DispId(6)]
		public Type GetType()
		{
			return _ISoapMessage.GetType();
		}

		[DispId(7)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(8)]
		public object Unwrap()
		{
			return _ISoapMessage;
		}

		[DispId(9)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_ISoapMessage);
		}

		[DispId(10)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_ISoapMessage);
		}

	}

}
