/*
 * Wraps a framework VirtualPathExtension so its application virtual path, site name and virtual
 * path, along with its attach and detach calls, can be reached through COM-style dispatch. No
 * parameterless constructor is declared, so an instance can only wrap an existing framework
 * extension, either through the constructor or through the implicit conversions. The read-only
 * string properties pass straight through. Attach and Detach unwrap the ServiceHostBase wrapper to
 * the framework host before forwarding.
 */
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using System;
using System.Runtime.InteropServices;
using System.ServiceModel.Activation;
using VallaRel.Collections;
using VallaRel.Web;
using VallaRel.Web.Routing;
using VallaRel.Web.Compilation;
using VallaRel.Web.Configuration;
using VallaRel.Configuration;
using VallaRel.Configuration.Provider;
using VallaRel.Data.SqlClient;
using VallaRel.Web.UI;
using VallaRel.Web.Services;

namespace VallaRel.ServiceModel.Activation
{
    /// <summary>
    /// The type holds a single field, the framework extension, so all state lives there and none on
    /// the wrapper.
    /// </summary>
    public class VirtualPathExtension : IClrObject
    {
        public VirtualPathExtension(System.ServiceModel.Activation.VirtualPathExtension virtualPathExtension)
        {
            // The extension is not checked for null; every forwarded member then throws
            // NullReferenceException on the field.
            _VirtualPathExtension = virtualPathExtension;
        }
        public static implicit operator VirtualPathExtension(System.ServiceModel.Activation.VirtualPathExtension virtualPathExtension)
        {
            if (virtualPathExtension != null)
            {
                // Null converts to null rather than to an empty wrapper.
                return new VirtualPathExtension(virtualPathExtension);
            }
            return null;
        }
        public static implicit operator System.ServiceModel.Activation.VirtualPathExtension(VirtualPathExtension virtualPathExtension)
        {
            if (virtualPathExtension != null)
            {
                // Returns the held extension itself, shared by both references.
                return virtualPathExtension._VirtualPathExtension;
            }
            return null;
        }
        public static implicit operator VirtualPathExtension(ClrObject rObject)
        {
            if (!(rObject == null))
            {
                // Throws InvalidCastException if the unwrapped object is of another type.
                return new VirtualPathExtension((System.ServiceModel.Activation.VirtualPathExtension)rObject.UnwrapObject());
            }
            return null;
        }
        public static implicit operator ClrObject(VirtualPathExtension virtualPathExtension)
        {
            if (virtualPathExtension != null)
            {
                return virtualPathExtension._VirtualPathExtension.AsClrObject();
            }
            return null;
        }

        private System.ServiceModel.Activation.VirtualPathExtension _VirtualPathExtension;

        [DispId(0)]
        public string ApplicationVirtualPath
        {
            get
            {
                // Strings need no wrapping and are read from the held extension on each access.
                return _VirtualPathExtension.ApplicationVirtualPath;
            }
        }
        [DispId(1)]
        public string SiteName
        {
            get
            {
                return _VirtualPathExtension.SiteName;
            }
        }
        [DispId(2)]
        public string VirtualPath
        {
            get
            {
                return _VirtualPathExtension.VirtualPath;
            }
        }
        [DispId(3)]
        public void Attach(ServiceHostBase owner)
        {
            // The host wrapper is unwrapped to the framework ServiceHostBase, the owner type that
            // the framework extension's Attach takes.
            _VirtualPathExtension.Attach(owner.UnWrap<System.ServiceModel.ServiceHostBase>());
        }
        [DispId(4)]
        public void Detach(ServiceHostBase owner)
        {
            // The owner is unwrapped the same way as in Attach before the call is forwarded.
            _VirtualPathExtension.Detach(owner.UnWrap<System.ServiceModel.ServiceHostBase>());
        }

        #region 方法#VirtualPathExtension

        // 返回包含有关当前对象的信息的字符串。
        //
        // 返回结果:
        //     字符串对象，它表示当前对象，该对象是一个独立包装类型，没有基类。
        [DispId(5)]
        public override string ToString()
        {
            return _VirtualPathExtension.ToString();
        }

        // 返回一个值，该值指示此实例是否等于指定对象。
        //
        // 参数:
        //   obj:
        //     System.Object 是要与此实例进行比较的对象。
        //
        // 返回结果:
        //     如果 true 等于此实例，则为 obj ；否则为 false。
        [DispId(6)]
        public override bool Equals(object obj)
        {
            // Equality and the hash below both come from the held extension, with the argument
            // passed through UnwrapObject first.
            return _VirtualPathExtension.Equals(obj.UnwrapObject());
        }

        // 返回一个值，该值指示此实例是否等于指定对象。
        //
        // 参数:
        //   obj:
        //     System.Object 是要与此实例进行比较的对象。
        //
        // 返回结果:
        //     如果 true 等于此实例，则为 obj ；否则为 false。
        [DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return _VirtualPathExtension.Equals(obj.UnwrapObject());
        }

        // 作为此实例的哈希函数。
        //
        // 返回结果:
        //     32 位带符号整数，它是此实例的哈希码。
        [DispId(8)]
         public override int GetHashCode()
         {
             return _VirtualPathExtension.GetHashCode();
         }
        #endregion

        #region 完全属性声明#VirtualPathExtension


        // 返回当前实例的类型

        [DispId(9)]
        public Type GetType()
        {
            // This method hides object.GetType; through this class it reports the held extension's
            // type via AsNType.
            return _VirtualPathExtension.GetType().AsNType();
        }

        // 返回当前实例的类型
       [DispId(10)]
        public Type GetWrappedType()
        {
            // Returns the wrapper's own runtime type, not the held extension's.
            return base.GetType().AsNType();
        }

        // 返回当前包装的实例
       [DispId(11)]
       public object Unwrap()
       {
           return _VirtualPathExtension;
       }


        /// <summary>
        ///  Gets the instance pointer as a integer pointer
        /// </summary>
        /// <returns>The instance pointer as a integer pointer.</returns>
        [DispId(12)]
        public IntPtr AsPointer()
        {
            return this._VirtualPathExtension.AsPointer();
        }


        /// <summary>
        ///  Gets the instance pointer as a client object.
        /// </summary>
        /// <returns>The instance pointer as a client object.</returns>
        [DispId(13)]
        public ClrObject AsClrObject()
        {
            return this._VirtualPathExtension.AsClrObject();
        }
        #endregion
    }
}
