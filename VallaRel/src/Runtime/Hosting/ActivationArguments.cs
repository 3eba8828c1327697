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
namespace VallaRel.Runtime.Hosting
{
    /// <summary>Предоставляет данные активации для приложений клиентской активации.</summary>
    public class ActivationArguments : IClrObject {
        /// <summary>Значение обёрнутого объекта.</summary>
        private System.Runtime.Hosting.ActivationArguments _ActivationArguments;
        
        /// <summary>Возвращает управляемый объект System.Runtime.Hosting.ActivationArguments.</summary>
        /// <param name="activationArguments">Значение обёрнутого объекта.</param>
        public ActivationArguments(System.Runtime.Hosting.ActivationArguments activationArguments)
        {
            // The wrapped object is stored as given; a null here makes the members below throw
            // NullReferenceException.
            _ActivationArguments = activationArguments;
        }

        /// <summary>Инициализирует новый экземпляр класса.</summary>
        /// <param name="applicationIdentity">Идентификатор приложения, который представляет приложение развертывания.</param>
        public ActivationArguments(ApplicationIdentity applicationIdentity)
        {
            _ActivationArguments = new System.Runtime.Hosting.ActivationArguments(applicationIdentity);
        }

        /// <summary>Инициализирует новый экземпляр класса.</summary>
        /// <param name="activationData">Массив строковых аргументов, передаваемых в приложение при его активации.</param>
        /// <param name="applicationIdentity">Идентификатор приложения, который представляет приложение развертывания.</param>
        public ActivationArguments(ApplicationIdentity applicationIdentity, StringArray activationData)
        {
            // The StringArray is converted to a string array by its own conversion. A null array
            // passes through as null.
            _ActivationArguments = new System.Runtime.Hosting.ActivationArguments(applicationIdentity, activationData);
        }

        /// <summary>Инициализирует новый экземпляр класса.</summary>
        /// <param name="activationData">Данные, связанные с данным контекстом активации, которые представляют состояние активации приложения.</param>
        public ActivationArguments(ActivationContext activationData)
        {
            _ActivationArguments = new System.Runtime.Hosting.ActivationArguments(activationData);
        }

        /// <summary>Инициализирует новый экземпляр класса.</summary>
        /// <param name="activationContext">Данные, связанные с данным контекстом активации, которые представляют состояние активации приложения.</param>
        /// <param name="activationData">Массив строковых аргументов, передаваемых в приложение при его активации.</param>
        public ActivationArguments(ActivationContext activationContext, StringArray activationData)
        {
            _ActivationArguments = new System.Runtime.Hosting.ActivationArguments(activationContext, activationData);
        }

        /// <summary>Инициализирует новый экземпляр класса.</summary>
        /// <param name="evidencebase">Объект-источник.</param>
        public ActivationArguments(VallaRel.Security.Policy.EvidenceBase evidencebase) : this(ClrUtils.UnWrap<System.Runtime.Hosting.ActivationArguments>(evidencebase))
        {
        }

        /// <summary>Неявное преобразование System.Runtime.Hosting.ActivationArguments в ActivationArguments.</summary>
        /// <param name="activationArguments">Значение System.Runtime.Hosting.ActivationArguments.</param>
        public static implicit operator ActivationArguments(System.Runtime.Hosting.ActivationArguments activationArguments)
        {
            // A null source maps to a null wrapper.
            if (activationArguments != null)
                return new ActivationArguments(activationArguments);
            else
                return null;      
        }

        /// <summary>Неявное преобразование ActivationArguments в System.Runtime.Hosting.ActivationArguments.</summary>
        /// <param name="activationArguments">Значение ActivationArguments.</param>
        public static implicit operator System.Runtime.Hosting.ActivationArguments(ActivationArguments activationArguments)
        {
            if (activationArguments != null)
                return activationArguments._ActivationArguments;
            else
                return null;      
        }
        
        /// <summary>Неявное преобразование ClrObject в ActivationArguments.</summary>
        /// <param name="rObject">Объект источника.</param>
        public static implicit operator ActivationArguments(ClrObject rObject)
        {
            // The cast throws InvalidCastException when the handle holds a different type.
            if (!(rObject == null))
                return new ActivationArguments((System.Runtime.Hosting.ActivationArguments)ClrUtils.UnwrapObject(rObject));
            else
                return null;      
        }

        /// <summary>Неявное преобразование ActivationArguments в ClrObject.</summary>
        /// <param name="activationArguments">Значение ActivationArguments.</param>
        public static implicit operator ClrObject(ActivationArguments activationArguments)
        {
            if (activationArguments != null)
                return ClrUtils.AsClrObject(activationArguments._ActivationArguments);
            else
                return null;      
        }

        /// <summary>Идентификатор приложения, который представляет приложение развертывания.</summary>
        [DispId(0)]
        public ApplicationIdentity ApplicationIdentity
        {
            get 
            {
                // This is null when the instance was built from an activation context rather than
                // an identity.
                return _ActivationArguments.ApplicationIdentity;
            }
        }

        /// <summary>Данные, связанные с контекстом активации, который представляется данным экземпляром <see cref="VallaRel.Runtime.Hosting.ActivationArguments"></see>.</summary>
        [DispId(1)]
        public ActivationContext ActivationContext
        {
            get 
            {
                return _ActivationArguments.ActivationContext;
            }
        }

        /// <summary>Получает массив строковых аргументов, передаваемых в приложение при его активации.</summary>
        [DispId(2)]
        public StringArray ActivationData
        {
            get 
            {
                // The framework array is converted to StringArray on every read, so changes to the
                // result are not written back.
                return _ActivationArguments.ActivationData;
            }
        }
        
        /// <summary>Создает копию данного объекта данных активации.</summary>
        [DispId(3)]
        public VallaRel.Security.Policy.EvidenceBase Clone()
        {
            // The copy comes back typed as EvidenceBase, not as ActivationArguments. Pass it to
            // the EvidenceBase constructor to get the specific wrapper.
            return _ActivationArguments.Clone();
        }
        
        /// <summary>Возвращает строку, представляющую текущий объект.</summary>
        [DispId(4)]
        public override string ToString()
        {
            return _ActivationArguments.ToString();
        }
        
        /// <summary>Проверяет равенство объектов.</summary>
        /// <param name="obj">Другой объект.</param>
        [DispId(5)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped so that equality is decided by the wrapped instance.
            return _ActivationArguments.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>Проверяет равенство объектов.</summary>
        /// <param name="obj">Другой объект.</param>
        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _ActivationArguments.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>Возвращает хэш-код объекта.</summary>
        [DispId(7)]
        public override int GetHashCode()
        {
            return _ActivationArguments.GetHashCode();
        }
        
        /// <summary>Преобразует объект <see cref="VallaRel.Runtime.Hosting.ActivationArguments"></see> в <see cref="VallaRel.Security.Policy.EvidenceBase"></see>.</summary>
        [DispId(8)]
        public VallaRel.Security.Policy.EvidenceBase AsEvidenceBase()
        {
            // This wraps the same inner object under the base-type wrapper; no copy is made,
            // unlike Clone.
            return ClrUtils.Wrap<VallaRel.Security.Policy.EvidenceBase>(_ActivationArguments);
        }

        /// <summary>Возвращает тип текущего объекта.</summary>
        [DispId(9)]
        public new Type GetType()
        {
            // Hides object.GetType and reports the framework type.
            return _ActivationArguments.GetType();
        }

        /// <summary>Возвращает тип объекта CLR.</summary>
        [DispId(10)]
        public Type GetWrappedType()
        {
            // base.GetType returns the wrapper class.
            return base.GetType();
        }

        /// <summary>Возвращает объект CLR.</summary>
        [DispId(11)]
        public object Unwrap()
        {
            return _ActivationArguments;
        }

        /// <summary>Получает указатель на объект.</summary>
        [DispId(12)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ActivationArguments);
        }

        /// <summary>Получает ClrObject из IClrObject.</summary>
        [DispId(13)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ActivationArguments);
        }
    }
}
