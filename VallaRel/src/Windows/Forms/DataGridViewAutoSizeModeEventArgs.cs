/*
 * Holds a System.Windows.Forms.DataGridViewAutoSizeModeEventArgs behind an IClrObject wrapper. Its
 * single read-only flag and its methods all read through the stored inner object. The wrapper
 * converts implicitly to and from the WinForms type and ClrObject, and can be viewed as an
 * EventArgs wrapper. A wrapper can come from a Boolean, from an existing WinForms object, or from
 * an EventArgs wrapper that holds one.
 */
#region Using directives

using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using VallaRel.Common;

#endregion

namespace VallaRel.Windows.Forms
{
    public class DataGridViewAutoSizeModeEventArgs: IClrObject
    {
        #region Private fields

        /// <summary>
        /// The wrapped WinForms object, assigned only by the first constructor. Members that
        /// dereference it fail with NullReferenceException if it is null.
        /// </summary>
        System.Windows.Forms.DataGridViewAutoSizeModeEventArgs _DataGridViewAutoSizeModeEventArgs;

        #endregion

        #region Constructors

        /// <summary>
        /// Takes the reference without checking it; null is accepted here but not guarded later.
        /// </summary>
        public DataGridViewAutoSizeModeEventArgs(System.Windows.Forms.DataGridViewAutoSizeModeEventArgs dataGridViewAutoSizeModeEventArgs) 
        {
            _DataGridViewAutoSizeModeEventArgs = dataGridViewAutoSizeModeEventArgs;
        }
        /// <summary>
        /// Creates the WinForms event args from the flag, then delegates to the storing
        /// constructor.
        /// </summary>
        public DataGridViewAutoSizeModeEventArgs(Boolean previousModeAutoSized) : this(new System.Windows.Forms.DataGridViewAutoSizeModeEventArgs(previousModeAutoSized))
        {
        }
        /// <summary>
        /// Unwraps an EventArgs wrapper into this WinForms type through ClrUtils.UnWrap before
        /// storing it.
        /// </summary>
        public DataGridViewAutoSizeModeEventArgs(EventArgs eventargs) : this(ClrUtils.UnWrap<System.Windows.Forms.DataGridViewAutoSizeModeEventArgs>(eventargs))
        {
        }

        #region implicit operators

        /// <summary>
        /// A null source yields a null wrapper, not an empty one.
        /// </summary>
        public static implicit operator DataGridViewAutoSizeModeEventArgs(System.Windows.Forms.DataGridViewAutoSizeModeEventArgs dataGridViewAutoSizeModeEventArgs)
        {
            return dataGridViewAutoSizeModeEventArgs == null ? null : new DataGridViewAutoSizeModeEventArgs(dataGridViewAutoSizeModeEventArgs);
        }
        /// <summary>
        /// No new object is created; the caller receives the same inner instance the wrapper holds.
        /// </summary>
        public static implicit operator System.Windows.Forms.DataGridViewAutoSizeModeEventArgs(DataGridViewAutoSizeModeEventArgs dataGridViewAutoSizeModeEventArgs)
        {
            return dataGridViewAutoSizeModeEventArgs == null ? null : dataGridViewAutoSizeModeEventArgs._DataGridViewAutoSizeModeEventArgs;
        }
        /// <summary>
        /// The explicit cast fails with InvalidCastException if the ClrObject does not hold this
        /// WinForms type.
        /// </summary>
        public static implicit operator DataGridViewAutoSizeModeEventArgs(ClrObject rObject) 
        {
            return rObject == null ? null : new DataGridViewAutoSizeModeEventArgs((System.Windows.Forms.DataGridViewAutoSizeModeEventArgs) ClrUtils.UnwrapObject(rObject));
        }
        public static implicit operator ClrObject(DataGridViewAutoSizeModeEventArgs dataGridViewAutoSizeModeEventArgs)
        {
            return dataGridViewAutoSizeModeEventArgs == null ? null : ClrUtils.AsClrObject(dataGridViewAutoSizeModeEventArgs._DataGridViewAutoSizeModeEventArgs);
        }

        #endregion

        #endregion

        #region Public/Protected Properties

        /// <summary>
        /// Read-only; it forwards the inner object's flag unchanged, for example true when the
        /// inner object was built with true.
        /// </summary>
        [DispId(0)]
        public Boolean PreviousModeAutoSized
        {
            get
            {
                return _DataGridViewAutoSizeModeEventArgs.PreviousModeAutoSized;
            }
        }

        #endregion

        #region Public/Protected Methods

        /// <summary>
        /// The dispatch ids 1 to 10 follow on from the property's 0, so adding a member in between
        /// shifts the ids of everything after it.
        /// </summary>
        [DispId(1)]
        public override string ToString()
		{
            return _DataGridViewAutoSizeModeEventArgs.ToString();
		}
        [DispId(2)]
        public override bool Equals(Object obj)
		{
            // Both Equals overloads unwrap the argument and ask the inner object, so equality is
            // that of the WinForms instance.
            return _DataGridViewAutoSizeModeEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}
        [DispId(3)]
        public bool Equals(ClrObject obj)
		{
            return _DataGridViewAutoSizeModeEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}
        [DispId(4)]
        public override int GetHashCode()
		{
            return _DataGridViewAutoSizeModeEventArgs.GetHashCode();
		}
        [DispId(5)]
        public EventArgs AsEventArgs()
        {
            return ClrUtils.Wrap<EventArgs>(_DataGridViewAutoSizeModeEventArgs);
        }
        /// <summary>
        /// Reports the inner WinForms type; because it hides rather than overrides, calls through
        /// an object reference bypass it.
        /// </summary>
        [DispId(6)]
        public new Type GetType()
        {
            return _DataGridViewAutoSizeModeEventArgs.GetType();
        }
        /// <summary>
        /// Returns the type of the wrapper class itself via base.GetType.
        /// </summary>
        [DispId(7)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(8)]
        public Object Unwrap()
        {
            return _DataGridViewAutoSizeModeEventArgs;
        }
        [DispId(9)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DataGridViewAutoSizeModeEventArgs);
        }
        [DispId(10)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DataGridViewAutoSizeModeEventArgs);
        }

        #endregion
    }
}
