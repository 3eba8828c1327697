/*
 * Wraps a framework NetworkInterfaceMessageProperty for COM callers. InterfaceIndex, both AddTo
 * overloads and the object overrides forward to one inner instance. Implicit operators convert
 * between the wrapper, the framework type and ClrObject, mapping null to null. Unwrap returns the
 * inner object so it can be passed back into framework calls.
 */
using System;
using System.ServiceModel.Channels;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Channels
{
[System.Runtime.InteropServices.ComVisible( true ),]
 public class NetworkInterfaceMessageProperty: IClrObject
    {
        #region Constructors
        public NetworkInterfaceMessageProperty(System.ServiceModel.Channels.NetworkInterfaceMessageProperty networkInterfaceMessageProperty)
          {
     _NetworkInterfaceMessageProperty = networkInterfaceMessageProperty;
    }
          
        /// <summary>
        /// Builds a new framework property for the given interface index. Any check on the index is
        /// left to the framework constructor.
        /// </summary>
        public NetworkInterfaceMessageProperty(int interfaceIndex)
          {
            _NetworkInterfaceMessageProperty = new System.ServiceModel.Channels.NetworkInterfaceMessageProperty(interfaceIndex);
    }
  #endregion
  #region ExplicitCasts
        public static implicit operator NetworkInterfaceMessageProperty(System.ServiceModel.Channels.NetworkInterfaceMessageProperty networkInterfaceMessageProperty)
  {
           // Uses a reference null test through object, so null in gives null out. TryGet in the
           // helper class relies on this to pass a missing property through the conversion.
           return ((object)networkInterfaceMessageProperty == null)? null: new NetworkInterfaceMessageProperty(networkInterfaceMessageProperty);
  }

  public static implicit operator System.ServiceModel.Channels.NetworkInterfaceMessageProperty(NetworkInterfaceMessageProperty networkInterfaceMessageProperty)
  {
           return (networkInterfaceMessageProperty == null) ? null : networkInterfaceMessageProperty._NetworkInterfaceMessageProperty;
  }

  public static implicit operator NetworkInterfaceMessageProperty(ClrObject rObject)
  {
           // The unwrapped value is cast directly to the framework type, so a non-null result of
           // another type throws InvalidCastException here.
           return rObject == null ? null : new NetworkInterfaceMessageProperty((System.ServiceModel.Channels.NetworkInterfaceMessageProperty)ClrUtils.UnwrapObject(rObject));
  }

  public static implicit operator ClrObject(NetworkInterfaceMessageProperty networkInterfaceMessageProperty)
  {
           return (networkInterfaceMessageProperty == null) ? null : ClrUtils.AsClrObject(networkInterfaceMessageProperty._NetworkInterfaceMessageProperty);
  }

        #endregion
  #region PrivateVariables
        /// <summary>
        /// This field is the wrapper's only state. No ClrObject is cached because no member here
        /// calls a generic framework method by name.
        /// </summary>
        private System.ServiceModel.Channels.NetworkInterfaceMessageProperty _NetworkInterfaceMessageProperty;
  #endregion
  #region Properties
        [System.Runtime.InteropServices.DispId(0)]
        public int InterfaceIndex => _NetworkInterfaceMessageProperty.InterfaceIndex;
  #endregion
  #region Methods
        [System.Runtime.InteropServices.DispId(1)]
        public void AddTo(Message message)
        {
          // Both overloads forward the inner property to the framework's AddTo: one targets a
          // message and the other a property collection directly.
          _NetworkInterfaceMessageProperty.AddTo(message);
        }

        [System.Runtime.InteropServices.DispId(2)]
        public void AddTo(MessageProperties properties)
        {
          _NetworkInterfaceMessageProperty.AddTo(properties);
        }
  #endregion
  #region ClassMethods
        [System.Runtime.InteropServices.DispId(3)]
        public override string ToString()
        {
          return _NetworkInterfaceMessageProperty.ToString();
        }

        [System.Runtime.InteropServices.DispId(4)]
        public override bool Equals(object obj)
        {
          // Equality compares the inner object against the result of ClrUtils.UnwrapObject, and
          // GetHashCode uses the same instance, so the two stay consistent.
          return _NetworkInterfaceMessageProperty.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(5)]
        public bool Equals(ClrObject obj)
        {
          return _NetworkInterfaceMessageProperty.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(6)]
        public override int GetHashCode()
        {
          return _NetworkInterfaceMessageProperty.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(7)]
        public new Type GetType()
        {
          // Hides object.GetType and returns the framework property's type. GetWrappedType below
          // returns the wrapper class's own type through base.GetType.
          return _NetworkInterfaceMessageProperty.GetType();
        }

        [System.Runtime.InteropServices.DispId(8)]
        public Type GetWrappedType()
        {
          return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public object Unwrap()
        {
          return _NetworkInterfaceMessageProperty;
        }
  #endregion
  #region IClrObjectMethods
        [System.Runtime.InteropServices.DispId(10)]
        public IntPtr AsPointer()
          {
            return ClrUtils.AsPointer(_NetworkInterfaceMessageProperty);
  }
        [System.Runtime.InteropServices.DispId(11)]
        public ClrObject AsClrObject()
          {
            return ClrUtils.AsClrObject(_NetworkInterfaceMessageProperty);
          }
        #endregion
    }
}
