/*
 * Wraps a System.Media.SystemSound for late-bound callers. Play and the identity members forward
 * to the wrapped sound, and conversions to and from ClrObject go through Common.ClrUtils, with the
 * implicit operators mapping null to null.
 */
namespace VallaRel.Media
{
    public class SystemSound : IClrObject
    {
        private System.Media.SystemSound _SystemSound;

        /// <summary>
        /// The only constructor adopts an existing sound, because the framework type is obtained
        /// from SystemSounds rather than created directly.
        /// </summary>
        public SystemSound(System.Media.SystemSound systemSound)
        {
            _SystemSound = systemSound;
        }
        public static implicit operator SystemSound(System.Media.SystemSound systemSound)
        {
            if (systemSound != null)
                return new SystemSound(systemSound);
            else
                return null;
        }
        public static implicit operator System.Media.SystemSound(SystemSound systemSound)
        {
            if (systemSound != null)
                return systemSound._SystemSound;
            else
                return null;
        }
        public static implicit operator SystemSound(ClrObject rObject)
        {
            // The unwrapped object is cast directly, so a ClrObject holding anything other than a
            // SystemSound throws InvalidCastException.
            if (rObject != null)
                return new SystemSound((System.Media.SystemSound)Common.ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }
        public static implicit operator ClrObject(SystemSound systemSound)
        {
            if (systemSound != null)
                return Common.ClrUtils.AsClrObject(systemSound._SystemSound);
            else
                return null;
        }

        [System.Runtime.InteropServices.DispId(0)]
        public void Play()
        {
            _SystemSound.Play();
        }

        #region IClrObject Members

        [System.Runtime.InteropServices.DispId(1)]
        public override string ToString()
        {
            return _SystemSound.ToString();
        }

        [System.Runtime.InteropServices.DispId(2)]
        public override bool Equals(object obj)
        {
            // Compares against the unwrapped form of obj. Equality and the hash code both come
            // from the wrapped sound, so they agree.
            return _SystemSound.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return _SystemSound.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(4)]
        public override int GetHashCode()
        {
            return _SystemSound.GetHashCode();
        }

        /// <summary>
        /// Hides object.GetType and reports the wrapped sound's type; GetWrappedType reports the
        /// wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public Type GetType()
        {
            return (Type)_SystemSound.GetType();
        }

        [System.Runtime.InteropServices.DispId(6)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(7)]
        public object Unwrap()
        {
            return _SystemSound;
        }

        [System.Runtime.InteropServices.DispId(8)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_SystemSound);
        }

        [System.Runtime.InteropServices.DispId(9)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_SystemSound);
        }

        #endregion
    }
}
