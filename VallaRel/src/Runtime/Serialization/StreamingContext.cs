/*
 * Wraps the System StreamingContext struct in a reference type that can be null and converts to
 * and from both ClrObject and the System struct. The struct is built from a state plus an optional
 * additional object, and its Context and State are exposed. Because the struct is held by value,
 * each wrapper keeps its own copy, and every conversion to object boxes a further copy.
 */
using System;
using VallaRel.Common;
using VallaRel.Runtime.Serialization;
using System.Runtime.InteropServices;

namespace VallaRel.Runtime.Serialization 
{
 	/// <summary>
	/// Defines the source or destination context for a given serialized         stream.
	/// </summary>
	public class StreamingContext
		: IClrObject
	{
		private System.Runtime.Serialization.StreamingContext _StreamingContext;
		#region Constructors
		public StreamingContext(System.Runtime.Serialization.StreamingContext streamingContext)
		{
			_StreamingContext = streamingContext;
		}
		public StreamingContext(System.Runtime.Serialization.StreamingContextStates state)
		{
			_StreamingContext = new System.Runtime.Serialization.StreamingContext(state);
		}
		public StreamingContext(System.Runtime.Serialization.StreamingContextStates state, object additional)
		{
			_StreamingContext = new System.Runtime.Serialization.StreamingContext(state, additional);
		}
		/// <summary>
		/// This overload unwraps additional first, so the struct stores the underlying object
		/// rather than its wrapper.
		/// </summary>
		public StreamingContext(System.Runtime.Serialization.StreamingContextStates state, ClrObject additional)
		{
			_StreamingContext = new System.Runtime.Serialization.StreamingContext(state, ClrUtils.UnwrapObject(additional));
		}
		#endregion
		#region Implicit Conversions
		/// <summary>
		/// No null check is needed here because the struct argument can never be null, so a wrapper
		/// is always produced.
		/// </summary>
		public static implicit operator StreamingContext(System.Runtime.Serialization.StreamingContext streamingContext)
		{
			return new StreamingContext(streamingContext);
		}
		public static implicit operator System.Runtime.Serialization.StreamingContext(StreamingContext streamingContext)
		{
			if (streamingContext != null)
			{
				return streamingContext._StreamingContext;
			}
			else
			{
				// A null wrapper becomes a default StreamingContext instead of failing, so callers
				// that cast a null wrapper still receive a struct value.
				return new System.Runtime.Serialization.StreamingContext();
			}
		}
		public static implicit operator StreamingContext(ClrObject rObject)
		{
			if (rObject != null)
			{
				// This cast unboxes, so it throws if the unwrapped object is not a boxed
				// StreamingContext.
				return new StreamingContext((System.Runtime.Serialization.StreamingContext)ClrUtils.UnwrapObject(rObject));
			}
			else
			{
				return null;
			}
		}
		public static implicit operator ClrObject(StreamingContext streamingContext)
		{
			if (streamingContext != null)
			{
				return ClrUtils.AsClrObject((object)streamingContext._StreamingContext);
			}
			else
			{
				return null;
			}
		}
		#endregion
		#region Properties
		[DispId(0)]
		public object Context
		{
			get { return _StreamingContext.Context;  }
		}
		/// <summary>
		/// Gives the same value as Context, but returned through ClrUtils.AsClrObject for callers
		/// that work with ClrObject.
		/// </summary>
		[DispId(1)]
		public ClrObject Context_
		{
			get { return ClrUtils.AsClrObject(_StreamingContext.Context);  }
		}
		[DispId(2)]
		public System.Runtime.Serialization.StreamingContextStates State
		{
			get { return _StreamingContext.State;  }
		}
		#endregion
		#region Methods
		[DispId(3)]
		public override bool Equals(object obj)
		{
			return _StreamingContext.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(4)]
		public bool Equals(ClrObject obj)
		{
			return _StreamingContext.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(5)]
		public override int GetHashCode()
		{
			return _StreamingContext.GetHashCode();
		}
		[DispId(6)]
		public override string ToString()
		{
			return _StreamingContext.ToString();
		}
		/// <summary>
		/// Boxes the struct and wraps the box as ValueType.
		/// </summary>
		[DispId(7)]
		public ValueType AsValueType()
		{
			return ClrUtils.Wrap<ValueType>((object)_StreamingContext);
		}
		#endregion
		[DispId(8)]
		public new Type GetType()
		{
			// The cast to object boxes the struct, so GetType reports the System StreamingContext
			// type, whereas GetWrappedType reports this wrapper class.
			return (Type)((object)_StreamingContext).GetType();
		}
		[DispId(9)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}
		[DispId(10)]
		public object Unwrap()
		{
			return _StreamingContext;
		}
		[DispId(11)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer((object)_StreamingContext);
		}
		[DispId(12)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject((object)_StreamingContext);
		}
	}
}
