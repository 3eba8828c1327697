/*
 * Wraps an Entity Framework ObjectMaterializedEventArgs so COM clients can read the entity that
 * was just materialized. The real event args are held directly, and every member calls them
 * without reflection. Implicit conversions move between the wrapper, the raw args and ClrObject,
 * mapping null to null.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using System.Data.Objects;

namespace VallaRel.Data.Objects
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IClrObject))]
    [ComVisible(true)] 
    public class ObjectMaterializedEventArgs : IClrObject
    {
        /// <summary>
        /// Assigned only by the constructor and never reassigned; every member reads it.
        /// </summary>
        private System.Data.Objects.ObjectMaterializedEventArgs _ObjectMaterializedEventArgs;

        public ObjectMaterializedEventArgs(System.Data.Objects.ObjectMaterializedEventArgs objectMaterializedEventArgs)
        {
            _ObjectMaterializedEventArgs = objectMaterializedEventArgs;
        }
        /// <summary>
        /// Converts a plain EventArgs through ClrUtils.UnWrap&lt;T&gt; before storing it, for
        /// callers that hold the args under the base type.
        /// </summary>
        public ObjectMaterializedEventArgs(EventArgs eventargs) : this(ClrUtils.UnWrap<System.Data.Objects.ObjectMaterializedEventArgs>(eventargs)) { }

        public static implicit operator ObjectMaterializedEventArgs(System.Data.Objects.ObjectMaterializedEventArgs objectMaterializedEventArgs)
        {
            if (objectMaterializedEventArgs != null)
            {
                return new ObjectMaterializedEventArgs(objectMaterializedEventArgs);
            }
            return null;
        }

        public static implicit operator System.Data.Objects.ObjectMaterializedEventArgs(ObjectMaterializedEventArgs objectMaterializedEventArgs)
        {
            if (objectMaterializedEventArgs != null)
            {
                return objectMaterializedEventArgs._ObjectMaterializedEventArgs;
            }
            return null;
        }

        public static implicit operator ObjectMaterializedEventArgs(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The unwrapped object is cast directly, so a ClrObject holding any other type
                // throws InvalidCastException.
                return new ObjectMaterializedEventArgs((System.Data.Objects.ObjectMaterializedEventArgs)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(ObjectMaterializedEventArgs objectMaterializedEventArgs)
        {
            if (objectMaterializedEventArgs != null)
            {
                return ClrUtils.AsClrObject(objectMaterializedEventArgs._ObjectMaterializedEventArgs);
            }
            return null;
        }

        [DispId(0)] 
        public object Entity
        {
            get
            {
                return _ObjectMaterializedEventArgs.Entity;
            }
        }
        /// <summary>
        /// Returns the same entity as Entity but as a ClrObject. It needs its own name because both
        /// are parameterless getters.
        /// </summary>
        [DispId(1)] 
        public ClrObject Entity_
        {
            get
            {
                return ClrUtils.AsClrObject(_ObjectMaterializedEventArgs.Entity);
            }
        }

        [DispId(2)] 
        public override string ToString()
        {
            return _ObjectMaterializedEventArgs.ToString();
        }

        [DispId(3)] 
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so comparing against a wrapper compares the
            // underlying event args.
            return _ObjectMaterializedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)] 
        public bool Equals(ClrObject obj)
        {
            return _ObjectMaterializedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)] 
        public override int GetHashCode()
        {
            return _ObjectMaterializedEventArgs.GetHashCode();
        }

        [DispId(6)]
        public EventArgs AsEventArgs()
        {
            return ClrUtils.Wrap<EventArgs>(_ObjectMaterializedEventArgs);
        }

        [DispId(7)]
        new public Type GetType()
        {
            // Reports the wrapped args' type, while GetWrappedType uses base.GetType() to return
            // this wrapper class's type.
            return (Type)_ObjectMaterializedEventArgs.GetType();
        }

        [DispId(8)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(9)]
        public object Unwrap()
        {
            return _ObjectMaterializedEventArgs;
        }
        
        [DispId(10)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ObjectMaterializedEventArgs);
        }
        
        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ObjectMaterializedEventArgs);
        }
    }
}
