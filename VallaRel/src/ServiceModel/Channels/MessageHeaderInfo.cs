/*
 * Wraps a WCF MessageHeaderInfo so its read-only header details can be reached through dispatch
 * IDs. The wrapper holds one WCF instance, set by the constructor and never reassigned, and every
 * property and method reads from it or forwards to it. Implicit conversions move between the
 * wrapper, the WCF type and ClrObject, and each one maps null to null. Unwrap, AsPointer and
 * AsClrObject hand out the held instance in the forms IClrObject callers use.
 */
using System;

using VallaRel.Common;


namespace VallaRel.ServiceModel.Channels
{
	public class MessageHeaderInfo : IClrObject
	{
		#region Fields

		/// <summary>
		/// The constructor does not check for null, so a wrapper built directly over null throws
		/// NullReferenceException from any property or method that reads this field.
		/// </summary>
		private System.ServiceModel.Channels.MessageHeaderInfo _MessageHeaderInfo;

		#endregion // Fields


		#region Constructor / Destructor

		public MessageHeaderInfo(System.ServiceModel.Channels.MessageHeaderInfo messageHeaderInfo)
		{
			_MessageHeaderInfo = messageHeaderInfo;
		}

		#endregion // Constructor / Destructor

		#region Temporal conversions
		/// <summary>
		/// A null WCF value gives a null wrapper rather than a wrapper around null, which avoids
		/// the throwing case described at the field.
		/// </summary>
		public static implicit operator MessageHeaderInfo(System.ServiceModel.Channels.MessageHeaderInfo messageHeaderInfo)
		{
			if (messageHeaderInfo != null)
			{
				return new MessageHeaderInfo(messageHeaderInfo);
			}
			
			return null;
		}
		
		/// <summary>
		/// Returns the held reference itself, so the WCF object and the wrapper share state.
		/// </summary>
		public static implicit operator System.ServiceModel.Channels.MessageHeaderInfo(MessageHeaderInfo messageHeaderInfo)
		{
			if (messageHeaderInfo != null)
			{
				return messageHeaderInfo._MessageHeaderInfo;
			}

			return null;
		}
		#endregion // Temporal conversions

		#region Permanent conversions
		/// <summary>
		/// The explicit cast throws InvalidCastException when UnwrapObject yields something other
		/// than a WCF MessageHeaderInfo.
		/// </summary>
		public static implicit operator MessageHeaderInfo(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new MessageHeaderInfo((System.ServiceModel.Channels.MessageHeaderInfo)ClrUtils.UnwrapObject(rObject));
			}

			return null;
		}

		public static implicit operator ClrObject(MessageHeaderInfo messageHeaderInfo)
		{
			if (messageHeaderInfo != null)
			{
				return ClrUtils.AsClrObject(messageHeaderInfo._MessageHeaderInfo);
			}

			return null;
		}
		#endregion // Permanent conversions

		#region Properties

		[System.Runtime.InteropServices.DispId(0000)]
		public string Actor
		{
			get
			{
				return _MessageHeaderInfo.Actor;
			}
		}
		
		[System.Runtime.InteropServices.DispId(0001)]
		public bool IsReferenceParameter
		{
			get
			{
				return _MessageHeaderInfo.IsReferenceParameter;
			}
		}
		
		[System.Runtime.InteropServices.DispId(0002)]
		public string Name
		{
			get
			{
				return _MessageHeaderInfo.Name;
			}
		}
		
		[System.Runtime.InteropServices.DispId(0003)]
		public string Namespace
		{
			get
			{
				return _MessageHeaderInfo.Namespace;
			}
		}
		
		[System.Runtime.InteropServices.DispId(0004)]
		public bool MustUnderstand
		{
			get
			{
				return _MessageHeaderInfo.MustUnderstand;
			}
		}
		
		[System.Runtime.InteropServices.DispId(0005)]
		public bool Relay
		{
			get
			{
				return _MessageHeaderInfo.Relay;
			}
		}
		#endregion // Properties
		#region Methods
		
		[System.Runtime.InteropServices.DispId(0006)]
		public override string ToString()
		{
			return _MessageHeaderInfo.ToString();
		}

		/// <summary>
		/// The argument is unwrapped first, so the WCF instance's own Equals decides the result for
		/// both wrapped and raw arguments.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0007)]
		public override bool Equals(object obj)
		{
			return _MessageHeaderInfo.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(0008)]
		public bool Equals(ClrObject obj)
		{
			return _MessageHeaderInfo.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(0009)]
		public override int GetHashCode()
		{
			// The hash comes from the wrapped instance, which keeps it consistent with Equals.
			return _MessageHeaderInfo.GetHashCode();
		}
		
		[System.Runtime.InteropServices.DispId(0010)]
		new public Type GetType()
		{
			return _MessageHeaderInfo.GetType();
		}
		
		[System.Runtime.InteropServices.DispId(0011)]
		public Type GetWrappedType()
		{
		   return base.GetType();
		}
	
		
		[System.Runtime.InteropServices.DispId(0012)]
		public object Unwrap()
		{
			return _MessageHeaderInfo;
		}
		
		[System.Runtime.InteropServices.DispId(0013)]
		public IntPtr AsPointer()
		{
		   // AsPointer and AsClrObject pass the held WCF instance to ClrUtils, not this wrapper.
		   return ClrUtils.AsPointer(_MessageHeaderInfo);
		}
		
		[System.Runtime.InteropServices.DispId(0014)]
		public ClrObject AsClrObject()
		{
		   return ClrUtils.AsClrObject(_MessageHeaderInfo);
		}
		#endregion // Methods
	}
}
