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
namespace VallaRel
{
    /// <summary>Представляет ошибку, выполняемую при попытке доступа к домену приложения, который был выгружен.</summary>
    public class AppDomainUnloadedException : IClrObject {
        /// <summary>Значение обёрнутого объекта.</summary>
        private System.AppDomainUnloadedException _AppDomainUnloadedException;
        
        /// <summary>Возвращает управляемый объект System.AppDomainUnloadedException.</summary>
        /// <param name="appDomainUnloadedException">Значение обёрнутого объекта.</param>
        public AppDomainUnloadedException(System.AppDomainUnloadedException appDomainUnloadedException)
        {
            // The wrapped exception is stored as given; a null here makes the members below throw
            // NullReferenceException.
            _AppDomainUnloadedException = appDomainUnloadedException;
        }

        /// <summary>Инициализирует новый экземпляр класса.</summary>
        public AppDomainUnloadedException()
        {
            _AppDomainUnloadedException = new System.AppDomainUnloadedException();
        }

        /// <summary>Инициализирует новый экземпляр класса.</summary>
        /// <param name="message">Строка сообщения об исключении.</param>
        public AppDomainUnloadedException(string message)
        {
            _AppDomainUnloadedException = new System.AppDomainUnloadedException(message);
        }

        /// <summary>Инициализирует новый экземпляр класса.</summary>
        /// <param name="message">Строка сообщения об исключении.</param>
        /// <param name="innerException">Исключение, вызывающее исключение AppDomainUnloadedException.</param>
        public AppDomainUnloadedException(string message, Exception innerException)
        {
            _AppDomainUnloadedException = new System.AppDomainUnloadedException(message, innerException);
        }

        /// <summary>Инициализирует новый экземпляр класса.</summary>
        /// <param name="systemexception">Объект-источник.</param>
        public AppDomainUnloadedException(SystemException systemexception) : this(ClrUtils.UnWrap<System.AppDomainUnloadedException>(systemexception))
        {
        }

        /// <summary>Неявное преобразование System.AppDomainUnloadedException в AppDomainUnloadedException.</summary>
        /// <param name="appDomainUnloadedException">Значение System.AppDomainUnloadedException.</param>
        public static implicit operator AppDomainUnloadedException(System.AppDomainUnloadedException appDomainUnloadedException)
        {
            // A null source maps to a null wrapper.
            if (appDomainUnloadedException != null)
                return new AppDomainUnloadedException(appDomainUnloadedException);
            else
                return null;      
        }

        /// <summary>Неявное преобразование AppDomainUnloadedException в System.AppDomainUnloadedException.</summary>
        /// <param name="appDomainUnloadedException">Значение AppDomainUnloadedException.</param>
        public static implicit operator System.AppDomainUnloadedException(AppDomainUnloadedException appDomainUnloadedException)
        {
            if (appDomainUnloadedException != null)
                return appDomainUnloadedException._AppDomainUnloadedException;
            else
                return null;      
        }
        
        /// <summary>Неявное преобразование ClrObject в AppDomainUnloadedException.</summary>
        /// <param name="rObject">Объект источника.</param>
        public static implicit operator AppDomainUnloadedException(ClrObject rObject)
        {
            // The cast throws InvalidCastException when the handle holds a different type.
            if (!(rObject == null))
                return new AppDomainUnloadedException((System.AppDomainUnloadedException)ClrUtils.UnwrapObject(rObject));
            else
                return null;      
        }

        /// <summary>Неявное преобразование AppDomainUnloadedException в ClrObject.</summary>
        /// <param name="appDomainUnloadedException">Значение AppDomainUnloadedException.</param>
        public static implicit operator ClrObject(AppDomainUnloadedException appDomainUnloadedException)
        {
            if (appDomainUnloadedException != null)
                return ClrUtils.AsClrObject(appDomainUnloadedException._AppDomainUnloadedException);
            else
                return null;      
        }

        /// <summary>Возвращает текстовое описание, которое сообщает об ошибке AppDomainUnloadedException и содержит информацию о ней.</summary>
        [DispId(0)]
        public string Message
        {
            get 
            {
                return _AppDomainUnloadedException.Message;
            }
        }

        /// <summary>Возвращает набор пар "ключ — значение", которые предоставляют дополнительные определяемые пользователем сведения об этом исключении.</summary>
        [DispId(1)]
        public VallaRel.Collections.IDictionary Data
        {
            get 
            {
                // The framework dictionary is wrapped, not copied, so entries added through the
                // result show up on the exception.
                return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_AppDomainUnloadedException.Data);
            }
        }

        /// <summary>Возвращает экземпляр класса Exception, вызвавший текущее исключение.</summary>
        [DispId(2)]
        public Exception InnerException
        {
            get 
            {
                // This returns the raw System.Exception unwrapped, so COM callers get a framework
                // object rather than a wrapper.
                return _AppDomainUnloadedException.InnerException;
            }
        }

        /// <summary>Возвращает метод, в котором произошло исключение.</summary>
        [DispId(3)]
        public VallaRel.Reflection.MethodBase TargetSite
        {
            get 
            {
                // This is null for an exception that was constructed here but never thrown.
                return _AppDomainUnloadedException.TargetSite;
            }
        }

        /// <summary>Возвращает представленную в виде строки непосредственную трассировку стека.</summary>
        [DispId(4)]
        public string StackTrace
        {
            get 
            {
                // This is null until the exception has been thrown.
                return _AppDomainUnloadedException.StackTrace;
            }
        }

        /// <summary>Возвращает или задает ссылку на файл справки, связанную с этим исключением.</summary>
        [DispId(5)]
        public string HelpLink
        {
            get 
            {
                return _AppDomainUnloadedException.HelpLink;
            }
            set
            {
                _AppDomainUnloadedException.HelpLink = value;
            }
        }

        /// <summary>Возвращает или задает имя приложения или объекта, вызывающего ошибку.</summary>
        [DispId(6)]
        public string Source
        {
            get 
            {
                return _AppDomainUnloadedException.Source;
            }
            set
            {
                _AppDomainUnloadedException.Source = value;
            }
        }

        /// <summary>Возвращает HRESULT, закодированное числовое значение, присвоенное конкретному исключению.</summary>
        [DispId(7)]
        public int HResult
        {
            get 
            {
                return _AppDomainUnloadedException.HResult;
            }
        }
        
        /// <summary>Если при последующих исключениях создается новое исключение, возвращает исключение, созданное первым.</summary>
        [DispId(8)]
        public Exception GetBaseException()
        {
            // This walks the InnerException chain and returns the innermost exception, or this
            // exception itself when there is no inner one.
            return _AppDomainUnloadedException.GetBaseException();
        }
        
        /// <summary>Создает и возвращает строковое представление текущего исключения.</summary>
        [DispId(9)]
        public override string ToString()
        {
            return _AppDomainUnloadedException.ToString();
        }
        
        /// <summary>Задает объект SerializationInfo со сведениями об исключении.</summary>
        /// <param name="info">Объект, хранящий сериализованные данные объекта, с которыми связано исключение.</param>
        /// <param name="context">Источник и назначение потока сериализации.</param>
        [DispId(10)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            // The wrapper arguments are converted to framework types, and the wrapped exception
            // writes into that SerializationInfo.
            _AppDomainUnloadedException.GetObjectData(info, context);
        }
        
        /// <summary>Проверяет равенство объектов.</summary>
        /// <param name="obj">Другой объект.</param>
        [DispId(11)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped so that equality is decided by the wrapped instance.
            return _AppDomainUnloadedException.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>Проверяет равенство объектов.</summary>
        /// <param name="obj">Другой объект.</param>
        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _AppDomainUnloadedException.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>Возвращает хэш-код объекта.</summary>
        [DispId(13)]
        public override int GetHashCode()
        {
            return _AppDomainUnloadedException.GetHashCode();
        }
        
        /// <summary>Преобразует объект <see cref="VallaRel.AppDomainUnloadedException"></see> в <see cref="System.SystemException"></see>.</summary>
        [DispId(14)]
        public SystemException AsSystemException()
        {
            // The result wraps the same exception instance under the base-type view.
            return ClrUtils.Wrap<SystemException>(_AppDomainUnloadedException);
        }

        /// <summary>Преобразует объект <see cref="VallaRel.AppDomainUnloadedException"></see> в <see cref="VallaRel.Runtime.Serialization.ISerializable"></see>.</summary>
        [DispId(15)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_AppDomainUnloadedException);
        }

        /// <summary>Преобразует объект <see cref="VallaRel.AppDomainUnloadedException"></see> в <see cref="VallaRel.Runtime.InteropServices._Exception"></see>.</summary>
        [DispId(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_AppDomainUnloadedException);
        }

        /// <summary>Возвращает тип текущего объекта.</summary>
        [DispId(17)]
        public new Type GetType()
        {
            // Hides object.GetType and reports the framework exception type.
            return _AppDomainUnloadedException.GetType();
        }

        /// <summary>Возвращает тип объекта CLR.</summary>
        [DispId(18)]
        public Type GetWrappedType()
        {
            // base.GetType returns the wrapper class.
            return base.GetType();
        }

        /// <summary>Возвращает объект CLR.</summary>
        [DispId(19)]
        public object Unwrap()
        {
            return _AppDomainUnloadedException;
        }

        /// <summary>Получает указатель на объект.</summary>
        [DispId(20)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_AppDomainUnloadedException);
        }

        /// <summary>Получает ClrObject из IClrObject.</summary>
        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_AppDomainUnloadedException);
        }
    }
}
