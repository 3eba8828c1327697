/*
 * Wraps a platform TouchPoint describing one touch contact, so it can travel as a ClrObject and be
 * read by DispId. The stored instance is the only state, and every getter reads from it. The
 * implicit operators let TouchPointCollection accept these wrappers where the platform type is
 * expected and return wrappers from platform values. Null converts to null in every direction.
 */
using System;
using System.Windows;
using VallaRel.Common;
using System.Windows.Input;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Input
{
    public class TouchPoint :IClrObject
    {
        #region Private Members
        /// <summary>
        /// Set only in a constructor. A null passed to the first constructor makes every getter and
        /// override throw NullReferenceException.
        /// </summary>
        private System.Windows.Input.TouchPoint _TouchPoint;
        #endregion

        #region Constructors
        public TouchPoint(System.Windows.Input.TouchPoint touchPoint)
        {
            _TouchPoint = touchPoint;
        }

        /// <summary>
        /// Builds a new platform TouchPoint from the given values without checking them. The
        /// platform type exposes them only through read-only properties.
        /// </summary>
        public TouchPoint(TouchDevice device, Point position, Rect bounds, System.Windows.Input.TouchAction action)
        {
            _TouchPoint = new System.Windows.Input.TouchPoint(device, position, bounds, action);
        }

        #endregion

        #region Definitions
        #endregion

        #region Type Conversions

        public static implicit operator TouchPoint(System.Windows.Input.TouchPoint touchPoint)
        {
            return touchPoint != null ? 
                new TouchPoint(touchPoint) : null;
        }
        public static implicit operator System.Windows.Input.TouchPoint(TouchPoint touchPoint)
        {
            return touchPoint?._TouchPoint;
        }

        public static implicit operator TouchPoint(ClrObject rObject)
        {
            // The unwrapped value is cast, so a ClrObject holding any other type raises
            // InvalidCastException.
            return rObject != null ? 
                new TouchPoint((System.Windows.Input.TouchPoint)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(TouchPoint touchPoint)
        {
            return touchPoint != null ? 
                ClrUtils.AsClrObject(
                    touchPoint._TouchPoint) : null;
        }

        #endregion

        #region TouchPoint Object Implementation

        #region Properties

        [DispId(0)]
        public TouchDevice TouchDevice
        {
            get { return _TouchPoint.TouchDevice; }
        }

        [DispId(1)]
        public Point Position
        {
            get { return _TouchPoint.Position; }
        }

        [DispId(2)]
        public Rect Bounds
        {
            get { return _TouchPoint.Bounds; }
        }

        /// <summary>
        /// Read from the platform object, not computed here; for the platform TouchPoint it is the
        /// size of Bounds.
        /// </summary>
        [DispId(3)]
        public Size Size
        {
            get { return _TouchPoint.Size; }
        }

        [DispId(4)]
        public System.Windows.Input.TouchAction Action
        {
            get { return _TouchPoint.Action; }
        }

        #endregion

        #endregion

        #region Object Overrides
        [DispId(5)]
        public override string ToString()
        {
            return _TouchPoint.ToString();
        }

        [DispId(6)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped before comparison, so equality is decided between platform
            // points, not between wrappers.
            return _TouchPoint.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return _TouchPoint.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public override int GetHashCode()
        {
            return _TouchPoint.GetHashCode();
        }

        #endregion

        #region IClrObject Implementation

        [DispId(9)]
        public new Type GetType()
        {
            // Hides object.GetType, so a call through this class gets the platform TouchPoint
            // type; GetWrappedType below gives the wrapper's type.
            return _TouchPoint.GetType();
        }  // Windows.Input.TouchPoint

        [DispId(10)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(11)]
        public object Unwrap()
        {
            return _TouchPoint;
        }

        [DispId(12)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_TouchPoint);
        }

        [DispId(13)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_TouchPoint);
        }

        #endregion
    }
}
