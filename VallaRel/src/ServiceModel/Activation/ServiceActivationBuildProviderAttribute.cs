/*
 * Exposes a framework ServiceActivationBuildProviderAttribute through COM-style dispatch by
 * holding one instance in a private field and forwarding each member to it. An instance can wrap
 * an existing framework object, a fresh default one, or one unwrapped from a base Attribute
 * wrapper. Four implicit conversions link this wrapper, the framework type and ClrObject, and each
 * maps null to null. Framework objects leave through Wrap, AsClrObject or AsNType, and incoming
 * arguments go through UnwrapObject before they reach the held attribute.
 */
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using System;
using System.Runtime.InteropServices;
using System.ServiceModel.Activation;
using VallaRel.Collections;
using VallaRel.CodeDom.Compiler;
using VallaRel.Web.Compilation;
using VallaRel.Web.UI;
using VallaRel.Web.Configuration;
using VallaRel.Configuration;
using VallaRel.Configuration.Provider;
using VallaRel.Data.Common;
using VallaRel.Data.SqlClient;
using VallaRel.Web;
using VallaRel.Web.Routing;
using VallaRel.ServiceModel.Channels;
using System.Runtime.CompilerServices;

namespace VallaRel.ServiceModel.Activation
{
    #region 类型定义#ServiceActivationBuildProviderAttribute

    /// <summary>
    /// Any member that reads a property of the held field or calls a method on it throws
    /// NullReferenceException if the field is null.
    /// </summary>
    public class ServiceActivationBuildProviderAttribute : IClrObject
    {
        // 摘要:
        //     初始化 ServiceActivationBuildProviderAttribute 类的新实例。
        public ServiceActivationBuildProviderAttribute(System.ServiceModel.Activation.ServiceActivationBuildProviderAttribute serviceActivationBuildProviderAttribute)
        {
            // The argument is stored as given with no null check, so the conversion operators are
            // the only place that filters null out.
            _ServiceActivationBuildProviderAttribute = serviceActivationBuildProviderAttribute;
        }

        // 摘要:
        //     初始化 ServiceActivationBuildProviderAttribute 类的新实例。
        public ServiceActivationBuildProviderAttribute() : this(new System.ServiceModel.Activation.ServiceActivationBuildProviderAttribute())
        {
        }

        // ServiceActivationBuildProviderAttribute 的隐式转化
        public ServiceActivationBuildProviderAttribute(Attribute attribute)
            : this(attribute.UnWrap< System.ServiceModel.Activation.ServiceActivationBuildProviderAttribute>())
        {
        }
        #region 类型转换#ServiceActivationBuildProviderAttribute

        // ServiceActivationBuildProviderAttribute 的隐式转化.   
        public static implicit operator ServiceActivationBuildProviderAttribute(System.ServiceModel.Activation.ServiceActivationBuildProviderAttribute serviceActivationBuildProviderAttribute)
        {
            // A null framework object converts to null, not to a wrapper around null whose
            // forwarded members would throw.
            if (serviceActivationBuildProviderAttribute != null)
            {
                return new ServiceActivationBuildProviderAttribute(serviceActivationBuildProviderAttribute);
            }
            return null;
        }

        /// <summary>
        /// Hands back the field reference itself rather than a copy, so changes made through the
        /// framework reference show through this wrapper too.
        /// </summary>
        public static implicit operator System.ServiceModel.Activation.ServiceActivationBuildProviderAttribute (ServiceActivationBuildProviderAttribute serviceActivationBuildProviderAttribute)
        {
            if (serviceActivationBuildProviderAttribute != null)
            {
                return serviceActivationBuildProviderAttribute._ServiceActivationBuildProviderAttribute;
            }
            return null;
        }
        public static implicit operator ServiceActivationBuildProviderAttribute(ClrObject rObject)
        {
            // Written as a negated equality, so an == operator declared by ClrObject, if there is
            // one, decides what counts as null.
            if (!(rObject == null))
            {
                // The explicit cast throws InvalidCastException when the unwrapped object is of
                // another type; a null result passes the cast and gives a wrapper that holds null.
                return new ServiceActivationBuildProviderAttribute((System.ServiceModel.Activation.ServiceActivationBuildProviderAttribute)rObject.UnwrapObject());
            }
            return null;
        }
        public static implicit operator ClrObject(ServiceActivationBuildProviderAttribute serviceActivationBuildProviderAttribute)
        {
            if (serviceActivationBuildProviderAttribute != null)
            {
                // The ClrObject is made from the held attribute, not from this wrapper object.
                return serviceActivationBuildProviderAttribute._ServiceActivationBuildProviderAttribute.AsClrObject();
            }
            return null;
        }
        #endregion

        // 声明内部变量
        private System.ServiceModel.Activation.ServiceActivationBuildProviderAttribute _ServiceActivationBuildProviderAttribute;

        #region 属性#ServiceActivationBuildProviderAttribute
        #endregion

        #region 方法#ServiceActivationBuildProviderAttribute
        /// <summary>
        /// The DispId values, 0 to 15 in this class, are the numbers late-bound COM clients use to
        /// call members; renumbering or reusing one sends callers already bound to it to a
        /// different member.
        /// </summary>
        [DispId(0)]
        public object TypeId
        {
            get
            {
                return _ServiceActivationBuildProviderAttribute.TypeId;
            }
        }


        /// <summary>
        /// Gives the same value as TypeId, but as a ClrObject for clients that take that form
        /// instead of a raw object.
        /// </summary>
        [DispId(1)]
        public ClrObject TypeId_
        {
            get
            {
                return _ServiceActivationBuildProviderAttribute.TypeId.AsClrObject();
            }
        }


        // 摘要:
        //     返回一个值，该值指示此实例是否等于指定对象。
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
            // The argument goes through UnwrapObject first, and the held attribute's Equals
            // decides the result against whatever that call yields.
            return _ServiceActivationBuildProviderAttribute.Equals(obj.UnwrapObject());
        }

        // 摘要:
        //     返回一个值，该值指示此实例是否等于指定对象。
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
            return _ServiceActivationBuildProviderAttribute.Equals(obj.UnwrapObject());
        }

        // 摘要:
        //     作为此实例的哈希函数。
        //
        // 返回结果:
        //     32 位带符号整数，它是此实例的哈希码。
        [DispId(4)]
        public override int GetHashCode()
        {
            // The hash comes from the held instance, so two wrappers around one framework
            // attribute produce the same hash, in line with the forwarded Equals.
            return _ServiceActivationBuildProviderAttribute.GetHashCode();
        }

        // 摘要:
        //     返回一个值，该值指示此实例是否与指定对象匹配。
        //
        // 参数:
        //   obj:
        //     要与此实例进行比较的对象。
        //
        // 返回结果:
        //     如果此实例与 obj 匹配，则为 true；否则为 false。
        [DispId(5)]
        public bool Match(object obj)
        {
            // As with Equals, the argument is unwrapped first, and the comparison is left entirely
            // to the held attribute's Match.
            return _ServiceActivationBuildProviderAttribute.Match(obj.UnwrapObject());
        }

        // 摘要:
        //     返回一个值，该值指示此实例是否与指定对象匹配。
        //
        // 参数:
        //   obj:
        //     要与此实例进行比较的对象。
        //
        // 返回结果:
        //     如果此实例与 obj 匹配，则为 true；否则为 false。
        [DispId(6)]
        public bool Match(ClrObject obj)
        {
            return _ServiceActivationBuildProviderAttribute.Match(obj.UnwrapObject());
        }

        // 摘要:
        //     返回此实例的是否为默认特性的指示符。
        //
        // 返回结果:
        //     如果是默认特性，则为 true，否则为 false。
        [DispId(7)]
        public bool IsDefaultAttribute()
        {
            return _ServiceActivationBuildProviderAttribute.IsDefaultAttribute();
        }

        // 摘要:
        //     返回表示当前对象的字符串。
        [DispId(8)]
        public override string ToString()
        {
            return _ServiceActivationBuildProviderAttribute.ToString();
        }
        #endregion

        #region 完全属性声明#ServiceActivationBuildProviderAttribute

        // ServiceActivationBuildProviderAttribute 隐式转化为父级别
        [DispId(9)]
        public Attribute AsAttribute()
        {
            // Wraps the held instance as the base Attribute wrapper; the constructor that takes an
            // Attribute reverses this by unwrapping back to the framework type.
            return _ServiceActivationBuildProviderAttribute.Wrap<Attribute>();
        }

        // ServiceActivationBuildProviderAttribute 隐式转化为父级接口
        [DispId(10)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return _ServiceActivationBuildProviderAttribute.Wrap<VallaRel.Runtime.InteropServices._Attribute>();
        }

        // 返回当前实例的类型

        [DispId(11)]
        public Type GetType()
        {
            // This method hides object.GetType rather than overriding it. Through this class it
            // reports the held attribute's type, converted by AsNType, while a caller holding the
            // wrapper through an object reference still gets the wrapper's own type.
            return _ServiceActivationBuildProviderAttribute.GetType().AsNType();
        }

        // 返回当前实例的类型
        [DispId(12)]
        public Type GetWrappedType()
        {
            // Despite its name, base.GetType() reads the runtime type of this wrapper object, not
            // of the held instance; GetType above is the one that reports the held type.
            return base.GetType().AsNType();
        }

        // 返回当前包装的实例
        [DispId(13)]
        public object Unwrap()
        {
            // Returns the field reference itself, the same object the conversion to the framework
            // type gives.
            return _ServiceActivationBuildProviderAttribute;
        }


        /// <summary>
        ///  Gets the instance pointer as a integer pointer
        /// </summary>
        /// <returns>The instance pointer as a integer pointer.</returns>
        [DispId(14)]
        public IntPtr AsPointer()
        {
            return this._ServiceActivationBuildProviderAttribute.AsPointer();
        }


        /// <summary>
        ///  Gets the instance pointer as a client object.
        /// </summary>
        /// <returns>The instance pointer as a client object.</returns>
        [DispId(15)]
        public ClrObject AsClrObject()
        {
            return this._ServiceActivationBuildProviderAttribute.AsClrObject();
        }
        #endregion
    }
    #endregion
}
