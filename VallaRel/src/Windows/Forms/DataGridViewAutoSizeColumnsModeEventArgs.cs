/*
 * Wraps a System.Windows.Forms.DataGridViewAutoSizeColumnsModeEventArgs in a class that implements
 * IClrObject, so the same event data can be passed around as the wrapper, as the WinForms object,
 * as a ClrObject, as an EventArgs wrapper or as a pointer. Each constructor ends in the one that
 * stores the inner reference, and the property and methods read through that reference. The
 * implicit operators convert both ways and turn null into null.
 */
#region Using directives

using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using VallaRel.Common;

#endregion

namespace VallaRel.Windows.Forms
{
    public class DataGridViewAutoSizeColumnsModeEventArgs: IClrObject
    {
        #region Private fields

        /// <summary>
        /// The only state; the first constructor assigns it and nothing reassigns it. If it holds
        /// null, PreviousModes, ToString, Equals, GetHashCode and GetType throw
        /// NullReferenceException.
        /// </summary>
        System.Windows.Forms.DataGridViewAutoSizeColumnsModeEventArgs _DataGridViewAutoSizeColumnsModeEventArgs;

        #endregion

        #region Constructors

        /// <summary>
        /// Stores the reference as given, with no null check. The other two constructors and the
        /// conversion operators all end up here.
        /// </summary>
        public DataGridViewAutoSizeColumnsModeEventArgs(System.Windows.Forms.DataGridViewAutoSizeColumnsModeEventArgs dataGridViewAutoSizeColumnsModeEventArgs) 
        {
            _DataGridViewAutoSizeColumnsModeEventArgs = dataGridViewAutoSizeColumnsModeEventArgs;
        }
        /// <summary>
        /// Builds a new WinForms event args object from the previous modes and wraps it.
        /// </summary>
        public DataGridViewAutoSizeColumnsModeEventArgs(DataGridViewAutoSizeColumnModeArray previousModes) : this(new System.Windows.Forms.DataGridViewAutoSizeColumnsModeEventArgs(previousModes))
        {
        }
        /// <summary>
        /// Gets the WinForms object back out of an EventArgs wrapper through ClrUtils.UnWrap, for
        /// example one returned by AsEventArgs.
        /// </summary>
        public DataGridViewAutoSizeColumnsModeEventArgs(EventArgs eventargs) : this(ClrUtils.UnWrap<System.Windows.Forms.DataGridViewAutoSizeColumnsModeEventArgs>(eventargs))
        {
        }

        #region implicit operators

        /// <summary>
        /// Null becomes null rather than a wrapper around null, so a caller can test the converted
        /// value for null.
        /// </summary>
        public static implicit operator DataGridViewAutoSizeColumnsModeEventArgs(System.Windows.Forms.DataGridViewAutoSizeColumnsModeEventArgs dataGridViewAutoSizeColumnsModeEventArgs)
        {
            return dataGridViewAutoSizeColumnsModeEventArgs == null ? null : new DataGridViewAutoSizeColumnsModeEventArgs(dataGridViewAutoSizeColumnsModeEventArgs);
        }
        /// <summary>
        /// Hands back the stored reference itself, so a change made through the wrapper is seen by
        /// whoever holds the WinForms object.
        /// </summary>
        public static implicit operator System.Windows.Forms.DataGridViewAutoSizeColumnsModeEventArgs(DataGridViewAutoSizeColumnsModeEventArgs dataGridViewAutoSizeColumnsModeEventArgs)
        {
            return dataGridViewAutoSizeColumnsModeEventArgs == null ? null : dataGridViewAutoSizeColumnsModeEventArgs._DataGridViewAutoSizeColumnsModeEventArgs;
        }
        /// <summary>
        /// The cast throws InvalidCastException when the ClrObject unwraps to anything other than
        /// this WinForms type.
        /// </summary>
        public static implicit operator DataGridViewAutoSizeColumnsModeEventArgs(ClrObject rObject) 
        {
            return rObject == null ? null : new DataGridViewAutoSizeColumnsModeEventArgs((System.Windows.Forms.DataGridViewAutoSizeColumnsModeEventArgs) ClrUtils.UnwrapObject(rObject));
        }
        public static implicit operator ClrObject(DataGridViewAutoSizeColumnsModeEventArgs dataGridViewAutoSizeColumnsModeEventArgs)
        {
            return dataGridViewAutoSizeColumnsModeEventArgs == null ? null : ClrUtils.AsClrObject(dataGridViewAutoSizeColumnsModeEventArgs._DataGridViewAutoSizeColumnsModeEventArgs);
        }

        #endregion

        #endregion

        #region Public/Protected Properties

        /// <summary>
        /// DispId gives the COM dispatch identifier of each member. Here the ids run from 0 upward
        /// in declaration order, so renumbering them changes the ids that late-bound callers use.
        /// </summary>
        [DispId(0)]
        public DataGridViewAutoSizeColumnModeArray PreviousModes
        {
            get
            {
                return _DataGridViewAutoSizeColumnsModeEventArgs.PreviousModes;
            }
        }

        #endregion

        #region Public/Protected Methods

        [DispId(1)]
        public override string ToString()
		{
            return _DataGridViewAutoSizeColumnsModeEventArgs.ToString();
		}
        [DispId(2)]
        public override bool Equals(Object obj)
		{
            // Unwraps the argument first, so the comparison runs between inner objects and follows
            // the inner type's Equals.
            return _DataGridViewAutoSizeColumnsModeEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}
        [DispId(3)]
        public bool Equals(ClrObject obj)
		{
            return _DataGridViewAutoSizeColumnsModeEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}
        [DispId(4)]
        public override int GetHashCode()
		{
            return _DataGridViewAutoSizeColumnsModeEventArgs.GetHashCode();
		}
        [DispId(5)]
        public EventArgs AsEventArgs()
        {
            return ClrUtils.Wrap<EventArgs>(_DataGridViewAutoSizeColumnsModeEventArgs);
        }
        /// <summary>
        /// Uses new to hide object.GetType, so this reports the inner WinForms type. Code holding
        /// the wrapper as object still gets the wrapper's type, because new does not override.
        /// </summary>
        [DispId(6)]
        public new Type GetType()
        {
            return _DataGridViewAutoSizeColumnsModeEventArgs.GetType();
        }
        /// <summary>
        /// Returns the wrapper's own runtime type through base.GetType, the reverse of GetType
        /// above.
        /// </summary>
        [DispId(7)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(8)]
        public Object Unwrap()
        {
            return _DataGridViewAutoSizeColumnsModeEventArgs;
        }
        [DispId(9)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DataGridViewAutoSizeColumnsModeEventArgs);
        }
        [DispId(10)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DataGridViewAutoSizeColumnsModeEventArgs);
        }

        #endregion
    }
}
