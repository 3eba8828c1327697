/*
 * Exposes an MEF CatalogExportProvider to COM clients. Non-generic members forward to the inner
 * provider, with arguments and results converted between VallaRel wrappers and MEF types. COM
 * cannot call generic methods such as GetExport<T>, so their counterparts take Type arguments and
 * invoke the generic method by name on a ClrObject view of the inner provider, which is created on
 * first use and then cached. Event subscriptions are handed to ClrEventCallbacks under the event's
 * name. MEF refuses to return exports until SourceProvider has been set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.ComponentModel.Composition.Primitives;
using VallaRel.ComponentModel.Composition.Primitives;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.ComponentModel.Composition.Hosting
{
    /// <summary>
    /// The GUID and DispIds form the late-bound COM contract. IClrObject is the default interface
    /// because no class interface is generated.
    /// </summary>
    [ComVisible(true), Guid("E98060E8-3E38-3B8A-8822-736E12490F86")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IClrObject))]
    [ComSourceInterfaces(typeof(System.ComponentModel.Composition.Primitives.ComposablePartCatalog), typeof(System.ComponentModel.Composition.Hosting.ExportProvider), typeof(System.IDisposable))]
    public class CatalogExportProvider  : IClrObject
    {
        private System.ComponentModel.Composition.Hosting.CatalogExportProvider _CatalogExportProvider;

        /// <summary>
        /// Caches the ClrObject over the inner provider. The getter below builds it with
        /// AsClrObject on first access and reuses it for every generic call after that.
        /// </summary>
        ClrObject _Instance;
        internal ClrObject _instance { get {  if (_Instance == null) _Instance = AsClrObject(); return _Instance;} }

        public CatalogExportProvider(System.ComponentModel.Composition.Hosting.CatalogExportProvider catalogExportProvider) { _CatalogExportProvider = catalogExportProvider; }

        public static implicit operator CatalogExportProvider(System.ComponentModel.Composition.Hosting.CatalogExportProvider catalogExportProvider) 
        {
            if (catalogExportProvider == null) return null; 
            return new CatalogExportProvider(catalogExportProvider);
        }
        public static implicit operator System.ComponentModel.Composition.Hosting.CatalogExportProvider(CatalogExportProvider catalogExportProvider)
        {
            if (catalogExportProvider == null) return null; 
            return catalogExportProvider._CatalogExportProvider;
        }
        /// <summary>
        /// Each constructor converts the VallaRel catalog to MEF's ComposablePartCatalog through an
        /// implicit conversion. isThreadSafe true makes MEF synchronize access. CompositionOptions
        /// combines flags such as IsThreadSafe and DisableSilentRejection.
        /// </summary>
        public CatalogExportProvider(VallaRel.ComponentModel.Composition.Primitives.ComposablePartCatalog catalog) { _CatalogExportProvider = new System.ComponentModel.Composition.Hosting.CatalogExportProvider(catalog); }
        public CatalogExportProvider(VallaRel.ComponentModel.Composition.Primitives.ComposablePartCatalog catalog, bool isThreadSafe) { _CatalogExportProvider = new System.ComponentModel.Composition.Hosting.CatalogExportProvider(catalog, isThreadSafe); }
        public CatalogExportProvider(VallaRel.ComponentModel.Composition.Primitives.ComposablePartCatalog catalog, CompositionOptions compositionOptions) { _CatalogExportProvider = new System.ComponentModel.Composition.Hosting.CatalogExportProvider(catalog, compositionOptions); }

        /// <summary>
        /// Unwraps a wrapped ExportProvider as an MEF CatalogExportProvider and chains to the
        /// wrapping constructor, so the inner provider is shared rather than recreated.
        /// </summary>
        public CatalogExportProvider(VallaRel.ComponentModel.Composition.Hosting.ExportProvider exportprovider) : this(ClrUtils.UnWrap<System.ComponentModel.Composition.Hosting.CatalogExportProvider >(exportprovider)) {}
        public  static implicit operator CatalogExportProvider (ClrObject    rObject)
        {
            // A null ClrObject gives null. Otherwise the unwrapped object must be an MEF
            // CatalogExportProvider, or the cast throws InvalidCastException.
            return rObject == null ? null : new CatalogExportProvider( (System.ComponentModel.Composition.Hosting.CatalogExportProvider  ) ClrUtils.UnwrapObject(rObject));
        } 
        public  static implicit operator ClrObject( CatalogExportProvider  catalogExportProvider)
        {
          
            return  catalogExportProvider == null ? null : ClrUtils.AsClrObject( catalogExportProvider._CatalogExportProvider);
            
        } 

        [DispId(0)]
        public VallaRel.ComponentModel.Composition.Primitives.ComposablePartCatalog  Catalog { get { return (VallaRel.ComponentModel.Composition.Primitives.ComposablePartCatalog)_CatalogExportProvider.Catalog;} }
        /// <summary>
        /// MEF resolves the imports of the parts it creates against SourceProvider, and it must be
        /// set before exports are requested. The setter converts the wrapper implicitly to MEF's
        /// ExportProvider.
        /// </summary>
        [DispId(1)]
        public VallaRel.ComponentModel.Composition.Hosting.ExportProvider  SourceProvider { get { return (VallaRel.ComponentModel.Composition.Hosting.ExportProvider)_CatalogExportProvider.SourceProvider;}   set {  _CatalogExportProvider.SourceProvider  = value;}}

        /// <summary>
        /// Registers the callback with ClrEventCallbacks under the event name, together with the
        /// inner provider and the caller's object handle. The overloads differ only in taking a raw
        /// function pointer or a Delegate.
        /// </summary>
        [DispId(2)]
        public void  Add_ExportsChanged(IntPtr DelphiObject, System.IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("ExportsChanged", _CatalogExportProvider, DelphiObject, FunctionPointer);}
        /// <summary>
        /// Removal identifies the subscription by event name, inner provider and function pointer
        /// only, so the pointer must be the one that was registered.
        /// </summary>
        [DispId(3)]
        public void  Remove_ExportsChanged(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("ExportsChanged", _CatalogExportProvider, FunctionPointer);}
        [DispId(4)]
        public void  Add_ExportsChanged(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("ExportsChanged", _CatalogExportProvider, DelphiObject, ADelegate);}
        [DispId(5)]
        public void  Remove_ExportsChanged(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("ExportsChanged", _CatalogExportProvider, ADelegate);}

        /// <summary>
        /// Follows the same pattern for ExportsChanging, which MEF raises before a change is
        /// committed, whereas ExportsChanged follows it.
        /// </summary>
        [DispId(6)]
        public void  Add_ExportsChanging(IntPtr DelphiObject, System.IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("ExportsChanging", _CatalogExportProvider, DelphiObject, FunctionPointer);}
        [DispId(7)]
        public void  Remove_ExportsChanging(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("ExportsChanging", _CatalogExportProvider, FunctionPointer);}
        [DispId(8)]
        public void  Add_ExportsChanging(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("ExportsChanging", _CatalogExportProvider, DelphiObject, ADelegate);}
        [DispId(9)]
        public void  Remove_ExportsChanging(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("ExportsChanging", _CatalogExportProvider, ADelegate);}
        [DispId(10)]
        public void  Dispose()   {      _CatalogExportProvider.Dispose();}
        [DispId(11)]
        public VallaRel.Collections.Generic.GenericIEnumerable  GetExports(VallaRel.ComponentModel.Composition.Primitives.ImportDefinition   definition) { return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable >(_CatalogExportProvider.GetExports(definition));}
        [DispId(12)]
        public VallaRel.Collections.Generic.GenericIEnumerable  GetExports(VallaRel.ComponentModel.Composition.Primitives.ImportDefinition   definition, VallaRel.ComponentModel.Composition.Hosting.AtomicComposition   atomicComposition) { return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable >(_CatalogExportProvider.GetExports(definition, atomicComposition));}
        [DispId(13)]
        public bool  TryGetExports(VallaRel.ComponentModel.Composition.Primitives.ImportDefinition   definition, VallaRel.ComponentModel.Composition.Hosting.AtomicComposition   atomicComposition, out VallaRel.Collections.Generic.GenericIEnumerable   exports)
        	{exports = ClrUtils.GetDefault<VallaRel.Collections.Generic.GenericIEnumerable >();var __argexports = ClrUtils.GetDefault<System.Collections.Generic.IEnumerable <System.ComponentModel.Composition.Primitives.Export >>();var ret =  _CatalogExportProvider.TryGetExports(definition, atomicComposition, out __argexports);
// The MEF result lands in __argexports and is wrapped whether or not ret is true, so callers
// should check the returned bool before using exports.
exports = ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable >(__argexports);
	return ret;}

        [DispId(14)]
        public GenericLazy GetExport(Type T)
        {
            // T is supplied at run time as a one-entry type array. For example,
            // GetExport(typeof(IFoo)) invokes GetExport with IFoo as its type argument on the
            // cached ClrObject and returns the result as GenericLazy.
            return _instance.InvokeGenericMethod<GenericLazy>("GetExport", ClrUtils.CreateTypeArray(T));
        }
        [DispId(15)]
        public GenericLazy GetExport(Type T, string contractName)
        {
            // The contract-name overloads also pass a type array holding string, matching the
            // single contractName argument that follows it.
            return _instance.InvokeGenericMethod<GenericLazy>("GetExport", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof( string)), contractName);
        }
        [DispId(16)]
        public GenericLazy GetExport(Type T, Type TMetadataView)
        {
            // Two type arguments map to the form of GetExport that takes T and TMetadataView, so
            // the returned lazy export also carries metadata typed as TMetadataView.
            return _instance.InvokeGenericMethod<GenericLazy>("GetExport", ClrUtils.CreateTypeArray(T, TMetadataView));
        }
        [DispId(17)]
        public GenericLazy GetExport(Type T, Type TMetadataView, string contractName)
        {
            return _instance.InvokeGenericMethod<GenericLazy>("GetExport", ClrUtils.CreateTypeArray(T, TMetadataView), ClrUtils.CreateTypeArray(typeof( string)), contractName);
        }
        /// <summary>
        /// MEF's GetExports(Type, Type, string) is not generic, so it is called directly on the
        /// inner provider without the cached ClrObject.
        /// </summary>
        [DispId(18)]
        public VallaRel.Collections.Generic.GenericIEnumerable  GetExports(Type   type, Type   metadataViewType, string  contractName) { return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable >(_CatalogExportProvider.GetExports(type, metadataViewType, contractName));}
        [DispId(19)]
        public VallaRel.Collections.Generic.GenericIEnumerable  GetExports(Type T)
        {
            return _instance.InvokeGenericMethod<VallaRel.Collections.Generic.GenericIEnumerable>("GetExports", ClrUtils.CreateTypeArray(T));
        }
        [DispId(20)]
        public VallaRel.Collections.Generic.GenericIEnumerable  GetExports(Type T, string contractName)
        {
            return _instance.InvokeGenericMethod<VallaRel.Collections.Generic.GenericIEnumerable>("GetExports", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof( string)), contractName);
        }
        [DispId(21)]
        public VallaRel.Collections.Generic.GenericIEnumerable  GetExports(Type T, Type TMetadataView)
        {
            return _instance.InvokeGenericMethod<VallaRel.Collections.Generic.GenericIEnumerable>("GetExports", ClrUtils.CreateTypeArray(T, TMetadataView));
        }
        [DispId(22)]
        public System.Object GetExportedValue(Type T)
        {
            // The plain and underscore variants invoke the same generic method and differ only in
            // returning object or ClrObject. C# cannot overload on return type alone, so the
            // second name needs its trailing underscore.
            return _instance.InvokeGenericMethod<object>("GetExportedValue", ClrUtils.CreateTypeArray(T));
        }
        [DispId(23)]
        public ClrObject GetExportedValue_(Type T)
        {
            return _instance.InvokeGenericMethod<ClrObject>("GetExportedValue", ClrUtils.CreateTypeArray(T));
        }
        [DispId(24)]
        public System.Object GetExportedValue(Type T, string contractName)
        {
            return _instance.InvokeGenericMethod<object>("GetExportedValue", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof( string)), contractName);
        }
        [DispId(25)]
        public ClrObject GetExportedValue_(Type T, string contractName)
        {
            return _instance.InvokeGenericMethod<ClrObject>("GetExportedValue", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof( string)), contractName);
        }
        [DispId(26)]
        public System.Object GetExportedValueOrDefault(Type T)
        {
            // Unlike GetExportedValue, which throws when nothing matches, this returns T's default
            // when no export matches. More than one match still throws in both.
            return _instance.InvokeGenericMethod<object>("GetExportedValueOrDefault", ClrUtils.CreateTypeArray(T));
        }
        [DispId(27)]
        public ClrObject GetExportedValueOrDefault_(Type T)
        {
            return _instance.InvokeGenericMethod<ClrObject>("GetExportedValueOrDefault", ClrUtils.CreateTypeArray(T));
        }
        [DispId(28)]
        public System.Object GetExportedValueOrDefault(Type T, string contractName)
        {
            return _instance.InvokeGenericMethod<object>("GetExportedValueOrDefault", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof( string)), contractName);
        }
        [DispId(29)]
        public ClrObject GetExportedValueOrDefault_(Type T, string contractName)
        {
            return _instance.InvokeGenericMethod<ClrObject>("GetExportedValueOrDefault", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof( string)), contractName);
        }
        [DispId(30)]
        public VallaRel.Collections.Generic.GenericIEnumerable  GetExportedValues(Type T)
        {
            // Returns every matching value, zero or more, wrapped as GenericIEnumerable. No
            // cardinality check applies here.
            return _instance.InvokeGenericMethod<VallaRel.Collections.Generic.GenericIEnumerable>("GetExportedValues", ClrUtils.CreateTypeArray(T));
        }
        [DispId(31)]
        public VallaRel.Collections.Generic.GenericIEnumerable  GetExportedValues(Type T, string contractName)
        {
            return _instance.InvokeGenericMethod<VallaRel.Collections.Generic.GenericIEnumerable>("GetExportedValues", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof( string)), contractName);
        }
        [DispId(32)]
        public override string ToString()   { return    _CatalogExportProvider.ToString();}
        /// <summary>
        /// Unwrapping the argument lets another wrapper or ClrObject compare equal when it holds
        /// the same inner provider. GetHashCode forwards to match.
        /// </summary>
        [DispId(33)]
        public override bool Equals(object    obj)   { return    _CatalogExportProvider.Equals(ClrUtils.UnwrapObject(obj));}
        [DispId(34)]
        public    bool Equals(ClrObject    obj)   { return    _CatalogExportProvider.Equals(ClrUtils.UnwrapObject(obj));}
        [DispId(35)]
        public override int GetHashCode()   { return    _CatalogExportProvider.GetHashCode();}
        [DispId(36)]
        public VallaRel.ComponentModel.Composition.Hosting.ExportProvider  AsExportProvider() { return ClrUtils.Wrap<VallaRel.ComponentModel.Composition.Hosting.ExportProvider >(_CatalogExportProvider);}
        [DispId(37)]
        public System.IDisposable  AsIDisposable() { return ClrUtils.Wrap<System.IDisposable  >(_CatalogExportProvider);}
        /// <summary>
        /// Returns the inner MEF provider's type. GetWrappedType returns this wrapper's runtime
        /// type through object.GetType.
        /// </summary>
        [DispId(38)]
        public VallaRel.Type  GetType() { return ( System.Type  )_CatalogExportProvider.GetType();}
        [DispId(39)]
        public System.Type  GetWrappedType() { return ( System.Type  )base.GetType();}
        [DispId(40)]
        public object  Unwrap() { return _CatalogExportProvider;}
        [DispId(41)]
        public VallaRel.IntPtr  AsPointer() { return ClrUtils.AsPointer(_CatalogExportProvider);}
        [DispId(42)]
        public ClrObject  AsClrObject() { return ClrUtils.AsClrObject(_CatalogExportProvider);}
    }
}
