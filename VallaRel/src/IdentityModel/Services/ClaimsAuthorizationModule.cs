/*
 * Gives COM clients the framework claims authorization HTTP module through a wrapper that holds
 * one framework module and forwards each member to it. Its authorization manager and federation
 * configuration cross between VallaRel and framework types through explicit casts in both
 * directions. Init and Dispose pass straight through. Implicit conversions link the wrapper, the
 * framework module and ClrObject, with null mapping to null. AsHttpModuleBase and AsIHttpModule
 * return the same inner module under other wrapper types.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IdentityModel.Services;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.IdentityModel.Services.Configuration;
using VallaRel.Security.Claims;
using VallaRel.Web;

namespace VallaRel.IdentityModel.Services
{
	[Guid("ec1f4dc7-15e7-4b99-976b-3b085200ce41")]
	[ComVisible(true)]
	public class ClaimsAuthorizationModule : IClrObject
	{
		/// <summary>
		/// All members dereference this module, so a wrapper over null throws on its first use.
		/// </summary>
		private System.IdentityModel.Services.ClaimsAuthorizationModule _ClaimsAuthorizationModule;

		public ClaimsAuthorizationModule(System.IdentityModel.Services.ClaimsAuthorizationModule claimsAuthorizationModule)
		{
			_ClaimsAuthorizationModule = claimsAuthorizationModule;
		}

		public ClaimsAuthorizationModule()
		{
			_ClaimsAuthorizationModule = new System.IdentityModel.Services.ClaimsAuthorizationModule();
		}

		/// <summary>
		/// Unwraps an HttpModuleBase wrapper through ClrUtils so a base-class view can be turned
		/// back into this type. AsHttpModuleBase does the reverse.
		/// </summary>
		public ClaimsAuthorizationModule(HttpModuleBase httpmodulebase)
			: this(ClrUtils.UnWrap<System.IdentityModel.Services.ClaimsAuthorizationModule>(httpmodulebase))
		{

		}

		public static implicit operator ClaimsAuthorizationModule(System.IdentityModel.Services.ClaimsAuthorizationModule claimsAuthorizationModule)
		{
			if (claimsAuthorizationModule != null)
				return new ClaimsAuthorizationModule(claimsAuthorizationModule);
			else
				return null;
		}

		public static implicit operator System.IdentityModel.Services.ClaimsAuthorizationModule(ClaimsAuthorizationModule claimsAuthorizationModule)
		{
			if (claimsAuthorizationModule != null)
				return claimsAuthorizationModule._ClaimsAuthorizationModule;
			else
				return null;
		}

		public static implicit operator ClaimsAuthorizationModule(ClrObject rObject)
		{
			// The cast throws InvalidCastException when the ClrObject holds anything other than
			// this framework module.
			if (rObject != (ClrObject)null)
				return new ClaimsAuthorizationModule((System.IdentityModel.Services.ClaimsAuthorizationModule)ClrUtils.UnwrapObject(rObject));
			else
				return null;
		}

		public static implicit operator ClrObject(ClaimsAuthorizationModule claimsAuthorizationModule)
		{
			if (claimsAuthorizationModule != null)
				return ClrUtils.AsClrObject(claimsAuthorizationModule._ClaimsAuthorizationModule);
			else
				return null;
		}

		[DispId(0)]
		public ClaimsAuthorizationManager ClaimsAuthorizationManager
		{
			get
			{
				return (ClaimsAuthorizationManager)_ClaimsAuthorizationModule.ClaimsAuthorizationManager;
			}
			// The setter converts the wrapper to the framework manager type before assigning it,
			// and the getter converts back. The FederationConfiguration property below follows the
			// same pattern.
			set
			{
				_ClaimsAuthorizationModule.ClaimsAuthorizationManager = (System.Security.Claims.ClaimsAuthorizationManager)value;
			}
		}

		[DispId(1)]
		public FederationConfiguration FederationConfiguration
		{
			get
			{
				return (FederationConfiguration)_ClaimsAuthorizationModule.FederationConfiguration;
			}
			set
			{
				_ClaimsAuthorizationModule.FederationConfiguration = (System.IdentityModel.Services.Configuration.FederationConfiguration)value;
			}
		}
        
		[DispId(2)]
		public void Dispose()
		{
			_ClaimsAuthorizationModule.Dispose();
		}

		/// <summary>
		/// The VallaRel HttpApplication reaches the framework Init through an implicit conversion
		/// to the application type the framework module takes.
		/// </summary>
		[DispId(3)]
		public void Init(HttpApplication context)
		{
			_ClaimsAuthorizationModule.Init(context);

		}

		[DispId(4)]
		public override System.String ToString()
		{
			return _ClaimsAuthorizationModule.ToString();
		}

		/// <summary>
		/// The argument is unwrapped first, so both equality and GetHashCode rest on the inner
		/// module.
		/// </summary>
		[DispId(5)]
		public override bool Equals(object obj)
		{
			return _ClaimsAuthorizationModule.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(6)]
		public bool Equals(ClrObject obj)
		{
			return _ClaimsAuthorizationModule.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(7)]
		public override int GetHashCode()
		{
			return _ClaimsAuthorizationModule.GetHashCode();
		}

		[DispId(8)]
		public HttpModuleBase AsHttpModuleBase()
		{
			return ClrUtils.Wrap<HttpModuleBase>(_ClaimsAuthorizationModule);
		}

		/// <summary>
		/// Returns the same inner module, wrapped under the IHttpModule interface type instead of
		/// the base class.
		/// </summary>
		[DispId(9)]
		public IHttpModule AsIHttpModule()
		{
			return ClrUtils.Wrap<IHttpModule>(_ClaimsAuthorizationModule);
		}

		#region IClrObject members

		/// <summary>
		/// Reports the framework module's type. GetWrappedType reports this wrapper's own class
		/// through object.GetType.
		/// </summary>
		[DispId(10)]
		public Type GetType()
		{
			return _ClaimsAuthorizationModule.GetType();
		}

		[DispId(11)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		/// <summary>
		/// Returns the same module reference this wrapper forwards every call to.
		/// </summary>
		[DispId(12)]
		public object Unwrap()
		{
			return _ClaimsAuthorizationModule;
		}

		[DispId(13)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_ClaimsAuthorizationModule);
		}

		[DispId(14)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_ClaimsAuthorizationModule);
		}

		#endregion
	}
}
