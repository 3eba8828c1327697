/*
 * Wraps a System.ComponentModel.Composition.IPartImportsSatisfiedNotification instance so it can
 * travel as a ClrObject and be called through COM dispatch ids. Two implicit operators convert
 * between ClrObject and the wrapper, and both map null to null. Every member forwards to the one
 * stored instance.
 */
using System;

namespace VallaRel.ComponentModel.Composition
{
    public class IPartImportsSatisfiedNotification : 
        IClrObject 
    {
        
        /// <summary>
        /// The wrapped instance, set once by the constructor. AsObject and Unwrap return this same
        /// reference.
        /// </summary>
        private System.ComponentModel.Composition.IPartImportsSatisfiedNotification _IPartImportsSatisfiedNotification;
        
        /// <summary>
        /// Stores the argument without a null check, so passing null makes OnImportsSatisfied throw
        /// NullReferenceException on its first call.
        /// </summary>
        public IPartImportsSatisfiedNotification(System.ComponentModel.Composition.IPartImportsSatisfiedNotification iPartImportsSatisfiedNotification)
        {
            _IPartImportsSatisfiedNotification = iPartImportsSatisfiedNotification;
        }

        /// <summary>
        /// Casts whatever ClrUtils.UnwrapObject returns. A ClrObject holding an object that does
        /// not implement the interface therefore throws InvalidCastException here instead of
        /// yielding null.
        /// </summary>
        public static implicit operator IPartImportsSatisfiedNotification(ClrObject rObject)
        {
            if ((rObject != ((ClrObject)(null))))
            {
                return new IPartImportsSatisfiedNotification(((System.ComponentModel.Composition.IPartImportsSatisfiedNotification)(Common.ClrUtils.UnwrapObject(rObject))));
            }
            else
            {
                return null;
            }
        }
        
        public static implicit operator ClrObject(IPartImportsSatisfiedNotification iPartImportsSatisfiedNotification)
        {
            if ((iPartImportsSatisfiedNotification != null))
            {
                return Common.ClrUtils.AsClrObject(iPartImportsSatisfiedNotification._IPartImportsSatisfiedNotification);
            }
            else
            {
                return null;
            }
        }
        
        internal System.ComponentModel.Composition.IPartImportsSatisfiedNotification AsObject
        {
            get
            {
                return _IPartImportsSatisfiedNotification;
            }
        }
        
        [System.Runtime.InteropServices.DispId(0)]
        public void OnImportsSatisfied()
        {
            _IPartImportsSatisfiedNotification.OnImportsSatisfied();
        }
        
        /// <summary>
        /// Hides object.GetType and reports the wrapped instance's type. GetWrappedType below
        /// returns the wrapper's own runtime type instead.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public Type GetType()
        {
            return ((Type)(_IPartImportsSatisfiedNotification.GetType()));
        }
        
        [System.Runtime.InteropServices.DispId(2)]
        public Type GetWrappedType()
        {
            return ((Type)(base.GetType()));
        }
        
        [System.Runtime.InteropServices.DispId(3)]
        public object Unwrap()
        {
            return _IPartImportsSatisfiedNotification;
        }
        
        [System.Runtime.InteropServices.DispId(4)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_IPartImportsSatisfiedNotification);
        }
        
        [System.Runtime.InteropServices.DispId(5)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_IPartImportsSatisfiedNotification);
        }
    }
}
