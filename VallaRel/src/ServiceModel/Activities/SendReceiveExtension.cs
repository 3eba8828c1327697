/*
 * Wraps a framework SendReceiveExtension so COM code can read its host settings and report that a
 * correlation is being uninitialized. Only an existing framework instance can be wrapped, as there
 * is no parameterless constructor. The conversions map null to null and otherwise wrap, unwrap, or
 * pass the instance through ClrUtils as a ClrObject. Instance keys arrive as the library's own
 * InstanceKey wrapper and are converted to the framework type before the call.
 */
using System;
using System.Runtime.Remoting;
using System.ServiceModel;
using System.ServiceModel.Activities;
using System.ServiceModel.Description;
using System.Transactions;
using System.Runtime.InteropServices;
using VallaRel.Common;
using System.Runtime.DurableInstancing;

namespace VallaRel.ServiceModel.Activities
{
    using clrobject = ClrObject;
    using instancekey = global::VallaRel.Runtime.DurableInstancing.InstanceKey;

    [Guid("3AC687D0-F876-4098-BD56-715F7E53A09A")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof (IClrObject))]
    [global::System.Serializable]
    [ComVisible(true)]
    [ProgId("VallaRel.ServiceModel.Activities.SendReceiveExtension")]
    public class SendReceiveExtension : IClrObject
    {
        #region Declarations
        
        /// <summary>
        /// The extension every member forwards to; set once in the constructor.
        /// </summary>
        private global::System.ServiceModel.Activities.SendReceiveExtension _SendReceiveExtension;

        #endregion
        #region Constructors
        /// <summary>
        /// Stores the reference unchecked. With null, HostSettings and the forwarding methods throw
        /// NullReferenceException when called.
        /// </summary>
        public SendReceiveExtension(global::System.ServiceModel.Activities.SendReceiveExtension sendReceiveExtension)
        {
            this._SendReceiveExtension = sendReceiveExtension;
        }

        #endregion
        #region Operators

        public static implicit operator SendReceiveExtension(global::System.ServiceModel.Activities.SendReceiveExtension sendReceiveExtension)
        {
            if(sendReceiveExtension != null)
                return new SendReceiveExtension(sendReceiveExtension);
            return null;
        }
        public static implicit operator global::System.ServiceModel.Activities.SendReceiveExtension(SendReceiveExtension sendReceiveExtension)
        {
            if(sendReceiveExtension != null)
                return sendReceiveExtension._SendReceiveExtension;
            return null;
        }

        public static implicit operator SendReceiveExtension(clrobject rObject)
        {
            if(rObject != null)
                return new SendReceiveExtension((global::System.ServiceModel.Activities.SendReceiveExtension)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator clrobject(SendReceiveExtension sendReceiveExtension)
        {
            if(sendReceiveExtension != null)
                return ClrUtils.AsClrObject(sendReceiveExtension._SendReceiveExtension);
            return null;
        }

        #endregion
        #region Properties
        [DispId(0)]
        public HostSettings HostSettings
        {
            get
            {
                // Read-only: the framework value is cast to the HostSettings wrapper type on every
                // read.
                return (HostSettings)this._SendReceiveExtension.HostSettings;
            }
        }

        #endregion
        #region Methods
        [DispId(1)]
        public void OnUninitializeCorrelation(instancekey correlationKey)
        {
            // The cast converts the key wrapper to the framework InstanceKey before forwarding, so
            // the extension only ever receives framework keys.
            _SendReceiveExtension.OnUninitializeCorrelation((global::System.Runtime.DurableInstancing.InstanceKey)correlationKey);
        }
        [DispId(2)]
        public override string ToString()
        {
            return _SendReceiveExtension.ToString();
        }

        [DispId(3)]
        public override bool Equals(object obj)
        {
            // Compares the framework extension with the argument after ClrUtils.UnwrapObject;
            // GetHashCode below hashes the same instance.
            return _SendReceiveExtension.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _SendReceiveExtension.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public override int GetHashCode()
        {
            return _SendReceiveExtension.GetHashCode();
        }

        /// <summary>
        /// Hidden with new, so a call through this class's type reports the framework extension's
        /// runtime type. object.GetType and GetWrappedType report the wrapper instead.
        /// </summary>
        [DispId(6)]
        public new Type GetType()
        {
            return _SendReceiveExtension.GetType();
        }
        [DispId(7)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(8)]
        public Object Unwrap()
        {
            return _SendReceiveExtension;
        }

        [DispId(9)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SendReceiveExtension);
        }
        [DispId(10)]
        public clrobject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SendReceiveExtension);
        }
        #endregion
    }
}
