using System;
using System.Linq;
using System.Reflection;
using System.Data.Services;
using VallaRel.Common;
using System.Security.Permissions;
using VallaRel.Security;
using System.IdentityModel.Selectors;
using System.EnterpriseServices;
using VallaRel.ServiceModel;
using System.IdentityModel.Tokens;
using System.ServiceModel;
using System.IdentityModel.Policy;
using VallaRel.ServiceModel.Channels;
using VallaRel.ServiceModel.Description;
using VallaRel.ServiceModel.Dispatcher;
using System.ServiceModel.Channels;
using VallaRel.Collections;
using VallaRel.Net;
using VallaRel.Net.Configuration;

namespace VallaRel.Data.Services
{
    /// <summary>
    /// Provides generic support for the VallaRel.Data.Services non-generic equivalant object.
    /// </summary>
    public class GenericDataService : IClrObject
    {
        private ClrObject _instance;
        private Type _t;

        /// <summary>
        /// Initializes a new instance of <see cref="GenericDataService"/>
        /// </summary>
        /// <param name="genericObject"></param>
        public GenericDataService(Object genericObject)
        {
            // Null is rejected here, before unwrapping, so the error names the argument the caller
            // actually passed.
            if (genericObject == null)
                throw new System.ArgumentNullException("genericObject");
            // Unwrap first, so a ClrObject holder coming from a COM caller is checked by the type
            // of the object inside it, not by the holder's type.
            var unwrapped = ClrUtils.UnwrapObject(genericObject);
            System.Type type = unwrapped.GetType();
            // The IsGenericType test runs first, so a non-generic object gets the plainer message
            // and never reaches the generic-definition comparison.
            if (!type.IsGenericType)
                throw new System.ApplicationException("Object is not a generic type");
            // Only objects built from DataService<> pass this check, so every later by-name call
            // can rely on that type's members being present.
            if (!ClrUtils.ValidateGenericType(type, typeof(System.Data.Services.DataService<>)))
                throw new System.ApplicationException("Object is not of generic type 'System.Data.Services.DataService<>'");
            // Calls are sent through the ClrObject holder by member name, so a name that does not
            // exist fails at run time, not at compile time.
            this._instance = ClrUtils.AsClrObject(unwrapped);
            // DataService<T> has exactly one type argument, so index 0 is always present once the
            // check above has passed.
            this._t = (Type)type.GetGenericArguments()[0];
        }

        /// <summary>
        /// Initialize a new generic <see cref="System.Data.Services.DataService{T}"/> object
        /// </summary>
        /// <param name="t">New generic <see cref="System.Data.Services.DataService{T}"/> type</param>
        public GenericDataService(Type t)
        {
            // An empty array sends creation down the parameterless constructor path in
            // CreateGenericDataService.
            this.CreateGenericDataService(t, new object[] { });
        }

        #region IDynamicClrObject Members

        /// <summary>
        /// Implicit conversion from <see cref="ClrObject"/> to <see cref="GenericDataService"/>
        /// </summary>
        /// <param name="rObject"><see cref="ClrObject"/> instance</param>
        /// <returns><see cref="GenericDataService"/> that encapsulates <see cref="ClrObject"/> instance</returns>
        public static implicit operator GenericDataService(ClrObject rObject)
        {
            // The ClrObject is unwrapped and passed to the validating constructor, so a holder
            // around anything other than a DataService<T> throws here. Null maps to null instead
            // of throwing.
            return rObject != null ? new GenericDataService(ClrUtils.UnwrapObject(rObject)) : null;
        }

        /// <summary>
        /// Implicit conversion from <see cref="GenericDataService"/> to <see cref="ClrObject"/>
        /// </summary>
        /// <param name="genericObj"></param>
        /// <returns></returns>
        public static implicit operator ClrObject(GenericDataService genericObj)
        {
            // Returns the held _instance itself, not a new holder, so both sides refer to the same
            // service object.
            return genericObj != null ? (ClrObject)genericObj._instance : null;
        }

        #endregion //IClrObject Members
        #region IClrObject Methods and Properties

        /// <summary>
        /// Gets generic type of <see cref="System.Data.Services.DataService{T}"/>
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public Type T { get { return _t; } }

        /// <summary>
        /// Gets the current instance's processing pipeline.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public DataServiceProcessingPipeline ProcessingPipeline
        {
            // The property is read by its string name. Renaming the property on the service type
            // breaks this only at run time.
            get { return this._instance.GetPropertyValue<DataServiceProcessingPipeline>("ProcessingPipeline"); }
        }

        /// <summary>
        /// Create new instance of <see cref="System.Data.Services.DataService{T}"/>.
        /// </summary>
        /// <param name="t">Type to specify.</param>
        /// <param name="args">Arguments to be used with intialization of new instance.</param>
        private void CreateGenericDataService(Type t, params object[] args)
        {
            //Create an instance of the specified generic type.  Throw an exception if the type cannot be created.
            System.Type typeIn = typeof(System.Data.Services.DataService<>).MakeGenericType(new System.Type[] { (System.Type)t });
             //Handle whether there are args or not
            if (args.Length != 0)
            {
                // With arguments, Activator picks a constructor that matches their runtime types.
                // It throws if none matches.
                _instance = new ClrObject(System.Activator.CreateInstance(typeIn, args));
            }
            else
            {
                // Without arguments, the type must have a public parameterless constructor, or
                // Activator throws.
                _instance = new ClrObject(System.Activator.CreateInstance(typeIn));
            }
            // _t is assigned only after creation succeeds, so if construction throws, the field is
            // never set from t.
            this._t = t;
        }

        /// <summary>
        /// Calls the inherited <see cref="System.Data.Services.DataService{T}.AttachHost"/> method.
        /// </summary>
        /// <param name="host">An <see cref="VallaRel.Data.Services.IDataServiceHost"/> instance that exposes host interconnectivity for processing the current WCF request.</param>
        [System.Runtime.InteropServices.DispId(2)]
        public void AttachHost(VallaRel.Data.Services.IDataServiceHost host)
        {
            // The type array pins the overload whose parameter is
            // System.Data.Services.IDataServiceHost, so method lookup does not depend on the
            // runtime type of the argument.
            _instance.InvokeMethod("AttachHost", ClrUtils.CreateTypeArray(typeof(System.Data.Services.IDataServiceHost)), new object[] { host });
        }

        /// <summary>
        /// Calls the inherited <see cref="System.Data.Services.DataService{T}.ProcessRequestForMessage"/> method.
        /// </summary>
        /// <param name="messageBody">A <see cref="VallaRel.IO.Stream"/> containing information about the current WCF request.</param>
        /// <returns>An <see cref="VallaRel.ServiceModel.Channels.Message"/> instance that contains the body of an incoming WCF request.</returns>
        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.ServiceModel.Channels.Message ProcessRequestForMessage(VallaRel.IO.Stream messageBody)
        {
            // The overload is chosen by its System.IO.Stream parameter type. The returned value is
            // converted to the wrapper Message type by the generic InvokeMethod.
            return _instance.InvokeMethod<VallaRel.ServiceModel.Channels.Message>("ProcessRequestForMessage", ClrUtils.CreateTypeArray(typeof(System.IO.Stream)), new object[] { messageBody });
        }

        /// <summary>
        /// Calls the inherited <see cref="System.Data.Services.DataService{T}.ProcessRequest"/> method.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public void ProcessRequest()
        {
            // This is the parameterless ProcessRequest. No host or stream is passed here, so
            // anything the request needs has to be attached beforehand.
            _instance.InvokeMethod("ProcessRequest");
        }

        #endregion //IClrObject Methods and Properties

        /// <summary>
        /// Provides implementation of <see cref="System.Data.Services.DataService{T}.ToString()"/>.
        /// </summary>
        /// <returns>
        /// Returns result of<see cref="ToString"/>.
        /// </returns>
        [System.Runtime.InteropServices.DispId(5)]
        public override String ToString()
        {
            // Forwarded to the wrapped service, so the text describes the service, not this
            // wrapper.
            return this._instance.InvokeMethod<String>("ToString");
        }

        /// <summary>
        /// Provides implementation of System.Data.Services.DataService.Equals(object)
        /// </summary>
        /// <param name="obj">Object to compare</param>
        /// <returns>
        /// Returns System.Data.Services.DataService.Equals(object)
        /// </returns>
        [System.Runtime.InteropServices.DispId(6)]
        public override Boolean Equals(Object obj)
        {
            // Forwarded as Equals(object) on the wrapped service. The argument is passed as given
            // and is not unwrapped first.
            return this._instance.InvokeMethod<Boolean>("Equals", ClrUtils.CreateTypeArray(typeof(object)), new object[] { obj });
        }

        /// <summary>
        /// Provides implementation of System.Data.Services.DataService.Equals(object)
        /// </summary>
        /// <param name="obj">Object to compare</param>
        /// <returns>
        /// Returns System.Data.Services.DataService.Equals(object)
        /// </returns>
        [System.Runtime.InteropServices.DispId(7)]
        public Boolean Equals(ClrObject obj)
        {
            // Takes the same Equals(object) path as the override above. A ClrObject argument is
            // passed as the holder itself, not its contents.
            return this._instance.InvokeMethod<Boolean>("Equals", ClrUtils.CreateTypeArray(typeof(object)), new object[] { obj });
        }

        /// <summary>
        /// Provides implementation of System.Data.Services.DataService.GetHashCode
        /// </summary>
        /// <returns>
        /// Returns System.Data.Services.DataService.GetHashCode
        /// </returns>
        [System.Runtime.InteropServices.DispId(8)]
        public override Int32 GetHashCode()
        {
            // The hash comes from the wrapped service, which keeps it consistent with the
            // forwarded Equals.
            return this._instance.InvokeMethod<Int32>("GetHashCode");
        }

        /// <summary>
        /// Provides implementation of System.Data.Services.DataService.GetType
        /// </summary>
        /// <remarks>
        /// Use GetWrappedType to return type of inner object
        /// </remarks>
        /// <returns>
        /// Returns System.Data.Services.DataService.GetType
        /// </returns>
        [System.Runtime.InteropServices.DispId(9)]
        public new Type GetType()
        {
            return _instance.GetType();
        }

        /// <summary>
        /// Cast as <see cref="VallaRel.Data.Services.IRequestHandler"/> on wrapped object.
        /// </summary>
        /// <returns><see cref="VallaRel.Data.Services.IRequestHandler"/> object that points to inner <see cref="System.Data.Services.DataService{T}"/> object.</returns>
        [System.Runtime.InteropServices.DispId(10)]
        public IRequestHandler AsIRequestHandler()
        {
            // Unwrap first, so the IRequestHandler wrapper points at the service object itself and
            // not at the ClrObject holder.
            return ClrUtils.Wrap<IRequestHandler>(Unwrap());
        }

        /// <summary>
        /// Returns type of contained <see cref="System.Data.Services.DataService{T}"/> object.
        /// </summary>
        /// <returns></returns>
        [System.Runtime.InteropServices.DispId(11)]
        public new Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Unwraps the current instance and return the underlying object.
        /// </summary>
        /// <returns></returns>
        [System.Runtime.InteropServices.DispId(12)]
        public object Unwrap()
        {
            // Returns the object held inside _instance, not the holder.
            return _instance.Unwrap();
        }

        /// <summary>
        /// Gets this instance as a <see cref="IntPtr"/> pointer.
        /// </summary>
        /// <returns><see cref="IntPtr"/> representation of <see cref="GenericDataService"/></returns>
        [System.Runtime.InteropServices.DispId(13)]
        public IntPtr AsPointer()
        {
            // The pointer is taken through the holder, so it refers to the wrapped service.
            return _instance.AsPointer();
        }

        /// <summary>
        /// Returns this instance as a <see cref="ClrObject"/>.
        /// </summary>
        /// <remarks>
        /// Useful if you need to call methods on the object (e.g. GetType())
        /// </remarks>
        /// <returns><see cref="ClrObject"/> representation of <see cref="GenericDataService"/></returns>
        [System.Runtime.InteropServices.DispId(14)]
        public ClrObject AsClrObject()
        {
            // Goes through the holder's own AsClrObject, so callers get a ClrObject for the same
            // service.
            return _instance.AsClrObject();
        }

    }
}
