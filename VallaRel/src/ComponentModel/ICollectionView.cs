/*
 * Wraps a framework collection view for COM clients and forwards currency, sorting, grouping,
 * capability checks and navigation to the held view. Framework results come back through Wrap,
 * through ClrObject conversion, or through the SortDescriptionCollection implicit operator. Item
 * arguments pass through ClrUtils.UnwrapObject first. Subscriptions to CurrentChanging and
 * CurrentChanged go through the shared ClrEventCallbacks.Instance, keyed by event name and the
 * wrapped view. Each event has three forms: a managed handler, an object with a function pointer,
 * and an object with a delegate.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Speech.Synthesis;
using System.ServiceModel;
using System.ServiceProcess;
using System.Web.Services;
using System.Windows.Forms;
using System.Collections;
using System.Security;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Collections.Generic;
using VallaRel.Globalization;
using VallaRel.Collections.Specialized;
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel
{
	/*Описание класса:
	 * 
	 * System.ComponentModel.ICollectionView
	 * 
	 * Полное имя сборки:  WindowsBase (в WindowsBase.dll) 
	 *
	 * Имя сборки: WindowsBase.dll
	 *
	 * Обеспечивает навигацию и отображение на уровне источника данных.
	 * 
	 * 
	 * Интерфейсы, реализуемые ICollectionView :
	 * 
	 * INotifyCollectionChanged
	 * 
	 * 
	 */
	[ClrWrapper]
    [ComVisible(true)]
    [ProgId("VallaRel.ComponentModel.ICollectionView"), Guid("ADA48BC0-CE80-4ED9-B852-81224579D707")]
    public class ICollectionView : IClrObject
    {
        /// <summary>
        /// Every member forwards to this view. It is not null-checked, so a null view only fails on
        /// first use.
        /// </summary>
        private System.ComponentModel.ICollectionView _ICollectionView;
        public ICollectionView(System.ComponentModel.ICollectionView iCollectionView)
        {
            _ICollectionView = iCollectionView;
        }
        

		public static implicit operator ICollectionView(ClrObject rObject)
		{
			// The cast throws InvalidCastException when the unwrapped object is not a framework
			// ICollectionView.
			return (rObject == null) ? null : new ICollectionView((System.ComponentModel.ICollectionView)ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(ICollectionView iCollectionView)
		{
			return (iCollectionView == null) ? null : ClrUtils.AsClrObject(iCollectionView._ICollectionView);
		}

		internal System.ComponentModel.ICollectionView AsObject { get { return _ICollectionView; } }

        [DispId(0)]
        public CultureInfo Culture
        {
            get { return _ICollectionView.Culture; }
            set { _ICollectionView.Culture = value; }
        } 

        [DispId(1)]
        public Collections.IEnumerable SourceCollection
        {
            // The source is handed out as a VallaRel IEnumerable wrapper rather than as the raw
            // collection, so COM clients get a dispatchable object.
            get { return _ICollectionView.SourceCollection.Wrap<Collections.IEnumerable>(); }
        } //Реализация {5530D68E-4456-44EB-9A44-B571F526F2DF}: System.Collections.IEnumerable 

        [DispId(2)]
        public bool CanFilter
        {
            get { return _ICollectionView.CanFilter; }
        } 

        [DispId(3)]
		public SortDescriptionCollection SortDescriptions
		{
			// SortDescriptionCollection's implicit operator turns the framework list into a new
			// wrapper, or into null if the view returns none. That wrapper holds the view's own
			// list, so edits made through it change this view's sorting.
			get { return _ICollectionView.SortDescriptions; }
        } //Реализация {6B664E5C-D26C-4093-BE04-509DF7F9EB39}: System.ComponentModel.SortDescriptionCollection 

        [DispId(4)]
        public bool CanSort
        {
            get { return _ICollectionView.CanSort; }
        } 

        [DispId(5)]
        public bool CanGroup
        {
            get { return _ICollectionView.CanGroup; }
        } 

        [DispId(6)]
        public GenericObservableCollection GroupDescriptions
        {
            get { return _ICollectionView.GroupDescriptions.Wrap<Collections.ObjectModel.GenericObservableCollection>(); }
        }

        [DispId(7)]
        public GenericReadOnlyObservableCollection Groups
        {
            get { return _ICollectionView.Groups.Wrap<Collections.ObjectModel.GenericReadOnlyObservableCollection>(); }
        }

        [DispId(8)]
        public bool IsEmpty
        {
            get { return _ICollectionView.IsEmpty; }
        } 

        [DispId(9)]
        public  object CurrentItem
        {
            get { return  _ICollectionView.CurrentItem; }
        } //Реализация {9E3C3298-0469-4796-8A35-ADB116DDE51B}: System.Object 

        /// <summary>
        /// Returns the same item as CurrentItem, converted to ClrObject for callers that need that
        /// form instead of a raw object.
        /// </summary>
        [DispId(10)]
        public  ClrObject CurrentItem_
        {
            get { return  _ICollectionView.CurrentItem.AsClrObject(); }
        }

        [DispId(11)]
        public int CurrentPosition
        {
            get { return _ICollectionView.CurrentPosition; }
        } 

        [DispId(12)]
        public bool IsCurrentAfterLast
        {
            get { return _ICollectionView.IsCurrentAfterLast; }
        } 

        [DispId(13)]
        public bool IsCurrentBeforeFirst
        {
            get { return _ICollectionView.IsCurrentBeforeFirst; }
        } 

        [DispId(14)]
		public void Add_CurrentChanging(CurrentChangingEventHandler Event)
		{
            // A null handler is skipped rather than attached.
            if (Event != null)
            {
			// KeepHandler receives the event name, the view, the caller's handler and a lambda
			// that forwards to it. Whatever delegate KeepHandler returns is the one attached to
			// the event.
			_ICollectionView.CurrentChanging
									 +=
			ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CurrentChangingEventHandler>("CurrentChanging", _ICollectionView, Event, (sender, e) => Event(sender, e)); 
            }
        }

        [DispId(15)]
		public void Remove_CurrentChanging(CurrentChangingEventHandler Event)
		{
            if (Event != null)
            {
			// The lambda built here is a new delegate and cannot equal the one attached earlier.
			// The -= therefore detaches something only if TakeHandler returns the delegate
			// recorded for this name, view and handler.
			_ICollectionView.CurrentChanging
									 -=
			ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CurrentChangingEventHandler>("CurrentChanging", _ICollectionView, Event, (sender, e) => Event(sender, e)); 
            }
        }         

        [DispId(16)]
        public void Add_CurrentChanging(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
            // Passes the event name, the wrapped view, an object pointer and a function pointer to
            // the shared callback registry. Removal below identifies the registration by the
            // function pointer only.
            ClrEventCallbacks.Instance.RegisterEventCallBack("CurrentChanging", _ICollectionView, DelphiObject, FunctionPointer);
		}

        [DispId(17)]
        public void Remove_CurrentChanging(IntPtr FunctionPointer)
		{
            // Only the function pointer, with the event name and view, identifies what to remove;
            // the object pointer given at registration is not needed.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CurrentChanging", _ICollectionView, FunctionPointer);
		}

        [DispId(18)]
        public void Add_CurrentChanging(IntPtr DelphiObject, Delegate ADelegate)
		{
            // Same registration as the pointer overload, with a delegate as the callback.
            ClrEventCallbacks.Instance.RegisterEventCallBack("CurrentChanging", _ICollectionView, DelphiObject, ADelegate);
		}

        [DispId(19)]
        public void Remove_CurrentChanging(Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CurrentChanging", _ICollectionView, ADelegate);
		}

        [DispId(20)]
		public void Add_CurrentChanged(EventHandler Event)
		{
            if (Event != null)
            {
			// Follows the CurrentChanging pattern with System.EventHandler as the event type. It
			// uses the same "CurrentChanged" key as the pointer and delegate overloads below.
			_ICollectionView.CurrentChanged
									 +=
			ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CurrentChanged", _ICollectionView, Event, (sender, e) => Event(sender, e)); 
            }
        }

        [DispId(21)]
		public void Remove_CurrentChanged(EventHandler Event)
		{
            if (Event != null)
            {
			// As in Remove_CurrentChanging, detaching depends on TakeHandler returning the
			// delegate that was stored when this handler was added.
			_ICollectionView.CurrentChanged
									 -=
			ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CurrentChanged", _ICollectionView, Event, (sender, e) => Event(sender, e)); 
            }
        }         

        [DispId(22)]
        public void Add_CurrentChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("CurrentChanged", _ICollectionView, DelphiObject, FunctionPointer);
		}

        [DispId(23)]
        public void Remove_CurrentChanged(IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CurrentChanged", _ICollectionView, FunctionPointer);
		}

        [DispId(24)]
        public void Add_CurrentChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("CurrentChanged", _ICollectionView, DelphiObject, ADelegate);
		}

        [DispId(25)]
        public void Remove_CurrentChanged(Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CurrentChanged", _ICollectionView, ADelegate);
		}

        [DispId(26)]
        public void Refresh()
        {
            _ICollectionView.Refresh();
        }

        [DispId(27)]
        public bool Contains(object item)
		{
			// The argument passes through ClrUtils.UnwrapObject before the view's Contains sees
			// it. The ClrObject overload below lets callers holding that type take the same path.
			return _ICollectionView.Contains(ClrUtils.UnwrapObject(item));
        }

        [DispId(28)]
		public bool Contains(ClrObject item)
		{
			return _ICollectionView.Contains(ClrUtils.UnwrapObject(item));
		}

        [DispId(29)]
        public IDisposable DeferRefresh()
        {
            // Disposing the returned wrapper ends the deferral, and the framework view holds back
            // refreshes until then.
            return _ICollectionView.DeferRefresh().Wrap<IDisposable>();
        }

        [DispId(30)]
        public bool MoveCurrentToFirst()
        {
            // Each MoveCurrentTo method returns the framework result, which is true when the new
            // current item is inside the view.
            return _ICollectionView.MoveCurrentToFirst();
        }

        [DispId(31)]
        public bool MoveCurrentToLast()
        {
            return _ICollectionView.MoveCurrentToLast();
        }

        [DispId(32)]
        public bool MoveCurrentToNext()
        {
            return _ICollectionView.MoveCurrentToNext();
        }

        [DispId(33)]
        public bool MoveCurrentToPrevious()
        {
            return _ICollectionView.MoveCurrentToPrevious();
        }

        [DispId(34)]
        public bool MoveCurrentTo(object item)
		{
			// Unwraps the argument, as Contains does, before asking the view to make it current.
			return _ICollectionView.MoveCurrentTo(ClrUtils.UnwrapObject(item));
        }

        [DispId(35)]
		public bool MoveCurrentTo(ClrObject item)
		{
			return _ICollectionView.MoveCurrentTo(ClrUtils.UnwrapObject(item));
		}

        [DispId(36)]
        public bool MoveCurrentToPosition(int position)
        {
            return _ICollectionView.MoveCurrentToPosition(position);
        }

    
	/// <summary>
	/// These methods let COM clients reach the IEnumerable and INotifyCollectionChanged members of
	/// this same view through separate wrappers.
	/// </summary>
	[DispId(37)]
    public Collections.IEnumerable AsIEnumerable() { return _ICollectionView.Wrap<Collections.IEnumerable>(); }
    		//Реализация {5530D68E-4456-44EB-9A44-B571F526F2DF}: System.Collections.IEnumerable

    
	[DispId(38)]
    public INotifyCollectionChanged AsINotifyCollectionChanged() { return _ICollectionView.Wrap<INotifyCollectionChanged>(); }
    		//Реализация {7D769DD5-17CD-49EB-A8FE-B9484347AE2E}: System.Collections.Specialized.INotifyCollectionChanged


        
	#region IClrObject implementation
	[DispId(39)]
	public new Type GetType()
	{
		// Returns the wrapped view's runtime type; GetWrappedType returns this wrapper's class.
		return _ICollectionView.GetType();
	}

	[DispId(40)]
	public Type GetWrappedType()
	{
		return base.GetType();
	}

	[DispId(41)]
	public object Unwrap()
	{
		return _ICollectionView;
	}

	[DispId(42)]
	public VallaRel.IntPtr AsPointer()
	{
		// Returns the pointer and ClrObject forms of the wrapped view, not of this wrapper.
		return ClrUtils.AsPointer(_ICollectionView);
	}

	[DispId(43)]
	public ClrObject AsClrObject()
	{
		return ClrUtils.AsClrObject(_ICollectionView);
	}
	#endregion

    

    }
}
