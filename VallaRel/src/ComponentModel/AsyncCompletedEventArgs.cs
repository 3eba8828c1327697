using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.ComponentModel
{
    /// <summary>
    /// A public type
    /// </summary>
    public class AsyncCompletedEventArgs
        : IClrObject

    {
        /// <summary>
        /// Other wrappers hand in instances of derived types, so this field can hold any
        /// AsyncCompletedEventArgs subclass.
        /// </summary>
        private System.ComponentModel.AsyncCompletedEventArgs _AsyncCompletedEventArgs;
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="asyncCompletedEventArgs"> Either a .NET AsyncCompletedEventArgs object or a COM AsyncCompletedEventArgs object </param>
        public AsyncCompletedEventArgs(System.ComponentModel.AsyncCompletedEventArgs asyncCompletedEventArgs)
        {
            // Stores the instance as given, including null; members then throw on first use.
            this._AsyncCompletedEventArgs = asyncCompletedEventArgs;
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="error"> The error that occurred during the asynchronous operation </param>
        /// <param name="cancelled"> Whether the asynchronous operation was cancelled </param>
        /// <param name="userState"> The user state </param>
        public AsyncCompletedEventArgs(Exception error, bool cancelled, object userState)
        {
            // Error goes through the conversion to System.Exception, so a null error still means
            // no error occurred.
            this._AsyncCompletedEventArgs = new System.ComponentModel.AsyncCompletedEventArgs((System.Exception)error, cancelled, userState);
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="error"> The error that occurred during the asynchronous operation </param>
        /// <param name="cancelled"> Whether the asynchronous operation was cancelled </param>
        /// <param name="userState"> The user state as a ClrObject </param>
        public AsyncCompletedEventArgs(Exception error, bool cancelled, ClrObject userState)
        {
            // The wrapped user state is unwrapped so the .NET args hold the inner object rather
            // than the ClrObject wrapper.
            this._AsyncCompletedEventArgs = new System.ComponentModel.AsyncCompletedEventArgs((System.Exception)error, cancelled, ClrUtils.UnwrapObject(userState));
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="eventargs"> An EventArgs wrapper holding a .NET AsyncCompletedEventArgs object </param>
        public AsyncCompletedEventArgs(EventArgs eventargs)
            : this(ClrUtils.UnWrap<System.ComponentModel.AsyncCompletedEventArgs>(eventargs)) 
        {
        }
        /// <summary>
        /// Implicit cast operator to create VallaRel.AsyncCompletedEventArgs object from passed in asyncCompletedEventArgs object
        /// </summary> 
        public static implicit operator AsyncCompletedEventArgs(System.ComponentModel.AsyncCompletedEventArgs asyncCompletedEventArgs)
        {
            if(asyncCompletedEventArgs != null )
            {
                return new AsyncCompletedEventArgs(asyncCompletedEventArgs);
            }
            return null;
        }


        /// <summary>
        /// Implicit cast operator to create .NET AsyncCompletedEventArgs object from passed in asyncCompletedEventArgs object
        /// </summary> 
        public static implicit operator System.ComponentModel.AsyncCompletedEventArgs(AsyncCompletedEventArgs asyncCompletedEventArgs)
        {
            if( asyncCompletedEventArgs != null )
            {
                return asyncCompletedEventArgs._AsyncCompletedEventArgs;
            }
            return null;

        }

        /// <summary>
        /// Implicit cast operator to create VallaRel.AsyncCompletedEventArgs object from passed in rObject
        /// </summary> 
        public static implicit operator AsyncCompletedEventArgs(ClrObject rObject)
        {
            if( rObject != null )
            {
                // A ClrObject around any other type throws InvalidCastException on this cast.
                return new AsyncCompletedEventArgs((System.ComponentModel.AsyncCompletedEventArgs)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        /// <summary>
        /// Implicit cast operator to create ClrObject from passed in AsyncCompletedEventArgs
        /// </summary>
        public static implicit operator ClrObject(AsyncCompletedEventArgs asyncCompletedEventArgs)
        {
            if( asyncCompletedEventArgs != null )
            {
                return ClrUtils.AsClrObject(asyncCompletedEventArgs._AsyncCompletedEventArgs);
            }
            return null;
        }

        #pragma warning disable 1591

        /// <summary>
        /// Gets a value that indicates whether the asynchronous operation was cancelled or not.
        /// </summary>
        /// <seealso cref="System.ComponentModel.AsyncCompletedEventArgs.Cancelled"/> 
        [DispId(0)]
        public bool Cancelled
        { 
            get { 
                    return _AsyncCompletedEventArgs.Cancelled;
                } 
        }

        /// <summary>
        /// Gets the error that has occurred during an asynchronous operation.
        /// </summary>
        /// <seealso cref="System.ComponentModel.AsyncCompletedEventArgs.Error"/> 
        [DispId(1)]
        public Exception Error
        { 
            get { 
                    // The Error property returns null when the operation ended without an error.
                    return (Exception)_AsyncCompletedEventArgs.Error;
                } 
        }

        /// <summary>
        /// Gets a reference to the user state.
        /// </summary>
        /// <seealso cref="System.ComponentModel.AsyncCompletedEventArgs.UserState"/> 
        [DispId(2)]
        public object UserState
        { 
            get
            { 
                return _AsyncCompletedEventArgs.UserState;
            } 
        }

        /// <summary>
        /// Gets a reference to the user state.
        /// </summary>
        /// <seealso cref="System.ComponentModel.AsyncCompletedEventArgs.UserState"/> 
        [DispId(3)]
        public ClrObject UserState_
        {
            get 
            { 
                // Same value as UserState, wrapped for clients that need the generic
                // wrapped-object type.
                return ClrUtils.AsClrObject(_AsyncCompletedEventArgs.UserState);
            } 
        }


        /// <returns> string  </returns> 
        /// <seealso cref="System.ComponentModel.AsyncCompletedEventArgs.ToString"/>
        [DispId(4)]
        public override string ToString()
        {
            return _AsyncCompletedEventArgs.ToString();
        }

        /// <param name="obj">  Object  </param>
        /// <returns> bool  </returns> 
        /// <seealso cref="System.ComponentModel.AsyncCompletedEventArgs.Equals"/>
        [DispId(5)]
        public override bool Equals(Object obj)
        {
            // Unwrapping the argument lets a wrapper compare equal to its inner .NET object.
            return _AsyncCompletedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <param name="obj">  ClrObject  </param>
        /// <returns> bool  </returns> 
        /// <seealso cref="System.ComponentModel.AsyncCompletedEventArgs.Equals"/>
        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _AsyncCompletedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <returns> int  </returns> 
        /// <seealso cref="System.ComponentModel.AsyncCompletedEventArgs.GetHashCode"/>
        [DispId(7)]
        public override int GetHashCode()
        {
            return _AsyncCompletedEventArgs.GetHashCode();
        }

        /// <returns> EventArgs  </returns> 
        [DispId(8)]
        public EventArgs AsEventArgs()
        {
            // Wraps the same inner object as the base EventArgs wrapper; the EventArgs constructor
            // above reverses this.
            return ClrUtils.Wrap<EventArgs>(_AsyncCompletedEventArgs);
        }

        #pragma warning restore 1591
        #region ClrObject Interface Implementations

        #pragma warning disable 1591

        /// <summary>
        /// Returns the type of the wrapped object.
        /// </summary>
        /// <returns> Type  </returns>
        [DispId(9)]
        public Type GetType()
        {
            // Hides object.GetType and reports the wrapped .NET type, which may be a derived args
            // type.
            return (Type)_AsyncCompletedEventArgs.GetType();
        }
        /// <summary>
        ///    Returns the type of the current instance.
        /// </summary>
        ///
        /// <returns> 
        ///    The type of instance.
        /// </returns>
        [DispId(10)]
        public Type GetWrappedType()
        {
            // base.GetType bypasses the hiding GetType and returns this wrapper class.
            return (Type)base.GetType();
        }
        [DispId(11)]
        public object Unwrap()
        {
            return _AsyncCompletedEventArgs;
        }

        #region Reference type support

        [DispId(12)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_AsyncCompletedEventArgs);
        }
        [DispId(13)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_AsyncCompletedEventArgs);
        }
        #endregion

        #pragma warning restore 1591

        #endregion
    }
}
