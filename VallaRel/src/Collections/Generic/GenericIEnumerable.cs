/*
 * Wraps any object that implements IEnumerable<T> in a type-erased wrapper that records T and
 * forwards calls by name through a ClrObject. The constructor unwraps its argument, finds a
 * generic type on the object or its direct base, checks it against IEnumerable<> and derives T.
 * Later members read only the stored ClrObject or T.
 */
namespace VallaRel.Collections.Generic
{
    public class GenericIEnumerable : IClrObject
    {
        private ClrObject _instance;
        private Type _t;

        public GenericIEnumerable(object genericObject)
        {
            if (genericObject == null)
            {
                throw new System.ArgumentNullException("genericObject");
            }

            object tempGenericObject = Common.ClrUtils.UnwrapObject(genericObject);

            System.Type type = tempGenericObject.GetType();
            // A generic type is used as it is; a non-generic type falls back to its direct base. A
            // non-generic class derived from List<string> is therefore checked as List<string>,
            // while a string, whose base object is not generic, throws ApplicationException.
            if (!type.IsGenericType)
            {
                if ((type.BaseType != null) && (type.BaseType.IsGenericType))
                {
                    type = type.BaseType;
                }
                else
                {
                    throw new System.ApplicationException("Object is not a generic type");
                }
            }

            if (!Common.ClrUtils.ValidateGenericType(type, typeof(System.Collections.Generic.IEnumerable<>)))
            {
                throw new System.ApplicationException("Object is not of generic type 'System.Collections.Generic.IEnumerable<>'");
            }

            _instance = Common.ClrUtils.AsClrObject(tempGenericObject);
            // The element type is taken from the IEnumerable<> interface the type implements,
            // whether the type was validated directly or through its base.
            System.Type enumerableType = System.Array.Find(type.GetInterfaces(), i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(System.Collections.Generic.IEnumerable<>));
            // If no IEnumerable<> interface is found, the type's own first generic argument is
            // used. When several match, the first one returned by GetInterfaces wins. For
            // List<int> the match is IEnumerable<int>, so T is int.
            _t = (Type)(enumerableType ?? type).GetGenericArguments()[0];
        }

        public static implicit operator GenericIEnumerable(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new GenericIEnumerable(Common.ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        public static implicit operator ClrObject(GenericIEnumerable genericObj)
        {
            if (genericObj != null)
                return genericObj._instance;

            return null;
        }

        [System.Runtime.InteropServices.DispId(0)]
        public Type T { get { return _t; } }


        [System.Runtime.InteropServices.DispId(1)]
        public GenericIEnumerator GetEnumerator()
        {
            // Invokes GetEnumerator by name on the wrapped object and converts the result to the
            // enumerator wrapper.
            return _instance.InvokeMethod<GenericIEnumerator>("GetEnumerator");
        }

        [System.Runtime.InteropServices.DispId(2)]
        public Collections.IEnumerable AsIEnumerable()
        {
            return Common.ClrUtils.Wrap<Collections.IEnumerable>(Unwrap());
        }

        [System.Runtime.InteropServices.DispId(3)]
        public new Type GetType()
        {
            return _instance.GetType();
        }

        [System.Runtime.InteropServices.DispId(4)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [System.Runtime.InteropServices.DispId(5)]
        public object Unwrap()
        {
            return _instance.Unwrap();
        }


        [System.Runtime.InteropServices.DispId(6)]
        public VallaRel.IntPtr AsPointer()
        {
            return _instance.AsPointer();
        }

        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject AsClrObject()
        {
            return _instance.AsClrObject();
        }
    }
}
