namespace VallaRel
{
    using System;
    using System.Linq;
    using VallaRel.Common;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Represents a
    ///       wrapped <see cref="System.WeakReference "/> that does not prevent the referenced
    ///       object from being reclaimed by the garbage collector.
    /// <para>Location is "mscorlib" Assembly: mscorlib (in mscorlib.dll)</para>
    /// </summary>
    public class WeakReference : IClrObject
    {
        /// <summary>
        /// The one runtime weak reference. Every member forwards to it.
        /// </summary>
        private System.WeakReference _WeakReference;
        public WeakReference(System.WeakReference weakReference)
        {
            _WeakReference = weakReference;
        }
        /// <summary>
        /// Stores the argument as given. A wrapper passed as object is itself the weakly held
        /// target, and that wrapper can be collected while its runtime object lives on.
        /// </summary>
        public WeakReference(object target)
        {
            _WeakReference = new System.WeakReference(target);
        }
        /// <summary>
        /// The ClrObject overload unwraps first, so the runtime object is weakly held, not the
        /// ClrObject.
        /// </summary>
        public WeakReference(ClrObject target)
        {
            _WeakReference = new System.WeakReference(VallaRel.Common.ClrUtils.UnwrapObject(target));
        }
        public WeakReference(object target, bool trackResurrection)
        {
            _WeakReference = new System.WeakReference(target, trackResurrection);
        }
        /// <summary>
        /// Unwraps the target like the one-argument ClrObject overload. trackResurrection true
        /// keeps tracking the target through finalization.
        /// </summary>
        public WeakReference(ClrObject target, bool trackResurrection)
        {
            _WeakReference = new System.WeakReference(VallaRel.Common.ClrUtils.UnwrapObject(target), trackResurrection);
        }
        public static implicit operator WeakReference(System.WeakReference weakReference) { return weakReference == null ? null : new WeakReference(weakReference); }
        public static implicit operator System.WeakReference(WeakReference weakReference) { return weakReference == null ? null : weakReference._WeakReference; }
        /// <summary>
        /// InvalidCastException if the ClrObject holds something other than a System.WeakReference.
        /// </summary>
        public static implicit operator WeakReference(ClrObject rObject) { return rObject == null ? null : new WeakReference((System.WeakReference)VallaRel.Common.ClrUtils.UnwrapObject(rObject)); }
        public static implicit operator ClrObject(WeakReference weakReference) { return weakReference == null ? null : VallaRel.Common.ClrUtils.AsClrObject(weakReference._WeakReference); }
        /// <summary>
        /// Gets an indication as to whether the object referenced by this wrapped <see cref="System.WeakReference "/> has been garbage collected.
        /// </summary>
        /// <returns>
        /// True if the object referenced by this
        ///       wrapped <see cref="System.WeakReference "/>
        ///       has not been garbage collected and is still accessible; otherwise,
        ///       False.
        /// </returns>
        [DispId(0)]
        public bool IsAlive
        {
            get
            {
                // The answer can turn false right after it is read. Read Target once and test that
                // value for null instead of trusting IsAlive.
                return _WeakReference.IsAlive;
            }
        }
        /// <summary>
        /// Gets a value indicating whether this wrapped <see cref="System.WeakReference "/>
        ///       object is tracking the resurrection of the object that it references.
        /// </summary>
        /// <returns>
        /// True if this
        ///       wrapped <see cref="System.WeakReference "/>
        ///       object is tracking the resurrection of the object that it references;
        ///       otherwise, False.
        /// </returns>
        [DispId(1)]
        public bool TrackResurrection
        {
            get
            {
                return _WeakReference.TrackResurrection;
            }
        }
        /// <summary>
        /// Gets or sets the object (the target) referenced by the wrapped <see cref="System.WeakReference "/>.
        /// </summary>
        /// <returns>
        /// If the object referenced by the current
        ///       wrapped <see cref="System.WeakReference "/>
        ///       object has not been garbage collected, the returned value is the
        ///       same object that was passed to the <see cref="WeakReference ">WeakReference</see>
        ///       constructor, or to the
        ///       method. Otherwise, a null reference (<b>Nothing</b> in Visual Basic).
        /// </returns>
        [DispId(2)]
        public object Target
        {
            get
            {
                // Null once the target has been collected. The caller's local copy keeps the
                // target alive only while it is held.
                return _WeakReference.Target;
            }
            set
            {
                _WeakReference.Target = value;
            }
        }
        /// <summary>
        /// Gets or sets the object (the target) referenced by the wrapped <see cref="System.WeakReference "/>.
        /// </summary>
        /// <returns>
        /// If the object referenced by the current
        ///       wrapped <see cref="System.WeakReference "/>
        ///       object has not been garbage collected, the returned value is the
        ///       same object that was passed to the <see cref="WeakReference ">WeakReference</see>
        ///       constructor, or to the
        ///       method. Otherwise, a null reference (<b>Nothing</b> in Visual Basic).
        /// </returns>
        [DispId(3)]
        public ClrObject Target_
        {
            get
            {
                // Wraps whatever Target gives at this moment, including null after collection.
                return VallaRel.Common.ClrUtils.AsClrObject(_WeakReference.Target);
            }
            set
            {
                // Unwraps so the runtime object becomes the target. A plain object set through
                // Target is stored as it is.
                _WeakReference.Target = VallaRel.Common.ClrUtils.UnwrapObject(value);
            }
        }
        /// <summary>
        /// Provides a
        ///       wrapped <see cref="System.WeakReference "/>
        ///       with all of the data needed to re-create the wrapped <see cref="System.WeakReference "/>.
        /// </summary>
        /// <param name="info">The <see cref="System.Runtime.Serialization.SerializationInfo"/> to populate with data.</param>
        /// <param name="context">context The destination (see
        ///       <see cref="C.System.Runtime.Serialization.StreamingContext"/>) for this serialization.</param>
        [DispId(4)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            // The VallaRel serialization types go to the runtime method through the conversions
            // they define.
            _WeakReference.GetObjectData(info, context);
        }
        /// <summary>
        /// Returns a string representation of the
        ///       <see cref="WeakReference ">WeakReference</see>.
        /// </summary>
        /// <returns>
        /// A string containing the type of the target, and
        ///       whether it's a tracked reference.
        /// </returns>
        [DispId(5)]
        public override string ToString()
        {
            return _WeakReference.ToString();
        }
        /// <summary>
        /// Determines whether this <see cref="CWeakReference"/> instance is equal to a
        /// specified <see cref="System.Object">Object</see>.
        /// </summary>
        /// <param name="obj">The <see cref="System.Object">Object</see> to evaluate.</param>
        /// <returns>
        /// true if <paramref name="obj">obj</paramref> is a <see cref="CWeakReference"/>
        /// and its value is the same as this instance;
        /// otherwise, false.
        /// </returns>
        [DispId(6)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so a wrapper and its runtime reference compare
            // alike.
            return _WeakReference.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Determines whether this <see cref="CWeakReference"/> instance is equal to a
        /// specified <see cref="CClrObject"/>.
        /// </summary>
        /// <param name="obj">The <see cref="CClrObject"/> to evaluate.</param>
        /// <returns>
        /// true if <paramref name="obj">obj</paramref> is a <see cref="CWeakReference"/>
        /// and its value is the same as this instance;
        /// otherwise, false.
        /// </returns>
        [DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return _WeakReference.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        /// <returns>
        /// A 32-bit signed integer hash code.
        /// </returns>
        [DispId(8)]
        public override int GetHashCode()
        {
            return _WeakReference.GetHashCode();
        }
        [DispId(9)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_WeakReference);
        }
        /// <summary>
        /// Reports the runtime WeakReference type. GetWrappedType reports this wrapper class.
        /// </summary>
        [DispId(10)]
        public new Type GetType()
        {
            return _WeakReference.GetType();
        }
        [DispId(11)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(12)]
        public object Unwrap()
        {
            return _WeakReference;
        }
        [DispId(13)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_WeakReference);
        }
        [DispId(14)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_WeakReference);
        }
    }
}
