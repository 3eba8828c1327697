/*
 * Exposes a System.AggregateException to late-bound callers through a wrapper that holds one inner
 * instance and forwards each property and method to it. Constructors either adopt an existing
 * instance or build a new one from a message and inner exceptions, unwrapping wrapper arguments
 * first. The implicit operators convert both ways between the wrapper, the raw exception and
 * ClrObject, mapping null to null. Members that return other wrapper types pass the raw result to
 * a wrapping helper or an implicit conversion, so callers stay within the wrapper types.
 */
namespace VallaRel
{
    public class AggregateException : IClrObject
    {
        /// <summary>
        /// Holds the one wrapped instance that every member goes through; the adopting constructor
        /// stores whatever it is given, so if this is null, members that dereference it, such as
        /// Message, throw NullReferenceException.
        /// </summary>
        private System.AggregateException _AggregateException;

        public AggregateException(System.AggregateException aggregateException)
        {
            _AggregateException = aggregateException;
        }

        public AggregateException()
        {
            _AggregateException = new System.AggregateException();
        }

        public AggregateException(string message)
        {
            _AggregateException = new System.AggregateException(message);
        }

        public AggregateException(string message, VallaRel.Exception innerException)
        {
            _AggregateException = new System.AggregateException(message, innerException);
        }

        /// <summary>
        /// The enumerable wrapper is unwrapped and cast to IEnumerable&lt;System.Exception&gt;, so
        /// a non-null object that does not implement that interface fails with InvalidCastException
        /// before any exception is built.
        /// </summary>
        public AggregateException(VallaRel.Collections.Generic.GenericIEnumerable innerExceptions)
        {
            _AggregateException = new System.AggregateException((System.Collections.Generic.IEnumerable<System.Exception>)Common.ClrUtils.UnwrapObject(innerExceptions));
        }

        public AggregateException(ExceptionArray innerExceptions)
        {
            _AggregateException = new System.AggregateException((System.Exception[])innerExceptions);
        }

        public AggregateException(string message, VallaRel.Collections.Generic.GenericIEnumerable innerExceptions)
        {
            _AggregateException = new System.AggregateException(message, (System.Collections.Generic.IEnumerable<System.Exception>)Common.ClrUtils.UnwrapObject(innerExceptions));
        }

        public AggregateException(string message, ExceptionArray innerExceptions)
        {
            _AggregateException = new System.AggregateException(message, (System.Exception[])innerExceptions);
        }

        /// <summary>
        /// Narrows a general exception wrapper to this type: it unwraps the argument as
        /// System.AggregateException and adopts that instance through the first constructor.
        /// </summary>
        public AggregateException(Exception exception) : this(Common.ClrUtils.UnWrap<System.AggregateException>(exception)) { }


        /// <summary>
        /// Null converts to null in each direction, so a missing exception stays missing rather
        /// than becoming a wrapper around null.
        /// </summary>
        public static implicit operator AggregateException(System.AggregateException aggregateException)
        {
            if (aggregateException != null)
            {
                return new AggregateException(aggregateException);
            }

            return null;
        }

        public static implicit operator System.AggregateException(AggregateException aggregateException)
        {
            if (aggregateException != null)
            {
                return aggregateException._AggregateException;
            }

            return null;
        }

        /// <summary>
        /// The unwrapped object is cast to System.AggregateException, so a ClrObject that holds
        /// another exception type throws InvalidCastException here.
        /// </summary>
        public static implicit operator AggregateException(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new AggregateException((System.AggregateException)Common.ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        public static implicit operator ClrObject(AggregateException aggregateException)
        {
            if (aggregateException != null)
            {
                return Common.ClrUtils.AsClrObject(aggregateException._AggregateException);
            }

            return null;
        }

        /// <summary>
        /// DispId values number the members from 0 in declaration order and are the dispatch IDs
        /// that late-bound callers use, so changing one breaks callers bound to the old number.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection InnerExceptions
        {
            get
            {
                // The collection passed to Wrap is a ReadOnlyCollection<System.Exception>, whose
                // single type argument is System.Exception.
                return Common.ClrUtils.Wrap<Collections.ObjectModel.GenericReadOnlyCollection>(_AggregateException.InnerExceptions);
            }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public string Message { get { return _AggregateException.Message; } }
        [System.Runtime.InteropServices.DispId(2)]
        public Collections.IDictionary Data { get { return Common.ClrUtils.Wrap<Collections.IDictionary>(_AggregateException.Data); } }
        /// <summary>
        /// System.AggregateException sets InnerException to its first inner exception, or to null
        /// when it has none.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Exception InnerException { get { return _AggregateException.InnerException; } }
        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.Reflection.MethodBase TargetSite { get { return _AggregateException.TargetSite; } }
        [System.Runtime.InteropServices.DispId(5)]
        public string StackTrace { get { return _AggregateException.StackTrace; } }

        [System.Runtime.InteropServices.DispId(6)]
        public string HelpLink { get { return _AggregateException.HelpLink; } set { _AggregateException.HelpLink = value; } }
        [System.Runtime.InteropServices.DispId(7)]
        public string Source { get { return _AggregateException.Source; } set { _AggregateException.Source = value; } }

        [System.Runtime.InteropServices.DispId(8)]
        public int HResult { get { return (int)_AggregateException.HResult; } }

        [System.Runtime.InteropServices.DispId(9)]
        public void GetObjectData(Runtime.Serialization.SerializationInfo info, Runtime.Serialization.StreamingContext context)
        {
            _AggregateException.GetObjectData(info, context);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.Exception GetBaseException()
        {
            return _AggregateException.GetBaseException();
        }

        [System.Runtime.InteropServices.DispId(11)]
        public void Handle(GenericFunc2 predicate)
        {
            // The predicate wrapper is unwrapped and cast inside the lambda, once for each inner
            // exception that Handle passes in. With no inner exceptions the cast never runs, and a
            // delegate that is not a Func<System.Exception, bool> fails with InvalidCastException
            // on the first call. Handle rethrows, in a new AggregateException, the exceptions for
            // which the predicate returned false.
            _AggregateException.Handle((arg) => { return ((System.Func<System.Exception, bool>)Common.ClrUtils.UnwrapObject(predicate))(arg); });
        }

        [System.Runtime.InteropServices.DispId(12)]
        public AggregateException Flatten()
        {
            // Flatten returns a new System.AggregateException in which nested aggregates are
            // replaced by their inner exceptions, so an aggregate holding A and an aggregate of B
            // and C flattens to one holding A, B and C. The cast wraps the result through the
            // implicit operator.
            return (AggregateException)_AggregateException.Flatten();
        }

        [System.Runtime.InteropServices.DispId(13)]
        public override string ToString()
        {
            return _AggregateException.ToString();
        }

        [System.Runtime.InteropServices.DispId(14)]
        public override bool Equals(object obj)
        {
            // The argument goes through UnwrapObject and is then compared by the wrapped
            // exception's Equals, which System.Exception does not override, so the result is
            // reference equality.
            return _AggregateException.Equals(Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(15)]
        public bool Equals(ClrObject obj)
        {
            return _AggregateException.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(16)]
        public override int GetHashCode()
        {
            // Hashes the wrapped instance, so two wrappers around the same exception hash alike,
            // which agrees with Equals.
            return _AggregateException.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(17)]
        public VallaRel.Exception AsException()
        {
            // Passes the same wrapped instance to Wrap under another wrapper type; no new
            // exception is created.
            return Common.ClrUtils.Wrap<VallaRel.Exception>(_AggregateException);
        }

        [System.Runtime.InteropServices.DispId(18)]
        public Runtime.Serialization.ISerializable AsISerializable()
        {
            return Common.ClrUtils.Wrap<Runtime.Serialization.ISerializable>(_AggregateException);
        }

        [System.Runtime.InteropServices.DispId(19)]
        public Runtime.InteropServices._Exception AsIException()
        {
            return Common.ClrUtils.Wrap<Runtime.InteropServices._Exception>(_AggregateException);
        }

        [System.Runtime.InteropServices.DispId(20)]
        public new Type GetType()
        {
            // Reports the wrapped CLR object's type, whereas GetWrappedType reports this wrapper
            // class's own type through object.GetType.
            return (Type)_AggregateException.GetType();
        }

        [System.Runtime.InteropServices.DispId(21)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(22)]
        public object Unwrap()
        {
            return _AggregateException;
        }

        [System.Runtime.InteropServices.DispId(23)]
        public VallaRel.IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_AggregateException);
        }

        [System.Runtime.InteropServices.DispId(24)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_AggregateException);
        }
    }
}
