using System;
using System.Runtime.InteropServices;
using System.Security.Policy;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;

namespace VallaRel
{
    /// <summary>Pепрезентует данные настройки для домена приложения.</summary>
    public class IAppDomainSetup : IClrObject {
        /// <summary>Значение обёрнутого объекта.</summary>
        private System.IAppDomainSetup _IAppDomainSetup;
        
        /// <summary>Возвращает управляемый объект System.AppDomain.CurrentDomain.SetupInformation.</summary>
        /// <param name="iAppDomainSetup">Значение обёрнутого объекта.</param>
        public IAppDomainSetup(System.IAppDomainSetup iAppDomainSetup)
        {
            // Unlike the other wrappers, this one has no conversions to or from the raw interface.
            // Code inside the assembly reaches the inner object through AsObject.
            _IAppDomainSetup = iAppDomainSetup;
        }
        
        /// <summary>Неявное преобразование ClrObject в IAppDomainSetup.</summary>
        /// <param name="rObject">Объект источника.</param>
        public static implicit operator IAppDomainSetup(ClrObject rObject)
        {
            // The cast throws InvalidCastException when the handle holds an object that does not
            // implement the interface.
            if (!(rObject == null))
                return new IAppDomainSetup((System.IAppDomainSetup)ClrUtils.UnwrapObject(rObject));
            else
                return null;      
        }

        /// <summary>Неявное преобразование IAppDomainSetup в ClrObject.</summary>
        /// <param name="iAppDomainSetup">Значение IAppDomainSetup.</param>
        public static implicit operator ClrObject(IAppDomainSetup iAppDomainSetup)
        {
            if (iAppDomainSetup != null)
                return ClrUtils.AsClrObject(iAppDomainSetup._IAppDomainSetup);
            else
                return null;      
        }

        /// <summary>Получает обертываемый объект.</summary>
        internal System.IAppDomainSetup AsObject
        {
            get 
            {
                // This returns the live setup object, so settings made through this wrapper are
                // seen by whoever holds it.
                return _IAppDomainSetup;
            }
        }

        /// <summary>Содержит базовый каталог, где необходимо найти сборки.</summary>
        [DispId(0)]
        public string ApplicationBase
        {
            get 
            {
                return _IAppDomainSetup.ApplicationBase;
            }
            set
            {
                // Each setter writes straight through to the wrapped setup. No value is checked or
                // copied here.
                _IAppDomainSetup.ApplicationBase = value;
            }
        }

        /// <summary>Содержит имя приложения.</summary>
        [DispId(1)]
        public string ApplicationName
        {
            get 
            {
                return _IAppDomainSetup.ApplicationName;
            }
            set
            {
                _IAppDomainSetup.ApplicationName = value;
            }
        }

        /// <summary>Содержит путь к подкаталогу, где располагаются теневые копии файлов.</summary>
        [DispId(2)]
        public string CachePath
        {
            get 
            {
                return _IAppDomainSetup.CachePath;
            }
            set
            {
                _IAppDomainSetup.CachePath = value;
            }
        }

        /// <summary>Содержит местонахождение файла конфигурации приложения.</summary>
        [DispId(3)]
        public string ConfigurationFile
        {
            get 
            {
                return _IAppDomainSetup.ConfigurationFile;
            }
            set
            {
                _IAppDomainSetup.ConfigurationFile = value;
            }
        }

        /// <summary>Содержит путь к каталогу, в котором расположены динамически созданные файлы.</summary>
        [DispId(4)]
        public string DynamicBase
        {
            get 
            {
                return _IAppDomainSetup.DynamicBase;
            }
            set
            {
                _IAppDomainSetup.DynamicBase = value;
            }
        }

        /// <summary>Содержит имя файла .lic, который используется для приложения License Compiler (LC.exe).</summary>
        [DispId(5)]
        public string LicenseFile
        {
            get 
            {
                return _IAppDomainSetup.LicenseFile;
            }
            set
            {
                _IAppDomainSetup.LicenseFile = value;
            }
        }

        /// <summary>Получает путь к каталогу, в котором расположены только сборки, принадлежащие данному приложению.</summary>
        [DispId(6)]
        public string PrivateBinPath
        {
            get 
            {
                return _IAppDomainSetup.PrivateBinPath;
            }
            set
            {
                _IAppDomainSetup.PrivateBinPath = value;
            }
        }

        /// <summary>Содержит значение, указывающее, будут ли сборки, не расположенные в ApplicationName каталога, также просмотрены для правильного разрешения типов.</summary>
        [DispId(7)]
        public string PrivateBinPathProbe
        {
            get 
            {
                // Despite the summary, this is a string as the interface defines it, not a
                // boolean.
                return _IAppDomainSetup.PrivateBinPathProbe;
            }
            set
            {
                _IAppDomainSetup.PrivateBinPathProbe = value;
            }
        }

        /// <summary>Содержит список каталогов приложения, которые разделены точкой с запятой, для которых должно осуществляться тиражирование.</summary>
        [DispId(8)]
        public string ShadowCopyDirectories
        {
            get 
            {
                return _IAppDomainSetup.ShadowCopyDirectories;
            }
            set
            {
                // The value is a single string of directories separated by semicolons. It is
                // passed through without splitting.
                _IAppDomainSetup.ShadowCopyDirectories = value;
            }
        }

        /// <summary>Получает значение, указывающее, должен ли быть включен механизм тиражирования файлов.</summary>
        [DispId(9)]
        public string ShadowCopyFiles
        {
            get 
            {
                return _IAppDomainSetup.ShadowCopyFiles;
            }
            set
            {
                // This is a string, not a boolean, and is passed through as given.
                _IAppDomainSetup.ShadowCopyFiles = value;
            }
        }
        
        /// <summary>Возвращает тип текущего объекта.</summary>
        [DispId(10)]
        public new Type GetType()
        {
            // Hides object.GetType and reports the runtime class behind the interface.
            return _IAppDomainSetup.GetType();
        }

        /// <summary>Возвращает тип объекта CLR.</summary>
        [DispId(11)]
        public Type GetWrappedType()
        {
            // base.GetType returns the wrapper class.
            return base.GetType();
        }

        /// <summary>Возвращает объект CLR.</summary>
        [DispId(12)]
        public object Unwrap()
        {
            return _IAppDomainSetup;
        }

        /// <summary>Получает указатель на объект.</summary>
        [DispId(13)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_IAppDomainSetup);
        }

        /// <summary>Получает ClrObject из IClrObject.</summary>
        [DispId(14)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IAppDomainSetup);
        }
    }
}
