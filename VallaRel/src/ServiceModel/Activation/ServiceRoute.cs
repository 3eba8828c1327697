/*
 * Wraps a framework ServiceRoute, which ties a URL prefix to a service built by a host factory, so
 * its route settings and lookups can be reached through COM-style dispatch. One private field
 * holds the route. Constructors wrap an existing route, build a new one from a prefix, a factory
 * and a service type, or unwrap a Route wrapper. The dictionary and handler properties unwrap
 * values before assigning them and wrap them on read, so all route state lives on the held route;
 * the string and bool properties pass straight through. GetVirtualPath unwraps both of its
 * arguments, calls the route and wraps the VirtualPathData it returns.
 */
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using System;
using System.Runtime.InteropServices;
using System.ServiceModel.Activation;
using System.Web.Routing;
using VallaRel.Web;
using VallaRel.Web.Routing;
using VallaRel.Web.Compilation;
using VallaRel.Web.Configuration;
using VallaRel.Web.UI;
using VallaRel.Configuration;
using VallaRel.Configuration.Provider;
using VallaRel.Data.SqlClient;
using VallaRel.Web.Services;

namespace VallaRel.ServiceModel.Activation
{
    #region 类型定义#ServiceRoute

    public class ServiceRoute : IClrObject
    {
        // 摘要:
        //     初始化 ServiceRoute 类的新实例。
        public ServiceRoute(System.ServiceModel.Activation.ServiceRoute serviceRoute)
        {
            // The route is stored as given with no null check; any property or method then throws
            // NullReferenceException on the field.
            _ServiceRoute = serviceRoute;
        }

        // 摘要:
        //     初始化 ServiceRoute 类的新实例。
        //
        // 参数:
        //   routePrefix:
        //     用于从 URL 中定位服务的 URL 模式。
        //
        //   serviceHostFactory:
        //     创建服务主机的工厂。
        //
        //   serviceType:
        //     服务的类型。
        public ServiceRoute(String routePrefix, ServiceHostFactoryBase serviceHostFactory, Type serviceType)
            : this(new System.ServiceModel.Activation.ServiceRoute(routePrefix, serviceHostFactory, serviceType))
        {
        }

        // ServiceRoute 的隐式转化
        public ServiceRoute(VallaRel.Web.Routing.Route route)
            : this(route.UnWrap<System.ServiceModel.Activation.ServiceRoute>())
        {
        }
        #region 类型转换#ServiceRoute

        // ServiceRoute 的隐式转化.   
        public static implicit operator ServiceRoute(System.ServiceModel.Activation.ServiceRoute serviceRoute)
        {
            // Null maps to null, so callers never receive a wrapper around no route.
            if (serviceRoute != null)
            {
                return new ServiceRoute(serviceRoute);
            }
            return null;
        }

        public static implicit operator System.ServiceModel.Activation.ServiceRoute (ServiceRoute serviceRoute)
        {
            if (serviceRoute != null)
            {
                // Returns the held route itself, so route changes made through either reference
                // are seen by both.
                return serviceRoute._ServiceRoute;
            }
            return null;
        }
        public static implicit operator ServiceRoute(ClrObject rObject)
        {
            if (!(rObject == null))
            {
                // Throws InvalidCastException when the unwrapped object is not a framework
                // ServiceRoute.
                return new ServiceRoute((System.ServiceModel.Activation.ServiceRoute)rObject.UnwrapObject());
            }
            return null;
        }
        public static implicit operator ClrObject(ServiceRoute serviceRoute)
        {
            if (serviceRoute != null)
            {
                // The ClrObject is built from the held route rather than from this wrapper.
                return serviceRoute._ServiceRoute.AsClrObject();
            }
            return null;
        }
        #endregion

        // 声明内部变量
        private System.ServiceModel.Activation.ServiceRoute _ServiceRoute;

        #region 属性#ServiceRoute

        // 获取或设置请求 URL 的 URL 参数值的正则表达式模式。
        //
        // 返回结果:
        //     一个包含正则表达式的字典，以便和请求进行匹配。
        [DispId(0)]
        public VallaRel.Web.Routing.RouteValueDictionary Constraints
        {
            get
            {
                // Each read wraps the route's current constraint dictionary. This wrapper caches
                // nothing, so a value set through the framework route shows up on the next read.
                return _ServiceRoute.Constraints.Wrap<VallaRel.Web.Routing.RouteValueDictionary>();
            }
            set
            {
                // The setter unwraps to the framework dictionary first, because the framework
                // route property takes only that type.
                var value_local = value.UnWrap<System.Web.Routing.RouteValueDictionary>();
                _ServiceRoute.Constraints = value_local;
            }
        }

        // 获取未解析的 URL 的值。
        //
        // 返回结果:
        //     URL 的值（如果它包含任何未解析的部分，则为 null）。
        [DispId(1)]
        public VallaRel.Web.Routing.RouteValueDictionary DataTokens
        {
            get
            {
                // Data tokens follow the same wrap-on-read and unwrap-on-write pattern as
                // Constraints, and the dictionary is held only by the framework route.
                return _ServiceRoute.DataTokens.Wrap<VallaRel.Web.Routing.RouteValueDictionary>();
            }
            set
            {
                var value_local = value.UnWrap<System.Web.Routing.RouteValueDictionary>();
                _ServiceRoute.DataTokens = value_local;
            }
        }

        // 获取或设置 URL 参数的默认值。
        //
        // 返回结果:
        //     URL 参数的默认值。
        [DispId(2)]
        public VallaRel.Web.Routing.RouteValueDictionary Defaults
        {
            get
            {
                return _ServiceRoute.Defaults.Wrap<VallaRel.Web.Routing.RouteValueDictionary>();
            }
            set
            {
                // Defaults are likewise unwrapped to the framework dictionary before they are
                // assigned to the held route.
                var value_local = value.UnWrap<System.Web.Routing.RouteValueDictionary>();
                _ServiceRoute.Defaults = value_local;
            }
        }

        // 获取或设置为 ASP.NET 请求生成处理程序的类型。
        //
        // 返回结果:
        //     为此路由定义的 System.Web.IRouteHandler 对象。
        [DispId(3)]
        public VallaRel.Web.Routing.IRouteHandler RouteHandler
        {
            get
            {
                return _ServiceRoute.RouteHandler.Wrap<VallaRel.Web.Routing.IRouteHandler>();
            }
            set
            {
                // The handler wrapper is unwrapped to the framework IRouteHandler before it
                // replaces the route's handler.
                var value_local = value.UnWrap<System.Web.Routing.IRouteHandler>();
                _ServiceRoute.RouteHandler = value_local;
            }
        }

        // 获取或设置映射表的 URL。
        //
        // 返回结果:
        //     表示映射的 URL。
        [DispId(4)]
        public String Url
        {
            get
            {
                // Url is a plain string and needs no wrapping in either direction.
                return _ServiceRoute.Url;
            }
            set
            {
                _ServiceRoute.Url = value;
            }
        }
        // 获取一个值，该值指示路由系统是否应处理物理文件的请求。
        //
        // 返回结果:
        //     如果路由系统处理物理文件的请求，则为 true，否则为 false。
        [DispId(5)]
        public Boolean RouteExistingFiles
        {
            get
            {
                return _ServiceRoute.RouteExistingFiles;
            }
            set
            {
                // The bool passes straight through to the held route.
                _ServiceRoute.RouteExistingFiles = value;
            }
        }
        #endregion

        #region 方法#ServiceRoute

        //返回有关此路由的信息。
        //
        //参数:
        //  httpContext:
        //    封装有关 HTTP 请求的信息的对象。
        //
        //返回结果:
        //    System.Web.Routing.RouteData 对象，该对象包含路由的值定义、约束和数据令牌。
        [DispId(6)]
        public VallaRel.Web.Routing.RouteData GetRouteData(VallaRel.Web.HttpContextBase httpContext)
        {
            // httpContext is handed to the framework call as is, with no UnWrap step, and the
            // returned route data is wrapped as a RouteData wrapper.
            return _ServiceRoute.GetRouteData(httpContext).Wrap<VallaRel.Web.Routing.RouteData>();
        }
        //返回该路由定义的每个参数的 URL。
        //
        //参数:
        //  requestContext:
        //    System.Web.Routing.RequestContext 对象。
        //
        //  values:
        //     一个对象，其中包含当前请求的参数值。
        //
        //返回结果:
        //     包含参数值的 System.Web.Routing.VirtualPathData 对象。
        [DispId(7)]
        public VallaRel.Web.Routing.VirtualPathData GetVirtualPath(VallaRel.Web.Routing.RequestContext requestContext, VallaRel.Web.Routing.RouteValueDictionary values)
        {
            // Both arguments are unwrapped into locals before the call, because the framework
            // GetVirtualPath takes framework RequestContext and RouteValueDictionary instances.
            var requestContext_local = requestContext.UnWrap<System.Web.Routing.RequestContext>();
            var values_local = values.UnWrap<System.Web.Routing.RouteValueDictionary>();
            return _ServiceRoute.GetVirtualPath(requestContext_local, values_local).Wrap<VallaRel.Web.Routing.VirtualPathData>();
        }

        // 返回包含有关当前对象的信息的字符串。
        //
        // 返回结果:
        //     字符串对象，它表示当前对象，该对象是一个独立包装类型，没有基类。
        [DispId(8)]
        public override string ToString()
        {
            return _ServiceRoute.ToString();
        }

        // 返回一个值，该值指示此实例是否等于指定对象。
        //
        // 参数:
        //   obj:
        //     System.Object 是要与此实例进行比较的对象。
        //
        // 返回结果:
        //     如果 true 等于此实例，则为 obj ；否则为 false。
        [DispId(9)]
        public override bool Equals(object obj)
        {
            // Equality and the hash below both come from the held route, so wrappers over one
            // route hash alike.
            return _ServiceRoute.Equals(obj.UnwrapObject());
        }

        // 返回一个值，该值指示此实例是否等于指定对象。
        //
        // 参数:
        //   obj:
        //     System.Object 是要与此实例进行比较的对象。
        //
        // 返回结果:
        //     如果 true 等于此实例，则为 obj ；否则为 false。
        [DispId(10)]
        public bool Equals(ClrObject obj)
        {
            return _ServiceRoute.Equals(obj.UnwrapObject());
        }

        // 作为此实例的哈希函数。
        //
        // 返回结果:
        //     32 位带符号整数，它是此实例的哈希码。
        [DispId(11)]
        public override int GetHashCode()
        {
            return _ServiceRoute.GetHashCode();
        }
        #endregion

        #region 完全属性声明#ServiceRoute

        // ServiceRoute 隐式转化为父级别
        [DispId(12)]
        public VallaRel.Web.Routing.Route AsRoute()
        {
            // Views the same route through the base Route wrapper; the constructor that takes a
            // Route wrapper unwraps it back.
            return _ServiceRoute.Wrap<VallaRel.Web.Routing.Route>();
        }


        // 返回当前实例的类型

        [DispId(13)]
        public Type GetType()
        {
            // This method hides object.GetType. Through this class it reports the held route's
            // type via AsNType, while an object reference still yields the wrapper's type.
            return _ServiceRoute.GetType().AsNType();
        }

        // 返回当前实例的类型
        [DispId(14)]
        public Type GetWrappedType()
        {
            // Returns the wrapper's own type, not the held route's.
            return base.GetType().AsNType();
        }

        // 返回当前包装的实例
        [DispId(15)]
        public object Unwrap()
        {
            // Returns the same reference that the conversion to the framework ServiceRoute gives.
            return _ServiceRoute;
        }


        /// <summary>
        ///  Gets the instance pointer as a integer pointer
        /// </summary>
        /// <returns>The instance pointer as a integer pointer.</returns>
        [DispId(16)]
        public IntPtr AsPointer()
        {
            return this._ServiceRoute.AsPointer();
        }


        /// <summary>
        ///  Gets the instance pointer as a client object.
        /// </summary>
        /// <returns>The instance pointer as a client object.</returns>
        [DispId(17)]
        public ClrObject AsClrObject()
        {
            return this._ServiceRoute.AsClrObject();
        }
        #endregion
    }
    #endregion
}
