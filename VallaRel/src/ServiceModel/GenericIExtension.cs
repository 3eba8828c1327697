using VallaRel.Common;
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.ServiceModel;

namespace VallaRel.ServiceModel
{
    /// <summary>
    /// Enables an extension object to be attached to a type by implementing the System.ServiceModel.IExtension interface and implementing the System.ServiceModel.IExtension<T>
    /// .
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), ComDefaultInterface(typeof(IClrObject)), ComVisible(true)]

    public class GenericIExtension : IClrObject
    {
        #region | Constants |
        #endregion

        #region | Fields |
        /// <summary>
        /// Handle to the wrapped IExtension&lt;T&gt; implementation; all members forward through
        /// it.
        /// </summary>
        private ClrObject _instance;
        /// <summary>
        /// The extensible-object type T, which is used to select the Attach and Detach overloads.
        /// </summary>
        private Type _t;
        #endregion

        #region | Constructors |
        /// <summary>
        /// Create a new instance of Generic IExtension.
        /// </summary>
        /// <param name="genericObject">Generic IExtension object.</param>
        public GenericIExtension(object genericObject)
        {
            // Unlike the other wrappers, the null check runs before unwrapping, so a wrapper that
            // unwraps to null gets past it and fails at the GetType call below.
            if (genericObject == null)
                throw new ArgumentNullException(nameof(genericObject));

            object rawObj = ClrUtils.UnwrapObject(genericObject);
            Type rType = rawObj.GetType();
            // The IExtension<T> interface implemented by the object supplies T, so the object's
            // own type need not be generic.
            System.Type extType = System.Array.Find(((System.Type)rType).GetInterfaces(), i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IExtension<>));
            if (extType == null)
            {
                throw new ApplicationException("Object is not a generic type");
            }

            if (!ClrUtils.ValidateGenericType(extType, typeof(IExtension<>))) throw new ApplicationException("Object is not of generic type 'System.ServiceModel.IExtension<>'");

            _instance = ClrUtils.AsClrObject(rawObj);

            // The generic argument of the implemented IExtension<T> interface is taken as T.
            _t = (Type)extType.GetGenericArguments()[0];
        }
        #endregion

        #region | Operators |
        /// <summary>
        /// Converts a ClrObject type back to a GenericIExtension type.
        /// </summary>
        /// <param name="rObject"></param>
        /// <returns></returns>
        public static implicit operator GenericIExtension(ClrObject rObject)
        {
            if (rObject == null) return null;
            return new GenericIExtension(ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// Converts a GenericIExtension type to a ClrObject type.
        /// </summary>
        /// <param name="genericObj"></param>
        /// <returns></returns>
        public static implicit operator ClrObject(GenericIExtension genericObj)
        {
            return genericObj?._instance;
        }
        #endregion

        #region | Properties |
        /// <summary>
        /// The referenced type.
        /// </summary>
        [DispId(0)]
        public Type T
        {
            get { return _t; }
        }
        #endregion

        #region | Methods |
        /// <summary>
        /// Enables an extension to be notified when it is being attached to an extensible object.
        /// </summary>
        /// <param name="owner">
        /// The extensible object that the extension will be attached to.
        /// </param>
        ///
        [DispId(1)]
        public void Attach(object owner)
        {
            // The owner must be convertible to T, the type of object this extension attaches to.
            _instance.InvokeMethod("Attach", ClrUtils.CreateTypeArray(_t), new object[] { (object)owner });
        }


        /// <summary>
        /// Enables an extension to be notified when it is being attached to an extensible object.
        /// </summary>
        /// <param name="owner">
        /// The extensible object that the extension will be attached to.
        /// </param>
        ///
        [DispId(2)]
        public void Attach(ClrObject owner)
        {
            _instance.InvokeMethod("Attach", ClrUtils.CreateTypeArray(_t), new object[] { (object)owner });
        }


        /// <summary>
        /// Enables an extension to be notified when it is being detached from an extensible
        /// object.
        /// </summary>
        /// <param name="owner">
        /// The extensible object that the extension will be removed from.
        /// </param>
        ///
        [DispId(3)]
        public void Detach(object owner)
        {
            _instance.InvokeMethod("Detach", ClrUtils.CreateTypeArray(_t), new object[] { (object)owner });
        }


        /// <summary>
        /// Enables an extension to be notified when it is being detached from an extensible
        /// object.
        /// </summary>
        /// <param name="owner">
        /// The extensible object that the extension will be removed from.
        /// </param>
        ///
        [DispId(4)]
        public void Detach(ClrObject owner)
        {
            _instance.InvokeMethod("Detach", ClrUtils.CreateTypeArray(_t), new object[] { (object)owner });
        }


        /// <summary>
        /// Gets the System.Type of the current instance.
        /// </summary>
        /// <returns>
        /// The exact runtime type of the current instance.
        /// </returns>
        [DispId(5)]
        public Type GetType()
        {
            return _instance.GetType();
        }


        /// <summary>
        /// Gets the type of the wrapper object.
        /// </summary>
        /// <returns>Type of the wrapper object.</returns>
        [DispId(6)]
        public Type GetWrappedType()
        {
            // The wrapper's own type, as opposed to GetType, which reports the wrapped type.
            return (Type)base.GetType();
        }


        /// <summary>
        /// Unwraps the referenced object.
        /// </summary>
        /// <returns>The value of the referenced object.</returns>
        [DispId(7)]
        public object Unwrap()
        {
            return _instance.Unwrap();
        }


        /// <summary>
        /// Gets a pointer to a ClrObject.
        /// </summary>
        /// <returns>IntPtr to this instance.</returns>
        [DispId(8)]
        public IntPtr AsPointer()
        {
            return _instance.AsPointer();
        }

        /// <summary>
        /// Converts this instance to a ClrObject.
        /// </summary>
        /// <returns>A ClrObject for this instance .</returns>
        [DispId(9)]
        public ClrObject AsClrObject()
        {
            return _instance.AsClrObject();
        }
        #endregion
    }
}
