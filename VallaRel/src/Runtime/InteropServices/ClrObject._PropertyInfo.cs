/*
 * Wraps a System.Runtime.InteropServices._PropertyInfo so the rest of VallaRel can reach it
 * through IClrObject and ClrObject. Each member forwards to the held interface. On the way in,
 * arguments typed as VallaRel wrappers or ClrObject become framework values through explicit casts
 * or ClrUtils.UnwrapObject. On the way out, framework results become VallaRel types through casts
 * or ClrUtils.AsClrObject. The only state is the wrapped reference, set once in the constructor
 * and never reassigned, and the implicit operators let callers move between this wrapper and
 * ClrObject without naming either conversion.
 */
using System;
using VallaRel;
using VallaRel.Collections.ObjectModel;
using VallaRel.Collections.Specialized;
using VallaRel.ComponentModel;
using VallaRel.Common;
using VallaRel.Data;
using VallaRel.Diagnostics;
using VallaRel.Globalization;
using VallaRel.IO;
using VallaRel.Net;
using VallaRel.Reflection;
using VallaRel.Runtime.CompilerServices;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.InteropServices.WindowsRuntime;
using VallaRel.Runtime.Serialization;
using VallaRel.Security.Cryptography;
using VallaRel.Security.Policy;
using VallaRel.Security.Principal;
using VallaRel.Threading.Tasks;

namespace VallaRel.Runtime.InteropServices
{
    /// <summary>
    /// Every public member carries an explicit DispId, numbered 0 to 39 in declaration order, so a
    /// member added here needs an id not already taken in this class.
    /// </summary>
    public class _PropertyInfo
        : IClrObject
    {
        #region Constructors
        /// <summary>
        /// Every forwarding member reads this field, and the constructor stores whatever it is
        /// given without a check, so a wrapper built around null throws NullReferenceException from
        /// any member that calls into it.
        /// </summary>
        private System.Runtime.InteropServices._PropertyInfo __PropertyInfo;

        public _PropertyInfo(System.Runtime.InteropServices._PropertyInfo _PropertyInfo)
        {
            this.__PropertyInfo = _PropertyInfo;
        }
        #endregion

        #region Implicit Operators
        /// <summary>
        /// The unwrapped object is cast to the framework interface, so a ClrObject holding
        /// something that does not implement it throws InvalidCastException. A null ClrObject
        /// yields a null wrapper rather than a wrapper around null.
        /// </summary>
        public static implicit operator _PropertyInfo(ClrObject rObject)
        {
            if (rObject != null) return new _PropertyInfo((System.Runtime.InteropServices._PropertyInfo)ClrUtils.UnwrapObject(rObject));
            return null;
            }

        /// <summary>
        /// The inner interface, not this wrapper, is handed to ClrUtils.AsClrObject, so the
        /// resulting ClrObject refers to the framework object itself, and a null wrapper stays
        /// null.
        /// </summary>
        public static implicit operator ClrObject(_PropertyInfo _PropertyInfo)
        {
            if (_PropertyInfo != null) return ClrUtils.AsClrObject(_PropertyInfo.__PropertyInfo);
            return null;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gives code inside the assembly the inner reference already typed as the framework
        /// interface, whereas Unwrap returns it only as object.
        /// </summary>
        internal System.Runtime.InteropServices._PropertyInfo AsObject
        {
            get
            {
                return this.__PropertyInfo;
            }
        }

        #region Instance Methods
        [System.Runtime.InteropServices.DispId(0)]
        public System.Reflection.MemberTypes MemberType
        {
            get
            {
                System.Reflection.MemberTypes __val;
                __val = this.__PropertyInfo.MemberType;
                return __val;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public string Name
        {
            get
            {
                System.String __val;
                __val = this.__PropertyInfo.Name;
                return __val;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public Type DeclaringType
        {
            get
            {
                VallaRel.Type __val;
                // The cast relies on a conversion from System.Type to VallaRel.Type; a null
                // DeclaringType goes through that same conversion.
                __val = (VallaRel.Type)this.__PropertyInfo.DeclaringType;
                return __val;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public Type ReflectedType
        {
            get
            {
                VallaRel.Type __val;
                // Uses the same System.Type to VallaRel.Type conversion as DeclaringType.
                __val = (VallaRel.Type)this.__PropertyInfo.ReflectedType;
                return __val;
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public Type PropertyType
        {
            get
            {
                VallaRel.Type __val;
                // Uses the same conversion as DeclaringType and ReflectedType.
                __val = (VallaRel.Type)this.__PropertyInfo.PropertyType;
                return __val;
            }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public System.Reflection.PropertyAttributes Attributes
        {
            get
            {
                System.Reflection.PropertyAttributes __val;
                __val = this.__PropertyInfo.Attributes;
                return __val;
            }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public bool CanRead
        {
            get
            {
                System.Boolean __val;
                __val = this.__PropertyInfo.CanRead;
                return __val;
            }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public bool CanWrite
        {
            get
            {
                System.Boolean __val;
                __val = this.__PropertyInfo.CanWrite;
                return __val;
            }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public bool IsSpecialName
        {
            get
            {
                System.Boolean __val;
                __val = this.__PropertyInfo.IsSpecialName;
                return __val;
            }
        }

        [System.Runtime.InteropServices.DispId(9)]
        public void GetTypeInfoCount(out uint pcTInfo)
        {
            // The four dispatch members from here to Invoke pass their arguments to the matching
            // members of the framework interface, and the pointer arguments go through unchanged.
            this.__PropertyInfo.GetTypeInfoCount(out pcTInfo);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public void GetTypeInfo(uint iTInfo, uint lcid, IntPtr ppTInfo)
        {
            this.__PropertyInfo.GetTypeInfo(iTInfo, lcid, (System.IntPtr)ppTInfo);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public void GetIDsOfNames(ref Guid riid, IntPtr rgszNames, uint cNames, uint lcid, IntPtr rgDispId)
        {
            // The ref parameter's Guid is not passed straight through, so its value is copied into
            // a System.Guid local, passed by ref, and copied back after the call so that any
            // change the callee makes reaches the caller.
            System.Guid __riid;
            __riid = (System.Guid)riid;
            this.__PropertyInfo.GetIDsOfNames(ref __riid, (System.IntPtr)rgszNames, cNames, lcid, (System.IntPtr)rgDispId);
            riid = (Guid)__riid;
        }

        [System.Runtime.InteropServices.DispId(12)]
        public void Invoke(uint dispIdMember, ref Guid riid, uint lcid, short wFlags, IntPtr pDispParams, IntPtr pVarResult, IntPtr pExcepInfo, IntPtr puArgErr)
        {
            // Uses the same copy-in, copy-out handling of riid as GetIDsOfNames.
            System.Guid __riid;
            __riid = (System.Guid)riid;
            this.__PropertyInfo.Invoke(dispIdMember, ref __riid, lcid, wFlags, (System.IntPtr)pDispParams, (System.IntPtr)pVarResult, (System.IntPtr)pExcepInfo, (System.IntPtr)puArgErr);
            riid = (Guid)__riid;
        }

        [System.Runtime.InteropServices.DispId(13)]
        public override string ToString()
        {
            string __val;
            __val = this.__PropertyInfo.ToString();
            return __val;
        }

        [System.Runtime.InteropServices.DispId(14)]
        public override bool Equals(object other)
        {
            bool __val;
            // The argument is unwrapped and compared by the inner object's Equals, so equality
            // follows the framework object rather than wrapper identity, and GetHashCode below
            // forwards to the same object to stay consistent with it.
            __val = this.__PropertyInfo.Equals(ClrUtils.UnwrapObject(other));
            return __val;
        }

        [System.Runtime.InteropServices.DispId(15)]
        public bool Equals(ClrObject other)
        {
            bool __val;
            __val = this.__PropertyInfo.Equals(ClrUtils.UnwrapObject(other));
            return __val;
        }

        [System.Runtime.InteropServices.DispId(16)]
        public override int GetHashCode()
        {
            int __val;
            __val = this.__PropertyInfo.GetHashCode();
            return __val;
        }

        [System.Runtime.InteropServices.DispId(17)]
        public ObjectArray GetCustomAttributes(Type attributeType, bool inherit)
        {
            ObjectArray __val;
            // The framework returns object[], and the cast relies on a conversion from that array
            // to ObjectArray. The attributeType argument is converted the other way, from
            // VallaRel.Type to System.Type.
            __val = (ObjectArray)this.__PropertyInfo.GetCustomAttributes((System.Type)attributeType, inherit);
            return __val;
        }

        [System.Runtime.InteropServices.DispId(18)]
        public ObjectArray GetCustomAttributes(bool inherit)
        {
            ObjectArray __val;
            __val = (ObjectArray)this.__PropertyInfo.GetCustomAttributes(inherit);
            return __val;
        }

        [System.Runtime.InteropServices.DispId(19)]
        public bool IsDefined(Type attributeType, bool inherit)
        {
            bool __val;
            __val = this.__PropertyInfo.IsDefined((System.Type)attributeType, inherit);
            return __val;
        }

        [System.Runtime.InteropServices.DispId(20)]
        public object GetValue(object obj, ObjectArray index)
        {
            object __val;
            // Returns the framework value as it comes back, without wrapping. A caller passing a
            // ClrObject target binds to the ClrObject overload below instead, because C# prefers
            // the more specific parameter type, and that overload wraps the same result with
            // ClrUtils.AsClrObject.
            __val = this.__PropertyInfo.GetValue(ClrUtils.UnwrapObject(obj), (System.Object[])index);
            return __val;
        }

        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject GetValue(ClrObject obj, ObjectArray index)
        {
            ClrObject __val;
            __val = ClrUtils.AsClrObject(this.__PropertyInfo.GetValue(ClrUtils.UnwrapObject(obj), (System.Object[])index));
            return __val;
        }

        [System.Runtime.InteropServices.DispId(22)]
        public object GetValue(object obj, System.Reflection.BindingFlags invokeAttr, VallaRel.Reflection.Binder binder, ObjectArray index, VallaRel.Globalization.CultureInfo culture)
        {
            object __val;
            // invokeAttr is already the framework enum and passes unchanged, while binder, index
            // and culture are each cast from their VallaRel forms to the framework types the call
            // expects.
            __val = this.__PropertyInfo.GetValue(ClrUtils.UnwrapObject(obj), invokeAttr, (System.Reflection.Binder)binder, (System.Object[])index, (System.Globalization.CultureInfo)culture);
            return __val;
        }

        [System.Runtime.InteropServices.DispId(23)]
        public ClrObject GetValue(ClrObject obj, System.Reflection.BindingFlags invokeAttr, VallaRel.Reflection.Binder binder, ObjectArray index, VallaRel.Globalization.CultureInfo culture)
        {
            ClrObject __val;
            __val = ClrUtils.AsClrObject(this.__PropertyInfo.GetValue(ClrUtils.UnwrapObject(obj), invokeAttr, (System.Reflection.Binder)binder, (System.Object[])index, (System.Globalization.CultureInfo)culture));
            return __val;
        }

        [System.Runtime.InteropServices.DispId(24)]
        public void SetValue(object obj, object value, ObjectArray index)
        {
            // The target and the new value both go through ClrUtils.UnwrapObject before the
            // framework call. The overloads differ only in their declared parameter types, so once
            // unwrapping has run they behave alike.
            this.__PropertyInfo.SetValue(ClrUtils.UnwrapObject(obj), ClrUtils.UnwrapObject(value), (System.Object[])index);
        }

        [System.Runtime.InteropServices.DispId(25)]
        public void SetValue(ClrObject obj, ClrObject value, ObjectArray index)
        {
            this.__PropertyInfo.SetValue(ClrUtils.UnwrapObject(obj), ClrUtils.UnwrapObject(value), (System.Object[])index);
        }

        [System.Runtime.InteropServices.DispId(26)]
        public void SetValue(object obj, object value, System.Reflection.BindingFlags invokeAttr, VallaRel.Reflection.Binder binder, ObjectArray index, VallaRel.Globalization.CultureInfo culture)
        {
            // Mirrors the extended GetValue overload: the flags pass through, and binder, index
            // and culture are cast to their framework types.
            this.__PropertyInfo.SetValue(ClrUtils.UnwrapObject(obj), ClrUtils.UnwrapObject(value), invokeAttr, (System.Reflection.Binder)binder, (System.Object[])index, (System.Globalization.CultureInfo)culture);
        }

        [System.Runtime.InteropServices.DispId(27)]
        public void SetValue(ClrObject obj, ClrObject value, System.Reflection.BindingFlags invokeAttr, VallaRel.Reflection.Binder binder, ObjectArray index, VallaRel.Globalization.CultureInfo culture)
        {
            this.__PropertyInfo.SetValue(ClrUtils.UnwrapObject(obj), ClrUtils.UnwrapObject(value), invokeAttr, (System.Reflection.Binder)binder, (System.Object[])index, (System.Globalization.CultureInfo)culture);
        }

        [System.Runtime.InteropServices.DispId(28)]
        public VallaRel.Reflection.MethodInfoArray GetAccessors(bool nonPublic)
        {
            VallaRel.Reflection.MethodInfoArray __val;
            // With nonPublic true, the framework includes non-public accessors as well as public
            // ones, and the resulting array is cast to MethodInfoArray.
            __val = (VallaRel.Reflection.MethodInfoArray)this.__PropertyInfo.GetAccessors(nonPublic);
            return __val;
        }

        [System.Runtime.InteropServices.DispId(29)]
        public VallaRel.Reflection.MethodInfo GetGetMethod(bool nonPublic)
        {
            VallaRel.Reflection.MethodInfo __val;
            // The framework returns null when no matching get accessor exists, and that null goes
            // through the same cast.
            __val = (VallaRel.Reflection.MethodInfo)this.__PropertyInfo.GetGetMethod(nonPublic);
            return __val;
        }

        [System.Runtime.InteropServices.DispId(30)]
        public VallaRel.Reflection.MethodInfo GetSetMethod(bool nonPublic)
        {
            VallaRel.Reflection.MethodInfo __val;
            __val = (VallaRel.Reflection.MethodInfo)this.__PropertyInfo.GetSetMethod(nonPublic);
            return __val;
        }

        [System.Runtime.InteropServices.DispId(31)]
        public VallaRel.Reflection.ParameterInfoArray GetIndexParameters()
        {
            VallaRel.Reflection.ParameterInfoArray __val;
            // For a property that is not indexed, the framework returns an empty array rather than
            // null.
            __val = (VallaRel.Reflection.ParameterInfoArray)this.__PropertyInfo.GetIndexParameters();
            return __val;
        }

        [System.Runtime.InteropServices.DispId(32)]
        public VallaRel.Reflection.MethodInfoArray GetAccessors()
        {
            VallaRel.Reflection.MethodInfoArray __val;
            // The parameterless overloads from here on match the nonPublic false forms above and
            // return only public accessors.
            __val = (VallaRel.Reflection.MethodInfoArray)this.__PropertyInfo.GetAccessors();
            return __val;
        }

        [System.Runtime.InteropServices.DispId(33)]
        public VallaRel.Reflection.MethodInfo GetGetMethod()
        {
            VallaRel.Reflection.MethodInfo __val;
            __val = (VallaRel.Reflection.MethodInfo)this.__PropertyInfo.GetGetMethod();
            return __val;
        }

        [System.Runtime.InteropServices.DispId(34)]
        public VallaRel.Reflection.MethodInfo GetSetMethod()
        {
            VallaRel.Reflection.MethodInfo __val;
            __val = (VallaRel.Reflection.MethodInfo)this.__PropertyInfo.GetSetMethod();
            return __val;
        }

        [System.Runtime.InteropServices.DispId(35)]
        public Type GetType()
        {
            // Reports the runtime type of the wrapped framework object, while GetWrappedType below
            // reports this wrapper's own class through base.GetType.
            VallaRel.Type __val;
            __val = (VallaRel.Type)this.__PropertyInfo.GetType();
            return __val;
        }

        [System.Runtime.InteropServices.DispId(36)]
        public VallaRel.Type GetWrappedType()
        {
            return ((Type)base.GetType());
        }

        [System.Runtime.InteropServices.DispId(37)]
        public object Unwrap()
        {
            // Returns the same reference held since construction, typed as object, so callers must
            // cast it to use the interface.
            return this.__PropertyInfo;
        }

        [System.Runtime.InteropServices.DispId(38)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this.__PropertyInfo);
        }

        [System.Runtime.InteropServices.DispId(39)]
        public ClrObject AsClrObject()
        {
            // Gives the same result as the implicit conversion to ClrObject. It is called on an
            // instance, so the null branch of that operator cannot apply here.
            return ClrUtils.AsClrObject(this.__PropertyInfo);
        }
        #endregion
        #endregion
    }
}
