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
    /// <summary>Инкапсулирует состояние безопасности заданного содержимого.</summary>
    public class SecurityState : IClrObject {
        /// <summary>Значение обёрнутого объекта.</summary>
        private System.Security.SecurityState _SecurityState;
        
        /// <summary>Возвращает управляемый объект System.Security.SecurityState.</summary>
        /// <param name="securityState">Значение обёрнутого объекта.</param>
        public SecurityState(System.Security.SecurityState securityState)
        {
            // There is no parameterless constructor, because the framework type is abstract;
            // instances come only from existing framework objects.
            _SecurityState = securityState;
        }

        /// <summary>Неявное преобразование System.Security.SecurityState в SecurityState.</summary>
        /// <param name="securityState">Значение System.Security.SecurityState.</param>
        public static implicit operator SecurityState(System.Security.SecurityState securityState)
        {
            // A null source maps to a null wrapper.
            if (securityState != null)
                return new SecurityState(securityState);
            else
                return null;      
        }

        /// <summary>Неявное преобразование SecurityState в System.Security.SecurityState.</summary>
        /// <param name="securityState">Значение SecurityState.</param>
        public static implicit operator System.Security.SecurityState(SecurityState securityState)
        {
            if (securityState != null)
                return securityState._SecurityState;
            else
                return null;      
        }
        
        /// <summary>Неявное преобразование ClrObject в SecurityState.</summary>
        /// <param name="rObject">Объект источника.</param>
        public static implicit operator SecurityState(ClrObject rObject)
        {
            // The cast throws InvalidCastException when the handle holds a different type.
            if (!(rObject == null))
                return new SecurityState((System.Security.SecurityState)ClrUtils.UnwrapObject(rObject));
            else
                return null;      
        }

        /// <summary>Неявное преобразование SecurityState в ClrObject.</summary>
        /// <param name="securityState">Значение SecurityState.</param>
        public static implicit operator ClrObject(SecurityState securityState)
        {
            if (securityState != null)
                return ClrUtils.AsClrObject(securityState._SecurityState);
            else
                return null;      
        }

        /// <summary>Возвращает значение, показывающее, доступно ли состояние безопасности.</summary>
        [DispId(0)]
        public bool IsStateAvailable()
        {
            return _SecurityState.IsStateAvailable();
        }
        
        /// <summary>Если состояние безопасности недоступно, то создает новое состояние и сохраняет его.</summary>
        [DispId(1)]
        public void EnsureState()
        {
            // This runs the framework's EnsureState on the wrapped object; what happens when the
            // state is missing is decided by the concrete framework subclass.
            _SecurityState.EnsureState();
        }
        
        /// <summary>Возвращает строку, представляющую текущий объект.</summary>
        [DispId(2)]
        public override string ToString()
        {
            return _SecurityState.ToString();
        }
        
        /// <summary>Проверяет равенство объектов.</summary>
        /// <param name="obj">Другой объект.</param>
        [DispId(3)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped so that equality is decided by the wrapped instance.
            return _SecurityState.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>Проверяет равенство объектов.</summary>
        /// <param name="obj">Другой объект.</param>
        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _SecurityState.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>Возвращает хэш-код объекта.</summary>
        [DispId(5)]
        public override int GetHashCode()
        {
            return _SecurityState.GetHashCode();
        }
        
        /// <summary>Возвращает тип текущего объекта.</summary>
        [DispId(6)]
        public new Type GetType()
        {
            // Hides object.GetType and reports the concrete framework subclass.
            return _SecurityState.GetType();
        }

        /// <summary>Возвращает тип объекта CLR.</summary>
        [DispId(7)]
        public Type GetWrappedType()
        {
            // base.GetType returns the wrapper class.
            return base.GetType();
        }

        /// <summary>Возвращает объект CLR.</summary>
        [DispId(8)]
        public object Unwrap()
        {
            return _SecurityState;
        }

        /// <summary>Получает указатель на объект.</summary>
        [DispId(9)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SecurityState);
        }

        /// <summary>Получает ClrObject из IClrObject.</summary>
        [DispId(10)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SecurityState);
        }
    }
}
