/*
 * Wraps a System.ServiceModel.MessageParameterAttribute held directly in a field, so each property
 * read or write and each method call acts on that one attribute instance. The wrapped object is a
 * given attribute, a new default one, or one recovered from an Attribute view. Implicit
 * conversions move between the wrapper, the raw attribute and ClrObject, and map null to null in
 * each direction. Methods that take another object pass it through ClrUtils.UnwrapObject before
 * the attribute sees it.
 */
using System;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.ServiceModel {
	public class MessageParameterAttribute : IClrObject {
		/// <summary>
		/// The single wrapped attribute. A wrapper built from an existing attribute shares it with
		/// the caller, so setting Name here also changes the caller's attribute.
		/// </summary>
		private System.ServiceModel.MessageParameterAttribute _MessageParameterAttribute;
		public MessageParameterAttribute(System.ServiceModel.MessageParameterAttribute messageParameterAttribute) {
			_MessageParameterAttribute = messageParameterAttribute;
		}
		public MessageParameterAttribute() {
			_MessageParameterAttribute = new System.ServiceModel.MessageParameterAttribute();
		}
		/// <summary>
		/// ClrUtils.UnWrap recovers the raw attribute from the Attribute view before the first
		/// constructor stores it.
		/// </summary>
		public MessageParameterAttribute(Attribute attribute) : this(ClrUtils.UnWrap<System.ServiceModel.MessageParameterAttribute>(attribute)) {}

		public static implicit operator MessageParameterAttribute(System.ServiceModel.MessageParameterAttribute messageParameterAttribute) {
			if (messageParameterAttribute != null) {
				return new MessageParameterAttribute(messageParameterAttribute);
			}
			return null;
		}
		public static implicit operator System.ServiceModel.MessageParameterAttribute(MessageParameterAttribute messageParameterAttribute) {
			return messageParameterAttribute?._MessageParameterAttribute;
		}
		public static implicit operator MessageParameterAttribute(ClrObject rObject) {
			if (rObject != null) {
				// The cast throws InvalidCastException when the unwrapped object is non-null and
				// of some other type.
				return new MessageParameterAttribute((System.ServiceModel.MessageParameterAttribute)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}
		public static implicit operator ClrObject(MessageParameterAttribute messageParameterAttribute) {
			if (messageParameterAttribute != null) {
				return ClrUtils.AsClrObject(messageParameterAttribute._MessageParameterAttribute);
			}
			return null;
		}
		[System.Runtime.InteropServices.DispId(0)]
		public string Name { get { return _MessageParameterAttribute.Name; } set { _MessageParameterAttribute.Name = value; } }
		[System.Runtime.InteropServices.DispId(1)]
		public object TypeId { get { return _MessageParameterAttribute.TypeId; } }
		/// <summary>
		/// The same TypeId as above, returned as a ClrObject handle for callers that need one.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public ClrObject TypeId_ { get { return ClrUtils.AsClrObject(_MessageParameterAttribute.TypeId); } }

		[System.Runtime.InteropServices.DispId(3)]
		public override bool Equals(object obj) { return _MessageParameterAttribute.Equals(ClrUtils.UnwrapObject(obj)); }
		[System.Runtime.InteropServices.DispId(4)]
		public bool Equals(ClrObject obj) { return _MessageParameterAttribute.Equals(ClrUtils.UnwrapObject(obj)); }
		[System.Runtime.InteropServices.DispId(5)]
		public override int GetHashCode() { return _MessageParameterAttribute.GetHashCode(); }
		[System.Runtime.InteropServices.DispId(6)]
		public bool Match(object obj) { return _MessageParameterAttribute.Match(ClrUtils.UnwrapObject(obj)); }
		[System.Runtime.InteropServices.DispId(7)]
		public bool Match(ClrObject obj) { return _MessageParameterAttribute.Match(ClrUtils.UnwrapObject(obj)); }
		[System.Runtime.InteropServices.DispId(8)]
		public bool IsDefaultAttribute() { return _MessageParameterAttribute.IsDefaultAttribute(); }
		[System.Runtime.InteropServices.DispId(9)]
		public override string ToString() { return _MessageParameterAttribute.ToString(); }

		[System.Runtime.InteropServices.DispId(10)]
		public Attribute AsAttribute() { return ClrUtils.Wrap<Attribute>(_MessageParameterAttribute); }
		[System.Runtime.InteropServices.DispId(11)]
		public _Attribute AsIAttribute() { return ClrUtils.Wrap<_Attribute>(_MessageParameterAttribute); }



		[System.Runtime.InteropServices.DispId(12)]
		public new Type GetType() {
			return (Type)_MessageParameterAttribute.GetType();
		}
		[System.Runtime.InteropServices.DispId(13)]
		public Type GetWrappedType() {
			return (Type)base.GetType();
		}
		[System.Runtime.InteropServices.DispId(14)]
		public object Unwrap() { return _MessageParameterAttribute; }
		[System.Runtime.InteropServices.DispId(15)]
		public IntPtr AsPointer() { return ClrUtils.AsPointer(_MessageParameterAttribute); }
		[System.Runtime.InteropServices.DispId(16)]
		public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_MessageParameterAttribute); }
	}
}
