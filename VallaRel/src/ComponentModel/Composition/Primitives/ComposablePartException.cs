/*
 * Wraps a framework ComposablePartException so its message, element, inner exception and other
 * Exception properties can be read, and its HelpLink and Source written, through DispId-numbered
 * members. Constructors either adopt an existing framework exception or build a new one. When
 * building, a given ICompositionElement is first reduced through ClrUtils.UnWrap. Reads forward to
 * the wrapped exception: Element and Data come back through ClrUtils.Wrap, and the rest come back
 * as the framework returns them. The implicit operators convert to and from the framework
 * exception and ClrObject, and map null to null.
 */
using System;

namespace VallaRel.ComponentModel.Composition.Primitives
{
	using VallaRel.Common;
	using VallaRel.Collections;
	using VallaRel.Reflection;
	using VallaRel.Runtime.Serialization;
	using VallaRel.Runtime.InteropServices;
	using DispIdAttribute = System.Runtime.InteropServices.DispIdAttribute;

	public class ComposablePartException : IClrObject
	{
		/// <summary>
		/// The one exception that every member reads or writes. Setting HelpLink or Source changes
		/// this shared object, so the change is visible to anyone holding the framework exception.
		/// </summary>
		private System.ComponentModel.Composition.Primitives.ComposablePartException _ComposablePartException;

		/// <summary>
		/// Adopts the exception as given. When the argument is a framework ComposablePartException,
		/// C# overload resolution picks this constructor over the Exception one below as the more
		/// specific match.
		/// </summary>
		public ComposablePartException( System.ComponentModel.Composition.Primitives.ComposablePartException composablePartException )
		{
			_ComposablePartException = composablePartException;
		}

		public ComposablePartException(  )
		{
			_ComposablePartException = new System.ComponentModel.Composition.Primitives.ComposablePartException(  );
		}

		public ComposablePartException( string message )
		{
			_ComposablePartException = new System.ComponentModel.Composition.Primitives.ComposablePartException( message );
		}

		/// <summary>
		/// The element wrapper is reduced to the framework ICompositionElement before the framework
		/// constructor sees it.
		/// </summary>
		public ComposablePartException( string message, ICompositionElement element )
		{
			_ComposablePartException = new System.ComponentModel.Composition.Primitives.ComposablePartException( message, ClrUtils.UnWrap<System.ComponentModel.Composition.Primitives.ICompositionElement>( element ) );
		}

		public ComposablePartException( string message, Exception innerException )
		{
			_ComposablePartException = new System.ComponentModel.Composition.Primitives.ComposablePartException( message, innerException );
		}

		public ComposablePartException( string message, ICompositionElement element, Exception innerException )
		{
			_ComposablePartException = new System.ComponentModel.Composition.Primitives.ComposablePartException( message, ClrUtils.UnWrap<System.ComponentModel.Composition.Primitives.ICompositionElement>( element ), innerException );
		}

		/// <summary>
		/// Treats the argument as a wrapper and takes its underlying framework exception through
		/// ClrUtils.UnWrap. It then adopts that exception through the first constructor.
		/// </summary>
		public ComposablePartException( Exception exception ) : this( ClrUtils.UnWrap<System.ComponentModel.Composition.Primitives.ComposablePartException>( exception ) )
		{
		}

		public static implicit operator ComposablePartException( System.ComponentModel.Composition.Primitives.ComposablePartException composablePartException )
		{
			if ( composablePartException != null )
			{
				return new ComposablePartException( composablePartException );
			}
			return null;
		}

		public static implicit operator System.ComponentModel.Composition.Primitives.ComposablePartException( ComposablePartException composablePartException )
		{
			if ( composablePartException != null )
			{
				return composablePartException._ComposablePartException;
			}
			return null;
		}

		public static implicit operator ComposablePartException( ClrObject rObject )
		{
			if ( rObject != null )
			{
				// A ClrObject whose unwrapped value is not a framework ComposablePartException
				// throws InvalidCastException at this cast.
				return new ComposablePartException( (System.ComponentModel.Composition.Primitives.ComposablePartException)ClrUtils.UnwrapObject( rObject ) );
			}
			return null;
		}

		public static implicit operator ClrObject( ComposablePartException composablePartException )
		{
			if ( composablePartException != null )
			{
				return ClrUtils.AsClrObject( composablePartException._ComposablePartException );
			}
			return null;
		}

		[DispId(0)]
		public ICompositionElement Element
		{
			get
			{
				return ClrUtils.Wrap<ICompositionElement>( _ComposablePartException.Element );
			}
		}

		[DispId(1)]
		public string Message
		{
			get
			{
				return _ComposablePartException.Message;
			}
		}

		[DispId(2)]
		public IDictionary Data
		{
			get
			{
				return ClrUtils.Wrap<IDictionary>( _ComposablePartException.Data );
			}
		}

		[DispId(3)]
		public Exception InnerException
		{
			get
			{
				return _ComposablePartException.InnerException;
			}
		}

		[DispId(4)]
		public MethodBase TargetSite
		{
			get
			{
				return _ComposablePartException.TargetSite;
			}
		}

		[DispId(5)]
		public string StackTrace
		{
			get
			{
				return _ComposablePartException.StackTrace;
			}
		}

		[DispId(6)]
		public string HelpLink
		{
			get
			{
				return _ComposablePartException.HelpLink;
			}
			set
			{
				_ComposablePartException.HelpLink = value;
			}
		}

		[DispId(7)]
		public string Source
		{
			get
			{
				return _ComposablePartException.Source;
			}
			set
			{
				_ComposablePartException.Source = value;
			}
		}

		[DispId(8)]
		public int HResult
		{
			get
			{
				// Read-only here: unlike HelpLink and Source, no setter is forwarded.
				return _ComposablePartException.HResult;
			}
		}

		[DispId(9)]
		public void GetObjectData( SerializationInfo info, StreamingContext context )
		{
			// Fills the given SerializationInfo from the wrapped exception, so the serialized data
			// is that of the framework exception and not of this wrapper.
			_ComposablePartException.GetObjectData( info, context );
		}

		[DispId(10)]
		public Exception GetBaseException(  )
		{
			// Forwards to the framework, which follows the inner-exception chain to its innermost
			// exception. The result is a framework Exception, not a wrapper.
			return _ComposablePartException.GetBaseException(  );
		}

		[DispId(11)]
		public override string ToString(  )
		{
			return _ComposablePartException.ToString(  );
		}

		[DispId(12)]
		public override bool Equals( object obj )
		{
			// The argument is unwrapped before the wrapped exception's Equals runs, and
			// GetHashCode also comes from the wrapped exception, so the two agree.
			return _ComposablePartException.Equals( ClrUtils.UnwrapObject( obj ) );
		}

		[DispId(13)]
		public bool Equals( ClrObject obj )
		{
			return _ComposablePartException.Equals( ClrUtils.UnwrapObject( obj ) );
		}

		[DispId(14)]
		public override int GetHashCode(  )
		{
			return _ComposablePartException.GetHashCode(  );
		}

		/// <summary>
		/// The three As* methods wrap this same exception under Exception, ISerializable and
		/// _Exception views, without creating a new exception.
		/// </summary>
		[DispId(15)]
		public Exception AsException(  )
		{
			return ClrUtils.Wrap<Exception>( _ComposablePartException );
		}

		[DispId(16)]
		public ISerializable AsISerializable(  )
		{
			return ClrUtils.Wrap<ISerializable>( _ComposablePartException );
		}

		[DispId(17)]
		public _Exception AsIException(  )
		{
			return ClrUtils.Wrap<_Exception>( _ComposablePartException );
		}

		/// <summary>
		/// Reports the wrapped exception's runtime type; GetWrappedType reports this wrapper class
		/// through base.GetType.
		/// </summary>
		[DispId(18)]
		public Type GetType(  )
		{
			return _ComposablePartException.GetType(  );
		}

		[DispId(19)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(20)]
		public object Unwrap()
		{
			return _ComposablePartException;
		}

		[DispId(21)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_ComposablePartException);
		}

		[DispId(22)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_ComposablePartException);
		}
	}
}
