using Microsoft.VisualBasic.ApplicationServices;
using VallaRel.Common;
using VallaRel.Collections.ObjectModel;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.VisualBasic.ApplicationServices
{
    public class StartupNextInstanceEventArgs : IClrObject
    {
        private Microsoft.VisualBasic.ApplicationServices.StartupNextInstanceEventArgs _StartupNextInstanceEventArgs;

        public StartupNextInstanceEventArgs(Microsoft.VisualBasic.ApplicationServices.StartupNextInstanceEventArgs startupNextInstanceEventArgs)
        {
            _StartupNextInstanceEventArgs = startupNextInstanceEventArgs;
        }

        public StartupNextInstanceEventArgs(GenericReadOnlyCollection args, bool bringToForegroundFlag)
        {
            _StartupNextInstanceEventArgs = new Microsoft.VisualBasic.ApplicationServices.StartupNextInstanceEventArgs((System.Collections.ObjectModel.ReadOnlyCollection<string>)ClrUtils.UnwrapObject(args), bringToForegroundFlag);
        }

        public StartupNextInstanceEventArgs(EventArgs eventargs)
            : this(ClrUtils.UnWrap<Microsoft.VisualBasic.ApplicationServices.StartupNextInstanceEventArgs>(eventargs))
        { }

        public static implicit operator StartupNextInstanceEventArgs(Microsoft.VisualBasic.ApplicationServices.StartupNextInstanceEventArgs startupNextInstanceEventArgs)
        {
            return (startupNextInstanceEventArgs == null) ? null : new StartupNextInstanceEventArgs(startupNextInstanceEventArgs);
        }

        public static implicit operator Microsoft.VisualBasic.ApplicationServices.StartupNextInstanceEventArgs(StartupNextInstanceEventArgs startupNextInstanceEventArgs)
        {
            return (startupNextInstanceEventArgs == null) ? null : startupNextInstanceEventArgs._StartupNextInstanceEventArgs;
        }

        public static implicit operator StartupNextInstanceEventArgs(ClrObject rObject)
        {
            return (rObject == null) ? null : new StartupNextInstanceEventArgs((Microsoft.VisualBasic.ApplicationServices.StartupNextInstanceEventArgs)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(StartupNextInstanceEventArgs startupNextInstanceEventArgs)
        {
            return (startupNextInstanceEventArgs == null) ? null : ClrUtils.AsClrObject(startupNextInstanceEventArgs._StartupNextInstanceEventArgs);
        }
#if UNIVERSAL_WINDOWS_PLATFORM
        [DispId(0), FriendlyName(0)]
#else
        [DispId(0)]
#endif
        public bool BringToForeground { get { return _StartupNextInstanceEventArgs.BringToForeground; } set { _StartupNextInstanceEventArgs.BringToForeground = value; } }
#if UNIVERSAL_WINDOWS_PLATFORM
        [DispId(1), FriendlyName(1)]
#else
        [DispId(1)]
#endif
        public GenericReadOnlyCollection CommandLine => ClrUtils.Wrap<GenericReadOnlyCollection>(_StartupNextInstanceEventArgs.CommandLine);

#if UNIVERSAL_WINDOWS_PLATFORM
        [DispId(2), FriendlyName(2)]
#else
        [DispId(2)]
#endif
        public override string ToString()
        {
            return _StartupNextInstanceEventArgs.ToString();
        }

#if UNIVERSAL_WINDOWS_PLATFORM
        [DispId(3), FriendlyName(3)]
#else
        [DispId(3)]
#endif
        public override bool Equals(object obj)
        {
            return _StartupNextInstanceEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

#if UNIVERSAL_WINDOWS_PLATFORM
        [DispId(4), FriendlyName(4)]
#else
        [DispId(4)]
#endif
        public bool Equals(ClrObject obj)
        {
            return _StartupNextInstanceEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

#if UNIVERSAL_WINDOWS_PLATFORM
        [DispId(5), FriendlyName(5)]
#else
        [DispId(5)]
#endif
        public override int GetHashCode()
        {
            return _StartupNextInstanceEventArgs.GetHashCode();
        }

#if UNIVERSAL_WINDOWS_PLATFORM
        [DispId(6), FriendlyName(6)]
#else
        [DispId(6)]
#endif
        public EventArgs AsEventArgs()
        {
            return ClrUtils.Wrap<EventArgs>(_StartupNextInstanceEventArgs);
        }
#if UNIVERSAL_WINDOWS_PLATFORM
        [DispId(7), FriendlyName(7)]
#else
        [DispId(7)]
#endif
        public Type GetType()
        {
            return (Type)_StartupNextInstanceEventArgs.GetType();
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
            return _StartupNextInstanceEventArgs;
        }

#if UNIVERSAL_WINDOWS_PLATFORM
        [DispId(10), FriendlyName(10)]
#else
        [DispId(10)]
#endif
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_StartupNextInstanceEventArgs);
        }

#if UNIVERSAL_WINDOWS_PLATFORM
        [DispId(11), FriendlyName(11)]
#else
        [DispId(11)]
#endif
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_StartupNextInstanceEventArgs);
        }
    }
}
