/*
 * Wraps an object whose runtime type is generic and passes ClrUtils.ValidateGenericType against
 * IChannelFactory<>, so COM clients can use it without naming the channel type. The constructor
 * checks the object, stores a ClrObject handle to it and records its first generic type argument.
 * Every later call goes through that handle by method name. CreateChannel calls pass explicit
 * parameter type arrays to choose between the one-argument and two-argument framework overloads.
 */
using System;
using VallaRel.Collections;
using VallaRel.Common;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace VallaRel.ServiceModel.Channels
{
	[ComVisible(true)]
    public class GenericIChannelFactory
		:IClrObject
    {
        private ClrObject _instance;
		private Type _t;

		/// <summary>
		/// Null throws ArgumentNullException. A non-generic runtime type, or one that fails
		/// ClrUtils.ValidateGenericType, throws ApplicationException. When the runtime type's first
		/// generic argument is IRequestChannel, T becomes typeof(IRequestChannel).
		/// </summary>
		public GenericIChannelFactory(object genericObject)
        {
			if (ReferenceEquals(genericObject, null))
			{
				throw new System.ArgumentNullException("genericObject");
			}

			// The checks below look at the object UnwrapObject returns, not at the argument
			// itself.
			System.Object unwrappedGenericObj = ClrUtils.UnwrapObject(genericObject);

			// Validate the wrapped object

			System.Type instanceType = unwrappedGenericObj.GetType();

			if (!instanceType.IsGenericType)
			{
				throw new System.ApplicationException("Object is not a generic type");
			}

			if (!ClrUtils.ValidateGenericType(instanceType, typeof(System.ServiceModel.Channels.IChannelFactory<>)))
			{
				throw new System.ApplicationException("Object is not of generic type 'System.ServiceModel.Channels.IChannelFactory<>'");
			}

			// Stash the ClrObject version of the wrapped object

			this._instance = ClrUtils.AsClrObject(unwrappedGenericObj);

			// Stash the type parameter for the generic class

			this._t = instanceType.GetGenericArguments()[0];
        }

		// Generic properties

		[DispId(0)]
		public Type T
        {
            get
            {
				return this._t;
            }
        }

		// Generic methods

		[DispId(1)]
		public object CreateChannel(EndpointAddress to)
		{
			// Both overloads share the name CreateChannel, so the type array picks the one taking
			// a single EndpointAddress.
			return (object)this._instance.InvokeMethod<object>
				(
					"CreateChannel",
					ClrUtils.CreateTypeArray(typeof(System.ServiceModel.EndpointAddress)),
					to
				);
		}

		[DispId(2)]
		public ClrObject CreateChannel_(EndpointAddress to)
		{
			return (ClrObject)this._instance.InvokeMethod<ClrObject>
				(
					"CreateChannel",
					ClrUtils.CreateTypeArray(typeof(System.ServiceModel.EndpointAddress)),
					to
				);
		}

		[DispId(3)]
		public object CreateChannel(EndpointAddress to, System.Uri via)
		{
			// Here the type array picks the overload that takes an EndpointAddress and a Uri.
			return (object)this._instance.InvokeMethod<object>
				(
					"CreateChannel",
					ClrUtils.CreateTypeArray(typeof(System.ServiceModel.EndpointAddress), typeof(System.Uri)),
					to,
					via
				);
		}

		[DispId(4)]
		public ClrObject CreateChannel_(EndpointAddress to, System.Uri via)
		{
			return (ClrObject)this._instance.InvokeMethod<ClrObject>
				(
					"CreateChannel",
					ClrUtils.CreateTypeArray(typeof(System.ServiceModel.EndpointAddress), typeof(System.Uri)),
					to,
					via
				);
		}

        // Casting operations

		[DispId(5)]
		public VallaRel.ServiceModel.Channels.IChannelFactory AsIChannelFactory()
		{
			// Wraps the underlying object rather than this wrapper.
			return ClrUtils.Wrap<VallaRel.ServiceModel.Channels.IChannelFactory>(this.Unwrap());
		}

		[DispId(6)]
		public VallaRel.ServiceModel.ICommunicationObject AsICommunicationObject()
		{
			return ClrUtils.Wrap<VallaRel.ServiceModel.ICommunicationObject>(this.Unwrap());
		}

		[DispId(7)]
		public new Type GetType()
		{
			return this._instance.GetType();
		}

		[DispId(8)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(9)]
		public object Unwrap()
		{
			return this._instance.Unwrap();
		}

		[DispId(10)]
		public VallaRel.IntPtr AsPointer()
		{
			return this._instance.AsPointer();
		}

		[DispId(11)]
		public ClrObject AsClrObject()
		{
			return this._instance.AsClrObject();
		}

		#region Operators

		public static implicit operator GenericIChannelFactory(ClrObject rObject)
		{
			if (!(rObject == null))
			{
				// Runs the full constructor, so converting a ClrObject that doesn't hold a channel
				// factory throws instead of returning null.
				return new GenericIChannelFactory(ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(GenericIChannelFactory genericObj)
		{
			if (!ReferenceEquals(genericObj, null))
			{
				// Returns the handle cached at construction, which is the same reference each
				// time.
				return genericObj._instance;
			}
			return null;
		}

		#endregion
	}
}
