using VallaRel;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.IO;
using VallaRel.Xml;
using VallaRel.Reflection;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;
using VallaRel.Security.Policy;
using VallaRel.Security.Cryptography;
using VallaRel.Security;
using System;
using System.Runtime.InteropServices;
namespace VallaRel.Security
{
    /// <summary>Отвечает за настройку прав доступа в домене приложения, а также за загрузку и настройку (resolving) уровней доверия для домена приложения процесса.</summary>
    public class HostSecurityManager : IClrObject {
        /// <summary>Значение обёрнутого объекта.</summary>
        private System.Security.HostSecurityManager _HostSecurityManager;
        
        /// <summary>Возвращает управляемый объект System.Security.HostSecurityManager.</summary>
        /// <param name="hostSecurityManager">Значение обёрнутого объекта.</param>
        public HostSecurityManager(System.Security.HostSecurityManager hostSecurityManager)
        {
            // The wrapped object is stored as given; a null here makes every member below throw
            // NullReferenceException, since none of them checks the field.
            _HostSecurityManager = hostSecurityManager;
        }

        /// <summary>Инициализирует новый экземпляр класса.</summary>
        public HostSecurityManager()
        {
            _HostSecurityManager = new System.Security.HostSecurityManager();
        }
        
        /// <summary>Неявное преобразование System.Security.HostSecurityManager в HostSecurityManager.</summary>
        /// <param name="hostSecurityManager">Значение System.Security.HostSecurityManager.</param>
        public static implicit operator HostSecurityManager(System.Security.HostSecurityManager hostSecurityManager)
        {
            // A null source maps to a null wrapper rather than a wrapper around null, so callers
            // can test the result against null.
            if (hostSecurityManager != null)
                return new HostSecurityManager(hostSecurityManager);
            else
                return null;      
        }

        /// <summary>Неявное преобразование HostSecurityManager в System.Security.HostSecurityManager.</summary>
        /// <param name="hostSecurityManager">Значение HostSecurityManager.</param>
        public static implicit operator System.Security.HostSecurityManager(HostSecurityManager hostSecurityManager)
        {
            // Returns the very instance this wrapper holds, so changes made through either
            // reference are seen by both.
            if (hostSecurityManager != null)
                return hostSecurityManager._HostSecurityManager;
            else
                return null;      
        }
        
        /// <summary>Неявное преобразование ClrObject в HostSecurityManager.</summary>
        /// <param name="rObject">Объект источника.</param>
        public static implicit operator HostSecurityManager(ClrObject rObject)
        {
            // The cast throws InvalidCastException when the handle unwraps to some other type; it
            // does not return null.
            if (!(rObject == null))
                return new HostSecurityManager((System.Security.HostSecurityManager)ClrUtils.UnwrapObject(rObject));
            else
                return null;      
        }

        /// <summary>Неявное преобразование HostSecurityManager в ClrObject.</summary>
        /// <param name="hostSecurityManager">Значение HostSecurityManager.</param>
        public static implicit operator ClrObject(HostSecurityManager hostSecurityManager)
        {
            // Each conversion asks ClrUtils for a fresh handle, so whether two conversions yield
            // the same handle depends on ClrUtils.
            if (hostSecurityManager != null)
                return ClrUtils.AsClrObject(hostSecurityManager._HostSecurityManager);
            else
                return null;      
        }

        /// <summary>Возвращает набор флагов, указывающих, какие функции управления домена приложения будут переопределены.</summary>
        [DispId(0)]
        public System.Security.HostSecurityManagerOptions Flags
        {
            get 
            {
                return _HostSecurityManager.Flags;
            }
        }
        
        /// <summary>Возвращает выходной набор доказательств для домена приложения.</summary>
        /// <param name="inputEvidence">Входной набор доказательств для домена приложения.</param>
        [DispId(1)]
        public VallaRel.Security.Policy.Evidence ProvideAppDomainEvidence(VallaRel.Security.Policy.Evidence inputEvidence)
        {
            // The wrapper evidence is passed to the framework method through its own implicit
            // conversion, and the result comes back through the same kind of conversion. A null
            // result therefore stays null.
            return _HostSecurityManager.ProvideAppDomainEvidence(inputEvidence);
        }
        
        /// <summary>Возвращает выходной набор доказательств для сборки.</summary>
        /// <param name="inputEvidence">Входной набор доказательств для сборки.</param>
        /// <param name="loadedAssembly">Загруженная сборка, для которой нужно определить набор доказательств.</param>
        [DispId(2)]
        public VallaRel.Security.Policy.Evidence ProvideAssemblyEvidence(VallaRel.Reflection.Assembly loadedAssembly, VallaRel.Security.Policy.Evidence inputEvidence)
        {
            // Argument order differs from the framework signature only in name order at the call
            // site; the framework takes the assembly first, then the evidence.
            return _HostSecurityManager.ProvideAssemblyEvidence(loadedAssembly, inputEvidence);
        }
        
        /// <summary>Разрешает уровень доверия для домена приложения.</summary>
        /// <param name="activatorEvidence">Входной набор доказательств уровня домена приложения, предоставленный хост-средой.</param>
        /// <param name="applicationEvidence">Входной набор доказательств для домена приложения, предоставленный хост-средой.</param>
        /// <param name="context">Контекст распознавателя диспетчера прав доступа.</param>
        [DispId(3)]
        public VallaRel.Security.Policy.ApplicationTrust DetermineApplicationTrust(VallaRel.Security.Policy.Evidence applicationEvidence, VallaRel.Security.Policy.Evidence activatorEvidence, VallaRel.Security.Policy.TrustManagerContext context)
        {
            // Application evidence comes before activator evidence here, the reverse of the
            // parameter documentation above; the call passes them in the framework's order.
            return _HostSecurityManager.DetermineApplicationTrust(applicationEvidence, activatorEvidence, context);
        }
        
        /// <summary>Задает уровни доверия для домена приложения и его сборок.</summary>
        /// <param name="evidence">Входной набор доказательств, определяющий уровень доверия сборки.</param>
        [DispId(4)]
        public PermissionSet ResolvePolicy(VallaRel.Security.Policy.Evidence evidence)
        {
            return _HostSecurityManager.ResolvePolicy(evidence);
        }
        
        /// <summary>Возвращает массив типов, которые представляют все типы свидетельств домена приложения, которые предоставляются этим диспетчером домена приложения среды CLR.</summary>
        [DispId(5)]
        public TypeArray GetHostSuppliedAppDomainEvidenceTypes()
        {
            return _HostSecurityManager.GetHostSuppliedAppDomainEvidenceTypes();
        }
        
        /// <summary>Возвращает массив типов, которые представляют все типы доказательств сборки, которые предоставляет этот диспетчер домена приложения CLR.</summary>
        /// <param name="assembly">Сборка, которая представляет загружаемый файл сборки.</param>
        [DispId(6)]
        public TypeArray GetHostSuppliedAssemblyEvidenceTypes(VallaRel.Reflection.Assembly assembly)
        {
            return _HostSecurityManager.GetHostSuppliedAssemblyEvidenceTypes(assembly);
        }
        
        /// <summary>Создает новый параметр, который относится к домену приложения.</summary>
        /// <param name="evidenceType">Тип генерируемого доказательства.</param>
        [DispId(7)]
        public VallaRel.Security.Policy.EvidenceBase GenerateAppDomainEvidence(Type evidenceType)
        {
            return _HostSecurityManager.GenerateAppDomainEvidence(evidenceType);
        }
        
        /// <summary>Создает новое доказательство, относящееся к сборке, которое представляется указанным типом доказательства.</summary>
        /// <param name="evidenceType">Тип генерируемого доказательства.</param>
        /// <param name="assembly">Сборка, которая представляет загружаемый файл сборки, для которого необходимо генерировать свидетельство.</param>
        [DispId(8)]
        public VallaRel.Security.Policy.EvidenceBase GenerateAssemblyEvidence(Type evidenceType, VallaRel.Reflection.Assembly assembly)
        {
            return _HostSecurityManager.GenerateAssemblyEvidence(evidenceType, assembly);
        }
        
        /// <summary>Возвращает строку, представляющую текущий объект.</summary>
        [DispId(9)]
        public override string ToString()
        {
            return _HostSecurityManager.ToString();
        }
        
        /// <summary>Проверяет равенство объектов.</summary>
        /// <param name="obj">Другой объект.</param>
        [DispId(10)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first so that a wrapper and the raw framework object
            // compare by the wrapped instance, not by wrapper identity.
            return _HostSecurityManager.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>Проверяет равенство объектов.</summary>
        /// <param name="obj">Другой объект.</param>
        [DispId(11)]
        public bool Equals(ClrObject obj)
        {
            return _HostSecurityManager.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>Возвращает хэш-код объекта.</summary>
        [DispId(12)]
        public override int GetHashCode()
        {
            // Uses the wrapped object's hash so it agrees with Equals, which compares wrapped
            // instances.
            return _HostSecurityManager.GetHashCode();
        }
        
        /// <summary>Возвращает тип текущего объекта.</summary>
        [DispId(13)]
        public new Type GetType()
        {
            // Hides object.GetType with new, so a COM or scripting caller sees the framework type.
            // A call made through an object reference still gets the wrapper type.
            return _HostSecurityManager.GetType();
        }

        /// <summary>Возвращает тип объекта CLR.</summary>
        [DispId(14)]
        public Type GetWrappedType()
        {
            // base.GetType returns the wrapper class itself, which is the opposite of what the
            // summary says.
            return base.GetType();
        }

        /// <summary>Возвращает объект CLR.</summary>
        [DispId(15)]
        public object Unwrap()
        {
            // Hands out the live inner object; callers can mutate it directly.
            return _HostSecurityManager;
        }

        /// <summary>Получает указатель на объект.</summary>
        [DispId(16)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_HostSecurityManager);
        }

        /// <summary>Получает ClrObject из IClrObject.</summary>
        [DispId(17)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_HostSecurityManager);
        }
    }
}
