/*
 * Wraps a MEF ExportProvider for callers that reach it through dispatch ids. Its two events are
 * hooked up through the shared ClrEventCallbacks registry, non-generic queries are forwarded
 * straight to _ExportProvider, and generic queries whose type arguments arrive as Type values are
 * invoked by name through the lazily cached _instance. Results come back as VallaRel collection
 * types, GenericLazy, object or ClrObject, depending on the overload. The only constructor takes
 * an existing native provider. Every instance therefore starts from a native ExportProvider,
 * passed in directly or through an implicit conversion.
 */
using System;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel.Composition.Hosting {

    /// <summary>
    /// Members carry explicit DispIds from 0 upward. Late-bound callers select members by these
    /// numbers, and the many same-named overloads are told apart only by their ids.
    /// </summary>
    public class ExportProvider :
        IClrObject {

        private System.ComponentModel.Composition.Hosting.ExportProvider _ExportProvider;
        /// <summary>
        /// Cached ClrObject over the native provider. It is created on first use by _instance and
        /// serves every by-name generic invocation.
        /// </summary>
        private ClrObject _Instance;

        public ExportProvider(
            System.ComponentModel.Composition.Hosting.ExportProvider exportProvider) {

            // Holds the caller's native provider by reference, so exports and events seen here are
            // those of that same object.
            _ExportProvider = exportProvider;
    }

        // ***** Type Conversions
        public static implicit operator ExportProvider(
            System.ComponentModel.Composition.Hosting.ExportProvider exportProvider)
        {
            if (exportProvider != null) {
                // Null passes through as null. Any other value gets a fresh wrapper around the
                // same native provider.
                return new ExportProvider(exportProvider);
            }

            return null;
        } //*** converts from System.ComponentModel.Composition.Hosting.ExportProvider to VallaRel.ComponentModel.Composition.Hosting.ExportProvider

        public static implicit operator System.ComponentModel.Composition.Hosting.ExportProvider(
            ExportProvider exportProvider) {

            if (exportProvider != null) {
                 return exportProvider._ExportProvider;
            }

            return null;
        } //*** converts from VallaRel.ComponentModel.Composition.Hosting.ExportProvider to System.ComponentModel.Composition.Hosting.ExportProvider

        public static implicit operator ExportProvider(ClrObject rObject) {
            if (rObject != null) {
                // The unwrapped object is cast to the native ExportProvider. A ClrObject around
                // another type throws InvalidCastException here.
                return new
                    ExportProvider((System.ComponentModel.Composition.Hosting.ExportProvider)
                    VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }

            return null;
        } //*** converts from VallaRel.ClrObject to VallaRel.ComponentModel.Composition.Hosting.ExportProvider

        public static implicit operator ClrObject(ExportProvider exportProvider) {
            if (exportProvider != null) {
                 return
                     VallaRel.Common.ClrUtils.AsClrObject(exportProvider._ExportProvider);
            }

            return null;
        } //*** converts from VallaRel.ComponentModel.Composition.Hosting.ExportProvider to VallaRel.ClrObject

        /// <summary>
        /// Built lazily, so a wrapper used only for non-generic calls never creates the ClrObject.
        /// After the first access the same one is reused.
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


        // ***** Events

        [DispId(0)]
        public void Add_ExportsChanged(IntPtr DelphiObject, IntPtr FunctionPointer) {
            // The event is identified to the registry by the string ExportsChanged together with
            // _ExportProvider. DelphiObject is handed along with the unmanaged function pointer.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ExportsChanged", _ExportProvider, DelphiObject, FunctionPointer);
        } //*** Subscribe to an event using an Unmanaged Function Ptr

        [DispId(1)]
        public void Remove_ExportsChanged(IntPtr FunctionPointer) {
            // Removal passes only the event name, the provider and the function pointer. The
            // DelphiObject given at registration plays no part in finding the entry.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ExportsChanged", _ExportProvider, FunctionPointer);
        } //*** UnSubscribe to an event using an Unmanaged Function Ptr

        [DispId(2)]
        public void Add_ExportsChanged(IntPtr DelphiObject, Delegate ADelegate) {
            // Same registration as the pointer overload, but the callback is a managed delegate.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ExportsChanged", _ExportProvider, DelphiObject, ADelegate);
        } //*** Subscribe to an event using a Clr Delegate

        [DispId(3)]
        public void Remove_ExportsChanged(Delegate ADelegate) {
            // The delegate passed here is what identifies the entry to remove, alongside the event
            // name and provider.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ExportsChanged", _ExportProvider, ADelegate);
        } //*** UnSubscribe to an event using a Clr Delegate

        [DispId(4)]
        public void Add_ExportsChanging(IntPtr DelphiObject, IntPtr FunctionPointer) {
            // ExportsChanging follows the same four-member pattern as ExportsChanged. The only
            // difference is the event name string.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ExportsChanging", _ExportProvider, DelphiObject, FunctionPointer);
        } //*** Subscribe to an event using an Unmanaged Function Ptr

        [DispId(5)]
        public void Remove_ExportsChanging(IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ExportsChanging", _ExportProvider, FunctionPointer);
        } //*** UnSubscribe to an event using an Unmanaged Function Ptr

        [DispId(6)]
        public void Add_ExportsChanging(IntPtr DelphiObject, Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ExportsChanging", _ExportProvider, DelphiObject, ADelegate);
        } //*** Subscribe to an event using a Clr Delegate

        [DispId(7)]
        public void Remove_ExportsChanging(Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ExportsChanging", _ExportProvider, ADelegate);
        } //*** UnSubscribe to an event using a Clr Delegate

        [DispId(8)]
        public VallaRel.Collections.Generic.GenericIEnumerable GetExports(VallaRel.ComponentModel.Composition.Primitives.ImportDefinition definition)
        {
            // Forwards to the native GetExports(ImportDefinition) and wraps the returned native
            // sequence as a GenericIEnumerable.
            return
                VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_ExportProvider.GetExports(definition));
        } //*** Get Generic IEnumerable VallaRel.Collections.Generic.GenericIEnumerable<VallaRel.ComponentModel.Composition.Primitives.Export>

        [DispId(9)]
        public VallaRel.Collections.Generic.GenericIEnumerable GetExports(VallaRel.ComponentModel.Composition.Primitives.ImportDefinition definition, AtomicComposition atomicComposition)
        {
            // atomicComposition is converted by AtomicComposition's implicit operator, so a null
            // wrapper reaches the native call as null.
            return
                VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_ExportProvider.GetExports(definition, atomicComposition));
        } //*** Get Generic IEnumerable VallaRel.Collections.Generic.GenericIEnumerable<VallaRel.ComponentModel.Composition.Primitives.Export>

        [DispId(10)]
        public bool TryGetExports(VallaRel.ComponentModel.Composition.Primitives.ImportDefinition definition, AtomicComposition atomicComposition, out VallaRel.Collections.Generic.GenericIEnumerable exports)
        {
            exports = VallaRel.Common.ClrUtils.GetDefault<VallaRel.Collections.Generic.GenericIEnumerable>();
            // The native out parameter is collected in a local of the native sequence type and
            // wrapped only after the call. The wrapper type cannot be the out target of the native
            // method.
            System.Collections.Generic.IEnumerable<System.ComponentModel.Composition.Primitives.Export> _exports = VallaRel.Common.ClrUtils.GetDefault<System.Collections.Generic.IEnumerable<System.ComponentModel.Composition.Primitives.Export>>();
            bool result = _ExportProvider.TryGetExports(definition, atomicComposition, out _exports);
            // exports is wrapped whatever the native method returned, including when result is
            // false.
            exports = VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_exports);

            return result;
        } //*** Get Generic IEnumerable VallaRel.Collections.Generic.GenericIEnumerable<VallaRel.ComponentModel.Composition.Primitives.Export>


        [DispId(11)]
        public GenericLazy GetExport(Type T) {
            // T is only known at run time, so GetExport<T>() is invoked by name through _instance.
            // Unlike the contract-name overload below, no parameter-type list is passed.
            return _instance.InvokeGenericMethod<GenericLazy>("GetExport", VallaRel.Common.ClrUtils.CreateTypeArray(T));
        } //*** Get Generic instance of VallaRel.ComponentModel.Composition.Hosting.GenericLazy<T>

        [DispId(12)]
        public GenericLazy GetExport(Type T, string contractName) {
            // Type arguments [T] and parameter types [string] select GetExport<T>(string). For T =
            // IFoo and contractName "Foo", this calls GetExport<IFoo>("Foo").
            return _instance.InvokeGenericMethod<GenericLazy>("GetExport", VallaRel.Common.ClrUtils.CreateTypeArray(T), VallaRel.Common.ClrUtils.CreateTypeArray(typeof(string)), new object[] { contractName });
        } //*** Get Generic instance of VallaRel.ComponentModel.Composition.Hosting.GenericLazy<T>

        [DispId(13)]
        public GenericLazy GetExport(Type T, Type TMetadataView) {
            // Two type arguments select the GetExport<T, TMetadataView>() form, whose Lazy result
            // also exposes the export's metadata as TMetadataView.
            return _instance.InvokeGenericMethod<GenericLazy>("GetExport", VallaRel.Common.ClrUtils.CreateTypeArray(T, TMetadataView));
        } //*** Get Generic instance of VallaRel.ComponentModel.Composition.Hosting.GenericLazy<T, TMetadataView>

        [DispId(14)]
        public GenericLazy GetExport(Type T, Type TMetadataView, string contractName) {
            // Combines both forms: type arguments (T, TMetadataView), parameter types [string],
            // and contractName as the only argument.
            return _instance.InvokeGenericMethod<GenericLazy>("GetExport", VallaRel.Common.ClrUtils.CreateTypeArray(T, TMetadataView), VallaRel.Common.ClrUtils.CreateTypeArray(typeof(string)), new object[] { contractName });
        } //*** Get Generic instance of VallaRel.ComponentModel.Composition.Hosting.GenericLazy<T, TMetadataView>

        [DispId(15)]
        public VallaRel.Collections.Generic.GenericIEnumerable GetExports(Type type, Type metadataViewType, string contractName)
        {
            // The native overload taking Type values is not generic, so it is called directly
            // instead of by name.
            return
                VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>
                (_ExportProvider.GetExports(type, metadataViewType, contractName));
        } //*** Get Generic IEnumerable VallaRel.Collections.Generic.GenericIEnumerable<VallaRel.ComponentModel.Composition.Primitives.Export>

        [DispId(16)]
        public VallaRel.Collections.Generic.GenericIEnumerable GetExports(Type T)
        {
            // GetExports<T>() is invoked by name, with T as the sole type argument and no
            // parameter list.
            return _instance.InvokeGenericMethod<VallaRel.Collections.Generic.GenericIEnumerable>("GetExports", VallaRel.Common.ClrUtils.CreateTypeArray(T));
        } //*** Get Generic instance of VallaRel.Collections.Generic.GenericIEnumerable<VallaRel.Collections.Generic.GenericLazy<T>>

        [DispId(17)]
        public VallaRel.Collections.Generic.GenericIEnumerable GetExports(Type T, string contractName)
        {
            // Same by-name call with a [string] parameter list, so contractName narrows the
            // exports returned.
            return _instance.InvokeGenericMethod<VallaRel.Collections.Generic.GenericIEnumerable>("GetExports", VallaRel.Common.ClrUtils.CreateTypeArray(T), VallaRel.Common.ClrUtils.CreateTypeArray(typeof(string)), new object[] { contractName });
        } //*** Get Generic instance of VallaRel.Collections.Generic.GenericIEnumerable<VallaRel.Collections.Generic.GenericLazy<T>>

        [DispId(18)]
        public VallaRel.Collections.Generic.GenericIEnumerable GetExports(Type T, Type TMetadataView)
        {
            // Two type arguments and no parameters select GetExports<T, TMetadataView>().
            return _instance.InvokeGenericMethod<VallaRel.Collections.Generic.GenericIEnumerable>("GetExports", VallaRel.Common.ClrUtils.CreateTypeArray(T, TMetadataView));
        } //*** Get Generic instance of VallaRel.Collections.Generic.GenericIEnumerable<VallaRel.Collections.Generic.GenericLazy<T,TMetadataView>>

        [DispId(19)]
        public object GetExportedValue(Type T) {
            // GetExportedValue<T>() is invoked by name. In MEF it throws when there is not exactly
            // one matching export, and nothing here catches that.
            return _instance.InvokeGenericMethod<object>("GetExportedValue", VallaRel.Common.ClrUtils.CreateTypeArray(T));
        } //*** Get Generic instance of Clr Wrapped instance of Type T

        [DispId(20)]
        public ClrObject GetExportedValue_(Type T) {
            // Same call as the object overload, but typed to return ClrObject. It passes null
            // explicitly as the parameter-type list, where that overload omits it.
            return _instance.InvokeGenericMethod<ClrObject>("GetExportedValue", VallaRel.Common.ClrUtils.CreateTypeArray(T), null);
        } //*** Get Generic instance of VallaRel.ClrObject

        [DispId(21)]
        public object GetExportedValue(Type T, string contractName) {
            // contractName is the only argument, matched to the [string] parameter list.
            return _instance.InvokeGenericMethod<object>("GetExportedValue", VallaRel.Common.ClrUtils.CreateTypeArray(T), VallaRel.Common.ClrUtils.CreateTypeArray(typeof(string)), new object[] { contractName });
        } //*** Get Generic instance of Clr Wrapped instance of Type T

        [DispId(22)]
        public ClrObject GetExportedValue_(Type T, string contractName) {
            return _instance.InvokeGenericMethod<ClrObject>("GetExportedValue", VallaRel.Common.ClrUtils.CreateTypeArray(T), VallaRel.Common.ClrUtils.CreateTypeArray(typeof(string)), new object[] { contractName });
        } //*** Get Generic instance of VallaRel.ClrObject

        [DispId(23)]
        public object GetExportedValueOrDefault(Type T) {
            // GetExportedValueOrDefault<T>() is invoked by name. In MEF it returns T's default
            // when nothing matches instead of throwing, but more than one match still throws.
            return _instance.InvokeGenericMethod<object>("GetExportedValueOrDefault", VallaRel.Common.ClrUtils.CreateTypeArray(T));
        } //*** Get Generic instance of Clr Wrapped instance of Type T

        [DispId(24)]
        public ClrObject GetExportedValueOrDefault_(Type T) {
            // ClrObject-typed twin of the overload above, passing null for the parameter-type
            // list.
            return _instance.InvokeGenericMethod<ClrObject>("GetExportedValueOrDefault", VallaRel.Common.ClrUtils.CreateTypeArray(T), null);
        } //*** Get Generic instance of VallaRel.ClrObject

        [DispId(25)]
        public object GetExportedValueOrDefault(Type T, string contractName) {
            return _instance.InvokeGenericMethod<object>("GetExportedValueOrDefault", VallaRel.Common.ClrUtils.CreateTypeArray(T), VallaRel.Common.ClrUtils.CreateTypeArray(typeof(string)), new object[] { contractName });
        } //*** Get Generic instance of Clr Wrapped instance of Type T

        [DispId(26)]
        public ClrObject GetExportedValueOrDefault_(Type T, string contractName) {
            return _instance.InvokeGenericMethod<ClrObject>("GetExportedValueOrDefault", VallaRel.Common.ClrUtils.CreateTypeArray(T), VallaRel.Common.ClrUtils.CreateTypeArray(typeof(string)), new object[] { contractName });
        } //*** Get Generic instance of VallaRel.ClrObject

        [DispId(27)]
        public VallaRel.Collections.Generic.GenericIEnumerable GetExportedValues(Type T)
        {
            // GetExportedValues<T>() yields every matching exported value, so an empty result is a
            // normal outcome rather than an error.
            return _instance.InvokeGenericMethod<VallaRel.Collections.Generic.GenericIEnumerable>("GetExportedValues", VallaRel.Common.ClrUtils.CreateTypeArray(T));
        } //*** Get Generic instance of VallaRel.Collections.Generic.GenericIEnumerable<T>

        [DispId(28)]
        public VallaRel.Collections.Generic.GenericIEnumerable GetExportedValues(Type T, string contractName)
        {
            return _instance.InvokeGenericMethod<VallaRel.Collections.Generic.GenericIEnumerable>("GetExportedValues", VallaRel.Common.ClrUtils.CreateTypeArray(T), VallaRel.Common.ClrUtils.CreateTypeArray(typeof(string)), new object[] { contractName });
        } //*** Get Generic instance of VallaRel.Collections.Generic.GenericIEnumerable<T>

        // *****  Implicit Object Methods        


        [DispId(29)]
        public override string ToString() {
            return _ExportProvider.ToString();
        } // *** Use default ToString method

        [DispId(30)]
        public override bool Equals(object obj) {
            // obj goes through UnwrapObject before the comparison, and the native provider's own
            // Equals decides the result.
            return _ExportProvider.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        } // *** Use default Equals method

        [DispId(31)]
        public bool Equals(ClrObject obj) {
            return _ExportProvider.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        } // *** Use default Equals method

        [DispId(32)]
        public override int GetHashCode() {
            // The hash code comes from the native instance, the same object Equals defers to.
            return _ExportProvider.GetHashCode();
        } // *** Use default GetHashCode method

        [DispId(33)]
        public Type GetType() {
            // Hides object.GetType and reports the native provider's type, not this wrapper's.
            return _ExportProvider.GetType();
        } // *** Use default GetType method

        [DispId(34)]
        public Type GetWrappedType() {
            // base.GetType() is the runtime type of this wrapper class itself.
            return base.GetType();
        } // *** Call to Native Default GetType method

        [DispId(35)]
        public object Unwrap() {
            // Returns the held native provider itself, as the implicit conversion to the native
            // type does.
            return _ExportProvider;
        } // *** Use default Unwrap method

        [DispId(36)]
        public IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(_ExportProvider);
        } // *** Use default AsPointer method

        [DispId(37)]
        public ClrObject AsClrObject() {
            // Calls ClrUtils.AsClrObject on every use. The _instance property is the path that
            // caches its result.
            return VallaRel.Common.ClrUtils.AsClrObject(_ExportProvider);
        } // *** Use default AsClrObject method


    } // ** type System.ComponentModel.Composition.Hosting.ExportProvider
} // *** VallaRel.ComponentModel.Composition.Hosting namespace
