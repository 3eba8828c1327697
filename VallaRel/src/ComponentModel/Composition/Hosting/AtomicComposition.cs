/*
 * Wraps a MEF AtomicComposition so late-bound callers can create, convert and call it through
 * dispatch ids, forwarding each call to the native instance held in _AtomicComposition. The
 * implicit operators move between the wrapper, the native type and ClrObject, and each one turns
 * null into null. The type argument for the generic TryGetValue overloads is only known at run
 * time. They therefore go through the lazily cached _instance ClrObject and invoke the native
 * TryGetValue by name. Values set with SetValue and queued complete and revert actions live in the
 * wrapped native object. The wrapper itself adds only the cached ClrObject.
 */
using System;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel.Composition.Hosting {

    /// <summary>
    /// Each public member carries an explicit DispId numbered from 0. Late-bound callers select
    /// members by these numbers, and overloads that share a name are told apart only by their ids.
    /// </summary>
    public class AtomicComposition :
        IClrObject {

        private System.ComponentModel.Composition.Hosting.AtomicComposition _AtomicComposition;
        /// <summary>
        /// Cached ClrObject view of the native composition. It is filled on first use by _instance
        /// and reused by every generic TryGetValue call.
        /// </summary>
        private ClrObject _Instance;

        public AtomicComposition(
            System.ComponentModel.Composition.Hosting.AtomicComposition atomicComposition) {

            // Holds the given native instance by reference. SetValue, actions and Complete through
            // this wrapper therefore act on the same composition that other holders see.
            _AtomicComposition = atomicComposition;
        } //constructor

        public AtomicComposition() {
            _AtomicComposition = new System.ComponentModel.Composition.Hosting.AtomicComposition();
	} //constructor.  For an apropriate override which accepts no arguements

        public AtomicComposition(
            VallaRel.ComponentModel.Composition.Hosting.AtomicComposition outerAtomicComposition) {

            // outerAtomicComposition passes through this class's implicit operator. A null wrapper
            // becomes a null native outer, and a non-null one hands over its own native instance.
            _AtomicComposition = new System.ComponentModel.Composition.Hosting.AtomicComposition(outerAtomicComposition);
	} //constructor.  For an apropriate override which accepts argument outerAtomicComposition of type VallaRel.ComponentModel.Composition.Hosting.AtomicComposition

    //***** Type Conversions
        public static implicit operator AtomicComposition(
            System.ComponentModel.Composition.Hosting.AtomicComposition atomicComposition)
        {
            if (atomicComposition != null) {
                // Every conversion builds a fresh wrapper, so two conversions of one native object
                // give two distinct wrappers around the same instance.
                return new AtomicComposition(atomicComposition);
            }

            return null;
        } //*** converts from System.ComponentModel.Composition.Hosting.AtomicComposition to VallaRel.ComponentModel.Composition.Hosting.AtomicComposition

        public static implicit operator System.ComponentModel.Composition.Hosting.AtomicComposition(
            AtomicComposition atomicComposition) {

            if (atomicComposition != null) {
                 return atomicComposition._AtomicComposition;
            }

            return null;
        } //*** converts from VallaRel.ComponentModel.Composition.Hosting.AtomicComposition to System.ComponentModel.Composition.Hosting.AtomicComposition

        public static implicit operator AtomicComposition(ClrObject rObject) {
            if (rObject != null) {
                // The unwrapped object is cast to the native type. A ClrObject that holds some
                // other type throws InvalidCastException here.
                return new
                    AtomicComposition((System.ComponentModel.Composition.Hosting.AtomicComposition)
                    VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }

            return null;
        } //*** converts from VallaRel.ClrObject to VallaRel.ComponentModel.Composition.Hosting.AtomicComposition

        public static implicit operator ClrObject(AtomicComposition atomicComposition) {
            if (atomicComposition != null) {
                 return
                     VallaRel.Common.ClrUtils.AsClrObject(atomicComposition._AtomicComposition);
            }

            return null;
        } //*** converts from VallaRel.ComponentModel.Composition.Hosting.AtomicComposition to VallaRel.ClrObject

    /// <summary>
    /// Created on first access and then reused, so repeated generic calls share one ClrObject
    /// instead of calling AsClrObject each time.
    /// </summary>
    internal ClrObject _instance
        {
            get
            {
                if (_Instance == null)
                    _Instance = AsClrObject();
                return _Instance;
            }
        }

        [DispId(0)]
        public void SetValue(object key, object value) {
            _AtomicComposition.SetValue(VallaRel.Common.ClrUtils.UnwrapObject(key), VallaRel.Common.ClrUtils.UnwrapObject(value));
        } //*** Use Default SetValue method

        [DispId(1)]
        public void SetValue(ClrObject key, ClrObject value) {
            // Forwards exactly like the object overload. Only the declared parameter types differ,
            // giving late-bound callers a ClrObject-typed entry point.
            _AtomicComposition.SetValue(VallaRel.Common.ClrUtils.UnwrapObject(key), VallaRel.Common.ClrUtils.UnwrapObject(value));
        } //*** Call to native SetValue method

        [DispId(2)]
        public bool TryGetValue(Type T, object key, out object value) {
            // The out value gets a default first because it also seeds the out slot in _args
            // below.
            value =
                VallaRel.Common.ClrUtils.GetDefault<object>();
            // _args[1] is the placeholder for the native method's out T parameter.
            object[] _args = { VallaRel.Common.ClrUtils.UnwrapObject(key), VallaRel.Common.ClrUtils.UnwrapObject(value) };

            // T is the generic argument and (object, T by-ref) is the parameter signature, which
            // selects TryGetValue<T>(object, out T). For T = int the signature is (object,
            // Int32&).
            bool result = _instance.InvokeGenericMethod<bool>("TryGetValue", VallaRel.Common.ClrUtils.CreateTypeArray(T), VallaRel.Common.ClrUtils.CreateTypeArray(typeof(object), T.MakeByRefType()), _args);
            // The result is read from _args[1] after the call, so it relies on the invocation
            // writing the out parameter back into that array slot.
            value = VallaRel.Common.ClrUtils.Wrap<object>(_args[1]);

            return result;
        } //*** Return a native T

        [DispId(3)]
        public bool TryGetValue(Type T, ClrObject key, out ClrObject value) {
            value =
                VallaRel.Common.ClrUtils.GetDefault<ClrObject>();
            object[] _args = { VallaRel.Common.ClrUtils.UnwrapObject(key), VallaRel.Common.ClrUtils.UnwrapObject(value) };

            bool result = _instance.InvokeGenericMethod<bool>("TryGetValue", VallaRel.Common.ClrUtils.CreateTypeArray(T), VallaRel.Common.ClrUtils.CreateTypeArray(typeof(object), T.MakeByRefType()), _args);
            // Unlike the object overload, the out result is converted to a ClrObject rather than
            // wrapped as object.
            value = VallaRel.Common.ClrUtils.AsClrObject(_args[1]);

            return result;
        } //*** Return a native T

        [DispId(4)]
        public bool TryGetValue(Type T, object key, bool localAtomicCompositionOnly, out object value) {
            value =
                VallaRel.Common.ClrUtils.GetDefault<object>();
            // The bool sits between the key and the out slot, matching the native (object, bool,
            // out T) signature, so the out value moves to index 2.
            object[] _args = {
                VallaRel.Common.ClrUtils.UnwrapObject(key), localAtomicCompositionOnly,
                VallaRel.Common.ClrUtils.UnwrapObject(value) };

            bool result = _instance.InvokeGenericMethod<bool>("TryGetValue", VallaRel.Common.ClrUtils.CreateTypeArray(T), VallaRel.Common.ClrUtils.CreateTypeArray(typeof(object), typeof(bool), T.MakeByRefType()), _args);
            value = VallaRel.Common.ClrUtils.Wrap<object>(_args[2]);

            return result;
        } //*** Return a native T

        [DispId(5)]
        public bool TryGetValue(Type T, ClrObject key, bool localAtomicCompositionOnly, out ClrObject value) {
            value =
                VallaRel.Common.ClrUtils.GetDefault<ClrObject>();
            object[] _args = {
                VallaRel.Common.ClrUtils.UnwrapObject(key), localAtomicCompositionOnly,
                VallaRel.Common.ClrUtils.UnwrapObject(value) };

            bool result = _instance.InvokeGenericMethod<bool>("TryGetValue", VallaRel.Common.ClrUtils.CreateTypeArray(T), VallaRel.Common.ClrUtils.CreateTypeArray(typeof(object), typeof(bool), T.MakeByRefType()), _args);
            // The out result is read from index 2 here, not index 1, because of the extra bool
            // argument.
            value = VallaRel.Common.ClrUtils.AsClrObject(_args[2]);

            return result;
        } //*** Return a native T

        [DispId(6)]
        public void AddCompleteAction(Action completeAction) {
            // The native composition receives a new lambda that calls the given action. Nothing
            // runs now; the action runs only when the native object runs its complete actions.
            _AtomicComposition.AddCompleteAction(() => completeAction());
        } //*** Use Default AddCompleteAction method

        [DispId(7)]
        public void AddRevertAction(Action revertAction) {
            // Same forwarding as AddCompleteAction, but into the native revert-action list.
            _AtomicComposition.AddRevertAction(() => revertAction());
        } //*** Use Default AddRevertAction method

        [DispId(8)]
        public void Complete() {
            // The queued complete actions depend on this call. The native object decides when
            // those actions and the revert actions run.
            _AtomicComposition.Complete();
        } //*** Use Default Complete method

        [DispId(9)]
        public void Dispose() {
            _AtomicComposition.Dispose();
        } //*** Use Default Dispose method

        // *****  Implicit Object Methods        


        [DispId(10)]
        public override string ToString() {
            return _AtomicComposition.ToString();
        } // *** Use default ToString method

        [DispId(11)]
        public override bool Equals(object obj) {
            return _AtomicComposition.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        } // *** Use default Equals method

        [DispId(12)]
        public bool Equals(ClrObject obj) {
            return _AtomicComposition.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        } // *** Use default Equals method

        [DispId(13)]
        public override int GetHashCode() {
            // Equals and GetHashCode both defer to the native instance, which keeps the two
            // consistent for this wrapper.
            return _AtomicComposition.GetHashCode();
        } // *** Use default GetHashCode method

        [DispId(14)]
        public IDisposable AsIDisposable() {
            return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_AtomicComposition);
        } // *** Call to instances IDisposable interface

        [DispId(15)]
        public Type GetType() {
            // Hides object.GetType and reports the native composition's type, not this wrapper's.
            return _AtomicComposition.GetType();
        } // *** Use default GetType method

        [DispId(16)]
        public Type GetWrappedType() {
            // base.GetType() is the runtime type of this wrapper class itself, the opposite of
            // GetType above.
            return base.GetType();
        } // *** Call to Native Default GetType method

        [DispId(17)]
        public object Unwrap() {
            // Returns the held native instance itself, the same object the implicit conversion to
            // the native type yields.
            return _AtomicComposition;
        } // *** Use default Unwrap method

        [DispId(18)]
        public IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(_AtomicComposition);
        } // *** Use default AsPointer method

        [DispId(19)]
        public ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(_AtomicComposition);
        } // *** Use default AsClrObject method


    } // ** type System.ComponentModel.Composition.Hosting.AtomicComposition
} // *** VallaRel.ComponentModel.Composition.Hosting namespace
