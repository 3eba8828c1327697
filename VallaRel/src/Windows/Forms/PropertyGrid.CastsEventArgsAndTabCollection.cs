/*
 * Extends the PropertyGrid wrapper with its remoting, equality and interface-view members, then
 * wraps the argument objects of the grid's value-change, tab-change and selection-change events,
 * and the grid's nested tab collection. Each of the four new classes holds one framework object in
 * a private field set by its constructor and forwards its members to that object. Implicit
 * operators convert each class to and from its framework type and ClrObject, and every one of them
 * maps null to null. Tabs and grid items cross between the two sides through the implicit
 * conversions of PropertyTab and GridItem. As a result, a framework tab read from an event or from
 * the collection arrives as a newly built PropertyTab wrapper.
 */
using System;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using VallaRel.Runtime.Remoting;

using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.Collections;
using VallaRel.Windows.Forms.ComponentModel.Com2Interop;
using Bitmap = VallaRel.Drawing.Bitmap;

namespace VallaRel.Windows.Forms
{
    public partial class PropertyGrid : IClrObject
    {
        #region MarshalByRefObject Members

        /// <summary>
        /// DispIds in this part run from 653 to 670, and any member added to PropertyGrid needs an
        /// id unused across the whole partial class. The framework grid derives from
        /// MarshalByRefObject, so it can build its own remoting reference. The explicit cast then
        /// converts that framework ObjRef to the VallaRel.Runtime.Remoting type.
        /// </summary>
        [DispId(653)]
        public ObjRef CreateObjRef(Type requestedType)
        {
            return (ObjRef)_PropertyGrid.CreateObjRef(requestedType);
        }

        #endregion

        #region Object Members

        /// <summary>
        /// The argument is unwrapped first and compared by the wrapped grid's own Equals.
        /// GetHashCode below also comes from the grid, so equal results and hash codes stay
        /// consistent.
        /// </summary>
        [DispId(654)]
        public override Boolean Equals(Object obj)
        {
            return _PropertyGrid.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Makes the same call as the object overload, under its own DispId, so late-bound callers
        /// can pass a ClrObject directly.
        /// </summary>
        [DispId(655)]
        public Boolean Equals(ClrObject obj)
        {
            return _PropertyGrid.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(656)]
        public override Int32 GetHashCode()
        {
            return _PropertyGrid.GetHashCode();
        }

        #endregion

        #region IClrObject Members

        /// <summary>
        /// Each As method here exposes the same wrapped grid through ClrUtils.Wrap for one type the
        /// framework PropertyGrid has: ContainerControl is its base class, and the rest are
        /// interfaces it implements.
        /// </summary>
        [DispId(657)]
        public ContainerControl AsContainerControl()
        {
            return ClrUtils.Wrap<ContainerControl>(_PropertyGrid);
        }

        [DispId(658)]
        public IComponent AsIComponent()
        {
            return ClrUtils.Wrap<IComponent>(_PropertyGrid);
        }

        [DispId(659)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_PropertyGrid);
        }

        [DispId(660)]
        public IDropTarget AsIDropTarget()
        {
            return ClrUtils.Wrap<IDropTarget>(_PropertyGrid);
        }

        [DispId(661)]
        public ISynchronizeInvoke AsISynchronizeInvoke()
        {
            return ClrUtils.Wrap<ISynchronizeInvoke>(_PropertyGrid);
        }

        [DispId(662)]
        public IWin32Window AsIWin32Window()
        {
            return ClrUtils.Wrap<IWin32Window>(_PropertyGrid);
        }

        [DispId(663)]
        public IBindableComponent AsIBindableComponent()
        {
            return ClrUtils.Wrap<IBindableComponent>(_PropertyGrid);
        }

        [DispId(664)]
        public IContainerControl AsIContainerControl()
        {
            return ClrUtils.Wrap<IContainerControl>(_PropertyGrid);
        }

        [DispId(665)]
        public IComPropertyBrowser AsIComPropertyBrowser()
        {
            return ClrUtils.Wrap<IComPropertyBrowser>(_PropertyGrid);
        }

        /// <summary>
        /// Hides object.GetType and returns the framework grid's type, while GetWrappedType below
        /// returns this wrapper's own type through base.GetType. Callers that need one or the other
        /// must pick the matching method.
        /// </summary>
        [DispId(666)]
        public Type GetType()
        {
            return _PropertyGrid.GetType();
        }
        [DispId(667)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(668)]
        public Object Unwrap()
        {
            return _PropertyGrid;
        }

        [DispId(669)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_PropertyGrid);
        }

        [DispId(670)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_PropertyGrid);
        }

        #endregion
    }

    /// <summary>
    /// Wraps the argument object of a property value change. Its DispIds restart at 0 because each
    /// wrapper class numbers its own members.
    /// </summary>
    public class PropertyValueChangedEventArgs : IClrObject
    {
        private System.Windows.Forms.PropertyValueChangedEventArgs _PropertyValueChangedEventArgs;

        /// <summary>
        /// Performs no null check. The conversion operators test for null before calling it, but
        /// direct callers must pass a real argument object.
        /// </summary>
        public PropertyValueChangedEventArgs(System.Windows.Forms.PropertyValueChangedEventArgs propertyValueChangedEventArgs)
        {
            _PropertyValueChangedEventArgs = propertyValueChangedEventArgs;
        }

        /// <summary>
        /// changedItem converts implicitly to the framework GridItem. oldValue is stored exactly as
        /// given, whereas the ClrObject overload below unwraps it first.
        /// </summary>
        public PropertyValueChangedEventArgs(GridItem changedItem, Object oldValue)
        {
            _PropertyValueChangedEventArgs = new System.Windows.Forms.PropertyValueChangedEventArgs(changedItem, oldValue);
        }

        public PropertyValueChangedEventArgs(GridItem changedItem, ClrObject oldValue)
        {
            _PropertyValueChangedEventArgs = new System.Windows.Forms.PropertyValueChangedEventArgs(changedItem, ClrUtils.UnwrapObject(oldValue));
        }

        /// <summary>
        /// ClrUtils.UnWrap extracts the framework argument object from the general EventArgs
        /// wrapper, and the call then chains to the wrapping constructor. This lets a handler that
        /// holds only the EventArgs form recover the specific one.
        /// </summary>
        public PropertyValueChangedEventArgs(EventArgs eventargs)
            : this(ClrUtils.UnWrap<System.Windows.Forms.PropertyValueChangedEventArgs>(eventargs))
        {
        }

        #region Cast Members

        public static implicit operator PropertyValueChangedEventArgs(System.Windows.Forms.PropertyValueChangedEventArgs propertyValueChangedEventArgs)
        {
            if (propertyValueChangedEventArgs != null)
                return new PropertyValueChangedEventArgs(propertyValueChangedEventArgs);
            else
                return null;
        }

        public static implicit operator System.Windows.Forms.PropertyValueChangedEventArgs(PropertyValueChangedEventArgs propertyValueChangedEventArgs)
        {
            if (propertyValueChangedEventArgs != null)
                return propertyValueChangedEventArgs._PropertyValueChangedEventArgs;
            else
                return null;
        }

        /// <summary>
        /// The cast throws InvalidCastException when the ClrObject holds some type other than the
        /// framework argument class.
        /// </summary>
        public static implicit operator PropertyValueChangedEventArgs(ClrObject rObject)
        {
            if (rObject != null)
                return new PropertyValueChangedEventArgs((System.Windows.Forms.PropertyValueChangedEventArgs)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        public static implicit operator ClrObject(PropertyValueChangedEventArgs propertyValueChangedEventArgs)
        {
            if (propertyValueChangedEventArgs != null)
                return ClrUtils.AsClrObject(propertyValueChangedEventArgs._PropertyValueChangedEventArgs);
            else
                return null;
        }

        #endregion

        [DispId(0)]
        public GridItem ChangedItem
        {
            // Converts the framework GridItem back to the wrapper-side GridItem on each read.
            get { return _PropertyValueChangedEventArgs.ChangedItem; }
        }

        [DispId(1)]
        public Object OldValue
        {
            get { return _PropertyValueChangedEventArgs.OldValue; }
        }

        #region Object Members

        /// <summary>
        /// Returns the same old value as OldValue, but passes it through ClrUtils.AsClrObject for
        /// clients that work with ClrObject rather than a plain object.
        /// </summary>
        [DispId(2)]
        public ClrObject OldValue_
        {
            get { return ClrUtils.AsClrObject(_PropertyValueChangedEventArgs.OldValue); }
        }

        [DispId(3)]
        public override String ToString()
        {
            return _PropertyValueChangedEventArgs.ToString();
        }

        [DispId(4)]
        public override Boolean Equals(Object obj)
        {
            return _PropertyValueChangedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public Boolean Equals(ClrObject obj)
        {
            return _PropertyValueChangedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public override Int32 GetHashCode()
        {
            return _PropertyValueChangedEventArgs.GetHashCode();
        }

        #endregion

        #region IClrObject Members

        /// <summary>
        /// The framework argument class derives from EventArgs, so this exposes the same object
        /// through the EventArgs wrapper. The EventArgs constructor above turns that form back into
        /// this class.
        /// </summary>
        [DispId(7)]
        public EventArgs AsEventArgs()
        {
            return ClrUtils.Wrap<EventArgs>(_PropertyValueChangedEventArgs);
        }

        [DispId(8)]
        public Type GetType()
        {
            return _PropertyValueChangedEventArgs.GetType();
        }

        [DispId(9)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(10)]
        public Object Unwrap()
        {
            return _PropertyValueChangedEventArgs;
        }

        [DispId(11)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_PropertyValueChangedEventArgs);
        }

        [DispId(12)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_PropertyValueChangedEventArgs);
        }

        #endregion
    }

    /// <summary>
    /// Wraps the argument object of a switch between property tabs, and follows the same forwarding
    /// pattern as the other argument wrappers.
    /// </summary>
    public class PropertyTabChangedEventArgs : IClrObject
    {
        private System.Windows.Forms.PropertyTabChangedEventArgs _PropertyTabChangedEventArgs;

        public PropertyTabChangedEventArgs(System.Windows.Forms.PropertyTabChangedEventArgs propertyTabChangedEventArgs)
        {
            _PropertyTabChangedEventArgs = propertyTabChangedEventArgs;
        }

        /// <summary>
        /// Both tabs pass through PropertyTab's implicit conversion to the framework type, which
        /// maps a null wrapper to null. Either tab may therefore be null here without failing in
        /// the conversion.
        /// </summary>
        public PropertyTabChangedEventArgs(VallaRel.Windows.Forms.Design.PropertyTab oldTab, VallaRel.Windows.Forms.Design.PropertyTab newTab)
        {
            _PropertyTabChangedEventArgs = new System.Windows.Forms.PropertyTabChangedEventArgs(oldTab, newTab);
        }

        /// <summary>
        /// Recovers this argument object from its general EventArgs wrapper through ClrUtils.UnWrap
        /// before chaining to the wrapping constructor.
        /// </summary>
        public PropertyTabChangedEventArgs(EventArgs eventargs)
            : this(ClrUtils.UnWrap<System.Windows.Forms.PropertyTabChangedEventArgs>(eventargs))
        {
        }

        #region Cast Members

        public static implicit operator PropertyTabChangedEventArgs(System.Windows.Forms.PropertyTabChangedEventArgs propertyTabChangedEventArgs)
        {
            if (propertyTabChangedEventArgs != null)
                return new PropertyTabChangedEventArgs(propertyTabChangedEventArgs);
            else
                return null;
        }

        public static implicit operator System.Windows.Forms.PropertyTabChangedEventArgs(PropertyTabChangedEventArgs propertyTabChangedEventArgs)
        {
            if (propertyTabChangedEventArgs != null)
                return propertyTabChangedEventArgs._PropertyTabChangedEventArgs;
            else
                return null;
        }

        /// <summary>
        /// The cast throws InvalidCastException unless the unwrapped object is a framework
        /// PropertyTabChangedEventArgs.
        /// </summary>
        public static implicit operator PropertyTabChangedEventArgs(ClrObject rObject)
        {
            if (rObject != null)
                return new PropertyTabChangedEventArgs((System.Windows.Forms.PropertyTabChangedEventArgs)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        public static implicit operator ClrObject(PropertyTabChangedEventArgs propertyTabChangedEventArgs)
        {
            if (propertyTabChangedEventArgs != null)
                return ClrUtils.AsClrObject(propertyTabChangedEventArgs._PropertyTabChangedEventArgs);
            else
                return null;
        }

        #endregion

        /// <summary>
        /// Each read wraps the framework tab in a new PropertyTab, or yields null when that tab is
        /// null. PropertyTab defines no == operator, so two reads of the same tab compare unequal
        /// with ==.
        /// </summary>
        [DispId(0)]
        public VallaRel.Windows.Forms.Design.PropertyTab OldTab
        {
            get { return _PropertyTabChangedEventArgs.OldTab; }
        }

        [DispId(1)]
        public VallaRel.Windows.Forms.Design.PropertyTab NewTab
        {
            get { return _PropertyTabChangedEventArgs.NewTab; }
        }

        #region Object Members

        [DispId(2)]
        public override String ToString()
        {
            return _PropertyTabChangedEventArgs.ToString();
        }

        [DispId(3)]
        public override Boolean Equals(Object obj)
        {
            return _PropertyTabChangedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public Boolean Equals(ClrObject obj)
        {
            return _PropertyTabChangedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public override Int32 GetHashCode()
        {
            return _PropertyTabChangedEventArgs.GetHashCode();
        }

        #endregion

        #region IClrObject Members

        /// <summary>
        /// Exposes the same argument object through the EventArgs wrapper, which is the form the
        /// EventArgs constructor above accepts.
        /// </summary>
        [DispId(6)]
        public EventArgs AsEventArgs()
        {
            return ClrUtils.Wrap<EventArgs>(_PropertyTabChangedEventArgs);
        }

        [DispId(7)]
        public Type GetType()
        {
            return _PropertyTabChangedEventArgs.GetType();
        }

        [DispId(8)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(9)]
        public Object Unwrap()
        {
            return _PropertyTabChangedEventArgs;
        }

        [DispId(10)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_PropertyTabChangedEventArgs);
        }

        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_PropertyTabChangedEventArgs);
        }

        #endregion
    }

    /// <summary>
    /// Wraps the argument object of a change in the grid's selected item, and forwards every read
    /// to the framework object.
    /// </summary>
    public class SelectedGridItemChangedEventArgs : IClrObject
    {
        private System.Windows.Forms.SelectedGridItemChangedEventArgs _SelectedGridItemChangedEventArgs;

        public SelectedGridItemChangedEventArgs(System.Windows.Forms.SelectedGridItemChangedEventArgs selectedGridItemChangedEventArgs)
        {
            _SelectedGridItemChangedEventArgs = selectedGridItemChangedEventArgs;
        }

        /// <summary>
        /// Both items convert implicitly to framework GridItem values before the framework argument
        /// object is built.
        /// </summary>
        public SelectedGridItemChangedEventArgs(GridItem oldSel, GridItem newSel)
        {
            _SelectedGridItemChangedEventArgs = new System.Windows.Forms.SelectedGridItemChangedEventArgs(oldSel, newSel);
        }

        /// <summary>
        /// Accepts the general EventArgs wrapper and extracts the framework argument object with
        /// ClrUtils.UnWrap.
        /// </summary>
        public SelectedGridItemChangedEventArgs(EventArgs eventargs)
            : this(ClrUtils.UnWrap<System.Windows.Forms.SelectedGridItemChangedEventArgs>(eventargs))
        {
        }

        #region Cast Members

        public static implicit operator SelectedGridItemChangedEventArgs(System.Windows.Forms.SelectedGridItemChangedEventArgs selectedGridItemChangedEventArgs)
        {
            if (selectedGridItemChangedEventArgs != null)
                return new SelectedGridItemChangedEventArgs(selectedGridItemChangedEventArgs);
            else
                return null;
        }

        public static implicit operator System.Windows.Forms.SelectedGridItemChangedEventArgs(SelectedGridItemChangedEventArgs selectedGridItemChangedEventArgs)
        {
            if (selectedGridItemChangedEventArgs != null)
                return selectedGridItemChangedEventArgs._SelectedGridItemChangedEventArgs;
            else
                return null;
        }

        public static implicit operator SelectedGridItemChangedEventArgs(ClrObject rObject)
        {
            if (rObject != null)
                return new SelectedGridItemChangedEventArgs((System.Windows.Forms.SelectedGridItemChangedEventArgs)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        public static implicit operator ClrObject(SelectedGridItemChangedEventArgs selectedGridItemChangedEventArgs)
        {
            if (selectedGridItemChangedEventArgs != null)
                return ClrUtils.AsClrObject(selectedGridItemChangedEventArgs._SelectedGridItemChangedEventArgs);
            else
                return null;
        }

        #endregion

        /// <summary>
        /// NewSelection and OldSelection both convert the framework grid item back to the
        /// wrapper-side GridItem on every read.
        /// </summary>
        [DispId(0)]
        public GridItem NewSelection
        {
            get { return _SelectedGridItemChangedEventArgs.NewSelection; }
        }

        [DispId(1)]
        public GridItem OldSelection
        {
            get { return _SelectedGridItemChangedEventArgs.OldSelection; }
        }

        #region Object Members

        [DispId(2)]
        public override String ToString()
        {
            return _SelectedGridItemChangedEventArgs.ToString();
        }

        [DispId(3)]
        public override Boolean Equals(Object obj)
        {
            return _SelectedGridItemChangedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public Boolean Equals(ClrObject obj)
        {
            return _SelectedGridItemChangedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public override Int32 GetHashCode()
        {
            return _SelectedGridItemChangedEventArgs.GetHashCode();
        }

        #endregion

        #region IClrObject Members

        [DispId(6)]
        public EventArgs AsEventArgs()
        {
            return ClrUtils.Wrap<EventArgs>(_SelectedGridItemChangedEventArgs);
        }

        /// <summary>
        /// Returns the framework argument's type, while GetWrappedType below returns this wrapper's
        /// own type.
        /// </summary>
        [DispId(7)]
        public Type GetType()
        {
            return _SelectedGridItemChangedEventArgs.GetType();
        }

        [DispId(8)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(9)]
        public Object Unwrap()
        {
            return _SelectedGridItemChangedEventArgs;
        }

        [DispId(10)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SelectedGridItemChangedEventArgs);
        }

        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SelectedGridItemChangedEventArgs);
        }
        #endregion
    }

    /// <summary>
    /// Holds the framework grid's nested PropertyTabCollection and forwards counts, reads and
    /// tab-type changes to it, so changes made here act directly on that collection.
    /// </summary>
    public class PropertyGrid_PropertyTabCollection : IClrObject
    {
        private System.Windows.Forms.PropertyGrid.PropertyTabCollection _PropertyTabCollection;

        /// <summary>
        /// Stores the collection without a null check. The conversion operators below are the
        /// guarded path.
        /// </summary>
        public PropertyGrid_PropertyTabCollection(System.Windows.Forms.PropertyGrid.PropertyTabCollection propertyGrid_PropertyTabCollection)
        {
            _PropertyTabCollection = propertyGrid_PropertyTabCollection;
        }

        #region Cast Members

        public static implicit operator PropertyGrid_PropertyTabCollection(System.Windows.Forms.PropertyGrid.PropertyTabCollection propertyGrid_PropertyTabCollection)
        {
            if (propertyGrid_PropertyTabCollection != null)
                return new PropertyGrid_PropertyTabCollection(propertyGrid_PropertyTabCollection);
            else
                return null;
        }

        public static implicit operator System.Windows.Forms.PropertyGrid.PropertyTabCollection(PropertyGrid_PropertyTabCollection propertyGrid_PropertyTabCollection)
        {
            if (propertyGrid_PropertyTabCollection != null)
                return propertyGrid_PropertyTabCollection._PropertyTabCollection;
            else
                return null;
        }

        public static implicit operator PropertyGrid_PropertyTabCollection(ClrObject rObject)
        {
            if (rObject != null)
                return new PropertyGrid_PropertyTabCollection((System.Windows.Forms.PropertyGrid.PropertyTabCollection)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        public static implicit operator ClrObject(PropertyGrid_PropertyTabCollection propertyGrid_PropertyTabCollection)
        {
            if (propertyGrid_PropertyTabCollection != null)
                return ClrUtils.AsClrObject(propertyGrid_PropertyTabCollection._PropertyTabCollection);
            else
                return null;
        }

        #endregion

        /// <summary>
        /// Valid indexes for the indexer below run from 0 to Count − 1.
        /// </summary>
        [DispId(0)]
        public Int32 Count
        {
            get { return _PropertyTabCollection.Count; }
        }

        /// <summary>
        /// Each access converts the framework tab through PropertyTab's implicit operator. A null
        /// entry therefore stays null, and each non-null read returns a new wrapper.
        /// </summary>
        [DispId(1)]
        public VallaRel.Windows.Forms.Design.PropertyTab this[Int32 index]
        {
            get { return _PropertyTabCollection[index]; }
        }

        /// <summary>
        /// Adds by Type, so the caller passes the tab class rather than a PropertyTab wrapper. This
        /// form leaves the scope to the framework's default.
        /// </summary>
        [DispId(2)]
        public void AddTabType(Type propertyTabType)
        {
            _PropertyTabCollection.AddTabType(propertyTabType);
        }

        /// <summary>
        /// The scope is the framework PropertyTabScope enum itself, passed straight through without
        /// conversion.
        /// </summary>
        [DispId(3)]
        public void AddTabType(Type propertyTabType, System.ComponentModel.PropertyTabScope tabScope)
        {
            _PropertyTabCollection.AddTabType(propertyTabType, tabScope);
        }

        /// <summary>
        /// Forwards the scope unchanged, so only the tabs of that scope are removed, as the
        /// framework collection decides.
        /// </summary>
        [DispId(4)]
        public void Clear(System.ComponentModel.PropertyTabScope tabScope)
        {
            _PropertyTabCollection.Clear(tabScope);
        }

        /// <summary>
        /// Unlike the indexer, this method applies no PropertyTab conversion: the framework
        /// enumerator is handed to ClrUtils.Wrap as it is.
        /// </summary>
        [DispId(5)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_PropertyTabCollection.GetEnumerator());
        }

        /// <summary>
        /// Takes the tab class as a Type, matching AddTabType, rather than a PropertyTab instance.
        /// </summary>
        [DispId(6)]
        public void RemoveTabType(Type propertyTabType)
        {
            _PropertyTabCollection.RemoveTabType(propertyTabType);
        }

        #region Object Members

        [DispId(7)]
        public override String ToString()
        {
            return _PropertyTabCollection.ToString();
        }

        [DispId(8)]
        public override Boolean Equals(Object obj)
        {
            return _PropertyTabCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public Boolean Equals(ClrObject obj)
        {
            return _PropertyTabCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(10)]
        public override Int32 GetHashCode()
        {
            return _PropertyTabCollection.GetHashCode();
        }

        #endregion

        #region IClrObject Members

        /// <summary>
        /// The framework collection implements ICollection and IEnumerable, and these two methods
        /// expose it through the matching VallaRel collection wrappers.
        /// </summary>
        [DispId(11)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_PropertyTabCollection);
        }

        [DispId(12)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_PropertyTabCollection);
        }

        /// <summary>
        /// Returns the framework collection's type, while GetWrappedType below returns this
        /// wrapper's own type through base.GetType.
        /// </summary>
        [DispId(13)]
        public Type GetType()
        {
            return _PropertyTabCollection.GetType();
        }

        [DispId(14)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(15)]
        public Object Unwrap()
        {
            return _PropertyTabCollection;
        }

        [DispId(16)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_PropertyTabCollection);
        }

        /// <summary>
        /// Takes the same ClrUtils.AsClrObject path as the implicit conversion to ClrObject above,
        /// so both give the ClrObject form of the framework collection.
        /// </summary>
        [DispId(17)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_PropertyTabCollection);
        }

        #endregion
    }
}
