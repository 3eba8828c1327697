/*
 * Wraps a native ResolveNameEventArgs, which carries a name to look up and a Value slot for the
 * object found. The string constructor builds the native arguments, and the EventArgs constructor
 * takes the instance held by an EventArgs wrapper. Both chain to the native constructor, which
 * stores the instance in one field. Name is read-only. Value can be read and set either as a raw
 * object or as a ClrObject, and both forms read and write the same native property. AsEventArgs
 * exposes the same instance through the EventArgs wrapper.
 */
using VallaRel.Common;
using Type = VallaRel.Type;

namespace VallaRel.ComponentModel.Design.Serialization
{
    #region Wrapper Class
    public class ResolveNameEventArgs : IClrObject
    {
        /// <summary>
        /// The native event arguments every member forwards to; it is assigned only by the native
        /// constructor.
        /// </summary>
        private System.ComponentModel.Design.Serialization.ResolveNameEventArgs _ResolveNameEventArgs;
        #region constructors
        #region native constructor

        public ResolveNameEventArgs(System.ComponentModel.Design.Serialization.ResolveNameEventArgs resolveNameEventArgs)
        {
            this._ResolveNameEventArgs = resolveNameEventArgs;
        }

        #endregion

        #region CLR constructors

        /// <summary>
        /// The name is fixed here; nothing in the wrapper can change it afterwards.
        /// </summary>
        public ResolveNameEventArgs(string name)
            : this(new System.ComponentModel.Design.Serialization.ResolveNameEventArgs((System.String)name))
        {
        }

        /// <summary>
        /// Takes the instance held by an EventArgs wrapper through ClrUtils.UnWrap, typed as the
        /// native ResolveNameEventArgs.
        /// </summary>
        public ResolveNameEventArgs(VallaRel.EventArgs eventargs)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.Design.Serialization.ResolveNameEventArgs>(eventargs))
        {
        }
        #endregion
        #endregion

        #region casting operators

        #region native casts

        /// <summary>
        /// A null native instance gives a null wrapper instead of a wrapper around null.
        /// </summary>
        public static implicit operator ResolveNameEventArgs(System.ComponentModel.Design.Serialization.ResolveNameEventArgs resolveNameEventArgs)
        {
            if (resolveNameEventArgs != null)
            { 
                return new ResolveNameEventArgs(resolveNameEventArgs);
            }
            return null;
        }

        /// <summary>
        /// Returns the stored native instance itself; a null wrapper maps to null.
        /// </summary>
        public static implicit operator System.ComponentModel.Design.Serialization.ResolveNameEventArgs(ResolveNameEventArgs resolveNameEventArgs)
        {
            if (resolveNameEventArgs != null)
            { 
                return resolveNameEventArgs._ResolveNameEventArgs;
            }
            return null;
        }

        #endregion

        #region CLR casts

        /// <summary>
        /// Unwraps the ClrObject and casts it to the native type. The cast throws
        /// InvalidCastException for an object of another type.
        /// </summary>
        public static implicit operator ResolveNameEventArgs(VallaRel.ClrObject rObject)
        {
            if (rObject != (VallaRel.ClrObject)null)
            {
                return new ResolveNameEventArgs((System.ComponentModel.Design.Serialization.ResolveNameEventArgs)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator VallaRel.ClrObject(ResolveNameEventArgs resolveNameEventArgs)
        {
            if (resolveNameEventArgs != null)
            { 
                return VallaRel.Common.ClrUtils.AsClrObject(resolveNameEventArgs._ResolveNameEventArgs);
            }
            return null;
        }

        #endregion

        #endregion

        #region wrapped properties
        #region object properties
        [System.Runtime.InteropServices.DispId(0)]
        public string Name
        {
            get
            {
                // Read from the native object, which received it at construction.
                return this._ResolveNameEventArgs.Name;
            }
        }



        /// <summary>
        /// Reads and writes go directly to the native property, so a value set here is visible to
        /// any code holding the native instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public object Value
        {
            get
            {
                return this._ResolveNameEventArgs.Value;
            }

            set
            {
                this._ResolveNameEventArgs.Value = value;
            }
        }

        /// <summary>
        /// Same native property as Value. The getter wraps the value with ClrUtils.AsClrObject, and
        /// the setter stores whatever ClrUtils.UnwrapObject returns for the given ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.ClrObject Value_
        {
            get
            {
                return VallaRel.Common.ClrUtils.AsClrObject(this._ResolveNameEventArgs.Value);
            }

            set
            {
                this._ResolveNameEventArgs.Value = VallaRel.Common.ClrUtils.UnwrapObject(value);
            }
        }

        #endregion

        #endregion

        #region wrapped methods
        #region methods



        #region Object

        [System.Runtime.InteropServices.DispId(3)]
        public override string ToString()
        {
            return this._ResolveNameEventArgs.ToString();
        }

        [System.Runtime.InteropServices.DispId(4)]
        public override bool Equals(object obj)
        {
            // Passes the argument through ClrUtils.UnwrapObject, then defers to the native
            // instance's Equals.
            return this._ResolveNameEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(5)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            return this._ResolveNameEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(6)]
        public override int GetHashCode()
        {
            return this._ResolveNameEventArgs.GetHashCode();
        }

        #endregion

        #region System.EventArgs

        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.EventArgs AsEventArgs()
        {
            // Passes the same native instance to ClrUtils.Wrap, typed as VallaRel.EventArgs; the
            // EventArgs constructor above accepts such a wrapper back.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.EventArgs>(this._ResolveNameEventArgs);
        }

        #endregion

        #region System.Reflection.IReflect

        [System.Runtime.InteropServices.DispId(8)]
        public  Type GetType()
        {
            // Reports the runtime type of the native instance, converted to VallaRel.Type.
            return (VallaRel.Type)this._ResolveNameEventArgs.GetType();
        }

        #endregion

        #region VallaRel.Common.IClrObject

        [System.Runtime.InteropServices.DispId(9)]
        public Type GetWrappedType()
        {
            // Returns the wrapper's own runtime type through base.GetType, not the native
            // instance's type.
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public object Unwrap()
        {
            return _ResolveNameEventArgs;
        }

        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.IntPtr AsPointer()
        {
            // Takes the pointer from the native instance, not from this wrapper.
            return VallaRel.Common.ClrUtils.AsPointer(_ResolveNameEventArgs);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public VallaRel.ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_ResolveNameEventArgs);
        }

        #endregion

        #endregion

        #endregion
    }
    #endregion
}
