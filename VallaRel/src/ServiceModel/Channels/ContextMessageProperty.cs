/*
 * Wraps a framework ContextMessageProperty behind IClrObject and forwards every member to the one
 * instance it holds. An instance comes from wrapping an existing property, from a fresh empty one,
 * or from a dictionary that is unwrapped and cast to IDictionary<string,string>. Context exposes
 * the wrapped property's dictionary through ClrUtils.Wrap, and the two AddOrReplace methods hand
 * the property to a message or a property set. Implicit operators convert to and from the
 * framework type and ClrObject, with null mapping to null.
 */
using System;
using VallaRel.Collections.Generic;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Channels
{
    public class ContextMessageProperty : IClrObject
    {
	    private System.ServiceModel.Channels.ContextMessageProperty _ContextMessageProperty;

        public ContextMessageProperty(System.ServiceModel.Channels.ContextMessageProperty contextMessageProperty)
        {
			_ContextMessageProperty = contextMessageProperty;
		}

        public ContextMessageProperty()
        {
			_ContextMessageProperty = new System.ServiceModel.Channels.ContextMessageProperty();
		}

        /// <summary>
        /// The cast requires the unwrapped object to be an IDictionary&lt;string,string&gt;; any
        /// other key or value types throw InvalidCastException before the framework constructor
        /// runs.
        /// </summary>
        public ContextMessageProperty(VallaRel.Collections.Generic.GenericIDictionary context)
        {
			_ContextMessageProperty = new System.ServiceModel.Channels.ContextMessageProperty((System.Collections.Generic.IDictionary<System.String, System.String>)ClrUtils.UnwrapObject(context));
		}

		/// <summary>
		/// Builds a new wrapper on each conversion, so identity comparisons between wrappers do not
		/// hold; use Equals, which compares the wrapped properties.
		/// </summary>
		public static implicit operator ContextMessageProperty(System.ServiceModel.Channels.ContextMessageProperty contextMessageProperty)
        {
            return contextMessageProperty == null ? null : new ContextMessageProperty(contextMessageProperty);
        }

        public static implicit operator System.ServiceModel.Channels.ContextMessageProperty(ContextMessageProperty contextMessageProperty)
        {
            return contextMessageProperty == null ? null : contextMessageProperty._ContextMessageProperty;
        }

		public static implicit operator ContextMessageProperty(ClrObject rObject)
        {
            return rObject == null ? null : new ContextMessageProperty((System.ServiceModel.Channels.ContextMessageProperty)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(ContextMessageProperty contextMessageProperty)
        {
            return contextMessageProperty == null ? null : ClrUtils.AsClrObject(contextMessageProperty._ContextMessageProperty);
        }

        [System.Runtime.InteropServices.DispId(0)]

        public VallaRel.Collections.Generic.GenericIDictionary Context
        {
            get {
                // ClrUtils.Wrap is called on every read, so each access yields a fresh wrapper
                // around the framework property's Context.
                return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIDictionary>(_ContextMessageProperty.Context);
            }
        }	

    
        [System.Runtime.InteropServices.DispId(1)]
        public void AddOrReplaceInMessage(Message message)
        {
            // The framework call puts this property on the message, replacing a context property
            // already there.
            _ContextMessageProperty.AddOrReplaceInMessage(message);
        }	

    
        [System.Runtime.InteropServices.DispId(2)]
        public void AddOrReplaceInMessageProperties(MessageProperties properties)
        {
            _ContextMessageProperty.AddOrReplaceInMessageProperties(properties);
        }	

    
        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.ServiceModel.Channels.IMessageProperty CreateCopy()
        {
            // The copy is made by the framework property and returned under the IMessageProperty
            // view, not as a ContextMessageProperty wrapper.
            return ClrUtils.Wrap<VallaRel.ServiceModel.Channels.IMessageProperty>(_ContextMessageProperty.CreateCopy());
        }	

    
        [System.Runtime.InteropServices.DispId(4)]
        public override string ToString() {
            return _ContextMessageProperty.ToString();
        }	

    
        [System.Runtime.InteropServices.DispId(5)]
        public override bool Equals(object obj) {
            return _ContextMessageProperty.Equals(ClrUtils.UnwrapObject(obj));
        }	

    
        [System.Runtime.InteropServices.DispId(6)]
        public bool Equals(ClrObject obj) {
            return _ContextMessageProperty.Equals(ClrUtils.UnwrapObject(obj));
        }	

    
        [System.Runtime.InteropServices.DispId(7)]
        public override int GetHashCode() {
            return _ContextMessageProperty.GetHashCode();
        }	

    
        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.ServiceModel.Channels.IMessageProperty AsIMessageProperty()
        {
            // Unlike CreateCopy, this exposes this same wrapped instance under the
            // IMessageProperty view.
            return ClrUtils.Wrap<VallaRel.ServiceModel.Channels.IMessageProperty>(_ContextMessageProperty);
        }	

    
        [System.Runtime.InteropServices.DispId(9)]
        public new VallaRel.Type GetType()
        {
            return _ContextMessageProperty.GetType();
        }	

    
        [System.Runtime.InteropServices.DispId(10)]
        public System.Type GetWrappedType()
        {
            // Returns this wrapper's own class type; GetType above describes the wrapped property.
            return base.GetType();
        }	

    
        [System.Runtime.InteropServices.DispId(11)]
        public object Unwrap()
        {
            // The live framework property, not a copy.
            return _ContextMessageProperty;
        }	

    
        [System.Runtime.InteropServices.DispId(12)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ContextMessageProperty);
        }	

    
        [System.Runtime.InteropServices.DispId(13)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ContextMessageProperty);
        }	

    }
}
