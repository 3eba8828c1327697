/*
 * Exposes the static lookups of System.Reflection.CustomAttributeExtensions as instance methods
 * with dispatch ids, for attributes on an assembly, module, member or parameter. Non-generic
 * overloads call the library directly: GetCustomAttribute results are cast to Attribute,
 * GetCustomAttributes results pass through ClrUtils.Wrap, and IsDefined returns its bool
 * unchanged. Generic overloads take their type argument as a Type and reach the library through
 * the shared, lazily created _instance, giving the method name, its type arguments and its
 * parameter types. _instance is the only state kept between calls.
 */
#pragma warning disable
using System;
using System.Deployment;
using System.IO.IsolatedStorage;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Web;
using System.Windows.Forms;

using VallaRel;
using VallaRel.Common;
#pragma warning restore

namespace VallaRel.Reflection
{
    /// <summary>
    /// Holds no per-instance state, so all instances behave alike. Each public member carries a
    /// distinct DispId, numbered 0 to 41, so a new member needs an id not yet used in this class.
    /// </summary>
    public class CustomAttributeExtensions
    {
        #region GetCustomAttribute

        /// <summary>
        /// Returns the single attribute of attributeType applied to the assembly, or null when
        /// there is none. The library throws AmbiguousMatchException when more than one attribute
        /// matches.
        /// </summary>
        [DispId(0)]
        public Attribute GetCustomAttribute(Assembly element, Type attributeType)
        {
            return ((Attribute)(System.Reflection.CustomAttributeExtensions.GetCustomAttribute(element, attributeType)));
        }

        [DispId(1)]
        public Attribute GetCustomAttribute(Module element, Type attributeType)
        {
            return ((Attribute)(System.Reflection.CustomAttributeExtensions.GetCustomAttribute(element, attributeType)));
        }

        /// <summary>
        /// Uses the library's default inheritance rule for members; the overload with an inherit
        /// argument lets the caller choose.
        /// </summary>
        [DispId(2)]
        public Attribute GetCustomAttribute(MemberInfo element, Type attributeType)
        {
            return ((Attribute)(System.Reflection.CustomAttributeExtensions.GetCustomAttribute(element, attributeType)));
        }

        [DispId(3)]
        public Attribute GetCustomAttribute(ParameterInfo element, Type attributeType)
        {
            return ((Attribute)(System.Reflection.CustomAttributeExtensions.GetCustomAttribute(element, attributeType)));
        }

        /// <summary>
        /// Backing field for _instance; it stays null until _instance is first read.
        /// </summary>
        private static ClrObject _Instance;
        /// <summary>
        /// The first read builds the object and every later read returns it, so all generic
        /// overloads resolve their methods against one ClrObject made from the
        /// CustomAttributeExtensions type and IntPtr.Zero.
        /// </summary>
        internal static ClrObject _instance
        {
            get
            {
                // The null test is the only guard deciding whether to build.
                if (_Instance == null)
                {
                    _Instance = new ClrObject(typeof(System.Reflection.CustomAttributeExtensions), System.IntPtr.Zero);
                }

                return _Instance;
            }
        }

        /// <summary>
        /// A Type known only at run time can't be written as a C# type argument, so the call goes
        /// through _instance by name. T becomes the single type argument, and the parameter type
        /// array picks the Assembly overload among the methods of that name. Example: with T =
        /// typeof(AssemblyTitleAttribute), this runs
        /// GetCustomAttribute&lt;AssemblyTitleAttribute&gt;(element).
        /// </summary>
        [DispId(4)]
        public object GetCustomAttribute(Type T, Assembly element)
        {
            return _instance.InvokeGenericMethod<object>("GetCustomAttribute", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(System.Reflection.Assembly)), element);
        }

        /// <summary>
        /// Makes the same call as the overload above and differs only in asking InvokeGenericMethod
        /// for a ClrObject. The trailing underscore keeps the two apart, because C# can't overload
        /// on return type alone.
        /// </summary>
        [DispId(5)]
        public ClrObject GetCustomAttribute_(Type T, Assembly element)
        {
            return _instance.InvokeGenericMethod<ClrObject>("GetCustomAttribute", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(System.Reflection.Assembly)), element);
        }

        [DispId(6)]
        public object GetCustomAttribute(Type T, Module element)
        {
            return _instance.InvokeGenericMethod<object>("GetCustomAttribute", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(System.Reflection.Module)), element);
        }

        [DispId(7)]
        public ClrObject GetCustomAttribute_(Type T, Module element)
        {
            return _instance.InvokeGenericMethod<ClrObject>("GetCustomAttribute", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(System.Reflection.Module)), element);
        }

        /// <summary>
        /// The parameter type array holds only MemberInfo, which keeps this call apart from the
        /// (MemberInfo, bool) overload at DispId 14. Both have the same name and the same type
        /// argument.
        /// </summary>
        [DispId(8)]
        public object GetCustomAttribute(Type T, MemberInfo element)
        {
            return _instance.InvokeGenericMethod<object>("GetCustomAttribute", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(System.Reflection.MemberInfo)), element);
        }

        [DispId(9)]
        public ClrObject GetCustomAttribute_(Type T, MemberInfo element)
        {
            return _instance.InvokeGenericMethod<ClrObject>("GetCustomAttribute", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(System.Reflection.MemberInfo)), element);
        }

        [DispId(10)]
        public object GetCustomAttribute(Type T, ParameterInfo element)
        {
            return _instance.InvokeGenericMethod<object>("GetCustomAttribute", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(System.Reflection.ParameterInfo)), element);
        }

        [DispId(11)]
        public ClrObject GetCustomAttribute_(Type T, ParameterInfo element)
        {
            return _instance.InvokeGenericMethod<ClrObject>("GetCustomAttribute", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(System.Reflection.ParameterInfo)), element);
        }

        /// <summary>
        /// inherit goes straight to the library: true also searches the member's ancestors, false
        /// searches only the member itself.
        /// </summary>
        [DispId(12)]
        public Attribute GetCustomAttribute(MemberInfo element, Type attributeType, bool inherit)
        {
            return ((Attribute)(System.Reflection.CustomAttributeExtensions.GetCustomAttribute(element, attributeType, inherit)));
        }

        [DispId(13)]
        public Attribute GetCustomAttribute(ParameterInfo element, Type attributeType, bool inherit)
        {
            return ((Attribute)(System.Reflection.CustomAttributeExtensions.GetCustomAttribute(element, attributeType, inherit)));
        }

        /// <summary>
        /// The parameter type array lists MemberInfo and then bool, matching the argument order
        /// element, inherit. The two must stay in step, or the lookup finds no method or a
        /// different one.
        /// </summary>
        [DispId(14)]
        public object GetCustomAttribute(Type T, MemberInfo element, bool inherit)
        {
            return _instance.InvokeGenericMethod<object>("GetCustomAttribute", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(System.Reflection.MemberInfo), typeof(bool)), element, inherit);
        }

        [DispId(15)]
        public ClrObject GetCustomAttribute_(Type T, MemberInfo element, bool inherit)
        {
            return _instance.InvokeGenericMethod<ClrObject>("GetCustomAttribute", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(System.Reflection.MemberInfo), typeof(bool)), element, inherit);
        }

        [DispId(16)]
        public object GetCustomAttribute(Type T, ParameterInfo element, bool inherit)
        {
            return _instance.InvokeGenericMethod<object>("GetCustomAttribute", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(System.Reflection.ParameterInfo), typeof(bool)), element, inherit);
        }

        [DispId(17)]
        public ClrObject GetCustomAttribute_(Type T, ParameterInfo element, bool inherit)
        {
            return _instance.InvokeGenericMethod<ClrObject>("GetCustomAttribute", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(System.Reflection.ParameterInfo), typeof(bool)), element, inherit);
        }
        #endregion


        #region GetCustomAttributes

        /// <summary>
        /// The library's enumerable of Attribute is handed to ClrUtils.Wrap, and the
        /// GenericIEnumerable it produces is returned. An element with no attributes gives an empty
        /// sequence, not null.
        /// </summary>
        [DispId(18)]
        public VallaRel.Collections.Generic.GenericIEnumerable GetCustomAttributes(Assembly element)
        {
            return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(System.Reflection.CustomAttributeExtensions.GetCustomAttributes(element));
        }

        [DispId(19)]
        public VallaRel.Collections.Generic.GenericIEnumerable GetCustomAttributes(Module element)
        {
            return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(System.Reflection.CustomAttributeExtensions.GetCustomAttributes(element));
        }

        [DispId(20)]
        public VallaRel.Collections.Generic.GenericIEnumerable GetCustomAttributes(MemberInfo element)
        {
            return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(System.Reflection.CustomAttributeExtensions.GetCustomAttributes(element));
        }

        [DispId(21)]
        public VallaRel.Collections.Generic.GenericIEnumerable GetCustomAttributes(ParameterInfo element)
        {
            return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(System.Reflection.CustomAttributeExtensions.GetCustomAttributes(element));
        }

        /// <summary>
        /// The inherit flag is forwarded unchanged; only MemberInfo and ParameterInfo have this
        /// form.
        /// </summary>
        [DispId(22)]
        public VallaRel.Collections.Generic.GenericIEnumerable GetCustomAttributes(MemberInfo element, bool inherit)
        {
            return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(System.Reflection.CustomAttributeExtensions.GetCustomAttributes(element, inherit));
        }

        [DispId(23)]
        public VallaRel.Collections.Generic.GenericIEnumerable GetCustomAttributes(ParameterInfo element, bool inherit)
        {
            return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(System.Reflection.CustomAttributeExtensions.GetCustomAttributes(element, inherit));
        }

        /// <summary>
        /// Keeps only attributes of attributeType or of types derived from it.
        /// </summary>
        [DispId(24)]
        public VallaRel.Collections.Generic.GenericIEnumerable GetCustomAttributes(Assembly element, Type attributeType)
        {
            return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(System.Reflection.CustomAttributeExtensions.GetCustomAttributes(element, attributeType));
        }

        [DispId(25)]
        public VallaRel.Collections.Generic.GenericIEnumerable GetCustomAttributes(Module element, Type attributeType)
        {
            return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(System.Reflection.CustomAttributeExtensions.GetCustomAttributes(element, attributeType));
        }

        [DispId(26)]
        public VallaRel.Collections.Generic.GenericIEnumerable GetCustomAttributes(MemberInfo element, Type attributeType)
        {
            return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(System.Reflection.CustomAttributeExtensions.GetCustomAttributes(element, attributeType));
        }

        [DispId(27)]
        public VallaRel.Collections.Generic.GenericIEnumerable GetCustomAttributes(ParameterInfo element, Type attributeType)
        {
            return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(System.Reflection.CustomAttributeExtensions.GetCustomAttributes(element, attributeType));
        }

        /// <summary>
        /// Here InvokeGenericMethod is asked for a GenericIEnumerable directly, so no separate
        /// ClrUtils.Wrap call appears. The sequence holds only attributes assignable to T.
        /// </summary>
        [DispId(28)]
        public VallaRel.Collections.Generic.GenericIEnumerable GetCustomAttributes(Type T, Assembly element)
        {
            return _instance.InvokeGenericMethod<VallaRel.Collections.Generic.GenericIEnumerable>("GetCustomAttributes", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(System.Reflection.Assembly)), element);
        }

        [DispId(29)]
        public VallaRel.Collections.Generic.GenericIEnumerable GetCustomAttributes(Type T, Module element)
        {
            return _instance.InvokeGenericMethod<VallaRel.Collections.Generic.GenericIEnumerable>("GetCustomAttributes", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(System.Reflection.Module)), element);
        }

        [DispId(30)]
        public VallaRel.Collections.Generic.GenericIEnumerable GetCustomAttributes(Type T, MemberInfo element)
        {
            return _instance.InvokeGenericMethod<VallaRel.Collections.Generic.GenericIEnumerable>("GetCustomAttributes", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(System.Reflection.MemberInfo)), element);
        }

        [DispId(31)]
        public VallaRel.Collections.Generic.GenericIEnumerable GetCustomAttributes(Type T, ParameterInfo element)
        {
            return _instance.InvokeGenericMethod<VallaRel.Collections.Generic.GenericIEnumerable>("GetCustomAttributes", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(System.Reflection.ParameterInfo)), element);
        }

        /// <summary>
        /// Combines the type filter with the inherit switch; both go to the library as given.
        /// </summary>
        [DispId(32)]
        public VallaRel.Collections.Generic.GenericIEnumerable GetCustomAttributes(MemberInfo element, Type attributeType, bool inherit)
        {
            return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(System.Reflection.CustomAttributeExtensions.GetCustomAttributes(element, attributeType, inherit));
        }

        [DispId(33)]
        public VallaRel.Collections.Generic.GenericIEnumerable GetCustomAttributes(ParameterInfo element, Type attributeType, bool inherit)
        {
            return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(System.Reflection.CustomAttributeExtensions.GetCustomAttributes(element, attributeType, inherit));
        }

        /// <summary>
        /// The parameter and argument order must match, as in the GetCustomAttribute form at DispId
        /// 14.
        /// </summary>
        [DispId(34)]
        public VallaRel.Collections.Generic.GenericIEnumerable GetCustomAttributes(Type T, MemberInfo element, bool inherit)
        {
            return _instance.InvokeGenericMethod<VallaRel.Collections.Generic.GenericIEnumerable>("GetCustomAttributes", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(System.Reflection.MemberInfo), typeof(bool)), element, inherit);
        }

        [DispId(35)]
        public VallaRel.Collections.Generic.GenericIEnumerable GetCustomAttributes(Type T, ParameterInfo element, bool inherit)
        {
            return _instance.InvokeGenericMethod<VallaRel.Collections.Generic.GenericIEnumerable>("GetCustomAttributes", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(System.Reflection.ParameterInfo), typeof(bool)), element, inherit);
        }
        #endregion


        #region IsDefined

        /// <summary>
        /// Answers whether any attribute of attributeType is applied without building attribute
        /// instances, so it is the cheaper check when the attribute's values aren't needed.
        /// </summary>
        [DispId(36)]
        public bool IsDefined(Assembly element, Type attributeType)
        {
            return System.Reflection.CustomAttributeExtensions.IsDefined(element, attributeType);
        }

        [DispId(37)]
        public bool IsDefined(Module element, Type attributeType)
        {
            return System.Reflection.CustomAttributeExtensions.IsDefined(element, attributeType);
        }

        [DispId(38)]
        public bool IsDefined(MemberInfo element, Type attributeType)
        {
            return System.Reflection.CustomAttributeExtensions.IsDefined(element, attributeType);
        }

        [DispId(39)]
        public bool IsDefined(ParameterInfo element, Type attributeType)
        {
            return System.Reflection.CustomAttributeExtensions.IsDefined(element, attributeType);
        }

        /// <summary>
        /// With inherit true, an attribute found only on an ancestor of the member also yields
        /// true.
        /// </summary>
        [DispId(40)]
        public bool IsDefined(MemberInfo element, Type attributeType, bool inherit)
        {
            return System.Reflection.CustomAttributeExtensions.IsDefined(element, attributeType, inherit);
        }

        [DispId(41)]
        public bool IsDefined(ParameterInfo element, Type attributeType, bool inherit)
        {
            return System.Reflection.CustomAttributeExtensions.IsDefined(element, attributeType, inherit);
        }
        #endregion

    }
}
