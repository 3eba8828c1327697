/*
 * Wraps a WCF MessageBodyMemberAttribute so that late-bound callers can create one, set how a body
 * member is ordered, named and protected, and query the usual Attribute members. Order is the only
 * property declared on MessageBodyMemberAttribute itself. Namespace, Name, ProtectionLevel and
 * HasProtectionLevel are reached through a cast to the base MessageContractMemberAttribute, and
 * TypeId, Match and IsDefaultAttribute through System.Attribute. The wrapper converts to and from
 * the raw attribute and ClrObject. AsMessageContractMemberAttribute gives a base-class view of the
 * same inner instance.
 */
using System;
using System.ServiceModel;
using VallaRel.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.ServiceModel {
    public class MessageBodyMemberAttribute : IClrObject {

        /// <summary>
        /// The single attribute instance that every property reads and writes. It is null only if a
        /// caller passes null to the adopting constructor.
        /// </summary>
        private System.ServiceModel.MessageBodyMemberAttribute _MessageBodyMemberAttribute;

        public MessageBodyMemberAttribute(System.ServiceModel.MessageBodyMemberAttribute messageBodyMemberAttribute)
        {
            this._MessageBodyMemberAttribute = messageBodyMemberAttribute;
        }

        /// <summary>
        /// Builds a fresh attribute, so the setters below change state held only by this wrapper
        /// until the inner object is handed out through Unwrap or a conversion.
        /// </summary>
        public MessageBodyMemberAttribute()
        {
            this._MessageBodyMemberAttribute = new System.ServiceModel.MessageBodyMemberAttribute();
        }

        /// <summary>
        /// Narrows a base-class wrapper: ClrUtils.UnWrap extracts a MessageBodyMemberAttribute from
        /// it, which is the reverse direction of AsMessageContractMemberAttribute.
        /// </summary>
        public MessageBodyMemberAttribute(MessageContractMemberAttribute messagecontractmemberattribute)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.MessageBodyMemberAttribute>(messagecontractmemberattribute))
        {
        }

        /// <summary>
        /// Null maps to null both ways. Otherwise the raw attribute is wrapped directly or returned
        /// as the inner instance, with no ClrUtils call.
        /// </summary>
        public static implicit operator MessageBodyMemberAttribute(System.ServiceModel.MessageBodyMemberAttribute messageBodyMemberAttribute)
        {
            if (messageBodyMemberAttribute != null)
            {
                return new MessageBodyMemberAttribute(messageBodyMemberAttribute);
            }
            return null;
        }

        public static implicit operator System.ServiceModel.MessageBodyMemberAttribute(MessageBodyMemberAttribute messageBodyMemberAttribute)
        {
            if (messageBodyMemberAttribute != null)
            {
                return messageBodyMemberAttribute._MessageBodyMemberAttribute;
            }
            return null;
        }

        /// <summary>
        /// The unwrapped ClrObject must be a MessageBodyMemberAttribute, or the cast throws
        /// InvalidCastException. A null ClrObject gives null.
        /// </summary>
        public static implicit operator MessageBodyMemberAttribute(ClrObject rObject)
        {
            if (!(rObject == null))
            {
                return new MessageBodyMemberAttribute((System.ServiceModel.MessageBodyMemberAttribute)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(MessageBodyMemberAttribute messageBodyMemberAttribute)
        {
            if (messageBodyMemberAttribute != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(messageBodyMemberAttribute._MessageBodyMemberAttribute);
            }
            return null;
        }

        /// <summary>
        /// Order positions this member within the message body in WCF. The value goes straight to
        /// the inner attribute with no range check here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public int Order
        {
            get {
                return this._MessageBodyMemberAttribute.Order;
            }
            set {
                this._MessageBodyMemberAttribute.Order = value;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public string Namespace
        {
            get {
                // The upcast only selects the base-declared property on the same object, so a
                // value set here is what AsMessageContractMemberAttribute will read back.
                return ((System.ServiceModel.MessageContractMemberAttribute)this._MessageBodyMemberAttribute).Namespace;
            }
            set {
                ((System.ServiceModel.MessageContractMemberAttribute)this._MessageBodyMemberAttribute).Namespace = value;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public string Name
        {
            get {
                return ((System.ServiceModel.MessageContractMemberAttribute)this._MessageBodyMemberAttribute).Name;
            }
            set {
                ((System.ServiceModel.MessageContractMemberAttribute)this._MessageBodyMemberAttribute).Name = value;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public System.Net.Security.ProtectionLevel ProtectionLevel
        {
            get {
                return ((System.ServiceModel.MessageContractMemberAttribute)this._MessageBodyMemberAttribute).ProtectionLevel;
            }
            set {
                ((System.ServiceModel.MessageContractMemberAttribute)this._MessageBodyMemberAttribute).ProtectionLevel = value;
            }
        }

        /// <summary>
        /// Read-only: it reports whether ProtectionLevel has been assigned, which the
        /// ProtectionLevel value alone does not reveal.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public bool HasProtectionLevel
        {
            get {
                return ((System.ServiceModel.MessageContractMemberAttribute)this._MessageBodyMemberAttribute).HasProtectionLevel;
            }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public object TypeId
        {
            get {
                return ((System.Attribute)this._MessageBodyMemberAttribute).TypeId;
            }
        }

        /// <summary>
        /// Returns the same TypeId as the property above, passed through ClrUtils.AsClrObject for
        /// callers that need a ClrObject rather than a plain object. The trailing underscore keeps
        /// the two names distinct.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public ClrObject TypeId_
        {
            get {
                return VallaRel.Common.ClrUtils.AsClrObject(((System.Attribute)this._MessageBodyMemberAttribute).TypeId);
            }
        }

        /// <summary>
        /// Equals runs its argument through ClrUtils.UnwrapObject before asking the inner
        /// attribute, and GetHashCode hashes that same inner attribute.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public override bool Equals(object obj){
			return ((object)this._MessageBodyMemberAttribute).Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

        [System.Runtime.InteropServices.DispId(8)]
        public bool Equals(ClrObject obj){
			return ((object)this._MessageBodyMemberAttribute).Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

        [System.Runtime.InteropServices.DispId(9)]
        public override int GetHashCode(){
			return ((object)this._MessageBodyMemberAttribute).GetHashCode();
		}

        [System.Runtime.InteropServices.DispId(10)]
        public bool Match(object obj){
			// System.Attribute.Match defaults to an Equals check. The argument goes through
			// ClrUtils.UnwrapObject first, as in Equals.
			return ((System.Attribute)this._MessageBodyMemberAttribute).Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

        [System.Runtime.InteropServices.DispId(11)]
        public bool Match(ClrObject obj){
			return ((System.Attribute)this._MessageBodyMemberAttribute).Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

        [System.Runtime.InteropServices.DispId(12)]
        public bool IsDefaultAttribute(){
			return ((System.Attribute)this._MessageBodyMemberAttribute).IsDefaultAttribute();
		}

        [System.Runtime.InteropServices.DispId(13)]
        public override string ToString(){
			return ((object)this._MessageBodyMemberAttribute).ToString();
		}

        /// <summary>
        /// Both views pass the same inner attribute to ClrUtils.Wrap with a different wrapper type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public MessageContractMemberAttribute AsMessageContractMemberAttribute(){
			return VallaRel.Common.ClrUtils.Wrap<MessageContractMemberAttribute>(this._MessageBodyMemberAttribute);
		}

        [System.Runtime.InteropServices.DispId(15)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute(){
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(this._MessageBodyMemberAttribute);
		}

        [System.Runtime.InteropServices.DispId(16)]
        public Type GetType(){
			return (Type)((object)this._MessageBodyMemberAttribute).GetType();
		}

        [System.Runtime.InteropServices.DispId(17)]
        public Type GetWrappedType() {
			return (Type)base.GetType();
		}

        /// <summary>
        /// Unwrap returns the inner attribute itself, so changes made through it show up in this
        /// wrapper's properties.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public object Unwrap()  {
			return this._MessageBodyMemberAttribute;
		}

        [System.Runtime.InteropServices.DispId(19)]
        public IntPtr AsPointer()  {
			return VallaRel.Common.ClrUtils.AsPointer(this._MessageBodyMemberAttribute);
		}

        [System.Runtime.InteropServices.DispId(20)]
        public ClrObject AsClrObject() {
			return VallaRel.Common.ClrUtils.AsClrObject(this._MessageBodyMemberAttribute);
		}
    }
}
