using VallaRel.Common;
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.ServiceModel;

namespace VallaRel.ServiceModel
{
    /// <summary>
    /// Allows a type to have extensions attached to it by implementing the System.ServiceModel.IExtensibleObject<T>
    /// on the type.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), ComDefaultInterface(typeof(IClrObject)), ComVisible(true)]

    public class GenericIExtensibleObject : IClrObject
    {
        #region | Constants |
        #endregion

        #region | Fields |
        /// <summary>
        /// Handle to the wrapped IExtensibleObject&lt;T&gt;; all members forward through it.
        /// </summary>
        private ClrObject _instance;
        /// <summary>
        /// The owner type T of the wrapped object.
        /// </summary>
        private Type _t;
        #endregion

        #region | Constructors |
        /// <summary>
        /// Create a new instance of Generic IExtensibleObject.
        /// </summary>
        /// <param name="genericObject">Generic IExtensibleObject object.</param>
        public GenericIExtensibleObject(object genericObject)
        {
            // The check runs before unwrapping, so a wrapper holding null passes here and fails at
            // GetType.
            if (genericObject == null)
                throw new ArgumentNullException(nameof(genericObject));

            object rawObj = ClrUtils.UnwrapObject(genericObject);
            Type rType = rawObj.GetType();
            // Only the object's own type is examined, so a non-generic class implementing
            // IExtensibleObject<T> is rejected.
            if (!rType.IsGenericType)
            {
                throw new ApplicationException("Object is not a generic type");
            }

            if (!ClrUtils.ValidateGenericType(rType, typeof(IExtensibleObject<>))) throw new ApplicationException("Object is not of generic type 'System.ServiceModel.IExtensibleObject<>'");

            _instance = ClrUtils.AsClrObject(rawObj);

            // Takes the first generic argument of the object's own type as T.
            _t = (Type)rType.GetGenericArguments()[0];
        }
        #endregion

        #region | Operators |
        /// <summary>
        /// Converts a ClrObject type back to a GenericIExtensibleObject type.
        /// </summary>
        /// <param name="rObject"></param>
        /// <returns></returns>
        public static implicit operator GenericIExtensibleObject(ClrObject rObject)
        {
            if (rObject == null) return null;
            return new GenericIExtensibleObject(ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// Converts a GenericIExtensibleObject type to a ClrObject type.
        /// </summary>
        /// <param name="genericObj"></param>
        /// <returns></returns>
        public static implicit operator ClrObject(GenericIExtensibleObject genericObj)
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

        /// <summary>
        /// Gets the collection of extensions that are attached to this instance.
        /// Returns: A System.ServiceModel.IExtensionCollection<T> object that contains the
        /// collection of System.ServiceModel.IExtension<T> objects that are attached to the
        /// instance.
        /// </summary>
        [DispId(1)]
        public GenericIExtensionCollection Extensions
        {
            // The extension collection is returned wrapped, and it remains live: changes made
            // through it affect this object's extensions.
            get { return _instance.GetPropertyValue<GenericIExtensionCollection>("Extensions"); }
        }
        #endregion

        #region | Methods |
        /// <summary>
        /// Gets the System.Type of the current instance.
        /// </summary>
        /// <returns>
        /// The exact runtime type of the current instance.
        /// </returns>
        [DispId(2)]
        public Type GetType()
        {
            return _instance.GetType();
        }


        /// <summary>
        /// Gets the type of the wrapper object.
        /// </summary>
        /// <returns>Type of the wrapper object.</returns>
        [DispId(3)]
        public Type GetWrappedType()
        {
            // base.GetType() gives the wrapper type, because GetType is redirected to the wrapped
            // object.
            return (Type)base.GetType();
        }


        /// <summary>
        /// Unwraps the referenced object.
        /// </summary>
        /// <returns>The value of the referenced object.</returns>
        [DispId(4)]
        public object Unwrap()
        {
            return _instance.Unwrap();
        }


        /// <summary>
        /// Gets a pointer to a ClrObject.
        /// </summary>
        /// <returns>IntPtr to this instance.</returns>
        [DispId(5)]
        public IntPtr AsPointer()
        {
            return _instance.AsPointer();
        }

        /// <summary>
        /// Converts this instance to a ClrObject.
        /// </summary>
        /// <returns>A ClrObject for this instance .</returns>
        [DispId(6)]
        public ClrObject AsClrObject()
        {
            return _instance.AsClrObject();
        }
        #endregion
    }
}
