using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.ComponentModel;
using SysItems = System;
using SysCol = System.Collections;
using WinForms = System.Windows.Forms;



namespace VallaRel.Windows.Forms
{

    /// <summary>
    /// Wraps a Windows Forms binding context so that COM hosts can call it through fixed dispatch
    /// ids.
    /// </summary>
    public class BindingContext
      : IClrObject
    {
        /// <summary>
        /// Every member forwards to this instance; a wrapper built from a null context fails on
        /// first use.
        /// </summary>
        private WinForms.BindingContext _BindingContext;
        private readonly SysCol.Generic.Dictionary<CollectionChangeEventHandler, SysItems.ComponentModel.CollectionChangeEventHandler> _CollectionChangedHandlers =
            new SysCol.Generic.Dictionary<CollectionChangeEventHandler, SysItems.ComponentModel.CollectionChangeEventHandler>();

        public BindingContext(WinForms.BindingContext bindingContext)
        {
            _BindingContext = bindingContext;
        }

        public BindingContext()
        {
            _BindingContext = new WinForms.BindingContext();
        }

        /// <summary>
        /// Null converts to null in every direction, so a missing context never turns into an empty
        /// wrapper.
        /// </summary>
        public static implicit operator BindingContext(WinForms.BindingContext bindingContext)
        {
            if ((bindingContext != null))
                return (new BindingContext(bindingContext));
           else
                return null;
        }
        public static implicit operator WinForms.BindingContext(BindingContext bindingContext)
        {
            if ((bindingContext != null))
                return (bindingContext._BindingContext);
           else
                return null;
        }

        public static implicit operator BindingContext(ClrObject rObject)
        {
            if (rObject != null)
                return new BindingContext((WinForms.BindingContext)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }
        public static implicit operator ClrObject(BindingContext bindingContext)
        {
            if (bindingContext != null)
                return ClrUtils.AsClrObject(bindingContext._BindingContext);
            else
                return null;
        }

        /// <summary>
        ///  ReadOnly ability of Current BindingContext
        /// </summary>
        /// <value>true if it is not allowed to modify the Collection; otherwise, false.</value>
        [DispId(0)]
        public bool IsReadOnly
        {
            get
            {
                return _BindingContext.IsReadOnly;
            }
        }

        /// <summary>
        ///  indicated index item of BindingContext
        /// </summary>
        /// <value>Data source and Data member. of this Context</value>
        [DispId(1)]
        public BindingManagerBase this[Object dataSource]
        {
            get
            {
                // The framework context creates a binding manager on first request for a data
                // source and returns the same one after that.
                return
                  (BindingManagerBase)(_BindingContext[(Object)ClrUtils.UnwrapObject(dataSource)]);
            }
        }

        /// <summary>
        /// indicated index item of BindingContext
        /// </summary>
        /// <value>Data source and Data member. of this Context</value>
        [DispId(2)]
        public BindingManagerBase this[Object dataSource, string dataMember]
        {
            get
            {
                return
                  (BindingManagerBase)(_BindingContext[(Object)ClrUtils.UnwrapObject(dataSource), dataMember]);
            }
        }



        [DispId(3)]
        public void Add_CollectionChanged(CollectionChangeEventHandler Event)
        {
            if (Event != null)
            {
                // The host's handler type differs from the framework's, so an adapter delegate
                // forwards sender and arguments unchanged.
                SysItems.ComponentModel.CollectionChangeEventHandler handler = delegate(object sender, SysItems.ComponentModel.CollectionChangeEventArgs e) { Event(sender, e); };
                // The dictionary keeps the adapter made for each host delegate so that removal can
                // detach that same adapter; a second Add with the same delegate is combined into
                // the entry, so each adapter can later be removed.
                SysItems.ComponentModel.CollectionChangeEventHandler existing;
                _CollectionChangedHandlers[Event] = _CollectionChangedHandlers.TryGetValue(Event, out existing) ? existing + handler : handler;
                _BindingContext.CollectionChanged += handler;
            }
        }

        [DispId(4)]
        public void Remove_CollectionChanged(CollectionChangeEventHandler Event)
        {
            SysItems.ComponentModel.CollectionChangeEventHandler handler;
            // A delegate that was never added, or is null, is ignored rather than raising an
            // error.
            if (Event != null && _CollectionChangedHandlers.TryGetValue(Event, out handler))
            {
                // The last adapter is taken out of the entry before detaching so the map and the
                // event subscription stay in step.
                SysItems.Delegate[] list = handler.GetInvocationList();
                SysItems.ComponentModel.CollectionChangeEventHandler last = (SysItems.ComponentModel.CollectionChangeEventHandler)list[list.Length - 1];
                if (list.Length > 1) _CollectionChangedHandlers[Event] = handler - last; else _CollectionChangedHandlers.Remove(Event);
                _BindingContext.CollectionChanged -= last;
            }
        }

        [DispId(5)]
        public void Add_CollectionChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Registration goes through the shared callback registry keyed by the event name, so
            // the same name must be used in the matching removal.
            ClrEventCallbacks.Instance.RegisterEventCallBack("CollectionChanged", _BindingContext, DelphiObject, FunctionPointer);
        }

        [DispId(6)]
        public void Remove_CollectionChanged(IntPtr FunctionPointer)
        {
            // Removal identifies the callback only by its function pointer, so the host must pass
            // the same pointer it registered.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CollectionChanged", _BindingContext, FunctionPointer);
        }

        [DispId(7)]
        public void Add_CollectionChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CollectionChanged", _BindingContext, DelphiObject, ADelegate);
        }
        [DispId(8)]
        public void Remove_CollectionChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CollectionChanged", _BindingContext, ADelegate);
        }



        /// <summary>
        /// Returns if the data source is contained in the SomeCollection.
        /// </summary>
        /// <param name="dataSource">The dataSource to check for. </param>
        /// <returns>true if the collection contains the dataSource; otherwise, false.</returns>
        [DispId(9)]
        public bool Contains(Object dataSource)
        {
            // The data source is unwrapped before lookup, because the framework context keys its
            // managers by the native object, not by a wrapper.
            return
              _BindingContext.Contains((Object)ClrUtils.UnwrapObject(dataSource));
        }

        [DispId(10)]
        public bool Contains(ClrObject dataSource)
        {
            return
              _BindingContext.Contains((Object)ClrUtils.UnwrapObject(dataSource));
        }

        /// <summary>
        /// Returns if the data source and data member are contained in the SomeCollection.
        /// </summary>
        /// <param name="dataSource">The dataSource to check for. </param>
        /// <param name="dataMember">The data Member to check for.</param>
        /// <returns>true if the collection contains the dataSource; otherwise, false.</returns>
        [DispId(11)]
        public bool Contains(Object dataSource, string dataMember)
        {
            return
              _BindingContext.Contains((Object)ClrUtils.UnwrapObject(dataSource), dataMember);
        }

        [DispId(12)]
        public bool Contains(ClrObject dataSource, string dataMember)
        {
            return
              _BindingContext.Contains((Object)ClrUtils.UnwrapObject(dataSource), dataMember);
        }

        [DispId(13)]
        public override string ToString()
        {
            return _BindingContext.ToString();
        }

        [DispId(14)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so a wrapper and its native context compare as
            // equal.
            return _BindingContext.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(15)]
        public bool Equals(ClrObject obj)
        {
            return _BindingContext.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(16)]
        public override int GetHashCode()
        {
            return _BindingContext.GetHashCode();
        }

        [DispId(17)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(_BindingContext);
        }

        [DispId(18)]
        public IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<IEnumerable>(_BindingContext);
        }


        /// <summary>
        /// This hides the inherited GetType so a host sees the type of the wrapped framework
        /// context.
        /// </summary>
        [DispId(19)]
        public Type GetType()
        {
            return _BindingContext.GetType();
        }
        [DispId(20)]
        public Type GetWrappedType()
        {
            // This returns the wrapper's own type, while GetType hides the inherited one and
            // reports the wrapped context's type.
            return base.GetType();
        }
        [DispId(21)]
        public object Unwrap()
        {
            return _BindingContext;
        }
        [DispId(22)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_BindingContext);
        }
        [DispId(23)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_BindingContext);
        }
    }
}
