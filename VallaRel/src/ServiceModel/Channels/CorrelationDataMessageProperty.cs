/*
 * Exposes a framework CorrelationDataMessageProperty to a late-bound host. The wrapper is built
 * either around an existing instance or over a new, empty one. Add registers a named value whose
 * provider is a host delegate reached through a lambda. Remove and TryGetValue forward by name to
 * the framework object. Implicit operators move between the wrapper, the framework type and
 * ClrObject, mapping null to null.
 */
using System;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Channels
{
    /// <summary>
    /// Wraps the framework CorrelationDataMessageProperty, a set of named correlation values
    /// supplied lazily by delegates.
    /// </summary>
    public class CorrelationDataMessageProperty : IClrObject
    {
		/// <summary>
		/// The only state; every member works on this reference, so a change made through one
		/// wrapper is seen by any other wrapper over the same instance.
		/// </summary>
		private System.ServiceModel.Channels.CorrelationDataMessageProperty _CorrelationDataMessageProperty;

        /// <summary>
        /// Keeps the given reference as is; no copy is taken.
        /// </summary>
        public CorrelationDataMessageProperty(System.ServiceModel.Channels.CorrelationDataMessageProperty correlationDataMessageProperty)
        {
			_CorrelationDataMessageProperty = correlationDataMessageProperty;
		}

        /// <summary>
        /// Starts from a new framework property with no entries.
        /// </summary>
        public CorrelationDataMessageProperty()
        {
			_CorrelationDataMessageProperty = new System.ServiceModel.Channels.CorrelationDataMessageProperty();
		}

		/// <summary>
		/// A new wrapper is made for each non-null conversion.
		/// </summary>
		public static implicit operator CorrelationDataMessageProperty(System.ServiceModel.Channels.CorrelationDataMessageProperty correlationDataMessageProperty)
        {
            return correlationDataMessageProperty == null ? null : new CorrelationDataMessageProperty(correlationDataMessageProperty);
        }

        /// <summary>
        /// Returns the wrapped instance itself.
        /// </summary>
        public static implicit operator System.ServiceModel.Channels.CorrelationDataMessageProperty(CorrelationDataMessageProperty correlationDataMessageProperty)
        {
            return correlationDataMessageProperty == null ? null : correlationDataMessageProperty._CorrelationDataMessageProperty;
        }

		/// <summary>
		/// A ClrObject that does not unwrap to this framework type throws InvalidCastException at
		/// the cast.
		/// </summary>
		public static implicit operator CorrelationDataMessageProperty(ClrObject rObject)
        {
            return rObject == null ? null : new CorrelationDataMessageProperty((System.ServiceModel.Channels.CorrelationDataMessageProperty)ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// Matches AsClrObject for a non-null wrapper.
        /// </summary>
        public static implicit operator ClrObject(CorrelationDataMessageProperty correlationDataMessageProperty)
        {
            return correlationDataMessageProperty == null ? null : ClrUtils.AsClrObject(correlationDataMessageProperty._CorrelationDataMessageProperty);
        }

        /// <summary>
        /// The provider is unwrapped on each invocation, not at Add time; it must unwrap to Func of
        /// string.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public void Add(string name, GenericFunc dataProvider)
        {
            // The lambda captures the host wrapper, not its unwrapped form. A provider that does
            // not unwrap to Func of string therefore throws InvalidCastException only when the
            // framework invokes it, not during this Add call.
            _CorrelationDataMessageProperty.Add(name, () => ((System.Func<System.String>)ClrUtils.UnwrapObject(dataProvider))());
        }	

    
        /// <summary>
        /// Returns the framework result, false when no entry has that name.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public bool Remove(string name)
        {
            // The name is passed through unchanged, with no case folding or trimming here.
            return _CorrelationDataMessageProperty.Remove(name);
        }	

    
        /// <summary>
        /// Passes the out value straight through; on false it holds whatever the framework leaves
        /// there.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public bool TryGetValue(string name, out string value)
        {
            // The out argument is bound straight to the framework's out parameter, so no
            // conversion happens on the returned string.
            return _CorrelationDataMessageProperty.TryGetValue(name, out value);
        }	

    
        /// <summary>
        /// The copy is returned as a generic IMessageProperty wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.ServiceModel.Channels.IMessageProperty CreateCopy()
        {
            // The copy is produced by the framework, and this wrapper keeps holding the original.
            return ClrUtils.Wrap<VallaRel.ServiceModel.Channels.IMessageProperty>(_CorrelationDataMessageProperty.CreateCopy());
        }	

    
        [System.Runtime.InteropServices.DispId(4)]
        public override string ToString() {
            // Returns the framework object's text, not the wrapper's.
            return _CorrelationDataMessageProperty.ToString();
        }	

    
        /// <summary>
        /// Unwraps the argument so a wrapper equals its framework object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public override bool Equals(object obj) {
            // The outcome rests on the framework object's own Equals for the unwrapped argument.
            return _CorrelationDataMessageProperty.Equals(ClrUtils.UnwrapObject(obj));
        }	

    
        [System.Runtime.InteropServices.DispId(6)]
        public bool Equals(ClrObject obj) {
            // Picked when the argument's static type is ClrObject; it unwraps the same way as the
            // object overload.
            return _CorrelationDataMessageProperty.Equals(ClrUtils.UnwrapObject(obj));
        }	

    
        [System.Runtime.InteropServices.DispId(7)]
        public override int GetHashCode() {
            // Forwards to the same object Equals uses, so hash codes and equality stay consistent.
            return _CorrelationDataMessageProperty.GetHashCode();
        }	

    
        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.ServiceModel.Channels.IMessageProperty AsIMessageProperty()
        {
            // Wraps this same instance under its interface; no new property is created.
            return ClrUtils.Wrap<VallaRel.ServiceModel.Channels.IMessageProperty>(_CorrelationDataMessageProperty);
        }	

    
        /// <summary>
        /// The framework type, not this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public new VallaRel.Type GetType()
        {
            return _CorrelationDataMessageProperty.GetType();
        }	

    
        [System.Runtime.InteropServices.DispId(10)]
        public System.Type GetWrappedType()
        {
            // base.GetType is object.GetType here, so it reports this wrapper class.
            return base.GetType();
        }	

    
        [System.Runtime.InteropServices.DispId(11)]
        public object Unwrap()
        {
            // Hands back the inner instance as object.
            return _CorrelationDataMessageProperty;
        }	

    
        [System.Runtime.InteropServices.DispId(12)]
        public VallaRel.IntPtr AsPointer()
        {
            // Delegates to ClrUtils.AsPointer for the inner instance.
            return ClrUtils.AsPointer(_CorrelationDataMessageProperty);
        }	

    
        [System.Runtime.InteropServices.DispId(13)]
        public ClrObject AsClrObject()
        {
            // Delegates to ClrUtils.AsClrObject for the inner instance.
            return ClrUtils.AsClrObject(_CorrelationDataMessageProperty);
        }	

    }
}
