/*
 * Wraps an implementation of the framework's ISecurableChannel interface and exposes its one
 * property, IsSecured, for both reading and writing. A ClrObject is converted by casting its
 * unwrapped object, which throws InvalidCastException for a type that does not implement the
 * interface.
 */
using System;

using VallaRel;
using VallaRel.Common;
using VallaRel.Runtime.Remoting.Channels;

namespace VallaRel.Runtime.Remoting.Channels
{
	public class ISecurableChannel : IClrObject
	{
		private readonly System.Runtime.Remoting.Channels.ISecurableChannel _ISecurableChannel;
		
		public ISecurableChannel(  System.Runtime.Remoting.Channels.ISecurableChannel iSecurableChannel)
		{
			_ISecurableChannel = iSecurableChannel;
		}
		
		public static implicit operator ISecurableChannel(ClrObject rObject)
		{
			return rObject == null ? null : new ISecurableChannel((System.Runtime.Remoting.Channels.ISecurableChannel)ClrUtils.UnwrapObject(rObject));
		}
		
		public static implicit operator ClrObject( ISecurableChannel iSecurableChannel)
		{
			return iSecurableChannel == null ? null : ClrUtils.AsClrObject(iSecurableChannel.AsObject);
		}
		
		internal System.Runtime.Remoting.Channels.ISecurableChannel AsObject { get { return _ISecurableChannel; } }
		
		/// <summary>
		/// Both accessors forward straight to the wrapped channel, so a value set here is visible
		/// to any other holder of the same channel object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public bool IsSecured { get { return AsObject.IsSecured; } set { AsObject.IsSecured = value; } }
		
		[System.Runtime.InteropServices.DispId(1)]
		public VallaRel.Type GetType()
		{
			return this.AsObject.GetType();
		}
		
		[System.Runtime.InteropServices.DispId(2)]
		public System.Type GetWrappedType()
		{
			return base.GetType();
		}
		
		[System.Runtime.InteropServices.DispId(3)]
		public object Unwrap()
		{
			return AsObject;
		}
		
		[System.Runtime.InteropServices.DispId(4)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(AsObject);
		}
		
		[System.Runtime.InteropServices.DispId(5)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(AsObject);
		}
	}
}
