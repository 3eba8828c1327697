using Microsoft.VisualBasic.ApplicationServices;
using VallaRel.Common;
using VallaRel.Collections.ObjectModel;
using VallaRel.ComponentModel;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.VisualBasic.ApplicationServices
{
    public class StartupEventArgs : IClrObject
    {
        private Microsoft.VisualBasic.ApplicationServices.StartupEventArgs _StartupEventArgs;

        public StartupEventArgs(Microsoft.VisualBasic.ApplicationServices.StartupEventArgs startupEventArgs)
        {
            _StartupEventArgs = startupEventArgs;
        }

        public StartupEventArgs(GenericReadOnlyCollection args)
        {
            _StartupEventArgs = new Microsoft.VisualBasic.ApplicationServices.StartupEventArgs((System.Collections.ObjectModel.ReadOnlyCollection<string>)ClrUtils.UnwrapObject(args));
        }

        public StartupEventArgs(CancelEventArgs canceleventargs)
            : this(ClrUtils.UnWrap<Microsoft.VisualBasic.ApplicationServices.StartupEventArgs>(canceleventargs))
        { }

        public static implicit operator StartupEventArgs(Microsoft.VisualBasic.ApplicationServices.StartupEventArgs startupEventArgs)
        {
            return (startupEventArgs == null) ? null : new StartupEventArgs(startupEventArgs);
        }

        public static implicit operator Microsoft.VisualBasic.ApplicationServices.StartupEventArgs(StartupEventArgs startupEventArgs)
        {
            return (startupEventArgs == null) ? null : startupEventArgs._StartupEventArgs;
        }

        public static implicit operator StartupEventArgs(ClrObject rObject)
        {
            return (rObject == null) ? null : new StartupEventArgs((Microsoft.VisualBasic.ApplicationServices.StartupEventArgs)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(StartupEventArgs startupEventArgs)
        {
            return (startupEventArgs == null) ? null : ClrUtils.AsClrObject(startupEventArgs._StartupEventArgs);
        }
#if UNIVERSAL_WINDOWS_PLATFORM
        [DispId(0), FriendlyName(0)]
#else
        [DispId(0)]
#endif
        public GenericReadOnlyCollection CommandLine => ClrUtils.Wrap<GenericReadOnlyCollection>(_StartupEventArgs.CommandLine);
#if UNIVERSAL_WINDOWS_PLATFORM
        [DispId(1), FriendlyName(1)]
#else
        [DispId(1)]
#endif
        public bool Cancel { get { return _StartupEventArgs.Cancel; } set { _StartupEventArgs.Cancel = value; } }

#if UNIVERSAL_WINDOWS_PLATFORM
        [DispId(2), FriendlyName(2)]
#else
        [DispId(2)]
#endif
        public override string ToString()
        {
            return _StartupEventArgs.ToString();
        }

#if UNIVERSAL_WINDOWS_PLATFORM
        [DispId(3), FriendlyName(3)]
#else
        [DispId(3)]
#endif
        public override bool Equals(object obj)
        {
            return _StartupEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

#if UNIVERSAL_WINDOWS_PLATFORM
        [DispId(4), FriendlyName(4)]
#else
        [DispId(4)]
#endif
        public bool Equals(ClrObject obj)
        {
            return _StartupEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

#if UNIVERSAL_WINDOWS_PLATFORM
        [DispId(5), FriendlyName(5)]
#else
        [DispId(5)]
#endif
        public override int GetHashCode()
        {
            return _StartupEventArgs.GetHashCode();
        }

#if UNIVERSAL_WINDOWS_PLATFORM
        [DispId(6), FriendlyName(6)]
#else
        [DispId(6)]
#endif
        public CancelEventArgs AsCancelEventArgs()
        {
            return ClrUtils.Wrap<CancelEventArgs>(_StartupEventArgs);
        }
#if UNIVERSAL_WINDOWS_PLATFORM
        [DispId(7), FriendlyName(7)]
#else
        [DispId(7)]
#endif
        public Type GetType()
        {
            return (Type)_StartupEventArgs.GetType();
        }

#if UNIVERSAL_WINDOWS_PLATFORM
        [DispId(8), FriendlyName(8)]
#else
        [DispId(8)]
#endif
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

#if UNIVERSAL_WINDOWS_PLATFORM
        [DispId(9), FriendlyName(9)]
#else
        [DispId(9)]
#endif
        public object Unwrap()
        {
            return _StartupEventArgs;
        }

#if UNIVERSAL_WINDOWS_PLATFORM
        [DispId(10), FriendlyName(10)]
#else
        [DispId(10)]
#endif
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_StartupEventArgs);
        }

#if UNIVERSAL_WINDOWS_PLATFORM
        [DispId(11), FriendlyName(11)]
#else
        [DispId(11)]
#endif
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_StartupEventArgs);
        }
    }
}
