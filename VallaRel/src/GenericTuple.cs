/*
 * Wraps a single-item System.Tuple<>, either by adopting an existing tuple object or by creating
 * Tuple<T> from a type and one item. The adopting constructor validates the object and records its
 * first generic argument. Creation goes through CreateGenericTuple, which builds the object with
 * Activator. Item access, equality, hashing and ToString are forwarded by name to the stored
 * ClrObject. The As methods re-wrap the same tuple under its interfaces.
 */
using VallaRel.Collections;
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel
{
    public class GenericTuple: IClrObject
    {
        /// <summary>
        /// Set either after validation or by CreateGenericTuple, and returned as the same reference
        /// by the implicit conversion to ClrObject.
        /// </summary>
        private ClrObject _instance;
        private Type _t;

        public GenericTuple(object genericObject)
        {
            if (genericObject == null)
                throw new System.ArgumentNullException("genericObject");
            object obj = ClrUtils.UnwrapObject(genericObject);
            System.Type type = obj.GetType();
            if (!type.IsGenericType)
            {
                // When the object's own type is not generic, only its immediate base type is
                // tried. A non-generic base makes construction fail with ApplicationException.
                if (!(type.BaseType != (System.Type)null) || !type.BaseType.IsGenericType)
                    throw new System.ApplicationException("Object is not a generic type");
                type = type.BaseType;
            }
            // The check is against the one-argument Tuple<>, matching the single Item1 exposed
            // below.
            if (!ClrUtils.ValidateGenericType(type, typeof(System.Tuple<>)))
                throw new System.ApplicationException("Object is not of generic type 'System.Tuple<>'");
            this._instance = ClrUtils.AsClrObject(obj);
            // Records the first generic argument. For example, a tuple over string yields T
            // string.
            this._t = (Type)type.GetGenericArguments()[0];
        }

        public GenericTuple(Type t, object item1)
        {
            // The item is unwrapped before Activator sees it, so the Tuple<T> constructor receives
            // the underlying object. An item that cannot be passed as T makes Activator throw.
            this.CreateGenericTuple(t, new object[1] { ClrUtils.UnwrapObject(item1) });
        }

        public GenericTuple(Type t, ClrObject item1)
        {
            // Same as the object overload, but takes a ClrObject. It is also unwrapped, so it goes
            // through the same constructor match.
            this.CreateGenericTuple(t, new object[1] { ClrUtils.UnwrapObject(item1) });
        }

        public static implicit operator GenericTuple(ClrObject rObject)
        {
            return rObject != (ClrObject)null ? new GenericTuple(ClrUtils.UnwrapObject(rObject)) : (GenericTuple)null;
        }

        public static implicit operator ClrObject(GenericTuple genericObj)
        {
            return genericObj != null ? genericObj._instance : (ClrObject)null;
        }

        [DispId(0)]
        public Type T
        {
            get
            {
                return this._t;
            }
        }

        [DispId(1)]
        public object Item1
        {
            get
            {
                // Reads Item1 from the wrapped tuple and returns it as object.
                return this._instance.GetPropertyValue<object>("Item1");
            }
        }

        [DispId(2)]
        public ClrObject Item1_
        {
            get
            {
                // Reads the same Item1 property as above, converted by GetPropertyValue to
                // ClrObject.
                return this._instance.GetPropertyValue<ClrObject>("Item1");
            }
        }

        private void CreateGenericTuple(Type t, params object[] args)
        {
            // Closes Tuple<> over T, for example Tuple<int> for int. The item must then suit that
            // constructor's single parameter.
            System.Type type = typeof(System.Tuple<>).MakeGenericType(new System.Type[1] { (System.Type)t });
            if (args.Length != 0)
                this._instance = new ClrObject(System.Activator.CreateInstance(type, args));
            else
                this._instance = new ClrObject(System.Activator.CreateInstance(type));
            this._t = t;
        }

        [DispId(3)]
        public override bool Equals(object obj)
        {
            // Naming object as the parameter type selects Equals(object) on the wrapped tuple. The
            // argument is passed as given.
            return this._instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(new System.Type[1]
            {
                typeof (object)
            }), new object[1]
            {
                obj
            });
        }

        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return this._instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(new System.Type[1]
            {
                typeof (object)
            }), new object[1]
            {
                obj
            });
        }

        [DispId(5)]
        public override int GetHashCode()
        {
            // Hashing is done by the wrapped tuple, so it agrees with the forwarded Equals.
            return this._instance.InvokeMethod<int>("GetHashCode");
        }

        [DispId(6)]
        public override string ToString()
        {
            return this._instance.InvokeMethod<string>("ToString");
        }

        [DispId(7)]
        public new Type GetType()
        {
            return (Type) this._instance.GetType();
        }

        [DispId(8)]
        public VallaRel.Collections.IStructuralEquatable AsIStructuralEquatable()
        {
            // Each of these As methods wraps the underlying tuple under an interface it
            // implements, not this wrapper. The result shares the same tuple object.
            return ClrUtils.Wrap<VallaRel.Collections.IStructuralEquatable>(this.Unwrap());
        }

        [DispId(9)]
        public VallaRel.Collections.IStructuralComparable AsIStructuralComparable()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IStructuralComparable>(this.Unwrap());
        }

        [DispId(10)]
        public IComparable AsIComparable()
        {
            return ClrUtils.Wrap<IComparable>(this.Unwrap());
        }

        [DispId(11)]
        public new Type GetWrappedType()
        {
            // The cast makes this call Object.GetType, so it returns this wrapper's class, while
            // GetType above returns the tuple's class.
            return (Type) ((object)this).GetType();
        }

        [DispId(12)]
        public object Unwrap()
        {
            return this._instance.Unwrap();
        }

        [DispId(13)]
        public IntPtr AsPointer()
        {
            return this._instance.AsPointer();
        }

        [DispId(14)]
        public ClrObject AsClrObject()
        {
            return this._instance.AsClrObject();
        }
    }
}
