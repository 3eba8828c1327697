/*
 * Exposes the framework NetworkInterfaceMessageProperty's static Name and TryGet as instance
 * members, because COM reaches only instance members. Any property found is returned as a wrapper
 * from the companion class.
 */
using System.ServiceModel.Channels;

namespace VallaRel.ServiceModel.Channels
{
[System.Runtime.InteropServices.ComVisible( true ),]
 public class NetworkInterfaceMessagePropertyHelper
    {
        #region Constructors
        #endregion
  #region ExplicitCasts
        #endregion
  #region PrivateVariables
  #endregion
  #region Properties
        [System.Runtime.InteropServices.DispId(0)]
        public string Name => global::System.ServiceModel.Channels.NetworkInterfaceMessageProperty.Name;
  #endregion
  #region Methods
        [System.Runtime.InteropServices.DispId(1)]
        public bool TryGet(Message message, out NetworkInterfaceMessageProperty property)
        {
          property = null;
          global::System.ServiceModel.Channels.NetworkInterfaceMessageProperty _property = null;
          var returnValue = global::System.ServiceModel.Channels.NetworkInterfaceMessageProperty.TryGet(message, out _property);
          // The implicit operator turns a null _property into a null wrapper, so property stays
          // null when the framework sets no value. The framework's bool is returned unchanged.
          property =  (NetworkInterfaceMessageProperty)_property;
          return returnValue;
        }

        [System.Runtime.InteropServices.DispId(2)]
        public bool TryGet(MessageProperties properties, out NetworkInterfaceMessageProperty property)
        {
          // Works the same as the Message overload, but looks in an existing MessageProperties
          // collection.
          property = null;
          global::System.ServiceModel.Channels.NetworkInterfaceMessageProperty _property = null;
          var returnValue = global::System.ServiceModel.Channels.NetworkInterfaceMessageProperty.TryGet(properties, out _property);
          property =  (NetworkInterfaceMessageProperty)_property;
          return returnValue;
        }
  #endregion
  #region ClassMethods
  #endregion
    }
}
