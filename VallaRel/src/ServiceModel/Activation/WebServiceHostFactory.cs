/*
 * Wraps a framework WebServiceHostFactory so late-bound and ClrObject callers can create web
 * service hosts through it. CreateServiceHost passes its arguments to the wrapped factory and
 * returns the host that factory builds. The remaining members handle equality, type queries and
 * conversion between the wrapper, the framework type, a ServiceHostFactory view and ClrObject,
 * where null maps to null.
 */
using VallaRel.Common;
using System.Runtime.InteropServices;
using System.Runtime.Diagnostics;
using System.Runtime.Caching;
using System.Security;
using System.Security.Policy;
using System.Security.Principal;
using System.Security.Cryptography.X509Certificates;
using System;
using System.Configuration.Assemblies;
using System.Reflection.Emit;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Security.Cryptography;
using System.Runtime.CompilerServices;
using System.ComponentModel.Design.Serialization;
using System.ComponentModel.Design;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
using System.ComponentModel.Composition;
using System.Web;
using System.Web.Compilation;
using System.Runtime.Serialization.Json;
using System.Data.SqlTypes;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Description;
using System.ServiceModel.Diagnostics;
using System.ServiceModel.Persistence;
using System.ServiceModel.Security;
using System.ServiceModel.Security.Tokens;
using System.IO.Ports;
using System.Web.Services;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.Configuration;
using System.Web.Management;
using System.Web.Hosting;
using System.Web.Caching;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.ServiceModel.Web;
using System.Runtime.Serialization.Formatters.Soap;

namespace VallaRel.ServiceModel.Activation
{
    public class WebServiceHostFactory : IClrObject
    {
        /// <summary>
        /// The only factory every member delegates to. It is never null-checked, so a null factory
        /// makes CreateServiceHost and the other dereferencing members throw
        /// NullReferenceException.
        /// </summary>
        System.ServiceModel.Activation.WebServiceHostFactory _WebServiceHostFactory;

        public WebServiceHostFactory(System.ServiceModel.Activation.WebServiceHostFactory webServiceHostFactory)
        {
            _WebServiceHostFactory = webServiceHostFactory;
        }

        public WebServiceHostFactory()
        {
            _WebServiceHostFactory = new System.ServiceModel.Activation.WebServiceHostFactory();
        }

        /// <summary>
        /// Accepts the factory typed as a ServiceHostFactory and recovers the concrete framework
        /// factory through ClrUtils.UnWrap before chaining to the wrapping constructor.
        /// </summary>
        public WebServiceHostFactory(ServiceHostFactory servicehostfactory)
            : this(ClrUtils.UnWrap<System.ServiceModel.Activation.WebServiceHostFactory>(servicehostfactory))
        {
        }

        public static implicit operator WebServiceHostFactory(System.ServiceModel.Activation.WebServiceHostFactory webServiceHostFactory) {
            return webServiceHostFactory != null ? new WebServiceHostFactory(webServiceHostFactory) : null;
        }

        public static implicit operator System.ServiceModel.Activation.WebServiceHostFactory(WebServiceHostFactory webServiceHostFactory) {
            return webServiceHostFactory?._WebServiceHostFactory;
        }

		public static implicit operator WebServiceHostFactory(ClrObject rObject)
		{
			// The cast throws InvalidCastException when ClrUtils.UnwrapObject returns anything
			// other than a WebServiceHostFactory; a null ClrObject returns null first.
			return rObject != null ? new WebServiceHostFactory((System.ServiceModel.Activation.WebServiceHostFactory)ClrUtils.UnwrapObject(rObject)) : null;
		}

		public static implicit operator ClrObject(WebServiceHostFactory webServiceHostFactory)
		{
			return webServiceHostFactory != null ? ClrUtils.AsClrObject(webServiceHostFactory._WebServiceHostFactory) : null;
        }

		/// <summary>
		/// The UriArray argument reaches the framework method through an implicit conversion. The
		/// framework factory resolves constructorString to a service and builds a web host over the
		/// given base addresses.
		/// </summary>
		[DispId(0)]
		public ServiceHostBase CreateServiceHost(string constructorString, UriArray baseAddresses)
		{
			return _WebServiceHostFactory.CreateServiceHost(constructorString, baseAddresses);
		}


		[DispId(1)]
		public override string ToString()
		{
			return _WebServiceHostFactory.ToString();
		}

		[DispId(2)]
		public override bool Equals(object obj)
		{
			// obj is unwrapped through ClrUtils.UnwrapObject before the wrapped factory compares
			// against it, and GetHashCode delegates to the same factory.
			return _WebServiceHostFactory.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(3)]
		public bool Equals(ClrObject obj)
		{
			return _WebServiceHostFactory.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(4)]
		public override int GetHashCode()
		{
			return _WebServiceHostFactory.GetHashCode();
		}

		[DispId(5)]
		public ServiceHostFactory AsServiceHostFactory()
		{
			// Exposes the same framework factory typed as ServiceHostFactory, the type the third
			// constructor accepts.
			return ClrUtils.Wrap<ServiceHostFactory>(_WebServiceHostFactory);
		}

		[DispId(6)]
		public Type GetType()
		{
			// Returns the wrapped factory's type and hides object.GetType for calls through this
			// class; GetWrappedType instead returns the wrapper's own type via object.GetType.
			return _WebServiceHostFactory.GetType();
		}

		[DispId(7)]
		public new Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(8)]
		public object Unwrap()
		{
			return _WebServiceHostFactory;
		}

		[DispId(9)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_WebServiceHostFactory);
		}

		[DispId(10)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_WebServiceHostFactory);
		}
	}
}
