/*
 * Wraps one framework FaultContractInfo, which pairs a fault action string with the detail type a
 * fault message carries, so that dispatch-based callers can read both. The wrapper holds the
 * framework instance and forwards its two read-only properties, plus equality, hashing and text,
 * to it. Conversions to and from the framework type pass that instance through, with null mapped
 * to null.
 */
using System;
using System.Linq.Expressions;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Channels;
using VallaRel.Configuration;
using ccObjectModel = VallaRel.Collections.ObjectModel;
using wObjectModel = System.Collections.ObjectModel;
using VallaRel.Configuration.Internal;
using VallaRel.ComponentModel;
using VallaRel.Messaging;
using System.ServiceModel.Configuration;
using System.Security.Authentication;
using System.Security.Claims;
using System.Security.Principal;
using System.Security.Cryptography;
using VallaRel.IdentityModel.Claims;
using System.Security.Authentication.ExtendedProtection;
using wChannels = System.ServiceModel.Channels;
using wMessaging = System.Messaging;
using VallaRel.Security;
using VallaRel.Security.Cryptography;
using VallaRel.IdentityModel.Policy;
using VallaRel.IdentityModel.Protocols.WSTrust;
using System.IdentityModel.Tokens;
using VallaRel.ServiceModel.Channels;
using VallaRel.IdentityModel;
using VallaRel.ServiceModel.Configuration;
using VallaRel.Security.Principal;
using VallaRel.IdentityModel.Protocols;
using cnCC=VallaRel.Common;
using cnBinding=VallaRel.ServiceModel.Channels;
using cnChannels = VallaRel.ServiceModel.Channels;
using cnIO = VallaRel.IO;
using System.Runtime.InteropServices;
using cnClr = VallaRel;
namespace VallaRel.ServiceModel.Dispatcher
{
	public class FaultContractInfo : IClrObject
	{
		/// <summary>
		/// This field is never reassigned after construction, so the action and detail a wrapper
		/// reports stay those of the framework object it was built with.
		/// </summary>
		private System.ServiceModel.Dispatcher.FaultContractInfo _FaultContractInfo;

		public FaultContractInfo(System.ServiceModel.Dispatcher.FaultContractInfo faultContractInfo)
		{
			this._FaultContractInfo = faultContractInfo;
		}

		/// <summary>
		/// Builds a new framework object. The detail Type is cast to System.Type before the
		/// framework constructor sees it.
		/// </summary>
		public FaultContractInfo(string action, Type detail)
		{
		    _FaultContractInfo=new System.ServiceModel.Dispatcher.FaultContractInfo(action, (System.Type)detail);
		}
		

        /// <summary>
        /// A null input gives null rather than a wrapper around null, whose members would all throw
        /// NullReferenceException.
        /// </summary>
        public static implicit operator FaultContractInfo(System.ServiceModel.Dispatcher.FaultContractInfo faultContractInfo)
		{
			if (faultContractInfo != null)
			{
				return new FaultContractInfo(faultContractInfo);
			}
			return null;
		}

		public static implicit operator System.ServiceModel.Dispatcher.FaultContractInfo (FaultContractInfo faultContractInfo)
		{
			if (faultContractInfo != null)
			{
				return faultContractInfo._FaultContractInfo as System.ServiceModel.Dispatcher.FaultContractInfo;
			}
			return null;
		}
		
		public static implicit operator FaultContractInfo(ClrObject rObject)
		{
			if (rObject!=null)
			{
				return new FaultContractInfo((System.ServiceModel.Dispatcher.FaultContractInfo)cnCC.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(FaultContractInfo faultContractInfo)
		{
			if (faultContractInfo != null)
			{
				return cnCC.ClrUtils.AsClrObject(faultContractInfo._FaultContractInfo);
			}
			return null;
		}
		
		[DispId(0)]
		public string Action
		{
			get { return _FaultContractInfo.Action; }
		}

		[DispId(1)]
		public Type Detail
		{
			// Casts the framework's System.Type back to the wrapper's Type on each read.
			get { return (Type)_FaultContractInfo.Detail; }
		}

		[DispId(2)]
		public override string ToString()
		{
			return ( (System.Object)_FaultContractInfo).ToString();
		}
		
		[DispId(3)]
		public override bool Equals( System.Object obj)
		{
			// The argument is unwrapped first, so the framework object's own Equals sees the
			// underlying object rather than a wrapper.
			return ( (System.Object)_FaultContractInfo).Equals(cnCC.ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(4)]
		public bool Equals( ClrObject obj)
		{
			return ( (System.Object)_FaultContractInfo).Equals(cnCC.ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(5)]
		public override int GetHashCode()
		{
			// Delegates to the held object so that the hash agrees with Equals.
			return ( (System.Object)_FaultContractInfo).GetHashCode();
		}

		[DispId(6)]
		public Type GetType()
		{
			// GetType gives the held framework object's type, while GetWrappedType gives this
			// wrapper's own type.
			return ((Type)( (System.Object)_FaultContractInfo).GetType());
		}

		[DispId(7)]
		public Type GetWrappedType()
		{
			return (Type) base.GetType();
		}

		[DispId(8)]
		public System.Object Unwrap()
		{
			return _FaultContractInfo as System.Object;
		}
        
        [DispId(9)]
        public IntPtr AsPointer()
        {
			return cnCC.ClrUtils.AsPointer(_FaultContractInfo);
        }

		[DispId(10)]
		public ClrObject AsClrObject()
		{
			return cnCC.ClrUtils.AsClrObject(_FaultContractInfo);
		}
	}
}
