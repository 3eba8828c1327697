/*
 * Wraps a platform WS-Trust Participants object, a primary endpoint reference plus a list of
 * further participants, for dispatch callers. Every member forwards to the wrapped instance,
 * converting EndpointReference values between wrapper and platform types through that class's
 * implicit operators. A null primary therefore passes through as null either way. Conversions
 * among wrapper, platform object and ClrObject handle map null to null.
 */
using System;
using VallaRel.Collections.Generic;
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.IdentityModel.Protocols.WSTrust
{	
	public class Participants : IClrObject
	{		
		private System.IdentityModel.Protocols.WSTrust.Participants _Participants;
		
		public Participants(System.IdentityModel.Protocols.WSTrust.Participants participants)
		{
			_Participants = participants;
		}
		
		public Participants()
		{
			// Starts from the platform class's default state; Primary and the participant list are
			// filled in afterwards.
			_Participants = new System.IdentityModel.Protocols.WSTrust.Participants();
		}

		public static implicit operator Participants(System.IdentityModel.Protocols.WSTrust.Participants participants)
		{
			if(participants != null)
			{
				return new Participants(participants);
			}
			
			return null;
		}
		
		public static implicit operator System.IdentityModel.Protocols.WSTrust.Participants(Participants participants)
		{
			if(participants != null)
			{
				return participants._Participants;
			}
			
			return null;
		}

		public static implicit operator Participants(ClrObject rObject)
		{
			if(rObject != null)
			{
				// The cast throws InvalidCastException when the unwrapped handle holds another
				// kind of object.
				return new Participants((System.IdentityModel.Protocols.WSTrust.Participants)ClrUtils.UnwrapObject(rObject));
			}
			
			return null;
		}
		
		public static implicit operator ClrObject(Participants participants)
		{
			if(participants != null)
			{
				return ClrUtils.AsClrObject(participants._Participants);
			}
			
			return null;
		}

		[DispId(0)]
		public EndpointReference Primary
		{
			get
			{
				// Builds a new EndpointReference wrapper on each read, so compare results with
				// Equals rather than by reference.
				return (EndpointReference)_Participants.Primary;
			}
			set
			{
				// The value goes through EndpointReference's implicit operator, so assigning null
				// stores null on the platform object.
				_Participants.Primary = (System.IdentityModel.Protocols.WSTrust.EndpointReference)value;
			}
		}
		
		[DispId(1)]
		public GenericList Participant
		{
			get
			{
				// Wraps whatever list the platform object returns on each read; with no setter,
				// entries are changed through that list.
				return ClrUtils.Wrap<GenericList>(_Participants.Participant);
			}
		}

		[DispId(2)]
		public override string ToString()
		{
			return _Participants.ToString();
		}
		
		[DispId(3)]
		public override bool Equals(object obj)
		{
			return _Participants.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(4)]
		public bool Equals(ClrObject obj)
		{
			return _Participants.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(5)]
		public override int GetHashCode()
		{
			return _Participants.GetHashCode();
		}
		
		[DispId(6)]
		public Type GetType()
		{
			return (Type)_Participants.GetType();
		}

		#region IClrObject Members

		[DispId(7)]
		public Type GetWrappedType() 
		{
			return (Type) base.GetType();
		}

		[DispId(8)]
		public object Unwrap() 
		{
			return _Participants;
		}
	
		[DispId(9)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._Participants);
		}

		[DispId(10)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._Participants);
		}
		#endregion
	}
}
