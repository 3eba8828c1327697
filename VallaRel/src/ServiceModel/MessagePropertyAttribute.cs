/*
 * Wraps a System.ServiceModel.MessagePropertyAttribute kept in one field, and forwards every
 * property and method to that instance. A wrapper either adopts a supplied attribute, creates a
 * default one, or extracts one from an Attribute view. Implicit conversions link the wrapper with
 * the raw attribute and with ClrObject, each turning null into null. Arguments to Equals and Match
 * are unwrapped first, so the attribute compares against the underlying object.
 */
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using System;

namespace VallaRel.ServiceModel {
	public class MessagePropertyAttribute : IClrObject {
		/// <summary>
		/// The one attribute this wrapper acts on. When it was passed in, the caller holds the same
		/// instance, so writes through Name are visible there.
		/// </summary>
		private System.ServiceModel.MessagePropertyAttribute _MessagePropertyAttribute;
		public MessagePropertyAttribute(System.ServiceModel.MessagePropertyAttribute messagePropertyAttribute) {
			_MessagePropertyAttribute = messagePropertyAttribute;
		}
		public MessagePropertyAttribute() {
			_MessagePropertyAttribute = new System.ServiceModel.MessagePropertyAttribute();
		}
		/// <summary>
		/// The Attribute view is turned back into the raw MessagePropertyAttribute by
		/// ClrUtils.UnWrap, then handed to the adopting constructor.
		/// </summary>
		public MessagePropertyAttribute(Attribute attribute) : this(ClrUtils.UnWrap<System.ServiceModel.MessagePropertyAttribute>(attribute)) { }

		public static implicit operator MessagePropertyAttribute(System.ServiceModel.MessagePropertyAttribute messagePropertyAttribute) {
			if (messagePropertyAttribute != null) {
				return new MessagePropertyAttribute(messagePropertyAttribute);
			}
			return null;
		}
		public static implicit operator System.ServiceModel.MessagePropertyAttribute(MessagePropertyAttribute messagePropertyAttribute) {
			return messagePropertyAttribute?._MessagePropertyAttribute;
		}
		public static implicit operator MessagePropertyAttribute(ClrObject rObject) {
			if (rObject != null) {
				// A non-null unwrapped object of any other type makes this cast throw
				// InvalidCastException.
				return new MessagePropertyAttribute((System.ServiceModel.MessagePropertyAttribute)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}
		public static implicit operator ClrObject(MessagePropertyAttribute messagePropertyAttribute) {
			if (messagePropertyAttribute != null) {
				return ClrUtils.AsClrObject(messagePropertyAttribute._MessagePropertyAttribute);
			}
			return null;
		}
		[System.Runtime.InteropServices.DispId(0)]
		public string Name { get { return _MessagePropertyAttribute.Name; } set { _MessagePropertyAttribute.Name = value; } }
		[System.Runtime.InteropServices.DispId(1)]
		public object TypeId { get { return _MessagePropertyAttribute.TypeId; } }
		[System.Runtime.InteropServices.DispId(2)]
		public ClrObject TypeId_ { get { return ClrUtils.AsClrObject(_MessagePropertyAttribute.TypeId); } }

		[System.Runtime.InteropServices.DispId(3)]
		public override bool Equals(object obj) { return _MessagePropertyAttribute.Equals(ClrUtils.UnwrapObject(obj)); }
		[System.Runtime.InteropServices.DispId(4)]
		public bool Equals(ClrObject obj) { return _MessagePropertyAttribute.Equals(ClrUtils.UnwrapObject(obj)); }
		[System.Runtime.InteropServices.DispId(5)]
		public override int GetHashCode() { return _MessagePropertyAttribute.GetHashCode(); }
		[System.Runtime.InteropServices.DispId(6)]
		public bool Match(object obj) { return _MessagePropertyAttribute.Match(ClrUtils.UnwrapObject(obj)); }
		[System.Runtime.InteropServices.DispId(7)]
		public bool Match(ClrObject obj) { return _MessagePropertyAttribute.Match(ClrUtils.UnwrapObject(obj)); }
		[System.Runtime.InteropServices.DispId(8)]
		public bool IsDefaultAttribute() { return _MessagePropertyAttribute.IsDefaultAttribute(); }
		[System.Runtime.InteropServices.DispId(9)]
		public override string ToString() { return _MessagePropertyAttribute.ToString(); }

		[System.Runtime.InteropServices.DispId(10)]
		public Attribute AsAttribute() { return ClrUtils.Wrap<Attribute>(_MessagePropertyAttribute); }
		[System.Runtime.InteropServices.DispId(11)]
		public _Attribute AsIAttribute() { return ClrUtils.Wrap<_Attribute>(_MessagePropertyAttribute); }


		[System.Runtime.InteropServices.DispId(12)]
		public new Type GetType() {
			return (Type)_MessagePropertyAttribute.GetType();
		}
		[System.Runtime.InteropServices.DispId(13)]
		public Type GetWrappedType() {
			return (Type)base.GetType();
		}
		[System.Runtime.InteropServices.DispId(14)]
		public object Unwrap() { return _MessagePropertyAttribute; }
		[System.Runtime.InteropServices.DispId(15)]
		public IntPtr AsPointer() { return ClrUtils.AsPointer(_MessagePropertyAttribute); }
		[System.Runtime.InteropServices.DispId(16)]
		public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_MessagePropertyAttribute); }
	}
}
