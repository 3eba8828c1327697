/*
 * Wraps one System.Data.Common.DataAdapter so late-bound callers can reach it through numbered
 * DispId slots. Most members pass straight through to the held adapter, with ClrUtils wrapping
 * results and unwrapping arguments. Implicit conversions let the wrapper, the framework adapter
 * and ClrObject stand in for one another, and null always maps to null. FillError and Disposed
 * handlers can be attached in three forms: a managed handler, a native object with a function
 * pointer, or an object with a delegate. All three go through ClrEventCallbacks.Instance, keyed by
 * event name and the wrapped adapter.
 */
using VallaRel.ComponentModel;
using VallaRel.Common;
using VallaRel.Runtime.Remoting;

namespace VallaRel.Data.Common
{
	public class DataAdapter: IClrObject
	{
		/// <summary>
		/// The framework adapter that every forwarded member reads or changes. It is assigned only
		/// in the constructor and never replaced, so a wrapper stays bound to one instance. A null
		/// passed in stays null, and members then fail on first use.
		/// </summary>
		private System.Data.Common.DataAdapter _DataAdapter;
		public			DataAdapter(System.Data.Common.DataAdapter dataAdapter)
		{
			this._DataAdapter =  dataAdapter;
		}
		/// <summary>
		/// Unwraps the Component wrapper through ClrUtils.UnWrap and chains to the first
		/// constructor, so both paths end with the same field set.
		/// </summary>
		public			DataAdapter(Component component): this(ClrUtils.UnWrap<System.Data.Common.DataAdapter>(component))
		{
		}
		
		/// <summary>
		/// Null converts to null rather than to a wrapper around null, so a missing adapter stays
		/// visible on both sides. Each non-null conversion builds a new wrapper.
		/// </summary>
		public static implicit operator DataAdapter(System.Data.Common.DataAdapter dataAdapter)
		{
			return dataAdapter != null? new DataAdapter(dataAdapter): null;	
		}
		public static implicit operator System.Data.Common.DataAdapter(DataAdapter dataAdapter)
		{
			return dataAdapter != null? dataAdapter._DataAdapter: null;	
		}
		
		/// <summary>
		/// The null is cast to ClrObject so the comparison is made between ClrObject operands. The
		/// explicit cast throws InvalidCastException when the unwrapped object is not a
		/// DataAdapter.
		/// </summary>
		public static implicit operator DataAdapter(ClrObject rObject)
		{
			return rObject != (ClrObject) null? new DataAdapter((System.Data.Common.DataAdapter) ClrUtils.UnwrapObject(rObject)): null;	
		}
		public static implicit operator ClrObject(DataAdapter dataAdapter)
		{
			return dataAdapter != null? ClrUtils.AsClrObject(dataAdapter._DataAdapter): null;	
		}
		
		/// <summary>
		/// DispId values run from 0 upward, one per member. Late-bound callers reach members by
		/// these numbers, so renumbering or inserting a member changes what an existing caller
		/// hits.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public bool AcceptChangesDuringFill
		{
			get
			{
				return this._DataAdapter.AcceptChangesDuringFill;
			}
			set
			{
				this._DataAdapter.AcceptChangesDuringFill = value;
			}
		}
		[System.Runtime.InteropServices.DispId(1)]
		public bool AcceptChangesDuringUpdate
		{
			get
			{
				return this._DataAdapter.AcceptChangesDuringUpdate;
			}
			set
			{
				this._DataAdapter.AcceptChangesDuringUpdate = value;
			}
		}
		[System.Runtime.InteropServices.DispId(2)]
		public bool ContinueUpdateOnError
		{
			get
			{
				return this._DataAdapter.ContinueUpdateOnError;
			}
			set
			{
				this._DataAdapter.ContinueUpdateOnError = value;
			}
		}
		[System.Runtime.InteropServices.DispId(3)]
		public System.Data.LoadOption FillLoadOption
		{
			get
			{
				return this._DataAdapter.FillLoadOption;
			}
			set
			{
				this._DataAdapter.FillLoadOption = value;
			}
		}
		[System.Runtime.InteropServices.DispId(4)]
		public System.Data.MissingMappingAction MissingMappingAction
		{
			get
			{
				return this._DataAdapter.MissingMappingAction;
			}
			set
			{
				this._DataAdapter.MissingMappingAction = value;
			}
		}
		[System.Runtime.InteropServices.DispId(5)]
		public System.Data.MissingSchemaAction MissingSchemaAction
		{
			get
			{
				return this._DataAdapter.MissingSchemaAction;
			}
			set
			{
				this._DataAdapter.MissingSchemaAction = value;
			}
		}
		[System.Runtime.InteropServices.DispId(6)]
		public bool ReturnProviderSpecificTypes
		{
			get
			{
				return this._DataAdapter.ReturnProviderSpecificTypes;
			}
			set
			{
				this._DataAdapter.ReturnProviderSpecificTypes = value;
			}
		}
		/// <summary>
		/// Getter only, because the framework adapter owns its mapping collection. The result is
		/// converted to the wrapper collection type on return.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public DataTableMappingCollection TableMappings
		{
			get
			{
				return this._DataAdapter.TableMappings;
			}
		}
		/// <summary>
		/// DataAdapter derives from Component, so this cast always succeeds. The site is wrapped on
		/// read and unwrapped on write through ClrUtils.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public VallaRel.ComponentModel.ISite Site
		{
			get
			{
				return ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(((System.ComponentModel.Component) this._DataAdapter).Site);
			}
			set
			{
				((System.ComponentModel.Component) this._DataAdapter).Site = ClrUtils.UnWrap<System.ComponentModel.ISite>(value);
			}
		}
		[System.Runtime.InteropServices.DispId(9)]
		public VallaRel.ComponentModel.IContainer Container
		{
			get
			{
				return ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(((System.ComponentModel.Component) this._DataAdapter).Container);
			}
		}

		/// <summary>
		/// Null handlers are ignored. The managed handler is captured in a lambda, and the
		/// adapter's event receives whatever delegate KeepHandler returns for this name, adapter
		/// and handler.
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public void Add_FillError(FillErrorEventHandler Event)
		{
			if (Event != null)
				this._DataAdapter.FillError += ClrEventCallbacks.Instance.KeepHandler<System.Data.FillErrorEventHandler>("FillError", this._DataAdapter, Event, (sender, e) => { Event(sender, e); });
		}
		
		/// <summary>
		/// The lambda built here is a new object, so -= with it alone would match nothing. Removal
		/// depends on TakeHandler returning the delegate stored by the matching Add call.
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		public void Remove_FillError(FillErrorEventHandler Event)
		{
			if (Event != null)
				this._DataAdapter.FillError -= ClrEventCallbacks.Instance.TakeHandler<System.Data.FillErrorEventHandler>("FillError", this._DataAdapter, Event, (sender, e) => { Event(sender, e); });
		}
		
		/// <summary>
		/// This native-callback form registers the object and function pointer with
		/// ClrEventCallbacks under "FillError" and the adapter. It does not use += here.
		/// </summary>
		[System.Runtime.InteropServices.DispId(12)]
		public void Add_FillError(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("FillError", this._DataAdapter, DelphiObject, FunctionPointer);
		}
		
		/// <summary>
		/// Removal identifies the callback by function pointer alone, not by the object given at
		/// registration.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public void Remove_FillError(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("FillError", this._DataAdapter, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(14)]
		public void Add_FillError(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("FillError", this._DataAdapter, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispId(15)]
		public void Remove_FillError(System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("FillError", this._DataAdapter, ADelegate);
		}
		
		/// <summary>
		/// Disposed is declared on Component, hence the cast. The same KeepHandler and TakeHandler
		/// pairing as FillError applies, keyed by "Disposed".
		/// </summary>
		[System.Runtime.InteropServices.DispId(16)]
		public void Add_Disposed(EventHandler Event)
		{
			if (Event != null)
				((System.ComponentModel.Component) this._DataAdapter).Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", ((System.ComponentModel.Component) this._DataAdapter), Event, (sender, e) => { Event(sender, e); });
		}
		
		[System.Runtime.InteropServices.DispId(17)]
		public void Remove_Disposed(EventHandler Event)
		{
			if (Event != null)
				((System.ComponentModel.Component) this._DataAdapter).Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", ((System.ComponentModel.Component) this._DataAdapter), Event, (sender, e) => { Event(sender, e); });
		}
		
		[System.Runtime.InteropServices.DispId(18)]
		public void Add_Disposed(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", this._DataAdapter, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(19)]
		public void Remove_Disposed(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", this._DataAdapter, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(20)]
		public void Add_Disposed(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", this._DataAdapter, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispId(21)]
		public void Remove_Disposed(System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", this._DataAdapter, ADelegate);
		}

		/// <summary>
		/// These designer-serialization helpers are forwarded unchanged. ResetFillLoadOption
		/// returns FillLoadOption to its default.
		/// </summary>
		[System.Runtime.InteropServices.DispId(22)]
		public bool ShouldSerializeAcceptChangesDuringFill()
		{
			return this._DataAdapter.ShouldSerializeAcceptChangesDuringFill();
		}
		[System.Runtime.InteropServices.DispId(23)]
		public void ResetFillLoadOption()
		{
			this._DataAdapter.ResetFillLoadOption();
		}
		[System.Runtime.InteropServices.DispId(24)]
		public bool ShouldSerializeFillLoadOption()
		{
			return this._DataAdapter.ShouldSerializeFillLoadOption();
		}
		/// <summary>
		/// Adds table schema to the data set without rows. SchemaType.Mapped applies TableMappings,
		/// while Source keeps the source names.
		/// </summary>
		[System.Runtime.InteropServices.DispId(25)]
		public DataTableArray FillSchema(DataSet dataSet, System.Data.SchemaType schemaType)
		{
			return this._DataAdapter.FillSchema(dataSet, schemaType);
		}
		/// <summary>
		/// Returns the number of rows added or refreshed in the data set.
		/// </summary>
		[System.Runtime.InteropServices.DispId(26)]
		public int Fill(DataSet dataSet)
		{
			return this._DataAdapter.Fill(dataSet);
		}
		[System.Runtime.InteropServices.DispId(27)]
		public IDataParameterArray GetFillParameters()
		{
			return this._DataAdapter.GetFillParameters();
		}
		/// <summary>
		/// Returns the number of rows updated. ContinueUpdateOnError decides whether a failing row
		/// stops the run.
		/// </summary>
		[System.Runtime.InteropServices.DispId(28)]
		public int Update(DataSet dataSet)
		{
			return this._DataAdapter.Update(dataSet);
		}
		/// <summary>
		/// Disposes the framework adapter itself. The wrapper keeps its reference, so later calls
		/// reach a disposed adapter.
		/// </summary>
		[System.Runtime.InteropServices.DispId(29)]
		public void Dispose()
		{
			((System.ComponentModel.Component) this._DataAdapter).Dispose();
		}
		[System.Runtime.InteropServices.DispId(30)]
		public override string ToString()
		{
			return this._DataAdapter.ToString();
		}
		/// <summary>
		/// This form returns the lease object as is. GetLifetimeService_ returns the same lease
		/// wrapped as ClrObject.
		/// </summary>
		[System.Runtime.InteropServices.DispId(31)]
		public object GetLifetimeService()
		{
			return ((System.MarshalByRefObject) this._DataAdapter).GetLifetimeService();
		}
		[System.Runtime.InteropServices.DispId(32)]
		public ClrObject GetLifetimeService_()
		{
			return ClrUtils.AsClrObject(((System.MarshalByRefObject) this._DataAdapter).GetLifetimeService());
		}
		[System.Runtime.InteropServices.DispId(33)]
		public object InitializeLifetimeService()
		{
			return ((System.MarshalByRefObject) this._DataAdapter).InitializeLifetimeService();
		}
		[System.Runtime.InteropServices.DispId(34)]
		public ClrObject InitializeLifetimeService_()
		{
			return ClrUtils.AsClrObject(((System.MarshalByRefObject) this._DataAdapter).InitializeLifetimeService());
		}
		[System.Runtime.InteropServices.DispId(35)]
		public ObjRef CreateObjRef(Type requestedType)
		{
			return ((System.MarshalByRefObject) this._DataAdapter).CreateObjRef(requestedType);
		}
		/// <summary>
		/// The argument is unwrapped first, so the answer comes from the framework adapter's Equals
		/// applied to the unwrapped object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(36)]
		public override bool Equals(object obj)
		{
			return this._DataAdapter.Equals(ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(37)]
		public bool Equals(ClrObject obj)
		{
			return this._DataAdapter.Equals(ClrUtils.UnwrapObject(obj));
		}
		/// <summary>
		/// Returns the wrapped adapter's hash, matching Equals, which also defers to that adapter.
		/// </summary>
		[System.Runtime.InteropServices.DispId(38)]
		public override int GetHashCode()
		{
			return this._DataAdapter.GetHashCode();
		}
		/// <summary>
		/// Each As method wraps the same adapter as another base type or interface. This gives
		/// access to members declared there.
		/// </summary>
		[System.Runtime.InteropServices.DispId(39)]
		public VallaRel.ComponentModel.Component AsComponent()
		{
			return ClrUtils.Wrap<VallaRel.ComponentModel.Component>(this._DataAdapter);
		}
		[System.Runtime.InteropServices.DispId(40)]
		public VallaRel.ComponentModel.IComponent AsIComponent()
		{
			return ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(this._DataAdapter);
		}
		[System.Runtime.InteropServices.DispId(41)]
		public System.IDisposable AsIDisposable()
		{
			return ClrUtils.Wrap<System.IDisposable>(this._DataAdapter);
		}
		[System.Runtime.InteropServices.DispId(42)]
		public IDataAdapter AsIDataAdapter()
		{
			return ClrUtils.Wrap<IDataAdapter>(this._DataAdapter);
		}
		/// <summary>
		/// Reports the wrapped adapter's runtime type. GetWrappedType below reports this wrapper
		/// class's own type through base.GetType().
		/// </summary>
		[System.Runtime.InteropServices.DispId(43)]
		public Type GetType()
		{
			return this._DataAdapter.GetType();
		}
		[System.Runtime.InteropServices.DispId(44)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
		/// <summary>
		/// Returns the held framework adapter reference itself.
		/// </summary>
		[System.Runtime.InteropServices.DispId(45)]
		public object Unwrap()
		{
			return this._DataAdapter;
		}
		[System.Runtime.InteropServices.DispId(46)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._DataAdapter);
		}
		[System.Runtime.InteropServices.DispId(47)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._DataAdapter);
		}
	}
}
