using System;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.Diagnostics.CodeAnalysis;
using System.EnterpriseServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Timers;
using VallaRel.Common;
using VallaRel.Data.SqlClient;
using VallaRel.Diagnostics;
using VallaRel.Xml.Serialization;
using VallaRel.Xml.Schema;
using VallaRel.Xml.XPath;
using VallaRel.Data;
using VallaRel.Reflection;
using VallaRel.CodeDom;
using VallaRel.Security;
using VallaRel.ServiceModel.Channels;

namespace VallaRel.ServiceModel.Description {
    /// <summary>
    /// Represents a class by which an external metadata generation tool can import metadata from a specified address or configuration section in order to produce a metadata artifact as output (such as a WSDL, XSD, or managed code file).
    /// </summary>
    public class IMetadataExchange: IClrObject {
        /// <summary>
        /// Holds the framework object that every member forwards to; no shown code changes it after
        /// construction.
        /// </summary>
        private System.ServiceModel.Description.IMetadataExchange _IMetadataExchange;

        /// <summary>Initializes a new instance of the IMetadataExchange class.</summary>
        /// <param name="iMetadataExchange"></param>
        public IMetadataExchange(System.ServiceModel.Description.IMetadataExchange iMetadataExchange) {
            // A null argument is stored as is, so later calls through this wrapper would fail with
            // a null reference.
            _IMetadataExchange = iMetadataExchange;
        }

        /// <summary>
        /// A null ClrObject yields a null wrapper rather than a wrapper around null, so null passes
        /// through the conversion unchanged.
        /// </summary>
        public static implicit operator IMetadataExchange(ClrObject rObject) {
            // The cast fails with an invalid cast exception if the unwrapped object does not
            // implement the framework interface.
            return rObject == null ? null : new IMetadataExchange((System.ServiceModel.Description.IMetadataExchange)ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// Converts back by unwrapping to the stored framework object, so a round trip through
        /// ClrObject reaches the same underlying instance.
        /// </summary>
        public static implicit operator ClrObject(IMetadataExchange iMetadataExchange) {
            return iMetadataExchange == null ? null : ClrUtils.AsClrObject(iMetadataExchange._IMetadataExchange);
        }

        /// <summary>
        /// Gives code inside this assembly the raw framework object without going through ClrObject
        /// conversion.
        /// </summary>
        internal System.ServiceModel.Description.IMetadataExchange AsObject {
            get {return _IMetadataExchange;}
        }

        /// <summary>
        /// Gets the specified metadata document from the specified endpoint.
        /// </summary>
        /// <param name="request">The value to pass to an external metadata generation tool as the message contract when invoking another service operation.</param>                                                      
        [DispId(0)]
        public VallaRel.ServiceModel.Channels.Message Get(VallaRel.ServiceModel.Channels.Message request) { 
            // Both the request and the reply are converted by explicit casts between the wrapper
            // and framework message types.
            return (VallaRel.ServiceModel.Channels.Message) _IMetadataExchange.Get((System.ServiceModel.Channels.Message) request); 
        }

        /// <summary>
        /// Begins an asynchronous operation to get the specified metadata document from the specified title.
        /// </summary>
        /// <param name="request">The value to pass to an external metadata generation tool as the message contract when invoking another service operation.</param>
        /// <param name="callback">The delegate that receives notification when the asynchronous operation completes. </param>
        /// <param name="state">The state to pass to the callback when the asynchronous operation completes. </param>
        [DispId(1)]
        public IAsyncResult BeginGet(VallaRel.ServiceModel.Channels.Message request, AsyncCallback callback, object state) {  
            // The callback is wrapped in a lambda so the caller receives a wrapped IAsyncResult
            // and not the framework one; the state is unwrapped before it is handed on.
            return ClrUtils.Wrap<IAsyncResult>( _IMetadataExchange.BeginGet((System.ServiceModel.Channels.Message) request, ar => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(state))); 
        }

        /// <summary>
        /// Begins an asynchronous operation to get the specified metadata document from the specified title.
        /// </summary>
        /// <param name="request">The value to pass to an external metadata generation tool as the message contract when invoking another service operation.</param>
        /// <param name="callback">The delegate that receives notification when the asynchronous operation completes. </param>
        /// <param name="state">The state to pass to the callback when the asynchronous operation completes. </param>
        [DispId(2)]
        public IAsyncResult BeginGet(VallaRel.ServiceModel.Channels.Message request, AsyncCallback callback, ClrObject state) {  
            // Same as the object overload; this one lets callers pass a ClrObject state that is
            // unwrapped to its framework value.
            return ClrUtils.Wrap<IAsyncResult>( _IMetadataExchange.BeginGet((System.ServiceModel.Channels.Message) request, ar => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(state))); 
        }

        /// <summary>
        /// Ends an asynchronous operation to get the specified metadata document from the specified title.
        /// </summary>
        /// <param name="result">The reference to the pending asynchronous request to finish.</param>
        [DispId(3)]
        public VallaRel.ServiceModel.Channels.Message EndGet(IAsyncResult result) {  
            // The result must be the wrapped value returned by BeginGet, because it is unwrapped
            // back to the framework IAsyncResult before EndGet.
            return (VallaRel.ServiceModel.Channels.Message)_IMetadataExchange.EndGet(ClrUtils.UnWrap<System.IAsyncResult>(result)); 
        }

        /// <summary>Gets the Type of the current instance.</summary>
        /// <returns>The exact runtime type of the current instance.</returns>
        [DispId(4)]
        public Type GetType()                      { 
            // This hides object.GetType and reports the type of the wrapped framework object, not
            // the type of the wrapper.
            return (Type)_IMetadataExchange.GetType(); 
        }

        /// <summary>Gets the Type of the current instance.</summary>
        /// <returns>The exact runtime type of the current instance.</returns>
        [DispId(5)] 
        public Type GetWrappedType()               { 
            // base.GetType reaches the real runtime type, which here is the wrapper class itself.
            return (Type)base.GetType();   
        }

        /// <summary>Unwraps this object instance and returns the realized wrapped instance.</summary>
        /// <returns>An instance to the unwrapped wrapped object instance.</returns>
        [DispId(6)]   public object Unwrap()             { 
            // Returns the stored reference itself, so changes made through it affect this wrapper.
            return _IMetadataExchange;        
        }

        /// <summary>Converts the value of this instance to a IntPtr.</summary>
        /// <returns>The IntPtr representation of the value of this instance.</returns>
        [DispId(7)]   public IntPtr AsPointer()          {
            return ClrUtils.AsPointer(_IMetadataExchange); 
        }

        /// <summary>Converts the value of this instance to a ClrObject.</summary>
        /// <returns>The ClrObject representation of the value of this instance.</returns>
        [DispId(8)]   public ClrObject AsClrObject()     { 
            return ClrUtils.AsClrObject(_IMetadataExchange); 
        }

    }
}
