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
namespace VallaRel.Threading
{
    /// <summary>Управляет операцией по получению и восстановлению сведений о контексте выполнения для опрашивающего Host.</summary>
    public class HostExecutionContextManager : IClrObject {
        /// <summary>Значение обёрнутого объекта.</summary>
        private System.Threading.HostExecutionContextManager _HostExecutionContextManager;
        
        /// <summary>Возвращает управляемый объект System.Threading.HostExecutionContextManager.</summary>
        /// <param name="hostExecutionContextManager">Значение обёрнутого объекта.</param>
        public HostExecutionContextManager(System.Threading.HostExecutionContextManager hostExecutionContextManager)
        {
            // The wrapped object is stored as given; a null here makes every member below throw
            // NullReferenceException.
            _HostExecutionContextManager = hostExecutionContextManager;
        }

        /// <summary>Инициализирует новый экземпляр класса.</summary>
        public HostExecutionContextManager()
        {
            _HostExecutionContextManager = new System.Threading.HostExecutionContextManager();
        }
        
        /// <summary>Неявное преобразование System.Threading.HostExecutionContextManager в HostExecutionContextManager.</summary>
        /// <param name="hostExecutionContextManager">Значение System.Threading.HostExecutionContextManager.</param>
        public static implicit operator HostExecutionContextManager(System.Threading.HostExecutionContextManager hostExecutionContextManager)
        {
            // A null source maps to a null wrapper, not to a wrapper around null.
            if (hostExecutionContextManager != null)
                return new HostExecutionContextManager(hostExecutionContextManager);
            else
                return null;      
        }

        /// <summary>Неявное преобразование HostExecutionContextManager в System.Threading.HostExecutionContextManager.</summary>
        /// <param name="hostExecutionContextManager">Значение HostExecutionContextManager.</param>
        public static implicit operator System.Threading.HostExecutionContextManager(HostExecutionContextManager hostExecutionContextManager)
        {
            if (hostExecutionContextManager != null)
                return hostExecutionContextManager._HostExecutionContextManager;
            else
                return null;      
        }
        
        /// <summary>Неявное преобразование ClrObject в HostExecutionContextManager.</summary>
        /// <param name="rObject">Объект источника.</param>
        public static implicit operator HostExecutionContextManager(ClrObject rObject)
        {
            // The cast throws InvalidCastException when the handle unwraps to some other type.
            if (!(rObject == null))
                return new HostExecutionContextManager((System.Threading.HostExecutionContextManager)ClrUtils.UnwrapObject(rObject));
            else
                return null;      
        }

        /// <summary>Неявное преобразование HostExecutionContextManager в ClrObject.</summary>
        /// <param name="hostExecutionContextManager">Значение HostExecutionContextManager.</param>
        public static implicit operator ClrObject(HostExecutionContextManager hostExecutionContextManager)
        {
            if (hostExecutionContextManager != null)
                return ClrUtils.AsClrObject(hostExecutionContextManager._HostExecutionContextManager);
            else
                return null;      
        }

        /// <summary>Восстанавливает поток до указанного состояния.</summary>
        /// <param name="previousState">Контекст, с которым управляемый поток последний раз выполнял код, который был запущен из-за хоста.</param>
        [DispId(0)]
        public void Revert(object previousState)
        {
            // The state is unwrapped first so that a value captured through either
            // SetHostExecutionContext overload reaches the framework as the raw object it
            // returned.
            _HostExecutionContextManager.Revert(ClrUtils.UnwrapObject(previousState));
        }

        /// <summary>Восстанавливает поток до указанного состояния.</summary>
        /// <param name="previousState">Контекст, с которым управляемый поток последний раз выполнял код, который был запущен из-за хоста.</param>
        [DispId(1)]
        public void Revert(ClrObject previousState)
        {
            // This is the same operation as the object overload. It gives COM callers that hold a
            // ClrObject handle their own DispId.
            _HostExecutionContextManager.Revert(ClrUtils.UnwrapObject(previousState));
        }
        
        /// <summary>Получает сведения о контексте выполнения для текущего потока.</summary>
        [DispId(2)]
        public HostExecutionContext Capture()
        {
            // The framework returns its own context type. The cast goes through the wrapper's
            // conversion from that type, so a null capture stays null.
            return (HostExecutionContext)_HostExecutionContextManager.Capture();
        }
        
        /// <summary>Задает исполняющий код контекст, который был получен с помощью метода Capture.</summary>
        /// <param name="hostExecutionContext">Контекст выполнения, из которого нужно получить текущее состояние.</param>
        [DispId(3)]
        public object SetHostExecutionContext(HostExecutionContext hostExecutionContext)
        {
            // The returned state is opaque and must be passed back unchanged to Revert. This
            // overload returns it raw.
            return _HostExecutionContextManager.SetHostExecutionContext(hostExecutionContext);
        }

        /// <summary>Задает исполняющий код контекст, который был получен с помощью метода Capture.</summary>
        /// <param name="hostExecutionContext">Контекст выполнения, из которого нужно получить текущее состояние.</param>
        [DispId(4)]
        public ClrObject SetHostExecutionContext_(HostExecutionContext hostExecutionContext)
        {
            // This does the same as the overload above, but returns the state as a ClrObject
            // handle for callers that cannot hold a raw object. The trailing underscore only keeps
            // the name distinct for COM.
            return ClrUtils.AsClrObject(_HostExecutionContextManager.SetHostExecutionContext(hostExecutionContext));
        }
        
        /// <summary>Возвращает строку, представляющую текущий объект.</summary>
        [DispId(5)]
        public override string ToString()
        {
            return _HostExecutionContextManager.ToString();
        }
        
        /// <summary>Проверяет равенство объектов.</summary>
        /// <param name="obj">Другой объект.</param>
        [DispId(6)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped so that wrappers and raw objects compare by the wrapped
            // instance.
            return _HostExecutionContextManager.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>Проверяет равенство объектов.</summary>
        /// <param name="obj">Другой объект.</param>
        [DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return _HostExecutionContextManager.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>Возвращает хэш-код объекта.</summary>
        [DispId(8)]
        public override int GetHashCode()
        {
            return _HostExecutionContextManager.GetHashCode();
        }
        
        /// <summary>Возвращает тип текущего объекта.</summary>
        [DispId(9)]
        public new Type GetType()
        {
            // Hides object.GetType, so COM callers get the framework type; the wrapper type is
            // available through GetWrappedType.
            return _HostExecutionContextManager.GetType();
        }

        /// <summary>Возвращает тип объекта CLR.</summary>
        [DispId(10)]
        public Type GetWrappedType()
        {
            // base.GetType returns the wrapper class, not the framework type.
            return base.GetType();
        }

        /// <summary>Возвращает объект CLR.</summary>
        [DispId(11)]
        public object Unwrap()
        {
            return _HostExecutionContextManager;
        }

        /// <summary>Получает указатель на объект.</summary>
        [DispId(12)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_HostExecutionContextManager);
        }

        /// <summary>Получает ClrObject из IClrObject.</summary>
        [DispId(13)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_HostExecutionContextManager);
        }
    }
}
