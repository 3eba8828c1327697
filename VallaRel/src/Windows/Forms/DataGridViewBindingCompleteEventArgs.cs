/*
 * Wraps a Windows Forms binding-complete event-args object so it can be handled as an IClrObject
 * and reached through COM dispatch. Each instance holds one framework object in a private field.
 * Constructors either adopt an existing one, build a new one from a ListChangedType, or extract
 * one from an EventArgs through ClrUtils. Implicit operators convert both ways between the
 * wrapper, the framework type and ClrObject, and every property and method forwards to the held
 * object.
 */
using VallaRel.Drawing;
using System;
using System.Windows.Forms;
using System.Web;

using System.ComponentModel;

namespace VallaRel.Windows.Forms
{
    public class DataGridViewBindingCompleteEventArgs : IClrObject
    {
        /// <summary>
        /// The only state. Constructors set it and nothing reassigns it, so the wrapper is a thin
        /// view over one framework instance. If null arrives through the adopting constructor,
        /// every member that reads it throws NullReferenceException.
        /// </summary>
        System.Windows.Forms.DataGridViewBindingCompleteEventArgs _DataGridViewBindingCompleteEventArgs;


        /// <summary>
        /// Adopts the given instance by reference, so a change made through either the wrapper or
        /// the framework reference is visible through both.
        /// </summary>
        public DataGridViewBindingCompleteEventArgs(System.Windows.Forms.DataGridViewBindingCompleteEventArgs dataGridViewBindingCompleteEventArgs)
        {
            _DataGridViewBindingCompleteEventArgs = dataGridViewBindingCompleteEventArgs;
        }
        public DataGridViewBindingCompleteEventArgs(System.ComponentModel.ListChangedType listChangedType)
        {
            _DataGridViewBindingCompleteEventArgs = new System.Windows.Forms.DataGridViewBindingCompleteEventArgs(listChangedType);
        }

        /// <summary>
        /// Chains to the adopting constructor with whatever ClrUtils.UnWrap extracts from the
        /// EventArgs argument, so a value typed as the base EventArgs can be viewed as this more
        /// specific wrapper.
        /// </summary>
        public DataGridViewBindingCompleteEventArgs(EventArgs eventargs) : this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.DataGridViewBindingCompleteEventArgs>(eventargs))
        {

        }


        /// <summary>
        /// Null in gives null out, never a wrapper around null. A non-null value gets a fresh
        /// wrapper on each conversion, so converting the same object twice yields two distinct
        /// wrappers.
        /// </summary>
        public static implicit operator DataGridViewBindingCompleteEventArgs(System.Windows.Forms.DataGridViewBindingCompleteEventArgs dataGridViewBindingCompleteEventArgs)
        {
            return (dataGridViewBindingCompleteEventArgs == null) ? null : new DataGridViewBindingCompleteEventArgs(dataGridViewBindingCompleteEventArgs);
        }
        public static implicit operator System.Windows.Forms.DataGridViewBindingCompleteEventArgs(DataGridViewBindingCompleteEventArgs dataGridViewBindingCompleteEventArgs)
        {
            return (dataGridViewBindingCompleteEventArgs == null) ? null : (System.Windows.Forms.DataGridViewBindingCompleteEventArgs)dataGridViewBindingCompleteEventArgs._DataGridViewBindingCompleteEventArgs;
        }

        /// <summary>
        /// The ClrObject is unwrapped through ClrUtils.UnwrapObject and cast to the framework type.
        /// If the unwrapped value is of another type, the cast throws InvalidCastException.
        /// </summary>
        public static implicit operator DataGridViewBindingCompleteEventArgs(ClrObject rObject)
        {
            return (rObject == null) ? null : new DataGridViewBindingCompleteEventArgs((System.Windows.Forms.DataGridViewBindingCompleteEventArgs)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
        }
        public static implicit operator ClrObject(DataGridViewBindingCompleteEventArgs dataGridViewBindingCompleteEventArgs)
        {
            return (dataGridViewBindingCompleteEventArgs == null) ? null : VallaRel.Common.ClrUtils.AsClrObject(dataGridViewBindingCompleteEventArgs._DataGridViewBindingCompleteEventArgs);
        }


        /// <summary>
        /// DispId values run from 0 upward in declaration order, and late-bound COM callers use
        /// them as member ids. Inserting or reordering members renumbers them.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public System.ComponentModel.ListChangedType ListChangedType
        {
            // Read-only because the framework args only expose a getter. It reports the kind of
            // list change that led to the binding completing.
            get { return _DataGridViewBindingCompleteEventArgs.ListChangedType; }
        }


       
        [System.Runtime.InteropServices.DispId(1)]
       public override string ToString()
        {
            return _DataGridViewBindingCompleteEventArgs.ToString();
        }

        [System.Runtime.InteropServices.DispId(2)]
        public override bool Equals(object obj)
        {
            // The argument passes through ClrUtils.UnwrapObject first, so the result is the inner
            // object's own Equals applied to that unwrapped value.
            return _DataGridViewBindingCompleteEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return _DataGridViewBindingCompleteEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(4)]
        public override int GetHashCode()
        {
            // Forwards to the inner object so hashing agrees with the forwarded Equals, which
            // matters when wrappers are used as dictionary keys.
            return _DataGridViewBindingCompleteEventArgs.GetHashCode();
        }

        /// <summary>
        /// Exposes the same inner object through the EventArgs wrapper type. It is the counterpart
        /// of the constructor that accepts an EventArgs, and it creates no new framework object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public EventArgs AsEventArgs() { return VallaRel.Common.ClrUtils.Wrap<EventArgs>(_DataGridViewBindingCompleteEventArgs); }


        /// <summary>
        /// Gets the run-time type of the inner instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public Type GetType() { return _DataGridViewBindingCompleteEventArgs.GetType(); }
        /// <summary>
        /// Returns the type of the wrapper instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public Type GetWrappedType() { return base.GetType(); }
        /// <summary>
        /// Gets the inner, un-wrapped instance.
        /// That is to say the underlying framework object, not the VallaRel object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public object Unwrap() { return _DataGridViewBindingCompleteEventArgs; }

        /// <summary>
        /// Gets the pointer to the inner framework object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(_DataGridViewBindingCompleteEventArgs); }

        /// <summary>
        /// Represents the current instance as a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_DataGridViewBindingCompleteEventArgs); }

    }

}
