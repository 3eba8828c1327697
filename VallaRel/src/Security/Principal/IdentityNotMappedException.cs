/*
 * Wraps a System.Security.Principal.IdentityNotMappedException so it can be created, read and
 * passed around through the VallaRel object model. It holds one inner exception and forwards
 * property reads, the two setters and method calls to it. Results are cast or wrapped back into
 * VallaRel types. The wrapper derives from no exception type, so throwing or catching needs the
 * System instance, which is reached through the implicit conversion or Unwrap. The As methods pass
 * that same inner exception to ClrUtils.Wrap under its base exception, serialization and interop
 * exception types.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Principal;

using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Reflection;
using VallaRel.Runtime.Serialization;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.Security.Principal
{
	public class IdentityNotMappedException: 
		IClrObject
	{
//*******************************************************************************
//
// Private Constants and Data Members
//
//*******************************************************************************

		private System.Security.Principal.IdentityNotMappedException _IdentityNotMappedException;

//*******************************************************************************
//
// Constructors & Finalizer
//
//*******************************************************************************

		public IdentityNotMappedException(System.Security.Principal.IdentityNotMappedException identityNotMappedException)
		{
			// Stored without a null check; the conversion operators below filter out null before
			// calling this.
			_IdentityNotMappedException = identityNotMappedException;
		}	

		public IdentityNotMappedException()
		{
			// Builds a fresh exception with the system-supplied default message and no inner
			// exception.
			_IdentityNotMappedException = new System.Security.Principal.IdentityNotMappedException();
		}

		public IdentityNotMappedException(System.String message)
		{
			_IdentityNotMappedException = new System.Security.Principal.IdentityNotMappedException(message);
		}

		public IdentityNotMappedException(System.String message, VallaRel.Exception inner)
		{
			 // The VallaRel exception is cast to System.Exception and becomes InnerException of
			 // the new exception, which is the chain that GetBaseException later follows.
			 _IdentityNotMappedException = new System.Security.Principal.IdentityNotMappedException(message, (System.Exception) inner);
		}

		/// <summary>
		/// Chains to the wrapping constructor with what ClrUtils.UnWrap returns for the
		/// SystemException wrapper, instead of creating a new exception.
		/// </summary>
		public IdentityNotMappedException(SystemException systemexception):
			this(ClrUtils.UnWrap<System.Security.Principal.IdentityNotMappedException>(systemexception))
		{
		}

//*******************************************************************************
//
// ClrObject Conversion Operators
//
//*******************************************************************************

		public static implicit operator IdentityNotMappedException (System.Security.Principal.IdentityNotMappedException identityNotMappedException)
		{
			// Null maps to null rather than to a wrapper around nothing.
			if (identityNotMappedException != null)
				return new IdentityNotMappedException(identityNotMappedException);
			else 
				return null;
		}

		/// <summary>
		/// Returns the stored exception itself, which is the object to throw.
		/// </summary>
		public static implicit operator System.Security.Principal.IdentityNotMappedException (IdentityNotMappedException identityNotMappedException)
		{
			if (identityNotMappedException != null)
				return identityNotMappedException._IdentityNotMappedException;
			else
				return null;
		}	

		public static implicit operator IdentityNotMappedException(ClrObject rObject)
		{
			// The cast throws InvalidCastException when the ClrObject holds a non-null object of
			// another type.
			if (rObject != null)
				return new IdentityNotMappedException((System.Security.Principal.IdentityNotMappedException) ClrUtils.UnwrapObject(rObject));
			else
				return null;
		}

		public static implicit operator ClrObject(IdentityNotMappedException identityNotMappedException)
		{
			if (identityNotMappedException != null)
				return ClrUtils.AsClrObject(identityNotMappedException._IdentityNotMappedException);
			else
				return null;
		}		

//*******************************************************************************
//
// Object Virtual Methods
//
//*******************************************************************************

		[DispId(0)]        
		public VallaRel.Security.Principal.IdentityReferenceCollection UnmappedIdentities 
		{
			// Lists the identity references that could not be mapped, for example those reported
			// by IdentityReferenceCollection.Translate when forceSuccess is true.
			get { return (VallaRel.Security.Principal.IdentityReferenceCollection) _IdentityNotMappedException.UnmappedIdentities; }
		}

		[DispId(1)]
		public string Message 
		{
			get { return _IdentityNotMappedException.Message; }
		}

		[DispId(2)]
		public VallaRel.Collections.IDictionary  Data 
		{
			// Wraps the inner exception's Data dictionary on every read.
			get { return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_IdentityNotMappedException.Data); }
		}

		[DispId(3)]
		public VallaRel.Exception InnerException 
		{
			// Null when the exception was built without an inner exception.
			get { return (VallaRel.Exception) _IdentityNotMappedException.InnerException; }
		}

		[DispId(4)]
		public VallaRel.Reflection.MethodBase TargetSite 
		{
			// Null until the inner exception has been thrown, because no throwing method exists
			// before then.
			get { return (VallaRel.Reflection.MethodBase) _IdentityNotMappedException.TargetSite; }
		}

		[DispId(5)]
		public string StackTrace
		{
			// Null until the inner exception has been thrown.
			get { return _IdentityNotMappedException.StackTrace; }
		}

		[DispId(6)]
		public string HelpLink 
		{
			get { return _IdentityNotMappedException.HelpLink; }
			// Writes straight through to the inner exception, so any other reference to it sees
			// the new value.
			set { _IdentityNotMappedException.HelpLink = value; }
		}

		[DispId(7)]
		public string Source
		{
			get { return _IdentityNotMappedException.Source; }
			// Writes through to the inner exception in the same way as HelpLink.
			set { _IdentityNotMappedException.Source = value; }
		}

		[DispId(8)]
		public int HResult
		{
			get { return _IdentityNotMappedException.HResult; }
		}

		[DispId(9)]
		public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo serializationInfo, VallaRel.Runtime.Serialization.StreamingContext streamingContext)
		{
			// The VallaRel serialization arguments are converted to their System types by the
			// call; the System method throws ArgumentNullException for a null info.
			_IdentityNotMappedException.GetObjectData(serializationInfo, streamingContext);
		}

		[DispId(10)]
		public VallaRel.Exception GetBaseException()
		{
			// Follows InnerException to the innermost exception; with inner X that has no inner of
			// its own, this returns X, and with no inner at all it returns the wrapped exception
			// itself.
			return (VallaRel.Exception) _IdentityNotMappedException.GetBaseException(); 
		}

		[DispId(11)]
		public override string ToString()
		{
			return _IdentityNotMappedException.ToString(); 
		}

		[DispId(12)]
		public override bool Equals(System.Object obj)
		{
			// Unwraps the argument first, so a wrapper passed in is compared through what
			// UnwrapObject yields.
			return _IdentityNotMappedException.Equals(ClrUtils.UnwrapObject(obj)); 
		}

		[DispId(13)]
		public bool Equals(ClrObject obj)
		{
			return _IdentityNotMappedException.Equals(ClrUtils.UnwrapObject(obj)); 
		}

		[DispId(14)]
		public override int GetHashCode()
		{
			// Uses the inner exception's hash, matching Equals, which also compares against the
			// inner exception.
			return _IdentityNotMappedException.GetHashCode(); 
		}

		[DispId(15)]
		public SystemException AsSystemException()
		{
			return ClrUtils.Wrap<SystemException>(_IdentityNotMappedException);
		}

		[DispId(16)]
		public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
		{
			return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_IdentityNotMappedException);
		}

		[DispId(17)]
		public VallaRel.Runtime.InteropServices._Exception AsIException()
		{
			return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_IdentityNotMappedException);
		}

		[DispId(18)]
    public VallaRel.Type GetType()
    {
      // Reports the inner exception's runtime type, while GetWrappedType reports the wrapper
      // class.
      return _IdentityNotMappedException.GetType();
    }

    [DispId(19)]
    public VallaRel.Type GetWrappedType()
    {
      // base.GetType() bypasses the hiding GetType above and returns this wrapper's own class.
      return base.GetType();
    }

		[DispId(20)]
    public object Unwrap()
    {
     return _IdentityNotMappedException;
    }

    [DispId(21)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_IdentityNotMappedException);
    }

    [DispId(22)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_IdentityNotMappedException);
    }
	}
}
