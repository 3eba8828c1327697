/*
 * Wraps one framework CollectionViewGroup, a group of items inside a grouped collection view, and
 * gives read-only access to its name, items, item count and level. Each member forwards to the
 * single wrapped instance. Arguments pass through ClrUtils.UnwrapObject, and values are returned
 * raw or as ClrObject. The conversion, equality and unwrap members match those on the
 * CollectionView wrapper, and this wrapper has no events, so it reports changes only through
 * AsINotifyPropertyChanged.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Data;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Collections.Generic;
using VallaRel.Threading;
using VallaRel.ComponentModel;
using VallaRel.Windows.Threading;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Data
{
	#region Events Super Classes
	#endregion

	#region Delegates
	#endregion

	#region Class Declaration

	public class CollectionViewGroup : IClrObject
	{
		#region Private Variables

		/// <summary>
		/// The only state; the constructor stores it without a null check.
		/// </summary>
		private System.Windows.Data.CollectionViewGroup _CollectionViewGroup;

		#endregion
		
		#region Constructors

		public CollectionViewGroup(System.Windows.Data.CollectionViewGroup collectionViewGroup)
		{
			_CollectionViewGroup = collectionViewGroup;
		}

		#endregion
		
		#region Clr Renderers

		public static implicit operator CollectionViewGroup(System.Windows.Data.CollectionViewGroup collectionViewGroup)
		{
			// Null maps to null in both directions, and each call allocates a new wrapper.
			return collectionViewGroup == null ? null : new CollectionViewGroup(collectionViewGroup);
		}

		public static implicit operator System.Windows.Data.CollectionViewGroup(CollectionViewGroup collectionViewGroup)
		{
			return collectionViewGroup == null ? null : collectionViewGroup._CollectionViewGroup;
		}

		public static implicit operator CollectionViewGroup(ClrObject rObject)
		{
			// Throws InvalidCastException when the unwrapped object is not a framework
			// CollectionViewGroup.
			return (rObject == null) ? (CollectionViewGroup)null : new CollectionViewGroup((System.Windows.Data.CollectionViewGroup)ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(CollectionViewGroup collectionViewGroup)
		{
			return (collectionViewGroup == null) ? (ClrObject)null : ClrUtils.AsClrObject(collectionViewGroup._CollectionViewGroup);
		}
		
		#endregion

		#region Non-Event Properties

        [DispId(0)]
		public object Name
		{
			get { return _CollectionViewGroup.Name; }
		}

        [DispId(1)]
		public ClrObject Name_
		{
			// The same group name as Name, returned as ClrObject.
			get { return ClrUtils.AsClrObject(_CollectionViewGroup.Name); }
		}

        [DispId(2)]
		public Collections.ObjectModel.GenericReadOnlyObservableCollection Items
		{
			get { return ClrUtils.Wrap<Collections.ObjectModel.GenericReadOnlyObservableCollection>(_CollectionViewGroup.Items); }
		}

        [DispId(3)]
		public int ItemCount
		{
			// In the framework this counts the items in the whole subtree below the group, which
			// can differ from Items' count when Items holds subgroups.
			get { return _CollectionViewGroup.ItemCount; }
		}

        [DispId(4)]
		public bool IsBottomLevel
		{
			// When false, Items holds subgroups rather than data items.
			get { return _CollectionViewGroup.IsBottomLevel; }
		}

		#endregion

		#region Event Properties

		#endregion


		#region Non-Event Methods
		#endregion

		#region Event Methods

		#endregion

		#region Methods
		#endregion

		#region Method Overrides

        [DispId(5)]
		public override string ToString()
		{
			return _CollectionViewGroup.ToString();
		}

        [DispId(6)]
		public override bool Equals(object obj)
		{
			// Compares the inner group with the unwrapped argument, consistent with GetHashCode,
			// which also comes from the inner group.
			return _CollectionViewGroup.Equals(ClrUtils.UnwrapObject(obj));
		}

        [DispId(7)]
		public bool Equals(ClrObject obj)
		{
			return _CollectionViewGroup.Equals(ClrUtils.UnwrapObject(obj));
		}

        [DispId(8)]
		public override int GetHashCode()
		{
			return _CollectionViewGroup.GetHashCode();
		}

		#endregion

		#region Method Extensions

        [DispId(9)]
		public ComponentModel.INotifyPropertyChanged AsINotifyPropertyChanged()
		{
			return ClrUtils.Wrap<ComponentModel.INotifyPropertyChanged>(_CollectionViewGroup);
		}

		#endregion

		#region Interface Members for DynamicRClrObject

		[DispId(10)]
		public Type GetType()
		{
			// Returns the inner group's type; GetWrappedType reports this wrapper's own type.
			return (Type)_CollectionViewGroup.GetType();
		}

		[DispId(11)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}
		
		[DispId(12)]
		public object Unwrap()
		{
			return _CollectionViewGroup;
		}
		
		[DispId(13)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_CollectionViewGroup);
		}
        
		[DispId(14)]
		public ClrObject AsClrObject()
		{
            return ClrUtils.AsClrObject(_CollectionViewGroup);
		}

		#endregion
	}
	#endregion
}
