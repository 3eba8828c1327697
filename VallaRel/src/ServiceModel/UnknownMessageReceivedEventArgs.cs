using System;
using System.Runtime.InteropServices;
using ModelChannelMessage = System.ServiceModel.Channels.Message;
using CNClrChannelMessage = VallaRel.ServiceModel.Channels.Message;
using VallaRel.Common;

namespace VallaRel.ServiceModel
{
    /// <summary>
    /// COM-visible wrapper around a WCF UnknownMessageReceivedEventArgs; every member forwards to
    /// the wrapped instance, so a wrapper built around null throws on first use.
    /// </summary>
    public class UnknownMessageReceivedEventArgs : IClrObject
    {
        #region Private member variables
        private System.ServiceModel.UnknownMessageReceivedEventArgs _UnknownMessageReceivedEventArgs;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="UnknownMessageReceivedEventArgs" /> class.
        /// </summary>
        public UnknownMessageReceivedEventArgs(System.ServiceModel.UnknownMessageReceivedEventArgs unknownMessageReceivedEventArgs)
        {
            // Stores the reference as given; no copy is made and null is accepted here.
            _UnknownMessageReceivedEventArgs = unknownMessageReceivedEventArgs;
        }

        /// <summary>
        /// Lets a generic EventArgs wrapper be narrowed to this type; UnWrap decides what happens
        /// when the wrapped object is of another type.
        /// </summary>
        public UnknownMessageReceivedEventArgs(EventArgs eventargs)
            : this(ClrUtils.UnWrap<System.ServiceModel.UnknownMessageReceivedEventArgs>(eventargs))
        {
        }
        #endregion

        #region Casting operators
        /// <summary>
        /// Performs an implicit conversion from <see cref="System.ServiceModel.UnknownMessageReceivedEventArgs"/> to <see cref="VallaRel.ServiceModel.UnknownMessageReceivedEventArgs"/>.
        /// </summary>
        /// <param name="unknownMessageReceivedEventArgs">The unknown message received event args.</param>
        /// <returns>
        /// The resulting <see cref="UnknownMessageReceivedEventArgs" /> object.
        /// </returns>
        public static implicit operator UnknownMessageReceivedEventArgs(System.ServiceModel.UnknownMessageReceivedEventArgs unknownMessageReceivedEventArgs)
        {
            // Null maps to null so optional arguments cross the boundary without creating an empty
            // wrapper.
            return unknownMessageReceivedEventArgs != null ? new UnknownMessageReceivedEventArgs(unknownMessageReceivedEventArgs) : (UnknownMessageReceivedEventArgs)null;
        }

        /// <summary>
        /// Performs an implicit conversion from <see cref="VallaRel.ServiceModel.UnknownMessageReceivedEventArgs"/> to <see cref="System.ServiceModel.UnknownMessageReceivedEventArgs"/>.
        /// </summary>
        /// <param name="unknownMessageReceivedEventArgs">The unknown message received event args.</param>
        /// <returns>
        /// The resulting <see cref="System.ServiceModel.UnknownMessageReceivedEventArgs" /> object.
        /// </returns>
        public static implicit operator System.ServiceModel.UnknownMessageReceivedEventArgs(UnknownMessageReceivedEventArgs unknownMessageReceivedEventArgs)
        {
            return unknownMessageReceivedEventArgs != null ? unknownMessageReceivedEventArgs._UnknownMessageReceivedEventArgs : (System.ServiceModel.UnknownMessageReceivedEventArgs)null;
        }

        /// <summary>
        /// Performs an implicit conversion from <see cref="ClrObject"/> to <see cref="UnknownMessageReceivedEventArgs"/>.
        /// </summary>
        /// <param name="rObject">The unknown message received event args.</param>
        /// <returns>
        /// The resulting <see cref="UnknownMessageReceivedEventArgs" /> object.
        /// </returns>
        public static implicit operator UnknownMessageReceivedEventArgs(ClrObject rObject)
        {
            // The cast throws InvalidCastException when the ClrObject holds anything other than
            // UnknownMessageReceivedEventArgs.
            return rObject != (ClrObject)null ? new UnknownMessageReceivedEventArgs((System.ServiceModel.UnknownMessageReceivedEventArgs)ClrUtils.UnwrapObject(rObject)) : (UnknownMessageReceivedEventArgs)null;
        }

        /// <summary>
        /// Performs an implicit conversion from <see cref="UnknownMessageReceivedEventArgs"/> to <see cref="ClrObject"/>.
        /// </summary>
        /// <param name="unknownMessageReceivedEventArgs">The ClrObject.</param>
        /// <returns>
        /// The resulting <see cref="ClrObject" /> object.
        /// </returns>
        public static implicit operator ClrObject(UnknownMessageReceivedEventArgs unknownMessageReceivedEventArgs)
        {
            return unknownMessageReceivedEventArgs != null ? ClrUtils.AsClrObject(unknownMessageReceivedEventArgs._UnknownMessageReceivedEventArgs) : null;
        }
        #endregion

        #region Public methods

        [DispId(0)]
        public CNClrChannelMessage Message
        {
            // Relies on an implicit conversion from the WCF Message to the library's Message
            // wrapper.
            get { return _UnknownMessageReceivedEventArgs.Message; }
        }

        [DispId(1)]
        public override string ToString()
        {
            return _UnknownMessageReceivedEventArgs.ToString();
        }

        [DispId(2)]
        public override bool Equals(object obj)
        {
            // Unwraps the argument first so comparing against another wrapper compares the
            // underlying objects, not the wrappers.
            return _UnknownMessageReceivedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return _UnknownMessageReceivedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public override int GetHashCode()
        {
            return _UnknownMessageReceivedEventArgs.GetHashCode();
        }

        [DispId(5)]
        public EventArgs AsEventArgs()
        {
            return ClrUtils.Wrap<EventArgs>(_UnknownMessageReceivedEventArgs);
        }

        /// <summary>
        /// Hides object.GetType so COM callers see the wrapped WCF type; GetWrappedType returns
        /// this wrapper's own type.
        /// </summary>
        [DispId(6)]
        public new Type GetType()
        {
            return _UnknownMessageReceivedEventArgs.GetType();
        }

        [DispId(7)]
        public Type GetWrappedType()
        {
            // base.GetType is needed here because GetType is hidden by the member above.
            return base.GetType();
        }

        [DispId(8)]
        public object Unwrap()
        {
            return _UnknownMessageReceivedEventArgs;
        }

        [DispId(9)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_UnknownMessageReceivedEventArgs);
        }

        [DispId(10)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_UnknownMessageReceivedEventArgs);
        }
        #endregion
    }
}
