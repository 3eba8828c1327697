/*
 * Lets native hosts call web forms objects through thin wrapper classes: a data source, a schema
 * accessor, postback data and event handlers, a view state manager, a style sheet and a template.
 * Each wrapper holds one framework object, set in its constructor. It forwards calls to that
 * object and converts wrapper-typed arguments and results to and from framework types along the
 * way. Implicit operators convert between a wrapper and a generic ClrObject handle, and null maps
 * to null in both directions. The internal AsObject property lets sibling wrappers reach the raw
 * object. Only the data source wrapper touches shared state: it registers change handlers and
 * callbacks in the ClrEventCallbacks instance, keyed by event name and wrapped object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
namespace VallaRel.Web.UI
{
    /// <summary>
    /// Wraps a web forms data source for native hosts. Its change event can be bound through a
    /// managed handler, a raw function pointer or a delegate.
    /// </summary>
    public class IDataSource:IClrObject
    {
        /// <summary>
        /// The wrapped framework object, assigned once in the constructor and read by every member.
        /// The constructor does not check for null, so a forwarded call on a wrapper built around
        /// null throws NullReferenceException when it dereferences this field.
        /// </summary>
        private System.Web.UI.IDataSource _IDataSource;
        /// <summary>
        /// Construction subscribes to nothing; the change event is bound only through the
        /// Add_DataSourceChanged overloads.
        /// </summary>
        public IDataSource(System.Web.UI.IDataSource iDataSource)
        {
            _IDataSource = iDataSource;
        }
        /// <summary>
        /// A null handle maps to a null wrapper. A handle whose object does not implement the web
        /// interface throws InvalidCastException at the cast.
        /// </summary>
        static public implicit operator IDataSource(ClrObject rObject)
        {
            // Each conversion builds a new wrapper, so converting the same handle twice gives two
            // distinct wrappers over one object.
            return rObject != null ? new IDataSource((System.Web.UI.IDataSource)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null;
        }
        /// <summary>
        /// A null wrapper maps to a null handle, so hosts can pass "no object" across in either
        /// direction.
        /// </summary>
        static public implicit operator ClrObject(IDataSource iDataSource)
        {
            // The handle is built from the wrapped object, not from the wrapper, so converting it
            // back yields a fresh wrapper around the same object.
            return iDataSource != null ? VallaRel.Common.ClrUtils.AsClrObject(iDataSource._IDataSource) : null;
        }
        /// <summary>
        /// Exposes the raw interface to other wrappers in this assembly, which unwrap arguments
        /// before passing them to web forms calls.
        /// </summary>
        internal System.Web.UI.IDataSource AsObject
        {
            get { return _IDataSource; }
        }
        /// <summary>
        /// Dispatch ids are what late-bound COM hosts call by. Renumbering or reordering members
        /// here changes which method a host reaches, so new members take the next free id.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public void Add_DataSourceChanged(EventHandler Event)
        {
            // A null handler is ignored rather than subscribed. KeepHandler receives the caller's
            // handler and a new lambda that calls it, keyed by event name and wrapped object. The
            // delegate KeepHandler returns is the one added to the event.
            if(Event != null)
                _IDataSource.DataSourceChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DataSourceChanged", _IDataSource, Event, new  System.EventHandler((sender, e) => {  Event(sender, e);} ));;
        }
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public void Remove_DataSourceChanged(EventHandler Event)
        {
            // Mirrors the handler overload of Add: TakeHandler gets the same key, and the delegate
            // it returns is the one removed. The lambda built here is a different instance from
            // the one built at add time, so removal depends on TakeHandler returning the delegate
            // stored under the key.
            if(Event != null)
                _IDataSource.DataSourceChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DataSourceChanged", _IDataSource, Event, new  System.EventHandler((sender, e) => {  Event(sender, e);} ));;
        }
        /// <summary>
        /// Overloads that share a name still get separate dispatch ids. A late-bound host chooses
        /// between the handler, pointer and delegate forms by id, not by argument types.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public void Add_DataSourceChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Registration is keyed by the event name and the wrapped instance, not by this
            // wrapper. Two wrappers around the same object therefore share one registration list
            // for the host object and function pointer.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DataSourceChanged", _IDataSource, DelphiObject, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public void Remove_DataSourceChanged(IntPtr FunctionPointer)
        {
            // Unregistration passes only the function pointer, with no host object. The same
            // pointer registered for two host objects on this instance is therefore looked up by
            // pointer alone.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataSourceChanged", _IDataSource, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public void Add_DataSourceChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // This overload takes a managed delegate instead of a raw function pointer. It is
            // registered under the same event name and wrapped instance as the pointer overload.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DataSourceChanged", _IDataSource, DelphiObject, ADelegate);
        }
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public void Remove_DataSourceChanged(Delegate ADelegate)
        {
            // Removal takes only the delegate, matching the pointer form of Remove, so the host
            // object given at registration plays no part in finding the entry.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataSourceChanged", _IDataSource, ADelegate);
        }
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public VallaRel.Web.UI.DataSourceView GetView(System.String viewName)
        {
            // The cast turns the framework view into this library's DataSourceView wrapper type.
            // What a null or unknown view name yields is up to the wrapped data source.
            return (DataSourceView) _IDataSource.GetView(viewName);
        }
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public VallaRel.Collections.ICollection GetViewNames()
        {
            // Unlike the view, the names collection goes through the generic Wrap helper rather
            // than a cast, giving the host a collection wrapper.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_IDataSource.GetViewNames());
        }
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public VallaRel.Type GetType()
        {
            // Reports the runtime type of the wrapped object, not of this wrapper, converted to
            // the library's Type. This member hides the inherited GetType only for callers holding
            // this class; a caller holding the wrapper as object still gets the wrapper's own
            // type.
            return (Type) _IDataSource.GetType();
        }
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public System.Type GetWrappedType()
        {
            // base.GetType() is the object method, so this returns the wrapper class's own type
            // whatever the member name suggests. Together with GetType, it lets a host tell the
            // wrapper apart from the wrapped object.
            return (Type) base.GetType();
        }
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public object Unwrap()
        {
            // Returns the framework object with no conversion, typed as object. This is the public
            // counterpart of the internal AsObject property.
            return _IDataSource;
        }
        /// <summary>
        /// return pointer to CLR Instance from wrapper instance
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public VallaRel.IntPtr AsPointer()
        {
            // The pointer is taken for the wrapped object, not for this wrapper instance.
            return VallaRel.Common.ClrUtils.AsPointer(_IDataSource);
        }
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public ClrObject AsClrObject()
        {
            // Produces the same handle as the implicit conversion to ClrObject, but is callable by
            // dispatch id on a non-null wrapper.
            return VallaRel.Common.ClrUtils.AsClrObject(_IDataSource);
        }
    }

    /// <summary>
    /// Wraps a schema accessor. The schema is exposed both raw and as a generic handle.
    /// </summary>
    public class IDataSourceViewSchemaAccessor:IClrObject
    {
        /// <summary>
        /// The wrapped accessor, set once in the constructor; every member below reads or writes
        /// through it.
        /// </summary>
        private System.Web.UI.IDataSourceViewSchemaAccessor _IDataSourceViewSchemaAccessor;
        public IDataSourceViewSchemaAccessor(System.Web.UI.IDataSourceViewSchemaAccessor iDataSourceViewSchemaAccessor)
        {
            _IDataSourceViewSchemaAccessor = iDataSourceViewSchemaAccessor;
        }
        static public implicit operator IDataSourceViewSchemaAccessor(ClrObject rObject)
        {
            // A handle whose object does not implement the framework schema accessor interface
            // throws InvalidCastException here, before any wrapper exists.
            return rObject != null ? new IDataSourceViewSchemaAccessor((System.Web.UI.IDataSourceViewSchemaAccessor)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null;
        }
        static public implicit operator ClrObject(IDataSourceViewSchemaAccessor iDataSourceViewSchemaAccessor)
        {
            return iDataSourceViewSchemaAccessor != null ? VallaRel.Common.ClrUtils.AsClrObject(iDataSourceViewSchemaAccessor._IDataSourceViewSchemaAccessor) : null;
        }
        internal System.Web.UI.IDataSourceViewSchemaAccessor AsObject
        {
            get { return _IDataSourceViewSchemaAccessor; }
        }
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public object DataSourceViewSchema
        {
            // The raw property passes the schema object through unchanged in both directions. The
            // underscored twin at the next dispatch id converts it to and from a ClrObject handle
            // instead.
            get { return _IDataSourceViewSchemaAccessor.DataSourceViewSchema; }
            set { _IDataSourceViewSchemaAccessor.DataSourceViewSchema = value; }
        }
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public VallaRel.ClrObject DataSourceViewSchema_
        {
            get { return VallaRel.Common.ClrUtils.AsClrObject(_IDataSourceViewSchemaAccessor.DataSourceViewSchema); }
            // Setting through the handle first unwraps it, so the accessor stores what
            // UnwrapObject returns rather than the handle itself.
            set { _IDataSourceViewSchemaAccessor.DataSourceViewSchema = VallaRel.Common.ClrUtils.UnwrapObject(value); }
        }
        /// <summary>
        /// Dispatch ids restart at zero in each wrapper class, so an id identifies a member only
        /// within one wrapper type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public VallaRel.Type GetType()
        {
            return (Type) _IDataSourceViewSchemaAccessor.GetType();
        }
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public System.Type GetWrappedType()
        {
            return (Type) base.GetType();
        }
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public object Unwrap()
        {
            return _IDataSourceViewSchemaAccessor;
        }
        /// <summary>
        /// return pointer to CLR Instance from wrapper instance
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_IDataSourceViewSchemaAccessor);
        }
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_IDataSourceViewSchemaAccessor);
        }
    }

    /// <summary>
    /// Wraps a postback data handler for native hosts.
    /// </summary>
    public class IPostBackDataHandler:IClrObject
    {
        /// <summary>
        /// The wrapped handler, set once in the constructor; both forwarded methods call through
        /// it.
        /// </summary>
        private System.Web.UI.IPostBackDataHandler _IPostBackDataHandler;
        public IPostBackDataHandler(System.Web.UI.IPostBackDataHandler iPostBackDataHandler)
        {
            _IPostBackDataHandler = iPostBackDataHandler;
        }
        static public implicit operator IPostBackDataHandler(ClrObject rObject)
        {
            return rObject != null ? new IPostBackDataHandler((System.Web.UI.IPostBackDataHandler)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null;
        }
        static public implicit operator ClrObject(IPostBackDataHandler iPostBackDataHandler)
        {
            return iPostBackDataHandler != null ? VallaRel.Common.ClrUtils.AsClrObject(iPostBackDataHandler._IPostBackDataHandler) : null;
        }
        internal System.Web.UI.IPostBackDataHandler AsObject
        {
            get { return _IPostBackDataHandler; }
        }
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public System.Boolean LoadPostData(System.String postDataKey, VallaRel.Collections.Specialized.NameValueCollection postCollection)
        {
            // The cast converts the library's NameValueCollection wrapper into the framework
            // collection before the call. Under the framework contract, true means the handler's
            // data changed and RaisePostDataChangedEvent should follow.
            return _IPostBackDataHandler.LoadPostData(postDataKey, (System.Collections.Specialized.NameValueCollection)postCollection);
        }
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public void RaisePostDataChangedEvent()
        {
            // Forwarded as is. The wrapper does not track whether LoadPostData returned true, so
            // keeping that call order is left to the host.
            _IPostBackDataHandler.RaisePostDataChangedEvent();
        }
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public VallaRel.Type GetType()
        {
            return (Type) _IPostBackDataHandler.GetType();
        }
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public System.Type GetWrappedType()
        {
            return (Type) base.GetType();
        }
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public object Unwrap()
        {
            return _IPostBackDataHandler;
        }
        /// <summary>
        /// return pointer to CLR Instance from wrapper instance
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_IPostBackDataHandler);
        }
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_IPostBackDataHandler);
        }
    }

    /// <summary>
    /// Wraps a postback event handler for native hosts.
    /// </summary>
    public class IPostBackEventHandler:IClrObject
    {
        /// <summary>
        /// The wrapped handler, set once in the constructor.
        /// </summary>
        private System.Web.UI.IPostBackEventHandler _IPostBackEventHandler;
        public IPostBackEventHandler(System.Web.UI.IPostBackEventHandler iPostBackEventHandler)
        {
            _IPostBackEventHandler = iPostBackEventHandler;
        }
        static public implicit operator IPostBackEventHandler(ClrObject rObject)
        {
            return rObject != null ? new IPostBackEventHandler((System.Web.UI.IPostBackEventHandler)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null;
        }
        static public implicit operator ClrObject(IPostBackEventHandler iPostBackEventHandler)
        {
            return iPostBackEventHandler != null ? VallaRel.Common.ClrUtils.AsClrObject(iPostBackEventHandler._IPostBackEventHandler) : null;
        }
        internal System.Web.UI.IPostBackEventHandler AsObject
        {
            get { return _IPostBackEventHandler; }
        }
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public void RaisePostBackEvent(System.String eventArgument)
        {
            // The event argument string reaches the wrapped handler unchanged; its format is
            // whatever the control that rendered the postback chose.
            _IPostBackEventHandler.RaisePostBackEvent(eventArgument);
        }
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public VallaRel.Type GetType()
        {
            return (Type) _IPostBackEventHandler.GetType();
        }
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public System.Type GetWrappedType()
        {
            return (Type) base.GetType();
        }
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public object Unwrap()
        {
            return _IPostBackEventHandler;
        }
        /// <summary>
        /// return pointer to CLR Instance from wrapper instance
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public VallaRel.IntPtr AsPointer()
        {
            // As in the other wrappers, the pointer is for the wrapped handler, not for this
            // wrapper.
            return VallaRel.Common.ClrUtils.AsPointer(_IPostBackEventHandler);
        }
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_IPostBackEventHandler);
        }
    }

    /// <summary>
    /// Wraps a view state manager. State is exchanged either as raw objects or as generic handles.
    /// </summary>
    public class IStateManager:IClrObject
    {
        /// <summary>
        /// The wrapped state manager, set once in the constructor and used by every member.
        /// </summary>
        private System.Web.UI.IStateManager _IStateManager;
        public IStateManager(System.Web.UI.IStateManager iStateManager)
        {
            _IStateManager = iStateManager;
        }
        static public implicit operator IStateManager(ClrObject rObject)
        {
            return rObject != null ? new IStateManager((System.Web.UI.IStateManager)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null;
        }
        static public implicit operator ClrObject(IStateManager iStateManager)
        {
            return iStateManager != null ? VallaRel.Common.ClrUtils.AsClrObject(iStateManager._IStateManager) : null;
        }
        internal System.Web.UI.IStateManager AsObject
        {
            get { return _IStateManager; }
        }
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public System.Boolean IsTrackingViewState
        {
            // Getter only: tracking is switched on through TrackViewState, not by assignment.
            get { return _IStateManager.IsTrackingViewState; }
        }
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public void LoadViewState(object state)
        {
            // Both LoadViewState overloads send their argument through UnwrapObject, so the
            // manager receives that helper's result rather than the argument as given.
            _IStateManager.LoadViewState(VallaRel.Common.ClrUtils.UnwrapObject(state));
        }
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public void LoadViewState(VallaRel.ClrObject state)
        {
            // This overload accepts a handle, such as one returned by SaveViewState_, and is told
            // apart from the object overload by its dispatch id.
            _IStateManager.LoadViewState(VallaRel.Common.ClrUtils.UnwrapObject(state));
        }
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public object SaveViewState()
        {
            // Returns the saved state as the manager produced it, for hosts using the object
            // overload of LoadViewState.
            return _IStateManager.SaveViewState();
        }
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public VallaRel.ClrObject SaveViewState_()
        {
            // Same saved state, returned as a handle for hosts using the ClrObject overload of
            // LoadViewState.
            return VallaRel.Common.ClrUtils.AsClrObject(_IStateManager.SaveViewState()) ;
        }
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public void TrackViewState()
        {
            // Under the framework contract, changes made after tracking starts are the ones
            // recorded into saved state. Calling this before or after changing state therefore
            // affects what SaveViewState later returns.
            _IStateManager.TrackViewState();
        }
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public VallaRel.Type GetType()
        {
            return (Type) _IStateManager.GetType();
        }
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public System.Type GetWrappedType()
        {
            return (Type) base.GetType();
        }
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public object Unwrap()
        {
            return _IStateManager;
        }
        /// <summary>
        /// return pointer to CLR Instance from wrapper instance
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_IStateManager);
        }
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_IStateManager);
        }
    }

    /// <summary>
    /// Wraps a style sheet. Style and resolver arguments are converted to framework types before
    /// each call.
    /// </summary>
    public class IStyleSheet:IClrObject
    {
        /// <summary>
        /// The wrapped style sheet, set once in the constructor.
        /// </summary>
        private System.Web.UI.IStyleSheet _IStyleSheet;
        public IStyleSheet(System.Web.UI.IStyleSheet iStyleSheet)
        {
            _IStyleSheet = iStyleSheet;
        }
        static public implicit operator IStyleSheet(ClrObject rObject)
        {
            return rObject != null ? new IStyleSheet((System.Web.UI.IStyleSheet)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null;
        }
        static public implicit operator ClrObject(IStyleSheet iStyleSheet)
        {
            return iStyleSheet != null ? VallaRel.Common.ClrUtils.AsClrObject(iStyleSheet._IStyleSheet) : null;
        }
        internal System.Web.UI.IStyleSheet AsObject
        {
            get { return _IStyleSheet; }
        }
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public void CreateStyleRule(VallaRel.Web.UI.WebControls.Style style, IUrlResolutionService urlResolver, System.String selector)
        {
            // Both arguments are converted before the call: the style by cast to the framework
            // Style, and the resolver through UnWrap to the framework URL resolution service. The
            // selector string passes through untouched.
            _IStyleSheet.CreateStyleRule((System.Web.UI.WebControls.Style)style, VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.IUrlResolutionService>(urlResolver), selector);
        }
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public void RegisterStyle(VallaRel.Web.UI.WebControls.Style style, IUrlResolutionService urlResolver)
        {
            // Uses the same conversions as CreateStyleRule but takes no selector, so the style
            // sheet itself decides how the registered style is named.
            _IStyleSheet.RegisterStyle((System.Web.UI.WebControls.Style)style, VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.IUrlResolutionService>(urlResolver));
        }
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public VallaRel.Type GetType()
        {
            return (Type) _IStyleSheet.GetType();
        }
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public System.Type GetWrappedType()
        {
            return (Type) base.GetType();
        }
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public object Unwrap()
        {
            return _IStyleSheet;
        }
        /// <summary>
        /// return pointer to CLR Instance from wrapper instance
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_IStyleSheet);
        }
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_IStyleSheet);
        }
    }

    /// <summary>
    /// Wraps a template that can be instantiated into a host-supplied control.
    /// </summary>
    public class ITemplate:IClrObject
    {
        /// <summary>
        /// The wrapped template, set once in the constructor.
        /// </summary>
        private System.Web.UI.ITemplate _ITemplate;
        public ITemplate(System.Web.UI.ITemplate iTemplate)
        {
            _ITemplate = iTemplate;
        }
        static public implicit operator ITemplate(ClrObject rObject)
        {
            // A handle whose object is not a framework template throws InvalidCastException at
            // this cast.
            return rObject != null ? new ITemplate((System.Web.UI.ITemplate)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null;
        }
        static public implicit operator ClrObject(ITemplate iTemplate)
        {
            return iTemplate != null ? VallaRel.Common.ClrUtils.AsClrObject(iTemplate._ITemplate) : null;
        }
        internal System.Web.UI.ITemplate AsObject
        {
            get { return _ITemplate; }
        }
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public void InstantiateIn(Control container)
        {
            // The host's Control wrapper is cast to the framework Control, and the template adds
            // the controls it creates into that container.
            _ITemplate.InstantiateIn((System.Web.UI.Control)container);
        }
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public VallaRel.Type GetType()
        {
            return (Type) _ITemplate.GetType();
        }
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public System.Type GetWrappedType()
        {
            return (Type) base.GetType();
        }
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public object Unwrap()
        {
            return _ITemplate;
        }
        /// <summary>
        /// return pointer to CLR Instance from wrapper instance
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public VallaRel.IntPtr AsPointer()
        {
            // As in the other wrappers, the pointer is for the wrapped template, not for this
            // wrapper.
            return VallaRel.Common.ClrUtils.AsPointer(_ITemplate);
        }
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public ClrObject AsClrObject()
        {
            // Produces the same handle as the implicit conversion to ClrObject.
            return VallaRel.Common.ClrUtils.AsClrObject(_ITemplate);
        }
    }

}
