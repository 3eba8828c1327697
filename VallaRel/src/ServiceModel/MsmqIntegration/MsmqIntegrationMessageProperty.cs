/*
 * Wraps a System.ServiceModel.MsmqIntegration.MsmqIntegrationMessageProperty so its message fields
 * can be read and set through the IClrObject surface. Reference-typed fields pass straight
 * through. Nullable fields are carried as GenericNullable: getters wrap the framework's Nullable
 * value with ClrUtils.Wrap, and setters unwrap to the exact Nullable type that property expects.
 * MsmqIntegrationMessagePropertyHelper exposes the framework's static Name and Get members.
 * Implicit conversions link this wrapper, the framework type and ClrObject, with null mapping to
 * null.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.ServiceModel.MsmqIntegration
{
    public class MsmqIntegrationMessageProperty : IClrObject
    {
        /// <summary>
        /// The wrapped framework property. Every member reads or writes through it, and it is
        /// assigned only in the constructors.
        /// </summary>
        private System.ServiceModel.MsmqIntegration.MsmqIntegrationMessageProperty _MsmqIntegrationMessageProperty;

        /// <summary>
        /// Keeps the given reference, so changes made through this wrapper are visible on the
        /// original object.
        /// </summary>
        public MsmqIntegrationMessageProperty(System.ServiceModel.MsmqIntegration.MsmqIntegrationMessageProperty msmqIntegrationMessageProperty)
        {
            _MsmqIntegrationMessageProperty = msmqIntegrationMessageProperty;
        }

        /// <summary>
        /// Creates a new, empty framework property that this wrapper owns.
        /// </summary>
        public MsmqIntegrationMessageProperty()
        {
            _MsmqIntegrationMessageProperty = new System.ServiceModel.MsmqIntegration.MsmqIntegrationMessageProperty();
        }

        /// <summary>
        /// Allocates a new wrapper for each conversion. MsmqIntegrationMessagePropertyHelper.Get
        /// relies on this conversion for its return value.
        /// </summary>
        public static implicit operator MsmqIntegrationMessageProperty(System.ServiceModel.MsmqIntegration.MsmqIntegrationMessageProperty msmqIntegrationMessageProperty)
        {
            if (msmqIntegrationMessageProperty != null)
                return new MsmqIntegrationMessageProperty(msmqIntegrationMessageProperty);
            return null;
        }
        public static implicit operator System.ServiceModel.MsmqIntegration.MsmqIntegrationMessageProperty(MsmqIntegrationMessageProperty msmqIntegrationMessageProperty)
        {
            if (msmqIntegrationMessageProperty != null)
                return msmqIntegrationMessageProperty._MsmqIntegrationMessageProperty;
            return null;
        }

        /// <summary>
        /// Casts the result of ClrUtils.UnwrapObject. A non-null object of another type raises
        /// InvalidCastException.
        /// </summary>
        public static implicit operator MsmqIntegrationMessageProperty(ClrObject rObject)
        {
            if (rObject != null)
                return new MsmqIntegrationMessageProperty((System.ServiceModel.MsmqIntegration.MsmqIntegrationMessageProperty)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(MsmqIntegrationMessageProperty msmqIntegrationMessageProperty)
        {
            if (msmqIntegrationMessageProperty != null)
                return msmqIntegrationMessageProperty._MsmqIntegrationMessageProperty.AsClrObject();
            return null;
        }

        /// <summary>
        /// Exposes the body as a plain object. Body_ offers the same value in ClrObject form.
        /// </summary>
        [DispId(0)]
        public object Body
        {
            get
            {
                return _MsmqIntegrationMessageProperty.Body;
            }

            set
            {
                _MsmqIntegrationMessageProperty.Body = value;
            }
        }

        /// <summary>
        /// The getter converts the current body with AsClrObject. The setter passes the incoming
        /// handle through ClrUtils.UnwrapObject before storing it, so the framework object holds
        /// the underlying value rather than the handle.
        /// </summary>
        [DispId(1)]
        public ClrObject Body_
        {
            get
            {
                return _MsmqIntegrationMessageProperty.Body.AsClrObject();
            }

            set
            {
                _MsmqIntegrationMessageProperty.Body = ClrUtils.UnwrapObject(value);
            }
        }

        /// <summary>
        /// The setter unwraps to Nullable&lt;AcknowledgeTypes&gt;, so the GenericNullable given
        /// must hold that type or be empty.
        /// </summary>
        [DispId(2)]
        public GenericNullable AcknowledgeType
        {
            get
            {
                return ClrUtils.Wrap<GenericNullable>(_MsmqIntegrationMessageProperty.AcknowledgeType);
            }

            set
            {
                _MsmqIntegrationMessageProperty.AcknowledgeType = value.UnWrap<System.Nullable<System.Messaging.AcknowledgeTypes>>();
            }
        }

        /// <summary>
        /// Read-only. Acknowledgment, ArrivedTime, Authenticated, MessageType and SentTime have
        /// getters only, each wrapping the framework's Nullable value.
        /// </summary>
        [DispId(3)]
        public GenericNullable Acknowledgment
        {
            get
            {
                return ClrUtils.Wrap<GenericNullable>(_MsmqIntegrationMessageProperty.Acknowledgment);
            }
        }

        [DispId(4)]
        public Uri AdministrationQueue
        {
            get
            {
                return _MsmqIntegrationMessageProperty.AdministrationQueue;
            }
            set
            {
                _MsmqIntegrationMessageProperty.AdministrationQueue = value;
            }
        }

        /// <summary>
        /// The setter unwraps to Nullable&lt;int&gt;. BodyType below uses the same target type.
        /// </summary>
        [DispId(5)]
        public GenericNullable AppSpecific
        {
            get
            {
                return ClrUtils.Wrap<GenericNullable>(_MsmqIntegrationMessageProperty.AppSpecific);
            }
            set
            {
                _MsmqIntegrationMessageProperty.AppSpecific = value.UnWrap<System.Nullable<int>>();
            }
        }

        [DispId(6)]
        public GenericNullable ArrivedTime
        {
            get
            {
                return ClrUtils.Wrap<GenericNullable>(_MsmqIntegrationMessageProperty.ArrivedTime);
            }
        }

        [DispId(7)]
        public GenericNullable Authenticated
        {
            get
            {
                return ClrUtils.Wrap<GenericNullable>(_MsmqIntegrationMessageProperty.Authenticated);
            }
        }

        [DispId(8)]
        public GenericNullable BodyType
        {
            get
            {
                return ClrUtils.Wrap<GenericNullable>(_MsmqIntegrationMessageProperty.BodyType);
            }

            set
            {
                _MsmqIntegrationMessageProperty.BodyType = value.UnWrap<System.Nullable<int>>();
            }
        }

        [DispId(9)]
        public string CorrelationId
        {
            get
            {
                return _MsmqIntegrationMessageProperty.CorrelationId;
            }
            set
            {
                _MsmqIntegrationMessageProperty.CorrelationId = value;
            }
        }

        /// <summary>
        /// Read-only. Id and SenderId below are also read-only.
        /// </summary>
        [DispId(10)]
        public Uri DestinationQueue
        {
            get
            {
                return _MsmqIntegrationMessageProperty.DestinationQueue;
            }
            
        }

        /// <summary>
        /// The getter returns the framework value as ByteArray, and the setter passes the ByteArray
        /// straight to the framework property.
        /// </summary>
        [DispId(11)]
        public ByteArray Extension
        {
            get
            {
                return _MsmqIntegrationMessageProperty.Extension;
            }
            set
            {
                _MsmqIntegrationMessageProperty.Extension = value;
            }
        }

        [DispId(12)]
        public string Id
        {
            get
            {
                return _MsmqIntegrationMessageProperty.Id;
            }
        }

        [DispId(13)]
        public string Label
        {
            get
            {
                return _MsmqIntegrationMessageProperty.Label;
            }
            set
            {
                _MsmqIntegrationMessageProperty.Label = value;
            }
        }

        [DispId(14)]
        public GenericNullable MessageType
        {
            get
            {
                return ClrUtils.Wrap<GenericNullable>(_MsmqIntegrationMessageProperty.MessageType);
            }
        }

        /// <summary>
        /// The setter unwraps to Nullable&lt;MessagePriority&gt;.
        /// </summary>
        [DispId(15)]
        public GenericNullable Priority
        {
            get
            {
                return ClrUtils.Wrap<GenericNullable>(_MsmqIntegrationMessageProperty.Priority);
            }
            set
            {
                _MsmqIntegrationMessageProperty.Priority = value.UnWrap<System.Nullable<System.Messaging.MessagePriority>>();
            }
        }

        [DispId(16)]
        public Uri ResponseQueue
        {
            get
            {
                return _MsmqIntegrationMessageProperty.ResponseQueue;
            }
            set
            {
                _MsmqIntegrationMessageProperty.ResponseQueue = value;
            }
        }

        [DispId(17)]
        public ByteArray SenderId
        {
            get
            {
                return _MsmqIntegrationMessageProperty.SenderId;
            }            
        }

        [DispId(18)]
        public GenericNullable SentTime
        {
            get
            {
                return ClrUtils.Wrap<GenericNullable>(_MsmqIntegrationMessageProperty.SentTime);
            }
            
        }

        /// <summary>
        /// The setter unwraps to Nullable&lt;TimeSpan&gt;. For example, a GenericNullable holding a
        /// 30-second TimeSpan sets a 30-second limit.
        /// </summary>
        [DispId(19)]
        public GenericNullable TimeToReachQueue
        {
            get
            {
                return ClrUtils.Wrap<GenericNullable>(_MsmqIntegrationMessageProperty.TimeToReachQueue);
            }
            set
            {
                _MsmqIntegrationMessageProperty.TimeToReachQueue = value.UnWrap<System.Nullable<System.TimeSpan>>();
            }
        }

        [DispId(20)]
        public override string ToString()
        {
            return _MsmqIntegrationMessageProperty.ToString();
        }

        /// <summary>
        /// Unwraps obj before comparing, so a wrapper and the raw framework object compare as the
        /// same underlying object.
        /// </summary>
        [DispId(21)]
        public override bool Equals(object obj)
        {
            return _MsmqIntegrationMessageProperty.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(22)]
        public bool Equals(ClrObject obj)
        {
            return _MsmqIntegrationMessageProperty.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(23)]
        public override int GetHashCode()
        {
            return _MsmqIntegrationMessageProperty.GetHashCode();
        }

        [DispId(24)]
        public Type GetType()
        {
            return _MsmqIntegrationMessageProperty.GetType();
        }

        /// <summary>
        /// Returns this wrapper class. GetType returns the wrapped framework type.
        /// </summary>
        [DispId(25)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(26)]
        public object Unwrap()
        {
            return _MsmqIntegrationMessageProperty;
        }

        [DispId(27)]
        public IntPtr AsPointer()
        {
            return (_MsmqIntegrationMessageProperty as object).AsPointer();
        }

        [DispId(28)]
        public ClrObject AsClrObject()
        {
            return _MsmqIntegrationMessageProperty.AsClrObject();
        }
    }

    /// <summary>
    /// Instance-based access to the framework's static MsmqIntegrationMessageProperty members. It
    /// holds no state, so any instance gives the same results.
    /// </summary>
    public class MsmqIntegrationMessagePropertyHelper
    {
        [DispId(0)]
        public string Name
        {
            get
            {
                return System.ServiceModel.MsmqIntegration.MsmqIntegrationMessageProperty.Name;
            }
        }

        /// <summary>
        /// Passes the message to the framework's static Get. The framework result becomes a wrapper
        /// through the implicit conversion above, so a null result stays null.
        /// </summary>
        [DispId(1)]
        public MsmqIntegrationMessageProperty Get(Channels.Message message)
        {
            return System.ServiceModel.MsmqIntegration.MsmqIntegrationMessageProperty.Get(message);
        }
    }
}
