/*
 * Wraps a System.Windows.Forms.MessageBox instance as an IClrObject and forwards ToString, Equals,
 * GetHashCode and GetType to the wrapped object. Implicit conversions link the wrapper, the
 * framework object and ClrObject, and each one maps null to null.
 */
using System;
using VallaRel;
using VallaRel.Common;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace VallaRel.Windows.Forms
{
	public class MessageBox : IClrObject
	{

		/// <summary>
		/// The wrapped framework object; every member reads it, and the constructor stores it
		/// without a null check.
		/// </summary>
		private System.Windows.Forms.MessageBox _MessageBox;

		public MessageBox(System.Windows.Forms.MessageBox messageBox) {
			_MessageBox = messageBox;
		}

		public static implicit operator MessageBox(System.Windows.Forms.MessageBox messageBox) {
			if(messageBox!= null) {
				return new MessageBox(messageBox);
			}
			return null;
		}
		public static implicit operator System.Windows.Forms.MessageBox(MessageBox messageBox) {
			if(messageBox != null) {
				return (System.Windows.Forms.MessageBox) messageBox._MessageBox;
			}
			return null;
		}
		public static implicit operator MessageBox( ClrObject rObject) {
			if(rObject != null) {
				// The unwrapped object is cast, so anything other than a MessageBox throws
				// InvalidCastException here.
				return new MessageBox((System.Windows.Forms.MessageBox) ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}
		public static implicit operator ClrObject(MessageBox messageBox) {
			if(messageBox != null) {
				ClrObject cObject = ClrUtils.AsClrObject(messageBox._MessageBox);
				return cObject;
			}
			return null;
		}

		[DispId(0)]
		public override string ToString() {
			return _MessageBox.ToString();
		}
	
		[DispId(1)]
		public override bool Equals(object obj) {
			// The argument goes through ClrUtils.UnwrapObject first, so the wrapped object is
			// compared with the unwrapped argument.
			return _MessageBox.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(2)]
		public bool Equals(ClrObject obj) {
			return _MessageBox.Equals(ClrUtils.UnwrapObject(obj));
		}
	
		[DispId(3)]
		public override int GetHashCode() {
			return _MessageBox.GetHashCode();
		}
	
		[DispId(4)]
		public Type GetType() {
			return _MessageBox.GetType();
		}
	
		[DispId(5)]
		public Type GetWrappedType() {
			// Returns the wrapper's own runtime type, while GetType above reports the wrapped
			// object's type.
			return base.GetType();
		}
	
		[DispId(6)]
		public object Unwrap() {
			return _MessageBox;
		}
	
		[DispId(7)]
		public VallaRel.IntPtr AsPointer() {
			return ClrUtils.AsPointer(_MessageBox);
		}
	
		[DispId(8)]
		public ClrObject AsClrObject() {
			ClrObject cObject = ClrUtils.AsClrObject(_MessageBox);
			return cObject;
		}
	}
}
