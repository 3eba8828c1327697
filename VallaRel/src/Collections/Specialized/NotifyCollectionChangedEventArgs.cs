/*
 * Wraps one System.Collections.Specialized.NotifyCollectionChangedEventArgs, which describes a
 * single change to an observable collection, so COM and ClrObject callers can build and read it.
 * Each constructor forwards to the framework constructor with matching parameters. Object items
 * pass unchanged, ClrObject items go through ClrUtils.UnwrapObject, and IList arguments go through
 * ClrUtils.UnWrap<System.Collections.IList>. The framework constructor checks that the action
 * suits the arguments and throws ArgumentException otherwise, so the chosen overload must fit the
 * action. After construction the data is read-only. The wrapper exposes the action, the new and
 * old items and their starting indexes, plus the same conversion and unwrapping members as the
 * collection wrappers.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Collections.Specialized
{
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[ComVisible(true)]
	public class NotifyCollectionChangedEventArgs : IClrObject
	{
		/// <summary>
		/// Only the constructors set this field, and the framework type has no public setters, so a
		/// wrapper's data never changes after construction.
		/// </summary>
		private System.Collections.Specialized.NotifyCollectionChangedEventArgs _NotifyCollectionChangedEventArgs = null;
		
    	/// <summary>
    	/// Stores the given event data without copying it.
    	/// </summary>
    	public NotifyCollectionChangedEventArgs(System.Collections.Specialized.NotifyCollectionChangedEventArgs notifyCollectionChangedEventArgs)
		{
			_NotifyCollectionChangedEventArgs = notifyCollectionChangedEventArgs;
		}
		
    	/// <summary>
    	/// Accepts only NotifyCollectionChangedAction.Reset; any other action throws from the inner
    	/// constructor.
    	/// </summary>
    	public NotifyCollectionChangedEventArgs(System.Collections.Specialized.NotifyCollectionChangedAction action)
		{
		    _NotifyCollectionChangedEventArgs = new System.Collections.Specialized.NotifyCollectionChangedEventArgs(action);
		}
		
    	/// <summary>
    	/// Accepts Add, Remove or Reset, and Reset only with a null item. Both starting indexes
    	/// stay at -1.
    	/// </summary>
    	public NotifyCollectionChangedEventArgs(System.Collections.Specialized.NotifyCollectionChangedAction action, object changedItem)
		{
		    _NotifyCollectionChangedEventArgs = new System.Collections.Specialized.NotifyCollectionChangedEventArgs(action, changedItem);
		}
		
    	/// <summary>
    	/// C# binds here when the argument's static type is ClrObject. The object overload would
    	/// store the ClrObject itself as the item instead of its unwrapped value.
    	/// </summary>
    	public NotifyCollectionChangedEventArgs(System.Collections.Specialized.NotifyCollectionChangedAction action, ClrObject changedItem)
		{
		    _NotifyCollectionChangedEventArgs = new System.Collections.Specialized.NotifyCollectionChangedEventArgs(action, ClrUtils.UnwrapObject(changedItem));
		}
		
    	/// <summary>
    	/// Index records where the item was added or removed. For example, Add of "x" at 2 gives
    	/// NewStartingIndex 2 and OldStartingIndex -1.
    	/// </summary>
    	public NotifyCollectionChangedEventArgs(System.Collections.Specialized.NotifyCollectionChangedAction action, object changedItem, int index)
		{
		    _NotifyCollectionChangedEventArgs = new System.Collections.Specialized.NotifyCollectionChangedEventArgs(action, changedItem, index);
		}
		
    	public NotifyCollectionChangedEventArgs(System.Collections.Specialized.NotifyCollectionChangedAction action, ClrObject changedItem, int index)
		{
		    _NotifyCollectionChangedEventArgs = new System.Collections.Specialized.NotifyCollectionChangedEventArgs(action, ClrUtils.UnwrapObject(changedItem), index);
		}
		
    	/// <summary>
    	/// An argument whose static type is the IList used here binds to this overload rather than
    	/// the object one, because IList is the more specific parameter. It is then read as a list
    	/// of changed items, not as one item.
    	/// </summary>
    	public NotifyCollectionChangedEventArgs(System.Collections.Specialized.NotifyCollectionChangedAction action, IList changedItems)
		{
		    _NotifyCollectionChangedEventArgs = new System.Collections.Specialized.NotifyCollectionChangedEventArgs(action, ClrUtils.UnWrap<System.Collections.IList>(changedItems));
		}
		
    	public NotifyCollectionChangedEventArgs(System.Collections.Specialized.NotifyCollectionChangedAction action, IList changedItems, int startingIndex)
		{
		    _NotifyCollectionChangedEventArgs = new System.Collections.Specialized.NotifyCollectionChangedEventArgs(action, ClrUtils.UnWrap<System.Collections.IList>(changedItems), startingIndex);
		}
		
    	/// <summary>
    	/// Accepts only Replace. newItem becomes the single entry of NewItems, and oldItem the
    	/// single entry of OldItems.
    	/// </summary>
    	public NotifyCollectionChangedEventArgs(System.Collections.Specialized.NotifyCollectionChangedAction action, object newItem, object oldItem)
		{
		    _NotifyCollectionChangedEventArgs = new System.Collections.Specialized.NotifyCollectionChangedEventArgs(action, newItem, oldItem);
		}
		
    	public NotifyCollectionChangedEventArgs(System.Collections.Specialized.NotifyCollectionChangedAction action, ClrObject newItem, ClrObject oldItem)
		{
		    _NotifyCollectionChangedEventArgs = new System.Collections.Specialized.NotifyCollectionChangedEventArgs(action, ClrUtils.UnwrapObject(newItem), ClrUtils.UnwrapObject(oldItem));
		}
		
    	/// <summary>
    	/// Both starting indexes take the value of index. For example, a Replace at 4 gives
    	/// NewStartingIndex 4 and OldStartingIndex 4.
    	/// </summary>
    	public NotifyCollectionChangedEventArgs(System.Collections.Specialized.NotifyCollectionChangedAction action, object newItem, object oldItem, int index)
		{
		    _NotifyCollectionChangedEventArgs = new System.Collections.Specialized.NotifyCollectionChangedEventArgs(action, newItem, oldItem, index);
		}
		
    	public NotifyCollectionChangedEventArgs(System.Collections.Specialized.NotifyCollectionChangedAction action, ClrObject newItem, ClrObject oldItem, int index)
		{
		    _NotifyCollectionChangedEventArgs = new System.Collections.Specialized.NotifyCollectionChangedEventArgs(action, ClrUtils.UnwrapObject(newItem), ClrUtils.UnwrapObject(oldItem), index);
		}
		
    	/// <summary>
    	/// Replace with whole lists. Both lists must be non-null, or the inner constructor throws.
    	/// </summary>
    	public NotifyCollectionChangedEventArgs(System.Collections.Specialized.NotifyCollectionChangedAction action, IList newItems, IList oldItems)
		{
		    _NotifyCollectionChangedEventArgs = new System.Collections.Specialized.NotifyCollectionChangedEventArgs(action, ClrUtils.UnWrap<System.Collections.IList>(newItems), ClrUtils.UnWrap<System.Collections.IList>(oldItems));
		}
		
    	public NotifyCollectionChangedEventArgs(System.Collections.Specialized.NotifyCollectionChangedAction action, IList newItems, IList oldItems, int startingIndex)
		{
		    _NotifyCollectionChangedEventArgs = new System.Collections.Specialized.NotifyCollectionChangedEventArgs(action, ClrUtils.UnWrap<System.Collections.IList>(newItems), ClrUtils.UnWrap<System.Collections.IList>(oldItems), startingIndex);
		}
		
    	/// <summary>
    	/// Accepts only Move. index is the item's new position and oldIndex its previous one;
    	/// moving from 1 to 3 gives NewStartingIndex 3 and OldStartingIndex 1.
    	/// </summary>
    	public NotifyCollectionChangedEventArgs(System.Collections.Specialized.NotifyCollectionChangedAction action, object changedItem, int index, int oldIndex)
		{
		    _NotifyCollectionChangedEventArgs = new System.Collections.Specialized.NotifyCollectionChangedEventArgs(action, changedItem, index, oldIndex);
		}
		
    	public NotifyCollectionChangedEventArgs(System.Collections.Specialized.NotifyCollectionChangedAction action, ClrObject changedItem, int index, int oldIndex)
		{
		    _NotifyCollectionChangedEventArgs = new System.Collections.Specialized.NotifyCollectionChangedEventArgs(action, ClrUtils.UnwrapObject(changedItem), index, oldIndex);
		}
		
    	/// <summary>
    	/// Same Move rule as above, applied to a list of items that move together from oldIndex to
    	/// index.
    	/// </summary>
    	public NotifyCollectionChangedEventArgs(System.Collections.Specialized.NotifyCollectionChangedAction action, IList changedItems, int index, int oldIndex)
		{
		    _NotifyCollectionChangedEventArgs = new System.Collections.Specialized.NotifyCollectionChangedEventArgs(action, ClrUtils.UnWrap<System.Collections.IList>(changedItems), index, oldIndex);
		}
		
    	/// <summary>
    	/// Chains to the wrapping constructor after ClrUtils.UnWrap extracts the framework event
    	/// data from the EventArgs argument.
    	/// </summary>
    	public NotifyCollectionChangedEventArgs(EventArgs eventargs) : this(ClrUtils.UnWrap<System.Collections.Specialized.NotifyCollectionChangedEventArgs>(eventargs))
		{
		}

		public static implicit operator NotifyCollectionChangedEventArgs (System.Collections.Specialized.NotifyCollectionChangedEventArgs notifyCollectionChangedEventArgs)
		{
			if (notifyCollectionChangedEventArgs != null) 
			{
				// Builds a new wrapper on each conversion, so two conversions of one event give
				// two wrappers over the same data.
				return new NotifyCollectionChangedEventArgs(notifyCollectionChangedEventArgs);
			} else {
				return null;
			}
		}
		
		public static implicit operator System.Collections.Specialized.NotifyCollectionChangedEventArgs (NotifyCollectionChangedEventArgs notifyCollectionChangedEventArgs)
		{
			if (notifyCollectionChangedEventArgs != null) 
			{
				return notifyCollectionChangedEventArgs._NotifyCollectionChangedEventArgs;
			} else {
				return null;
			}
		}
		
		public static implicit operator NotifyCollectionChangedEventArgs (ClrObject rObject)
		{
			if (rObject != (ClrObject)null) 
			{
				// If the unwrapped value is not this event type, the cast throws
				// InvalidCastException.
				return new NotifyCollectionChangedEventArgs((System.Collections.Specialized.NotifyCollectionChangedEventArgs)ClrUtils.UnwrapObject(rObject));
			} else {
				return null;
			}
		}
		
		public static implicit operator ClrObject (NotifyCollectionChangedEventArgs notifyCollectionChangedEventArgs)
		{
			if (notifyCollectionChangedEventArgs != null) 
			{
				return ClrUtils.AsClrObject(notifyCollectionChangedEventArgs._NotifyCollectionChangedEventArgs);
			} else {
				return null;
			}
		}

		[DispId(0)]
        public System.Collections.Specialized.NotifyCollectionChangedAction Action
		{
			get
			{
			    // One of Add, Remove, Replace, Move or Reset, fixed at construction.
			    return _NotifyCollectionChangedEventArgs.Action;
			}
		}

		[DispId(1)]
        public IList NewItems
		{
			get
			{
			    // The framework value is null for actions without new items, such as Remove or
			    // Reset. It is passed through ClrUtils.Wrap either way.
			    return ClrUtils.Wrap<IList>(_NotifyCollectionChangedEventArgs.NewItems);
			}
		}
		
		[DispId(2)]
        public IList OldItems
		{
			get
			{
			    // The framework value is null for actions without old items, such as Add or Reset.
			    return ClrUtils.Wrap<IList>(_NotifyCollectionChangedEventArgs.OldItems);
			}
		}
		
		[DispId(3)]
        public int NewStartingIndex
		{
			get
			{
			    // Stays -1 when no position was given, for example for Reset or for an Add built
			    // without an index.
			    return _NotifyCollectionChangedEventArgs.NewStartingIndex;
			}
		}
		
		[DispId(4)]
        public int OldStartingIndex
		{
			get
			{
			    // For Move this is the position the items left. It is -1 when no position was
			    // given.
			    return _NotifyCollectionChangedEventArgs.OldStartingIndex;
			}
		}

		[DispId(5)]
        public override string ToString()
		{
		    return this._NotifyCollectionChangedEventArgs.ToString() ;
		}

		[DispId(6)]
        public override bool Equals(Object obj)
		{
		    // Compares the inner event data with the unwrapped argument. GetHashCode delegates the
		    // same way, which keeps the two consistent.
		    return this._NotifyCollectionChangedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(7)]
        public bool Equals(ClrObject obj)
		{
		    return this._NotifyCollectionChangedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(8)]
        public override int GetHashCode()
		{
		    return this._NotifyCollectionChangedEventArgs.GetHashCode();
		}

		[DispId(9)]
		public EventArgs AsEventArgs()
		{
		    // Passes the same inner object to ClrUtils.Wrap under the EventArgs type, the
		    // counterpart to the EventArgs constructor.
		    return ClrUtils.Wrap<EventArgs>(this._NotifyCollectionChangedEventArgs);
		}

    	[DispId(10)]
        public new Type GetType()
		{
		    // Hides Object.GetType, so only calls typed as this class get the framework type.
		    // GetWrappedType reports the wrapper class.
		    return (System.Type)this._NotifyCollectionChangedEventArgs.GetType();
		}
		
		[DispId(11)]
        public Type GetWrappedType()
		{
		    return (System.Type)base.GetType();
		}
    	
    	[DispId(12)]
        public Object Unwrap()
		{
		    // Returns the inner event data itself, not a copy.
		    return (System.Object)_NotifyCollectionChangedEventArgs;
		}
		
    	[DispId(13)]
        public IntPtr AsPointer()
		{
            return ClrUtils.AsPointer(_NotifyCollectionChangedEventArgs);
		}
		
    	[DispId(14)]
        public ClrObject AsClrObject()
		{
            return ClrUtils.AsClrObject(_NotifyCollectionChangedEventArgs);
		}
	}
}
