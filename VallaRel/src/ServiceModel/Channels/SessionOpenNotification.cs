/*
 * Wraps a platform SessionOpenNotification so library callers can check whether it is enabled and
 * pass inbound message properties to it. Each member forwards to the one held platform object, and
 * implicit operators convert to and from the platform type and ClrObject, mapping null to null.
 * There is no parameterless constructor, so a wrapper exists only around a notification obtained
 * elsewhere.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.ServiceModel.Channels;
namespace VallaRel.ServiceModel.Channels
{
	public class SessionOpenNotification : IClrObject
	{
		private System.ServiceModel.Channels.SessionOpenNotification _SessionOpenNotification;
		/// <summary>
		/// Stores the argument without a null check; a wrapper built on null throws
		/// NullReferenceException from its members.
		/// </summary>
		public SessionOpenNotification(System.ServiceModel.Channels.SessionOpenNotification sessionOpenNotification)
		{ 
			_SessionOpenNotification = sessionOpenNotification; 
		}
		
		public static implicit operator SessionOpenNotification(System.ServiceModel.Channels.SessionOpenNotification sessionOpenNotification)
		{ 
			if (sessionOpenNotification != null) return new SessionOpenNotification(sessionOpenNotification); 
			return null;
		}
		
		public static implicit operator System.ServiceModel.Channels.SessionOpenNotification(SessionOpenNotification sessionOpenNotification)
		{ 
			if (sessionOpenNotification != null) return sessionOpenNotification._SessionOpenNotification; 
			return null;
		}
		
		public static implicit operator SessionOpenNotification(ClrObject rObject)
		{ 
			// The cast throws InvalidCastException when the ClrObject holds anything other than a
			// platform SessionOpenNotification.
			if (rObject != (ClrObject)null) return new SessionOpenNotification((System.ServiceModel.Channels.SessionOpenNotification)ClrUtils.UnwrapObject(rObject)); 
			return null;
		}
		
		public static implicit operator ClrObject(SessionOpenNotification sessionOpenNotification)
		{ 
			if (sessionOpenNotification != null) return ClrUtils.AsClrObject(sessionOpenNotification._SessionOpenNotification); 
			return null;
		}
		[DispId(0)]
		public bool IsEnabled
		{
			get { return _SessionOpenNotification.IsEnabled; }
		}
		
		/// <summary>
		/// The wrapper MessageProperties is cast to the platform type before the call, so the
		/// platform method receives the platform collection rather than the wrapper.
		/// </summary>
		[DispId(1)]
		public void UpdateMessageProperties(MessageProperties inboundMessageProperties)
		{  _SessionOpenNotification.UpdateMessageProperties((System.ServiceModel.Channels.MessageProperties)inboundMessageProperties); }
		
		[DispId(2)]
		public override string ToString()
		{
			return ((Object)_SessionOpenNotification).ToString();
		}
		
		[DispId(3)]
		public override bool Equals(object obj)
		{
			// The argument is passed through ClrUtils.UnwrapObject before the held object's Equals
			// compares it.
			return ((Object)_SessionOpenNotification).Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(4)]
		public bool Equals(ClrObject obj)
		{
			return ((Object)_SessionOpenNotification).Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(5)]
		public override int GetHashCode()
		{
			return ((Object)_SessionOpenNotification).GetHashCode();
		}
		
		/// <summary>
		/// Hides object.GetType to report the held notification's type; GetWrappedType below
		/// returns the wrapper's own type.
		/// </summary>
		[DispId(6)]
		public Type GetType()
		{
			return (Type)((Object)_SessionOpenNotification).GetType();
		}
		
		[DispId(7)]
		public Type GetWrappedType()
		{
			return (Type)((Object)this).GetType();
		}
		
		[DispId(8)]
		public object Unwrap()
		{
			return _SessionOpenNotification;
		}
		
		[DispId(9)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_SessionOpenNotification);
		}
		
		[DispId(10)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_SessionOpenNotification);
		}
	}
}
