/*
 * Wraps a System.Web.ModelBinding.ModelBindingExecutionContext and exposes its members under fixed
 * DispIds; the context is either passed in or built from wrapped HttpContextBase and
 * ModelStateDictionary values. HttpContext, ModelState, ToString, Equals and GetHashCode forward
 * directly to the held context. The generic service methods cannot be called directly with a
 * runtime Type, so they go through a ClrObject handle that is created on first use and cached in
 * _Instance, naming the framework method as a string with TService as its type argument. Implicit
 * conversions let callers pass the wrapper where a framework context or ClrObject is expected, and
 * convert back.
 */
using System;
using System.Web;
using VallaRel.Common;

namespace VallaRel.Web.ModelBinding
{
    public class ModelBindingExecutionContext : IClrObject
    {
        private System.Web.ModelBinding.ModelBindingExecutionContext _ModelBindingExecutionContext;
        /// <summary>
        /// Filled lazily by _instance. The held context is assigned only in constructors, so the
        /// cached handle always refers to the same object.
        /// </summary>
        private ClrObject _Instance;

        public ModelBindingExecutionContext(System.Web.ModelBinding.ModelBindingExecutionContext modelBindingExecutionContext)
        {
            _ModelBindingExecutionContext = modelBindingExecutionContext;
        }

        public ModelBindingExecutionContext(HttpContextBase httpContext, ModelStateDictionary modelState)
        {
            // The ModelStateDictionary cast uses that wrapper's implicit operator, which yields
            // its held framework dictionary, or null for a null wrapper.
            _ModelBindingExecutionContext = new System.Web.ModelBinding.ModelBindingExecutionContext((System.Web.HttpContextBase)httpContext, (System.Web.ModelBinding.ModelStateDictionary)modelState);
        }

        public static implicit operator ModelBindingExecutionContext(System.Web.ModelBinding.ModelBindingExecutionContext modelBindingExecutionContext)
        {
            return modelBindingExecutionContext != null ? new ModelBindingExecutionContext(modelBindingExecutionContext) : null;
        }

        public static implicit operator System.Web.ModelBinding.ModelBindingExecutionContext(ModelBindingExecutionContext modelBindingExecutionContext)
        {
            return modelBindingExecutionContext != null ? modelBindingExecutionContext._ModelBindingExecutionContext : null;
        }

        public static implicit operator ModelBindingExecutionContext(ClrObject rObject)
        {
            return rObject != null ? new ModelBindingExecutionContext((System.Web.ModelBinding.ModelBindingExecutionContext)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(ModelBindingExecutionContext modelBindingExecutionContext)
        {
            return modelBindingExecutionContext != null ? ClrUtils.AsClrObject(modelBindingExecutionContext._ModelBindingExecutionContext) : null;
        }

        internal ClrObject _instance
        {
            get
            {
                // The first access stores the result of AsClrObject, so every later generic
                // invocation reuses that one handle instead of creating a new one per call.
                return _Instance == null ? _Instance = this.AsClrObject() : _Instance;
            }
        }

        #region IClrObject Members

        [System.Runtime.InteropServices.DispId(0)]
        public HttpContextBase HttpContext
        {
            get
            {
                return (HttpContextBase)_ModelBindingExecutionContext.HttpContext;
            }
        }
        #endregion

        #region IClrObject Members

        [System.Runtime.InteropServices.DispId(1)]
        public ModelStateDictionary ModelState
        {
            get
            {
                return (ModelStateDictionary)_ModelBindingExecutionContext.ModelState;
            }
        }
        #endregion

        #region IClrObject Members

        [System.Runtime.InteropServices.DispId(2)]
        public void PublishService(Type TService, object service)
        {
            // Builds two one-element type arrays from TService and passes the service through
            // ClrUtils.UnwrapObject as the sole argument to the framework's generic
            // PublishService, which is named as a string.
            _instance.InvokeGenericMethod<object>("PublishService", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TService }), ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TService }), new object[] { ClrUtils.UnwrapObject(service) });
        }

        [System.Runtime.InteropServices.DispId(3)]
        public void PublishService(Type TService, ClrObject service)
        {
            // Makes the same call as the object overload, so a caller already holding a ClrObject
            // handle can publish it without unwrapping it first.
            _instance.InvokeGenericMethod<object>("PublishService", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TService }), ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TService }), new object[] { ClrUtils.UnwrapObject(service) });
        }
        #endregion

        #region IClrObject Members

        [System.Runtime.InteropServices.DispId(4)]
        public object GetService(Type TService)
        {
            return _instance.InvokeGenericMethod<object>("GetService", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TService }));
        }

        [System.Runtime.InteropServices.DispId(5)]
        public ClrObject GetService_(Type TService)
        {
            // Unlike GetService, this requests a ClrObject result and passes null and an empty
            // argument array explicitly, because the framework's GetService takes no parameters.
            return _instance.InvokeGenericMethod<ClrObject>("GetService", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TService }), null, new object[] { });
        }

        [System.Runtime.InteropServices.DispId(6)]
        public object TryGetService(Type TService)
        {
            // Has the same shape as GetService but invokes the framework's TryGetService by name;
            // the result comes back as a plain object.
            return _instance.InvokeGenericMethod<object>("TryGetService", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TService }));
        }

        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject TryGetService_(Type TService)
        {
            return _instance.InvokeGenericMethod<ClrObject>("TryGetService", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TService }), null, new object[] { });
        }
        #endregion

        #region IClrObject Members

        [System.Runtime.InteropServices.DispId(8)]
        public override string ToString()
        {
            return _ModelBindingExecutionContext.ToString();
        }
        #endregion

        #region IClrObject Members

        [System.Runtime.InteropServices.DispId(9)]
        public override bool Equals(object obj)
        {
            // The argument passes through ClrUtils.UnwrapObject before the held context's Equals
            // is called. GetHashCode also defers to the held context, so equality and hashing stay
            // consistent.
            return _ModelBindingExecutionContext.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(10)]
        public bool Equals(ClrObject obj)
        {
            return _ModelBindingExecutionContext.Equals(ClrUtils.UnwrapObject(obj));
        }
        #endregion

        #region IClrObject Members

        [System.Runtime.InteropServices.DispId(11)]
        public override int GetHashCode()
        {
            return _ModelBindingExecutionContext.GetHashCode();
        }
        #endregion

        #region IClrObject Members

        [System.Runtime.InteropServices.DispId(12)]
        public Type GetType()
        {
            // Reports the held context's runtime type; GetWrappedType reports the wrapper class
            // through base.GetType.
            return (Type)((object)_ModelBindingExecutionContext).GetType();
        }

        [System.Runtime.InteropServices.DispId(13)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(14)]
        public object Unwrap()
        {
            // Returns the held framework object itself, the same value the implicit conversion to
            // the framework type yields.
            return _ModelBindingExecutionContext;
        }

        [System.Runtime.InteropServices.DispId(15)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ModelBindingExecutionContext);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ModelBindingExecutionContext);
        }
        #endregion
    }
}
