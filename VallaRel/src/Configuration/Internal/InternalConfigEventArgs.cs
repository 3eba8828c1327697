/*
 * Wraps a .NET InternalConfigEventArgs, which carries a configuration path, so it can move between
 * plain .NET code, ClrObject handles and callers typed as EventArgs. It can be built from an
 * existing instance, from a path string that creates a new instance, or from an EventArgs that is
 * unwrapped first. Four implicit operators convert to and from both the .NET type and ClrObject,
 * and each turns null into null. ConfigPath, equality, hashing and ToString all forward to the
 * single readonly field, so two wrappers around one instance behave as the same value.
 */
using System;
using System.Configuration.Internal;
using System.Runtime.InteropServices;

using VallaRel.Common;

namespace VallaRel.Configuration.Internal
{
    public class InternalConfigEventArgs : IClrObject
    {
        private readonly System.Configuration.Internal.InternalConfigEventArgs _InternalConfigEventArgs;

        public InternalConfigEventArgs(System.Configuration.Internal.InternalConfigEventArgs internalConfigEventArgs)
        {
            _InternalConfigEventArgs = internalConfigEventArgs;
        }

        public InternalConfigEventArgs(string configPath)
        {
            _InternalConfigEventArgs = new System.Configuration.Internal.InternalConfigEventArgs(configPath);
        }

        /// <summary>
        /// Unwraps the EventArgs as an InternalConfigEventArgs and chains to the constructor that
        /// stores an existing instance, so no new instance is created here.
        /// </summary>
        public InternalConfigEventArgs(EventArgs eventargs)
            : this(ClrUtils.UnWrap<System.Configuration.Internal.InternalConfigEventArgs>(eventargs))
        {
        }


        public static implicit operator InternalConfigEventArgs(System.Configuration.Internal.InternalConfigEventArgs internalConfigEventArgs)
        {
            return internalConfigEventArgs == null ? null : new InternalConfigEventArgs(internalConfigEventArgs);
        }

        public static implicit operator System.Configuration.Internal.InternalConfigEventArgs(InternalConfigEventArgs internalConfigEventArgs)
        {
            return internalConfigEventArgs == null ? null : internalConfigEventArgs._InternalConfigEventArgs;
        }

        /// <summary>
        /// The cast after unwrapping throws InvalidCastException if the ClrObject does not hold an
        /// InternalConfigEventArgs.
        /// </summary>
        public static implicit operator InternalConfigEventArgs(ClrObject rObject)
        {
            return rObject == null ? null : new InternalConfigEventArgs((System.Configuration.Internal.InternalConfigEventArgs) ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(InternalConfigEventArgs internalConfigEventArgs)
        {
            return internalConfigEventArgs == null ? null : ClrUtils.AsClrObject(internalConfigEventArgs._InternalConfigEventArgs);
        }

        #region InternalConfigEventArgs Members

        /// <summary>
        /// The setter writes through to the wrapped instance, so the new path is seen by anything
        /// holding that instance, including the object returned by Unwrap.
        /// </summary>
        [DispId(0)]
        public string ConfigPath
        {
            set { _InternalConfigEventArgs.ConfigPath = value; }
            get { return _InternalConfigEventArgs.ConfigPath; }
        }

        #endregion

        #region CommonObject Members

        [DispId(1)]
        public override string ToString()
        {
            return _InternalConfigEventArgs.ToString();
        }

        /// <summary>
        /// The argument is unwrapped before comparing, so passing another wrapper compares the two
        /// underlying instances instead of the wrapper objects.
        /// </summary>
        [DispId(2)]
        public override bool Equals(object obj)
        {
            return _InternalConfigEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return _InternalConfigEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Delegates to the wrapped instance so it stays consistent with both Equals overloads,
        /// which also compare underlying instances.
        /// </summary>
        [DispId(4)]
        public override int GetHashCode()
        {
            return _InternalConfigEventArgs.GetHashCode();
        }

        /// <summary>
        /// Rewraps the underlying instance as the EventArgs type, the reverse of what the EventArgs
        /// constructor does.
        /// </summary>
        [DispId(5)]
        public EventArgs AsEventArgs()
        {
            return ClrUtils.Wrap<EventArgs>(_InternalConfigEventArgs);
        }

        /// <summary>
        /// Hides object.GetType and reports the wrapped arguments' type, while GetWrappedType below
        /// reports this wrapper class through base.GetType.
        /// </summary>
        [DispId(6)]
        public Type GetType()
        {
            return _InternalConfigEventArgs.GetType();
        }

        [DispId(7)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(8)]
        public object Unwrap()
        {
            return _InternalConfigEventArgs;
        }

        [DispId(9)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_InternalConfigEventArgs);
        }

        [DispId(10)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_InternalConfigEventArgs);
        }

        #endregion
    }
}
