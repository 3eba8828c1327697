/*
 * Wraps one runtime ASP.NET data source designer for a host that calls in by dispatch id. Every
 * property and method forwards to that single instance, converting arguments and results between
 * host wrapper types and runtime types. Implicit operators convert between this wrapper, the
 * runtime designer and ClrObject, and map null to null in each direction. Managed event handlers
 * go through the two dictionaries so they can be detached again. Pointer and delegate
 * registrations go to ClrEventCallbacks under the event's name. The As... methods return the same
 * runtime designer under its base and interface wrapper types.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.ComponentModel.Design;
using VallaRel.Drawing;

namespace VallaRel.Web.UI.Design
{
	public class DataSourceDesigner : IClrObject
	{
		/// <summary>
		/// The wrapped runtime designer. Every member dereferences it without a null check, so it
		/// must be set before any member is used.
		/// </summary>
		private global::System.Web.UI.Design.DataSourceDesigner _DataSourceDesigner;

		/// <summary>
		/// Maps each host-side handler to the runtime delegate built for it, so the same handler
		/// can later be detached. One entry per handler: adding it again attaches a second delegate
		/// and combines it into the entry, and each Remove detaches the newest one.
		/// </summary>
		private readonly global::System.Collections.Generic.Dictionary<EventHandler, global::System.EventHandler> _DataSourceChangedHandlers = new global::System.Collections.Generic.Dictionary<EventHandler, global::System.EventHandler>();

		/// <summary>
		/// Follows the same scheme as the DataSourceChanged map, but for SchemaRefreshed handlers.
		/// </summary>
		private readonly global::System.Collections.Generic.Dictionary<EventHandler, global::System.EventHandler> _SchemaRefreshedHandlers = new global::System.Collections.Generic.Dictionary<EventHandler, global::System.EventHandler>();

		/// <summary>
		/// Stores the given instance as is. A null argument is accepted here and fails only later,
		/// when a member is used.
		/// </summary>
		public DataSourceDesigner(global::System.Web.UI.Design.DataSourceDesigner dataSourceDesigner)
		{
			_DataSourceDesigner = dataSourceDesigner;
		}

		public DataSourceDesigner()
		{
			_DataSourceDesigner = new global::System.Web.UI.Design.DataSourceDesigner();
		}
		/// <summary>
		/// Unwraps the control designer wrapper to the runtime DataSourceDesigner type, then chains
		/// to the wrapping constructor.
		/// </summary>
		public DataSourceDesigner(ControlDesigner controldesigner) : this(controldesigner.UnWrap<global::System.Web.UI.Design.DataSourceDesigner>())
		{
		}

		public static implicit operator DataSourceDesigner(global::System.Web.UI.Design.DataSourceDesigner dataSourceDesigner)
		{
			if (dataSourceDesigner != null)
			{
				return new DataSourceDesigner(dataSourceDesigner);
			}
			return null;
		}

		public static implicit operator global::System.Web.UI.Design.DataSourceDesigner(DataSourceDesigner dataSourceDesigner)
		{
			return dataSourceDesigner?._DataSourceDesigner;
		}
		/// <summary>
		/// Unwraps the ClrObject and casts the result. If the object is not a runtime
		/// DataSourceDesigner, the cast throws InvalidCastException instead of returning null.
		/// </summary>
		public static implicit operator DataSourceDesigner(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new DataSourceDesigner((global::System.Web.UI.Design.DataSourceDesigner)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		/// <summary>
		/// Builds the ClrObject from the wrapped runtime designer, not from this wrapper.
		/// </summary>
		public static implicit operator ClrObject(DataSourceDesigner dataSourceDesigner)
		{
			if (dataSourceDesigner != null)
			{
				return ClrUtils.AsClrObject(dataSourceDesigner._DataSourceDesigner);
			}
			return null;
		}

		/// <summary>
		/// Dispatch ids run from 0 to 71 in member order and must stay unique in the class, so
		/// dispatch callers keep reaching the same member. Properties return runtime values through
		/// conversions to the wrapper types, and use Wrap where the runtime value is typed as an
		/// interface.
		/// </summary>
		[DispId(0)]
		public DesignerActionListCollection ActionLists => _DataSourceDesigner.ActionLists;

		[DispId(1)]
		public bool CanConfigure => _DataSourceDesigner.CanConfigure;

		[DispId(2)]
		public bool CanRefreshSchema => _DataSourceDesigner.CanRefreshSchema;

		[DispId(3)]
		public bool AllowResize => _DataSourceDesigner.AllowResize;

		[DispId(4)]
		public DesignerAutoFormatCollection AutoFormats => _DataSourceDesigner.AutoFormats;

		/// <summary>
		/// Both get and set pass straight through, so the wrapper keeps no copy of the ID.
		/// </summary>
		[DispId(5)]
		public string ID
		{
			get
			{
				return _DataSourceDesigner.ID;
			}
			set
			{
				_DataSourceDesigner.ID = value;
			}
		}

		[DispId(6)]
		public bool ViewControlCreated
		{
			get
			{
				return _DataSourceDesigner.ViewControlCreated;
			}
			set
			{
				_DataSourceDesigner.ViewControlCreated = value;
			}
		}

		[DispId(7)]
		public TemplateGroupCollection TemplateGroups => _DataSourceDesigner.TemplateGroups;

		[DispId(8)]
		public Control ViewControl
		{
			get
			{
				return _DataSourceDesigner.ViewControl;
			}
			set
			{
				_DataSourceDesigner.ViewControl = value;
			}
		}

		[DispId(9)]
		public DataBindingCollection DataBindings => _DataSourceDesigner.DataBindings;

		[DispId(10)]
		public ExpressionBindingCollection Expressions => _DataSourceDesigner.Expressions;

		[DispId(11)]
		public ICollection AssociatedComponents => _DataSourceDesigner.AssociatedComponents.Wrap<ICollection>();

		[DispId(12)]
		public IComponent Component => _DataSourceDesigner.Component.Wrap<IComponent>();

		[DispId(13)]
		public DesignerVerbCollection Verbs => _DataSourceDesigner.Verbs;

		/// <summary>
		/// Each call builds a new runtime delegate that forwards to Event and casts the runtime
		/// EventArgs to the handler's argument type. The delegate is combined into the map entry
		/// before it is attached, so the entry holds every delegate attached for Event and not yet
		/// removed. A null handler is ignored.
		/// </summary>
		[DispId(14)]
		public void Add_DataSourceChanged(EventHandler Event)
		{
			if (Event != null)
			{
				global::System.EventHandler handler = delegate(object sender, global::System.EventArgs e)
				{
					Event(sender, (EventArgs)e);
				};
				global::System.EventHandler existing;
				// Adding the same handler H twice leaves the entry as d1 + d2, and H then runs
				// twice per event.
				_DataSourceChangedHandlers[Event] = _DataSourceChangedHandlers.TryGetValue(Event, out existing) ? existing + handler : handler;
				_DataSourceDesigner.DataSourceChanged += handler;
			}
		}

		/// <summary>
		/// After two adds of H the entry is d1 + d2. The first remove detaches d2 and stores d1;
		/// the second detaches d1 and deletes the key; a third finds no entry and does nothing. A
		/// null or never-added handler is a no-op.
		/// </summary>
		[DispId(15)]
		public void Remove_DataSourceChanged(EventHandler Event)
		{
			global::System.EventHandler handler;
			if (Event != null && _DataSourceChangedHandlers.TryGetValue(Event, out handler))
			{
				global::System.Delegate[] list = handler.GetInvocationList();
				global::System.EventHandler last = (global::System.EventHandler)list[list.Length - 1];
				_DataSourceDesigner.DataSourceChanged -= last;
				// Subtracting the only remaining delegate would store null, so the key is removed
				// instead. This keeps every stored entry non-null for the next combine in Add and
				// the next GetInvocationList call in Remove.
				if (list.Length > 1) _DataSourceChangedHandlers[Event] = handler - last; else _DataSourceChangedHandlers.Remove(Event);
			}
		}
		/// <summary>
		/// This registration bypasses the handler map. The pointer goes to ClrEventCallbacks with
		/// the event name and the runtime designer, and the matching Remove overload must pass the
		/// same FunctionPointer.
		/// </summary>
		[DispId(16)]
		public void Add_DataSourceChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DataSourceChanged", _DataSourceDesigner, DelphiObject, FunctionPointer);
		}
		[DispId(17)]
		public void Remove_DataSourceChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataSourceChanged", _DataSourceDesigner, FunctionPointer);
		}
		/// <summary>
		/// Delegate form of the same registration; to remove it, pass the same ADelegate to the
		/// matching Remove overload.
		/// </summary>
		[DispId(18)]
		public void Add_DataSourceChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DataSourceChanged", _DataSourceDesigner, DelphiObject, ADelegate);
		}
		[DispId(19)]
		public void Remove_DataSourceChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataSourceChanged", _DataSourceDesigner, ADelegate);
		}
		/// <summary>
		/// Same scheme as Add_DataSourceChanged, applied to SchemaRefreshed. It uses its own map,
		/// so the two events' handlers never mix.
		/// </summary>
		[DispId(20)]
		public void Add_SchemaRefreshed(EventHandler Event)
		{
			if (Event != null)
			{
				global::System.EventHandler handler = delegate(object sender, global::System.EventArgs e)
				{
					Event(sender, (EventArgs)e);
				};
				global::System.EventHandler existing;
				_SchemaRefreshedHandlers[Event] = _SchemaRefreshedHandlers.TryGetValue(Event, out existing) ? existing + handler : handler;
				_DataSourceDesigner.SchemaRefreshed += handler;
			}
		}

		/// <summary>
		/// Mirrors Remove_DataSourceChanged: detaches the newest delegate built for Event from
		/// SchemaRefreshed and drops the key once none remain.
		/// </summary>
		[DispId(21)]
		public void Remove_SchemaRefreshed(EventHandler Event)
		{
			global::System.EventHandler handler;
			if (Event != null && _SchemaRefreshedHandlers.TryGetValue(Event, out handler))
			{
				global::System.Delegate[] list = handler.GetInvocationList();
				global::System.EventHandler last = (global::System.EventHandler)list[list.Length - 1];
				_DataSourceDesigner.SchemaRefreshed -= last;
				if (list.Length > 1) _SchemaRefreshedHandlers[Event] = handler - last; else _SchemaRefreshedHandlers.Remove(Event);
			}
		}
		/// <summary>
		/// Add and Remove pass the same "SchemaRefreshed" name string, so each registration and
		/// unregistration pair up under one key.
		/// </summary>
		[DispId(22)]
		public void Add_SchemaRefreshed(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("SchemaRefreshed", _DataSourceDesigner, DelphiObject, FunctionPointer);
		}
		[DispId(23)]
		public void Remove_SchemaRefreshed(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SchemaRefreshed", _DataSourceDesigner, FunctionPointer);
		}
		[DispId(24)]
		public void Add_SchemaRefreshed(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("SchemaRefreshed", _DataSourceDesigner, DelphiObject, ADelegate);
		}
		[DispId(25)]
		public void Remove_SchemaRefreshed(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SchemaRefreshed", _DataSourceDesigner, ADelegate);
		}

		[DispId(26)]
		public void Configure()
		{
			_DataSourceDesigner.Configure();
		}

		[DispId(27)]
		public string GetDesignTimeHtml()
		{
			return _DataSourceDesigner.GetDesignTimeHtml();
		}

		[DispId(28)]
		public DesignerDataSourceView GetView(string viewName)
		{
			return _DataSourceDesigner.GetView(viewName);
		}

		[DispId(29)]
		public StringArray GetViewNames()
		{
			return _DataSourceDesigner.GetViewNames();
		}

		[DispId(30)]
		public void RefreshSchema(bool preferSilent)
		{
			_DataSourceDesigner.RefreshSchema(preferSilent);
		}

		[DispId(31)]
		public void ResumeDataSourceEvents()
		{
			_DataSourceDesigner.ResumeDataSourceEvents();
		}

		/// <summary>
		/// Forwards directly and is paired with ResumeDataSourceEvents, which also forwards; the
		/// wrapper keeps no suppression state of its own.
		/// </summary>
		[DispId(32)]
		public void SuppressDataSourceEvents()
		{
			_DataSourceDesigner.SuppressDataSourceEvents();
		}

		[DispId(33)]
		public Rectangle GetBounds()
		{
			return _DataSourceDesigner.GetBounds();
		}

		[DispId(34)]
		public string GetDesignTimeHtml(DesignerRegionCollection regions)
		{
			return _DataSourceDesigner.GetDesignTimeHtml(regions);
		}

		[DispId(35)]
		public string GetEditableDesignerRegionContent(EditableDesignerRegion region)
		{
			return _DataSourceDesigner.GetEditableDesignerRegionContent(region);
		}

		[DispId(36)]
		public string GetPersistenceContent()
		{
			return _DataSourceDesigner.GetPersistenceContent();
		}

		[DispId(37)]
		public void Localize(IDesignTimeResourceWriter resourceWriter)
		{
			// Unwraps the host resource writer to the runtime interface before forwarding.
			_DataSourceDesigner.Localize(resourceWriter.UnWrap<global::System.Web.UI.Design.IDesignTimeResourceWriter>());
		}

		[DispId(38)]
		public ViewRendering GetViewRendering()
		{
			return _DataSourceDesigner.GetViewRendering();
		}

		/// <summary>
		/// Unwraps the component wrapper to the runtime IComponent before initializing the designer
		/// with it.
		/// </summary>
		[DispId(39)]
		public void Initialize(IComponent component)
		{
			_DataSourceDesigner.Initialize(component.UnWrap<global::System.ComponentModel.IComponent>());
		}

		[DispId(40)]
		public void Invalidate()
		{
			_DataSourceDesigner.Invalidate();
		}

		[DispId(41)]
		public void Invalidate(Rectangle rectangle)
		{
			_DataSourceDesigner.Invalidate(rectangle);
		}

		[DispId(42)]
		public void OnAutoFormatApplied(DesignerAutoFormat appliedAutoFormat)
		{
			_DataSourceDesigner.OnAutoFormatApplied(appliedAutoFormat);
		}

		/// <summary>
		/// Both overloads unwrap sender, so a wrapper or ClrObject reaches the runtime designer as
		/// the underlying object; the event args pass through unchanged.
		/// </summary>
		[DispId(43)]
		public void OnComponentChanged(object sender, ComponentChangedEventArgs ce)
		{
			_DataSourceDesigner.OnComponentChanged(sender.UnwrapObject(), ce);
		}

		[DispId(44)]
		public void OnComponentChanged(ClrObject sender, ComponentChangedEventArgs ce)
		{
			_DataSourceDesigner.OnComponentChanged(sender.UnwrapObject(), ce);
		}

		[DispId(45)]
		public void OnComponentChanging(object sender, ComponentChangingEventArgs ce)
		{
			_DataSourceDesigner.OnComponentChanging(sender.UnwrapObject(), ce);
		}

		[DispId(46)]
		public void OnComponentChanging(ClrObject sender, ComponentChangingEventArgs ce)
		{
			_DataSourceDesigner.OnComponentChanging(sender.UnwrapObject(), ce);
		}

		/// <summary>
		/// In both overloads, each argument is unwrapped before forwarding.
		/// </summary>
		[DispId(47)]
		public void RegisterClone(object original, object clone)
		{
			_DataSourceDesigner.RegisterClone(original.UnwrapObject(), clone.UnwrapObject());
		}

		[DispId(48)]
		public void RegisterClone(ClrObject original, ClrObject clone)
		{
			_DataSourceDesigner.RegisterClone(original.UnwrapObject(), clone.UnwrapObject());
		}

		[DispId(49)]
		public void SetEditableDesignerRegionContent(EditableDesignerRegion region, string content)
		{
			_DataSourceDesigner.SetEditableDesignerRegionContent(region, content);
		}

		[DispId(50)]
		public void UpdateDesignTimeHtml()
		{
			_DataSourceDesigner.UpdateDesignTimeHtml();
		}

		[DispId(51)]
		public void OnSetParent()
		{
			_DataSourceDesigner.OnSetParent();
		}

		[DispId(52)]
		public void Dispose()
		{
			_DataSourceDesigner.Dispose();
		}

		[DispId(53)]
		public void DoDefaultAction()
		{
			_DataSourceDesigner.DoDefaultAction();
		}

		/// <summary>
		/// Unwraps the dictionary wrapper to the runtime IDictionary; InitializeNewComponent does
		/// the same.
		/// </summary>
		[DispId(54)]
		public void InitializeExistingComponent(IDictionary defaultValues)
		{
			_DataSourceDesigner.InitializeExistingComponent(defaultValues.UnWrap<global::System.Collections.IDictionary>());
		}

		[DispId(55)]
		public void InitializeNewComponent(IDictionary defaultValues)
		{
			_DataSourceDesigner.InitializeNewComponent(defaultValues.UnWrap<global::System.Collections.IDictionary>());
		}

		[DispId(56)]
		public override string ToString()
		{
			return _DataSourceDesigner.ToString();
		}

		/// <summary>
		/// Compares the wrapped designer with obj after UnwrapObject, so both equality and
		/// GetHashCode follow the runtime designer rather than wrapper identity.
		/// </summary>
		[DispId(57)]
		public override bool Equals(object obj)
		{
			return _DataSourceDesigner.Equals(obj.UnwrapObject());
		}

		[DispId(58)]
		public bool Equals(ClrObject obj)
		{
			return _DataSourceDesigner.Equals(obj.UnwrapObject());
		}

		[DispId(59)]
		public override int GetHashCode()
		{
			return _DataSourceDesigner.GetHashCode();
		}

		/// <summary>
		/// Each As method returns the wrapped runtime designer under a different wrapper type and
		/// leaves this wrapper's handler maps untouched.
		/// </summary>
		[DispId(60)]
		public ControlDesigner AsControlDesigner()
		{
			return _DataSourceDesigner.Wrap<ControlDesigner>();
		}

		[DispId(61)]
		public ITreeDesigner AsITreeDesigner()
		{
			return _DataSourceDesigner.Wrap<ITreeDesigner>();
		}

		[DispId(62)]
		public IDesigner AsIDesigner()
		{
			return _DataSourceDesigner.Wrap<IDesigner>();
		}

		[DispId(63)]
		public IDisposable AsIDisposable()
		{
			return _DataSourceDesigner.Wrap<IDisposable>();
		}

		[DispId(64)]
		public IDesignerFilter AsIDesignerFilter()
		{
			return _DataSourceDesigner.Wrap<IDesignerFilter>();
		}

		[DispId(65)]
		public IComponentInitializer AsIComponentInitializer()
		{
			return _DataSourceDesigner.Wrap<IComponentInitializer>();
		}

		[DispId(66)]
		public IDataSourceDesigner AsIDataSourceDesigner()
		{
			return _DataSourceDesigner.Wrap<IDataSourceDesigner>();
		}

		/// <summary>
		/// Hides object.GetType and returns the runtime designer's type; GetWrappedType below
		/// returns this wrapper class's own type through base.GetType.
		/// </summary>
		[DispId(67)]
		public Type GetType()
		{
			return _DataSourceDesigner.GetType();
		}

		[DispId(68)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		/// <summary>
		/// Returns the raw runtime designer, the same object that the implicit conversion to it
		/// yields.
		/// </summary>
		[DispId(69)]
		public object Unwrap()
		{
			return _DataSourceDesigner;
		}

		/// <summary>
		/// Both AsPointer and AsClrObject work on the runtime designer, not on this wrapper.
		/// </summary>
		[DispId(70)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_DataSourceDesigner);
		}

		[DispId(71)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_DataSourceDesigner);
		}
	}
}
