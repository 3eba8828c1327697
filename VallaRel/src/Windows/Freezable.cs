using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using VallaRel.Common;
using VallaRel.Windows.Threading;

namespace VallaRel.Windows
{
    /// <summary>
    /// Имеет объектный полиморфизм с классом System.Windows.Freezable<para></para>
    /// </summary>
    public class Freezable : IClrObject
    {
        /// <summary>
        /// Обработчики события Changed, добавленные для каждого оборачиваемого объекта.
        /// </summary>
        private static readonly ConditionalWeakTable<System.Windows.Freezable, List<KeyValuePair<EventHandler, System.EventHandler>>> _ChangedHandlers = new ConditionalWeakTable<System.Windows.Freezable, List<KeyValuePair<EventHandler, System.EventHandler>>>();
        /// <summary>
        /// Оборачиваемый объект.
        /// </summary>
        private System.Windows.Freezable _Freezable;
        /// <summary>
        /// Инициализирует новый экземпляр объекта VallaRel.Windows.Freezable c указанным, оборачиваемым объектом.
        /// </summary>
        /// <param name="freezable">Оборачиваемый объект.</param>
        /// <returns>Новый экземпляр объекта VallaRel.Windows.Freezable.</returns>
        public Freezable(System.Windows.Freezable freezable)
        {
            // No null check is made here, so a wrapper can hold null. Every member that reads
            // _Freezable then throws NullReferenceException. The implicit conversions below never
            // build such a wrapper from a null input.
            _Freezable = freezable;
        }
        /// <summary>
        /// На основе указанного объекта System.Windows.DependencyObject возвращает новый экземпляр объекта VallaRel.Windows.Freezable.
        /// </summary>
        /// <param name="dependencyobject">Объект, на основе которого создаётся новый экземпляр объекта VallaRel.Windows.Freezable.</param>
        /// <returns>Новый экземпляр объекта VallaRel.Windows.Freezable указанного объекта.</returns>
        public Freezable(DependencyObject dependencyobject) : this(ClrUtils.UnWrap<System.Windows.Freezable>(dependencyobject)) { }
        /// <summary>
        /// На основе указанного объекта System.Windows.Freezable возвращает новый экземпляр объекта VallaRel.Windows.Freezable.
        /// </summary>
        /// <param name="freezable">Объект, на основе которого создаётся новый экземпляр объекта VallaRel.Windows.Freezable.</param>
        /// <returns>Новый экземпляр объекта VallaRel.Windows.Freezable указанного объекта.</returns>
        public static implicit operator Freezable(System.Windows.Freezable freezable)
        {
            // A null framework object maps to a null wrapper rather than to a wrapper around null.
            // This keeps null comparisons meaningful on both sides of the bridge.
            if (freezable != null)
                return new Freezable(freezable);
            // The same null-to-null rule applies as in the other direction.
            return null;
        }
        /// <summary>
        /// Возвращает объект System.Windows.Freezable на основе указанного объекта VallaRel.Windows.Freezable.
        /// </summary>
        /// <param name="freezable">Объект, на основе которого создаётся объект System.Windows.Freezable.</param>
        /// <returns>Объект System.Windows.Freezable указанного объекта.</returns>
        public static implicit operator System.Windows.Freezable(Freezable freezable)
        {
            // Returns the very instance that was wrapped, not a copy. Changes made through either
            // side are therefore seen by the other.
            if (freezable != null)
                return freezable._Freezable;
            // A null wrapper converts back to a null framework object, so the two conversions
            // round-trip null.
            return null;
        }
        /// <summary>
        /// На основе указанного объекта VallaRel.ClrObject возвращает новый экземпляр объекта VallaRel.Windows.Freezable.
        /// </summary>
        /// <param name="rObject">Объект, на основе которого создаётся новый экземпляр объекта VallaRel.Windows.Freezable.</param>
        /// <returns>Новый экземпляр объекта VallaRel.Windows.Freezable указанного объекта.</returns>
        public static implicit operator Freezable(ClrObject rObject)
        {
            // The cast to System.Windows.Freezable throws InvalidCastException if the unwrapped
            // object is of another type. There is no fallback to null for a wrong type, only for a
            // null input.
            if (rObject != (ClrObject)null)
                return new Freezable((System.Windows.Freezable)ClrUtils.UnwrapObject(rObject));
            // A null ClrObject gives a null wrapper and does not attempt the cast.
            return null;
        }
        /// <summary>
        /// Converts back to the cross-language handle of the wrapped object. The handle refers to
        /// the framework object, not to this wrapper.
        /// </summary>
        public static implicit operator ClrObject(Freezable freezable)
        {
            // Wrapping the inner object rather than this wrapper means the receiving side sees the
            // real framework type.
            if (freezable != null)
                return ClrUtils.AsClrObject(freezable._Freezable);
            // A null wrapper becomes a null handle, matching the reverse conversion.
            return null;
        }
        /// <summary>
        /// Получает значение, определяющее, можно ли сделать этот объект доступным только для чтения.<para></para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool CanFreeze { get { return _Freezable.CanFreeze; } }
        /// <summary>
        /// Получает значение, определяющее, можно ли изменять объект.<para></para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public bool IsFrozen { get { return _Freezable.IsFrozen; } }
        /// <summary>
        /// Возвращает значение System.Windows.DependencyObjectType, которое представляет фактический тип экземпляра.<para></para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public DependencyObjectType DependencyObjectType { get { return (DependencyObjectType)_Freezable.DependencyObjectType; } }
        /// <summary>
        /// Получает значение, определяющее, может ли этот экземпляр изменяться.<para></para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public bool IsSealed { get { return _Freezable.IsSealed; } }
        /// <summary>
        /// Получает объект System.Windows.Threading.Dispatcher, с которым ассоциирован этот объект <see cref="Freezable"/>.Этот объект DispatcherObject всегда будет ассоциирован с конкретным объектом System.Windows.Threading.Dispatcher.<para></para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.Windows.Threading.Dispatcher Dispatcher { get { return (VallaRel.Windows.Threading.Dispatcher)_Freezable.Dispatcher; } }
        /// <summary>
        /// Добавляет обработчик события Changed, возникающего при изменении объекта.
        /// </summary>
        /// <param name="Event">Добавляемый обработчик.</param>
        [System.Runtime.InteropServices.DispId(5)]
        public void Add_Changed(EventHandler Event)
        {
            // A null handler is ignored silently, matching how adding null to a .NET event has no
            // effect.
            if (Event != null)
            {
                // The caller's handler is not a System.EventHandler, so it cannot be attached to
                // the framework event directly. This adapter delegate is what is actually
                // subscribed, and it forwards the sender and arguments unchanged.
                System.EventHandler handler = (object Source, System.EventArgs eventArgs) => { Event(Source, eventArgs); };
                // The list is keyed on the wrapped framework object, not on this wrapper. Separate
                // wrappers around the same object therefore share one list, and a handler added
                // through one wrapper can be removed through another. The weak table does not keep
                // the framework object alive. Each pair records which adapter belongs to which
                // caller handler, so Remove_Changed can find the exact delegate instance to
                // unsubscribe.
                _ChangedHandlers.GetOrCreateValue(_Freezable).Add(new KeyValuePair<EventHandler, System.EventHandler>(Event, handler));
                // Subscription happens only after the pair is recorded. Every live adapter is
                // therefore always findable for removal.
                _Freezable.Changed += handler;
            }
        }
        /// <summary>
        /// Удаляет обработчик события Changed, добавленный методом Add_Changed.
        /// </summary>
        /// <param name="Event">Удаляемый обработчик.</param>
        [System.Runtime.InteropServices.DispId(6)]
        public void Remove_Changed(EventHandler Event)
        {
            // Holds the per-object list when one has ever been created.
            List<KeyValuePair<EventHandler, System.EventHandler>> handlers;
            // With no list, nothing was ever added through Add_Changed for this object, so removal
            // is a no-op. A null handler is also a no-op.
            if (Event != null && _ChangedHandlers.TryGetValue(_Freezable, out handlers))
            {
                // The search runs from the end, so when the same handler was added twice, the most
                // recent registration is removed first. Each call removes only one registration,
                // so two adds need two removes. This mirrors multicast delegate removal. Matching
                // uses Equals on the caller's handler, not reference identity.
                int index = handlers.FindLastIndex(pair => pair.Key.Equals(Event));
                // A handler that was never added, or is already fully removed, leaves both the
                // event and the list untouched.
                if (index >= 0)
                {
                    // The adapter must be unsubscribed before its pair is dropped, because the
                    // pair is the only remaining reference to that exact delegate instance.
                    _Freezable.Changed -= handlers[index].Value;
                    // Dropping the pair keeps the list in step with the actual subscriptions on
                    // the event.
                    handlers.RemoveAt(index);
                }
            }
        }
        /// <summary>
        /// Зарегистрировать обратный вызов события.<para></para>
        /// Зарегистрировать указатель на функцию для события Changed, возникающего при изменении объекта.
        /// </summary>
        /// <param name="DelphiObject">Объект, для которого вызывается функция.</param>
        /// <param name="FunctionPointer">Указатель на функцию обратного вызова.</param>
        [System.Runtime.InteropServices.DispId(7)]
        public void Add_Changed(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("Changed", _Freezable, DelphiObject, FunctionPointer); }
        /// <summary>
        /// Очистить обратный вызов события.<para></para>
        /// Очистить указатель на функцию для события Changed.
        /// </summary>
        /// <param name="FunctionPointer">Указатель на функцию обратного вызова.</param>
        [System.Runtime.InteropServices.DispId(8)]
        public void Remove_Changed(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changed", _Freezable, FunctionPointer); }
        /// <summary>
        /// Зарегистрировать обратный вызов события.<para></para>
        /// Зарегистрировать делегата для события Changed, возникающего при изменении объекта.
        /// </summary>
        /// <param name="DelphiObject">Объект, для которого вызывается делегат.</param>
        /// <param name="ADelegate">Делегат обратного вызова.</param>
        [System.Runtime.InteropServices.DispId(9)]
        public void Add_Changed(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("Changed", _Freezable, DelphiObject, ADelegate); }
        /// <summary>
        /// Очистить обратный вызов события.<para></para>
        /// Очистить делегата для события Changed.
        /// </summary>
        /// <param name="ADelegate">Делегат обратного вызова.</param>
        [System.Runtime.InteropServices.DispId(10)]
        public void Remove_Changed(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changed", _Freezable, ADelegate); }
        /// <summary>
        /// Создает изменяемую копию <see cref="Freezable"/> с копиями всех значений свойств.<para></para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public Freezable Clone() { return (Freezable)_Freezable.Clone(); }
        /// <summary>
        /// Создает изменяемую копию объекта, инициализированную копиями текущих значений свойств.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public Freezable CloneCurrentValue() { return (Freezable)_Freezable.CloneCurrentValue(); }
        /// <summary>
        /// Создает неизменяемую копию объекта, инициализированную копиями значений свойств.<para></para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public Freezable GetAsFrozen() { return (Freezable)_Freezable.GetAsFrozen(); }
        /// <summary>
        /// Создает неизменяемую копию объекта, инициализированную копиями текущих значений свойств.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public Freezable GetCurrentValueAsFrozen() { return (Freezable)_Freezable.GetCurrentValueAsFrozen(); }
        /// <summary>
        /// Делает текущий объект неизменяемым (только для чтения).
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public void Freeze() { _Freezable.Freeze(); }
        /// <summary>
        /// Определяет, является ли текущий экземпляр System.Windows.Freezable равным заданному объекту.<para></para>
        /// </summary>
        /// <param name="obj">Объект, сравниваемый с текущим экземпляром объекта System.Windows.Freezable.</param>
        [System.Runtime.InteropServices.DispId(16)]
        public override bool Equals(object obj) { return _Freezable.Equals(ClrUtils.UnwrapObject(obj)); }
        /// <summary>
        /// Определяет, является ли текущий экземпляр System.Windows.Freezable равным заданному объекту.<para></para>
        /// </summary>
        /// <param name="obj">Объект, сравниваемый с текущим экземпляром объекта System.Windows.Freezable.</param>
        [System.Runtime.InteropServices.DispId(17)]
        public bool Equals(ClrObject obj) { return _Freezable.Equals(ClrUtils.UnwrapObject(obj)); }
        /// <summary>
        /// Возвращает хэш-код текущего экземпляра объекта System.Windows.Freezable.<para></para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public override int GetHashCode() { return _Freezable.GetHashCode(); }
        /// <summary>
        /// Возвращает текущее значение указанного свойства зависимостей.<para></para>
        /// </summary>
        /// <param name="dp">Идентификатор свойства зависимостей.</param>
        [System.Runtime.InteropServices.DispId(19)]
        public object GetValue(DependencyProperty dp) { return _Freezable.GetValue(dp); }
        /// <summary>
        /// Возвращает текущее значение указанного свойства зависимостей.<para></para>
        /// </summary>
        /// <param name="dp">Идентификатор свойства зависимостей.</param>
        [System.Runtime.InteropServices.DispId(20)]
        public ClrObject GetValue_(DependencyProperty dp) { return ClrUtils.AsClrObject(_Freezable.GetValue(dp)); }
        /// <summary>
        /// Задает локальное значение указанного свойства зависимостей.<para></para>
        /// </summary>
        /// <param name="dp">Идентификатор свойства зависимостей.</param>
        /// <param name="value">Новое значение свойства.</param>
        [System.Runtime.InteropServices.DispId(21)]
        public void SetValue(DependencyProperty dp, object value) { _Freezable.SetValue(dp, ClrUtils.UnwrapObject(value)); }
        /// <summary>
        /// Задает локальное значение указанного свойства зависимостей.<para></para>
        /// </summary>
        /// <param name="dp">Идентификатор свойства зависимостей.</param>
        /// <param name="value">Новое значение свойства.</param>
        [System.Runtime.InteropServices.DispId(22)]
        public void SetValue(DependencyProperty dp, ClrObject value) { _Freezable.SetValue(dp, ClrUtils.UnwrapObject(value)); }
        /// <summary>
        /// Задает значение свойства зависимостей, не изменяя источник его значения.<para></para>
        /// </summary>
        /// <param name="dp">Идентификатор свойства зависимостей.</param>
        /// <param name="value">Новое значение свойства.</param>
        [System.Runtime.InteropServices.DispId(23)]
        public void SetCurrentValue(DependencyProperty dp, object value) { _Freezable.SetCurrentValue(dp, ClrUtils.UnwrapObject(value)); }
        /// <summary>
        /// Задает значение свойства зависимостей, не изменяя источник его значения.<para></para>
        /// </summary>
        /// <param name="dp">Идентификатор свойства зависимостей.</param>
        /// <param name="value">Новое значение свойства.</param>
        [System.Runtime.InteropServices.DispId(24)]
        public void SetCurrentValue(DependencyProperty dp, ClrObject value) { _Freezable.SetCurrentValue(dp, ClrUtils.UnwrapObject(value)); }
        /// <summary>
        /// Задает локальное значение свойства зависимостей, доступного только для чтения, по его ключу System.Windows.DependencyPropertyKey.<para></para>
        /// </summary>
        /// <param name="key">Ключ свойства зависимостей.</param>
        /// <param name="value">Новое значение свойства.</param>
        [System.Runtime.InteropServices.DispId(25)]
        public void SetValue(DependencyPropertyKey key, object value) { _Freezable.SetValue(key, ClrUtils.UnwrapObject(value)); }
        /// <summary>
        /// Задает локальное значение свойства зависимостей, доступного только для чтения, по его ключу System.Windows.DependencyPropertyKey.<para></para>
        /// </summary>
        /// <param name="key">Ключ свойства зависимостей.</param>
        /// <param name="value">Новое значение свойства.</param>
        [System.Runtime.InteropServices.DispId(26)]
        public void SetValue(DependencyPropertyKey key, ClrObject value) { _Freezable.SetValue(key, ClrUtils.UnwrapObject(value)); }
        /// <summary>
        /// Очищает локальное значение указанного свойства зависимостей.<para></para>
        /// </summary>
        /// <param name="dp">Идентификатор свойства зависимостей.</param>
        [System.Runtime.InteropServices.DispId(27)]
        public void ClearValue(DependencyProperty dp) { _Freezable.ClearValue(dp); }
        /// <summary>
        /// Очищает локальное значение свойства зависимостей, доступного только для чтения, по его ключу System.Windows.DependencyPropertyKey.<para></para>
        /// </summary>
        /// <param name="key">Ключ свойства зависимостей.</param>
        [System.Runtime.InteropServices.DispId(28)]
        public void ClearValue(DependencyPropertyKey key) { _Freezable.ClearValue(key); }
        /// <summary>
        /// Приводит значение указанного свойства зависимостей.
        /// </summary>
        /// <param name="dp">Идентификатор свойства зависимостей.</param>
        [System.Runtime.InteropServices.DispId(29)]
        public void CoerceValue(DependencyProperty dp) { _Freezable.CoerceValue(dp); }
        /// <summary>
        /// Повторно вычисляет действующее значение указанного свойства зависимостей.
        /// </summary>
        /// <param name="dp">Идентификатор свойства зависимостей.</param>
        [System.Runtime.InteropServices.DispId(30)]
        public void InvalidateProperty(DependencyProperty dp) { _Freezable.InvalidateProperty(dp); }
        /// <summary>
        /// Возвращает локальное значение указанного свойства зависимостей, если оно установлено.<para></para>
        /// </summary>
        /// <param name="dp">Идентификатор свойства зависимостей.</param>
        [System.Runtime.InteropServices.DispId(31)]
        public object ReadLocalValue(DependencyProperty dp) { return _Freezable.ReadLocalValue(dp); }
        /// <summary>
        /// Возвращает локальное значение указанного свойства зависимостей, если оно установлено.<para></para>
        /// </summary>
        /// <param name="dp">Идентификатор свойства зависимостей.</param>
        [System.Runtime.InteropServices.DispId(32)]
        public ClrObject ReadLocalValue_(DependencyProperty dp) { return ClrUtils.AsClrObject(_Freezable.ReadLocalValue(dp)); }
        /// <summary>
        /// Создает перечислитель System.Windows.LocalValueEnumerator для свойств зависимостей с локально заданными значениями.<para></para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(33)]
        public LocalValueEnumerator GetLocalValueEnumerator() { return (LocalValueEnumerator)_Freezable.GetLocalValueEnumerator(); }
        /// <summary>
        /// Определяет, имеет ли вызывающий поток доступ к этому объекту.<para></para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(34)]
        public bool CheckAccess() { return _Freezable.CheckAccess(); }
        /// <summary>
        /// Проверяет, имеет ли вызывающий поток доступ к этому объекту.<para></para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(35)]
        public void VerifyAccess() { _Freezable.VerifyAccess(); }
        /// <summary>
        /// Возвращает строку, отображающую имя текущего экземпляра объекта Freezable.<para></para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(36)]
        public override string ToString() { return _Freezable.ToString(); }
        /// <summary>
        /// Возвращает оборачиваемый объект как объект VallaRel.DependencyObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(37)]
        public DependencyObject AsDependencyObject() { return ClrUtils.Wrap<DependencyObject>(_Freezable); }

        # region IClrObject

        /// <summary>
        /// Получить класс текущего экземпляра объекта VallaRel.Windows.Freezable.
        /// </summary>
        [System.Runtime.InteropServices.DispId(38)]
        public Type GetType() { return (Type)_Freezable.GetType(); }
        /// <summary>
        /// GetType above is hidden to report the wrapped framework type. base.GetType is used here
        /// to get this wrapper's own class instead.
        /// </summary>
        [System.Runtime.InteropServices.DispId(39)]
        public Type GetWrappedType() { return (Type)base.GetType(); }
        /// <summary>
        /// Возвращает оборачиваемый объект.
        /// </summary>
        [System.Runtime.InteropServices.DispId(40)]
        public object Unwrap() { return _Freezable; }
        /// <summary>
        /// The pointer refers to the wrapped framework object, not to this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(41)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_Freezable); }
        /// <summary>
        /// The handle refers to the wrapped object, so it compares equal to handles produced by the
        /// implicit conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispId(42)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_Freezable); }

        # endregion
    }
}
