/*
 * Wraps one WPF System.Windows.DependencyObjectType as an IClrObject whose members carry DispIds
 * for COM late binding. Each member forwards to the wrapped instance, converting VallaRel
 * arguments to WPF types first and WPF results back into wrappers. The implicit operators move
 * values between the wrapper, the WPF type and ClrObject, and every one of them maps null to null.
 */
using VallaRel.Common;
#pragma warning disable 1591
using System;

namespace VallaRel.Windows
{
    public class DependencyObjectType : IClrObject
    {
        /// <summary>
        /// The one WPF instance every member forwards to; only the constructor assigns it.
        /// </summary>
        private System.Windows.DependencyObjectType _DependencyObjectType;

        /// <summary>
        /// Stores the argument without a null check, so a wrapper built on null throws
        /// NullReferenceException from the first member that reads the field.
        /// </summary>
        public DependencyObjectType(System.Windows.DependencyObjectType dependencyObjectType) { _DependencyObjectType = dependencyObjectType; }
        /// <summary>
        /// Every conversion allocates a fresh wrapper, so converting the same WPF type twice gives
        /// two distinct wrapper objects; compare them with Equals, not by reference.
        /// </summary>
        public static implicit operator DependencyObjectType(System.Windows.DependencyObjectType dependencyObjectType) => dependencyObjectType != null ? new DependencyObjectType(dependencyObjectType) : null;
        public static implicit operator System.Windows.DependencyObjectType(DependencyObjectType dependencyObjectType) => dependencyObjectType?._DependencyObjectType;
        /// <summary>
        /// The unwrapped value is cast directly, so a ClrObject holding anything other than a WPF
        /// DependencyObjectType throws InvalidCastException.
        /// </summary>
        public static implicit operator DependencyObjectType(ClrObject rObject) => rObject != null ? new DependencyObjectType((System.Windows.DependencyObjectType)ClrUtils.UnwrapObject(rObject)) : null;
        public static implicit operator ClrObject(DependencyObjectType dependencyObjectType) => dependencyObjectType != null ? ClrUtils.AsClrObject(dependencyObjectType?._DependencyObjectType) : null;
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public int Id { get { return _DependencyObjectType.Id; } }
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public Type SystemType { get { return _DependencyObjectType.SystemType; } }
        /// <summary>
        /// The WPF base type passes through the implicit operator above, so a null base stays null
        /// rather than becoming a wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public VallaRel.Windows.DependencyObjectType BaseType { get { return _DependencyObjectType.BaseType; } }
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public string Name { get { return _DependencyObjectType.Name; } }
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public bool IsInstanceOfType(VallaRel.Windows.DependencyObject dependencyObject) { return _DependencyObjectType.IsInstanceOfType((System.Windows.DependencyObject)dependencyObject); }
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public bool IsSubclassOf(VallaRel.Windows.DependencyObjectType dependencyObjectType) { return _DependencyObjectType.IsSubclassOf((System.Windows.DependencyObjectType)dependencyObjectType); }
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public override int GetHashCode() => _DependencyObjectType.GetHashCode();
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public override string ToString() { return _DependencyObjectType.ToString(); }
        /// <summary>
        /// Unwraps the argument so a wrapper or ClrObject is compared by its underlying WPF object;
        /// GetHashCode is likewise taken from the wrapped object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public override bool Equals(object obj) { return _DependencyObjectType.Equals(ClrUtils.UnwrapObject(obj)); }
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public bool Equals(ClrObject obj) { return _DependencyObjectType.Equals(ClrUtils.UnwrapObject(obj)); }
        /// <summary>
        /// Hides object.GetType and reports the wrapped WPF object's type, while GetWrappedType
        /// returns the wrapper's own type through base.GetType().
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public Type GetType() => _DependencyObjectType.GetType();
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public Type GetWrappedType() => base.GetType();
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public object Unwrap() => _DependencyObjectType;
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public IntPtr AsPointer() => ClrUtils.AsPointer(_DependencyObjectType);
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public ClrObject AsClrObject() => ClrUtils.AsClrObject(_DependencyObjectType);
    }
}
