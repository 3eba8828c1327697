/*
 * Wraps the System.ServiceModel peer resolver contract and three of its message classes in
 * VallaRel classes whose members carry COM dispatch ids. Each wrapper holds one reference to a
 * framework object and forwards every member to it. Each wrapper converts implicitly to and from
 * ClrObject through ClrUtils, and the message classes also convert to and from their framework
 * type. A contract operation casts its VallaRel request down to the framework message, calls the
 * wrapped contract, then casts the framework result back up into a wrapper. So data crosses the
 * call through the conversion operators on both sides, and no wrapper keeps state beyond its
 * single field.
 */
using System;

namespace VallaRel.ServiceModel.PeerResolvers
{
	/// <summary>
	/// No constructor here creates a contract, so an instance comes from the constructor taking an
	/// existing framework contract or from the ClrObject conversion below.
	/// </summary>
	public class IPeerResolverContract :
		IClrObject
	{
		/// <summary>
		/// Every operation dereferences this field, so the constructor must receive a non-null
		/// contract, or each call throws NullReferenceException.
		/// </summary>
		private System.ServiceModel.PeerResolvers.IPeerResolverContract _IPeerResolverContract;

		public IPeerResolverContract(System.ServiceModel.PeerResolvers.IPeerResolverContract iPeerResolverContract)
		{
			_IPeerResolverContract = iPeerResolverContract;
		}
		
		/// <summary>
		/// A null ClrObject yields a null wrapper. Otherwise the object is unwrapped by ClrUtils
		/// and cast to the framework contract, which throws InvalidCastException if the unwrapped
		/// object does not implement it.
		/// </summary>
		public static implicit operator IPeerResolverContract(ClrObject rObject)
		{
			// Comparing against a ClrObject-typed null lets any == operator that ClrObject defines
			// decide what counts as null.
			if (!(rObject == (ClrObject) null))
				return new IPeerResolverContract((System.ServiceModel.PeerResolvers.IPeerResolverContract) VallaRel.Common.ClrUtils.UnwrapObject(rObject as ClrObject));
			return null;
		}

		/// <summary>
		/// The is null test checks the reference itself and ignores overloaded operators, so a null
		/// wrapper becomes a null ClrObject.
		/// </summary>
		public static implicit operator ClrObject(IPeerResolverContract iPeerResolverContract)
		{
			if (!(iPeerResolverContract is null))
				return VallaRel.Common.ClrUtils.AsClrObject(iPeerResolverContract._IPeerResolverContract);
			return null;
		}

		/// <summary>
		/// Gives other VallaRel code the typed framework contract directly, without passing through
		/// ClrUtils.
		/// </summary>
		internal System.ServiceModel.PeerResolvers.IPeerResolverContract AsObject
		{
			get => _IPeerResolverContract;
		}

		/// <summary>
		/// DispId fixes the number a late-bound COM caller uses to reach each member. Ids here run
		/// from 0 to 10 in member order, so changing one breaks callers that bind by number.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public VallaRel.ServiceModel.PeerResolvers.RegisterResponseInfo Register(VallaRel.ServiceModel.PeerResolvers.RegisterInfo registerInfo)
		{
			// The request goes through RegisterInfo's conversion, which maps a null wrapper to
			// null. The framework response goes through RegisterResponseInfo's conversion, which
			// turns null into a null wrapper rather than a wrapper around null.
			return (VallaRel.ServiceModel.PeerResolvers.RegisterResponseInfo)_IPeerResolverContract.Register((System.ServiceModel.PeerResolvers.RegisterInfo) registerInfo);
		}

		[System.Runtime.InteropServices.DispId(1)]
		public VallaRel.ServiceModel.PeerResolvers.RegisterResponseInfo Update(VallaRel.ServiceModel.PeerResolvers.UpdateInfo updateInfo)
		{
			// Follows the same pattern as Register, but with an UpdateInfo request; the reply type
			// is still RegisterResponseInfo.
			return (VallaRel.ServiceModel.PeerResolvers.RegisterResponseInfo)_IPeerResolverContract.Update((System.ServiceModel.PeerResolvers.UpdateInfo) updateInfo);
		}

		[System.Runtime.InteropServices.DispId(2)]
		public VallaRel.ServiceModel.PeerResolvers.ResolveResponseInfo Resolve(VallaRel.ServiceModel.PeerResolvers.ResolveInfo resolveInfo)
		{
			// The request and response conversions are defined on the ResolveInfo and
			// ResolveResponseInfo wrappers, so null handling follows theirs.
			return (VallaRel.ServiceModel.PeerResolvers.ResolveResponseInfo)_IPeerResolverContract.Resolve((System.ServiceModel.PeerResolvers.ResolveInfo) resolveInfo);
		}

		[System.Runtime.InteropServices.DispId(3)]
		public void Unregister(VallaRel.ServiceModel.PeerResolvers.UnregisterInfo unregisterInfo)
		{
			// Returns nothing, so only the request conversion applies.
			_IPeerResolverContract.Unregister((System.ServiceModel.PeerResolvers.UnregisterInfo) unregisterInfo);
		}

		[System.Runtime.InteropServices.DispId(4)]
		public VallaRel.ServiceModel.PeerResolvers.RefreshResponseInfo Refresh(VallaRel.ServiceModel.PeerResolvers.RefreshInfo refreshInfo)
		{
			return (VallaRel.ServiceModel.PeerResolvers.RefreshResponseInfo)_IPeerResolverContract.Refresh((System.ServiceModel.PeerResolvers.RefreshInfo) refreshInfo);
		}

		[System.Runtime.InteropServices.DispId(5)]
		public VallaRel.ServiceModel.PeerResolvers.ServiceSettingsResponseInfo GetServiceSettings()
		{
			// Takes no request, so only the framework response is converted.
			return (VallaRel.ServiceModel.PeerResolvers.ServiceSettingsResponseInfo)_IPeerResolverContract.GetServiceSettings();
		}

		[System.Runtime.InteropServices.DispId(6)]
		public new VallaRel.Type GetType()
		{
			return _IPeerResolverContract.GetType();
		}

		[System.Runtime.InteropServices.DispId(7)]
		public System.Type GetWrappedType()
		{
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(8)]
		public object Unwrap()
		{
			// Returns the same reference as AsObject, but typed as object and reachable by
			// dispatch id.
			return _IPeerResolverContract;
		}

		[System.Runtime.InteropServices.DispId(9)]
		public VallaRel.IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_IPeerResolverContract);
		}

		[System.Runtime.InteropServices.DispId(10)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_IPeerResolverContract);
		}
	}

	/// <summary>
	/// Unlike the contract wrapper, this class can also build a fresh framework response itself.
	/// </summary>
	public class RegisterResponseInfo :
		IClrObject
	{
		private System.ServiceModel.PeerResolvers.RegisterResponseInfo _RegisterResponseInfo;

		public RegisterResponseInfo(System.ServiceModel.PeerResolvers.RegisterResponseInfo registerResponseInfo)
		{
			_RegisterResponseInfo = registerResponseInfo;
		}

		/// <summary>
		/// Passes both values to the framework constructor and wraps the new response.
		/// </summary>
		public RegisterResponseInfo(Guid registrationId, TimeSpan registrationLifetime) :
			this(new System.ServiceModel.PeerResolvers.RegisterResponseInfo(registrationId, registrationLifetime))
		{
		}

		public RegisterResponseInfo() :
			this(new System.ServiceModel.PeerResolvers.RegisterResponseInfo())
		{
		}
		
		/// <summary>
		/// The contract's Register and Update casts call this conversion, and a null framework
		/// response gives a null wrapper.
		/// </summary>
		public static implicit operator RegisterResponseInfo(System.ServiceModel.PeerResolvers.RegisterResponseInfo registerResponseInfo)
		{
			if (!(registerResponseInfo is null))
				return new RegisterResponseInfo(registerResponseInfo);
			return null;
		}

		/// <summary>
		/// The null-conditional returns null for a null wrapper, so a null request reaches the
		/// framework as null.
		/// </summary>
		public static implicit operator System.ServiceModel.PeerResolvers.RegisterResponseInfo(RegisterResponseInfo registerResponseInfo)
		{
			return registerResponseInfo?._RegisterResponseInfo;
		}

		public static implicit operator RegisterResponseInfo(ClrObject rObject)
		{
			if (!(rObject == (ClrObject) null))
				return new RegisterResponseInfo((System.ServiceModel.PeerResolvers.RegisterResponseInfo) VallaRel.Common.ClrUtils.UnwrapObject(rObject as ClrObject));
			return null;
		}

		public static implicit operator ClrObject(RegisterResponseInfo registerResponseInfo)
		{
			if (!(registerResponseInfo is null))
				return VallaRel.Common.ClrUtils.AsClrObject(registerResponseInfo._RegisterResponseInfo);
			return null;
		}
		
		/// <summary>
		/// Setters write straight into the wrapped object, which the wrapper holds by reference, so
		/// any other holder of that framework response sees the change.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public System.Guid RegistrationId
		{
			get => _RegisterResponseInfo.RegistrationId;
			set => _RegisterResponseInfo.RegistrationId = value;
		}

		[System.Runtime.InteropServices.DispId(1)]
		public System.TimeSpan RegistrationLifetime
		{
			get => _RegisterResponseInfo.RegistrationLifetime;
			set => _RegisterResponseInfo.RegistrationLifetime = value;
		}

		[System.Runtime.InteropServices.DispId(2)]
		public bool HasBody()
		{
			return _RegisterResponseInfo.HasBody();
		}

		[System.Runtime.InteropServices.DispId(3)]
		public override string ToString()
		{
			return _RegisterResponseInfo.ToString();
		}

		/// <summary>
		/// The argument passes through ClrUtils.UnwrapObject before the framework object's Equals
		/// sees it. GetHashCode forwards to the same object, so equality and hashing follow the
		/// framework type together.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public override bool Equals(object obj)
		{
			return _RegisterResponseInfo.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// C# picks this overload over Equals(object) when the argument's static type is ClrObject;
		/// it unwraps the same way.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public bool Equals(ClrObject obj)
		{
			return _RegisterResponseInfo.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(6)]
		public override int GetHashCode()
		{
			return _RegisterResponseInfo.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(7)]
		public new VallaRel.Type GetType()
		{
			return _RegisterResponseInfo.GetType();
		}

		[System.Runtime.InteropServices.DispId(8)]
		public System.Type GetWrappedType()
		{
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(9)]
		public object Unwrap()
		{
			return _RegisterResponseInfo;
		}

		[System.Runtime.InteropServices.DispId(10)]
		public VallaRel.IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_RegisterResponseInfo);
		}

		[System.Runtime.InteropServices.DispId(11)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_RegisterResponseInfo);
		}
	}
	
	/// <summary>
	/// Its data properties have no setters, so their values come only from the wrapped object or
	/// the constructor used.
	/// </summary>
	public class RegisterInfo :
		IClrObject
	{
		private System.ServiceModel.PeerResolvers.RegisterInfo _RegisterInfo;

		public RegisterInfo(System.ServiceModel.PeerResolvers.RegisterInfo registerInfo)
		{
			_RegisterInfo = registerInfo;
		}

		/// <summary>
		/// The VallaRel address is converted to the framework PeerNodeAddress by that wrapper
		/// type's own conversion before the framework constructor runs.
		/// </summary>
		public RegisterInfo(Guid client, string meshId, VallaRel.ServiceModel.PeerNodeAddress address) :
			this(new System.ServiceModel.PeerResolvers.RegisterInfo(client, meshId, (System.ServiceModel.PeerNodeAddress) address))
		{
		}

		public RegisterInfo() :
			this(new System.ServiceModel.PeerResolvers.RegisterInfo())
		{
		}
		
		public static implicit operator RegisterInfo(System.ServiceModel.PeerResolvers.RegisterInfo registerInfo)
		{
			if (!(registerInfo is null))
				return new RegisterInfo(registerInfo);
			return null;
		}

		public static implicit operator System.ServiceModel.PeerResolvers.RegisterInfo(RegisterInfo registerInfo)
		{
			return registerInfo?._RegisterInfo;
		}

		public static implicit operator RegisterInfo(ClrObject rObject)
		{
			if (!(rObject == (ClrObject) null))
				return new RegisterInfo((System.ServiceModel.PeerResolvers.RegisterInfo) VallaRel.Common.ClrUtils.UnwrapObject(rObject as ClrObject));
			return null;
		}

		public static implicit operator ClrObject(RegisterInfo registerInfo)
		{
			if (!(registerInfo is null))
				return VallaRel.Common.ClrUtils.AsClrObject(registerInfo._RegisterInfo);
			return null;
		}
		
		[System.Runtime.InteropServices.DispId(0)]
		public System.Guid ClientId => _RegisterInfo.ClientId;

		[System.Runtime.InteropServices.DispId(1)]
		public string MeshId => _RegisterInfo.MeshId;

		/// <summary>
		/// Each read converts the framework address into the VallaRel PeerNodeAddress wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public VallaRel.ServiceModel.PeerNodeAddress NodeAddress => _RegisterInfo.NodeAddress;

		[System.Runtime.InteropServices.DispId(3)]
		public bool HasBody()
		{
			return _RegisterInfo.HasBody();
		}

		[System.Runtime.InteropServices.DispId(4)]
		public override string ToString()
		{
			return _RegisterInfo.ToString();
		}

		[System.Runtime.InteropServices.DispId(5)]
		public override bool Equals(object obj)
		{
			return _RegisterInfo.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(6)]
		public bool Equals(ClrObject obj)
		{
			return _RegisterInfo.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(7)]
		public override int GetHashCode()
		{
			return _RegisterInfo.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(8)]
		public new VallaRel.Type GetType()
		{
			return _RegisterInfo.GetType();
		}

		[System.Runtime.InteropServices.DispId(9)]
		public System.Type GetWrappedType()
		{
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(10)]
		public object Unwrap()
		{
			return _RegisterInfo;
		}

		[System.Runtime.InteropServices.DispId(11)]
		public VallaRel.IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_RegisterInfo);
		}

		[System.Runtime.InteropServices.DispId(12)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_RegisterInfo);
		}
	}
	
	/// <summary>
	/// Has the same shape as RegisterInfo, plus a RegistrationId that the four-argument constructor
	/// takes first.
	/// </summary>
	public class UpdateInfo :
		IClrObject
	{
		private System.ServiceModel.PeerResolvers.UpdateInfo _UpdateInfo;

		public UpdateInfo(System.ServiceModel.PeerResolvers.UpdateInfo updateInfo)
		{
			_UpdateInfo = updateInfo;
		}

		public UpdateInfo(Guid registrationId, Guid client, string meshId, VallaRel.ServiceModel.PeerNodeAddress address) :
			this(new System.ServiceModel.PeerResolvers.UpdateInfo(registrationId, client, meshId, (System.ServiceModel.PeerNodeAddress) address))
		{
		}

		public UpdateInfo() :
			this(new System.ServiceModel.PeerResolvers.UpdateInfo())
		{
		}
		
		public static implicit operator UpdateInfo(System.ServiceModel.PeerResolvers.UpdateInfo updateInfo)
		{
			if (!(updateInfo is null))
				return new UpdateInfo(updateInfo);
			return null;
		}

		public static implicit operator System.ServiceModel.PeerResolvers.UpdateInfo(UpdateInfo updateInfo)
		{
			return updateInfo?._UpdateInfo;
		}

		public static implicit operator UpdateInfo(ClrObject rObject)
		{
			if (!(rObject == (ClrObject) null))
				return new UpdateInfo((System.ServiceModel.PeerResolvers.UpdateInfo) VallaRel.Common.ClrUtils.UnwrapObject(rObject as ClrObject));
			return null;
		}

		public static implicit operator ClrObject(UpdateInfo updateInfo)
		{
			if (!(updateInfo is null))
				return VallaRel.Common.ClrUtils.AsClrObject(updateInfo._UpdateInfo);
			return null;
		}
		
		/// <summary>
		/// Dispatch ids follow property order: ClientId 0, RegistrationId 1, MeshId 2, NodeAddress
		/// 3. This differs from the constructor's argument order, where registrationId comes before
		/// client.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public System.Guid ClientId => _UpdateInfo.ClientId;

		[System.Runtime.InteropServices.DispId(1)]
		public System.Guid RegistrationId => _UpdateInfo.RegistrationId;

		[System.Runtime.InteropServices.DispId(2)]
		public string MeshId => _UpdateInfo.MeshId;

		[System.Runtime.InteropServices.DispId(3)]
		public VallaRel.ServiceModel.PeerNodeAddress NodeAddress => _UpdateInfo.NodeAddress;

		[System.Runtime.InteropServices.DispId(4)]
		public bool HasBody()
		{
			return _UpdateInfo.HasBody();
		}

		[System.Runtime.InteropServices.DispId(5)]
		public override string ToString()
		{
			return _UpdateInfo.ToString();
		}

		[System.Runtime.InteropServices.DispId(6)]
		public override bool Equals(object obj)
		{
			return _UpdateInfo.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(7)]
		public bool Equals(ClrObject obj)
		{
			return _UpdateInfo.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(8)]
		public override int GetHashCode()
		{
			return _UpdateInfo.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(9)]
		public new VallaRel.Type GetType()
		{
			return _UpdateInfo.GetType();
		}

		[System.Runtime.InteropServices.DispId(10)]
		public System.Type GetWrappedType()
		{
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(11)]
		public object Unwrap()
		{
			return _UpdateInfo;
		}

		[System.Runtime.InteropServices.DispId(12)]
		public VallaRel.IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_UpdateInfo);
		}

		[System.Runtime.InteropServices.DispId(13)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_UpdateInfo);
		}
	}
}
