/*
 * Wraps a System.Runtime.Remoting.Contexts.IContextAttribute so it can be handled as a ClrObject
 * and called through numbered dispatch ids. Each wrapper holds one underlying instance and
 * forwards calls to it. Construction-message wrappers are turned back into the platform interface
 * with ClrUtils.UnWrap before each call.
 */
using System;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.IO;
using System.Security.Permissions;
using System.Runtime.Remoting.Contexts;
using System.Runtime.Remoting;
using VallaRel.Runtime.Remoting.Contexts;
using System.Runtime.InteropServices;
using System.Runtime.Remoting.Activation;
using System.Runtime.Remoting.Messaging;
namespace VallaRel.Runtime.Remoting.Contexts {
	public class IContextAttribute : IClrObject {
		private System.Runtime.Remoting.Contexts.IContextAttribute _IContextAttribute = null;
		public IContextAttribute(System.Runtime.Remoting.Contexts.IContextAttribute iContextAttribute) {
			_IContextAttribute = iContextAttribute;
		}
		/// <summary>
		/// A null ClrObject yields null. Otherwise the unwrapped object is cast to the platform
		/// interface, so an object that does not implement it throws InvalidCastException.
		/// </summary>
		public static implicit operator IContextAttribute(ClrObject rObject) {
			return rObject == null ? null : new IContextAttribute((System.Runtime.Remoting.Contexts.IContextAttribute)ClrUtils.UnwrapObject(rObject));
		}
		public static implicit operator ClrObject(IContextAttribute iContextAttribute) {
			return iContextAttribute == null ? null : ClrUtils.AsClrObject(iContextAttribute._IContextAttribute);
		}
		internal System.Runtime.Remoting.Contexts.IContextAttribute AsObject {
			get {
				return _IContextAttribute;
			}
		}
		[DispId(0)]
		public bool IsContextOK(Context ctx, VallaRel.Runtime.Remoting.Activation.IConstructionCallMessage msg) {
			return _IContextAttribute.IsContextOK(ctx, ClrUtils.UnWrap<System.Runtime.Remoting.Activation.IConstructionCallMessage>(msg));
		}
		[DispId(1)]
		public void GetPropertiesForNewContext(VallaRel.Runtime.Remoting.Activation.IConstructionCallMessage msg) {
			_IContextAttribute.GetPropertiesForNewContext(ClrUtils.UnWrap<System.Runtime.Remoting.Activation.IConstructionCallMessage>(msg));
		}
		[DispId(2)]
		public new Type GetType() {
			return _IContextAttribute.GetType();
		}
		[DispId(3)]
		public new Type GetWrappedType() {
			return base.GetType();
		}
		[DispId(4)]
		public object Unwrap() {
			return _IContextAttribute;
		}
		[DispId(5)]
		public new IntPtr AsPointer() {
			return ClrUtils.AsPointer(_IContextAttribute);
		}
		[DispId(6)]
		public new ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_IContextAttribute);
		}
	}
}
