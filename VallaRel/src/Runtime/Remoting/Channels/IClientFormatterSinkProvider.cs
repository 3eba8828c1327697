/*
 * Wraps a framework IClientFormatterSinkProvider behind VallaRel types and keeps it in one field
 * set by the constructor. Its one interface member re-wraps the same framework object as an
 * IClientChannelSinkProvider, which is how callers reach Next and CreateSink. The remaining
 * members convert to and from ClrObject and report types.
 */
using System;
using System.Runtime.Remoting.Channels;
using VallaRel.Common;
using VallaRel.Runtime.Remoting.Messaging;

using System.Runtime.InteropServices;

namespace VallaRel.Runtime.Remoting.Channels
{
    public class IClientFormatterSinkProvider : IClrObject
    {
        System.Runtime.Remoting.Channels.IClientFormatterSinkProvider _IClientFormatterSinkProvider;
    
        public IClientFormatterSinkProvider(System.Runtime.Remoting.Channels.IClientFormatterSinkProvider iClientFormatterSinkProvider)
        {
            _IClientFormatterSinkProvider = iClientFormatterSinkProvider;
        }
        
        /// <summary>
        /// A ClrObject whose unwrapped value does not implement the framework interface makes this
        /// cast throw InvalidCastException.
        /// </summary>
        public static implicit operator IClientFormatterSinkProvider(ClrObject rObject)
        {
            if (rObject != null)
                return new IClientFormatterSinkProvider((System.Runtime.Remoting.Channels.IClientFormatterSinkProvider)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }
        
        public static implicit operator ClrObject(IClientFormatterSinkProvider iClientFormatterSinkProvider)
        {
            if (iClientFormatterSinkProvider != null)
                return VallaRel.Common.ClrUtils.AsClrObject(iClientFormatterSinkProvider._IClientFormatterSinkProvider);
            else
                return null;
        }
        /// <summary>
        /// Gives code in the same assembly typed access to the framework provider.
        /// </summary>
        internal System.Runtime.Remoting.Channels.IClientFormatterSinkProvider AsObject
        {
            get { return _IClientFormatterSinkProvider; }
        }
        
            
        /// <summary>
        /// Wraps this same framework provider as a VallaRel IClientChannelSinkProvider, which
        /// exposes channel-provider members that this wrapper lacks.
        /// </summary>
        [DispId(0)]
        public VallaRel.Runtime.Remoting.Channels.IClientChannelSinkProvider AsIClientChannelSinkProvider()
        {  
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Remoting.Channels.IClientChannelSinkProvider>(_IClientFormatterSinkProvider);
        }
        
        /// <summary>
        /// Reports the framework provider's type and hides object.GetType; GetWrappedType uses
        /// base.GetType for the wrapper's own type.
        /// </summary>
        [DispId(1)]
        public new Type GetType()
        {
             return _IClientFormatterSinkProvider.GetType();
        }
    
        [DispId(2)]
        public Type GetWrappedType()
        {
             return base.GetType();
        }
    
        [DispId(3)]
        public object Unwrap()
        {
            return _IClientFormatterSinkProvider;
        }
    
        [DispId(4)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_IClientFormatterSinkProvider);
        }
    
        [DispId(5)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_IClientFormatterSinkProvider);
        }
    }
}
