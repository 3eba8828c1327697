/*
 * Wraps a System.Reflection.Binder so it can be called through a dispatch interface and converted
 * implicitly between the raw binder, this wrapper and ClrObject. Each member forwards to the held
 * binder. Wrapped arguments are unwrapped before the call, and the ClrObject overloads wrap
 * results after it. Ref array parameters go through a local object[] and are copied back, so any
 * reordering the binder does reaches the caller. Most operations come in pairs: one overload takes
 * or returns a plain Object, the other a ClrObject.
 */
using VallaRel.Common;
using VallaRel.Globalization;
using System;
using System.Reflection;

namespace VallaRel.Reflection
{
    /// <summary>
    /// Read the documentation of System.Reflection.Binder
    /// 
    /// This library is synced with the .Net Binder
    /// </summary>
    public class Binder : IClrObject
    {
        /// <summary>
        /// The wrapped reflection binder, and the target of every forwarded call. The constructor
        /// stores whatever it is given, including null.
        /// </summary>
        private System.Reflection.Binder _Binder;
        public Binder(System.Reflection.Binder binder)
        {
            _Binder = binder;
        }
        /// <summary>
        /// In each of the four conversions a null input yields null rather than a wrapper around
        /// nothing, so nulls stay nulls when moving between the raw binder, this wrapper and
        /// ClrObject.
        /// </summary>
        public static implicit operator Binder(System.Reflection.Binder binder)
        {
            if (binder != null)
                return new Binder(binder);
            else return null;
        }
        public static implicit operator System.Reflection.Binder(Binder binder)
        {
            if (binder != null)
                return binder._Binder;
            else return null;
        }
        /// <summary>
        /// The ClrObject's content is cast to System.Reflection.Binder, so a ClrObject holding any
        /// other kind of object makes this conversion throw InvalidCastException.
        /// </summary>
        public static implicit operator Binder(ClrObject rObject)
        {
            if (rObject != null)
                return new Binder((System.Reflection.Binder)ClrUtils.UnwrapObject(rObject));
            else return null;
        }
        /// <summary>
        /// Wraps the inner binder, not this wrapper, so the resulting ClrObject carries the raw
        /// reflection binder.
        /// </summary>
        public static implicit operator ClrObject(Binder binder)
        {
            if (binder != null)
                return ClrUtils.AsClrObject(binder._Binder);
            else return null;
        }

        [System.Runtime.InteropServices.DispId(0)]
        public MethodBase BindToMethod(System.Reflection.BindingFlags bindingAttr, MethodBaseArray match, ref ObjectArray args, ParameterModifierArray modifiers, CultureInfo culture, StringArray names, out Object state)
        {
            // A ref argument must have exactly the parameter's type, so the wrapper array is first
            // converted into a local object[] that the binder can reorder or replace.
            object[] args_ = args;
            MethodBase rMethodBase = _Binder.BindToMethod(bindingAttr, match, ref args_, modifiers, culture, names, out state);
            // Copying the local back is what lets any argument reordering done by the binder, for
            // example to match named arguments, reach the caller's ObjectArray.
            args = args_;
            return rMethodBase;
        }
        [System.Runtime.InteropServices.DispId(1)]
        public MethodBase BindToMethod(System.Reflection.BindingFlags bindingAttr, MethodBaseArray match, ref ObjectArray args, ParameterModifierArray modifiers, CultureInfo culture, StringArray names, out ClrObject state)
        {
            object[] args_ = args;
            object _state;
            MethodBase rMethodBase = _Binder.BindToMethod(bindingAttr, match, ref args_, modifiers, culture, names, out _state);
            args = args_;
            // The state is wrapped after the call, so the caller can later hand it back to the
            // ClrObject overload of ReorderArgumentArray, which unwraps it again.
            state = ClrUtils.AsClrObject(_state);
            return rMethodBase;
        }

        [System.Runtime.InteropServices.DispId(2)]
        public FieldInfo BindToField(System.Reflection.BindingFlags bindingAttr, FieldInfoArray match, Object value, CultureInfo culture)
        {
            // The value is unwrapped first, so the binder judges field compatibility against the
            // underlying object rather than against a wrapper.
            return _Binder.BindToField(bindingAttr, match, (object)(ClrUtils.UnwrapObject(value)), culture);
        }
        [System.Runtime.InteropServices.DispId(3)]
        public FieldInfo BindToField(System.Reflection.BindingFlags bindingAttr, FieldInfoArray match, ClrObject value, CultureInfo culture)
        {
            return _Binder.BindToField(bindingAttr, match, (object)(ClrUtils.UnwrapObject(value)), culture);
        }

        [System.Runtime.InteropServices.DispId(4)]
        public MethodBase SelectMethod(System.Reflection.BindingFlags bindingAttr, MethodBaseArray match, TypeArray types, ParameterModifierArray modifiers)
        {
            return (MethodBase)_Binder.SelectMethod(bindingAttr, match, types, modifiers);            
        }

        [System.Runtime.InteropServices.DispId(5)]
        public PropertyInfo SelectProperty(System.Reflection.BindingFlags bindingAttr, PropertyInfoArray match, Type returnType, TypeArray indexes, ParameterModifierArray modifiers)
        {
            return (PropertyInfo)_Binder.SelectProperty(bindingAttr, match, (System.Type)returnType, indexes, modifiers);            
        }

        [System.Runtime.InteropServices.DispId(6)]
        public Object ChangeType(Object value, Type type, CultureInfo culture)
        {
            // The value is unwrapped before conversion. This overload returns the converted value
            // unwrapped, while the ClrObject overload below wraps it.
            return (object)_Binder.ChangeType(ClrUtils.UnwrapObject(value), (System.Type)type, culture);            
        }
        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject ChangeType(ClrObject value, Type type, CultureInfo culture)
        {
            return ClrUtils.AsClrObject(_Binder.ChangeType(ClrUtils.UnwrapObject(value), (System.Type)type, culture));
        }

        [System.Runtime.InteropServices.DispId(8)]
        public void ReorderArgumentArray(ref ObjectArray args, Object state)
        {
            object[] args_ = args;
            // The state is meant to be the one produced by an earlier BindToMethod call. The
            // binder restores the original argument order on the local copy, which is then
            // assigned back to the caller's array.
            _Binder.ReorderArgumentArray(ref args_, ClrUtils.UnwrapObject(state));
            args = (ObjectArray)args_;            
        }
        [System.Runtime.InteropServices.DispId(9)]
        public void ReorderArgumentArray(ref ObjectArray args, ClrObject state)
        {
            object[] args_ = args;
            _Binder.ReorderArgumentArray(ref args_, ClrUtils.UnwrapObject(state));                
            args = (ObjectArray)args_;
        }        
        #region UnmanagedMethods

        [System.Runtime.InteropServices.DispId(10)]
        public override string ToString()
        {
            return _Binder.ToString();
        }
        [System.Runtime.InteropServices.DispId(11)]
        public override Boolean Equals(Object obj)
        {
            // Equality and hashing are both decided by the inner binder, with the argument
            // unwrapped first, so Equals and GetHashCode reflect the wrapped object rather than
            // this wrapper.
            return _Binder.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(12)]
        public Boolean Equals(ClrObject obj)
        {
            return _Binder.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(13)]
        public override int GetHashCode()
        {
            return _Binder.GetHashCode();
        }
        [System.Runtime.InteropServices.DispId(14)]
        public Type GetType()
        {
            // Reports the wrapped binder's runtime type; GetWrappedType below reports the type of
            // this wrapper itself.
            return (Type)_Binder.GetType();
        }

        #endregion
        [System.Runtime.InteropServices.DispId(15)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [System.Runtime.InteropServices.DispId(16)]
        public Object Unwrap()
        {
            // Hands out the inner binder itself, so anything done to it is seen through this
            // wrapper as well.
            return _Binder;
        }

        [System.Runtime.InteropServices.DispId(17)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_Binder);
        }

        [System.Runtime.InteropServices.DispId(18)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_Binder);
        }
    }
}
