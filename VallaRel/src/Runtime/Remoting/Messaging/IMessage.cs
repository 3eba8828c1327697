/*
 * Wraps a platform IMessage so callers can reach it as a ClrObject through numbered dispatch ids.
 * The wrapper holds one instance and forwards every member to it, and conversion in either
 * direction maps null to null.
 */
using System;
using System.Collections.Generic;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.IO;
using System.Security.Permissions;
using System.Runtime.Remoting.Messaging;
using System.Runtime.InteropServices;
using VallaRel.Runtime.Remoting.Messaging;
namespace VallaRel.Runtime.Remoting.Messaging {
	public class IMessage : IClrObject {
		private System.Runtime.Remoting.Messaging.IMessage _IMessage = null;
		public IMessage(System.Runtime.Remoting.Messaging.IMessage iMessage) {
			_IMessage = iMessage;
		}
		public static implicit operator IMessage(ClrObject rObject) {
			return rObject == null ? null : new IMessage((System.Runtime.Remoting.Messaging.IMessage)ClrUtils.UnwrapObject(rObject));
		}
		public static implicit operator ClrObject(IMessage iMessage) {
			return iMessage == null ? null : ClrUtils.AsClrObject(iMessage._IMessage);
		}
		internal System.Runtime.Remoting.Messaging.IMessage AsObject {
			get {
				return _IMessage;
			}
		}
		[DispId(0)]
		public VallaRel.Collections.IDictionary Properties {
			get {
				return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_IMessage.Properties);
			}
		}
		[DispId(1)]
		public new Type GetType() {
			return _IMessage.GetType();
		}
		[DispId(2)]
		public new Type GetWrappedType() {
			return base.GetType();
		}
		[DispId(3)]
		public object Unwrap() {
			return _IMessage;
		}
		[DispId(4)]
		public new IntPtr AsPointer() {
			return ClrUtils.AsPointer(_IMessage);
		}
		[DispId(5)]
		public new ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_IMessage);
		}
	}
}
