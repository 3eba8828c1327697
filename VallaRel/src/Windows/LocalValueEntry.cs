using System;
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.Windows
{
    /// <summary>
    /// Имеет объектный полиморфизм со структурой System.Windows.LocalValueEntry.<para></para>
    /// </summary>
    public class LocalValueEntry : IClrObject
    {
        /// <summary>
        /// Оборачиваемый объект.
        /// </summary>
        private System.Windows.LocalValueEntry _LocalValueEntry;
        /// <summary>
        /// Инициализирует новый экземпляр объекта VallaRel.Windows.LocalValueEntry c указанным, оборачиваемым объектом.
        /// </summary>
        /// <param name="localValueEntry">Оборачиваемый объект.</param>
        /// <returns>Новый экземпляр объекта VallaRel.Windows.LocalValueEntry.</returns>
        public LocalValueEntry(System.Windows.LocalValueEntry localValueEntry) { _LocalValueEntry = localValueEntry; }
        /// <summary>
        /// На основе указанного значения System.Windows.LocalValueEntry возвращает экземпляр объекта VallaRel.Windows.LocalValueEntry.
        /// </summary>
        /// <param name="localValueEntry">Значение, на основе которого создаётся экземпляр объекта VallaRel.Windows.LocalValueEntry.</param>
        /// <returns>Экземпляр объекта VallaRel.Windows.LocalValueEntry указанного значения System.Windows.LocalValueEntry object.</returns>
        public static implicit operator LocalValueEntry(System.Windows.LocalValueEntry localValueEntry) { return new LocalValueEntry(localValueEntry); }
        /// <summary>
        /// На основе указанного объекта VallaRel.Windows.LocalValueEntry возвращает значение System.Windows.LocalValueEntry.
        /// </summary>
        /// <param name="localValueEntry">Объект, на основе которого создаётся значение System.Windows.LocalValueEntry.</param>
        /// <returns>Значение System.Windows.LocalValueEntry указанного объекта VallaRel.Windows.LocalValueEntry.</returns>
        public static implicit operator System.Windows.LocalValueEntry(LocalValueEntry localValueEntry)
        {
            // The struct is held by value, so this returns a copy of the stored entry. Nothing
            // done to the copy affects the wrapper.
            if (localValueEntry != null)
                return localValueEntry._LocalValueEntry;
            // A struct cannot be null, so a null wrapper becomes the default entry. Its Property
            // and Value are then null, so null does not round-trip through this conversion.
            return default(System.Windows.LocalValueEntry);
        }
        /// <summary>
        /// На основе указанного объекта VallaRel.ClrObject возвращает новый экземпляр объекта VallaRel.Windows.LocalValueEntry.
        /// </summary>
        /// <param name="rObject">Объект VallaRel.ClrObject, на основе которого создаётся новый экземпляр объекта VallaRel.Windows.LocalValueEntry.</param>
        /// <returns>Новый экземпляр объекта VallaRel.Windows.LocalValueEntry указанного объекта VallaRel.ClrObject.</returns>
        public static implicit operator LocalValueEntry(ClrObject rObject)
        {
            // This is an unboxing cast, so the unwrapped object must be exactly a boxed
            // System.Windows.LocalValueEntry. Any other type throws InvalidCastException.
            if (rObject != (ClrObject)null)
                return new LocalValueEntry((System.Windows.LocalValueEntry)ClrUtils.UnwrapObject(rObject));
            // A null handle gives a null wrapper. The unboxing cast would otherwise throw
            // NullReferenceException.
            return null;
        }
        /// <summary>
        /// Converting the struct to a ClrObject boxes a copy of the entry.
        /// </summary>
        public static implicit operator ClrObject(LocalValueEntry localValueEntry)
        {
            // The boxed copy is taken from the stored entry, so later handles do not share state
            // with one another.
            if (localValueEntry != null)
                return ClrUtils.AsClrObject(localValueEntry._LocalValueEntry);
            // A null wrapper becomes a null handle, unlike the struct conversion, which yields the
            // default entry.
            return null;
        }

        /// <summary>
        /// Получает свойство зависимостей, представленное этой записью.<para></para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public DependencyProperty Property { get { return (DependencyProperty)_LocalValueEntry.Property; } }
        /// <summary>
        /// Получает локальное значение свойства зависимостей.<para></para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public object Value { get { return _LocalValueEntry.Value; } }
        /// <summary>
        /// Получает локальное значение свойства зависимостей.<para></para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public ClrObject Value_ { get { return ClrUtils.AsClrObject(_LocalValueEntry.Value); } }
        /// <summary>
        /// Возвращает хеш-код для текущего экземпляра структуры System.Windows.LocalValueEntry.<para></para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public override int GetHashCode() { return _LocalValueEntry.GetHashCode(); }
        /// <summary>
        /// Определяет, равен ли текущий экземпляр структуры System.Windows.LocalValueEntry другой структуре System.Windows.LocalValueEntry.<para></para>
        /// </summary>
        /// <param name="obj">Объект, который необходимо сравнить с этим.</param>
        [System.Runtime.InteropServices.DispId(4)]
        public override bool Equals(object obj) { return _LocalValueEntry.Equals(ClrUtils.UnwrapObject(obj)); }
        /// <summary>
        /// Определяет, равен ли текущий экземпляр структуры System.Windows.LocalValueEntry другой структуре System.Windows.LocalValueEntry.<para></para>
        /// </summary>
        /// <param name="obj">Объект, который необходимо сравнить с этим.</param>
        [System.Runtime.InteropServices.DispId(5)]
        public bool Equals(ClrObject obj) { return _LocalValueEntry.Equals(ClrUtils.UnwrapObject(obj)); }
        /// <summary>
        /// Возвращает строку, которая отражает значения полей.<para></para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public override string ToString() { return _LocalValueEntry.ToString(); }
        /// <summary>
        /// Возвращает оборачиваемый объект как объект VallaRel.ValueType.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public ValueType AsValueType() { return ClrUtils.Wrap<ValueType>(_LocalValueEntry); }

        # region IClrObject

        /// <summary>
        /// Получить класс текущего экземпляра объекта VallaRel.Windows.LocalValueEntry.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public Type GetType() { return (Type)_LocalValueEntry.GetType(); }
        /// <summary>
        /// GetType above reports the struct type. base.GetType returns this wrapper class instead.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public Type GetWrappedType() { return (Type)base.GetType(); }
        /// <summary>
        /// Возвращает оборачиваемый объект.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public object Unwrap() { return _LocalValueEntry; }
        /// <summary>
        /// The entry is passed as a value, so the pointer refers to a boxed copy rather than to
        /// this wrapper's field.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_LocalValueEntry); }
        /// <summary>
        /// Each call boxes a new copy of the entry. Two handles from this method are therefore
        /// separate objects, even though their contents are equal.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_LocalValueEntry); }

        # endregion
    }
}
