using Microsoft.VisualBasic.ApplicationServices;
using VallaRel.Common;
using VallaRel.Collections.ObjectModel;
using VallaRel.Deployment.Application;
using VallaRel.Globalization;
using VallaRel.VisualBasic.Logging;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.VisualBasic.ApplicationServices
{
    public class ConsoleApplicationBase : IClrObject
    {
        private Microsoft.VisualBasic.ApplicationServices.ConsoleApplicationBase _ConsoleApplicationBase;

        public ConsoleApplicationBase(Microsoft.VisualBasic.ApplicationServices.ConsoleApplicationBase consoleApplicationBase)
        {
            _ConsoleApplicationBase = consoleApplicationBase;
        }

        public ConsoleApplicationBase()
        {
            _ConsoleApplicationBase = new Microsoft.VisualBasic.ApplicationServices.ConsoleApplicationBase();
        }

        public ConsoleApplicationBase(ApplicationBase applicationbase)
            : this(ClrUtils.UnWrap<Microsoft.VisualBasic.ApplicationServices.ConsoleApplicationBase>(applicationbase))
        { }

        public static implicit operator ConsoleApplicationBase(Microsoft.VisualBasic.ApplicationServices.ConsoleApplicationBase consoleApplicationBase)
        {
            return (consoleApplicationBase == null) ? null : new ConsoleApplicationBase(consoleApplicationBase);
        }

        public static implicit operator Microsoft.VisualBasic.ApplicationServices.ConsoleApplicationBase(ConsoleApplicationBase consoleApplicationBase)
        {
            return (consoleApplicationBase == null) ? null : consoleApplicationBase._ConsoleApplicationBase;
        }

        public static implicit operator ConsoleApplicationBase(ClrObject rObject)
        {
            return (rObject == null) ? null : new ConsoleApplicationBase((Microsoft.VisualBasic.ApplicationServices.ConsoleApplicationBase)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(ConsoleApplicationBase consoleApplicationBase)
        {
            return (consoleApplicationBase == null) ? null : ClrUtils.AsClrObject(consoleApplicationBase._ConsoleApplicationBase);
        }
#if UNIVERSAL_WINDOWS_PLATFORM
        [DispId(0), FriendlyName(0)]
#else
        [DispId(0)]
#endif
        public GenericReadOnlyCollection CommandLineArgs => ClrUtils.Wrap<GenericReadOnlyCollection>(_ConsoleApplicationBase.CommandLineArgs);
#if UNIVERSAL_WINDOWS_PLATFORM
        [DispId(1), FriendlyName(1)]
#else
        [DispId(1)]
#endif
        public ApplicationDeployment Deployment => (ApplicationDeployment)_ConsoleApplicationBase.Deployment;
#if UNIVERSAL_WINDOWS_PLATFORM
        [DispId(2), FriendlyName(2)]
#else
        [DispId(2)]
#endif
        public bool IsNetworkDeployed => _ConsoleApplicationBase.IsNetworkDeployed;
#if UNIVERSAL_WINDOWS_PLATFORM
        [DispId(3), FriendlyName(3)]
#else
        [DispId(3)]
#endif
        public VallaRel.VisualBasic.Logging.Log Log => (VallaRel.VisualBasic.Logging.Log)_ConsoleApplicationBase.Log;
#if UNIVERSAL_WINDOWS_PLATFORM
        [DispId(4), FriendlyName(4)]
#else
        [DispId(4)]
#endif
        public AssemblyInfo Info => (AssemblyInfo)_ConsoleApplicationBase.Info;
#if UNIVERSAL_WINDOWS_PLATFORM
        [DispId(5), FriendlyName(5)]
#else
        [DispId(5)]
#endif
        public CultureInfo Culture => (CultureInfo)_ConsoleApplicationBase.Culture;
#if UNIVERSAL_WINDOWS_PLATFORM
        [DispId(6), FriendlyName(6)]
#else
        [DispId(6)]
#endif
        public CultureInfo UICulture => (CultureInfo)_ConsoleApplicationBase.UICulture;
#if UNIVERSAL_WINDOWS_PLATFORM
        [DispId(7), FriendlyName(7)]
#else
        [DispId(7)]
#endif
        public string GetEnvironmentVariable(string name)
        {
            return _ConsoleApplicationBase.GetEnvironmentVariable(name);
        }

#if UNIVERSAL_WINDOWS_PLATFORM
        [DispId(8), FriendlyName(8)]
#else
        [DispId(8)]
#endif
        public void ChangeCulture(string cultureName)
        {
            _ConsoleApplicationBase.ChangeCulture(cultureName);
        }

#if UNIVERSAL_WINDOWS_PLATFORM
        [DispId(9), FriendlyName(9)]
#else
        [DispId(9)]
#endif
        public void ChangeUICulture(string cultureName)
        {
            _ConsoleApplicationBase.ChangeUICulture(cultureName);
        }

#if UNIVERSAL_WINDOWS_PLATFORM
        [DispId(10), FriendlyName(10)]
#else
        [DispId(10)]
#endif
        public override string ToString()
        {
            return _ConsoleApplicationBase.ToString();
        }

#if UNIVERSAL_WINDOWS_PLATFORM
        [DispId(11), FriendlyName(11)]
#else
        [DispId(11)]
#endif
        public override bool Equals(object obj)
        {
            return _ConsoleApplicationBase.Equals(ClrUtils.UnwrapObject(obj));
        }

#if UNIVERSAL_WINDOWS_PLATFORM
        [DispId(12), FriendlyName(12)]
#else
        [DispId(12)]
#endif
        public bool Equals(ClrObject obj)
        {
            return _ConsoleApplicationBase.Equals(ClrUtils.UnwrapObject(obj));
        }

#if UNIVERSAL_WINDOWS_PLATFORM
        [DispId(13), FriendlyName(13)]
#else
        [DispId(13)]
#endif
        public override int GetHashCode()
        {
            return _ConsoleApplicationBase.GetHashCode();
        }

#if UNIVERSAL_WINDOWS_PLATFORM
        [DispId(14), FriendlyName(14)]
#else
        [DispId(14)]
#endif
        public ApplicationBase AsApplicationBase()
        {
            return ClrUtils.Wrap<ApplicationBase>(_ConsoleApplicationBase);
        }
#if UNIVERSAL_WINDOWS_PLATFORM
        [DispId(15), FriendlyName(15)]
#else
        [DispId(15)]
#endif
        public Type GetType()
        {
            return (Type)_ConsoleApplicationBase.GetType();
        }

#if UNIVERSAL_WINDOWS_PLATFORM
        [DispId(16), FriendlyName(16)]
#else
        [DispId(16)]
#endif
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

#if UNIVERSAL_WINDOWS_PLATFORM
        [DispId(17), FriendlyName(17)]
#else
        [DispId(17)]
#endif
        public object Unwrap()
        {
            return _ConsoleApplicationBase;
        }

#if UNIVERSAL_WINDOWS_PLATFORM
        [DispId(18), FriendlyName(18)]
#else
        [DispId(18)]
#endif
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ConsoleApplicationBase);
        }

#if UNIVERSAL_WINDOWS_PLATFORM
        [DispId(19), FriendlyName(19)]
#else
        [DispId(19)]
#endif
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ConsoleApplicationBase);
        }
    }
}
