/*
 * Wraps one framework Formatter so VallaRel code can configure and run serialization. A caller
 * sets SurrogateSelector, Binder and Context, then calls Serialize or Deserialize with a VallaRel
 * stream, and each call forwards to the held formatter. The framework Formatter is abstract, so
 * there is only a wrapping constructor and an existing concrete formatter must be supplied.
 * Arguments are unwrapped and results wrapped again, either through ClrUtils or through the
 * conversion operators of the VallaRel wrapper types. AsIFormatter exposes the same formatter
 * through the interface wrapper.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Runtime.Serialization
{
	public class Formatter: VallaRel.IClrObject
	{
		private System.Runtime.Serialization.Formatter _Formatter;
		
        /// <param name="formatter"> The clr object. </param>
		public Formatter(System.Runtime.Serialization.Formatter formatter)
		{
			// The reference is kept, so setting SurrogateSelector, Binder or Context here changes
			// the framework formatter for everyone who holds it.
			_Formatter = formatter;
		}

        public static implicit operator VallaRel.Runtime.Serialization.Formatter(System.Runtime.Serialization.Formatter formatter)
        {
            return (formatter != null) ? new VallaRel.Runtime.Serialization.Formatter(formatter) : null;
        }

        public static implicit operator System.Runtime.Serialization.Formatter(VallaRel.Runtime.Serialization.Formatter formatter)
        {
            return (formatter != null) ? formatter._Formatter : null;
        }

        public static implicit operator VallaRel.Runtime.Serialization.Formatter(VallaRel.ClrObject rObject)
        {
            // The cast throws InvalidCastException if the ClrObject holds something that is not a
            // Formatter.
            return (rObject != null) ? new VallaRel.Runtime.Serialization.Formatter((System.Runtime.Serialization.Formatter)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator VallaRel.ClrObject(VallaRel.Runtime.Serialization.Formatter formatter)
        {
            return (formatter != null) ? ClrUtils.AsClrObject(formatter._Formatter) : null;
        }		

        [DispId(0)]
        public VallaRel.Runtime.Serialization.ISurrogateSelector SurrogateSelector
		{
		    get { return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISurrogateSelector>(_Formatter.SurrogateSelector); }
            set { _Formatter.SurrogateSelector = ClrUtils.UnWrap<System.Runtime.Serialization.ISurrogateSelector>(value); }
		}

        [DispId(1)]
        public VallaRel.Runtime.Serialization.SerializationBinder Binder
		{
		    // The cast runs the implicit conversion defined on the SerializationBinder wrapper,
		    // which maps a null binder to null.
		    get { return (VallaRel.Runtime.Serialization.SerializationBinder)_Formatter.Binder; }
            // In this direction the same wrapper's conversion returns the held framework binder,
            // or null for a null wrapper.
            set { _Formatter.Binder = (System.Runtime.Serialization.SerializationBinder)value; }
		}

        [DispId(2)]
        public VallaRel.Runtime.Serialization.StreamingContext Context
		{
		    get { return (VallaRel.Runtime.Serialization.StreamingContext)_Formatter.Context; }
            set { _Formatter.Context = (System.Runtime.Serialization.StreamingContext)value; }
		}

        #region Public methods



        [DispId(3)]
        public System.Object Deserialize(VallaRel.IO.Stream serializationStream)
		{
		    // The VallaRel stream is cast to System.IO.Stream before reading, and the result is
		    // returned as the framework produced it, without wrapping.
		    return _Formatter.Deserialize((System.IO.Stream)serializationStream);
		}

        [DispId(4)]
        public VallaRel.ClrObject Deserialize_(VallaRel.IO.Stream serializationStream)
		{
		    // Performs the same read as Deserialize, but returns the resulting object graph as a
		    // VallaRel.ClrObject.
		    return ClrUtils.AsClrObject(_Formatter.Deserialize((System.IO.Stream)serializationStream));
		}

        [DispId(5)]
        public void Serialize(VallaRel.IO.Stream serializationStream, System.Object graph)
		{
		    // The graph passes through ClrUtils.UnwrapObject before it reaches the formatter. Both
		    // Serialize overloads end in this same call and differ only in the declared type of
		    // graph.
		    _Formatter.Serialize((System.IO.Stream)serializationStream, ClrUtils.UnwrapObject(graph));
		}

        [DispId(6)]
        public void Serialize(VallaRel.IO.Stream serializationStream, VallaRel.ClrObject graph)
		{
		    _Formatter.Serialize((System.IO.Stream)serializationStream, ClrUtils.UnwrapObject(graph));
		}

        [DispId(7)]
        public override System.String ToString()
		{
		    return _Formatter.ToString();
		}

        [DispId(8)]
        public override System.Boolean Equals(System.Object obj)
		{
		    // Unwraps the argument and defers to the framework formatter's own Equals. GetHashCode
		    // below also defers to the formatter.
		    return _Formatter.Equals(ClrUtils.UnwrapObject(obj));
		}

        [DispId(9)]
        public System.Boolean Equals(VallaRel.ClrObject obj)
		{
		    return _Formatter.Equals(ClrUtils.UnwrapObject(obj));
		}

        [DispId(10)]
        public override System.Int32 GetHashCode()
		{
		    return _Formatter.GetHashCode();
		}

        [DispId(11)]
        public VallaRel.Runtime.Serialization.IFormatter AsIFormatter()
        {
            // Returns the same framework formatter seen through the IFormatter wrapper, which
            // offers the same serialization members.
            return ClrUtils.Wrap<VallaRel.Runtime.Serialization.IFormatter>(_Formatter);
        }
        #endregion

        #region Equality members

        [DispId(12)]
        public new VallaRel.Type GetType()
		{
		    // Hides object.GetType to report the concrete framework formatter's type.
		    return _Formatter.GetType();
		}
		#endregion

        #region ClrObject members

        [DispId(13)]
        public VallaRel.Type GetWrappedType()
        {
            // Reports this wrapper's own type rather than the formatter's.
            return base.GetType();
        }

        [DispId(14)]
        public System.Object Unwrap()
        {
            return _Formatter;
        }

        [DispId(15)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_Formatter);
        }

        [DispId(16)]
        public new VallaRel.ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_Formatter);
        }
        #endregion
	}
}
