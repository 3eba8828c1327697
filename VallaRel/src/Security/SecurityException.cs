/*
 * Wraps one framework System.Security.SecurityException so it can be reached through this
 * library's object model and through COM late binding. Every constructor ends by storing or
 * building that framework instance in one private field. After that, each property and method
 * reads, writes or forwards to that field. Wrapper arguments are turned into framework values on
 * the way in, and framework results into wrapper values on the way out. Implicit operators move
 * between the wrapper, the framework exception and ClrObject, mapping null to null. The field
 * holds a reference rather than a copy, so the setters and any other holder of the same framework
 * exception see each other's changes.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Reflection;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Security.Cryptography.X509Certificates;
using System.Security.Policy;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;

namespace VallaRel.Security
{		
	/// <summary>
	/// Implements only IClrObject and derives from object, not System.Exception, so it cannot be
	/// thrown itself; a throw must use the framework exception obtained through the implicit
	/// conversion.
	/// </summary>
	public class SecurityException : IClrObject
	{
		/// <summary>
		/// The one framework exception behind this wrapper; most constructors build a new one,
		/// while the adopting constructor and the conversions take an existing one.
		/// </summary>
		private System.Security.SecurityException _SecurityException;
		
		
		/// <summary>
		/// Adopts the given instance without copying it; a null argument is stored as is, and the
		/// first member access would then throw NullReferenceException.
		/// </summary>
		public SecurityException( System.Security.SecurityException securityException )
		{
			_SecurityException = securityException;
		}
		
		
		/// <summary>
		/// The reflection, permission-set and evidence arguments reach the framework constructor
		/// through conversion to the framework types, and permThatFailed is unwrapped to a
		/// framework IPermission.
		/// </summary>
		public SecurityException( string message, VallaRel.Reflection.AssemblyName assemblyName, PermissionSet grant, PermissionSet refused, VallaRel.Reflection.MethodInfo method, System.Security.Permissions.SecurityAction action, object demanded, VallaRel.Security.IPermission permThatFailed, VallaRel.Security.Policy.Evidence evidence )
		{
			_SecurityException = new System.Security.SecurityException( message, assemblyName, grant, refused, method, action, demanded, permThatFailed.UnWrap<System.Security.IPermission>(), evidence );
		}
		
		
		/// <summary>
		/// Same as the overload above except that demanded is unwrapped first, so the framework
		/// exception stores the underlying object rather than the ClrObject itself.
		/// </summary>
		public SecurityException( string message, VallaRel.Reflection.AssemblyName assemblyName, PermissionSet grant, PermissionSet refused, VallaRel.Reflection.MethodInfo method, System.Security.Permissions.SecurityAction action, ClrObject demanded, VallaRel.Security.IPermission permThatFailed, VallaRel.Security.Policy.Evidence evidence )
		{
			_SecurityException = new System.Security.SecurityException( message, assemblyName, grant, refused, method, action, demanded.UnwrapObject(), permThatFailed.UnWrap<System.Security.IPermission>(), evidence );
		}		
		
		
		public SecurityException( string message, object deny, object permitOnly, VallaRel.Reflection.MethodInfo method, object demanded, VallaRel.Security.IPermission permThatFailed )
		{
			_SecurityException = new System.Security.SecurityException( message, deny, permitOnly, method, demanded, permThatFailed.UnWrap<System.Security.IPermission>() );
		}
		
		
		/// <summary>
		/// ClrObject form of the previous constructor: deny, permitOnly and demanded are all
		/// unwrapped before the framework exception is built.
		/// </summary>
		public SecurityException( string message, ClrObject deny, ClrObject permitOnly, VallaRel.Reflection.MethodInfo method, ClrObject demanded, VallaRel.Security.IPermission permThatFailed )
		{
			_SecurityException = new System.Security.SecurityException( message, deny.UnwrapObject(), permitOnly.UnwrapObject(), method, demanded.UnwrapObject(), permThatFailed.UnWrap<System.Security.IPermission>() );
		}
		
		
		public SecurityException()
		{
			_SecurityException = new System.Security.SecurityException();
		}
		
		
		public SecurityException( string message )
		{
			_SecurityException = new System.Security.SecurityException( message );
		}
		
		
		public SecurityException( string message, Type type )
		{
			_SecurityException = new System.Security.SecurityException( message, type );
		}
		
		
		public SecurityException( string message, Type type, string state )
		{
			_SecurityException = new System.Security.SecurityException( message, type, state );
		}
		
		
		public SecurityException( string message, Exception inner )
		{
			_SecurityException = new System.Security.SecurityException( message, inner );
		}
		
		
		/// <summary>
		/// Chains to the adopting constructor with the exception that UnWrap takes out of the
		/// SystemException wrapper, so no new framework exception is created.
		/// </summary>
		public SecurityException( VallaRel.SystemException systemexception ) : this( systemexception.UnWrap<System.Security.SecurityException>() )
		{
		}

		
		/// <summary>
		/// Each conversion allocates a new wrapper, so converting one exception twice gives two
		/// distinct wrapper references around the same framework instance.
		/// </summary>
		public static implicit operator SecurityException( System.Security.SecurityException securityException )
		{
			if ( securityException != null )
				return new SecurityException( securityException );
			return null;
		}
		
		
		/// <summary>
		/// Hands back the stored instance itself, so changes made through the result show up in
		/// this wrapper.
		/// </summary>
		public static implicit operator System.Security.SecurityException( SecurityException securityException )
		{
			if ( securityException != null )
				return securityException._SecurityException;
			return null;
		}
		
		
		/// <summary>
		/// The cast throws InvalidCastException when the ClrObject holds an object of another type.
		/// </summary>
		public static implicit operator SecurityException( ClrObject rObject )
		{
			if ( rObject != null )
				return new SecurityException( (System.Security.SecurityException)rObject.UnwrapObject() );
			return null;
		}
		
		
		/// <summary>
		/// The ClrObject is built from the framework exception, not from this wrapper.
		/// </summary>
		public static implicit operator ClrObject( SecurityException securityException )
		{
			if ( securityException != null )
				return securityException._SecurityException.AsClrObject();
			return null;
		}
		
		
		/// <summary>
		/// DispIds number the members from 0 upward in declaration order and are what COM clients
		/// bind to; for example Message is 0x10, the seventeenth slot, so inserting a member
		/// earlier would shift what existing callers reach.
		/// </summary>
		[DispId( 0x00000000 )]
		public System.Security.Permissions.SecurityAction Action
		{
			get
			{
				return _SecurityException.Action;	
			}
			
			set
			{
				_SecurityException.Action = value;
			}
		}
		
		
		[DispId( 0x00000001 )]
		public Type PermissionType
		{
			get
			{
				return (Type)_SecurityException.PermissionType;
			}
			
			set
			{
				_SecurityException.PermissionType = value;
			}
		}
		
		
		/// <summary>
		/// Reads wrap the framework IPermission in this library's IPermission; writes unwrap the
		/// given one before storing it.
		/// </summary>
		[DispId( 0x00000002 )]
		public IPermission FirstPermissionThatFailed
		{
			get
			{
				return _SecurityException.FirstPermissionThatFailed.Wrap<VallaRel.Security.IPermission>();
			}
			
			
			set
			{
				_SecurityException.FirstPermissionThatFailed = value.UnWrap<System.Security.IPermission>();
			}
		}
		
		
		[DispId( 0x00000003 )]
		public string PermissionState
		{
			get
			{
				return _SecurityException.PermissionState;
			}
			
			
			set
			{
				_SecurityException.PermissionState = value;
			}
		}
		
		
		/// <summary>
		/// Demanded and Demanded_ share one framework property: this one passes the object
		/// unchanged, while Demanded_ converts it to and from ClrObject, so a value set through
		/// either can be read through both.
		/// </summary>
		[DispId( 0x00000004 )]
		public object Demanded
		{
			get
			{
				return _SecurityException.Demanded;
			}
			
			
			set
			{
				_SecurityException.Demanded = value;
			}
		}
		
		
		[DispId( 0x00000005 )]
		public ClrObject Demanded_
		{
			get
			{
				return _SecurityException.Demanded.AsClrObject();
			}
			
			
			set
			{
				_SecurityException.Demanded = value.UnwrapObject();
			}
		}
		
		
		[DispId( 0x00000006 )]
		public string GrantedSet
		{
			get
			{
				return _SecurityException.GrantedSet;
			}
			
			
			set
			{
				_SecurityException.GrantedSet = value;
			}
		}
		
		
		[DispId( 0x00000007 )]
		public string RefusedSet
		{
			get
			{
				return _SecurityException.RefusedSet;
			}
			
			
			set
			{
				_SecurityException.RefusedSet = value;
			}
		}
		
		
		/// <summary>
		/// DenySetInstance and PermitOnlySetInstance use the same raw and ClrObject pairing as
		/// Demanded, each pair sharing one framework property.
		/// </summary>
		[DispId( 0x00000008 )]
		public object DenySetInstance
		{
			get
			{
				return _SecurityException.DenySetInstance;
			}
			
			
			set
			{
				_SecurityException.DenySetInstance = value;
			}
		}
		
		
		[DispId( 0x00000009 )]
		public ClrObject DenySetInstance_
		{
			get
			{
				return _SecurityException.DenySetInstance.AsClrObject();
			}
			
			
			set
			{
				_SecurityException.DenySetInstance = value.UnwrapObject();
			}
		}
		
		
		[DispId( 0x0000000A )]
		public object PermitOnlySetInstance
		{
			get
			{
				return _SecurityException.PermitOnlySetInstance;
			}
			
			
			set
			{
				_SecurityException.PermitOnlySetInstance = value;
			}
		}
		
		
		[DispId( 0x0000000B )]
		public ClrObject PermitOnlySetInstance_
		{
			get
			{
				return _SecurityException.PermitOnlySetInstance.AsClrObject();
			}
			
			
			set
			{
				_SecurityException.PermitOnlySetInstance = value.UnwrapObject();
			}
		}
		
		
		[DispId( 0x0000000C )]
		public VallaRel.Reflection.AssemblyName FailedAssemblyInfo
		{
			get
			{
				return (VallaRel.Reflection.AssemblyName)_SecurityException.FailedAssemblyInfo;
			}
			set
			{
				_SecurityException.FailedAssemblyInfo = value;
			}
		}
		
		
		[DispId( 0x0000000D )]
		public VallaRel.Reflection.MethodInfo Method
		{
			get
			{
				return (VallaRel.Reflection.MethodInfo)_SecurityException.Method;
			}
			
			
			set
			{
				_SecurityException.Method = value;
			}
		}
		
		
		[DispId( 0x0000000E )]
		public System.Security.SecurityZone Zone
		{
			get
			{
				return _SecurityException.Zone;
			}
			
			
			set
			{
				_SecurityException.Zone = value;
			}
		}
		
		
		[DispId( 0x0000000F )]
		public string Url
		{
			get
			{
				return _SecurityException.Url;
			}
			
			
			set
			{
				_SecurityException.Url = value;
			}
		}
		
		
		/// <summary>
		/// From here to HResult only HelpLink and Source have setters; the other members are
		/// read-only views of the framework exception.
		/// </summary>
		[DispId( 0x00000010 )]
		public string Message
		{
			get
			{
				return _SecurityException.Message;
			}
		}
		
		
		/// <summary>
		/// Each read wraps the framework Data dictionary in this library's IDictionary type instead
		/// of returning the framework dictionary.
		/// </summary>
		[DispId( 0x00000011 )]
		public VallaRel.Collections.IDictionary Data
		{
			get
			{
				return _SecurityException.Data.Wrap<VallaRel.Collections.IDictionary>();
			}
		}
		
		
		[DispId(0x00000012)]
		public Exception InnerException
		{
			get
			{
				return (Exception)_SecurityException.InnerException;
			}
		}
		
		
		[DispId(0x00000013)]
		public VallaRel.Reflection.MethodBase TargetSite
		{
			get
			{
				return (VallaRel.Reflection.MethodBase)_SecurityException.TargetSite;
			}
		}
		
		
		[DispId(0x00000014)]
		public string StackTrace
		{
			get
			{
				return _SecurityException.StackTrace;
			}
		}
		
		
		[DispId(0x00000015)]
		public string HelpLink
		{
			get
			{
				return _SecurityException.HelpLink;
			}
			set
			{
				_SecurityException.HelpLink = value;
			}
		}
		
		
		[DispId(0x00000016)]
		public string Source
		{
			get
			{
				return _SecurityException.Source;
			}
			set
			{
				_SecurityException.Source = value;
			}
		}
		
		
		[DispId(0x00000017)]
		public int HResult
		{
			get
			{
				return _SecurityException.HResult;
			}
		}
		
		
		[DispId(0x00000018)]
		public override string ToString()
		{
			return _SecurityException.ToString();
		}
		
		
		/// <summary>
		/// info and context are this library's types and reach the framework method through
		/// conversion to the framework ones.
		/// </summary>
		[DispId(0x00000019)]
		public void GetObjectData( VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context )
		{
			_SecurityException.GetObjectData( info, context );
		}
		
		
		[DispId(0x0000001A)]
		public Exception GetBaseException()
		{
			return (Exception)_SecurityException.GetBaseException();
		}
		
		
		/// <summary>
		/// obj is unwrapped before the comparison; framework exceptions compare by reference, so
		/// the result is true only when obj resolves to this same framework instance.
		/// </summary>
		[DispId(0x0000001B)]
		public override bool Equals( object obj )
		{
			return _SecurityException.Equals( obj.UnwrapObject() );
		}
		
		
		[DispId(0x0000001C)]
		public bool Equals( ClrObject obj )
		{
			return _SecurityException.Equals( obj.UnwrapObject() );
		}
		
		
		/// <summary>
		/// Forwards to the inner exception so that hashing agrees with Equals above.
		/// </summary>
		[DispId(0x0000001D)]
		public override int GetHashCode()
		{
			return _SecurityException.GetHashCode();
		}
		
		
		/// <summary>
		/// The As methods re-wrap the same framework exception under another of this library's
		/// views rather than converting this wrapper.
		/// </summary>
		[DispId(0x0000001E)]
		public VallaRel.SystemException AsSystemException()
		{
			return _SecurityException.Wrap<VallaRel.SystemException>();
		}
		
		
		[DispId(0x0000001F)]
		public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
		{
			return _SecurityException.Wrap<VallaRel.Runtime.Serialization.ISerializable>();
		}
		
		
		[DispId(0x00000020)]
		public VallaRel.Runtime.InteropServices._Exception AsIException()
		{
			return _SecurityException.Wrap<VallaRel.Runtime.InteropServices._Exception>();
		}

		
		/// <summary>
		/// Hides object.GetType with new: a call typed as this class gets the framework exception's
		/// type, while a call through an object reference still gets the wrapper's type.
		/// </summary>
		[DispId(0x00000021)]
		public new Type GetType()
		{
			return (Type)_SecurityException.GetType();
		}

		
		/// <summary>
		/// base.GetType() is object.GetType, so this reports the wrapper's own runtime class, while
		/// GetType above reports the framework exception's class.
		/// </summary>
		[DispId(0x00000022)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}
		
		
		/// <summary>
		/// Returns the stored reference, so mutations through it are seen by this wrapper and by
		/// every other holder.
		/// </summary>
		[DispId(0x00000023)]
		public object Unwrap()
		{
			return _SecurityException;
		}
		
		
		[DispId(0x00000024)]
		public IntPtr AsPointer()
		{	
			return _SecurityException.AsPointer();
		}
		
		
		[DispId(0x00000025)]
		public ClrObject AsClrObject()
		{
			return _SecurityException.AsClrObject();
		}
}
}
