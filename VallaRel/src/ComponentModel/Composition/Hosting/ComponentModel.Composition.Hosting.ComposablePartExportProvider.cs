//
// The wrapper for ::ComponentModel.Composition.Hosting.ComposablePartExportProvider
//
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.ComponentModel.Composition.Primitives;
using System.Runtime.InteropServices;
using System.Data.SqlClient;
using System.Linq.Expressions;
using System.ComponentModel.Design;
using System.Messaging;
using System.Printing;
using System.Speech;
using System.Timers;
using System.Reflection.Context;

using System.Web;
using System.Data.Entity;
using System.Windows.Forms;
using System.Xml.Serialization;
using VallaRel;
using VallaRel.Common;

namespace VallaRel.ComponentModel.Composition.Hosting
{
	/// <summary>
	/// The main class : wraps System.ComponentModel.Composition.Hosting.ComposablePartExportProvider 
	/// </summary>
		public class ComposablePartExportProvider : IClrObject
	{
		/// <summary>
		/// Inner framework provider that every member forwards to; only the constructors assign it,
		/// and it is never reassigned afterwards.
		/// </summary>
		private System.ComponentModel.Composition.Hosting.ComposablePartExportProvider _ComposablePartExportProvider;
		/// <summary>
		/// Cache for the ClrObject form of the inner provider, filled lazily and read only through
		/// the _instance property.
		/// </summary>
		private ClrObject _Instance;
		/// <summary>
		/// Stores the given provider as is, with no null check; the implicit conversions below
		/// filter null before calling it.
		/// </summary>
		public ComposablePartExportProvider(System.ComponentModel.Composition.Hosting.ComposablePartExportProvider composablePartExportProvider)
		{  _ComposablePartExportProvider = composablePartExportProvider; }
		public ComposablePartExportProvider()
		{
			_ComposablePartExportProvider = new System.ComponentModel.Composition.Hosting.ComposablePartExportProvider();
		}

		/// <summary>
		/// isThreadSafe goes straight to the framework constructor; this wrapper adds no locking of
		/// its own, including around the _instance cache.
		/// </summary>
		public ComposablePartExportProvider(bool isThreadSafe)
		{
			_ComposablePartExportProvider = new System.ComponentModel.Composition.Hosting.ComposablePartExportProvider(isThreadSafe);
		}

		public ComposablePartExportProvider(System.ComponentModel.Composition.Hosting.CompositionOptions compositionOptions)
		{
			_ComposablePartExportProvider = new System.ComponentModel.Composition.Hosting.ComposablePartExportProvider(((System.ComponentModel.Composition.Hosting.CompositionOptions)compositionOptions));
		}

		/// <summary>
		/// Accepts the general ExportProvider wrapper and goes through ClrUtils.UnWrap for the
		/// framework ComposablePartExportProvider before reaching the storing constructor.
		/// </summary>
		public ComposablePartExportProvider(ExportProvider exportprovider): this(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.Composition.Hosting.ComposablePartExportProvider>( exportprovider))
		{  }
		/// <summary>
		/// Same null-preserving pattern as the event-args wrapper: a fresh wrapper per conversion
		/// into this type, and the stored inner instance itself on the way back.
		/// </summary>
		public static implicit operator ComposablePartExportProvider(System.ComponentModel.Composition.Hosting.ComposablePartExportProvider composablePartExportProvider)
		{
			if (composablePartExportProvider != null)
				return new ComposablePartExportProvider(composablePartExportProvider);
			return null;
		}
		public static implicit operator System.ComponentModel.Composition.Hosting.ComposablePartExportProvider(ComposablePartExportProvider composablePartExportProvider)
		{
			if (composablePartExportProvider != null)
				return composablePartExportProvider._ComposablePartExportProvider;
			return null;
		}

		/// <summary>
		/// Direct cast of the unwrapped object, so a ClrObject around any other type throws
		/// InvalidCastException.
		/// </summary>
		public static implicit operator ComposablePartExportProvider(ClrObject rObject)
		{
			if (rObject != null)    
				return new ComposablePartExportProvider((System.ComponentModel.Composition.Hosting.ComposablePartExportProvider)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject(ComposablePartExportProvider composablePartExportProvider)
		{
			if (composablePartExportProvider != null)    
				return VallaRel.Common.ClrUtils.AsClrObject(composablePartExportProvider._ComposablePartExportProvider);
			return null;
		}
		/// <summary>
		/// Builds the ClrObject on first access and reuses it afterwards; all by-name generic calls
		/// below go through it, because C# can only call the framework's generic GetExport-style
		/// methods with compile-time type arguments.
		/// </summary>
		internal ClrObject _instance
        {
			get
			{
				if (_Instance == null)
					_Instance = this.AsClrObject();
				return _Instance;
			}
			
        }

		
		/// <summary>
		/// Both accessors cast between the wrapper type and the framework ExportProvider and pass
		/// straight to the inner provider's property.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public ExportProvider SourceProvider
		{
				get { 
			return ((ExportProvider)_ComposablePartExportProvider.SourceProvider);
				}
			set { 
			_ComposablePartExportProvider.SourceProvider = ((System.ComponentModel.Composition.Hosting.ExportProvider)value);
				}
		}


		/// <summary>
		/// Registers a native callback with the shared ClrEventCallbacks instance; the event is
		/// named by the string "ExportsChanged", and the inner provider, not this wrapper, is
		/// passed as the source.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public void Add_ExportsChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ExportsChanged", _ComposablePartExportProvider, DelphiObject, FunctionPointer);
		}

		/// <summary>
		/// Removal is keyed by the event name, the inner provider and the function pointer alone;
		/// the first pointer given at registration is not passed.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public void Remove_ExportsChanged(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ExportsChanged",_ComposablePartExportProvider, FunctionPointer);
		}

		/// <summary>
		/// Delegate counterpart of the pointer overload above, using the same event name and inner
		/// provider.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public void Add_ExportsChanged(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ExportsChanged", _ComposablePartExportProvider, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(4)]
		public void Remove_ExportsChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ExportsChanged", _ComposablePartExportProvider, ADelegate);
		}

		/// <summary>
		/// Same registration scheme as ExportsChanged, under the name "ExportsChanging", with
		/// pointer and delegate overloads and matching removals.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public void Add_ExportsChanging(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ExportsChanging", _ComposablePartExportProvider, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(6)]
		public void Remove_ExportsChanging(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ExportsChanging",_ComposablePartExportProvider, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(7)]
		public void Add_ExportsChanging(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ExportsChanging", _ComposablePartExportProvider, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(8)]
		public void Remove_ExportsChanging(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ExportsChanging", _ComposablePartExportProvider, ADelegate);
		}
		/// <summary>
		/// Disposes the inner provider, but this wrapper keeps its reference and any cached
		/// _instance, so later calls still forward to the disposed provider.
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public void Dispose()
		{
			_ComposablePartExportProvider.Dispose();
		}

		/// <summary>
		/// The batch wrapper is cast to the framework CompositionBatch and applied to the inner
		/// provider in one call.
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public void Compose(CompositionBatch batch)
		{
			_ComposablePartExportProvider.Compose((System.ComponentModel.Composition.Hosting.CompositionBatch)batch);
		}

		/// <summary>
		/// Non-generic lookup called directly on the inner provider; the returned export sequence
		/// is wrapped as GenericIEnumerable.
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		public VallaRel.Collections.Generic.GenericIEnumerable GetExports(VallaRel.ComponentModel.Composition.Primitives.ImportDefinition definition)
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>( _ComposablePartExportProvider.GetExports((System.ComponentModel.Composition.Primitives.ImportDefinition)definition));
		}

		[System.Runtime.InteropServices.DispId(12)]
		public VallaRel.Collections.Generic.GenericIEnumerable GetExports(VallaRel.ComponentModel.Composition.Primitives.ImportDefinition definition, AtomicComposition atomicComposition)
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>( _ComposablePartExportProvider.GetExports((System.ComponentModel.Composition.Primitives.ImportDefinition)definition, ((System.ComponentModel.Composition.Hosting.AtomicComposition)atomicComposition)));
		}

		[System.Runtime.InteropServices.DispId(13)]
		public bool TryGetExports(VallaRel.ComponentModel.Composition.Primitives.ImportDefinition definition, AtomicComposition atomicComposition, out VallaRel.Collections.Generic.GenericIEnumerable exports)
		{
			// exports gets a default before the inner call so the out parameter is assigned on
			// every path, as C# requires.
			exports = VallaRel.Common.ClrUtils.GetDefault<VallaRel.Collections.Generic.GenericIEnumerable>();
			System.Collections.Generic.IEnumerable<System.ComponentModel.Composition.Primitives.Export> exports_out = VallaRel.Common.ClrUtils.GetDefault<System.Collections.Generic.IEnumerable<System.ComponentModel.Composition.Primitives.Export>>();
			bool ret_value = _ComposablePartExportProvider.TryGetExports((System.ComponentModel.Composition.Primitives.ImportDefinition)definition, ((System.ComponentModel.Composition.Hosting.AtomicComposition)atomicComposition), out exports_out);
			// Wrapped even when the inner call returns false, so callers should check the returned
			// bool before using exports.
			exports =  VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(exports_out);
			return ret_value;
		}

		[System.Runtime.InteropServices.DispId(14)]
		public GenericLazy GetExport(Type T)
		{
			// Calls the framework generic GetExport by name with T as the only type argument; no
			// parameter-type array and no arguments are passed.
			return _instance.InvokeGenericMethod<GenericLazy>("GetExport",ClrUtils.CreateTypeArray(T));
		}

		[System.Runtime.InteropServices.DispId(15)]
		public GenericLazy GetExport(Type T, string contractName)
		{
			// Passes typeof(string) as a second type array, naming the string parameter of the
			// contract-name overload, followed by contractName as the argument.
			return _instance.InvokeGenericMethod<GenericLazy>("GetExport",ClrUtils.CreateTypeArray(T),ClrUtils.CreateTypeArray(typeof(string)), contractName);
		}

		[System.Runtime.InteropServices.DispId(16)]
		public GenericLazy GetExport(Type T, Type TMetadataView)
		{
			// Two type arguments, T then TMetadataView, in the order the framework method declares
			// them.
			return _instance.InvokeGenericMethod<GenericLazy>("GetExport",ClrUtils.CreateTypeArray(T,TMetadataView));
		}

		[System.Runtime.InteropServices.DispId(17)]
		public GenericLazy GetExport(Type T, Type TMetadataView, string contractName)
		{
			return _instance.InvokeGenericMethod<GenericLazy>("GetExport",ClrUtils.CreateTypeArray(T,TMetadataView),ClrUtils.CreateTypeArray(typeof(string)), contractName);
		}

		[System.Runtime.InteropServices.DispId(18)]
		public VallaRel.Collections.Generic.GenericIEnumerable GetExports(Type type, Type metadataViewType, string contractName)
		{
			// Unlike its neighbours, this overload is not generic, so it calls the inner provider
			// directly with the two types and the contract name.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>( _ComposablePartExportProvider.GetExports(((System.Type)type), ((System.Type)metadataViewType), contractName));
		}

		[System.Runtime.InteropServices.DispId(19)]
		public VallaRel.Collections.Generic.GenericIEnumerable GetExports(Type T)
		{
			// Generic GetExports overloads follow the same by-name pattern as GetExport, with
			// results typed as GenericIEnumerable.
			return _instance.InvokeGenericMethod<VallaRel.Collections.Generic.GenericIEnumerable>("GetExports",ClrUtils.CreateTypeArray(T));
		}

		[System.Runtime.InteropServices.DispId(20)]
		public VallaRel.Collections.Generic.GenericIEnumerable GetExports(Type T, string contractName)
		{
			return _instance.InvokeGenericMethod<VallaRel.Collections.Generic.GenericIEnumerable>("GetExports",ClrUtils.CreateTypeArray(T),ClrUtils.CreateTypeArray(typeof(string)), contractName);
		}

		[System.Runtime.InteropServices.DispId(21)]
		public VallaRel.Collections.Generic.GenericIEnumerable GetExports(Type T, Type TMetadataView)
		{
			return _instance.InvokeGenericMethod<VallaRel.Collections.Generic.GenericIEnumerable>("GetExports",ClrUtils.CreateTypeArray(T,TMetadataView));
		}

		[System.Runtime.InteropServices.DispId(22)]
		public object GetExportedValue(Type T)
		{
			return _instance.InvokeGenericMethod<object>("GetExportedValue",ClrUtils.CreateTypeArray(T));
		}

		[System.Runtime.InteropServices.DispId(23)]
		public ClrObject GetExportedValue_(Type T)
		{
			// The trailing underscore is needed because C# cannot overload on return type alone;
			// this call also passes an explicit (TypeArray)null in the parameter-types position
			// and asks for the result as ClrObject rather than object.
			return _instance.InvokeGenericMethod<ClrObject>("GetExportedValue",ClrUtils.CreateTypeArray(T),(TypeArray)null);
		}

		[System.Runtime.InteropServices.DispId(24)]
		public object GetExportedValue(Type T, string contractName)
		{
			return _instance.InvokeGenericMethod<object>("GetExportedValue",ClrUtils.CreateTypeArray(T),ClrUtils.CreateTypeArray(typeof(string)), contractName);
		}

		[System.Runtime.InteropServices.DispId(25)]
		public ClrObject GetExportedValue_(Type T, string contractName)
		{
			// Same call as GetExportedValue(Type, string), differing only in asking for a
			// ClrObject result.
			return _instance.InvokeGenericMethod<ClrObject>("GetExportedValue",ClrUtils.CreateTypeArray(T),ClrUtils.CreateTypeArray(typeof(string)), contractName);
		}

		[System.Runtime.InteropServices.DispId(26)]
		public object GetExportedValueOrDefault(Type T)
		{
			// Calls the framework GetExportedValueOrDefault by name; the object and ClrObject
			// variants below mirror the GetExportedValue pair.
			return _instance.InvokeGenericMethod<object>("GetExportedValueOrDefault",ClrUtils.CreateTypeArray(T));
		}

		[System.Runtime.InteropServices.DispId(27)]
		public ClrObject GetExportedValueOrDefault_(Type T)
		{
			return _instance.InvokeGenericMethod<ClrObject>("GetExportedValueOrDefault",ClrUtils.CreateTypeArray(T),(TypeArray)null);
		}

		[System.Runtime.InteropServices.DispId(28)]
		public object GetExportedValueOrDefault(Type T, string contractName)
		{
			return _instance.InvokeGenericMethod<object>("GetExportedValueOrDefault",ClrUtils.CreateTypeArray(T),ClrUtils.CreateTypeArray(typeof(string)), contractName);
		}

		[System.Runtime.InteropServices.DispId(29)]
		public ClrObject GetExportedValueOrDefault_(Type T, string contractName)
		{
			return _instance.InvokeGenericMethod<ClrObject>("GetExportedValueOrDefault",ClrUtils.CreateTypeArray(T),ClrUtils.CreateTypeArray(typeof(string)), contractName);
		}

		[System.Runtime.InteropServices.DispId(30)]
		public VallaRel.Collections.Generic.GenericIEnumerable GetExportedValues(Type T)
		{
			// Requests the framework GetExportedValues by name; the contractName overload below
			// adds the string parameter type and value as above.
			return _instance.InvokeGenericMethod<VallaRel.Collections.Generic.GenericIEnumerable>("GetExportedValues",ClrUtils.CreateTypeArray(T));
		}

		[System.Runtime.InteropServices.DispId(31)]
		public VallaRel.Collections.Generic.GenericIEnumerable GetExportedValues(Type T, string contractName)
		{
			return _instance.InvokeGenericMethod<VallaRel.Collections.Generic.GenericIEnumerable>("GetExportedValues",ClrUtils.CreateTypeArray(T),ClrUtils.CreateTypeArray(typeof(string)), contractName);
		}
		[System.Runtime.InteropServices.DispId(32)]
		public override string ToString()
		{
			return _ComposablePartExportProvider.ToString();
		}

		[System.Runtime.InteropServices.DispId(33)]
		public override bool Equals(object obj)
		{
			// Equality is the inner provider's: the argument is unwrapped first, so a wrapper and
			// its raw framework provider both reach the same comparison.
			return _ComposablePartExportProvider.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(34)]
		public bool Equals(ClrObject obj)
		{
			return _ComposablePartExportProvider.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(35)]
		public override int  GetHashCode()
		{
			// Hash comes from the inner provider, matching both Equals overloads.
			return _ComposablePartExportProvider.GetHashCode();
		}
		[System.Runtime.InteropServices.DispId(36)]
        public ExportProvider AsExportProvider()
        {return VallaRel.Common.ClrUtils.Wrap<ExportProvider>(_ComposablePartExportProvider);}
		[System.Runtime.InteropServices.DispId(37)]
        public IDisposable AsIDisposable()
        {return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_ComposablePartExportProvider);}
		[System.Runtime.InteropServices.DispId(38)]
        public Type GetType()
        {return ((Type)_ComposablePartExportProvider.GetType());}
		[System.Runtime.InteropServices.DispId(39)]
        public Type GetWrappedType()
        {return ((Type)base.GetType());}
		[System.Runtime.InteropServices.DispId(40)]
        public object Unwrap()
        {return (_ComposablePartExportProvider);}
		[System.Runtime.InteropServices.DispId(41)]
        public IntPtr AsPointer()
        {return VallaRel.Common.ClrUtils.AsPointer(_ComposablePartExportProvider);}
		[System.Runtime.InteropServices.DispId(42)]
        public ClrObject AsClrObject()
        {return VallaRel.Common.ClrUtils.AsClrObject(_ComposablePartExportProvider);}

	}



}
