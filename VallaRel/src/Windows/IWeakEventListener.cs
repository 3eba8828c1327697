using System;
using VallaRel.Common;

namespace VallaRel.Windows
{
    /// <summary>
    /// Имеет объектный полиморфизм с классом System.Windows.IWeakEventListener<para></para>
    /// </summary>
    public class IWeakEventListener : IClrObject
    {
        /// <summary>
        /// Оборачиваемый объект.
        /// </summary>
        private System.Windows.IWeakEventListener _IWeakEventListener;
        /// <summary>
        /// Инициализирует новый экземпляр объекта VallaRel.Windows.IWeakEventListener c указанным, оборачиваемым объектом.
        /// </summary>
        /// <param name="iWeakEventListener">Оборачиваемый объект.</param>
        /// <returns>Новый экземпляр объекта VallaRel.Windows.IWeakEventListener.</returns>
        public IWeakEventListener(System.Windows.IWeakEventListener iWeakEventListener) { _IWeakEventListener = iWeakEventListener; }
        /// <summary>
        /// На основе указанного объекта VallaRel.ClrObject возвращает новый экземпляр объекта VallaRel.Windows.IWeakEventListener.
        /// </summary>
        /// <param name="rObject">Объект, на основе которого создаётся новый экземпляр объекта VallaRel.Windows.IWeakEventListener.</param>
        /// <returns>Новый экземпляр объекта VallaRel.Windows.IWeakEventListener указанного объекта.</returns>
        public static implicit operator IWeakEventListener(ClrObject rObject)
        {
            // The cast throws InvalidCastException when the unwrapped object does not implement
            // System.Windows.IWeakEventListener. Only a null input yields null.
            if (rObject != (ClrObject)null)
                return new IWeakEventListener((System.Windows.IWeakEventListener)ClrUtils.UnwrapObject(rObject));
            // A null handle maps to a null wrapper, never to a wrapper around null.
            return null;
        }
        /// <summary>
        /// Converts to a handle for the wrapped listener itself, so the other side works with the
        /// real implementing object.
        /// </summary>
        public static implicit operator ClrObject(IWeakEventListener iWeakEventListener)
        {
            // The inner listener is handed over rather than this wrapper, so its own type is
            // visible through the handle.
            if (iWeakEventListener != null)
                return ClrUtils.AsClrObject(iWeakEventListener._IWeakEventListener);
            // A null wrapper becomes a null handle, matching the reverse conversion.
            return null;
        }

        /// <summary>
        /// Gives other bridge classes in this assembly the raw listener without going through a
        /// ClrObject round-trip, for example when passing it to a framework weak event manager.
        /// </summary>
        internal System.Windows.IWeakEventListener AsObject { get { return _IWeakEventListener; } }

        /// <summary>
        /// Получает событие от диспетчера слабых событий System.Windows.WeakEventManager.<para></para>
        /// </summary>
        /// <param name="managerType">Тип диспетчера System.Windows.WeakEventManager, вызывающего этот метод.</param>
        /// <param name="sender">Объект, являющийся источником события.</param>
        /// <param name="e">Аргументы события.</param>
        /// <returns>Значение <c>true</c>, если слушатель обработал событие.</returns>
        [System.Runtime.InteropServices.DispId(0)]
        public bool ReceiveWeakEvent(Type managerType, object sender, EventArgs e) { return _IWeakEventListener.ReceiveWeakEvent(managerType, ClrUtils.UnwrapObject(sender), e); }
        /// <summary>
        /// This overload takes a sender that arrives as a cross-language handle. It is unwrapped so
        /// the listener receives the real framework object, exactly as in the object overload.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public bool ReceiveWeakEvent(Type managerType, ClrObject sender, EventArgs e) { return _IWeakEventListener.ReceiveWeakEvent(managerType, ClrUtils.UnwrapObject(sender), e); }

        # region IClrObject

        /// <summary>
        /// Получить класс текущего экземпляра объекта VallaRel.Windows.IWeakEventListener.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public Type GetType() { return (Type)_IWeakEventListener.GetType(); }
        /// <summary>
        /// GetType above reports the listener's type. This returns the wrapper class itself through
        /// base.GetType.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public Type GetWrappedType() { return (Type)base.GetType(); }
        /// <summary>
        /// Возвращает оборачиваемый объект.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public object Unwrap() { return _IWeakEventListener; }
        /// <summary>
        /// The pointer refers to the wrapped listener, not to this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_IWeakEventListener); }
        /// <summary>
        /// The handle refers to the wrapped listener, consistent with the implicit conversion to
        /// ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_IWeakEventListener); }

        # endregion
    }
}
