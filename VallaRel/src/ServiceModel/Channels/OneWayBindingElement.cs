/*
 * Wraps a framework OneWayBindingElement for COM callers. Properties, Clone and the object
 * overrides forward to one inner instance, and implicit operators convert between the wrapper, the
 * framework type and ClrObject with null mapped to null. The generic builder and query methods
 * take their type argument as a Type. They are invoked by name on a ClrObject for the inner
 * element, which is created on first use and cached in _Instance. AsBindingElement and
 * AsIPolicyExportExtension hand the same inner object to ClrUtils.Wrap for other typed views.
 */
using System;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Channels
{
[ComVisible(true)]
public class OneWayBindingElement: IClrObject
    {
        #region Constructors
        public OneWayBindingElement(System.ServiceModel.Channels.OneWayBindingElement oneWayBindingElement)
          {
     // Stores the given element without copying or null-checking it. Null handling lives in the
     // implicit operator instead.
     _OneWayBindingElement = oneWayBindingElement;
    }
          
        public OneWayBindingElement()
          {
            _OneWayBindingElement = new System.ServiceModel.Channels.OneWayBindingElement();
    }
          
        /// <summary>
        /// Chains through ClrUtils.UnWrap to get the inner element of a base BindingElement
        /// wrapper, typed as the framework one-way element.
        /// </summary>
        public OneWayBindingElement(BindingElement bindingelement): this(ClrUtils.UnWrap<System.ServiceModel.Channels.OneWayBindingElement>(bindingelement))
          {
     }
  #endregion
  #region ExplicitCasts
        public static implicit operator OneWayBindingElement(System.ServiceModel.Channels.OneWayBindingElement oneWayBindingElement)
  {
           // Casting to object makes the null test a plain reference check. Null yields null, not
           // a wrapper around null.
           return ((object)oneWayBindingElement == null)? null: new OneWayBindingElement(oneWayBindingElement);
  }

  public static implicit operator System.ServiceModel.Channels.OneWayBindingElement(OneWayBindingElement oneWayBindingElement)
  {
           return (oneWayBindingElement == null) ? null : oneWayBindingElement._OneWayBindingElement;
  }

  public static implicit operator OneWayBindingElement(ClrObject rObject)
  {
           // The result of ClrUtils.UnwrapObject is cast directly, so a non-null result of another
           // type throws InvalidCastException.
           return rObject == null ? null : new OneWayBindingElement((System.ServiceModel.Channels.OneWayBindingElement)ClrUtils.UnwrapObject(rObject));
  }

  public static implicit operator ClrObject(OneWayBindingElement oneWayBindingElement)
  {
           return (oneWayBindingElement == null) ? null : ClrUtils.AsClrObject(oneWayBindingElement._OneWayBindingElement);
  }

        #endregion
  #region PrivateVariables
        private System.ServiceModel.Channels.OneWayBindingElement _OneWayBindingElement;

        private ClrObject _Instance;
  #endregion
  #region Properties
        /// <summary>
        /// Created lazily on the first generic call and reused afterwards, so repeated calls do not
        /// rebuild the ClrObject.
        /// </summary>
        internal ClrObject _instance { get { return _Instance ?? (_Instance = AsClrObject()); } }

        [DispId(0)]
        public ChannelPoolSettings ChannelPoolSettings
        {
            get { return _OneWayBindingElement.ChannelPoolSettings;}
            // Setters forward the value unchanged and leave any checks to the framework property.
            set { _OneWayBindingElement.ChannelPoolSettings = value;}
        }

        [DispId(1)]
        public int MaxAcceptedChannels
        {
            get { return _OneWayBindingElement.MaxAcceptedChannels;}
            set { _OneWayBindingElement.MaxAcceptedChannels = value;}
        }

        [DispId(2)]
        public bool PacketRoutable
        {
            get { return _OneWayBindingElement.PacketRoutable;}
            set { _OneWayBindingElement.PacketRoutable = value;}
        }
  #endregion
  #region Methods
        [DispId(3)]
        public BindingElement Clone()
        {
          return _OneWayBindingElement.Clone();
        }

        [DispId(4)]
        public GenericIChannelFactory BuildChannelFactory(Type TChannel, BindingContext context)
        {
          // TChannel becomes the generic argument, and BindingContext is the single parameter type
          // used to pick the framework overload by name. For example, typeof(IOutputChannel)
          // resolves to BuildChannelFactory<IOutputChannel>(context).
          return _instance.InvokeGenericMethod<GenericIChannelFactory>("BuildChannelFactory", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingContext)), context);
        }

        [DispId(5)]
        public GenericIChannelListener BuildChannelListener(Type TChannel, BindingContext context)
        {
          return _instance.InvokeGenericMethod<GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingContext)), context);
        }

        [DispId(6)]
        public bool CanBuildChannelFactory(Type TChannel, BindingContext context)
        {
          return _instance.InvokeGenericMethod<bool>("CanBuildChannelFactory", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingContext)), context);
        }

        [DispId(7)]
        public bool CanBuildChannelListener(Type TChannel, BindingContext context)
        {
          return _instance.InvokeGenericMethod<bool>("CanBuildChannelListener", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingContext)), context);
        }

        [DispId(8)]
        public object GetProperty(Type T, BindingContext context)
        {
          // GetProperty and GetProperty_ make the same call and differ only in return type. C#
          // cannot overload on return type, so the second needs a distinct name.
          return _instance.InvokeGenericMethod<object>("GetProperty", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingContext)), context);
        }

        [DispId(9)]
        public ClrObject GetProperty_(Type T, BindingContext context)
        {
          return _instance.InvokeGenericMethod<ClrObject>("GetProperty", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingContext)), context);
        }

        [DispId(10)]
        public bool ShouldSerializeChannelPoolSettings()
        {
          return _OneWayBindingElement.ShouldSerializeChannelPoolSettings();
        }
  #endregion
  #region ClassMethods
        [DispId(11)]
        public override string ToString()
        {
          return _OneWayBindingElement.ToString();
        }

        [DispId(12)]
        public override bool Equals(object obj)
        {
          // Equality compares the inner element with the result of ClrUtils.UnwrapObject for obj.
          // GetHashCode below uses the same inner object, so the two stay consistent.
          return _OneWayBindingElement.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(13)]
        public bool Equals(ClrObject obj)
        {
          return _OneWayBindingElement.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(14)]
        public override int GetHashCode()
        {
          return _OneWayBindingElement.GetHashCode();
        }

        [DispId(15)]
        public BindingElement AsBindingElement()
        {
          return ClrUtils.Wrap<BindingElement>(_OneWayBindingElement);
        }

        [DispId(16)]
        public VallaRel.ServiceModel.Description.IPolicyExportExtension AsIPolicyExportExtension()
        {
          return ClrUtils.Wrap<VallaRel.ServiceModel.Description.IPolicyExportExtension>(_OneWayBindingElement);
        }

        [DispId(17)]
        public new Type GetType()
        {
          // Hidden with new, this returns the framework element's type. GetWrappedType returns
          // this wrapper class's type through object.GetType.
          return _OneWayBindingElement.GetType();
        }

        [DispId(18)]
        public Type GetWrappedType()
        {
          return base.GetType();
        }

        [DispId(19)]
        public object Unwrap()
        {
          // Returns the inner instance itself, so changes made on it are also seen through this
          // wrapper.
          return _OneWayBindingElement;
        }
  #endregion
  #region IClrObjectMethods
        [DispId(20)]
        public IntPtr AsPointer()
          {
            return ClrUtils.AsPointer(_OneWayBindingElement);
  }
        [DispId(21)]
        public ClrObject AsClrObject()
          {
            return ClrUtils.AsClrObject(_OneWayBindingElement);
          }
        #endregion
    }
}
