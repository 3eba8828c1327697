/*
 * Wraps any framework IFormatter so VallaRel code can set its surrogate selector, binder and
 * context, and serialize or deserialize through it. C# allows no user-defined conversions from or
 * to an interface type, so the only conversions are to and from VallaRel.ClrObject. The internal
 * AsObject property gives other VallaRel code the held interface. The wrapper does not override
 * Equals, GetHashCode or ToString, so those compare and describe the wrapper object itself.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Runtime.Serialization
{
	public class IFormatter: VallaRel.IClrObject
	{
		private System.Runtime.Serialization.IFormatter _IFormatter;
		
		public IFormatter(System.Runtime.Serialization.IFormatter iFormatter)
		{
			// Any implementation of the framework interface is accepted, and the reference is kept
			// as is.
			_IFormatter = iFormatter;
		}

        public static implicit operator VallaRel.Runtime.Serialization.IFormatter(VallaRel.ClrObject rObject)
        {
            // The cast throws InvalidCastException when the ClrObject's value does not implement
            // the framework IFormatter.
            return (rObject != null) ? new VallaRel.Runtime.Serialization.IFormatter((System.Runtime.Serialization.IFormatter)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator VallaRel.ClrObject(VallaRel.Runtime.Serialization.IFormatter iFormatter)
        {
            return (iFormatter != null) ? ClrUtils.AsClrObject(iFormatter._IFormatter) : null;
        }

    
        internal System.Runtime.Serialization.IFormatter AsObject
        {
            get { return _IFormatter; }
        }

        [DispId(0)]
        public VallaRel.Runtime.Serialization.ISurrogateSelector SurrogateSelector
		{
		    get { return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISurrogateSelector>(_IFormatter.SurrogateSelector); }
            // The selector is unwrapped to the framework interface before it is stored on the held
            // formatter.
            set { _IFormatter.SurrogateSelector = ClrUtils.UnWrap<System.Runtime.Serialization.ISurrogateSelector>(value); }
		}

        [DispId(1)]
        public VallaRel.Runtime.Serialization.SerializationBinder Binder
		{
		    // Uses the SerializationBinder wrapper's implicit conversion, so a formatter with no
		    // binder yields null.
		    get { return (VallaRel.Runtime.Serialization.SerializationBinder)_IFormatter.Binder; }
            set { _IFormatter.Binder = (System.Runtime.Serialization.SerializationBinder)value; }
		}

        [DispId(2)]
        public VallaRel.Runtime.Serialization.StreamingContext Context
		{
		    get { return (VallaRel.Runtime.Serialization.StreamingContext)_IFormatter.Context; }
            set { _IFormatter.Context = (System.Runtime.Serialization.StreamingContext)value; }
		}

        #region Public methods



        [DispId(3)]
        public System.Object Deserialize(VallaRel.IO.Stream serializationStream)
		{
		    // The stream is cast to System.IO.Stream, and the deserialized object is returned
		    // unwrapped. Deserialize_ returns it as a ClrObject instead.
		    return _IFormatter.Deserialize((System.IO.Stream)serializationStream);
		}

        [DispId(4)]
        public VallaRel.ClrObject Deserialize_(VallaRel.IO.Stream serializationStream)
		{
		    return ClrUtils.AsClrObject(_IFormatter.Deserialize((System.IO.Stream)serializationStream));
		}

        [DispId(5)]
        public void Serialize(VallaRel.IO.Stream serializationStream, System.Object graph)
		{
		    _IFormatter.Serialize((System.IO.Stream)serializationStream, ClrUtils.UnwrapObject(graph));
		}

        [DispId(6)]
        public void Serialize(VallaRel.IO.Stream serializationStream, VallaRel.ClrObject graph)
		{
		    // Both Serialize overloads unwrap the graph the same way and differ only in the
		    // declared argument type.
		    _IFormatter.Serialize((System.IO.Stream)serializationStream, ClrUtils.UnwrapObject(graph));
		}
        #endregion

        #region Equality members

        [DispId(7)]
        public new VallaRel.Type GetType()
		{
		    // Reports the type of the concrete formatter behind the interface, not the IFormatter
		    // interface itself.
		    return _IFormatter.GetType();
		}
		#endregion

        #region ClrObject members

        [DispId(8)]
        public VallaRel.Type GetWrappedType()
        {
            // Calls object.GetType on the wrapper, which gives this wrapper class's type.
            return base.GetType();
        }

        [DispId(9)]
        public System.Object Unwrap()
        {
            return _IFormatter;
        }

        [DispId(10)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_IFormatter);
        }

        [DispId(11)]
        public new VallaRel.ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IFormatter);
        }
        #endregion
	}
}
