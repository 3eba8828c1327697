/*
 * Exposes one WMI qualifier to dispatch-based callers: reads forward to the held System.Management
 * QualifierData, and the writable properties assign straight into it. Value and Value_ reach the
 * same underlying value. Value_ wraps the value as a ClrObject on read and unwraps it on write.
 * Implicit conversions map between this wrapper, the raw qualifier and ClrObject, and each
 * direction turns null into null.
 */
using VallaRel.Collections;
using VallaRel.Common;
namespace VallaRel.Management
{
    /// <summary>
    /// Wraps a System.Management QualifierData; the setters write through to the qualifier, so
    /// changes reach the management object that owns it.
    /// </summary>
    public class QualifierData : IClrObject
    {
        /// <summary>
        /// The constructor does not check for null, so a wrapper around null throws
        /// NullReferenceException on any property access.
        /// </summary>
        private System.Management.QualifierData _QualifierData;
        public QualifierData(System.Management.QualifierData qualifierData)
        {
            _QualifierData = qualifierData;
        }
        public static implicit operator QualifierData(System.Management.QualifierData qualifierData)
        {
            if (qualifierData != null)
            {
                return new QualifierData(qualifierData);
            }
            return null;
        }
        public static implicit operator System.Management.QualifierData(QualifierData qualifierData)
        {
            if (qualifierData != null)
            {
                return qualifierData._QualifierData;
            }
            return null;
        }
        public static implicit operator QualifierData(ClrObject rObject)
        {
            if (rObject != null)
            {
                // Throws InvalidCastException if the wrapped object is not a QualifierData.
                return new QualifierData((System.Management.QualifierData)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static implicit operator ClrObject(QualifierData qualifierData)
        {
            if (qualifierData != null)
            {
                // Wraps the raw qualifier, so unwrapping the result yields the System.Management
                // object rather than this wrapper.
                return ClrUtils.AsClrObject(qualifierData._QualifierData);
            }
            return null;
        }
        [System.Runtime.InteropServices.DispId(0)]
        public string Name { get { return _QualifierData.Name; } }
        [System.Runtime.InteropServices.DispId(1)]
        public object Value { get { return _QualifierData.Value; } set { _QualifierData.Value = value; } }
        /// <summary>
        /// Unwraps a ClrObject on assignment so the qualifier stores the raw value rather than the
        /// wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public ClrObject Value_ { get { return ClrUtils.AsClrObject(_QualifierData.Value); } set { _QualifierData.Value = ClrUtils.UnwrapObject(value); } }
        [System.Runtime.InteropServices.DispId(3)]
        public bool IsAmended { get { return _QualifierData.IsAmended; } set { _QualifierData.IsAmended = value; } }
        /// <summary>
        /// Name and IsLocal are the only properties without a setter; the other flags can be
        /// written.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public bool IsLocal { get { return _QualifierData.IsLocal; } }
        /// <summary>
        /// Assigning a flag writes it to the underlying qualifier at once; no copy is kept in this
        /// wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public bool PropagatesToInstance { get { return _QualifierData.PropagatesToInstance; } set { _QualifierData.PropagatesToInstance = value; } }
        [System.Runtime.InteropServices.DispId(6)]
        public bool PropagatesToSubclass { get { return _QualifierData.PropagatesToSubclass; } set { _QualifierData.PropagatesToSubclass = value; } }
        [System.Runtime.InteropServices.DispId(7)]
        public bool IsOverridable { get { return _QualifierData.IsOverridable; } set { _QualifierData.IsOverridable = value; } }
        [System.Runtime.InteropServices.DispId(8)]
        public override string ToString() { return _QualifierData.ToString(); }
        /// <summary>
        /// The argument is unwrapped first, so a wrapper compares equal to the raw qualifier it
        /// holds.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public override bool Equals(object obj) { return _QualifierData.Equals(ClrUtils.UnwrapObject(obj)); }
        [System.Runtime.InteropServices.DispId(10)]
        public bool Equals(ClrObject obj) { return _QualifierData.Equals(ClrUtils.UnwrapObject(obj)); }
        /// <summary>
        /// Hashes the same raw qualifier that the Equals overloads compare against.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public override int GetHashCode() { return _QualifierData.GetHashCode(); }
        #region IClrObject Members
        [System.Runtime.InteropServices.DispId(12)]
        public new Type GetType() { return (Type)_QualifierData.GetType(); }
        /// <summary>
        /// Reports the wrapper's own type, whereas GetType reports the System.Management type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public Type GetWrappedType() { return (Type)base.GetType(); }
        [System.Runtime.InteropServices.DispId(14)]
        public object Unwrap() { return _QualifierData; }
        [System.Runtime.InteropServices.DispId(15)]
        public VallaRel.IntPtr AsPointer() { return ClrUtils.AsPointer(_QualifierData); }
        [System.Runtime.InteropServices.DispId(16)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_QualifierData); }
        #endregion
    }
}
