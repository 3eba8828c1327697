/*
 * Wraps one platform StylusPointPropertyInfo so it can cross the ClrObject boundary and be called
 * by DispId. The single private field holds the platform instance, and every property and override
 * reads from it. The implicit operators convert among wrapper, platform object and ClrObject in
 * both directions, mapping null to null. Equality and hashing defer to the wrapped instance.
 */
using System;
using System.Windows.Input;
using VallaRel.Common;
using System.Xml.Serialization;
using System.Windows;
using System.Runtime.InteropServices;
using VallaRel.Drawing;

namespace VallaRel.Windows.Input
{
    public class StylusPointPropertyInfo :IClrObject
    {
        #region Private Members
        /// <summary>
        /// Set only in a constructor and never reassigned. If null is passed to the first
        /// constructor, the property getters and the overrides throw NullReferenceException when
        /// used.
        /// </summary>
        private System.Windows.Input.StylusPointPropertyInfo _StylusPointPropertyInfo;
        #endregion

        #region Constructors
        public StylusPointPropertyInfo(System.Windows.Input.StylusPointPropertyInfo stylusPointPropertyInfo)
        {
            _StylusPointPropertyInfo = stylusPointPropertyInfo;
        }

        public StylusPointPropertyInfo(StylusPointProperty stylusPointProperty)
        {
            _StylusPointPropertyInfo = new System.Windows.Input.StylusPointPropertyInfo(stylusPointProperty);
        }

        /// <summary>
        /// Range, unit and resolution go straight to the platform constructor, which applies its
        /// own argument checks; nothing is validated here.
        /// </summary>
        public StylusPointPropertyInfo(StylusPointProperty stylusPointProperty, int minimum, int maximum, System.Windows.Input.StylusPointPropertyUnit unit, float resolution)
        {
            _StylusPointPropertyInfo = new System.Windows.Input.StylusPointPropertyInfo(stylusPointProperty, minimum, maximum, unit, resolution);
        }

        #endregion

        #region Definitions
        #endregion

        #region Type Conversions

        public static implicit operator StylusPointPropertyInfo(System.Windows.Input.StylusPointPropertyInfo stylusPointPropertyInfo)
        {
            return stylusPointPropertyInfo != null ? 
                new StylusPointPropertyInfo(stylusPointPropertyInfo) : null;
        }
        public static implicit operator System.Windows.Input.StylusPointPropertyInfo(StylusPointPropertyInfo stylusPointPropertyInfo)
        {
            return stylusPointPropertyInfo?._StylusPointPropertyInfo;
        }

        /// <summary>
        /// The unwrapped value is cast, so a ClrObject holding any other type raises
        /// InvalidCastException. One that unwraps to null gives a wrapper around null.
        /// </summary>
        public static implicit operator StylusPointPropertyInfo(ClrObject rObject)
        {
            return rObject != null ? 
                new StylusPointPropertyInfo((System.Windows.Input.StylusPointPropertyInfo)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(StylusPointPropertyInfo stylusPointPropertyInfo)
        {
            return stylusPointPropertyInfo != null ? 
                ClrUtils.AsClrObject(
                    stylusPointPropertyInfo._StylusPointPropertyInfo) : null;
        }

        #endregion

        #region StylusPointPropertyInfo Object Implementation

        #region Methods
        /// <summary>
        /// The platform StylusPointPropertyInfo derives from StylusPointProperty, so the stored
        /// instance is handed to ClrUtils.Wrap as that base type without conversion.
        /// </summary>
        [DispId(10)]
        public StylusPointProperty AsStylusPointProperty()
        {
            return ClrUtils.Wrap<StylusPointProperty>(_StylusPointPropertyInfo);
        }

        #endregion

        #region Properties

        [DispId(0)]
        public int Minimum
        {
            get { return _StylusPointPropertyInfo.Minimum; }
        }

        [DispId(1)]
        public int Maximum
        {
            get { return _StylusPointPropertyInfo.Maximum; }
        }

        [DispId(2)]
        public float Resolution
        {
            get { return _StylusPointPropertyInfo.Resolution; }
        }

        [DispId(3)]
        public System.Windows.Input.StylusPointPropertyUnit Unit
        {
            get { return _StylusPointPropertyInfo.Unit; }
        }

        [DispId(4)]
        public Guid Id
        {
            get { return (Guid)_StylusPointPropertyInfo.Id; }
        }

        [DispId(5)]
        public bool IsButton
        {
            get { return _StylusPointPropertyInfo.IsButton; }
        }
        #endregion

        #endregion

        #region Object Overrides
        [DispId(6)]
        public override string ToString()
        {
            return _StylusPointPropertyInfo.ToString();
        }

        /// <summary>
        /// The argument is unwrapped first, so comparing with another wrapper compares the two
        /// platform instances.
        /// </summary>
        [DispId(7)]
        public override bool Equals(object obj)
        {
            return _StylusPointPropertyInfo.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return _StylusPointPropertyInfo.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Hashes the wrapped instance, which matches Equals, so wrappers that compare equal also
        /// hash alike.
        /// </summary>
        [DispId(9)]
        public override int GetHashCode()
        {
            return _StylusPointPropertyInfo.GetHashCode();
        }

        #endregion

        #region IClrObject Implementation

        /// <summary>
        /// Hides object.GetType with new, so a call made through this class gets the platform type.
        /// A call made through an object reference still reaches object.GetType and gets the
        /// wrapper's type.
        /// </summary>
        [DispId(11)]
        public new Type GetType()
        {
            return _StylusPointPropertyInfo.GetType();
        }  // Windows.Input.StylusPointPropertyInfo

        /// <summary>
        /// base.GetType is object.GetType, so this returns the wrapper class's own runtime type,
        /// the opposite of GetType above.
        /// </summary>
        [DispId(12)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(13)]
        public object Unwrap()
        {
            return _StylusPointPropertyInfo;
        }

        [DispId(14)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_StylusPointPropertyInfo);
        }

        [DispId(15)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_StylusPointPropertyInfo);
        }

        #endregion
    }
}
