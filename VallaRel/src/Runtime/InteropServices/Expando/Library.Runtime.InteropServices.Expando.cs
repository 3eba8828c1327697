/*
 * Wraps an IExpando reference so callers can add and remove fields, properties and methods on an
 * object through VallaRel wrapper types. Each call forwards to the stored interface and converts
 * between System.Reflection results and VallaRel.Reflection wrappers with explicit casts. The
 * object is shared, not copied, so changes made here are seen by every holder of it.
 */
using System;
using VallaRel.Common;

namespace VallaRel.Runtime.InteropServices.Expando
{
    
    /// <summary>
    /// There is no implicit conversion from the raw interface because C# forbids user-defined
    /// conversions from interface types. Without an Equals override, two wrappers around one object
    /// compare by wrapper identity.
    /// </summary>
    public class IExpando: IClrObject
    {
        
        /// <summary>
        /// The reference is stored without a null check, and every forwarding method dereferences
        /// it, so a wrapper built around null fails on its first call.
        /// </summary>
        private System.Runtime.InteropServices.Expando.IExpando _IExpando;
        	public IExpando(System.Runtime.InteropServices.Expando.IExpando iExpando)
        	{
        		_IExpando = iExpando;
        	}

        
            public static implicit operator IExpando(ClrObject rObject)
            {
                if (rObject != default(ClrObject)) return new IExpando((System.Runtime.InteropServices.Expando.IExpando)ClrUtils.UnwrapObject(rObject));
                return null;
            }

            public static implicit operator ClrObject(IExpando iExpando)
            {
                if (iExpando != null) return ClrUtils.AsClrObject(iExpando._IExpando);
                return null;
            }
             
        /// <summary>
        /// Gives other classes in this assembly the raw interface without a round trip through
        /// ClrObject.
        /// </summary>
        internal System.Runtime.InteropServices.Expando.IExpando AsObject { get { return _IExpando; } }

        
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.Reflection.FieldInfo/*delphi type*/ AddField(string/*delphi type*/ name)
        {
            return (VallaRel.Reflection.FieldInfo/*delphi type*/)_IExpando.AddField(name);
        }

        
        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.Reflection.PropertyInfo/*delphi type*/ AddProperty(string/*delphi type*/ name)
        {
            return (VallaRel.Reflection.PropertyInfo/*delphi type*/)_IExpando.AddProperty(name);
        }

        
        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.Reflection.MethodInfo/*delphi type*/ AddMethod(string/*delphi type*/ name, Delegate/*delphi type*/ method)
        {
            // The delegate is cast to System.Delegate before forwarding, and the resulting
            // MethodInfo is converted the same way as in AddField and AddProperty.
            return (VallaRel.Reflection.MethodInfo/*delphi type*/)_IExpando.AddMethod(name, (System.Delegate)method);
        }

        
        [System.Runtime.InteropServices.DispId(3)]
        public void RemoveMember(VallaRel.Reflection.MemberInfo/*delphi type*/ m)
        {
            // The wrapper MemberInfo is converted back to System.Reflection.MemberInfo before it
            // reaches the expando object.
            _IExpando.RemoveMember((System.Reflection.MemberInfo)m);
        }

        
        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.Reflection.IReflect/*delphi type*/ AsIReflect()
        {
            return ClrUtils.Wrap<VallaRel.Reflection.IReflect>(_IExpando);
        }

        
        [System.Runtime.InteropServices.DispId(5)]
        public Type/*delphi type*/ GetType()
        {
            return (Type/*delphi type*/)_IExpando.GetType();
        }

        
        [System.Runtime.InteropServices.DispId(6)]
        public Type/*delphi type*/ GetWrappedType()
        {
            return (Type/*delphi type*/)base.GetType();
        }

        
        [System.Runtime.InteropServices.DispId(7)]
        public object/*delphi type*/ Unwrap()
        {
            return _IExpando;
        }

        
        [System.Runtime.InteropServices.DispId(8)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_IExpando);
        }

        
        [System.Runtime.InteropServices.DispId(9)]
        public ClrObject/*delphi type*/ AsClrObject()
        {
            return ClrUtils.AsClrObject(_IExpando);
        }
    }
}
