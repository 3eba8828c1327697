/*
 * Wraps any ExpandedWrapper<> instance whose element type is known only at run time, reaching its
 * members by name through a ClrObject rather than through typed calls. The constructor checks the
 * object's generic definition and records its single type argument. After that, property accessors
 * and method calls go through GetPropertyValue, SetPropertyValue and InvokeMethod on the stored
 * ClrObject. Implicit conversions to and from ClrObject let the wrapper stand in wherever a
 * ClrObject is expected.
 */
namespace VallaRel.Data.Services.Internal
{
    using System.Data.Services.Common;
    using System.Data.Services.Internal;
    using System.Runtime.InteropServices;
    using VallaRel.Common;
    using VallaRel.Runtime.InteropServices;

    public class GenericExpandedWrapper : IClrObject
    {
        ClrObject _instance;
        /// <summary>
        /// Holds the one generic argument of the wrapped type, captured at construction and exposed
        /// through T.
        /// </summary>
        Type _t;

        public GenericExpandedWrapper (System.Object genericObject)
        {
            if (genericObject == null)
                throw new System.ArgumentNullException("genericObject");

            // The checks below run on what ClrUtils.UnwrapObject returns, not on the argument as
            // passed.
            object unknown = ClrUtils.UnwrapObject(genericObject);
            System.Type unknownType = unknown.GetType();
            // Non-generic types are rejected before ValidateGenericType compares generic
            // definitions. Each failure raises ApplicationException with its own message.
            if (!unknownType.IsGenericType)
                throw new System.ApplicationException("Object is not a generic type");

            if (!ClrUtils.ValidateGenericType(unknownType, typeof(ExpandedWrapper<>)))
                throw new System.ApplicationException("Object is not of generic type 'System.Data.Services.Internal.ExpandedWrapper<>'");

            _instance = ClrUtils.AsClrObject(unknown);
            // ExpandedWrapper<> has exactly one type parameter, so index 0 is its only argument.
            _t = unknownType.GetGenericArguments()[0];
        }

        public static implicit operator GenericExpandedWrapper (ClrObject rObject)
        {
            // Unlike the constructor, a null ClrObject here yields null instead of
            // ArgumentNullException.
            return rObject == null ? null : new GenericExpandedWrapper(ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject (GenericExpandedWrapper genericObj)
        {
            return genericObj == null ? null : genericObj._instance;
        }

        [DispId(0)]
        public Type T
        {
            get { return _t; }
        }

        [DispId(1)]
        public System.String Description
        {
            get { return _instance.GetPropertyValue<System.String>("Description"); }
            set { _instance.SetPropertyValue("Description", value); }
        }

        [DispId(2)]
        public System.Object ExpandedElement
        {
            // Both ExpandedElement properties read and write the same named property. This one
            // returns it as a plain object, while the next one asks GetPropertyValue for a
            // ClrObject.
            get { return _instance.GetPropertyValue<System.Object>("ExpandedElement"); }
            set { _instance.SetPropertyValue("ExpandedElement", value); }
        }

        [DispId(3)]
        public ClrObject ExpandedElement_
        {
            get { return _instance.GetPropertyValue<ClrObject>("ExpandedElement"); }
            set { _instance.SetPropertyValue("ExpandedElement", value); }
        }

        [DispId(4)]
        public object GetExpandedPropertyValue (System.String name)
        {
            // The type array selects the GetExpandedPropertyValue overload that takes one string,
            // and the name is passed through unchanged.
            return _instance.InvokeMethod<System.Object>("GetExpandedPropertyValue", ClrUtils.CreateTypeArray(typeof(System.String)), new System.Object[] { name });
        }

        [DispId(5)]
        public ClrObject GetExpandedPropertyValue_ (System.String name)
        {
            return _instance.InvokeMethod<ClrObject>("GetExpandedPropertyValue", ClrUtils.CreateTypeArray(typeof(System.String)), new System.Object[] { name });
        }

        [DispId(6)]
        public override string ToString ()
        {
            return _instance.InvokeMethod<System.String>("ToString");
        }

        [DispId(7)]
        public override bool Equals (object obj)
        {
            return _instance.InvokeMethod<System.Boolean>("Equals", ClrUtils.CreateTypeArray(typeof(System.Object)), new System.Object[] { obj });
        }

        [DispId(8)]
        public bool Equals (ClrObject obj)
        {
            return _instance.InvokeMethod<System.Boolean>("Equals", ClrUtils.CreateTypeArray(typeof(System.Object)), new System.Object[] { obj });
        }

        [DispId(9)]
        public override int GetHashCode ()
        {
            return _instance.InvokeMethod<System.Int32>("GetHashCode");
        }

        [DispId(10)]
        public new Type GetType ()
        {
            // Hides object.GetType and forwards to the stored ClrObject's GetType. GetWrappedType,
            // by contrast, returns this wrapper's own runtime type.
            return _instance.GetType();
        }

        [DispId(11)]
        public IExpandedResult AsIExpandedResult ()
        {
            // Goes through Unwrap, so ClrUtils.Wrap receives what Unwrap returns rather than the
            // ClrObject itself.
            return ClrUtils.Wrap<IExpandedResult>(this.Unwrap());
        }

        [DispId(12)]
        public Type GetWrappedType ()
        {
            return base.GetType();
        }

        [DispId(13)]
        public object Unwrap ()
        {
            return _instance.Unwrap();
        }

        [DispId(14)]
        public VallaRel.IntPtr AsPointer ()
        {
            return _instance.AsPointer();
        }

        [DispId(15)]
        public ClrObject AsClrObject ()
        {
            return _instance.AsClrObject();
        }
    }
}
