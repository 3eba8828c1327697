/*
 * Wraps a System.Windows.Forms.DataGridViewRowStateChangedEventArgs so that it can travel as an
 * IClrObject. It carries a row and the element state that changed, both read-only and both read
 * from the stored WinForms instance on every access. A wrapper can be built from a row and a
 * state, from an existing WinForms object, or from an EventArgs wrapper. Implicit operators handle
 * the WinForms and ClrObject forms, and AsEventArgs gives the EventArgs view.
 */
#region Using directives

using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using VallaRel.Common;

#endregion

namespace VallaRel.Windows.Forms
{
    public class DataGridViewRowStateChangedEventArgs: IClrObject
    {
        #region Private fields

        /// <summary>
        /// The inner instance, assigned once. Nothing is cached beside it, so the properties always
        /// reflect its current values.
        /// </summary>
        System.Windows.Forms.DataGridViewRowStateChangedEventArgs _DataGridViewRowStateChangedEventArgs;

        #endregion

        #region Constructors

        /// <summary>
        /// Takes the reference as is, with no null check; the other constructors and the operators
        /// funnel into this one.
        /// </summary>
        public DataGridViewRowStateChangedEventArgs(System.Windows.Forms.DataGridViewRowStateChangedEventArgs dataGridViewRowStateChangedEventArgs) 
        {
            _DataGridViewRowStateChangedEventArgs = dataGridViewRowStateChangedEventArgs;
        }
        /// <summary>
        /// Passes the row and the changed state straight to the WinForms constructor, then wraps
        /// the result.
        /// </summary>
        public DataGridViewRowStateChangedEventArgs(DataGridViewRow dataGridViewRow, System.Windows.Forms.DataGridViewElementStates stateChanged) : this(new System.Windows.Forms.DataGridViewRowStateChangedEventArgs(dataGridViewRow, stateChanged))
        {
        }
        /// <summary>
        /// Unwraps an EventArgs wrapper into this WinForms type through ClrUtils.UnWrap before
        /// storing it.
        /// </summary>
        public DataGridViewRowStateChangedEventArgs(EventArgs eventargs) : this(ClrUtils.UnWrap<System.Windows.Forms.DataGridViewRowStateChangedEventArgs>(eventargs))
        {
        }

        #region implicit operators

        /// <summary>
        /// Null in, null out, so an absent event args object never becomes a wrapper around null.
        /// </summary>
        public static implicit operator DataGridViewRowStateChangedEventArgs(System.Windows.Forms.DataGridViewRowStateChangedEventArgs dataGridViewRowStateChangedEventArgs)
        {
            return dataGridViewRowStateChangedEventArgs == null ? null : new DataGridViewRowStateChangedEventArgs(dataGridViewRowStateChangedEventArgs);
        }
        /// <summary>
        /// Returns the held instance unchanged, so both sides refer to one object.
        /// </summary>
        public static implicit operator System.Windows.Forms.DataGridViewRowStateChangedEventArgs(DataGridViewRowStateChangedEventArgs dataGridViewRowStateChangedEventArgs)
        {
            return dataGridViewRowStateChangedEventArgs == null ? null : dataGridViewRowStateChangedEventArgs._DataGridViewRowStateChangedEventArgs;
        }
        /// <summary>
        /// The explicit cast throws InvalidCastException if the ClrObject holds another type.
        /// </summary>
        public static implicit operator DataGridViewRowStateChangedEventArgs(ClrObject rObject) 
        {
            return rObject == null ? null : new DataGridViewRowStateChangedEventArgs((System.Windows.Forms.DataGridViewRowStateChangedEventArgs) ClrUtils.UnwrapObject(rObject));
        }
        public static implicit operator ClrObject(DataGridViewRowStateChangedEventArgs dataGridViewRowStateChangedEventArgs)
        {
            return dataGridViewRowStateChangedEventArgs == null ? null : ClrUtils.AsClrObject(dataGridViewRowStateChangedEventArgs._DataGridViewRowStateChangedEventArgs);
        }

        #endregion

        #endregion

        #region Public/Protected Properties

        /// <summary>
        /// Read-only; gives the row stored in the inner object.
        /// </summary>
        [DispId(0)]
        public DataGridViewRow Row
        {
            get
            {
                return _DataGridViewRowStateChangedEventArgs.Row;
            }
        }
        /// <summary>
        /// DataGridViewElementStates is a flags enum, so test for a state with a bitwise AND, for
        /// example (StateChanged &amp; DataGridViewElementStates.Selected) != 0, rather than with
        /// equality against a combined value.
        /// </summary>
        [DispId(1)]
        public System.Windows.Forms.DataGridViewElementStates StateChanged
        {
            get
            {
                return _DataGridViewRowStateChangedEventArgs.StateChanged;
            }
        }

        #endregion

        #region Public/Protected Methods

        /// <summary>
        /// Method dispatch ids start at 2, following the two properties at 0 and 1.
        /// </summary>
        [DispId(2)]
        public override string ToString()
		{
            return _DataGridViewRowStateChangedEventArgs.ToString();
		}
        [DispId(3)]
        public override bool Equals(Object obj)
		{
            // Unwraps the argument first, so the comparison is between the inner objects and
            // follows the inner type's Equals.
            return _DataGridViewRowStateChangedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}
        [DispId(4)]
        public bool Equals(ClrObject obj)
		{
            return _DataGridViewRowStateChangedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}
        [DispId(5)]
        public override int GetHashCode()
		{
            return _DataGridViewRowStateChangedEventArgs.GetHashCode();
		}
        /// <summary>
        /// Wraps the same inner object as EventArgs through ClrUtils.Wrap; passing the result to
        /// the EventArgs constructor above gets this instance back.
        /// </summary>
        [DispId(6)]
        public EventArgs AsEventArgs()
        {
            return ClrUtils.Wrap<EventArgs>(_DataGridViewRowStateChangedEventArgs);
        }
        /// <summary>
        /// Hides object.GetType and reports the WinForms type; a call through an object reference
        /// still returns the wrapper type.
        /// </summary>
        [DispId(7)]
        public new Type GetType()
        {
            return _DataGridViewRowStateChangedEventArgs.GetType();
        }
        /// <summary>
        /// Returns the wrapper class's own type through base.GetType.
        /// </summary>
        [DispId(8)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(9)]
        public Object Unwrap()
        {
            return _DataGridViewRowStateChangedEventArgs;
        }
        [DispId(10)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DataGridViewRowStateChangedEventArgs);
        }
        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DataGridViewRowStateChangedEventArgs);
        }

        #endregion
    }
}
