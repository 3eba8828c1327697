/*
 * Exposes a MEF CompositionContainer to ClrObject-based callers through a wrapper holding one
 * reference to it. Non-generic container members are called directly, with wrapper arguments
 * converted implicitly and results passed through ClrUtils.Wrap. Generic members such as
 * GetExport<T> are instead invoked by name through InvokeGenericMethod on a cached ClrObject view
 * of the same container, with their type arguments supplied at run time. Container events are
 * bridged by registering native function pointers or delegates with ClrEventCallbacks under the
 * event's name. The As... methods hand the same container out under its base class or interfaces.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using VallaRel.Collections.ObjectModel;
using VallaRel.ComponentModel.Composition.Primitives;
using VallaRel.Common;
using VallaRel.Collections.Generic;

namespace VallaRel.ComponentModel.Composition.Hosting
{
    public class CompositionContainer : IClrObject
    {
        /// <summary>
        /// The MEF container every member works on; every constructor ends in the one-argument
        /// constructor, which is the only place it is set.
        /// </summary>
        private System.ComponentModel.Composition.Hosting.CompositionContainer _CompositionContainer;

        /// <summary>
        /// Cache for the ClrObject form of the container, filled on the first read of _instance and
        /// never cleared.
        /// </summary>
        private ClrObject _Instance;

        /// <summary>
        /// Creates instance of <see cref="VallaRel.ComponentModel.Composition.Hosting.CompositionContainer"/>
        /// </summary>
        /// <param name="compositionContainer">A <see cref="System.ComponentModel.Composition.Hosting.CompositionContainer"/></param>
        public CompositionContainer(System.ComponentModel.Composition.Hosting.CompositionContainer compositionContainer)
        {
            // The other constructors cast their ExportProviderArray explicitly to ExportProvider[]
            // before MEF sees it. The ExportProvider overload builds no new container; it asks
            // ClrUtils.UnWrap for a CompositionContainer from the given export provider.
            _CompositionContainer = compositionContainer;
        }

        /// <summary>
        /// Creates instance of <see cref="VallaRel.ComponentModel.Composition.Hosting.CompositionContainer"/>
        /// </summary>
        public CompositionContainer() : this(new System.ComponentModel.Composition.Hosting.CompositionContainer())
        {
            
        }

        /// <summary>
        /// Creates instance of <see cref="VallaRel.ComponentModel.Composition.Hosting.CompositionContainer"/>
        /// </summary>
        /// <param name="providers">a <see cref="ExportProviderArray"/></param>
        public CompositionContainer(ExportProviderArray providers) : this(new System.ComponentModel.Composition.Hosting.CompositionContainer((System.ComponentModel.Composition.Hosting.ExportProvider[])providers))
        {

        }

        /// <summary>
        /// Creates instance of <see cref="VallaRel.ComponentModel.Composition.Hosting.CompositionContainer"/>
        /// </summary>
        /// <param name="compositionOptions"><see cref="System.ComponentModel.Composition.Hosting.CompositionOptions"/></param>
        /// <param name="providers">a <see cref="ExportProviderArray"/></param>
        public CompositionContainer(System.ComponentModel.Composition.Hosting.CompositionOptions compositionOptions, ExportProviderArray providers) : this(new System.ComponentModel.Composition.Hosting.CompositionContainer(compositionOptions, (System.ComponentModel.Composition.Hosting.ExportProvider[])providers))
        {

        }

        /// <summary>
        /// Creates instance of <see cref="VallaRel.ComponentModel.Composition.Hosting.CompositionContainer"/>
        /// </summary>
        /// <param name="catalog"><see cref="VallaRel.ComponentModel.Composition.Primitives.ComposablePartCatalog"/></param>
        /// <param name="providers">a <see cref="ExportProviderArray"/></param>
        public CompositionContainer(ComposablePartCatalog catalog, ExportProviderArray providers) : this(new System.ComponentModel.Composition.Hosting.CompositionContainer(catalog, (System.ComponentModel.Composition.Hosting.ExportProvider[])providers))
        {

        }

        /// <summary>
        /// Creates instance of <see cref="VallaRel.ComponentModel.Composition.Hosting.CompositionContainer"/>
        /// </summary>
        /// <param name="catalog"><see cref="VallaRel.ComponentModel.Composition.Primitives.ComposablePartCatalog"/></param>
        /// <param name="isThreadSafe"><see cref="Boolean"/></param>
        /// <param name="providers">a <see cref="ExportProviderArray"/></param>
        public CompositionContainer(ComposablePartCatalog catalog, bool isThreadSafe, ExportProviderArray providers) : this(new System.ComponentModel.Composition.Hosting.CompositionContainer(catalog, isThreadSafe, (System.ComponentModel.Composition.Hosting.ExportProvider[])providers))
        {

        }

        /// <summary>
        /// Creates instance of <see cref="VallaRel.ComponentModel.Composition.Hosting.CompositionContainer"/>
        /// </summary>
        /// <param name="catalog"><see cref="VallaRel.ComponentModel.Composition.Primitives.ComposablePartCatalog"/></param>
        /// <param name="compositionOptions"><see cref="System.ComponentModel.Composition.Hosting.CompositionOptions"/></param>
        /// <param name="providers">a <see cref="ExportProviderArray"/></param>
        public CompositionContainer(ComposablePartCatalog catalog, System.ComponentModel.Composition.Hosting.CompositionOptions compositionOptions, ExportProviderArray providers) : this(new System.ComponentModel.Composition.Hosting.CompositionContainer(catalog, compositionOptions, (System.ComponentModel.Composition.Hosting.ExportProvider[])providers))
        {

        }

        /// <summary>
        /// Creates instance of <see cref="VallaRel.ComponentModel.Composition.Hosting.CompositionContainer"/>
        /// </summary>
        /// <param name="exportprovider">a <see cref="VallaRel.ComponentModel.Composition.Hosting.ExportProvider"/></param>
        public CompositionContainer(ExportProvider exportprovider) : this(ClrUtils.UnWrap<System.ComponentModel.Composition.Hosting.CompositionContainer>(exportprovider))
        {

        }

        public static implicit operator CompositionContainer(System.ComponentModel.Composition.Hosting.CompositionContainer compositionContainer)
        {
            // A non-null MEF container gets a new wrapper on every conversion, so two conversions
            // of one container yield two distinct wrapper objects; null maps to null in all four
            // conversions.
            return compositionContainer != null ? new CompositionContainer(compositionContainer) : null;
        }

        public static implicit operator System.ComponentModel.Composition.Hosting.CompositionContainer(CompositionContainer compositionContainer)
        {
            return compositionContainer != null ? compositionContainer._CompositionContainer : null;
        }

        public static implicit operator CompositionContainer(ClrObject rObject)
        {
            return rObject != null ? new CompositionContainer(ClrUtils.UnWrap<System.ComponentModel.Composition.Hosting.CompositionContainer>(rObject)) : null;
        }

        public static implicit operator ClrObject(CompositionContainer compositionContainer)
        {
            return compositionContainer != null ? ClrUtils.AsClrObject(compositionContainer._CompositionContainer) : null;
        }

        internal ClrObject _instance
        {
            get
            {
                // Built lazily, so the ClrObject view is created once per wrapper and then reused
                // by every generic call below instead of being rebuilt per call.
                if (this._Instance == null) this._Instance = this.AsClrObject();
                return this._Instance;
            }
        }

        [DispId(0)]
        public ComposablePartCatalog Catalog
        {
            get
            {
                // The MEF catalog is converted to the wrapper catalog type with an explicit cast.
                return (ComposablePartCatalog)_CompositionContainer.Catalog;
            }
        }

        [DispId(1)]
        public GenericReadOnlyCollection Providers
        {
            get
            {
                // Wraps the read-only list of export providers that MEF was given when the
                // container was constructed.
                return ClrUtils.Wrap<GenericReadOnlyCollection>(_CompositionContainer.Providers);
            }
        }

        [DispId(2)]
        public void Add_ExportsChanged(IntPtr DelphiObject,IntPtr FunctionPointer)
        {
          // Hooks the container's ExportsChanged event, which MEF raises after the set of exports
          // has changed. The event is named by string and keyed on the MEF container, and the
          // callback is the native FunctionPointer paired with the DelphiObject pointer.
          ClrEventCallbacks.Instance.RegisterEventCallBack("ExportsChanged",_CompositionContainer,DelphiObject,FunctionPointer);
        }

        [DispId(3)]
        public void Remove_ExportsChanged(IntPtr FunctionPointer)
        {
          // Removal is matched by the same event name, container and FunctionPointer; the
          // DelphiObject pointer given at registration plays no part here.
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("ExportsChanged",_CompositionContainer,FunctionPointer);
        }

        [DispId(4)]
        public void Add_ExportsChanged(IntPtr DelphiObject,Delegate ADelegate)
        {
          // Same registration as the pointer form, but the callback is a managed Delegate, and
          // removal takes that same Delegate.
          ClrEventCallbacks.Instance.RegisterEventCallBack("ExportsChanged",_CompositionContainer,DelphiObject,ADelegate);
        }

        [DispId(5)]
        public void Remove_ExportsChanged(Delegate ADelegate)
        {
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("ExportsChanged",_CompositionContainer,ADelegate);
        }

        [DispId(6)]
        public void Add_ExportsChanging(IntPtr DelphiObject,IntPtr FunctionPointer)
        {
          // MEF raises ExportsChanging before a change to the exports is applied, so a handler
          // here runs ahead of the change; registration and removal mirror the ExportsChanged
          // pair.
          ClrEventCallbacks.Instance.RegisterEventCallBack("ExportsChanging",_CompositionContainer,DelphiObject,FunctionPointer);
        }

        [DispId(7)]
        public void Remove_ExportsChanging(IntPtr FunctionPointer)
        {
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("ExportsChanging",_CompositionContainer,FunctionPointer);
        }

        [DispId(8)]
        public void Add_ExportsChanging(IntPtr DelphiObject,Delegate ADelegate)
        {
          ClrEventCallbacks.Instance.RegisterEventCallBack("ExportsChanging",_CompositionContainer,DelphiObject,ADelegate);
        }

        [DispId(9)]
        public void Remove_ExportsChanging(Delegate ADelegate)
        {
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("ExportsChanging",_CompositionContainer,ADelegate);
        }

        [DispId(10)]
        public void Dispose()
        {
            // Disposes the MEF container itself; container members called afterwards throw
            // ObjectDisposedException from MEF.
            this._CompositionContainer.Dispose();
        }

        [DispId(11)]
        public void Compose(CompositionBatch batch)
        {
            // The wrapper batch converts to its MEF batch through the implicit operator in
            // CompositionBatch, a null wrapper becoming null. MEF then applies the batch's added
            // and removed parts in one composition.
            this._CompositionContainer.Compose(batch);
        }

        [DispId(12)]
        public void ReleaseExport(Export export)
        {
            this._CompositionContainer.ReleaseExport(export);
        }

        [DispId(13)]
        public void ReleaseExport(Type T, GenericLazy export)
        {
            // ReleaseExport<T>(Lazy<T>) is generic, so it is invoked by name. The first array
            // holds the type argument T, and the second gives the parameter shape as the open
            // Lazy<>, which tells it apart from the ReleaseExport(Export) overload. The last array
            // holds the argument. For T = String this reaches ReleaseExport<String>(Lazy<String>).
            _instance.InvokeGenericMethod<Object>("ReleaseExport", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)T }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(Lazy<>) }), new object[] { export });
        }

        [DispId(14)]
        public void ReleaseExports(GenericIEnumerable exports)
        {
            // The unwrapped argument is cast to IEnumerable<Export>; anything else throws
            // InvalidCastException before MEF is called.
            this._CompositionContainer.ReleaseExports((System.Collections.Generic.IEnumerable<System.ComponentModel.Composition.Primitives.Export>)ClrUtils.UnwrapObject(exports));
        }

        [DispId(15)]
        public void ReleaseExports(Type T, GenericIEnumerable exports)
        {
            // Targets ReleaseExports<T>(IEnumerable<Lazy<T>>), with the parameter given as the
            // open IEnumerable<>. The overload below adds TMetadataView as a second type argument
            // for exports of type Lazy<T, TMetadataView>.
            _instance.InvokeGenericMethod<Object>("ReleaseExports", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)T }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.Collections.Generic.IEnumerable<>) }), new object[] { exports });
        }

        [DispId(16)]
        public void ReleaseExports(Type T, Type TMetadataView, GenericIEnumerable exports)
        {
            _instance.InvokeGenericMethod<Object>("ReleaseExports", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)T, (System.Type)TMetadataView }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.Collections.Generic.IEnumerable<>) }), new object[] { exports });
        }

        [DispId(17)]
        public void SatisfyImportsOnce(ComposablePart part)
        {
            // MEF satisfies the part's imports once without tracking the part for recomposition,
            // so later changes to the exports do not update it.
            this._CompositionContainer.SatisfyImportsOnce(part);
        }

        [DispId(18)]
        public GenericIEnumerable GetExports(ImportDefinition definition)
        {
            return ClrUtils.Wrap<GenericIEnumerable>(_CompositionContainer.GetExports(definition));
        }

        [DispId(19)]
        public GenericIEnumerable GetExports(ImportDefinition definition,AtomicComposition atomicComposition)
        {
            return ClrUtils.Wrap<GenericIEnumerable>(_CompositionContainer.GetExports(definition,atomicComposition));
        }

        [DispId(20)]
        public Boolean TryGetExports(ImportDefinition definition,AtomicComposition atomicComposition,out GenericIEnumerable exports)
        {
            // Both out values start at ClrUtils.GetDefault. The MEF result is wrapped whether or
            // not the call succeeded, so a false return still hands back whatever MEF put in its
            // out parameter.
            exports = ClrUtils.GetDefault<GenericIEnumerable>();
            System.Collections.Generic.IEnumerable<System.ComponentModel.Composition.Primitives.Export> _Exports = ClrUtils.GetDefault<System.Collections.Generic.IEnumerable<System.ComponentModel.Composition.Primitives.Export>>();
            Boolean retValue = _CompositionContainer.TryGetExports(definition, atomicComposition,out _Exports);
            exports= ClrUtils.Wrap<GenericIEnumerable>(_Exports);
            return retValue;
        }

        [DispId(21)]
        public GenericLazy GetExport(Type T)
        {
            // GetExport<T>() takes no arguments, so only the type argument array is passed; the
            // contract-name overload below adds a parameter shape of a single String and the name
            // as its argument.
            return _instance.InvokeGenericMethod<GenericLazy>("GetExport", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)T }));
        }

        [DispId(22)]
        public GenericLazy GetExport(Type T, String contractName)
        {
            return _instance.InvokeGenericMethod<GenericLazy>("GetExport", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)T }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(String) }), new object[] { contractName });
        }

        [DispId(23)]
        public GenericLazy GetExport(Type T, Type TMetadataView)
        {
            // Two type arguments select GetExport<T, TMetadataView>(), whose Lazy result also
            // carries metadata viewed as TMetadataView.
            return _instance.InvokeGenericMethod<GenericLazy>("GetExport", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)T, (System.Type)TMetadataView }));
        }

        [DispId(24)]
        public GenericLazy GetExport(Type T, Type TMetadataView, String contractName)
        {
            return _instance.InvokeGenericMethod<GenericLazy>("GetExport", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)T, (System.Type)TMetadataView }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(String) }), new object[] { contractName });
        }

        [DispId(25)]
        public GenericIEnumerable GetExports(Type type, Type metadataViewType, string contractName)
        {
            // This overload is not generic, so it is called directly, with both Type values cast
            // to System.Type.
            return ClrUtils.Wrap<GenericIEnumerable>(_CompositionContainer.GetExports((System.Type)type, (System.Type)metadataViewType, contractName));
        }

        [DispId(26)]
        public GenericIEnumerable GetExports(Type T)
        {
            // Calls GetExports<T>() by name and asks for the result as GenericIEnumerable.
            return _instance.InvokeGenericMethod<GenericIEnumerable>("GetExports", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)T }));
        }

        [DispId(27)]
        public GenericIEnumerable GetExports(Type T, String contractName)
        {
            return _instance.InvokeGenericMethod<GenericIEnumerable>("GetExports", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)T }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(String) }), new object[] { contractName });
        }

        [DispId(28)]
        public GenericIEnumerable GetExports(Type T, Type TMetadataView)
        {
            return _instance.InvokeGenericMethod<GenericIEnumerable>("GetExports", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)T, (System.Type)TMetadataView }));
        }

        [DispId(29)]
        public Object GetExportedValue(Type T)
        {
            // MEF's GetExportedValue<T> throws ImportCardinalityMismatchException unless exactly
            // one export matches.
            return _instance.InvokeGenericMethod<Object>("GetExportedValue", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)T }));
        }

        [DispId(30)]
        public ClrObject GetExportedValue_(Type T)
        {
            // Same target as GetExportedValue, but it asks for the result as ClrObject and spells
            // out null parameter types and an empty argument list instead of using the shorter
            // overload.
            return _instance.InvokeGenericMethod<ClrObject>("GetExportedValue", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)T }), null, new object[0]);
        }

        [DispId(31)]
        public Object GetExportedValue(Type T, String contractName)
        {
            return _instance.InvokeGenericMethod<Object>("GetExportedValue", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)T }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(String) }), new object[] { contractName });
        }

        [DispId(32)]
        public ClrObject GetExportedValue_(Type T, String contractName)
        {
            return _instance.InvokeGenericMethod<ClrObject>("GetExportedValue", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)T }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(String) }), new object[] { contractName });
        }

        [DispId(33)]
        public Object GetExportedValueOrDefault(Type T)
        {
            // MEF returns default(T) when no export matches, yet still throws
            // ImportCardinalityMismatchException when more than one does.
            return _instance.InvokeGenericMethod<Object>("GetExportedValueOrDefault", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)T }));
        }

        [DispId(34)]
        public ClrObject GetExportedValueOrDefault_(Type T)
        {
            return _instance.InvokeGenericMethod<ClrObject>("GetExportedValueOrDefault", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)T }), null, new object[0]);
        }

        [DispId(35)]
        public Object GetExportedValueOrDefault(Type T, String contractName)
        {
            return _instance.InvokeGenericMethod<Object>("GetExportedValueOrDefault", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)T }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(String) }), new object[] { contractName });
        }

        [DispId(36)]
        public ClrObject GetExportedValueOrDefault_(Type T, String contractName)
        {
            return _instance.InvokeGenericMethod<ClrObject>("GetExportedValueOrDefault", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)T }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(String) }), new object[] { contractName });
        }

        [DispId(37)]
        public GenericIEnumerable GetExportedValues(Type T)
        {
            // MEF returns every matching value, with no cardinality check, and an empty sequence
            // when none match.
            return _instance.InvokeGenericMethod<GenericIEnumerable>("GetExportedValues", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)T }));
        }

        [DispId(38)]
        public GenericIEnumerable GetExportedValues(Type T, String contractName)
        {
            return _instance.InvokeGenericMethod<GenericIEnumerable>("GetExportedValues", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)T }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(String) }), new object[] { contractName });
        }

        [DispId(39)]
        public override string ToString()
        {
            return _CompositionContainer.ToString();
        }

        [DispId(40)]
        public override bool Equals(object obj)
        {
            // The argument is passed through ClrUtils.UnwrapObject before the MEF container
            // compares it, and GetHashCode below uses the same container, so equality and hashing
            // follow the same underlying object.
            return _CompositionContainer.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(41)]
        public bool Equals(ClrObject obj)
        {
            return _CompositionContainer.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(42)]
        public override int GetHashCode()
        {
            return _CompositionContainer.GetHashCode();
        }

        [DispId(43)]
        public ExportProvider AsExportProvider()
        {
            // Passes this same MEF container to ClrUtils.Wrap, asking for the ExportProvider
            // wrapper. The two methods after it do the same for ICompositionService and
            // IDisposable, both of which the MEF container implements.
            return ClrUtils.Wrap<ExportProvider>(_CompositionContainer);
        }

        [DispId(44)]
        public ICompositionService AsICompositionService()
        {
            return ClrUtils.Wrap<ICompositionService>(_CompositionContainer);
        }

        [DispId(45)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_CompositionContainer);
        }

        [DispId(46)]
        public new Type GetType()
        {
            // Reports the type of the MEF container, while GetWrappedType reports the type of this
            // wrapper class.
            return (Type)_CompositionContainer.GetType();
        }

        [DispId(47)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(48)]
        public object Unwrap()
        {
            return _CompositionContainer;
        }

        [DispId(49)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_CompositionContainer);
        }

        [DispId(50)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_CompositionContainer);
        }
    }
}
