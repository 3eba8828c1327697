/*
 * Wraps one System.Globalization.CultureNotFoundException in a class that outside callers reach
 * through dispatch IDs 0 to 24. The private field holds the wrapped instance. Each constructor
 * either builds a new framework exception from the same arguments or adopts one that already
 * exists. Nearly every property and method forwards to that instance, and the As* methods return
 * other views of it. The implicit operators convert between the wrapper, the framework exception
 * and ClrObject, and a null input always gives a null result.
 */
using System;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;

namespace VallaRel.Globalization
{
	public class CultureNotFoundException : IClrObject
	{
		/// <summary>
		/// The constructors set this field and nothing reassigns it, so every member reads and
		/// writes the same framework object.
		/// </summary>
		private System.Globalization.CultureNotFoundException _CultureNotFoundException;
		
		public CultureNotFoundException (System.Globalization.CultureNotFoundException cultureNotFoundException) 
		{
			// The instance is stored as given, not copied, so changes made through this wrapper
			// show on the original.
			_CultureNotFoundException = cultureNotFoundException;
		}
		
		public CultureNotFoundException () 
		{
			_CultureNotFoundException = new System.Globalization.CultureNotFoundException ();
		}
		
		public CultureNotFoundException (
			string message) 
		{
			_CultureNotFoundException = new System.Globalization.CultureNotFoundException (message);
		}
		
		public CultureNotFoundException (
			string paramName,
			
			string message) 
		{
			_CultureNotFoundException = new System.Globalization.CultureNotFoundException (paramName, message);
		}
		
		public CultureNotFoundException (
			string message,
			
			Exception innerException) 
		{
			// The inner exception is cast to System.Exception before it is passed to the framework
			// constructor.
			_CultureNotFoundException = new System.Globalization.CultureNotFoundException (message, (System.Exception) innerException);
		}
		
		public CultureNotFoundException (
			string paramName,
			
			int invalidCultureId,
			
			string message) 
		{
			_CultureNotFoundException = new System.Globalization.CultureNotFoundException (paramName, invalidCultureId, message);
		}
		
		public CultureNotFoundException (
			string message,
			
			int invalidCultureId,
			
			Exception innerException) 
		{
			_CultureNotFoundException = new System.Globalization.CultureNotFoundException (
				message,
				invalidCultureId,
				(System.Exception) innerException);
		}
		
		public CultureNotFoundException (
			string paramName,
			
			string invalidCultureName,
			
			string message) 
		{
			_CultureNotFoundException = new System.Globalization.CultureNotFoundException (paramName, invalidCultureName, message);
		}
		
		public CultureNotFoundException (
			string message,
			
			string invalidCultureName,
			
			Exception innerException) 
		{
			_CultureNotFoundException = new System.Globalization.CultureNotFoundException (message, invalidCultureName, (System.Exception) innerException);
		}
		
		/// <summary>
		/// Chains to the adopting constructor with the framework exception that ClrUtils.UnWrap
		/// pulls out of the argument.
		/// </summary>
		public CultureNotFoundException (ArgumentException argumentexception) : this (ClrUtils.UnWrap<System.Globalization.CultureNotFoundException> (argumentexception)) 
		{ }
		
		
		
		public static implicit operator CultureNotFoundException (System.Globalization.CultureNotFoundException cultureNotFoundException)
		{
			// A null input returns null, so no wrapper is created around nothing.
			if (cultureNotFoundException != null)
			{
				return new CultureNotFoundException (cultureNotFoundException);
			}
			return null;
		}

		public static implicit operator System.Globalization.CultureNotFoundException (CultureNotFoundException cultureNotFoundException)
		{
			if (cultureNotFoundException != null)
			{
				// Returns the stored instance itself, so a wrapper-to-framework round trip gives
				// back the same object reference.
				return cultureNotFoundException._CultureNotFoundException;
			}
			return null;
		}
		
		public static implicit operator CultureNotFoundException (ClrObject rObject)
		{
			// Null is cast to ClrObject so that both operands of the comparison have the same
			// type.
			if (rObject != (ClrObject) null)
			{
				// A direct cast throws InvalidCastException if the unwrapped object is not a
				// CultureNotFoundException.
				return new CultureNotFoundException ((System.Globalization.CultureNotFoundException) ClrUtils.UnwrapObject (rObject));
			}
			return null;
		}
		
		public static implicit operator ClrObject (CultureNotFoundException cultureNotFoundException)
		{
			if (cultureNotFoundException != null)
			{
				return ClrUtils.AsClrObject (cultureNotFoundException._CultureNotFoundException);
			}
			return null;
		}
		
		
		[System.Runtime.InteropServices.DispId (0)]
		public GenericNullable InvalidCultureId
		{
			get
			{
				// The framework property is a nullable int, set only by the constructors that take
				// an invalidCultureId. It is wrapped as GenericNullable so an absent id can still
				// be returned.
				return ClrUtils.Wrap<GenericNullable> (_CultureNotFoundException.InvalidCultureId);
			}
		}

		[System.Runtime.InteropServices.DispId (1)]
		public string InvalidCultureName
		{
			get
			{
				return _CultureNotFoundException.InvalidCultureName;
			}
		}
		

		[System.Runtime.InteropServices.DispId (2)]
		public string Message
		{
			get
			{
				return _CultureNotFoundException.Message;
			}
		}
		

		[System.Runtime.InteropServices.DispId (3)]
		public string ParamName
		{
			get
			{
				return _CultureNotFoundException.ParamName;
			}
		}
		

		[System.Runtime.InteropServices.DispId (4)]
		public VallaRel.Collections.IDictionary Data
		{
			get
			{
				return ClrUtils.Wrap<VallaRel.Collections.IDictionary> (_CultureNotFoundException.Data);
			}
		}
		

		[System.Runtime.InteropServices.DispId (5)]
		public Exception InnerException
		{
			get
			{
				return (Exception) _CultureNotFoundException.InnerException;
			}
		}
		

		[System.Runtime.InteropServices.DispId (6)]
		public VallaRel.Reflection.MethodBase TargetSite
		{
			get
			{
				return (VallaRel.Reflection.MethodBase) _CultureNotFoundException.TargetSite;
			}
		}
		

		[System.Runtime.InteropServices.DispId (7)]
		public string StackTrace
		{
			get
			{
				return _CultureNotFoundException.StackTrace;
			}
		}
		

		[System.Runtime.InteropServices.DispId (8)]
		public string HelpLink
		{
			get
			{
				return _CultureNotFoundException.HelpLink;
			}
			
			set
			{
				// This writes through to the wrapped exception, so every other wrapper or
				// reference to the same instance sees the new value.
				_CultureNotFoundException.HelpLink = value;
			}
		}
		

		[System.Runtime.InteropServices.DispId (9)]
		public string Source
		{
			get
			{
				return _CultureNotFoundException.Source;
			}
			
			set
			{
				_CultureNotFoundException.Source = value;
			}
		}
		

		[System.Runtime.InteropServices.DispId (10)]
		public int HResult
		{
			get
			{
				// Only a getter is exposed here, so callers cannot change HResult through this
				// wrapper.
				return _CultureNotFoundException.HResult;
			}
		}
		
		[System.Runtime.InteropServices.DispId(11)]
		public void GetObjectData (
			VallaRel.Runtime.Serialization.SerializationInfo info,
			
			VallaRel.Runtime.Serialization.StreamingContext context) 
		{
			// Both arguments are converted to the framework serialization types before the call,
			// so the framework exception fills in the info itself.
			_CultureNotFoundException.GetObjectData (
				(System.Runtime.Serialization.SerializationInfo) info,
				(System.Runtime.Serialization.StreamingContext) context);
		}
		
		[System.Runtime.InteropServices.DispId (12)]
		public Exception GetBaseException () 
		{
			return (Exception) _CultureNotFoundException.GetBaseException ();
		}
		
		[System.Runtime.InteropServices.DispId (13)]
		public override string ToString () 
		{
			return _CultureNotFoundException.ToString ();
		}
		
		[System.Runtime.InteropServices.DispId (14)]
		public override bool Equals (object obj) 
		{
			// The argument is unwrapped first, so two wrappers of one framework instance compare
			// equal. Because Exception keeps reference equality, distinct instances compare
			// unequal even when their messages match.
			return _CultureNotFoundException.Equals (ClrUtils.UnwrapObject (obj));
		}
		
		[System.Runtime.InteropServices.DispId (15)]
		public bool Equals (ClrObject obj) 
		{
			return _CultureNotFoundException.Equals (ClrUtils.UnwrapObject (obj));
		}
		
		[System.Runtime.InteropServices.DispId (16)]
		public override int GetHashCode () 
		{
			// Uses the wrapped instance's hash, which keeps hashing consistent with both Equals
			// overloads.
			return _CultureNotFoundException.GetHashCode ();
		}
		
		[System.Runtime.InteropServices.DispId (17)]
		public ArgumentException AsArgumentException () 
		{
			// Returns the same framework object seen as its base ArgumentException, not a copy.
			return ClrUtils.Wrap<ArgumentException> (_CultureNotFoundException);
		}
		
		[System.Runtime.InteropServices.DispId (18)]
		public VallaRel.Runtime.Serialization.ISerializable AsISerializable () 
		{
			return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable> (_CultureNotFoundException);
		}
		
		[System.Runtime.InteropServices.DispId (19)]
		public VallaRel.Runtime.InteropServices._Exception AsIException () 
		{
			return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception> (_CultureNotFoundException);
		}
		
		[System.Runtime.InteropServices.DispId (20)]
		public new Type GetType () 
		{
			// Hides object.GetType with new and returns the wrapped framework type instead of the
			// wrapper's own type.
			return (Type) _CultureNotFoundException.GetType ();
		}
		
		[System.Runtime.InteropServices.DispId (21)]
		public new Type GetWrappedType () 
		{
			// base.GetType() returns the runtime type of this wrapper class, not of the wrapped
			// exception.
			return (Type) base.GetType ();
		}
		
		[System.Runtime.InteropServices.DispId (22)]
		public object Unwrap () 
		{
			// Returns the raw framework exception typed as object, for callers that need the
			// unwrapped value.
			return _CultureNotFoundException;
		}
		
		[System.Runtime.InteropServices.DispId (23)]
		public IntPtr AsPointer () 
		{
			return ClrUtils.AsPointer (_CultureNotFoundException);
		}

		[System.Runtime.InteropServices.DispId (24)]
		public ClrObject AsClrObject ()
		{
			return ClrUtils.AsClrObject (_CultureNotFoundException);
		}
				
	}

}
