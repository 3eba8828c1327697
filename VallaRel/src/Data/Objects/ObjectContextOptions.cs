/*
 * Wraps the framework's context options so late-bound COM callers can read and toggle them. The
 * field holds a reference to the options object, not a copy, so each setter writes straight
 * through to the live options of whichever context owns them. Conversion operators pass null
 * through as null, and Equals and GetHashCode defer to the wrapped object.
 */
namespace VallaRel.Data.Objects
{
    using System;
    using VallaRel.Common;

    public class ObjectContextOptions : IClrObject
    {
        /// <summary>
        /// Every member dereferences this reference, so it must not be null.
        /// </summary>
        private System.Data.Objects.ObjectContextOptions _ObjectContextOptions;
        public ObjectContextOptions(System.Data.Objects.ObjectContextOptions objectContextOptions)
        {
            this._ObjectContextOptions = objectContextOptions;
        }

        public static implicit operator ObjectContextOptions(System.Data.Objects.ObjectContextOptions objectContextOptions)
        {
            if (objectContextOptions != null)
                return new ObjectContextOptions(objectContextOptions);
            return null;
        }

        public static implicit operator System.Data.Objects.ObjectContextOptions(ObjectContextOptions objectContextOptions)
        {
            if (objectContextOptions != null)
                return objectContextOptions._ObjectContextOptions;
            return null;
        }

        /// <summary>
        /// Throws InvalidCastException if the unwrapped object is not a context options instance.
        /// </summary>
        public static implicit operator ObjectContextOptions(ClrObject rObject)
        {
            if (rObject != null)
                return new ObjectContextOptions((System.Data.Objects.ObjectContextOptions)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(ObjectContextOptions objectContextOptions)
        {
            if (objectContextOptions != null)
                return ClrUtils.AsClrObject(objectContextOptions._ObjectContextOptions);
            return null;
        }

        /// <summary>
        /// The five flags here follow one pattern: each getter reads and each setter writes the
        /// matching property on the wrapped options, and the wrapper keeps no copy of the values.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool LazyLoadingEnabled { get { return this._ObjectContextOptions.LazyLoadingEnabled; } set { this._ObjectContextOptions.LazyLoadingEnabled = value; } }

        [System.Runtime.InteropServices.DispId(1)]
        public bool ProxyCreationEnabled { get { return this._ObjectContextOptions.ProxyCreationEnabled; } set { this._ObjectContextOptions.ProxyCreationEnabled = value; } }

        [System.Runtime.InteropServices.DispId(2)]
        public bool UseLegacyPreserveChangesBehavior { get { return this._ObjectContextOptions.UseLegacyPreserveChangesBehavior; } set { this._ObjectContextOptions.UseLegacyPreserveChangesBehavior = value; } }

        [System.Runtime.InteropServices.DispId(3)]
        public bool UseConsistentNullReferenceBehavior { get { return this._ObjectContextOptions.UseConsistentNullReferenceBehavior; } set { this._ObjectContextOptions.UseConsistentNullReferenceBehavior = value; } }

        [System.Runtime.InteropServices.DispId(4)]
        public bool UseCSharpNullComparisonBehavior { get { return this._ObjectContextOptions.UseCSharpNullComparisonBehavior; } set { this._ObjectContextOptions.UseCSharpNullComparisonBehavior = value; } }

        [System.Runtime.InteropServices.DispId(5)]
        public override string ToString()
        {
            return this._ObjectContextOptions.ToString();
        }

        /// <summary>
        /// The argument is unwrapped first, so the result depends only on the wrapped options
        /// object's own Equals and not on which wrapper was passed in.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public override bool Equals(object obj)
        {
            return this._ObjectContextOptions.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return this._ObjectContextOptions.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(8)]
        public override int GetHashCode()
        {
            return this._ObjectContextOptions.GetHashCode();
        }

        /// <summary>
        /// Hides object.GetType to report the wrapped object's type as a VallaRel.Type;
        /// GetWrappedType below returns the wrapper's own System.Type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.Type GetType()
        {
            return this._ObjectContextOptions.GetType();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the very instance the wrapper holds, so changes made through it are also seen
        /// through this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public object Unwrap()
        {
            return this._ObjectContextOptions;
        }

        [System.Runtime.InteropServices.DispId(12)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._ObjectContextOptions);
        }

        [System.Runtime.InteropServices.DispId(13)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._ObjectContextOptions);
        }
    }
}
