/*
 * Wraps the Windows Forms types GridItem, GridItemCollection and ScrollProperties in VallaRel
 * classes. Each wrapper keeps one framework object in a private field, forwards every property and
 * ordinary method to it, and gives each of those members a fixed DispId. Implicit conversions to
 * and from the framework type and to and from ClrObject let members return framework values while
 * callers receive wrappers, and null maps to null in each direction. Tag and Value appear twice,
 * once as a raw object and once converted through ClrUtils as a ClrObject under a name ending in
 * an underscore. GridItemCollectionHelper exposes the framework's static empty collection through
 * an instance property.
 */
#region Usings

using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Windows.Forms;
using VallaRel.Common;
using VallaRel.Collections;
using PropertyDescriptor = VallaRel.ComponentModel.PropertyDescriptor;

#endregion
#pragma warning disable

namespace VallaRel.Windows.Forms
{
    /// <summary>
    /// Nothing is cached apart from the wrapped reference, so every read goes to the framework item
    /// and reflects its current state, for example Expanded after the user toggles a row.
    /// </summary>
    public class GridItem : IClrObject
    {
        private System.Windows.Forms.GridItem _GridItem;

        /// <summary>
        /// Stores the reference as given, with no null check; the conversion operators below are
        /// what turn a null framework item into a null wrapper.
        /// </summary>
        public GridItem(System.Windows.Forms.GridItem gridItem)
        {
            _GridItem = gridItem;
        }

        /// <summary>
        /// Parent and the GridItemCollection indexers use this conversion, and it allocates a new
        /// wrapper on each call, so two reads of the same item yield distinct wrappers that differ
        /// by reference but compare equal through Equals.
        /// </summary>
        public static implicit operator GridItem(System.Windows.Forms.GridItem gridItem)
        {
            return gridItem == null ? null : new GridItem(gridItem);
        }

        public static implicit operator System.Windows.Forms.GridItem(GridItem gridItem)
        {
            return gridItem == null ? null : gridItem._GridItem;
        }

        /// <summary>
        /// The unwrapped result is cast explicitly, so a ClrObject holding anything other than a
        /// framework GridItem throws InvalidCastException here.
        /// </summary>
        public static implicit operator GridItem(ClrObject rObject)
        {
            return rObject == null ? null : new GridItem((System.Windows.Forms.GridItem)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(GridItem gridItem)
        {
            return gridItem == null ? null : ClrUtils.AsClrObject(gridItem._GridItem);
        }


        /// <summary>
        /// DispIds are numbered from 0 within each class and are what late-bound COM callers
        /// dispatch on; renumbering or reusing one sends such a caller to a different member.
        /// </summary>
        [DispId(0)]
        public object Tag
        {
            get
            {
                return _GridItem.Tag;
            }
            set
            {
                _GridItem.Tag = value;
            }
        }

        /// <summary>
        /// Shares the single Tag slot with Tag, so a write through either is seen by both; the
        /// setter passes the value through ClrUtils.UnwrapObject before storing it and the getter
        /// passes the stored value through ClrUtils.AsClrObject.
        /// </summary>
        [DispId(1)]
        public ClrObject Tag_
        {
            get
            {
                return ClrUtils.AsClrObject(_GridItem.Tag);
            }
            set
            {
                _GridItem.Tag = ClrUtils.UnwrapObject(value);
            }
        }

        [DispId(2)]
        public GridItemCollection GridItems
        {
            get
            {
                // The framework collection is returned through the GridItemCollection conversion
                // operator, so a null collection comes back as null.
                return _GridItem.GridItems;
            }
        }

        [DispId(3)]
        public System.Windows.Forms.GridItemType GridItemType
        {
            get
            {
                return _GridItem.GridItemType;
            }
        }

        [DispId(4)]
        public string Label
        {
            get
            {
                return _GridItem.Label;
            }
        }

        [DispId(5)]
        public GridItem Parent
        {
            get
            {
                // A null framework parent converts to null, not to a wrapper around null.
                return _GridItem.Parent;
            }
        }

        [DispId(6)]
        public PropertyDescriptor PropertyDescriptor
        {
            get
            {
                // The using alias at the top makes the declared type the VallaRel
                // PropertyDescriptor, so the framework descriptor is converted on return.
                return _GridItem.PropertyDescriptor;
            }
        }

        [DispId(7)]
        public object Value
        {
            get
            {
                return _GridItem.Value;
            }
        }

        /// <summary>
        /// Read-only like Value; only the conversion through ClrUtils.AsClrObject differs.
        /// </summary>
        [DispId(8)]
        public ClrObject Value_
        {
            get
            {
                return ClrUtils.AsClrObject(_GridItem.Value);
            }
        }

        [DispId(9)]
        public bool Expandable
        {
            get
            {
                return _GridItem.Expandable;
            }
        }

        [DispId(10)]
        public bool Expanded
        {
            get
            {
                return _GridItem.Expanded;
            }
            set
            {
                _GridItem.Expanded = value;
            }
        }


        [DispId(11)]
        public bool Select()
        {
            return _GridItem.Select();
        }


        [DispId(12)]
        public override string ToString()
        {
            return _GridItem.ToString();
        }

        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject, and the result is compared by the
        /// framework item's own Equals; GetHashCode below also delegates to the framework item,
        /// which keeps equal wrappers hashing alike.
        /// </summary>
        [DispId(13)]
        public override bool Equals(object obj)
        {
            return _GridItem.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(14)]
        public bool Equals(ClrObject obj)
        {
            return _GridItem.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(15)]
        public override int GetHashCode()
        {
            return _GridItem.GetHashCode();
        }

        /// <summary>
        /// This hides object.GetType rather than overriding it: for GridItem g, g.GetType() returns
        /// the framework item's type, while ((object)g).GetType() returns
        /// VallaRel.Windows.Forms.GridItem.
        /// </summary>
        [DispId(16)]
        public new Type GetType()
        {
            return _GridItem.GetType();
        }

        /// <summary>
        /// base.GetType() yields the runtime type of this wrapper object, the opposite of what
        /// GetType above returns.
        /// </summary>
        [DispId(17)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the stored instance itself, so changes made through it are visible through this
        /// wrapper.
        /// </summary>
        [DispId(18)]
        public object Unwrap()
        {
            return _GridItem;
        }


        [DispId(19)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_GridItem);
        }

        /// <summary>
        /// Gives the same result as the implicit conversion to ClrObject for a non-null wrapper,
        /// because both call ClrUtils.AsClrObject on the field.
        /// </summary>
        [DispId(20)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_GridItem);
        }
    }

    /// <summary>
    /// Follows the same wrapping pattern as GridItem, with read-only access to the framework
    /// collection.
    /// </summary>
    public class GridItemCollection : IClrObject
    {
        private System.Windows.Forms.GridItemCollection _GridItemCollection;

        public GridItemCollection(System.Windows.Forms.GridItemCollection gridItemCollection)
        {
            _GridItemCollection = gridItemCollection;
        }

        public static implicit operator GridItemCollection(System.Windows.Forms.GridItemCollection gridItemCollection)
        {
            return gridItemCollection == null ? null : new GridItemCollection(gridItemCollection);
        }

        public static implicit operator System.Windows.Forms.GridItemCollection(GridItemCollection gridItemCollection)
        {
            return gridItemCollection == null ? null : gridItemCollection._GridItemCollection;
        }

        public static implicit operator GridItemCollection(ClrObject rObject)
        {
            return rObject == null ? null : new GridItemCollection((System.Windows.Forms.GridItemCollection)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(GridItemCollection gridItemCollection)
        {
            return gridItemCollection == null ? null : ClrUtils.AsClrObject(gridItemCollection._GridItemCollection);
        }


        [DispId(0)]
        public int Count
        {
            get
            {
                return _GridItemCollection.Count;
            }
        }

        /// <summary>
        /// The framework item at the index is converted to a new GridItem wrapper on each access.
        /// </summary>
        [DispId(1)]
        public GridItem this[int index]
        {
            get
            {
                return _GridItemCollection[index];
            }
        }

        /// <summary>
        /// Lookup is by label and is done by the framework collection; a null result converts to
        /// null.
        /// </summary>
        [DispId(2)]
        public GridItem this[string label]
        {
            get
            {
                return _GridItemCollection[label];
            }
        }


        /// <summary>
        /// Each call asks the framework collection for a fresh enumerator and hands it to
        /// ClrUtils.Wrap.
        /// </summary>
        [DispId(3)]
        public IEnumerator GetEnumerator()
        {
            return ClrUtils.Wrap<IEnumerator>(_GridItemCollection.GetEnumerator());
        }


        [DispId(4)]
        public override string ToString()
        {
            return _GridItemCollection.ToString();
        }

        [DispId(5)]
        public override bool Equals(object obj)
        {
            return _GridItemCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _GridItemCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public override int GetHashCode()
        {
            return _GridItemCollection.GetHashCode();
        }

        /// <summary>
        /// The framework collection, not this wrapper, is what gets passed to ClrUtils.Wrap here
        /// and in AsIEnumerable.
        /// </summary>
        [DispId(8)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(_GridItemCollection);
        }

        [DispId(9)]
        public IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<IEnumerable>(_GridItemCollection);
        }

        [DispId(10)]
        public new Type GetType()
        {
            return _GridItemCollection.GetType();
        }

        [DispId(11)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(12)]
        public object Unwrap()
        {
            return _GridItemCollection;
        }


        [DispId(13)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_GridItemCollection);
        }

        [DispId(14)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_GridItemCollection);
        }
    }

    /// <summary>
    /// Gives instance access to the framework's static GridItemCollection.Empty field, so every
    /// helper instance reads and writes the same value.
    /// </summary>
    public class GridItemCollectionHelper
    {
        [DispId(0)]
        public GridItemCollection Empty
        {
            get
            {
                // The cast invokes the conversion operator on GridItemCollection, which creates a
                // new wrapper on each read, or returns null when the field is null.
                return (GridItemCollection)System.Windows.Forms.GridItemCollection.Empty;
            }
            set
            {
                // Assigning replaces the static framework field for the whole process, including
                // framework code that reads it; the value is converted back to the framework type
                // and null stays null.
                System.Windows.Forms.GridItemCollection.Empty = value;
            }
        }
    }

    /// <summary>
    /// Each property reads or writes the framework scroll settings directly, with no local copy.
    /// </summary>
    public class ScrollProperties : IClrObject
    {
        private System.Windows.Forms.ScrollProperties _ScrollProperties;

        public ScrollProperties(System.Windows.Forms.ScrollProperties scrollProperties)
        {
            _ScrollProperties = scrollProperties;
        }

        public static implicit operator ScrollProperties(System.Windows.Forms.ScrollProperties scrollProperties)
        {
            return scrollProperties == null ? null : new ScrollProperties(scrollProperties);
        }

        public static implicit operator System.Windows.Forms.ScrollProperties(ScrollProperties scrollProperties)
        {
            return scrollProperties == null ? null : scrollProperties._ScrollProperties;
        }

        public static implicit operator ScrollProperties(ClrObject rObject)
        {
            return rObject == null ? null : new ScrollProperties((System.Windows.Forms.ScrollProperties)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(ScrollProperties scrollProperties)
        {
            return scrollProperties == null ? null : ClrUtils.AsClrObject(scrollProperties._ScrollProperties);
        }


        [DispId(0)]
        public bool Enabled
        {
            get
            {
                return _ScrollProperties.Enabled;
            }
            // Setters forward unchanged, so any validation or adjustment the framework applies to
            // these values applies here as well, and a following get returns whatever the
            // framework stored.
            set
            {
                _ScrollProperties.Enabled = value;
            }
        }

        [DispId(1)]
        public int LargeChange
        {
            get
            {
                return _ScrollProperties.LargeChange;
            }
            set
            {
                _ScrollProperties.LargeChange = value;
            }
        }

        [DispId(2)]
        public int Maximum
        {
            get
            {
                return _ScrollProperties.Maximum;
            }
            set
            {
                _ScrollProperties.Maximum = value;
            }
        }

        [DispId(3)]
        public int Minimum
        {
            get
            {
                return _ScrollProperties.Minimum;
            }
            set
            {
                _ScrollProperties.Minimum = value;
            }
        }

        [DispId(4)]
        public int SmallChange
        {
            get
            {
                return _ScrollProperties.SmallChange;
            }
            set
            {
                _ScrollProperties.SmallChange = value;
            }
        }

        /// <summary>
        /// Like the other setters, this is a single forwarding call; the relation between Value,
        /// Minimum and Maximum is left entirely to the framework object.
        /// </summary>
        [DispId(5)]
        public int Value
        {
            get
            {
                return _ScrollProperties.Value;
            }
            set
            {
                _ScrollProperties.Value = value;
            }
        }

        [DispId(6)]
        public bool Visible
        {
            get
            {
                return _ScrollProperties.Visible;
            }
            set
            {
                _ScrollProperties.Visible = value;
            }
        }


        [DispId(7)]
        public override string ToString()
        {
            return _ScrollProperties.ToString();
        }

        [DispId(8)]
        public override bool Equals(object obj)
        {
            return _ScrollProperties.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public bool Equals(ClrObject obj)
        {
            return _ScrollProperties.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(10)]
        public override int GetHashCode()
        {
            return _ScrollProperties.GetHashCode();
        }

        /// <summary>
        /// As in GridItem, this returns the framework object's type, while GetWrappedType below
        /// returns the wrapper's type.
        /// </summary>
        [DispId(11)]
        public new Type GetType()
        {
            return _ScrollProperties.GetType();
        }

        [DispId(12)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(13)]
        public object Unwrap()
        {
            return _ScrollProperties;
        }


        [DispId(14)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ScrollProperties);
        }

        /// <summary>
        /// Matches the implicit ClrObject conversion for a non-null wrapper, because both call
        /// ClrUtils.AsClrObject on the field.
        /// </summary>
        [DispId(15)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ScrollProperties);
        }
    }
}
#pragma warning restore
