/*
 * Wraps an existing closed System.Runtime.CompilerServices.AsyncTaskMethodBuilder<T> value, held
 * as a ClrObject, and reaches its members by name through InvokeMethod and GetPropertyValue,
 * because T is known only at run time. The constructor rejects null and anything that is not an
 * AsyncTaskMethodBuilder<>, then records T from the first generic argument. Each method builds a
 * parameter-type list from T, or from a fixed framework type, to select the target overload, and
 * passes arguments in an object array. For by-ref parameters, the method copies the array slots
 * back to the caller once the call returns. Implicit operators convert to and from ClrObject, with
 * null mapping to null.
 */
using System;

using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.Runtime.InteropServices;
using VallaRel.Threading.Tasks;

namespace VallaRel.Runtime.CompilerServices
{
    /// <summary>
    /// Represents a generic AsyncTaskMethodBuilder
    /// </summary>
    public class GenericAsyncTaskMethodBuilder : IClrObject
    {
        #region Declarations
            /// <summary>
            /// The wrapped builder. Every method below looks up and invokes its counterpart on this
            /// object by name.
            /// </summary>
            private ClrObject _instance;
            /// <summary>
            /// The builder's type argument, taken in the constructor from the first generic
            /// argument. For AsyncTaskMethodBuilder&lt;string&gt; it is String, and it feeds the
            /// parameter-type lists that select overloads.
            /// </summary>
            private Type _t;
        #endregion

        #region Constructors & Destructors

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="genericObject">generic object instance</param>
        /// <remarks>type 'genericObject' to determine what it can hold</remarks>
        public GenericAsyncTaskMethodBuilder(object genericObject)
        {
            //initial check
            if (genericObject == null)
                throw new ArgumentNullException("genericObject");

            //unwrap object
            var unwrapped = ClrUtils.UnwrapObject(genericObject);
            // The checks below run on the runtime type of whatever ClrUtils.UnwrapObject returns,
            // not on genericObject as passed in.
            var type = unwrapped.GetType();

            //check's
            if (!type.IsGenericType)
                throw new ApplicationException("Object is not a generic type");

            // Non-generic types are already rejected above, so ValidateGenericType sees only
            // generic ones. Either failure throws ApplicationException, and no wrapper is
            // produced.
            if (!ClrUtils.ValidateGenericType(type, typeof(System.Runtime.CompilerServices.AsyncTaskMethodBuilder<>)))
                throw new ApplicationException("Object is not of generic type 'System.Runtime.CompilerServices.AsyncTaskMethodBuilder<>'");

            //assign
            _instance = unwrapped.AsClrObject();

            //get type of 'T'
            _t = type.GetGenericArguments()[0];
        }

        #endregion

        #region To/From ClrObject

        /// <summary>
        /// Implicitly converts 'ClrObject' to its equivalent type.
        /// </summary>
        /// <param name='rObject'>ClrObject type</param>
        public static implicit operator GenericAsyncTaskMethodBuilder(ClrObject rObject)
        {
            // A null ClrObject gives null. Any other value passes through the validating
            // constructor, so a ClrObject holding something other than an AsyncTaskMethodBuilder<>
            // makes the conversion throw ApplicationException.
            if (!(rObject == (ClrObject)null))
                return new GenericAsyncTaskMethodBuilder(ClrUtils.UnwrapObject(rObject));
            return null;
        }

        /// <summary>
        /// Implicitly converts 'GenericAsyncTaskMethodBuilder' to a 'ClrObject' object.
        /// </summary>
        /// <param name='genericObj'>GenericAsyncTaskMethodBuilder object</param>
        public static implicit operator ClrObject(GenericAsyncTaskMethodBuilder genericObj)
        {
            // Returns the stored _instance field itself rather than a new ClrObject.
            if (genericObj != null)
                return genericObj._instance;
            return null;
        }

        #endregion

        #region GenericAsyncTaskMethodBuilder Member Methods

        #region Properties

        [System.Runtime.InteropServices.DispId(0)]
        public Type T
        {
            get
            {
                return _t;
            }
        }

        /// <summary>
        /// Reads the builder's Task property by name and returns it typed as GenericTask.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public GenericTask Task
        {
            get
            {
                return _instance.GetPropertyValue<GenericTask>("Task");
            }
        }

        #endregion

        #region Methods

        [System.Runtime.InteropServices.DispId(2)]
        public void Start(ref object stateMachine)
        {
            object[] param = new object[1];
            param[0] = stateMachine;
            // The overload is chosen by a one-entry type list holding T made by-reference, so for
            // a builder over int the list is { Int32& }.
            this._instance.InvokeMethod(
                "Start", ClrUtils.CreateTypeArray(new System.Type[] { _t.MakeByRefType() }), param
            );
            // Copies the slot back so that a value the by-ref call wrote into the array reaches
            // the caller. Without this step, the caller's stateMachine keeps its old value.
            stateMachine = param[0];
        }

        [System.Runtime.InteropServices.DispId(3)]
        public void Start(ref ClrObject stateMachine)
        {
            object[] param = new object[1];
            param[0] = stateMachine;
            this._instance.InvokeMethod(
                "Start", ClrUtils.CreateTypeArray(new System.Type[] { _t.MakeByRefType() }), param
            );
            // Follows the same steps as the object overload, except that the slot is turned back
            // into a ClrObject with AsClrObject.
            stateMachine = param[0].AsClrObject();
        }

        [System.Runtime.InteropServices.DispId(4)]
        public void SetStateMachine(IAsyncStateMachine stateMachine)
        {
            // The overload is picked by the framework IAsyncStateMachine type, independent of T,
            // and stateMachine is passed as the only argument, with nothing copied back.
            this._instance.InvokeMethod
            (
                "SetStateMachine",
                ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.Runtime.CompilerServices.IAsyncStateMachine) }), stateMachine
            );
        }

        [System.Runtime.InteropServices.DispId(5)]
        public void AwaitOnCompleted(ref object awaiter, ref object stateMachine)
        {
            object[] param = new object[2];
            param[0] = awaiter;
            param[1] = stateMachine;
            // Both entries are T by-reference, for example { Int32&, Int32& } for a builder over
            // int. Afterwards, slot 0 returns to awaiter and slot 1 to stateMachine, in the order
            // they were filled.
            this._instance.InvokeMethod(
                "AwaitOnCompleted", ClrUtils.CreateTypeArray(new System.Type[] { _t.MakeByRefType(), _t.MakeByRefType() }), param
            );
            awaiter = param[0];
            stateMachine = param[1];
        }

        [System.Runtime.InteropServices.DispId(6)]
        public void AwaitOnCompleted(ref ClrObject awaiter, ref ClrObject stateMachine)
        {
            object[] param = new object[2];
            param[0] = awaiter;
            param[1] = stateMachine;
            this._instance.InvokeMethod(
                "AwaitOnCompleted", ClrUtils.CreateTypeArray(new System.Type[] { _t.MakeByRefType(), _t.MakeByRefType() }), param
            );
            // Each slot is re-wrapped with AsClrObject, taking the awaiter from slot 0 and the
            // state machine from slot 1.
            awaiter = param[0].AsClrObject();
            stateMachine = param[1].AsClrObject();
        }

        [System.Runtime.InteropServices.DispId(7)]
        public void AwaitUnsafeOnCompleted(ref object awaiter, ref object stateMachine)
        {
            object[] param = new object[2];
            param[0] = awaiter;
            param[1] = stateMachine;
            // Uses the same two-slot by-ref pattern as AwaitOnCompleted and differs only in the
            // method name looked up on the builder.
            this._instance.InvokeMethod(
                "AwaitUnsafeOnCompleted", ClrUtils.CreateTypeArray(new System.Type[] { _t.MakeByRefType(), _t.MakeByRefType() }), param
            );
            awaiter = param[0];
            stateMachine = param[1];
        }

        [System.Runtime.InteropServices.DispId(8)]
        public void AwaitUnsafeOnCompleted(ref ClrObject awaiter, ref ClrObject stateMachine)
        {
            object[] param = new object[2];
            param[0] = awaiter;
            param[1] = stateMachine;
            this._instance.InvokeMethod(
                "AwaitUnsafeOnCompleted", ClrUtils.CreateTypeArray(new System.Type[] { _t.MakeByRefType(), _t.MakeByRefType() }), param
            );
            awaiter = param[0].AsClrObject();
            stateMachine = param[1].AsClrObject();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public void SetResult(object result)
        {
            // SetResult is matched on the plain type T, not a by-ref type, so for a builder over
            // int the single type entry is Int32. The ClrObject overload at DispId 10 uses the
            // same list.
            this._instance.InvokeMethod
            (
                "SetResult",
                ClrUtils.CreateTypeArray(new System.Type[] { _t }), result
            );
        }

        [System.Runtime.InteropServices.DispId(10)]
        public void SetResult(ClrObject result)
        {
            this._instance.InvokeMethod
            (
                "SetResult",
                ClrUtils.CreateTypeArray(new System.Type[] { _t }), result
            );
        }

        [System.Runtime.InteropServices.DispId(11)]
        public void SetException(Exception exception)
        {
            // Selected by the parameter type System.Exception, regardless of T.
            this._instance.InvokeMethod
            (
                "SetException",
                ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.Exception) }), exception
            );
        }

        [System.Runtime.InteropServices.DispId(12)]
        public override bool Equals(object obj)
        {
            // The builder's own Equals(object) is invoked by name, with obj passed as given and
            // not run through ClrUtils.UnwrapObject. The ClrObject overload at DispId 13 behaves
            // the same way.
            return _instance.InvokeMethod<System.Boolean>(
                "Equals", ClrUtils.CreateTypeArray(new System.Type[] { typeof(object) }), obj
            );
        }

        [System.Runtime.InteropServices.DispId(13)]
        public bool Equals(ClrObject obj)
        {
            return _instance.InvokeMethod<System.Boolean>(
                "Equals", ClrUtils.CreateTypeArray(new System.Type[] { typeof(object) }), obj
            );
        }

        [System.Runtime.InteropServices.DispId(14)]
        public override int GetHashCode()
        {
            // The hash comes from the wrapped builder through a parameterless InvokeMethod call,
            // as does the ToString result below.
            return _instance.InvokeMethod<System.Int32>(
                "GetHashCode"
            );
        }

        [System.Runtime.InteropServices.DispId(15)]
        public override string ToString()
        {
            return _instance.InvokeMethod<System.String>(
                "ToString"
            );
        }

        #endregion

        #region Interfaces

        #region IClrObject Interface

        [System.Runtime.InteropServices.DispId(16)]
        public Type GetType()
        {
            // This method hides object.GetType for callers typed as this class, returning whatever
            // _instance.GetType() yields, cast to Type.
            return (Type)_instance.GetType();
        }

        [System.Runtime.InteropServices.DispId(17)]
        public ValueType AsValueType()
        {
            // Wraps the stored ClrObject as a ValueType wrapper through ClrUtils.Wrap.
            return ClrUtils.Wrap<ValueType>(_instance);
        }

        /// <summary>
        /// Gets wrapped type
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public Type GetWrappedType()
        {
            // object.GetType on this wrapper, so the result is the wrapper class, unlike GetType
            // above.
            return (Type)base.GetType();
        }

        /// <summary>
        /// Unwraps GenericAsyncTaskMethodBuilder
        /// </summary>
        /// <remarks>Returns the instance held by Clr object.</remarks>
        [System.Runtime.InteropServices.DispId(19)]
        public object Unwrap()
        {
            // Defers to the stored ClrObject's own Unwrap rather than returning a field directly.
            return (System.Object)_instance.Unwrap();
        }

        /// <summary>
        /// Returns IntPtr of the instance held by Clr object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public IntPtr AsPointer()
        {
            return _instance.AsPointer();
        }

        /// <summary>
        /// Returns as ClrObject
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject AsClrObject()
        {
            return _instance.AsClrObject();
        }

        #endregion

        #endregion

        #endregion
    }
}
