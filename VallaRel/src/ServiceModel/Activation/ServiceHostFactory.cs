/*
 * Wraps a framework ServiceHostFactory behind a surface that COM-style dispatch can reach. One
 * private field holds the factory, and constructors supply an existing factory, a default one, or
 * one unwrapped from a ServiceHostFactoryBase wrapper. Implicit conversions move between the
 * wrapper, the framework type and ClrObject, with null mapped to null. Host creation converts the
 * incoming UriArray to a framework Uri array, lets the held factory build the host, and wraps the
 * result as ServiceHostBase.
 */
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using System;
using System.Runtime.InteropServices;
using System.ServiceModel.Activation;
using VallaRel.Collections;
using System.Web;
using VallaRel.Web.Compilation;
using VallaRel.Web.Configuration;
using VallaRel.Configuration;
using VallaRel.Configuration.Provider;
using VallaRel.Data.SqlClient;
using VallaRel.EnterpriseServices;
using VallaRel.Web.Routing;
using VallaRel.Web.UI;
using VallaRel.Web.Services;

namespace VallaRel.ServiceModel.Activation
{
    #region 类型定义#ServiceHostFactory

    public class ServiceHostFactory : IClrObject
    {
        // 摘要:
        //     初始化 ServiceHostFactory 类的新实例。
        public ServiceHostFactory(System.ServiceModel.Activation.ServiceHostFactory serviceHostFactory)
        {
            // There is no null check; a wrapper built on null throws NullReferenceException when
            // CreateServiceHost or the object members touch the field.
            _ServiceHostFactory = serviceHostFactory;
        }

        // 摘要:
        //     初始化 ServiceHostFactory 类的新实例。
        public ServiceHostFactory() : this(new System.ServiceModel.Activation.ServiceHostFactory())
        {
        }

        // ServiceHostFactory 的隐式转化
        public ServiceHostFactory(ServiceHostFactoryBase servicehostfactorybase)
            : this(servicehostfactorybase.UnWrap<System.ServiceModel.Activation.ServiceHostFactory>())
        {
        }
        #region 类型转换#ServiceHostFactory

        // ServiceHostFactory 的隐式转化.   
        public static implicit operator ServiceHostFactory(System.ServiceModel.Activation.ServiceHostFactory serviceHostFactory)
        {
            // A null factory converts to null, not to a wrapper around null.
            if (serviceHostFactory != null)
            {
                return new ServiceHostFactory(serviceHostFactory);
            }
            return null;
        }

        public static implicit operator System.ServiceModel.Activation.ServiceHostFactory (ServiceHostFactory serviceHostFactory)
        {
            if (serviceHostFactory != null)
            {
                // Hands back the held field itself, so the caller and this wrapper share one
                // factory.
                return serviceHostFactory._ServiceHostFactory;
            }
            return null;
        }
        public static implicit operator ServiceHostFactory(ClrObject rObject)
        {
            if (!(rObject == null))
            {
                // Throws InvalidCastException if the unwrapped object is some other type; a null
                // result gives a wrapper that holds null.
                return new ServiceHostFactory((System.ServiceModel.Activation.ServiceHostFactory)rObject.UnwrapObject());
            }
            return null;
        }
        public static implicit operator ClrObject(ServiceHostFactory serviceHostFactory)
        {
            if (serviceHostFactory != null)
            {
                return serviceHostFactory._ServiceHostFactory.AsClrObject();
            }
            return null;
        }
        #endregion

        // 声明内部变量
        private System.ServiceModel.Activation.ServiceHostFactory _ServiceHostFactory;

        #region 方法#ServiceHostFactory

        // 使用指定配置文件设置或指定文件的构造函数字符串和基址创建服务的新实例。
        //
        // 参数:
        //   constructorString:
        //     System.String 对象，它包含配置文件的完全限定类型名称或指定服务的文件的虚拟路径。
        //
        //   baseAddresses:
        //     基址的 System.Array。
        //
        // 返回结果:
        //     ServiceHost 类的新实例。
        [DispId(0)]
        public ServiceHostBase CreateServiceHost(string constructorString, UriArray baseAddresses)
        {
            // The explicit cast turns the UriArray into the framework Uri[] the factory takes. The
            // host comes back wrapped as the base ServiceHostBase wrapper, whatever its concrete
            // type.
            return _ServiceHostFactory.CreateServiceHost(constructorString, (System.Uri[])baseAddresses).Wrap<ServiceHostBase>();
        }

        // 返回包含有关当前对象的信息的字符串。
        //
        // 返回结果:
        //     字符串对象，它表示当前对象，该对象是一个独立包装类型，没有基类。
        [DispId(1)]
        public override string ToString()
        {
            return _ServiceHostFactory.ToString();
        }

        // 返回一个值，该值指示此实例是否等于指定对象。
        //
        // 参数:
        //   obj:
        //     System.Object 是要与此实例进行比较的对象。
        //
        // 返回结果:
        //     如果 true 等于此实例，则为 obj ；否则为 false。
        [DispId(2)]
        public override bool Equals(object obj)
        {
            // Compares the held factory with what UnwrapObject yields for the argument; the hash
            // below uses the same held factory.
            return _ServiceHostFactory.Equals(obj.UnwrapObject());
        }

        // 返回一个值，该值指示此实例是否等于指定对象。
        //
        // 参数:
        //   obj:
        //     System.Object 是要与此实例进行比较的对象。
        //
        // 返回结果:
        //     如果 true 等于此实例，则为 obj ；否则为 false。
        [DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return _ServiceHostFactory.Equals(obj.UnwrapObject());
        }

        // 作为此实例的哈希函数。
        //
        // 返回结果:
        //     32 位带符号整数，它是此实例的哈希码。
        [DispId(4)]
        public override int GetHashCode()
        {
            return _ServiceHostFactory.GetHashCode();
        }
        #endregion

        #region 完全属性声明#ServiceHostFactory

        // ServiceHostFactory 隐式转化为父级别
        [DispId(5)]
        public ServiceHostFactoryBase AsServiceHostFactoryBase()
        {
            // Views the same held factory through the ServiceHostFactoryBase wrapper; the matching
            // constructor unwraps it back.
            return _ServiceHostFactory.Wrap<ServiceHostFactoryBase>();
        }


        // 返回当前实例的类型

        [DispId(6)]
        public Type GetType()
        {
            // This method hides object.GetType. Through this class it reports the held factory's
            // type via AsNType, while an object reference still reaches the wrapper's own type.
            return _ServiceHostFactory.GetType().AsNType();
        }

        // 返回当前实例的类型
        [DispId(7)]
        public Type GetWrappedType()
        {
            // Reports the wrapper's own runtime type, not the held factory's.
            return base.GetType().AsNType();
        }

        // 返回当前包装的实例
        [DispId(8)]
        public object Unwrap()
        {
            return _ServiceHostFactory;
        }


        /// <summary>
        ///  Gets the instance pointer as a integer pointer
        /// </summary>
        /// <returns>The instance pointer as a integer pointer.</returns>
        [DispId(9)]
        public IntPtr AsPointer()
        {
            // The pointer comes from the held factory, not from this wrapper.
            return this._ServiceHostFactory.AsPointer();
        }


        /// <summary>
        ///  Gets the instance pointer as a client object.
        /// </summary>
        /// <returns>The instance pointer as a client object.</returns>
        [DispId(10)]
        public ClrObject AsClrObject()
        {
            return this._ServiceHostFactory.AsClrObject();
        }
        #endregion
    }
    #endregion
}
