/*
 * Wraps the platform DoubleCollection struct enumerator in a class so it can travel by reference
 * through dispatch interfaces and the ClrObject handle type. The struct sits in a mutable field,
 * so MoveNext and Reset move that field, and Current reads from it across calls. Conversions and
 * the As... methods work on copies: converting back to the struct, or boxing for ClrObject, yields
 * an enumerator that moves independently from then on.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using VallaRel.Windows;
using VallaRel.Collections.Generic;
using System.Windows.Media;
using System.Windows.Controls;
using VallaRel.Collections;
using VallaRel.Windows.Markup;
using VallaRel.Windows.Media.Effects;
using VallaRel.Windows.Controls;
using VallaRel.Windows.Threading;
using VallaRel.Windows.Input;
using VallaRel.Windows.Documents;
using VallaRel.Common;

namespace VallaRel.Windows.Media
{
    public class DoubleCollection_Enumerator : IClrObject
    {
        /// <summary>
        /// Must stay non-readonly. If it were readonly, each MoveNext would run on a temporary copy
        /// and the position would never advance.
        /// </summary>
        private System.Windows.Media.DoubleCollection.Enumerator _Enumerator;
        public DoubleCollection_Enumerator(System.Windows.Media.DoubleCollection.Enumerator doubleCollection_Enumerator)
        {
            _Enumerator = doubleCollection_Enumerator;
        }
    
        /// <summary>
        /// Never returns null, because a struct always has a value; each conversion wraps its own
        /// copy.
        /// </summary>
        public static implicit operator DoubleCollection_Enumerator(System.Windows.Media.DoubleCollection.Enumerator doubleCollection_Enumerator)
        {
            return new DoubleCollection_Enumerator(doubleCollection_Enumerator);
        }
    
        /// <summary>
        /// A null wrapper yields a default enumerator rather than failing; otherwise it returns a
        /// copy of the current state.
        /// </summary>
        public static implicit operator System.Windows.Media.DoubleCollection.Enumerator(DoubleCollection_Enumerator doubleCollection_Enumerator)
        {
            if (doubleCollection_Enumerator != null)
                return (doubleCollection_Enumerator._Enumerator);
    
            return default(System.Windows.Media.DoubleCollection.Enumerator);
        }

        public static implicit operator DoubleCollection_Enumerator(ClrObject rObject)
        {
            // Unboxes the unwrapped object, so it must be a boxed platform enumerator; a null
            // unwrapped value makes the unboxing throw NullReferenceException.
            if (rObject != (ClrObject)null)
                return new DoubleCollection_Enumerator((System.Windows.Media.DoubleCollection.Enumerator)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(DoubleCollection_Enumerator doubleCollection_Enumerator)
        {
            if (doubleCollection_Enumerator != null)
            {
                // Boxing copies the struct, so the ClrObject captures the position at this moment.
                return ((object)doubleCollection_Enumerator._Enumerator).AsClrObject();
            }
            return null;
        }


        [DispId(00000000)]
        public double Current
        {
            get
            {
                return _Enumerator.Current;
            }
        }
        
        
        [DispId(00000001)]
        public bool MoveNext()
        {
            // Advances the field in place; returns false once there are no more elements.
            return _Enumerator.MoveNext();
        }
        
        
        [DispId(00000002)]
        public void Reset()
        {
            _Enumerator.Reset();
        }
        
        
        [DispId(00000003)]
        public override bool Equals(object obj) 
        {
            return _Enumerator.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        
        [DispId(00000004)]
        public bool Equals(ClrObject obj)
        {
            return _Enumerator.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        
        [DispId(00000005)]
        public override int GetHashCode() 
        {
            return _Enumerator.GetHashCode();
        }
        
        
        [DispId(00000006)]
        public override string ToString() 
        {
            return _Enumerator.ToString();
        }
        
    
        [DispId(00000007)]
        public ValueType AsValueType()
        {
            // Each As... method boxes a fresh copy before wrapping, so moving through the returned
            // interface does not move this wrapper, and moving this wrapper does not move it.
            return ((object)_Enumerator).Wrap<ValueType>();
        }
    
        [DispId(00000008)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            return ((object)_Enumerator).Wrap<VallaRel.Collections.IEnumerator>();
        }
    
        [DispId(00000009)]
        public IDisposable AsIDisposable()
        {
            return ((object)_Enumerator).Wrap<IDisposable>();
        }
    
        [DispId(00000010)]
        public Type GetType()
        {
            // Reports the struct's type; GetWrappedType reports this wrapper class's type.
            return ((object)_Enumerator).GetType();
        }
    
        [DispId(00000011)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
    
        [DispId(00000012)]
        public object Unwrap()
        {
            return _Enumerator;
        }
    
        [DispId(00000013)]
        public IntPtr AsPointer()
        {
            return ((object)_Enumerator).AsPointer();
        }
    
        [DispId(00000014)]
        public ClrObject AsClrObject()
        {
            return ((object)_Enumerator).AsClrObject();
        }
    }
}
