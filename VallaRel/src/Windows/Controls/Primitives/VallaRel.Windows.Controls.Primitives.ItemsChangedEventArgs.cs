/*
 * Wraps one WPF ItemsChangedEventArgs so late-bound callers can read it, and each property and
 * method forwards to the held instance. Implicit conversions link the wrapper with the WPF type
 * and with ClrObject, mapping null to null in every direction, so handlers can pass any of these
 * forms. The second constructor accepts the args already wrapped as a VallaRel.EventArgs and
 * recovers the WPF instance through ClrUtils.UnWrap.
 */
using System;
using System.Windows;
using System.Windows.Markup;
using System.Runtime.InteropServices;
using VallaRel;
using VallaRel.ComponentModel;
using VallaRel.Windows;
using VallaRel.Windows.Input;
using VallaRel.Windows.Media;
using VallaRel.Common;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using VallaRel.Windows.Controls;
using VallaRel.Windows.Media.Animation;

namespace VallaRel.Windows.Controls.Primitives
{
    public class ItemsChangedEventArgs : IClrObject
    {
        private System.Windows.Controls.Primitives.ItemsChangedEventArgs _ItemsChangedEventArgs;

        public ItemsChangedEventArgs(System.Windows.Controls.Primitives.ItemsChangedEventArgs itemsChangedEventArgs)
        {
            _ItemsChangedEventArgs = itemsChangedEventArgs;
        }

        public ItemsChangedEventArgs(VallaRel.EventArgs eventargs) : this(ClrUtils.UnWrap<System.Windows.Controls.Primitives.ItemsChangedEventArgs>(eventargs)) { }


        public static implicit operator VallaRel.Windows.Controls.Primitives.ItemsChangedEventArgs(System.Windows.Controls.Primitives.ItemsChangedEventArgs itemsChangedEventArgs)
        {
            // The cast to object makes this a reference test, so no == or != operator defined for
            // the WPF type takes part.
            if ((object)itemsChangedEventArgs != null)
            {
                return new VallaRel.Windows.Controls.Primitives.ItemsChangedEventArgs(itemsChangedEventArgs);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the held instance itself, so a round trip from WPF to wrapper and back yields
        /// the original reference.
        /// </summary>
        public static implicit operator System.Windows.Controls.Primitives.ItemsChangedEventArgs(VallaRel.Windows.Controls.Primitives.ItemsChangedEventArgs itemsChangedEventArgs)
        {
            if (itemsChangedEventArgs != null)
            {
                return itemsChangedEventArgs._ItemsChangedEventArgs;
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// The object from ClrUtils.UnwrapObject is cast directly, so one that is not an
        /// ItemsChangedEventArgs throws InvalidCastException.
        /// </summary>
        public static implicit operator VallaRel.Windows.Controls.Primitives.ItemsChangedEventArgs(VallaRel.ClrObject rObject)
        {
            if (rObject != (VallaRel.ClrObject)null)
            {
                return new VallaRel.Windows.Controls.Primitives.ItemsChangedEventArgs((System.Windows.Controls.Primitives.ItemsChangedEventArgs)ClrUtils.UnwrapObject(rObject));
            }
            else
            {
                return null;
            }
        }

        public static implicit operator VallaRel.ClrObject(VallaRel.Windows.Controls.Primitives.ItemsChangedEventArgs itemsChangedEventArgs)
        {
            if (itemsChangedEventArgs != null)
            {
                return ClrUtils.AsClrObject(itemsChangedEventArgs._ItemsChangedEventArgs);
            }
            else
            {
                return null;
            }
        }


        #region Properties

        [DispId(0)]

        public System.Collections.Specialized.NotifyCollectionChangedAction Action
        {
            // One of Add, Remove, Replace, Move or Reset; Position and OldPosition below come back
            // converted implicitly to the VallaRel GeneratorPosition.
            get { return _ItemsChangedEventArgs.Action; }
        }

        [DispId(1)]

        public VallaRel.Windows.Controls.Primitives.GeneratorPosition Position
        {
            get { return _ItemsChangedEventArgs.Position; }
        }

        [DispId(2)]

        public VallaRel.Windows.Controls.Primitives.GeneratorPosition OldPosition
        {
            get { return _ItemsChangedEventArgs.OldPosition; }
        }

        [DispId(3)]

        public int ItemCount
        {
            // ItemCount counts the items affected and ItemUICount counts how many of those had
            // generated containers. For example, removing 10 items of which 3 were realized gives
            // 10 and 3.
            get { return _ItemsChangedEventArgs.ItemCount; }
        }

        [DispId(4)]

        public int ItemUICount
        {
            get { return _ItemsChangedEventArgs.ItemUICount; }
        }


        #endregion //Properties

        #region Methods

        [DispId(5)]
        public override string ToString()
        {
            return _ItemsChangedEventArgs.ToString();
        }

        [DispId(6)]
        public override bool Equals(object obj)
        {
            // obj is passed through ClrUtils.UnwrapObject and compared by the held instance's
            // Equals, so the result is the WPF object's equality and not a comparison of wrappers.
            return _ItemsChangedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            return _ItemsChangedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public override int GetHashCode()
        {
            // Hashes the held instance, which keeps it consistent with both Equals overloads,
            // since they also compare the held instance.
            return _ItemsChangedEventArgs.GetHashCode();
        }

        [DispId(9)]
        public VallaRel.EventArgs AsEventArgs()
        {
            // In WPF, ItemsChangedEventArgs derives from EventArgs, so this gives the same
            // instance under its base type, which is the type the second constructor accepts.
            return ClrUtils.Wrap<VallaRel.EventArgs>(_ItemsChangedEventArgs);
        }


        #endregion //Methods



        #region IClrObject Members
        [DispId(10)]
        public new Type GetType()
        {
            // Runtime type of the WPF args; GetWrappedType below reports the wrapper's own type
            // instead.
            return _ItemsChangedEventArgs.GetType();
        }
        
        [DispId(11)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(12)]
        public object Unwrap()
        {
            return _ItemsChangedEventArgs;
        }

        [DispId(13)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ItemsChangedEventArgs);
        }

        [DispId(14)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ItemsChangedEventArgs);
        }
        #endregion IClrObject Members
    }
}
