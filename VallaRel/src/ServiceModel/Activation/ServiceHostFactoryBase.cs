using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using Uri = System.Uri;
namespace VallaRel.ServiceModel.Activation
{
	/// <summary>
	/// Wraps the native abstract factory base. There is no parameterless constructor, because the
	/// native type cannot be created directly.
	/// </summary>
	public class ServiceHostFactoryBase : IClrObject
	{
		#region Members

		private System.ServiceModel.Activation.ServiceHostFactoryBase _ServiceHostFactoryBase;

		#endregion Members

		#region Constructor

		/// <summary>
		/// A null argument is stored as is, and the first forwarded call then throws.
		/// </summary>
		public ServiceHostFactoryBase(System.ServiceModel.Activation.ServiceHostFactoryBase serviceHostFactoryBase)
		{
			_ServiceHostFactoryBase = serviceHostFactoryBase;
		}

		#endregion Constructor

		#region Operator

		public static implicit operator ServiceHostFactoryBase (System.ServiceModel.Activation.ServiceHostFactoryBase serviceHostFactoryBase)
		{
			if (serviceHostFactoryBase != null)
			{
				return new ServiceHostFactoryBase (serviceHostFactoryBase);
			}
			return null;
		}

		public static implicit operator System.ServiceModel.Activation.ServiceHostFactoryBase (VallaRel.ServiceModel.Activation.ServiceHostFactoryBase serviceHostFactoryBase)
		{
			if (serviceHostFactoryBase != null)
			{
				return serviceHostFactoryBase._ServiceHostFactoryBase;
			}
			return null;

		}

		public static implicit operator ServiceHostFactoryBase (ClrObject rObject)
		{
			if (rObject != null)
			{
				// The cast throws when the ClrObject holds another type.
				return new ServiceHostFactoryBase((System.ServiceModel.Activation.ServiceHostFactoryBase) rObject.UnwrapObject());
			}
			return null;
		}

		public static implicit operator ClrObject (ServiceHostFactoryBase serviceHostFactoryBase)
		{
			if (serviceHostFactoryBase != null)
			{
				return serviceHostFactoryBase._ServiceHostFactoryBase.AsClrObject();
			}
			return null;
		}
		#endregion

		#region Methods

		/// <summary>
		///  When implemented in a derived class, creates the ServiceHost instance.
		/// </summary>
		[DispId(0)]
		public ServiceHostBase CreateServiceHost(string constructorString, UriArray baseAddresses)
		{
			// The derived factory's override decides how the host is built, since the native call
			// is virtual.
			return _ServiceHostFactoryBase.CreateServiceHost(constructorString, baseAddresses);
		}

		/// <summary>
		///  Returns a <see cref="T:string"/> that represents the current <see cref="M:ServiceHostFactoryBase"/>.
		/// </summary>
		[DispId(1)]
		public override string ToString()
		{
			return _ServiceHostFactoryBase.ToString();
		}

		/// <summary>
		///  Determines whether the specified <see cref="T:object"/> is equal to the current <see cref="T:object"/>.
		/// </summary>
		[DispId(2)]
		public override bool Equals(object obj)
		{
			// Compares the native instances, so separate wrappers of one factory are equal.
			return _ServiceHostFactoryBase.Equals(obj.UnwrapObject());
		}

		[DispId(3)]
		public bool Equals(ClrObject obj)
		{
			return _ServiceHostFactoryBase.Equals(obj.UnwrapObject());
		}

		/// <summary>
		///  Serves as a hash function for a particular type, suitable for use in hashing algorithms and data structures like a hash table.
		/// </summary>
		[DispId(4)]
		public override int GetHashCode()
		{
			return _ServiceHostFactoryBase.GetHashCode();
		}

		[DispId(5)]
		public new Type GetType()
		{
			// Reports the runtime native type, which may be a subclass such as
			// WasHostedComPlusFactory.
			return _ServiceHostFactoryBase.GetType();
		}

		[DispId(6)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(7)]
		public object Unwrap()
		{
			return _ServiceHostFactoryBase;
		}

		[DispId(8)]
		public IntPtr AsPointer()
		{
			return _ServiceHostFactoryBase.AsPointer();
		}

		[DispId(9)]
		public ClrObject AsClrObject()
		{
			return _ServiceHostFactoryBase.AsClrObject();
		}

		#endregion Methods

	}

}
