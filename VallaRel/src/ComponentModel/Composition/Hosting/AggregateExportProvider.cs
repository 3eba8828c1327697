/*
 * Exposes a System.ComponentModel.Composition AggregateExportProvider to callers that work through
 * wrapper types, IntPtr handles and DispId-numbered members. Every member forwards to the single
 * provider held in _AggregateExportProvider. Non-generic calls convert their arguments with
 * explicit casts and wrap the results with ClrUtils.Wrap. The generic GetExport, GetExports,
 * GetExportedValue and GetExportedValueOrDefault families are instead invoked by method name and
 * type arguments through a lazily created ClrObject. Implicit operators convert between this
 * class, the raw provider and ClrObject, mapping null to null, and event subscriptions are handed
 * by event name to the shared ClrEventCallbacks registry.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.ComponentModel.Composition.Hosting;
using System.ComponentModel.Composition.Primitives;
using VallaRel.Common;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;

namespace VallaRel.ComponentModel.Composition.Hosting
{
	public class AggregateExportProvider : IClrObject
	{
		/// <summary>
		/// The one provider every member forwards to. Only the constructors assign it and none of
		/// them checks for null, so a null provider shows up only when a member is called.
		/// </summary>
		System.ComponentModel.Composition.Hosting.AggregateExportProvider _AggregateExportProvider;
		/// <summary>
		/// Cache behind _instance; it stays null until the first generic call needs it.
		/// </summary>
		private ClrObject _Instance;

	  #region Constructors
	  /// <summary>
	  /// Wraps an existing provider as is, sharing it with the caller, so Dispose on this wrapper
	  /// disposes that shared instance.
	  /// </summary>
	  public AggregateExportProvider(System.ComponentModel.Composition.Hosting.AggregateExportProvider aggregateExportProvider)
		{
			this._AggregateExportProvider = aggregateExportProvider;
		}
		/// <summary>
		/// Converts the array wrapper to a CLR ExportProvider array through its explicit cast and
		/// builds a new aggregate over those providers.
		/// </summary>
		public AggregateExportProvider(ExportProviderArray providers)
		{
			this._AggregateExportProvider = new System.ComponentModel.Composition.Hosting.AggregateExportProvider((System.ComponentModel.Composition.Hosting.ExportProvider[])providers);
		}
		/// <summary>
		/// Unwraps the enumerable wrapper and casts it to IEnumerable&lt;ExportProvider&gt;; if the
		/// unwrapped object is of another type, the cast throws InvalidCastException.
		/// </summary>
		public AggregateExportProvider(VallaRel.Collections.Generic.GenericIEnumerable providers)
		{
			this._AggregateExportProvider = new System.ComponentModel.Composition.Hosting.AggregateExportProvider((System.Collections.Generic.IEnumerable<System.ComponentModel.Composition.Hosting.ExportProvider>)ClrUtils.UnwrapObject(providers));
		}
		/// <summary>
		/// Unwraps the general ExportProvider wrapper as an AggregateExportProvider and hands it to
		/// the first constructor, so the result shares that provider rather than aggregating it.
		/// </summary>
		public AggregateExportProvider(ExportProvider exportprovider) : this(ClrUtils.UnWrap<System.ComponentModel.Composition.Hosting.AggregateExportProvider>(exportprovider))
		{
		}
		#endregion // Constructors

		#region Implicit Cast Operators To
		/// <summary>
		/// A null provider maps to null, so converting an absent provider never builds a wrapper
		/// with nothing inside.
		/// </summary>
		public static implicit operator AggregateExportProvider(System.ComponentModel.Composition.Hosting.AggregateExportProvider aggregateExportProvider) 
		{
			if (aggregateExportProvider != null)
				return new AggregateExportProvider(aggregateExportProvider);
			else
				return null;
		}
		#endregion // Implicit Cast Operators To
		
		#region Implicit Cast Operators From
		public static implicit operator System.ComponentModel.Composition.Hosting.AggregateExportProvider(AggregateExportProvider aggregateExportProvider) 
		{
			if (aggregateExportProvider != null)
				return aggregateExportProvider._AggregateExportProvider;
			else
				return null;
		}
		/// <summary>
		/// The null test casts null to ClrObject, so ClrObject's own equality operator decides it.
		/// The unwrapped object is cast directly, so a ClrObject holding another type throws.
		/// </summary>
		public static implicit operator AggregateExportProvider(ClrObject rObject)
		{
			if (rObject != (ClrObject)null)
				return new AggregateExportProvider((System.ComponentModel.Composition.Hosting.AggregateExportProvider)ClrUtils.UnwrapObject(rObject)); 
			else
				return null;
    }
		/// <summary>
		/// Builds a fresh ClrObject on every conversion, unlike _instance, which caches one.
		/// </summary>
		public static implicit operator ClrObject(AggregateExportProvider aggregateExportProvider)
		{
			if (aggregateExportProvider != null)
				return ClrUtils.AsClrObject(aggregateExportProvider._AggregateExportProvider);
			else
				return null;
		}
		#endregion // Implicit Cast Operators From

		#region Properties
		/// <summary>
		/// Created on first access and then reused, so every generic call on this wrapper shares
		/// one ClrObject for the provider.
		/// </summary>
		internal ClrObject _instance 
		{
			get	
			{
				if (this._Instance == (ClrObject)null) 
				{
					this._Instance = AsClrObject();
				}
				return this._Instance;
			}
		}
		
		[DispId(0)]  
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection Providers 
		{ 
			// Re-wrapped on every read; the collection comes straight from the underlying
			// provider's Providers.
			get { return VallaRel.Common.ClrUtils.Wrap<GenericReadOnlyCollection>(this._AggregateExportProvider.Providers); }
		}
		#endregion // Properties

		#region Methods
		[DispId(1)]  
		public void Add_ExportsChanged(IntPtr DelphiObject, IntPtr FunctionPointer) 
		{
			// Registration goes to ClrEventCallbacks keyed by the event name string, which has to
			// match the CLR event name exactly. The Delphi object and function pointer are handed
			// over for the registry to use.
			ClrEventCallbacks.Instance.RegisterEventCallBack("ExportsChanged", this._AggregateExportProvider, DelphiObject, FunctionPointer);
		}
		[DispId(2)]  
		public void Remove_ExportsChanged(IntPtr FunctionPointer) 
		{
			// Only the function pointer is passed here, so it is the value that identifies which
			// registration to remove.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ExportsChanged", this._AggregateExportProvider, FunctionPointer);
		}
		[DispId(3)]  
		public void Add_ExportsChanged(IntPtr DelphiObject, Delegate ADelegate) 
		{
			// Delegate overload of the same registration, for callers that supply a managed
			// delegate instead of a raw pointer.
			ClrEventCallbacks.Instance.RegisterEventCallBack("ExportsChanged", this._AggregateExportProvider, DelphiObject, ADelegate);
		}
		[DispId(4)]  
		public void Remove_ExportsChanged(Delegate ADelegate) 
		{
			// The delegate passed here is the only value given to identify the registration to
			// remove.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ExportsChanged", this._AggregateExportProvider, ADelegate);
		}
		[DispId(5)]  
		public void Add_ExportsChanging(IntPtr DelphiObject, IntPtr FunctionPointer) 
		{
			// Same pattern as ExportsChanged, registered under the "ExportsChanging" name.
			ClrEventCallbacks.Instance.RegisterEventCallBack("ExportsChanging", this._AggregateExportProvider, DelphiObject, FunctionPointer);
		}
		[DispId(6)]  
		public void Remove_ExportsChanging(IntPtr FunctionPointer) 
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ExportsChanging", this._AggregateExportProvider, FunctionPointer);
		}
		[DispId(7)]  
		public void Add_ExportsChanging(IntPtr DelphiObject, Delegate ADelegate) 
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ExportsChanging", this._AggregateExportProvider, DelphiObject, ADelegate);
		}
		[DispId(8)]  
		public void Remove_ExportsChanging(Delegate ADelegate) 
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ExportsChanging", this._AggregateExportProvider, ADelegate);
		}
		[DispId(9)]  
		public void Dispose() 
		{
			// Disposes the underlying provider itself, which anyone else holding it through the
			// first constructor or the implicit casts also sees.
			this._AggregateExportProvider.Dispose();
		}
		[DispId(10)]  
		public GenericIEnumerable GetExports(VallaRel.ComponentModel.Composition.Primitives.ImportDefinition definition) 
		{
			// The ImportDefinition wrapper is converted by its explicit cast, and the returned
			// sequence is wrapped without being enumerated here.
			return VallaRel.Common.ClrUtils.Wrap<GenericIEnumerable>(this._AggregateExportProvider.GetExports((System.ComponentModel.Composition.Primitives.ImportDefinition)definition));
		}
		[DispId(11)]  
		public GenericIEnumerable GetExports(VallaRel.ComponentModel.Composition.Primitives.ImportDefinition definition, AtomicComposition atomicComposition) 
		{
			return VallaRel.Common.ClrUtils.Wrap<GenericIEnumerable>(this._AggregateExportProvider.GetExports((System.ComponentModel.Composition.Primitives.ImportDefinition)definition, (System.ComponentModel.Composition.Hosting.AtomicComposition)atomicComposition));
		}
		[DispId(12)]  
		public bool TryGetExports(VallaRel.ComponentModel.Composition.Primitives.ImportDefinition definition, AtomicComposition atomicComposition, out GenericIEnumerable exports_) 
		{
			// Both out values are preset to defaults before the forwarded call, since out
			// parameters must be assigned before the method returns.
			exports_ = ClrUtils.GetDefault<GenericIEnumerable>();
			System.Collections.Generic.IEnumerable<System.ComponentModel.Composition.Primitives.Export> exports = ClrUtils.GetDefault<System.Collections.Generic.IEnumerable<System.ComponentModel.Composition.Primitives.Export>>();
			bool result = this._AggregateExportProvider.TryGetExports((System.ComponentModel.Composition.Primitives.ImportDefinition)definition, (System.ComponentModel.Composition.Hosting.AtomicComposition)atomicComposition, out exports);
			// The exports are wrapped whatever the result, so a false return still hands back
			// whatever the provider left in its out value.
			exports_ = VallaRel.Common.ClrUtils.Wrap<GenericIEnumerable>(exports);

			return result;
		}
		[DispId(13)]  
		public GenericLazy GetExport(Type T) 
		{
			// Generic methods cannot be called with a runtime Type directly, so the call goes by
			// name through _instance, with T as the type argument.
			return this._instance.InvokeGenericMethod<GenericLazy>("GetExport", ClrUtils.CreateTypeArray(T));
		}
		[DispId(14)]  
		public GenericLazy GetExport(Type T, string contractName) 
		{
			// The second array gives the parameter types that pick the overload taking a single
			// string, and the object array supplies contractName as that argument.
			return this._instance.InvokeGenericMethod<GenericLazy>("GetExport", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(string)), new Object[]{contractName});
		}
		[DispId(15)]  
		public GenericLazy GetExport(Type T, Type TMetadataView) 
		{
			// Passing two type arguments selects the overload that also takes a metadata view
			// type.
			return this._instance.InvokeGenericMethod<GenericLazy>("GetExport", ClrUtils.CreateTypeArray(T, TMetadataView));
		}
		[DispId(16)]  
		public GenericLazy GetExport(Type T, Type TMetadataView, string contractName) 
		{
			return this._instance.InvokeGenericMethod<GenericLazy>("GetExport", ClrUtils.CreateTypeArray(T, TMetadataView), ClrUtils.CreateTypeArray(typeof(string)), new Object[]{contractName});
		}
		[DispId(17)]  
		public VallaRel.Collections.Generic.GenericIEnumerable GetExports(Type type, Type metadataViewType, string contractName) 
		{
			// This overload is not generic, so it is called directly with the Type values instead
			// of by name.
			return VallaRel.Common.ClrUtils.Wrap<GenericIEnumerable>(this._AggregateExportProvider.GetExports(type, metadataViewType, contractName));
		}
		[DispId(18)]  
		public VallaRel.Collections.Generic.GenericIEnumerable GetExports(Type T) 
		{
			return this._instance.InvokeGenericMethod<GenericIEnumerable>("GetExports", ClrUtils.CreateTypeArray(T));
		}
		[DispId(19)]  
		public VallaRel.Collections.Generic.GenericIEnumerable GetExports(Type T, string contractName) 
		{
			return this._instance.InvokeGenericMethod<GenericIEnumerable>("GetExports", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(string)), new Object[]{contractName});
		}
		[DispId(20)]  
		public VallaRel.Collections.Generic.GenericIEnumerable GetExports(Type T, Type TMetadataView) 
		{
			return this._instance.InvokeGenericMethod<GenericIEnumerable>("GetExports", ClrUtils.CreateTypeArray(T, TMetadataView));
		}
		[DispId(21)]  
		public Object GetExportedValue(Type T) 
		{
			return this._instance.InvokeGenericMethod<Object>("GetExportedValue", ClrUtils.CreateTypeArray(T));
		}
		[DispId(22)]  
		public ClrObject GetExportedValue_(Type T) 
		{
			// Same call as GetExportedValue(Type) but typed to ClrObject, with null passed in
			// place of the parameter-type array.
			return this._instance.InvokeGenericMethod<ClrObject>("GetExportedValue", ClrUtils.CreateTypeArray(T), null );
		}
		[DispId(23)]  
		public Object GetExportedValue(Type T, string contractName) 
		{
			return this._instance.InvokeGenericMethod<Object>("GetExportedValue", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(string)), new Object[]{contractName});
		}
		[DispId(24)]  
		public ClrObject GetExportedValue_(Type T, string contractName) 
		{
			return this._instance.InvokeGenericMethod<ClrObject>("GetExportedValue", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(string)), new Object[]{contractName});
		}
		[DispId(25)]  
		public Object GetExportedValueOrDefault(Type T) 
		{
			// The OrDefault variants follow the same naming and argument scheme as
			// GetExportedValue above.
			return this._instance.InvokeGenericMethod<Object>("GetExportedValueOrDefault", ClrUtils.CreateTypeArray(T));
		}
		[DispId(26)]  
		public ClrObject GetExportedValueOrDefault_(Type T) 
		{
			return this._instance.InvokeGenericMethod<ClrObject>("GetExportedValueOrDefault", ClrUtils.CreateTypeArray(T), null );
		}
		[DispId(27)]  
		public Object GetExportedValueOrDefault(Type T, string contractName) 
		{
			return this._instance.InvokeGenericMethod<Object>("GetExportedValueOrDefault", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(string)), new Object[]{contractName});
		}
		[DispId(28)]  
		public ClrObject GetExportedValueOrDefault_(Type T, string contractName) 
		{
			return this._instance.InvokeGenericMethod<ClrObject>("GetExportedValueOrDefault", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(string)), new Object[]{contractName});
		}
		[DispId(29)]  
		public VallaRel.Collections.Generic.GenericIEnumerable GetExportedValues(Type T) 
		{
			// The values come back as a sequence wrapped in GenericIEnumerable.
			return this._instance.InvokeGenericMethod<GenericIEnumerable>("GetExportedValues", ClrUtils.CreateTypeArray(T));
		}
		[DispId(30)]  
		public VallaRel.Collections.Generic.GenericIEnumerable GetExportedValues(Type T, string contractName) 
		{
			return this._instance.InvokeGenericMethod<GenericIEnumerable>("GetExportedValues", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(string)), new Object[]{contractName});
		}
		[DispId(31)]  
		public override string ToString() 
		{
			return  this._AggregateExportProvider.ToString();
		}
		[DispId(32)]  
		public override bool Equals(object obj) 
		{
			// The argument goes through UnwrapObject first, and the comparison is made against the
			// unwrapped value.
			return this._AggregateExportProvider.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[DispId(33)]  
		public bool Equals(ClrObject obj) 
		{
			return this._AggregateExportProvider.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[DispId(34)]  
		public override int GetHashCode() 
		{
			// The hash comes from the provider, in step with Equals, which also compares at the
			// provider level.
			return this._AggregateExportProvider.GetHashCode();
		}
		[DispId(35)]  
		public ExportProvider AsExportProvider() 
		{
			// Wraps the same provider as its ExportProvider base type; no new provider is created.
			return VallaRel.Common.ClrUtils.Wrap<ExportProvider>(this._AggregateExportProvider);
		}
		[DispId(36)]  
		public IDisposable AsIDisposable() 
		{
			return VallaRel.Common.ClrUtils.Wrap<IDisposable>(this._AggregateExportProvider);
		}
		[DispId(37)]  
		public Type GetType() 
		{
			return (Type)this._AggregateExportProvider.GetType();
		}
		[DispId(38)]  
		public Type GetWrappedType() 
		{
			return (Type)base.GetType();
		}
		[DispId(39)]  
		public Object Unwrap() 
		{
			return this._AggregateExportProvider;
		}
		[DispId(40)]  
		public IntPtr AsPointer() 
		{
			// Hands out a pointer for the underlying provider, not for this wrapper.
			return ClrUtils.AsPointer(this._AggregateExportProvider);
		}
		[DispId(41)]  
		public ClrObject AsClrObject() 
		{
			// Builds a new ClrObject on each call; _instance calls this once and keeps the result.
			return ClrUtils.AsClrObject(this._AggregateExportProvider);
		}
		#endregion // Methods
	}
}
