/*
 * Carries a framework LoadedEventArgs, which reports whether a designer load succeeded and which
 * errors it raised, in a wrapper that forwards reads to one private field. The wrapper can be
 * built from an existing framework object, from a success flag and an error collection, or from a
 * VallaRel.EventArgs. AsEventArgs goes the other way, passing the same framework object to
 * ClrUtils.Wrap as a general EventArgs. Implicit operators convert to and from the framework type
 * and ClrObject, and each one maps null to null.
 */
namespace VallaRel.ComponentModel.Design
{
    ///<summary>
    ///Wraps the arguments of a designer loaded event.
    ///</summary>
    public class LoadedEventArgs : global::VallaRel.IClrObject
    {
        /// <summary>
        /// The framework arguments object; a constructor sets it and nothing replaces it
        /// afterwards, so all members read the same instance.
        /// </summary>
        private global::System.ComponentModel.Design.LoadedEventArgs _LoadedEventArgs;
        
        /// <summary>
        /// Stores the given object as is, with no null check; the implicit operator is the path
        /// that returns null for a null input.
        /// </summary>
        public LoadedEventArgs(
            global::System.ComponentModel.Design.LoadedEventArgs loadedEventArgs
            )
        {
            _LoadedEventArgs = loadedEventArgs;
        }
        
        public LoadedEventArgs(
            bool succeeded,
            global::VallaRel.Collections.ICollection errors
            )
        {
            // Creates a new framework object from the success flag and the errors wrapper, after
            // converting the errors to a framework ICollection through ClrUtils.UnWrap.
            _LoadedEventArgs = new global::System.ComponentModel.Design.LoadedEventArgs(
                succeeded,
                global::VallaRel.Common.ClrUtils.UnWrap<global::System.Collections.ICollection>(errors)
                );
        }

        /// <summary>
        /// Unwraps the general event arguments to LoadedEventArgs with ClrUtils.UnWrap and passes
        /// the result to the first constructor, so this is the constructor that accepts the value
        /// AsEventArgs produces.
        /// </summary>
        public LoadedEventArgs(
            global::VallaRel.EventArgs eventargs
            ) : this(
            global::VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.Design.LoadedEventArgs>(eventargs)
            )
        {
        }

        public static implicit operator global::VallaRel.ComponentModel.Design.LoadedEventArgs(
            global::System.ComponentModel.Design.LoadedEventArgs loadedEventArgs
            )
        {
            if (loadedEventArgs == null)
            {
                return null;
            }
            return new global::VallaRel.ComponentModel.Design.LoadedEventArgs(loadedEventArgs);
        }
        public static implicit operator global::System.ComponentModel.Design.LoadedEventArgs(
            global::VallaRel.ComponentModel.Design.LoadedEventArgs loadedEventArgs
            )
        {
            if (loadedEventArgs == null)
            {
                return null;
            }
            return loadedEventArgs._LoadedEventArgs;
        }        
                
        public static implicit operator global::VallaRel.ComponentModel.Design.LoadedEventArgs(
            global::VallaRel.ClrObject rObject
            )
        {
            if (rObject == (global::VallaRel.ClrObject)null)
            {
                return null;
            }
            // Casts the unwrapped object straight to the framework LoadedEventArgs, so a ClrObject
            // holding another type throws InvalidCastException here.
            return new global::VallaRel.ComponentModel.Design.LoadedEventArgs(
                (global::System.ComponentModel.Design.LoadedEventArgs)
                    global::VallaRel.Common.ClrUtils.UnwrapObject(rObject)
                );
        }

        public static implicit operator global::VallaRel.ClrObject(
            global::VallaRel.ComponentModel.Design.LoadedEventArgs loadedEventArgs
            )
        {
            if (loadedEventArgs == null)
            {
                return null;
            }
            // Builds the ClrObject from the inner framework object, not from this wrapper.
            return global::VallaRel.Common.ClrUtils.AsClrObject(loadedEventArgs._LoadedEventArgs);
        }
        #region LoadedEventArgs Members

        [global::System.Runtime.InteropServices.DispId(0)]
        public global::VallaRel.Collections.ICollection Errors
        {
            get
            {
                // Calls ClrUtils.Wrap on every read, so this class keeps no cached wrapper of the
                // error collection.
                return global::VallaRel.Common.ClrUtils.Wrap<global::VallaRel.Collections.ICollection>(_LoadedEventArgs.Errors);
            }
        }

        [global::System.Runtime.InteropServices.DispId(1)]
        public bool HasSucceeded
        {
            get
            {
                return _LoadedEventArgs.HasSucceeded;
            }
        }
        
        #endregion
        #region Object Members        
        [global::System.Runtime.InteropServices.DispId(2)]
        public override string ToString()
        {
            // The cast to object selects object's virtual member, but the call still runs the
            // framework type's own override if it has one.
            return ((object)_LoadedEventArgs).ToString();
        }

        [global::System.Runtime.InteropServices.DispId(3)]
        public override bool Equals(
            object obj
            )
        {
            // Unwraps the argument through ClrUtils.UnwrapObject before comparing, so equality is
            // decided by the framework object's Equals against that result; GetHashCode forwards
            // to the same object.
            return ((object)_LoadedEventArgs).Equals(
                global::VallaRel.Common.ClrUtils.UnwrapObject(obj)
                );
        }
        
        [global::System.Runtime.InteropServices.DispId(4)]
        public bool Equals(
            global::VallaRel.ClrObject obj
            )
        {
            return ((object)_LoadedEventArgs).Equals(
                global::VallaRel.Common.ClrUtils.UnwrapObject(
                    obj
                    )
                );
        }        

        [global::System.Runtime.InteropServices.DispId(5)]
        public override int GetHashCode()
        {
            return ((object)_LoadedEventArgs).GetHashCode();
        }

        #endregion
        #region LoadedEventArgs members

        [global::System.Runtime.InteropServices.DispId(6)]
        public global::VallaRel.EventArgs AsEventArgs()
        {
            return global::VallaRel.Common.ClrUtils.Wrap<global::VallaRel.EventArgs>(_LoadedEventArgs);
        }
        
        #endregion

        #region IClrObject Members

        [global::System.Runtime.InteropServices.DispId(7)]
        public new VallaRel.Type GetType()
        {
            // Hides object.GetType and reports the framework object's runtime type as a
            // VallaRel.Type.
            return (global::System.Type)((object)_LoadedEventArgs).GetType();
        }

        [global::System.Runtime.InteropServices.DispId(8)]
        public new global::System.Type GetWrappedType()
        {
            // Returns this wrapper class's own runtime type, the value the hidden GetType would
            // otherwise give.
            return (global::System.Type)base.GetType();
        }

        [global::System.Runtime.InteropServices.DispId(9)]
        public object Unwrap()
        {
            // Returns the framework instance the wrapper forwards to.
            return _LoadedEventArgs;
        }

        [global::System.Runtime.InteropServices.DispId(10)]
        public VallaRel.IntPtr AsPointer()
        {
            return global::VallaRel.Common.ClrUtils.AsPointer(_LoadedEventArgs);
        }
        [global::System.Runtime.InteropServices.DispId(11)]
        public global::VallaRel.ClrObject AsClrObject()
        {
            return global::VallaRel.Common.ClrUtils.AsClrObject(_LoadedEventArgs);
        }
        #endregion
    }
}
