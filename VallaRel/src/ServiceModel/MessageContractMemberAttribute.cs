/*
 * Wraps the abstract WCF MessageContractMemberAttribute, the base of the message body and header
 * member attributes, giving late-bound callers its Name, Namespace and protection settings plus
 * the System.Attribute members. Because the framework type is abstract, the wrapper has no
 * constructor that creates one. It adopts an existing instance, either directly or by extracting
 * one from an Attribute wrapper through ClrUtils.UnWrap. Conversions to and from the raw type and
 * ClrObject map null to null, and the properties and methods forward to the single inner instance.
 */
using System;
using System.ServiceModel;
using VallaRel.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.ServiceModel {
    public class MessageContractMemberAttribute : IClrObject {
        /// <summary>
        /// Holds whichever concrete subclass was supplied. The constructor does not check it for
        /// null, so a null here makes the property accessors throw NullReferenceException.
        /// </summary>
        private System.ServiceModel.MessageContractMemberAttribute _MessageContractMemberAttribute;

        public MessageContractMemberAttribute(System.ServiceModel.MessageContractMemberAttribute messageContractMemberAttribute)
        {
            this._MessageContractMemberAttribute = messageContractMemberAttribute;
        }

        /// <summary>
        /// Narrows an Attribute wrapper: ClrUtils.UnWrap must yield a
        /// MessageContractMemberAttribute, and the constructor above stores the result as-is.
        /// </summary>
        public MessageContractMemberAttribute(Attribute attribute)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.MessageContractMemberAttribute>(attribute))
        {
        }

        /// <summary>
        /// The raw-type conversions wrap or return the inner instance directly. Only the ClrObject
        /// conversions below go through ClrUtils.
        /// </summary>
        public static implicit operator MessageContractMemberAttribute(System.ServiceModel.MessageContractMemberAttribute messageContractMemberAttribute)
        {
            if (messageContractMemberAttribute != null)
            {
                return new MessageContractMemberAttribute(messageContractMemberAttribute);
            }
            return null;
        }

        public static implicit operator System.ServiceModel.MessageContractMemberAttribute(MessageContractMemberAttribute messageContractMemberAttribute)
        {
            if (messageContractMemberAttribute != null)
            {
                return messageContractMemberAttribute._MessageContractMemberAttribute;
            }
            return null;
        }

        /// <summary>
        /// The unwrapped ClrObject must derive from MessageContractMemberAttribute, or the cast
        /// throws InvalidCastException.
        /// </summary>
        public static implicit operator MessageContractMemberAttribute(ClrObject rObject)
        {
            if (!(rObject == null))
            {
                return new MessageContractMemberAttribute((System.ServiceModel.MessageContractMemberAttribute)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(MessageContractMemberAttribute messageContractMemberAttribute)
        {
            if (messageContractMemberAttribute != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(messageContractMemberAttribute._MessageContractMemberAttribute);
            }
            return null;
        }

        /// <summary>
        /// Name and Namespace are read and written on the concrete attribute inside, whether it is
        /// a body or a header member attribute.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string Namespace
        {
            get {
                return this._MessageContractMemberAttribute.Namespace;
            }
            set {
                this._MessageContractMemberAttribute.Namespace = value;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public string Name
        {
            get {
                return this._MessageContractMemberAttribute.Name;
            }
            set {
                this._MessageContractMemberAttribute.Name = value;
            }
        }

        /// <summary>
        /// Assigning ProtectionLevel also makes HasProtectionLevel report true in WCF.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public System.Net.Security.ProtectionLevel ProtectionLevel
        {
            get {
                return this._MessageContractMemberAttribute.ProtectionLevel;
            }
            set {
                this._MessageContractMemberAttribute.ProtectionLevel = value;
            }
        }

        /// <summary>
        /// HasProtectionLevel tells an explicitly assigned level apart from an unassigned one,
        /// which the level value alone cannot show.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public bool HasProtectionLevel
        {
            get {
                return this._MessageContractMemberAttribute.HasProtectionLevel;
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public object TypeId
        {
            get {
                return ((System.Attribute)this._MessageContractMemberAttribute).TypeId;
            }
        }

        /// <summary>
        /// Returns the same TypeId value as above, but as a ClrObject built by
        /// ClrUtils.AsClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public ClrObject TypeId_
        {
            get {
                return VallaRel.Common.ClrUtils.AsClrObject(((System.Attribute)this._MessageContractMemberAttribute).TypeId);
            }
        }

        /// <summary>
        /// Equals and Match both run the argument through ClrUtils.UnwrapObject before calling the
        /// inner attribute, and GetHashCode hashes that same inner attribute.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public override bool Equals(object obj){
			return ((object)this._MessageContractMemberAttribute).Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

        [System.Runtime.InteropServices.DispId(7)]
        public bool Equals(ClrObject obj){
			return ((object)this._MessageContractMemberAttribute).Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

        [System.Runtime.InteropServices.DispId(8)]
        public override int GetHashCode(){
			return ((object)this._MessageContractMemberAttribute).GetHashCode();
		}

        [System.Runtime.InteropServices.DispId(9)]
        public bool Match(object obj){
			return ((System.Attribute)this._MessageContractMemberAttribute).Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

        [System.Runtime.InteropServices.DispId(10)]
        public bool Match(ClrObject obj){
			return ((System.Attribute)this._MessageContractMemberAttribute).Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

        [System.Runtime.InteropServices.DispId(11)]
        public bool IsDefaultAttribute(){
			return ((System.Attribute)this._MessageContractMemberAttribute).IsDefaultAttribute();
		}

        [System.Runtime.InteropServices.DispId(12)]
        public override string ToString(){
			return ((object)this._MessageContractMemberAttribute).ToString();
		}

        /// <summary>
        /// Gives a plain Attribute-wrapper view of the same instance, the reverse direction of the
        /// Attribute constructor above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public Attribute AsAttribute(){
			return VallaRel.Common.ClrUtils.Wrap<Attribute>(this._MessageContractMemberAttribute);
		}

        [System.Runtime.InteropServices.DispId(14)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute(){
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(this._MessageContractMemberAttribute);
		}

        [System.Runtime.InteropServices.DispId(15)]
        public Type GetType(){
			return (Type)((object)this._MessageContractMemberAttribute).GetType();
		}

        [System.Runtime.InteropServices.DispId(16)]
        public Type GetWrappedType() {
			return (Type)base.GetType();
		}

        /// <summary>
        /// Unwrap, AsPointer and AsClrObject all operate on the inner attribute rather than on this
        /// wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public object Unwrap()  {
			return this._MessageContractMemberAttribute;
		}

        [System.Runtime.InteropServices.DispId(18)]
        public IntPtr AsPointer()  {
			return VallaRel.Common.ClrUtils.AsPointer(this._MessageContractMemberAttribute);
		}

        [System.Runtime.InteropServices.DispId(19)]
        public ClrObject AsClrObject() {
			return VallaRel.Common.ClrUtils.AsClrObject(this._MessageContractMemberAttribute);
		}
    }
}
