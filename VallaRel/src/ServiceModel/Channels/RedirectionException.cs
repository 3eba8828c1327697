/*
 * Wraps a WCF RedirectionException for a dispatch host, exposing its redirection details and the
 * base Exception members. Constructors either adopt an existing instance or build a new one, first
 * converting each wrapped argument to its WCF type. The wrapper does not derive from
 * System.Exception, so it cannot be thrown itself. Code that throws must first convert it to the
 * WCF type. The As methods return further wrappers over the same instance, typed as its base class
 * or interfaces.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;
using VallaRel.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Collections.Generic;
using VallaRel.Reflection;

namespace VallaRel.ServiceModel.Channels
{
	public class RedirectionException : IClrObject
	{
		/// <summary>
		/// Must be non-null, since every property and method dereferences it directly.
		/// </summary>
		private System.ServiceModel.Channels.RedirectionException _RedirectionException;
		public RedirectionException(System.ServiceModel.Channels.RedirectionException redirectionException)
		{
			_RedirectionException = redirectionException;
		}
		/// <summary>
		/// The type and duration wrappers convert null to null. Any checks on the arguments happen
		/// in the WCF constructor.
		/// </summary>
		public RedirectionException(RedirectionType type, RedirectionDuration duration, RedirectionScope scope, RedirectionLocationArray locations)
		{
			_RedirectionException = new System.ServiceModel.Channels.RedirectionException((System.ServiceModel.Channels.RedirectionType)type, (System.ServiceModel.Channels.RedirectionDuration)duration, (System.ServiceModel.Channels.RedirectionScope)scope, (System.ServiceModel.Channels.RedirectionLocation[]) locations);
		}
		/// <summary>
		/// Same as the constructor above, with an inner exception recorded as the cause.
		/// </summary>
		public RedirectionException(RedirectionType type, RedirectionDuration duration, RedirectionScope scope, Exception innerException, RedirectionLocationArray locations)
		{
			_RedirectionException = new System.ServiceModel.Channels.RedirectionException((System.ServiceModel.Channels.RedirectionType)type, (System.ServiceModel.Channels.RedirectionDuration)duration, (System.ServiceModel.Channels.RedirectionScope)scope, (System.Exception)innerException, (System.ServiceModel.Channels.RedirectionLocation[]) locations);
		}
		/// <summary>
		/// Adds a custom message. The redirection arguments are converted as in the other
		/// constructors.
		/// </summary>
		public RedirectionException(string message, RedirectionType type, RedirectionDuration duration, RedirectionScope scope, RedirectionLocationArray locations)
		{
			_RedirectionException = new System.ServiceModel.Channels.RedirectionException(message, (System.ServiceModel.Channels.RedirectionType)type, (System.ServiceModel.Channels.RedirectionDuration)duration, (System.ServiceModel.Channels.RedirectionScope)scope, (System.ServiceModel.Channels.RedirectionLocation[]) locations);
		}
		public RedirectionException(string message, RedirectionType type, RedirectionDuration duration, RedirectionScope scope, Exception innerException, RedirectionLocationArray locations)
		{
			_RedirectionException = new System.ServiceModel.Channels.RedirectionException(message, (System.ServiceModel.Channels.RedirectionType)type, (System.ServiceModel.Channels.RedirectionDuration)duration, (System.ServiceModel.Channels.RedirectionScope)scope, (System.Exception)innerException, (System.ServiceModel.Channels.RedirectionLocation[]) locations);
		}
		/// <summary>
		/// Reverses AsCommunicationException: it recovers the underlying object, which must be a
		/// RedirectionException, and adopts it.
		/// </summary>
		public RedirectionException(VallaRel.ServiceModel.CommunicationException communicationexception) : this(ClrUtils.UnWrap<System.ServiceModel.Channels.RedirectionException>(communicationexception))
		{
		}
		
		public static implicit operator RedirectionException(System.ServiceModel.Channels.RedirectionException redirectionException)
		{
			return redirectionException != null ? new RedirectionException(redirectionException) : null;
		}
		
		public static implicit operator System.ServiceModel.Channels.RedirectionException(RedirectionException redirectionException)
		{
			return redirectionException != null ? redirectionException._RedirectionException : null;
		}
		
		public static implicit operator RedirectionException(ClrObject rObject)
		{
			return rObject != null ? new RedirectionException((System.ServiceModel.Channels.RedirectionException)ClrUtils.UnwrapObject(rObject)) : null;
		}
		
		public static implicit operator ClrObject(RedirectionException redirectionException)
		{
			return redirectionException != null ? ClrUtils.AsClrObject(redirectionException._RedirectionException) : null;
		}

		[DispId(0)]
		public RedirectionDuration Duration
		{
			get
			{
				// Each read creates a new RedirectionDuration wrapper around the current value.
				return (RedirectionDuration)_RedirectionException.Duration;
			}
		}

		[DispId(1)]
		public GenericIEnumerable Locations
		{
			get
			{
				// Wrapped as a generic enumerable, so the host enumerates the WCF locations
				// without copying them into an array.
				return ClrUtils.Wrap<GenericIEnumerable>(_RedirectionException.Locations);
			}
		}

		[DispId(2)]
		public RedirectionScope Scope
		{
			get
			{
				return (RedirectionScope)_RedirectionException.Scope;
			}
		}

		[DispId(3)]
		public RedirectionType Type
		{
			get
			{
				return (RedirectionType)_RedirectionException.Type;
			}
		}

		[DispId(4)]
		public string Message
		{
			get
			{
				// This property and the ones below read the base Exception members of the wrapped
				// instance.
				return ((System.Exception)_RedirectionException).Message;
			}
		}

		[DispId(5)]
		public IDictionary Data
		{
			get
			{
				return ClrUtils.Wrap<IDictionary>(((System.Exception)_RedirectionException).Data);
			}
		}

		[DispId(6)]
		public Exception InnerException
		{
			get
			{
				return ((System.Exception)_RedirectionException).InnerException;
			}
		}

		[DispId(7)]
		public MethodBase TargetSite
		{
			get
			{
				return (MethodBase)((System.Exception)_RedirectionException).TargetSite;
			}
		}

		[DispId(8)]
		public string StackTrace
		{
			get
			{
				return ((System.Exception)_RedirectionException).StackTrace;
			}
		}

		[DispId(9)]
		public string HelpLink
		{
			get
			{
				return ((System.Exception)_RedirectionException).HelpLink;
			}
			// Writes through to the wrapped exception, so the new link is seen through Unwrap and
			// through any other wrapper over the same instance.
			set
			{
				((System.Exception)_RedirectionException).HelpLink = value;
			}
		}

		[DispId(10)]
		public string Source
		{
			get
			{
				return ((System.Exception)_RedirectionException).Source;
			}
			// Like HelpLink, the new value is stored on the wrapped exception itself.
			set
			{
				((System.Exception)_RedirectionException).Source = value;
			}
		}

		[DispId(11)]
		public int HResult
		{
			get
			{
				return ((System.Exception)_RedirectionException).HResult;
			}
		}

		/// <summary>
		/// Converts both arguments to their System.Runtime.Serialization types and lets the wrapped
		/// exception fill in the serialization data.
		/// </summary>
		[DispId(12)]
		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			 ((System.Exception)_RedirectionException).GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
		}

		[DispId(13)]
		public Exception GetBaseException()
		{
			// Returns the innermost exception of the InnerException chain, or the wrapped
			// exception itself when it has no inner exception.
			return ((System.Exception)_RedirectionException).GetBaseException();
		}

		[DispId(14)]
		public override string ToString()
		{
			return _RedirectionException.ToString();
		}

		[DispId(15)]
		public override bool Equals(object obj)
		{
			return _RedirectionException.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(16)]
		public bool Equals(ClrObject obj)
		{
			return _RedirectionException.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(17)]
		public override int GetHashCode()
		{
			return _RedirectionException.GetHashCode();
		}

		/// <summary>
		/// Offers the same instance typed as its CommunicationException base. The constructor that
		/// takes a CommunicationException turns it back into this wrapper.
		/// </summary>
		[DispId(18)]
		public VallaRel.ServiceModel.CommunicationException AsCommunicationException()
		{
            return ClrUtils.Wrap<VallaRel.ServiceModel.CommunicationException>(_RedirectionException);
		}

		[DispId(19)]
		public ISerializable AsISerializable()
		{
            return ClrUtils.Wrap<ISerializable>(_RedirectionException);
		}

		/// <summary>
		/// Exposes the instance through the wrapper for the COM-visible _Exception interface.
		/// </summary>
		[DispId(20)]
		public VallaRel.Runtime.InteropServices._Exception AsIException()
		{
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_RedirectionException);
		}

		/// <summary>
		/// Hides object.GetType, so it reports the WCF exception type only when called through this
		/// class.
		/// </summary>
		[DispId(21)]
		public Type GetType()
		{
			return ((System.Exception)_RedirectionException).GetType();
		}

		[DispId(22)]
		public Type GetWrappedType()
		{
			// Returns the wrapper's own type, not the WCF one.
			return base.GetType();
		}

		[DispId(23)]
		public object Unwrap()
		{
			return _RedirectionException;
		}

		[DispId(24)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_RedirectionException);
		}

		[DispId(25)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_RedirectionException);
		}
	}
}
