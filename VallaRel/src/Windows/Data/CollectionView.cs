/*
 * Wraps a framework CollectionView so callers outside the framework can drive it, with every
 * member forwarding to the one wrapped instance. Arguments typed object or ClrObject go through
 * ClrUtils.UnwrapObject before they reach the inner view, and results come back either raw or, in
 * the members ending in an underscore, as ClrObject. Event subscriptions go through the
 * ClrEventCallbacks singleton, keyed by event name and inner view. Managed handlers are stored
 * when added and looked up when removed; native callbacks are registered by function pointer or
 * delegate.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Data;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.Specialized;
using VallaRel.Threading;
using VallaRel.ComponentModel;
using VallaRel.Windows.Threading;
using VallaRel.Globalization;
using VallaRel.Collections.ObjectModel;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Data
{
	#region Events Super Classes
	#endregion

	#region Delegates
	#endregion

	#region Class Declaration

	/// <summary>
	/// Holds no state beyond the wrapped view, so two wrappers over the same view behave the same.
	/// </summary>
	public class CollectionView : IClrObject
	{
		#region Private Variables

		/// <summary>
		/// Read by every member; no constructor checks it for null, so the implicit conversions
		/// below return null instead of wrapping a null view.
		/// </summary>
		private System.Windows.Data.CollectionView _CollectionView;

		#endregion
		
		#region Constructors

		public CollectionView(System.Windows.Data.CollectionView collectionView)
		{
			_CollectionView = collectionView;
		}

		public CollectionView(Collections.IEnumerable collection)
		{
			// Creates a new framework view over the unwrapped source, rather than reusing any
			// existing default view for that source.
			_CollectionView = new System.Windows.Data.CollectionView(ClrUtils.UnWrap<System.Collections.IEnumerable>(collection));
		}

		/// <summary>
		/// Delegates to the first constructor once ClrUtils.UnWrap has produced the framework view
		/// from the dispatcher-object wrapper.
		/// </summary>
		public CollectionView(DispatcherObject dispatcherobject):this(ClrUtils.UnWrap<System.Windows.Data.CollectionView>(dispatcherobject))
		{
		}

		#endregion

		#region Clr Renderers

		public static implicit operator CollectionView(System.Windows.Data.CollectionView collectionView)
		{
			// Null maps to null, and each conversion allocates a new wrapper, so reference
			// equality between wrappers says nothing about the views they hold.
			return collectionView == null ? null : new CollectionView(collectionView);
		}

		public static implicit operator System.Windows.Data.CollectionView(CollectionView collectionView)
		{
			return collectionView == null ? null : collectionView._CollectionView;
		}

		public static implicit operator CollectionView(ClrObject rObject)
		{
			// The explicit cast throws InvalidCastException when the unwrapped object is not a
			// framework CollectionView.
			return (rObject == null) ? (CollectionView)null : new CollectionView((System.Windows.Data.CollectionView)ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(CollectionView collectionView)
		{
			return (collectionView == null) ? (ClrObject)null : ClrUtils.AsClrObject(collectionView._CollectionView);
		}

		#endregion

		#region Non-Event Properties
		#endregion

		#region Event Properties

		#endregion


		#region Non-Event Methods

        [DispId(0)]
		public Globalization.CultureInfo Culture
		{
			get { return (Globalization.CultureInfo)_CollectionView.Culture; }
			set { _CollectionView.Culture = (System.Globalization.CultureInfo)value; }
		}

        [DispId(1)]
		public Collections.IEnumerable SourceCollection
		{
			get { return ClrUtils.Wrap<Collections.IEnumerable>(_CollectionView.SourceCollection); }
		}

        [DispId(2)]
		public bool CanFilter
		{
			get { return _CollectionView.CanFilter; }
		}

        [DispId(3)]
		public ComponentModel.SortDescriptionCollection SortDescriptions
		{
			get { return (ComponentModel.SortDescriptionCollection)_CollectionView.SortDescriptions; }
		}

        [DispId(4)]
		public bool CanSort
		{
			get { return _CollectionView.CanSort; }
		}

        [DispId(5)]
		public bool CanGroup
		{
			get { return _CollectionView.CanGroup; }
		}

        [DispId(6)]
		public Collections.ObjectModel.GenericObservableCollection GroupDescriptions
		{
			get { return ClrUtils.Wrap<Collections.ObjectModel.GenericObservableCollection>(_CollectionView.GroupDescriptions); }
		}

        [DispId(7)]
		public Collections.ObjectModel.GenericReadOnlyObservableCollection Groups
		{
			get { return ClrUtils.Wrap<Collections.ObjectModel.GenericReadOnlyObservableCollection>(_CollectionView.Groups); }
		}

        [DispId(8)]
		public object CurrentItem
		{
			// CurrentItem and CurrentItem_ read the same value; the second form wraps it as
			// ClrObject.
			get { return _CollectionView.CurrentItem; }
		}

        [DispId(9)]
		public ClrObject CurrentItem_
		{
			get { return ClrUtils.AsClrObject(_CollectionView.CurrentItem); }
		}

        [DispId(10)]
		public int CurrentPosition
		{
			get { return _CollectionView.CurrentPosition; }
		}

        [DispId(11)]
		public bool IsCurrentAfterLast
		{
			get { return _CollectionView.IsCurrentAfterLast; }
		}

        [DispId(12)]
		public bool IsCurrentBeforeFirst
		{
			get { return _CollectionView.IsCurrentBeforeFirst; }
		}

        [DispId(13)]
		public int Count
		{
			get { return _CollectionView.Count; }
		}

        [DispId(14)]
		public bool IsEmpty
		{
			get { return _CollectionView.IsEmpty; }
		}

        [DispId(15)]
		public Collections.IComparer Comparer
		{
			get { return ClrUtils.Wrap<Collections.IComparer>(_CollectionView.Comparer); }
		}

        [DispId(16)]
		public bool NeedsRefresh
		{
			get { return _CollectionView.NeedsRefresh; }
		}

        [DispId(17)]
		public bool IsInUse
		{
			get { return _CollectionView.IsInUse; }
		}

        [DispId(18)]
		public Windows.Threading.Dispatcher Dispatcher
		{
			get { return (Windows.Threading.Dispatcher)_CollectionView.Dispatcher; }
		}

		#endregion

		#region Event Methods

        [DispId(19)]
        public void Add_CurrentChanging(ComponentModel.CurrentChangingEventHandler Event)
        {
            // A null handler is ignored silently instead of being passed to the framework.
            if (Event == null) return;
            // KeepHandler records the adapter under the event name, the inner view and Event; the
            // adapter casts the framework args to the wrapper CurrentChangingEventArgs type before
            // calling Event.
            _CollectionView.CurrentChanging += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CurrentChangingEventHandler>("CurrentChanging", _CollectionView, Event, (sender, e) => Event(sender, (ComponentModel.CurrentChangingEventArgs)e));
        }

		[DispId(20)] 
		public void Remove_CurrentChanging(ComponentModel.CurrentChangingEventHandler Event)
        {
            if (Event == null) return;
            // The lambda built here captures Event in a new closure, so it is not equal to the one
            // attached in Add_CurrentChanging; the -= detaches only the delegate that TakeHandler
            // returns for the same name, view and Event.
            _CollectionView.CurrentChanging -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CurrentChangingEventHandler>("CurrentChanging", _CollectionView, Event, (sender, e) => Event(sender, (ComponentModel.CurrentChangingEventArgs)e));
        }

		[DispId(21)] 
		public void Add_CurrentChanging(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Registers a native callback under the event name and inner view;
			// Remove_CurrentChanging then needs only the function pointer, not DelphiObject.
			ClrEventCallbacks.Instance.RegisterEventCallBack("CurrentChanging", _CollectionView, DelphiObject, FunctionPointer);
		}

		[DispId(22)] 
		public void Remove_CurrentChanging(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CurrentChanging", _CollectionView, FunctionPointer);
		}

		[DispId(23)] 
		public void Add_CurrentChanging(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Delegate form of the native registration; removal at DispId 24 passes the same
			// delegate instance.
			ClrEventCallbacks.Instance.RegisterEventCallBack("CurrentChanging", _CollectionView, DelphiObject, ADelegate);
		}

		[DispId(24)] 
		public void Remove_CurrentChanging(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CurrentChanging", _CollectionView, ADelegate);
		}
        
        [DispId(25)]
        public void Add_CurrentChanged(EventHandler Event)
        {
            if (Event == null) return;
            // Same keep-and-take scheme as CurrentChanging, keyed by the name "CurrentChanged".
            _CollectionView.CurrentChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CurrentChanged", _CollectionView, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

		[DispId(26)] 
		public void Remove_CurrentChanged(EventHandler Event)
        {
            if (Event == null) return;
            _CollectionView.CurrentChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CurrentChanged", _CollectionView, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

		[DispId(27)] 
		public void Add_CurrentChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("CurrentChanged", _CollectionView, DelphiObject, FunctionPointer);
		}

		[DispId(28)] 
		public void Remove_CurrentChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CurrentChanged", _CollectionView, FunctionPointer);
		}

		[DispId(29)] 
		public void Add_CurrentChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("CurrentChanged", _CollectionView, DelphiObject, ADelegate);
		}

		[DispId(30)] 
		public void Remove_CurrentChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CurrentChanged", _CollectionView, ADelegate);
		}

		#endregion

		#region Methods
		
		[DispId(31)] 
		public bool Contains(object item)
		{
			// The object and ClrObject overloads run the same unwrap, so either form of an item
			// can be looked up.
			return _CollectionView.Contains(ClrUtils.UnwrapObject(item));
		}

		[DispId(32)] 
		public bool Contains(ClrObject item)
		{
			return _CollectionView.Contains(ClrUtils.UnwrapObject(item));
		}

		[DispId(33)] 
		public void Refresh()
		{
			_CollectionView.Refresh();
		}

		[DispId(34)] 
		public IDisposable DeferRefresh()
		{
			// The framework postpones refreshing until the returned object is disposed; keeping it
			// undisposed leaves the view unrefreshed.
			return ClrUtils.Wrap<IDisposable>(_CollectionView.DeferRefresh());
		}

		[DispId(35)] 
		public bool MoveCurrentToFirst()
		{
			// These moves return true when the new current item lies inside the view, and false
			// when it ends up before the first item or after the last.
			return _CollectionView.MoveCurrentToFirst();
		}

		[DispId(36)] 
		public bool MoveCurrentToLast()
		{
			return _CollectionView.MoveCurrentToLast();
		}

		[DispId(37)] 
		public bool MoveCurrentToNext()
		{
			return _CollectionView.MoveCurrentToNext();
		}

		[DispId(38)] 
		public bool MoveCurrentToPrevious()
		{
			return _CollectionView.MoveCurrentToPrevious();
		}

		[DispId(39)] 
		public bool MoveCurrentTo(object item)
		{
			return _CollectionView.MoveCurrentTo(ClrUtils.UnwrapObject(item));
		}

		[DispId(40)] 
		public bool MoveCurrentTo(ClrObject item)
		{
			return _CollectionView.MoveCurrentTo(ClrUtils.UnwrapObject(item));
		}

		[DispId(41)] 
		public bool MoveCurrentToPosition(int position)
		{
			// For a view of Count 3, positions -1 through 3 are accepted, where -1 means before
			// the first item and 3 means after the last; the framework throws
			// ArgumentOutOfRangeException outside that range.
			return _CollectionView.MoveCurrentToPosition(position);
		}

		[DispId(42)] 
		public bool PassesFilter(object item)
		{
			return _CollectionView.PassesFilter(ClrUtils.UnwrapObject(item));
		}

		[DispId(43)] 
		public bool PassesFilter(ClrObject item)
		{
			return _CollectionView.PassesFilter(ClrUtils.UnwrapObject(item));
		}

		[DispId(44)] 
		public int IndexOf(object item)
		{
			// Returns -1 when the unwrapped item is not in the view.
			return _CollectionView.IndexOf(ClrUtils.UnwrapObject(item));
		}

		[DispId(45)] 
		public int IndexOf(ClrObject item)
		{
			return _CollectionView.IndexOf(ClrUtils.UnwrapObject(item));
		}

		[DispId(46)] 
		public object GetItemAt(int index)
		{
			return _CollectionView.GetItemAt(index);
		}

		/// <summary>
		/// Same item as GetItemAt, wrapped as ClrObject.
		/// </summary>
		[DispId(47)] 
		public ClrObject GetItemAt_(int index)
		{
			return ClrUtils.AsClrObject(_CollectionView.GetItemAt(index));
		}

		[DispId(48)] 
		public void DetachFromSourceCollection()
		{
			// After this the view stops listening to its source collection and should not be used
			// further.
			_CollectionView.DetachFromSourceCollection();
		}

		#endregion

		#region Method Overrides
		
		[DispId(49)] 
		public bool CheckAccess()
		{
			// True only on the thread of the view's Dispatcher; VerifyAccess throws
			// InvalidOperationException instead of returning false.
			return _CollectionView.CheckAccess();
		}

		[DispId(50)] 
		public void VerifyAccess()
		{
			_CollectionView.VerifyAccess();
		}

		[DispId(51)] 
		public override string ToString()
		{
			return _CollectionView.ToString();
		}

		[DispId(52)] 
		public override bool Equals(object obj)
		{
			// Equality and GetHashCode both come from the inner view, so they stay consistent with
			// each other.
			return _CollectionView.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(53)] 
		public bool Equals(ClrObject obj)
		{
			return _CollectionView.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(54)] 
		public override int GetHashCode()
		{
			return _CollectionView.GetHashCode();
		}

		#endregion

		#region Method Extensions
		
		[DispId(55)] 
		public Windows.Threading.DispatcherObject AsDispatcherObject()
		{
			// Each As* method wraps the same inner instance in the named interface wrapper;
			// nothing is copied.
			return ClrUtils.Wrap<Windows.Threading.DispatcherObject>(_CollectionView);
		}

		[DispId(56)] 
		public ComponentModel.ICollectionView AsICollectionView()
		{
			return ClrUtils.Wrap<ComponentModel.ICollectionView>(_CollectionView);
		}

		[DispId(57)] 
		public Collections.IEnumerable AsIEnumerable()
		{
			return ClrUtils.Wrap<Collections.IEnumerable>(_CollectionView);
		}

		[DispId(58)] 
		public Collections.Specialized.INotifyCollectionChanged AsINotifyCollectionChanged()
		{
			return ClrUtils.Wrap<Collections.Specialized.INotifyCollectionChanged>(_CollectionView);
		}

		[DispId(59)] 
		public ComponentModel.INotifyPropertyChanged AsINotifyPropertyChanged()
		{
			return ClrUtils.Wrap<ComponentModel.INotifyPropertyChanged>(_CollectionView);
		}

		#endregion

		#region Interface Members for DynamicRClrObject

		[DispId(60)] 
		public Type GetType()
		{
			// Hides object.GetType: returns the inner view's type, while GetWrappedType uses
			// base.GetType to report this wrapper's own type.
			return (Type)_CollectionView.GetType();
		}

		[DispId(61)] 
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[DispId(62)] 
		public object Unwrap()
		{
			// Returns the inner framework view itself, the same object the implicit conversion to
			// CollectionView yields.
			return _CollectionView;
		}
		
		[DispId(63)] 
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_CollectionView);
		}

		[DispId(64)] 
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_CollectionView);
		}

		#endregion
	}
	#endregion
}
