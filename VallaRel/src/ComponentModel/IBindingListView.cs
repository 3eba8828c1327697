/*
 * Wraps a System.ComponentModel.IBindingListView so a late-bound client can reach its filtering
 * and sorting members through fixed dispatch identifiers. Each member forwards straight to the one
 * held list, and the wrapper keeps no state of its own. The As... methods hand back that same list
 * wrapped under one of its base interfaces. The implicit operators move values between this
 * wrapper and ClrObject and pass null through unchanged.
 */
using VallaRel.Collections;
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel
{
    public class IBindingListView : IClrObject
    {

        /// <summary>
        /// The list every member forwards to; set once by the constructor and never replaced, so
        /// every view the As... methods return refers to this same object.
        /// </summary>
        private System.ComponentModel.IBindingListView _IBindingListView;

        public IBindingListView(System.ComponentModel.IBindingListView iBindingListView)
        {
            _IBindingListView = iBindingListView;
        }

        /// <summary>
        /// The cast throws InvalidCastException when the object inside rObject does not implement
        /// System.ComponentModel.IBindingListView; a null rObject gives a null wrapper instead.
        /// </summary>
        public static implicit operator IBindingListView(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new IBindingListView((System.ComponentModel.IBindingListView)rObject.UnwrapObject());
            }
            return null;
        }

        public static implicit operator ClrObject(IBindingListView iBindingListView)
        {
            if (iBindingListView != null)
            {
                return iBindingListView._IBindingListView.AsClrObject();
            }
            return null;
        }

        internal System.ComponentModel.IBindingListView AsObject
        {
            get
            {
                return _IBindingListView;
            }
        }

        /// <summary>
        /// DispId numbers are the identifiers COM clients use for IDispatch calls, so renumbering a
        /// member changes what an already-bound client reaches.
        /// </summary>
        [DispId(0)]
        public string Filter
        {
            get
            {
                return _IBindingListView.Filter;
            }
            set
            {
                // The text goes to the held list unchanged, and the list decides whether it
                // accepts it, so SupportsFiltering is the check to make first.
                _IBindingListView.Filter = value;
            }
        }

        [DispId(1)]
        public ListSortDescriptionCollection SortDescriptions
        {
            get
            {
                return _IBindingListView.SortDescriptions;
            }
        }

        [DispId(2)]
        public bool SupportsAdvancedSorting
        {
            get
            {
                return _IBindingListView.SupportsAdvancedSorting;
            }
        }

        [DispId(3)]
        public bool SupportsFiltering
        {
            get
            {
                return _IBindingListView.SupportsFiltering;
            }
        }

        [DispId(4)]
        public void ApplySort(ListSortDescriptionCollection sorts)
        {
            _IBindingListView.ApplySort(sorts);
        }

        [DispId(5)]
        public void RemoveFilter()
        {
            _IBindingListView.RemoveFilter();
        }

        [DispId(6)]
        public IBindingList AsIBindingList()
        {
            return _IBindingListView.Wrap<IBindingList>();
        }

        [DispId(7)]
        public IList AsIList()
        {
            return _IBindingListView.Wrap<IList>();
        }

        [DispId(8)]
        public ICollection AsICollection()
        {
            return _IBindingListView.Wrap<ICollection>();
        }

        [DispId(9)]
        public IEnumerable AsIEnumerable()
        {
            return _IBindingListView.Wrap<IEnumerable>();
        }

        /// <summary>
        /// Hides object.GetType with new: a caller gets the runtime type of the held list, while
        /// GetWrappedType below returns this wrapper's own class.
        /// </summary>
        [DispId(10)]
        public new Type GetType()
        {
            return _IBindingListView.GetType();
        }

        [DispId(11)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(12)]
        public object Unwrap()
        {
            return _IBindingListView;
        }

        [DispId(13)]
        public IntPtr AsPointer()
        {
            return _IBindingListView.AsPointer();
        }

        [DispId(14)]
        public ClrObject AsClrObject()
        {
            return _IBindingListView.AsClrObject();
        }

    }
}
