/*
 * Exposes a closed System.ServiceModel.DuplexChannelFactory<T> to COM and other late-bound callers
 * when T is known only at run time. The constructor builds the generic factory type from the
 * supplied contract type and keeps it in a ClrObject. Each CreateChannel member calls the
 * factory's CreateChannel by name through ClrObject.InvokeMethod, passing an explicit
 * parameter-type array that names the intended underlying overload. Members come in pairs, one
 * returning object and one returning ClrObject, and T reports the type argument.
 */
using System;

namespace VallaRel.ServiceModel
{
    /// <summary>
    /// The fixed GUID sets the class identity COM sees, and ClassInterfaceType.None stops the
    /// runtime from generating a class interface. The DispId on each member is what late-bound
    /// callers use to reach it, so renumbering one sends existing calls to a different member.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("72C1414B-D386-4863-827E-58DC4C109013")]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class GenericDuplexChannelFactoryHelper
    {
        /// <summary>
        /// Holds the factory created in the constructor. It is set only there, and every
        /// CreateChannel call is routed through it.
        /// </summary>
        private ClrObject _instance;

        /// <summary>
        /// Keeps the type argument exactly as passed to the constructor, so T can return it.
        /// </summary>
        private Type _t;

      

        public GenericDuplexChannelFactoryHelper(Type t)
        {
            // MakeGenericType closes DuplexChannelFactory<> over t; for a contract type IChat this
            // gives DuplexChannelFactory<IChat>. A null t makes the runtime throw here, before _t
            // is assigned.
            _instance = new ClrObject(typeof(System.ServiceModel.DuplexChannelFactory<>).MakeGenericType((System.Type)t),System.IntPtr.Zero);
            _t = t;
        }

        //go: binding T
        [System.Runtime.InteropServices.DispId(0)]
        public Type T {
            get {
                return _t;
            }
        }

        //go: binding CreateChannel(object,string)
        [System.Runtime.InteropServices.DispId(1)]
        public object CreateChannel(object callbackObject, string endpointConfigurationName) {
            // The type array lists object and string, naming the factory's CreateChannel(object,
            // string) overload, where the string names an endpoint configuration. The result comes
            // back typed as object.
            return _instance.InvokeMethod<object>("CreateChannel",Common.ClrUtils.CreateTypeArray(new System.Type[]{typeof(object),typeof(string)}),new object[]{(object)callbackObject,(string)endpointConfigurationName});
        }

        //go: binding CreateChannel(ClrObject,string)
        [System.Runtime.InteropServices.DispId(2)]
        public ClrObject CreateChannel(ClrObject callbackObject, string endpointConfigurationName) {
            // The callback arrives as a ClrObject, but the type array still lists object, so the
            // same underlying overload as the member above is named. Only the result type handed
            // back differs.
            return _instance.InvokeMethod<ClrObject>("CreateChannel",Common.ClrUtils.CreateTypeArray(new System.Type[]{typeof(object),typeof(string)}),new object[] { (ClrObject)callbackObject,(string)endpointConfigurationName});
        }

        //go: binding CreateChannel(object,VallaRel.ServiceModel.Channels.Binding,EndpointAddress)
        [System.Runtime.InteropServices.DispId(3)]
        public object CreateChannel(object callbackObject, VallaRel.ServiceModel.Channels.Binding binding, EndpointAddress endpointAddress) {
            // The type array lists the System.ServiceModel Binding and EndpointAddress types to
            // identify the three-parameter overload. The argument array carries binding and
            // endpointAddress as they were received.
            return _instance.InvokeMethod<object>("CreateChannel",Common.ClrUtils.CreateTypeArray(new System.Type[]{typeof(object),typeof(System.ServiceModel.Channels.Binding),typeof(System.ServiceModel.EndpointAddress)}),new object[]{(object)callbackObject,(VallaRel.ServiceModel.Channels.Binding)binding,(EndpointAddress)endpointAddress});
        }

        //go: binding CreateChannel(ClrObject,VallaRel.ServiceModel.Channels.Binding,EndpointAddress)
        [System.Runtime.InteropServices.DispId(4)]
        public ClrObject CreateChannel(ClrObject callbackObject, VallaRel.ServiceModel.Channels.Binding binding, EndpointAddress endpointAddress) {
            return _instance.InvokeMethod<ClrObject>("CreateChannel",Common.ClrUtils.CreateTypeArray(new System.Type[]{typeof(object),typeof(System.ServiceModel.Channels.Binding),typeof(System.ServiceModel.EndpointAddress)}),new object[] { (ClrObject)callbackObject,(VallaRel.ServiceModel.Channels.Binding)binding,(EndpointAddress)endpointAddress});
        }

        //go: binding CreateChannel(object,VallaRel.ServiceModel.Channels.Binding,EndpointAddress,Uri)
        [System.Runtime.InteropServices.DispId(5)]
        public object CreateChannel(object callbackObject, VallaRel.ServiceModel.Channels.Binding binding, EndpointAddress endpointAddress, Uri via) {
            // Adds via, the address the transport sends to, giving four entries in each array.
            // Both arrays must keep the same length and order.
            return _instance.InvokeMethod<object>("CreateChannel",Common.ClrUtils.CreateTypeArray(new System.Type[]{typeof(object),typeof(System.ServiceModel.Channels.Binding),typeof(System.ServiceModel.EndpointAddress),typeof(System.Uri)}),new object[]{(object)callbackObject,(VallaRel.ServiceModel.Channels.Binding)binding,(EndpointAddress)endpointAddress,(Uri)via});
        }

        //go: binding CreateChannel(ClrObject,VallaRel.ServiceModel.Channels.Binding,EndpointAddress,Uri)
        [System.Runtime.InteropServices.DispId(6)]
        public ClrObject CreateChannel(ClrObject callbackObject, VallaRel.ServiceModel.Channels.Binding binding, EndpointAddress endpointAddress, Uri via) {
            return _instance.InvokeMethod<ClrObject>("CreateChannel",Common.ClrUtils.CreateTypeArray(new System.Type[]{typeof(object),typeof(System.ServiceModel.Channels.Binding),typeof(System.ServiceModel.EndpointAddress),typeof(System.Uri)}),new object[] { (ClrObject)callbackObject,(VallaRel.ServiceModel.Channels.Binding)binding,(EndpointAddress)endpointAddress,(Uri)via});
        }

        //go: binding CreateChannel(InstanceContext,string)
        [System.Runtime.InteropServices.DispId(7)]
        public object CreateChannel(InstanceContext callbackInstance, string endpointConfigurationName) {
            // With an InstanceContext callback, the type array lists
            // System.ServiceModel.InstanceContext, naming the factory overload that takes a
            // ready-made callback context instead of a bare callback object.
            return _instance.InvokeMethod<object>("CreateChannel",Common.ClrUtils.CreateTypeArray(new System.Type[]{typeof(System.ServiceModel.InstanceContext),typeof(string)}),new object[]{callbackInstance,(string)endpointConfigurationName});
        }

        /// <summary>
        /// C# cannot overload on return type alone, so the ClrObject-returning forms of the
        /// InstanceContext overloads carry a trailing underscore. Their own DispIds keep them
        /// distinct for late-bound callers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public ClrObject CreateChannel_(InstanceContext callbackInstance, string endpointConfigurationName) {
            return _instance.InvokeMethod<ClrObject>("CreateChannel",Common.ClrUtils.CreateTypeArray(new System.Type[]{typeof(System.ServiceModel.InstanceContext),typeof(string)}),new object[] { callbackInstance,(string)endpointConfigurationName});
        }

        //go: binding CreateChannel(InstanceContext,VallaRel.ServiceModel.Channels.Binding,EndpointAddress)
        [System.Runtime.InteropServices.DispId(9)]
        public object CreateChannel(InstanceContext callbackInstance, VallaRel.ServiceModel.Channels.Binding binding, EndpointAddress endpointAddress) {
            return _instance.InvokeMethod<object>("CreateChannel",Common.ClrUtils.CreateTypeArray(new System.Type[]{typeof(System.ServiceModel.InstanceContext),typeof(System.ServiceModel.Channels.Binding),typeof(System.ServiceModel.EndpointAddress)}),new object[]{callbackInstance,(VallaRel.ServiceModel.Channels.Binding)binding,(EndpointAddress)endpointAddress});
        }

        [System.Runtime.InteropServices.DispId(10)]
        public ClrObject CreateChannel_(InstanceContext callbackInstance, VallaRel.ServiceModel.Channels.Binding binding, EndpointAddress endpointAddress) {
            return _instance.InvokeMethod<ClrObject>("CreateChannel",Common.ClrUtils.CreateTypeArray(new System.Type[]{typeof(System.ServiceModel.InstanceContext),typeof(System.ServiceModel.Channels.Binding),typeof(System.ServiceModel.EndpointAddress)}),new object[] { callbackInstance,(VallaRel.ServiceModel.Channels.Binding)binding,(EndpointAddress)endpointAddress});
        }

        //go: binding CreateChannel(InstanceContext,VallaRel.ServiceModel.Channels.Binding,EndpointAddress,Uri)
        [System.Runtime.InteropServices.DispId(11)]
        public object CreateChannel(InstanceContext callbackInstance, VallaRel.ServiceModel.Channels.Binding binding, EndpointAddress endpointAddress, Uri via) {
            return _instance.InvokeMethod<object>("CreateChannel",Common.ClrUtils.CreateTypeArray(new System.Type[]{typeof(System.ServiceModel.InstanceContext),typeof(System.ServiceModel.Channels.Binding),typeof(System.ServiceModel.EndpointAddress),typeof(System.Uri)}),new object[]{callbackInstance,(VallaRel.ServiceModel.Channels.Binding)binding,(EndpointAddress)endpointAddress,(Uri)via});
        }

        [System.Runtime.InteropServices.DispId(12)]
        public ClrObject CreateChannel_(InstanceContext callbackInstance, VallaRel.ServiceModel.Channels.Binding binding, EndpointAddress endpointAddress, Uri via) {
            return _instance.InvokeMethod<ClrObject>("CreateChannel",Common.ClrUtils.CreateTypeArray(new System.Type[]{typeof(System.ServiceModel.InstanceContext),typeof(System.ServiceModel.Channels.Binding),typeof(System.ServiceModel.EndpointAddress),typeof(System.Uri)}),new object[] { callbackInstance,(VallaRel.ServiceModel.Channels.Binding)binding,(EndpointAddress)endpointAddress,(Uri)via});
        }
    }
}
