/*
 * Holds a System.Drawing.PointF struct inside a reference type that implements IClrObject, so a
 * point can be passed around as an object with numbered dispatch members. Implicit conversions
 * move values between the wrapper, the raw struct and ClrObject. A null wrapper becomes null, or a
 * default point at (0,0) when a struct is needed. Property reads and writes go straight to the one
 * stored struct.
 */
using System;
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.Drawing
{
    public class PointF : IClrObject
    {
        System.Drawing.PointF _PointF;
        public PointF(System.Drawing.PointF pointF)
        {
            _PointF = pointF;
        }
        public PointF(float x, float y)
        {
            _PointF = new System.Drawing.PointF(x,y);
        }

        public static implicit operator PointF(System.Drawing.PointF pointF)
        {
            return new PointF(pointF);
        }
        public static implicit operator System.Drawing.PointF(PointF pointF)
        {
            // A null wrapper yields the default struct, with X and Y both 0, instead of throwing.
            if (pointF == null) return default(System.Drawing.PointF);
            return pointF._PointF;
        }
        public static implicit operator PointF(ClrObject rObject)
        {
            if (rObject == null) return null;
            return new PointF((System.Drawing.PointF)ClrUtils.UnwrapObject(rObject));
        }
        public static implicit operator ClrObject(PointF pointF)
        {
            if (pointF == null) return null;
            return ClrUtils.AsClrObject(pointF._PointF);
        }
        [DispId(0)]
        public bool IsEmpty
        {
            get { return _PointF.IsEmpty; }
        }
        [DispId(1)]
        public float X
        {
            get
            {
                return _PointF.X;
            }
            set
            {
                // Assigning to a member of the struct field changes the stored value in place. A
                // System.Drawing.PointF obtained earlier through the conversion is its own copy
                // and does not see the change.
                _PointF.X = value;
            }
        }
        [DispId(2)]
        public float Y
        {
            get
            {
                return _PointF.Y;
            }
            set
            {
                _PointF.Y = value;
            }
        }
        [DispId(3)]
        public override bool Equals(object obj)
        {
            // The result comes from the struct's own Equals applied to what ClrUtils.UnwrapObject
            // returns for obj. It is true only when that is a System.Drawing.PointF with equal X
            // and Y.
            return _PointF.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _PointF.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(5)]
        public override int GetHashCode()
        {
            return _PointF.GetHashCode();
        }
        [DispId(6)]
        public override string ToString()
        {
            return _PointF.ToString();
        }
        [DispId(7)]
        public ValueType AsValueType()
        {
            return ClrUtils.Wrap<ValueType>(_PointF);
        }
        [DispId(8)]
        public new Type GetType()
        {
            // 'new' hides object.GetType, so through a PointF reference this reports the struct's
            // type. A call made through an object or interface reference still reports the wrapper
            // class.
            return _PointF.GetType();
        }
        [DispId(9)]
        public Type GetWrappedType()
        {
            // base.GetType() bypasses the hiding member above and gives the wrapper class itself.
            return base.GetType();
        }
        [DispId(10)]
        public object Unwrap()
        {
            return _PointF;
        }
        [DispId(11)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_PointF);
        }
        [DispId(12)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_PointF);
        }
    }
}
