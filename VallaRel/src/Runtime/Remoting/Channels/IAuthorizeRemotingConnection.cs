/*
 * Wraps an implementation of the framework's IAuthorizeRemotingConnection interface so its two
 * authorization checks can be called through numbered dispatch members. Arguments arrive as
 * library wrappers and are converted to framework types before the call. The only way in is the
 * constructor or the ClrObject conversion; there is no implicit conversion from the framework
 * interface itself.
 */
using System;

using VallaRel;
using VallaRel.Common;
using VallaRel.Runtime.Remoting.Channels;

namespace VallaRel.Runtime.Remoting.Channels
{
	public class IAuthorizeRemotingConnection : IClrObject
	{
		private readonly System.Runtime.Remoting.Channels.IAuthorizeRemotingConnection _IAuthorizeRemotingConnection;
		
		public IAuthorizeRemotingConnection(  System.Runtime.Remoting.Channels.IAuthorizeRemotingConnection iAuthorizeRemotingConnection)
		{
			_IAuthorizeRemotingConnection = iAuthorizeRemotingConnection;
		}
		
		/// <summary>
		/// Casts the unwrapped object to the interface, so an object that does not implement it
		/// throws InvalidCastException.
		/// </summary>
		public static implicit operator IAuthorizeRemotingConnection(ClrObject rObject)
		{
			return rObject == null ? null : new IAuthorizeRemotingConnection((System.Runtime.Remoting.Channels.IAuthorizeRemotingConnection)ClrUtils.UnwrapObject(rObject));
		}
		
		public static implicit operator ClrObject( IAuthorizeRemotingConnection iAuthorizeRemotingConnection)
		{
			return iAuthorizeRemotingConnection == null ? null : ClrUtils.AsClrObject(iAuthorizeRemotingConnection.AsObject);
		}
		
		/// <summary>
		/// Internal accessor for the wrapped interface; each member below goes through it.
		/// </summary>
		internal System.Runtime.Remoting.Channels.IAuthorizeRemotingConnection AsObject { get { return _IAuthorizeRemotingConnection; } }
		
		[System.Runtime.InteropServices.DispId(0)]
		public bool IsConnectingEndPointAuthorized(VallaRel.Net.EndPoint endPoint)
		{
			// The cast uses EndPoint's implicit operator, so a null wrapper arrives at the
			// implementation as a null System.Net.EndPoint.
			return AsObject.IsConnectingEndPointAuthorized((System.Net.EndPoint)endPoint);
		}
		
		[System.Runtime.InteropServices.DispId(1)]
		public bool IsConnectingIdentityAuthorized(VallaRel.Security.Principal.IIdentity identity)
		{
			// The identity wrapper is converted with ClrUtils.UnWrap to the framework IIdentity
			// before it is passed on.
			return AsObject.IsConnectingIdentityAuthorized(ClrUtils.UnWrap<System.Security.Principal.IIdentity>(identity));
		}
		
		[System.Runtime.InteropServices.DispId(2)]
		public VallaRel.Type GetType()
		{
			return this.AsObject.GetType();
		}
		
		[System.Runtime.InteropServices.DispId(3)]
		public System.Type GetWrappedType()
		{
			return base.GetType();
		}
		
		[System.Runtime.InteropServices.DispId(4)]
		public object Unwrap()
		{
			return AsObject;
		}
		
		[System.Runtime.InteropServices.DispId(5)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(AsObject);
		}
		
		[System.Runtime.InteropServices.DispId(6)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(AsObject);
		}
	}
}
