/*
 * Wraps a framework ObjectIDGenerator and forwards every lookup to the single instance in the
 * private field, so ids stay consistent across calls on one wrapper. GetId assigns an id the first
 * time it sees an object and returns that id afterwards. HasId only looks an object up. Arguments
 * pass through Common.ClrUtils.UnwrapObject first, and implicit conversions map between the
 * wrapper, the framework type and ClrObject, with null giving null.
 */
using System;
using System.Runtime.InteropServices;


namespace VallaRel.Runtime.Serialization
{
    public class ObjectIDGenerator : IClrObject
    {
        private System.Runtime.Serialization.ObjectIDGenerator _ObjectIDGenerator;
        public ObjectIDGenerator(System.Runtime.Serialization.ObjectIDGenerator objectIDGenerator) { _ObjectIDGenerator = objectIDGenerator; }
        public ObjectIDGenerator() { _ObjectIDGenerator = new System.Runtime.Serialization.ObjectIDGenerator(); }
        public static implicit operator ObjectIDGenerator(System.Runtime.Serialization.ObjectIDGenerator objectIDGenerator) { if (objectIDGenerator != null) { return new ObjectIDGenerator(objectIDGenerator); } else { return null; } }
        public static implicit operator System.Runtime.Serialization.ObjectIDGenerator(ObjectIDGenerator objectIDGenerator) { if (objectIDGenerator != null) { return objectIDGenerator._ObjectIDGenerator; } else { return null; } }
        public static implicit operator ObjectIDGenerator(ClrObject rObject) { if (rObject != null) { return new ObjectIDGenerator((System.Runtime.Serialization.ObjectIDGenerator)Common.ClrUtils.UnwrapObject(rObject)); } else { return null; } }
        public static implicit operator ClrObject(ObjectIDGenerator objectIDGenerator) { if (objectIDGenerator != null) { return Common.ClrUtils.AsClrObject(objectIDGenerator._ObjectIDGenerator); } else { return null; } }

        /// <summary>
        /// Ids start at 1 and objects are matched by reference identity. For example, on a new
        /// generator GetId(a) returns 1 with firstTime true, GetId(b) returns 2, and GetId(a) again
        /// returns 1 with firstTime false.
        /// </summary>
        [DispId(0)]
        public Int64 GetId(object obj, out bool firstTime)
        {
            return _ObjectIDGenerator.GetId(Common.ClrUtils.UnwrapObject(obj), out firstTime);
        }

        [DispId(1)]
        public Int64 GetId(ClrObject obj, out bool firstTime)
        {
            return _ObjectIDGenerator.GetId(Common.ClrUtils.UnwrapObject(obj), out firstTime);
        }

        /// <summary>
        /// Never assigns an id: for an object not seen yet it returns 0 and sets firstTime true, so
        /// 0 means "no id yet".
        /// </summary>
        [DispId(2)]
        public Int64 HasId(object obj, out bool firstTime)
        {
            return _ObjectIDGenerator.HasId(Common.ClrUtils.UnwrapObject(obj), out firstTime);
        }

        [DispId(3)]
        public Int64 HasId(ClrObject obj, out bool firstTime)
        {
            return _ObjectIDGenerator.HasId(Common.ClrUtils.UnwrapObject(obj), out firstTime);
        }

        [DispId(4)]
        public override string ToString()
        {
            return _ObjectIDGenerator.ToString();
        }
        
        [DispId(5)]
        public override bool Equals(object obj)
        {
            return _ObjectIDGenerator.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _ObjectIDGenerator.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public override int GetHashCode()
        {
            return _ObjectIDGenerator.GetHashCode();
        }


        /// <summary>
        /// Hides object.GetType, so through this class it reports the generator's type, and through
        /// object it reports the wrapper's type.
        /// </summary>
        [DispId(8)]
        public Type GetType()
        {
            return _ObjectIDGenerator.GetType();
        }

        [DispId(9)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(10)]
        public object Unwrap()
        {
            return _ObjectIDGenerator;
        }

        [DispId(11)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_ObjectIDGenerator);
        }

        [DispId(12)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_ObjectIDGenerator);
        }
    }
}
