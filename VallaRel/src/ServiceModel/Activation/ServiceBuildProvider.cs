/*
 * Wraps a framework ServiceBuildProvider so its compilation members can be called through
 * COM-style dispatch. One private field holds the framework provider. Constructors take an
 * existing provider, build a default one, or unwrap a BuildProvider_Comp wrapper, and four
 * implicit conversions link this wrapper, the framework type and ClrObject, with null mapped to
 * null. Members forward to the field: framework results are wrapped on the way out through Wrap or
 * AsNType, while compiler results and the assembly builder are handed over with no UnWrap step.
 */
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using System;
using System.Collections.Generic;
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
using VallaRel.Security;
using VallaRel.Configuration.Internal;

namespace VallaRel.ServiceModel.Activation
{
    #region 类型定义#ServiceBuildProvider

    public class ServiceBuildProvider : IClrObject
    {
        // 摘要:
        //     初始化 ServiceBuildProvider 类的新实例。
        public ServiceBuildProvider(System.ServiceModel.Activation.ServiceBuildProvider serviceBuildProvider)
        {
            // The argument is stored as given and null is not rejected; a wrapper around null
            // throws NullReferenceException on its first forwarded member access.
            _ServiceBuildProvider = serviceBuildProvider;
        }

        // 摘要:
        //     初始化 ServiceBuildProvider 类的新实例。
        public ServiceBuildProvider() : this(new System.ServiceModel.Activation.ServiceBuildProvider())
        {
        }

        // ServiceBuildProvider 的隐式转化
        public ServiceBuildProvider(BuildProvider_Comp buildprovider)
            : this(buildprovider.UnWrap<System.ServiceModel.Activation.ServiceBuildProvider>())
        {
        }
        #region 类型转换#ServiceBuildProvider

        // ServiceBuildProvider 的隐式转化.   
        public static implicit operator ServiceBuildProvider(System.ServiceModel.Activation.ServiceBuildProvider serviceBuildProvider)
        {
            // Null in gives null out, so converting an absent framework provider never produces a
            // wrapper with nothing inside.
            if (serviceBuildProvider != null)
            {
                return new ServiceBuildProvider(serviceBuildProvider);
            }
            return null;
        }

        public static implicit operator System.ServiceModel.Activation.ServiceBuildProvider (ServiceBuildProvider serviceBuildProvider)
        {
            if (serviceBuildProvider != null)
            {
                // Gives back the held field reference itself, so both sides share one provider
                // object.
                return serviceBuildProvider._ServiceBuildProvider;
            }
            return null;
        }
        public static implicit operator ServiceBuildProvider(ClrObject rObject)
        {
            if (!(rObject == null))
            {
                // The cast throws InvalidCastException if the unwrapped object is not a framework
                // ServiceBuildProvider.
                return new ServiceBuildProvider((System.ServiceModel.Activation.ServiceBuildProvider)rObject.UnwrapObject());
            }
            return null;
        }
        public static implicit operator ClrObject(ServiceBuildProvider serviceBuildProvider)
        {
            if (serviceBuildProvider != null)
            {
                // The ClrObject comes from the held provider, not from this wrapper object.
                return serviceBuildProvider._ServiceBuildProvider.AsClrObject();
            }
            return null;
        }
        #endregion

        // 声明内部变量
        private System.ServiceModel.Activation.ServiceBuildProvider _ServiceBuildProvider;

        #region 属性#ServiceBuildProvider

        // 获取通过使用此生成提供程序生成的文件类型关联的编译器类型。
        //
        // 返回结果:
        // CompilerType 对象，表示与此生成提供程序关联的文件类型的编译器。
        [DispId(0)]
        public CompilerType CodeCompilerType
        {
            get
            {
                // Each read asks the held provider for its compiler type and wraps the result as a
                // CompilerType wrapper.
                return _ServiceBuildProvider.CodeCompilerType.Wrap<CompilerType>();
            }
        }

        // 获取一组由生成提供程序检查的虚拟路径。 
        //
        // 返回结果:
        // System.Web.VirtualPathCollection 对象，表示生成提供程序已知的文件的虚拟路径。
        [DispId(1)]
        public ICollection VirtualPathDependencies
        {
            get
            {
                // The dependency collection is read from the held provider on each access and
                // exposed through the ICollection wrapper.
                return _ServiceBuildProvider.VirtualPathDependencies.Wrap<ICollection>();
            }
        }
        #endregion

        #region 方法#ServiceBuildProvider
        // 指定生成提供程序的功能。
        //
        // 参数:
        //   results:
        //     表示编译的结果。
        //
        // 返回结果:
        //     枚举的位 字段组合 System.Web.Compilation.BuildProviderResultFlags 确定编译后 生成的文件变为 可用的条件和类型。
        [DispId(2)]
        public System.Web.Compilation.BuildProviderResultFlags GetResultFlags(CompilerResults results)
        {
            // The flags are a framework enum value and come back unwrapped; results is passed
            // straight through with no UnWrap step.
            return _ServiceBuildProvider.GetResultFlags(results);
        }

        // 为此生成提供程序操作的虚拟路径文件生成源代码。
        //
        // 参数:
        //   assemblyBuilder:
        //     AssemblyBuilder 对象，根据文件生成的编译代码使用此对象填充生成的 assembly。
        [DispId(3)]
        public void GenerateCode(AssemblyBuilder assemblyBuilder)
        {
            // The held provider writes into the given assembly builder; nothing is returned, so
            // all output lands in that builder.
            _ServiceBuildProvider.GenerateCode(assemblyBuilder);
        }

        // 获取与此生成提供程序关联的自定义字符串。
        //
        // 参数:
        //   results:
        //     编译的结果。
        //
        // 返回结果:
        //     默认情况下，null。
        [DispId(4)]
        public string GetCustomString(CompilerResults results)
        {
            return _ServiceBuildProvider.GetCustomString(results);
        }

        // 获取动态编译页的类型。 
        //
        // 参数:
        //   results:
        //     编译的结果。
        //
        // 返回结果:
        //     从动态编译页生成的类型。
        [DispId(5)]
        public Type GetGeneratedType(CompilerResults results)
        {
            // The generated framework type is converted with AsNType before it is returned.
            return _ServiceBuildProvider.GetGeneratedType(results).AsNType();
        }

        // 捕捉并显示编译错误的结果。
        //
        // 参数:
        //   results:
        //     编译的结果。
        [DispId(6)]
        public void ProcessCompileErrors(CompilerResults results)
        {
            // Handling of the compile errors is left entirely to the held provider.
            _ServiceBuildProvider.ProcessCompileErrors(results);
        }

        // 返回包含有关当前对象的信息的字符串。
        //
        // 返回结果:
        //     字符串对象，它表示当前对象，该对象是一个独立包装类型，没有基类。
        [DispId(7)]
        public override string ToString()
        {
            return _ServiceBuildProvider.ToString();
        }

        // 返回一个值，该值指示此实例是否等于指定对象。
        //
        // 参数:
        //   obj:
        //     System.Object 是要与此实例进行比较的对象。
        //
        // 返回结果:
        //     如果 true 等于此实例，则为 obj ；否则为 false。
        [DispId(8)]
        public override bool Equals(object obj)
        {
            // The held provider's Equals decides the result against what UnwrapObject yields for
            // the argument. GetHashCode below also comes from the held provider, so wrappers
            // around one provider hash alike.
            return _ServiceBuildProvider.Equals(obj.UnwrapObject());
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
        public bool Equals(ClrObject obj)
        {
            return _ServiceBuildProvider.Equals(obj.UnwrapObject());
        }

        // 作为此实例的哈希函数。
        //
        // 返回结果:
        //     32 位带符号整数，它是此实例的哈希码。
        [DispId(10)]
        public override int GetHashCode()
        {
            return _ServiceBuildProvider.GetHashCode();
        }
        #endregion

        #region 完全属性声明#ServiceBuildProvider

        // ServiceBuildProvider 隐式转化为父级别
        [DispId(11)]
        public BuildProvider_Comp AsBuildProvider_()
        {
            // Views the same held provider through the BuildProvider_Comp base wrapper; the
            // constructor that takes a BuildProvider_Comp goes the other way.
            return _ServiceBuildProvider.Wrap<BuildProvider_Comp>();
        }


        // 返回当前实例的类型

        [DispId(12)]
        public Type GetType()
        {
            // This method hides object.GetType instead of overriding it. Through this class it
            // reports the held provider's type via AsNType, while an object-typed reference still
            // gets the wrapper's own type.
            return _ServiceBuildProvider.GetType().AsNType();
        }

        // 返回当前实例的类型
        [DispId(13)]
        public Type GetWrappedType()
        {
            // base.GetType() is the wrapper's own runtime type, not the type of the held provider.
            return base.GetType().AsNType();
        }

        // 返回当前包装的实例
        [DispId(14)]
        public object Unwrap()
        {
            // Returns the field reference, the same object the conversion to the framework type
            // gives.
            return _ServiceBuildProvider;
        }


        /// <summary>
        ///  Gets the instance pointer as a integer pointer
        /// </summary>
        /// <returns>The instance pointer as a integer pointer.</returns>
        [DispId(15)]
        public IntPtr AsPointer()
        {
            return this._ServiceBuildProvider.AsPointer();
        }


        /// <summary>
        ///  Gets the instance pointer as a client object.
        /// </summary>
        /// <returns>The instance pointer as a client object.</returns>
        [DispId(16)]
        public ClrObject AsClrObject()
        {
            return this._ServiceBuildProvider.AsClrObject();
        }
        #endregion
    }
    #endregion
}
