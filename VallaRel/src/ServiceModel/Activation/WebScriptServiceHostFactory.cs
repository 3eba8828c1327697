/*
 * Wraps a framework WebScriptServiceHostFactory so host creation can be driven through COM-style
 * dispatch. One private field holds the factory. Constructors take an existing factory, build a
 * default one, or unwrap one from a ServiceHostFactory wrapper, and implicit conversions link the
 * wrapper, the framework type and ClrObject, with null mapped to null. CreateServiceHost casts the
 * UriArray to a framework Uri array, lets the held factory create the host and wraps it as
 * ServiceHostBase.
 */
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using System;
using System.Runtime.InteropServices;
using System.ServiceModel.Activation;
using VallaRel.Collections;
using System.Web;
using VallaRel.Web;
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
    #region 类型定义#WebScriptServiceHostFactory

    public class WebScriptServiceHostFactory : IClrObject
    {
        // 摘要:
        //     初始化 WebScriptServiceHostFactory 类的新实例。
        public WebScriptServiceHostFactory(System.ServiceModel.Activation.WebScriptServiceHostFactory webScriptServiceHostFactory)
        {
            // The factory is stored unchecked; a null here surfaces as NullReferenceException on
            // the first forwarded member.
            _WebScriptServiceHostFactory = webScriptServiceHostFactory;
        }

        // 摘要:
        //     初始化 WebScriptServiceHostFactory 类的新实例。
        public WebScriptServiceHostFactory() : this(new System.ServiceModel.Activation.WebScriptServiceHostFactory())
        {
        }

        // WebScriptServiceHostFactory 的隐式转化
        public WebScriptServiceHostFactory(ServiceHostFactory servicehostfactory)
            : this(servicehostfactory.UnWrap<System.ServiceModel.Activation.WebScriptServiceHostFactory>())
        {
        }
        #region 类型转换#WebScriptServiceHostFactory

        // WebScriptServiceHostFactory 的隐式转化.   
        public static implicit operator WebScriptServiceHostFactory(System.ServiceModel.Activation.WebScriptServiceHostFactory webScriptServiceHostFactory)
        {
            // Null in gives null out, never a wrapper around null.
            if (webScriptServiceHostFactory != null)
            {
                return new WebScriptServiceHostFactory(webScriptServiceHostFactory);
            }
            return null;
        }

        public static implicit operator System.ServiceModel.Activation.WebScriptServiceHostFactory (WebScriptServiceHostFactory webScriptServiceHostFactory)
        {
            if (webScriptServiceHostFactory != null)
            {
                // Returns the held factory itself, so both references share it.
                return webScriptServiceHostFactory._WebScriptServiceHostFactory;
            }
            return null;
        }
        public static implicit operator WebScriptServiceHostFactory(ClrObject rObject)
        {
            if (!(rObject == null))
            {
                // Throws InvalidCastException when the unwrapped object is not a framework
                // WebScriptServiceHostFactory.
                return new WebScriptServiceHostFactory((System.ServiceModel.Activation.WebScriptServiceHostFactory)rObject.UnwrapObject());
            }
            return null;
        }
        public static implicit operator ClrObject(WebScriptServiceHostFactory webScriptServiceHostFactory)
        {
            if (webScriptServiceHostFactory != null)
            {
                // The ClrObject is built from the held factory, not from this wrapper.
                return webScriptServiceHostFactory._WebScriptServiceHostFactory.AsClrObject();
            }
            return null;
        }
        #endregion

        // 声明内部变量
        private System.ServiceModel.Activation.WebScriptServiceHostFactory _WebScriptServiceHostFactory;

        #region 方法#WebScriptServiceHostFactory

        // 使用指定配置文件设置或指定的文件的构造函数字符串和基址创建支持 Ajax 的 WCF 服务的首选 System.ServiceModel.ServiceHost 实例。
        //
        // 参数:
        //   constructorString:
        //     System.String 对象，它包含配置文件的完全限定类型名称或指定服务的文件的虚拟路径。
        //
        //   baseAddresses:
        //     基址的 System.Array。
        //
        // 返回结果:
        //     首选 WebScriptServiceHost 类的 ServiceHost 实例。
        [DispId(0)]
        public ServiceHostBase CreateServiceHost(string constructorString, UriArray baseAddresses)
        {
            // The UriArray is cast to the framework Uri[] first. The framework host comes back
            // wrapped as the ServiceHostBase wrapper, the same return shape as
            // ServiceHostFactory.CreateServiceHost.
            return _WebScriptServiceHostFactory.CreateServiceHost(constructorString, (System.Uri[])baseAddresses).Wrap<ServiceHostBase>();
        }

        // 返回包含有关当前对象的信息的字符串。
        //
        // 返回结果:
        //     字符串对象，它表示当前对象，该对象是一个独立包装类型，没有基类。
        [DispId(1)]
        public override string ToString()
        {
            return _WebScriptServiceHostFactory.ToString();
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
            // Compares the held factory with what UnwrapObject returns for the argument; the hash
            // below also comes from the held factory.
            return _WebScriptServiceHostFactory.Equals(obj.UnwrapObject());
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
            return _WebScriptServiceHostFactory.Equals(obj.UnwrapObject());
        }

        // 作为此实例的哈希函数。
        //
        // 返回结果:
        //     32 位带符号整数，它是此实例的哈希码。
        [DispId(4)]
        public override int GetHashCode()
        {
            return _WebScriptServiceHostFactory.GetHashCode();
        }
        #endregion

        #region 完全属性声明#WebScriptServiceHostFactory

        // WebScriptServiceHostFactory 隐式转化为父级别
        [DispId(5)]
        public ServiceHostFactory AsServiceHostFactory()
        {
            // Views the held factory through the ServiceHostFactory wrapper, the counterpart of
            // the constructor that unwraps a ServiceHostFactory wrapper back to this type.
            return _WebScriptServiceHostFactory.Wrap<ServiceHostFactory>();
        }


        // 返回当前实例的类型

        [DispId(6)]
        public Type GetType()
        {
            // This method hides object.GetType; here it reports the held factory's type via
            // AsNType.
            return _WebScriptServiceHostFactory.GetType().AsNType();
        }

        // 返回当前实例的类型
        [DispId(7)]
        public Type GetWrappedType()
        {
            // Reports this wrapper's own type, not the held factory's.
            return base.GetType().AsNType();
        }

        // 返回当前包装的实例
        [DispId(8)]
        public object Unwrap()
        {
            // Returns the same reference that the conversion to the framework factory gives.
            return _WebScriptServiceHostFactory;
        }


        /// <summary>
        ///  Gets the instance pointer as a integer pointer
        /// </summary>
        /// <returns>The instance pointer as a integer pointer.</returns>
        [DispId(9)]
        public IntPtr AsPointer()
        {
            // The pointer comes from the held factory, not from this wrapper.
            return this._WebScriptServiceHostFactory.AsPointer();
        }


        /// <summary>
        ///  Gets the instance pointer as a client object.
        /// </summary>
        /// <returns>The instance pointer as a client object.</returns>
        [DispId(10)]
        public ClrObject AsClrObject()
        {
            return this._WebScriptServiceHostFactory.AsClrObject();
        }
        #endregion
    }
    #endregion
}
