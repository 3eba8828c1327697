using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections;

namespace VallaRel.ComponentModel
{
    #region IBindingList
    /// <summary>
    /// 1. IBindingList inherits from IList which in turn inherits from ICollection and IEnumerable, you cannot call methods from ICollection or IList directly you must obtain these interfaces 
    /// by calling their AsIList,AsICollection,AsIEnumerable methods
    /// </summary>
    public class IBindingList : IClrObject
    {
        /// <summary>
        /// Stores the given list as is. Every member forwards to it, so a null list fails on first
        /// use.
        /// </summary>
        public IBindingList(System.ComponentModel.IBindingList iBindingList)
        {
            _IBindingList = iBindingList;
        }

        /// <summary>
        /// A null host object maps to null. A non-null object whose unwrapped value is not a
        /// System.ComponentModel.IBindingList makes the cast throw InvalidCastException.
        /// </summary>
        public static implicit operator IBindingList(VallaRel.ClrObject rObject)
        {
            if (rObject != null)
                return new IBindingList((System.ComponentModel.IBindingList)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        /// <summary>
        /// Builds the ClrObject from the wrapped list, not from this wrapper, so the host gets the
        /// same .NET list back.
        /// </summary>
        public static implicit operator VallaRel.ClrObject(IBindingList iBindingList)
        {
            if (iBindingList !=null)
            return VallaRel.Common.ClrUtils.AsClrObject(iBindingList._IBindingList);
            else return null;
        }

        private System.ComponentModel.IBindingList _IBindingList;
        /// <summary>
        /// Lets other wrappers in this assembly reach the underlying list directly.
        /// </summary>
        internal System.ComponentModel.IBindingList AsObject
        {
            get
            {
                return _IBindingList;
            }
        }

        
        /// <summary>
        /// AllowNew, AllowEdit and AllowRemove only report what the list allows. Nothing in this
        /// wrapper enforces them.
        /// </summary>
        [DispId(0)]
        public bool AllowNew
        {
            get
            {
                return _IBindingList.AllowNew;
            }
        }


        [DispId(1)]
        public bool AllowEdit
        {
            get
            {
                return _IBindingList.AllowEdit;
            }
        }


        [DispId(2)]
        public bool AllowRemove
        {
            get
            {
                return _IBindingList.AllowRemove;
            }
        }


        [DispId(3)]
        public bool SupportsChangeNotification
        {
            get
            {
                return _IBindingList.SupportsChangeNotification;
            }
        }


        [DispId(4)]
        public bool SupportsSearching
        {
            get
            {
                return _IBindingList.SupportsSearching;
            }
        }


        [DispId(5)]
        public bool SupportsSorting
        {
            get
            {
                return _IBindingList.SupportsSorting;
            }
        }


        [DispId(6)]
        public bool IsSorted
        {
            get
            {
                return _IBindingList.IsSorted;
            }
        }


        [DispId(7)]
        public PropertyDescriptor SortProperty
        {
            get
            {
                return (PropertyDescriptor)_IBindingList.SortProperty;
            }
        }


        [DispId(8)]
        public System.ComponentModel.ListSortDirection SortDirection
        {
            get
            {
                return _IBindingList.SortDirection;
            }
        }


        /// <summary>
        /// Set sender to be of type IBindingList to access the BindingList runtime
        /// </summary>
        [DispId(9)]
        public void Add_ListChanged(ListChangedEventHandler Event)
        {
            // A null handler is ignored. The forwarding lambda passes on the sender raised by the
            // list, so the handler sees the .NET list and not this wrapper.
            if (Event != null)
                _IBindingList.ListChanged += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.ListChangedEventHandler>("ListChanged", _IBindingList, Event, (sender, e) => Event(sender, e));
        }


        /// <summary>
        /// Set sender to be of type IBindingList to access the BindingList runtime
        /// </summary>
        [DispId(10)]
        public void Remove_ListChanged(ListChangedEventHandler Event)
        {
            if (Event != null)
                _IBindingList.ListChanged -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.ListChangedEventHandler>("ListChanged", _IBindingList, Event, (sender, e) => Event(sender, e));
        }


        /// <summary>
        /// Set sender in the callback to be the object of type IBindingList to access the BindingList runtime i.e
        /// Object AsBindingList=Sender; should work
        /// </summary>
        [DispId(11)]
        public void Add_ListChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The registration is keyed by the event name, the wrapped list and the function
            // pointer. Removal must name the same list and pointer.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ListChanged", _IBindingList, DelphiObject, FunctionPointer);
        }


        /// <summary>
        /// Set sender in the callback to be the object of type IBindingList to access the BindingList runtime i.e
        /// Object AsBindingList=Sender; should work
        /// </summary>
        [DispId(12)]
        public void Remove_ListChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ListChanged", _IBindingList, FunctionPointer);
        }


        /// <summary>
        /// 1. Set sender in the callback to be the object of type IBindingList to access the BindingList runtime i.e
        /// Object AsBindingList=Sender; should work
        /// 2.Using this method means that developer is responsible for memory management. 
        /// </summary>
        [DispId(13)]
        public void Add_ListChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Same registry as the pointer overload, keyed by the delegate instead. The caller
            // keeps ownership of the delegate's memory.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ListChanged", _IBindingList, DelphiObject, ADelegate);
        }


        /// <summary>
        /// 1.Set sender in the callback to be the object of type IBindingList to access the BindingList runtime i.e
        /// Object AsBindingList=Sender; should work
        /// 2.Using this method requires you to free the UniCodeDelegate you created i.e UniCodeDelegate.Free;
        /// </summary>
        [DispId(14)]
        public void Remove_ListChanged(Delegate ADelegate)
        {
            // Must receive the same delegate that was registered, since the registry looks entries
            // up by it.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ListChanged", _IBindingList, ADelegate);
        }


        [DispId(15)]
        public object AddNew()
        {
            return _IBindingList.AddNew();
        }


        /// <summary>
        /// Same as AddNew, but hands the new item back in the ClrObject form for hosts that work
        /// with that type.
        /// </summary>
        [DispId(16)]
        public ClrObject AddNew_()
        {
            return ClrUtils.AsClrObject(_IBindingList.AddNew());
        }


        [DispId(17)]
        public void AddIndex(PropertyDescriptor property)
        {
            _IBindingList.AddIndex(property);
        }


        /// <summary>
        /// Only meaningful when SupportsSorting is true. The list itself decides what happens
        /// otherwise.
        /// </summary>
        [DispId(18)]
        public void ApplySort(PropertyDescriptor property, System.ComponentModel.ListSortDirection direction)
        {
            _IBindingList.ApplySort(property, direction);
        }


        [DispId(19)]
        public int Find(PropertyDescriptor property, object key)
        {
            // The key is unwrapped first, so a value wrapped for the host is compared as the raw
            // .NET value. A miss returns -1, as IBindingList.Find does.
            return _IBindingList.Find(property, ClrUtils.UnwrapObject(key));
        }


        [DispId(20)]
        public int Find(PropertyDescriptor property, ClrObject key)
        {
            return _IBindingList.Find(property, ClrUtils.UnwrapObject(key));
        }


        [DispId(21)]
        public void RemoveIndex(PropertyDescriptor property)
        {
            _IBindingList.RemoveIndex(property);
        }


        [DispId(22)]
        public void RemoveSort()
        {
            _IBindingList.RemoveSort();
        }


        /// <summary>
        /// Each call creates a new wrapper over the same list. Changes made through it show up here
        /// too.
        /// </summary>
        [DispId(23)]
        public IList AsIList()
        {
            return ClrUtils.Wrap<IList>(_IBindingList);
        }

        [DispId(24)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(_IBindingList);
        }

        [DispId(25)]
        public IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<IEnumerable>(_IBindingList);
        }


        /// <summary>
        /// Hides object.GetType and reports the wrapped list's runtime type. GetWrappedType gives
        /// this wrapper's own type.
        /// </summary>
        [DispId(26)]
        public Type GetType()
        {
            return (Type)_IBindingList.GetType();
        }

        [DispId(27)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(28)]
        public object Unwrap()
        {
            return _IBindingList;
        }

        [DispId(29)]
        public IntPtr AsPointer()
        {
            // The pointer refers to the wrapped list, not to this wrapper.
            return ClrUtils.AsPointer(_IBindingList);
        }

        [DispId(30)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IBindingList);
        }
    }
    #endregion
}
