/*
 * Wraps a System.CharEnumerator, which steps through the characters of a string, and forwards each
 * member to it under a dispatch identifier. Implicit conversions lead to and from the framework
 * enumerator and ClrObject. The conversion back to System.CharEnumerator returns the same inner
 * instance, so the wrapper and the framework enumerator share one position and MoveNext through
 * either advances both.
 */
using System;
using System.Collections.Generic;
using VallaRel.Common;

namespace VallaRel
{
    public class CharEnumerator : IClrObject
    {
        #region Constructors
        public static implicit operator CharEnumerator(System.CharEnumerator charEnumerator)
        {
            if (charEnumerator == null)
                return null;
            return new CharEnumerator(charEnumerator);
        }
        public static implicit operator System.CharEnumerator(CharEnumerator charEnumerator)
        {
            if (charEnumerator == null)
                return null;
            return charEnumerator._CharEnumerator;
        }
        /// <summary>
        /// Casts the unwrapped value to System.CharEnumerator, which throws InvalidCastException
        /// for anything else; null stays null.
        /// </summary>
        public static implicit operator CharEnumerator(ClrObject rObject)
        {
            if (rObject != null)
                return new CharEnumerator((System.CharEnumerator)rObject.UnwrapObject());
            else
                return null;
        }
        /// <summary>
        /// Passes the inner framework enumerator, not this wrapper, to AsClrObject; null stays
        /// null.
        /// </summary>
        public static implicit operator ClrObject(CharEnumerator charEnumerator)
        {
            if (charEnumerator != null)
                return charEnumerator._CharEnumerator.AsClrObject();
            else
                return null;
        }

        public CharEnumerator(System.CharEnumerator charEnumerator)
        {
            _CharEnumerator = charEnumerator;
        }
        
        
        #endregion
        System.CharEnumerator _CharEnumerator;
        #region Property wrapper
        /// <summary>
        /// Valid only after MoveNext has returned true; before the first call or past the last
        /// character, System.CharEnumerator throws InvalidOperationException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public Char Current { get { return (Char)_CharEnumerator.Current; } }
        #endregion
        #region Method wrapper
        /// <summary>
        /// The clone starts at the current position but moves independently afterwards; this
        /// overload returns the raw framework object, and Clone_ wraps the same kind of copy
        /// through AsClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public object Clone()
        { 
            return _CharEnumerator.Clone();
        }
        [System.Runtime.InteropServices.DispId(2)]
        public ClrObject Clone_()
        { 
            return _CharEnumerator.Clone().AsClrObject();
        }
        [System.Runtime.InteropServices.DispId(3)]
        public bool MoveNext()
        { 
            return _CharEnumerator.MoveNext();
        }
        [System.Runtime.InteropServices.DispId(4)]
        public void Dispose()
        { 
            _CharEnumerator.Dispose();
        }
        [System.Runtime.InteropServices.DispId(5)]
        public void Reset()
        { 
            _CharEnumerator.Reset();
        }
        [System.Runtime.InteropServices.DispId(6)]
        public override string ToString()
        { 
            return _CharEnumerator.ToString();
        }
        /// <summary>
        /// The argument passes through UnwrapObject before the inner enumerator compares it, so the
        /// comparison is made against that result rather than against the wrapper passed in.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public override bool Equals(object obj)
        { 
            return _CharEnumerator.Equals(obj.UnwrapObject());
        }
        [System.Runtime.InteropServices.DispId(8)]
        public bool Equals(ClrObject obj)
        { 
            return _CharEnumerator.Equals(obj.UnwrapObject());
        }
        [System.Runtime.InteropServices.DispId(9)]
        public override int GetHashCode()
        { 
            return _CharEnumerator.GetHashCode();
        }
        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        { 
            return _CharEnumerator.Wrap<VallaRel.Collections.IEnumerator>();
        }
        [System.Runtime.InteropServices.DispId(11)]
        public ICloneable AsICloneable()
        { 
            return _CharEnumerator.Wrap<ICloneable>();
        }
        [System.Runtime.InteropServices.DispId(12)]
        public IDisposable AsIDisposable()
        { 
            return _CharEnumerator.Wrap<IDisposable>();
        }
        /// <summary>
        /// Reports the inner enumerator's type, whereas GetWrappedType reports this wrapper's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)] 
        public new Type GetType() { return (Type)_CharEnumerator.GetType(); }
        [System.Runtime.InteropServices.DispId(14)]
        public Type GetWrappedType() { return (Type)base.GetType(); }
        [System.Runtime.InteropServices.DispId(15)]
        public object Unwrap() { return _CharEnumerator; }
        [System.Runtime.InteropServices.DispId(16)]
        public IntPtr AsPointer() { return _CharEnumerator.AsPointer(); }
        [System.Runtime.InteropServices.DispId(17)]
        public ClrObject AsClrObject() { return _CharEnumerator.AsClrObject(); }
        #endregion
    }
}
