/*
 * Wraps a System.Windows.Markup.INameScope so that callers holding ClrObject values, or binding by
 * dispatch id, can register, remove and look up named elements. Each call forwards to the held
 * scope. Element arguments pass through ClrUtils.UnwrapObject first. Lookups come back either as
 * the raw object or passed through ClrUtils.AsClrObject.
 */
using System;

using VallaRel.Common;

namespace VallaRel.Windows.Markup
{
    public class INameScope : IClrObject
    {
        #region Fields
        
        /// <summary>
        /// The scope every member forwards to. Only the constructor sets it and nothing reassigns
        /// it, so if it is null, the first forwarded call throws NullReferenceException.
        /// </summary>
        private System.Windows.Markup.INameScope _INameScope;

        #endregion Fields

        #region Constructors

        public INameScope(System.Windows.Markup.INameScope iNameScope)
        {
            _INameScope = iNameScope;
        }

        #endregion Constructors

        #region Operators

        public static implicit operator INameScope(ClrObject rObject)
        {
            // A null ClrObject gives a null wrapper. Otherwise the unwrapped object is cast to the
            // interface, and the cast throws InvalidCastException if that object does not
            // implement it.
            return rObject == null ? null : new INameScope((System.Windows.Markup.INameScope)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(INameScope iNameScope)
        {
            return iNameScope is null ? null : ClrUtils.AsClrObject(iNameScope._INameScope);
        }

        #endregion Operators

        #region Properties

        internal System.Windows.Markup.INameScope AsObject
        {
            get { return _INameScope; }
        }

        #endregion Properties

        #region Methods

        [System.Runtime.InteropServices.DispId(0)]
        public void RegisterName(string name, object scopedElement)
        {
            // Both overloads hand the scope whatever ClrUtils.UnwrapObject returns for the
            // element, not the argument as given.
            _INameScope.RegisterName(name, ClrUtils.UnwrapObject(scopedElement));
        }

        [System.Runtime.InteropServices.DispId(1)]
        public void RegisterName(string name, ClrObject scopedElement)
        {
            _INameScope.RegisterName(name, ClrUtils.UnwrapObject(scopedElement));
        }

        [System.Runtime.InteropServices.DispId(2)]
        public void UnregisterName(string name)
        {
            _INameScope.UnregisterName(name);
        }

        [System.Runtime.InteropServices.DispId(3)]
        public object FindName(string name)
        {
            return _INameScope.FindName(name);
        }

        [System.Runtime.InteropServices.DispId(4)]
        public ClrObject FindName_(string name)
        {
            // Does the same lookup as FindName, but passes the result through
            // ClrUtils.AsClrObject.
            return ClrUtils.AsClrObject(_INameScope.FindName(name));
        }

        [System.Runtime.InteropServices.DispId(5)]
        public new Type GetType()
        {
            return _INameScope.GetType();
        }

        [System.Runtime.InteropServices.DispId(6)]
        public Type GetWrappedType()
        {
            // base.GetType() is the non-hidden object.GetType, so this returns the wrapper's own
            // class.
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(7)]
        public object Unwrap()
        {
            return _INameScope;
        }

        [System.Runtime.InteropServices.DispId(8)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_INameScope);
        }

        [System.Runtime.InteropServices.DispId(9)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_INameScope);
        }

        #endregion Methods
    }
}
