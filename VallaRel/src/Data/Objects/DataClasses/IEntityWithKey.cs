/*
 * Wraps an object that implements the framework's entity-with-key interface, so its EntityKey can
 * be read and set through IClrObject. Unlike the other wrappers, it has no conversion from the raw
 * interface and no Equals, GetHashCode or ToString override, so two wrappers compare by wrapper
 * identity. Code in the same assembly gets at the raw object through the internal AsObject
 * property.
 */
namespace VallaRel.Data.Objects.DataClasses
{
    using System;
    using VallaRel.Common;

    public class IEntityWithKey : IClrObject
    {
        private System.Data.Objects.DataClasses.IEntityWithKey _IEntityWithKey;
        public IEntityWithKey(System.Data.Objects.DataClasses.IEntityWithKey iEntityWithKey)
        {
            this._IEntityWithKey = iEntityWithKey;
        }

        public static implicit operator IEntityWithKey(ClrObject rObject)
        {
            // The cast throws InvalidCastException if the unwrapped object does not implement the
            // interface.
            if (rObject != null)
                return new IEntityWithKey((System.Data.Objects.DataClasses.IEntityWithKey)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(IEntityWithKey iEntityWithKey)
        {
            if (iEntityWithKey != null)
                return ClrUtils.AsClrObject(iEntityWithKey._IEntityWithKey);
            return null;
        }

        internal System.Data.Objects.DataClasses.IEntityWithKey AsObject { get { return this._IEntityWithKey; } }

        /// <summary>
        /// Setting converts the wrapper key back to a framework key and writes it onto the wrapped
        /// entity.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public EntityKey EntityKey { get { return (EntityKey)this._IEntityWithKey.EntityKey; } set { this._IEntityWithKey.EntityKey = (System.Data.EntityKey)value; } }

        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.Type GetType()
        {
            return this._IEntityWithKey.GetType();
        }

        [System.Runtime.InteropServices.DispId(2)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(3)]
        public object Unwrap()
        {
            return this._IEntityWithKey;
        }

        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._IEntityWithKey);
        }

        [System.Runtime.InteropServices.DispId(5)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._IEntityWithKey);
        }
    }
}
