/*
 * Wraps any framework ISurrogateSelector so VallaRel code can chain selectors, step to the next
 * one and ask for a serialization surrogate. GetSurrogate is the one member that does more than
 * forward. It calls the framework with the type and context converted, wraps a returned surrogate
 * only when there is one, and hands back the selector the framework reported through an out
 * parameter. Only VallaRel.ClrObject conversions exist, and AsObject exposes the held selector to
 * internal code.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Runtime.Serialization
{
	public class ISurrogateSelector: VallaRel.IClrObject
	{
		private System.Runtime.Serialization.ISurrogateSelector _ISurrogateSelector;
		
		public ISurrogateSelector(System.Runtime.Serialization.ISurrogateSelector iSurrogateSelector)
		{
			// Keeps the given selector reference, so chaining through this wrapper changes that
			// same framework selector.
			_ISurrogateSelector = iSurrogateSelector;
		}

        public static implicit operator VallaRel.Runtime.Serialization.ISurrogateSelector(VallaRel.ClrObject rObject)
        {
            // Throws InvalidCastException if the ClrObject's value does not implement the
            // framework ISurrogateSelector.
            return (rObject != null) ? new VallaRel.Runtime.Serialization.ISurrogateSelector((System.Runtime.Serialization.ISurrogateSelector)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator VallaRel.ClrObject(VallaRel.Runtime.Serialization.ISurrogateSelector iSurrogateSelector)
        {
            return (iSurrogateSelector != null) ? ClrUtils.AsClrObject(iSurrogateSelector._ISurrogateSelector) : null;
        }

    
        internal System.Runtime.Serialization.ISurrogateSelector AsObject
        {
            get { return _ISurrogateSelector; }
        }

        [DispId(0)]
        public void ChainSelector(VallaRel.Runtime.Serialization.ISurrogateSelector selector)
		{
		    // The selector to append is unwrapped to the framework interface, and the framework
		    // selector performs the chaining itself.
		    _ISurrogateSelector.ChainSelector(ClrUtils.UnWrap<System.Runtime.Serialization.ISurrogateSelector>(selector));
		}

        [DispId(1)]
        public VallaRel.Runtime.Serialization.ISerializationSurrogate GetSurrogate(VallaRel.Type type, VallaRel.Runtime.Serialization.StreamingContext context, out VallaRel.Runtime.Serialization.ISurrogateSelector selector)
		{
		    // The out parameter gets a default first and is overwritten below, once the framework
		    // call has filled arg_selector.
		    selector = ClrUtils.GetDefault<VallaRel.Runtime.Serialization.ISurrogateSelector>();
		    System.Runtime.Serialization.ISurrogateSelector arg_selector = ClrUtils.GetDefault<System.Runtime.Serialization.ISurrogateSelector>();

		    // The surrogate result is put inside a new wrapper only when the framework returns one,
		    // so a missing surrogate comes back as null.
		    System.Runtime.Serialization.ISerializationSurrogate arg_surrogate = _ISurrogateSelector.GetSurrogate((System.Type)type, (System.Runtime.Serialization.StreamingContext)context, out arg_selector);
		    VallaRel.Runtime.Serialization.ISerializationSurrogate surrogateResult = (arg_surrogate != null) ? new VallaRel.Runtime.Serialization.ISerializationSurrogate(arg_surrogate) : null;

		    // Wraps the selector that the framework returned through its out parameter, so the
		    // caller receives it in VallaRel form.
		    selector = ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISurrogateSelector>(arg_selector);
		    return surrogateResult;
		}

        [DispId(2)]
        public VallaRel.Runtime.Serialization.ISurrogateSelector GetNextSelector()
		{
		    // The framework's next selector in the chain is wrapped on the way out.
		    return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISurrogateSelector>(_ISurrogateSelector.GetNextSelector());
		}

        #region Equality members

        [DispId(3)]
        public new VallaRel.Type GetType()
		{
		    // Reports the concrete selector's type behind the interface.
		    return _ISurrogateSelector.GetType();
		}
		#endregion

        #region ClrObject members

        [DispId(4)]
        public VallaRel.Type GetWrappedType()
        {
            // Reports this wrapper's own type rather than the selector's.
            return base.GetType();
        }

        [DispId(5)]
        public System.Object Unwrap()
        {
            return _ISurrogateSelector;
        }

        [DispId(6)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ISurrogateSelector);
        }

        [DispId(7)]
        public new VallaRel.ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ISurrogateSelector);
        }
        #endregion
	}
}
