/*
 * Wraps a framework reflection property so script or COM callers can inspect and use it through
 * VallaRel types. Every member forwards to one held System.Reflection.PropertyInfo. Arguments are
 * unwrapped through ClrUtils before the call, and results go back as wrapper types or as ClrObject
 * values. The implicit operators let wrapped and framework instances stand in for each other, with
 * null passing through as null. The DispId numbers fix the dispatch identity of each member for
 * late-bound callers.
 */
using System;
using VallaRel.Common;
using VallaRel.Collections.Generic;
using VallaRel.Runtime.InteropServices;
using VallaRel.Globalization;
using System.Runtime.InteropServices;

namespace VallaRel.Reflection
{
    public class PropertyInfo : IClrObject
    {
        /// <summary>
        /// The single framework property that every member reads or invokes. It is set only by the
        /// constructor and never reassigned.
        /// </summary>
        private System.Reflection.PropertyInfo _PropertyInfo;
        /// <summary>
        /// Stores the reference as given without a null check. If it is null, the first member
        /// access throws.
        /// </summary>
        public PropertyInfo(System.Reflection.PropertyInfo propertyInfo)
        {
            _PropertyInfo = propertyInfo;
        }
        /// <summary>
        /// Pulls the framework property out of a MemberInfo wrapper through ClrUtils, then chains
        /// to the storing constructor.
        /// </summary>
        public PropertyInfo(MemberInfo memberinfo)
            : this(ClrUtils.UnWrap<System.Reflection.PropertyInfo>(memberinfo))
        {

        }
        /// <summary>
        /// A null framework property becomes a null wrapper, not a wrapper around null that would
        /// fail on first use.
        /// </summary>
        public static implicit operator PropertyInfo(System.Reflection.PropertyInfo propertyInfo)
        {
            if (propertyInfo != null)
            {
                return new PropertyInfo(propertyInfo);
            }
            else
                return null;
        }


        /// <summary>
        /// Gives back the held framework instance itself, not a copy, so reference equality with
        /// the original property is kept.
        /// </summary>
        public static implicit operator System.Reflection.PropertyInfo(PropertyInfo propertyInfo)
        {
            if (propertyInfo != null)
            {
                return propertyInfo._PropertyInfo;
            }
            else
                return null;
        }

        /// <summary>
        /// Unwraps the ClrObject and casts the result to the framework type. An object of any other
        /// type makes the cast throw InvalidCastException.
        /// </summary>
        public static implicit operator PropertyInfo(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new PropertyInfo((System.Reflection.PropertyInfo)ClrUtils.UnwrapObject(rObject));
            }
            else
                return null;
        }
        /// <summary>
        /// Repackages the held framework property, not this wrapper, as a ClrObject.
        /// </summary>
        public static implicit operator ClrObject(PropertyInfo propertyInfo)
        {
            if (propertyInfo != null)
            {
                return ClrUtils.AsClrObject(propertyInfo._PropertyInfo);
            }
            else
                return null;
        }

        /// <summary>
        /// Each DispId is the number late-bound callers use to invoke this member. Changing or
        /// reusing one redirects such calls to a different member.
        /// </summary>
        [DispId(0)]
        public System.Reflection.MemberTypes MemberType
        {
            get
            {
                return this._PropertyInfo.MemberType;
            }
        }
        [DispId(1)]
        public Type PropertyType
        {
            get
            {
                return _PropertyInfo.PropertyType;
            }
        }
        [DispId(2)]
        public System.Reflection.PropertyAttributes Attributes
        {
            get
            {
                return _PropertyInfo.Attributes;
            }
        }
        [DispId(3)]
        public Boolean CanRead
        {
            get
            {
                return _PropertyInfo.CanRead;
            }
        }
        [DispId(4)]
        public Boolean CanWrite
        {
            get
            {
                return _PropertyInfo.CanWrite;
            }
        }
        /// <summary>
        /// These accessor properties return framework MethodInfo values typed as the declared
        /// MethodInfo, so a conversion to that type must exist. Nothing is fetched here.
        /// </summary>
        [DispId(5)]
        public MethodInfo GetMethod
        {
            get
            {
                return _PropertyInfo.GetMethod;
            }
        }
        [DispId(6)]
        public MethodInfo SetMethod
        {
            get
            {
                return _PropertyInfo.SetMethod;
            }
        }
        [DispId(7)]
        public Boolean IsSpecialName
        {
            get
            {
                return _PropertyInfo.IsSpecialName;
            }
        }
        [DispId(8)]
        public String Name
        {
            get
            {
                return _PropertyInfo.Name;
            }
        }
        [DispId(9)]
        public Type DeclaringType
        {
            get
            {
                return _PropertyInfo.DeclaringType;
            }
        }
        [DispId(10)]
        public Type ReflectedType
        {
            get
            {
                return _PropertyInfo.ReflectedType;
            }
        }
        /// <summary>
        /// The framework sequence of attribute data is not exposed directly. It is wrapped as a
        /// GenericIEnumerable so callers receive a VallaRel type.
        /// </summary>
        [DispId(11)]
        public GenericIEnumerable CustomAttributes
        {
            get
            {
                return ClrUtils.Wrap<GenericIEnumerable>(_PropertyInfo.CustomAttributes);
            }
        }
        [DispId(12)]
        public Int32 MetadataToken
        {
            get
            {
                return _PropertyInfo.MetadataToken;
            }
        }
        [DispId(13)]
        public Module Module
        {
            get
            {
                return _PropertyInfo.Module;
            }
        }

        /// <summary>
        /// The argument is unwrapped before the comparison, so a wrapped value is matched against
        /// the held property.
        /// </summary>
        [DispId(14)]
        public override bool Equals(Object obj)
        {
            return _PropertyInfo.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Same comparison as the Object overload, exposed under its own dispatch id for callers
        /// that hold a ClrObject.
        /// </summary>
        [DispId(15)]
        public Boolean Equals(ClrObject obj)
        {
            return _PropertyInfo.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Takes the held property's hash so that hashing follows the same object that Equals
        /// compares against.
        /// </summary>
        [DispId(16)]
        public override int GetHashCode()
        {
            return _PropertyInfo.GetHashCode();
        }
        [DispId(17)]
        public Object GetConstantValue()
        {
            return _PropertyInfo.GetConstantValue();
        }
        /// <summary>
        /// Each method ending in an underscore repeats the plain one. Its result is packaged with
        /// AsClrObject rather than returned as a raw Object.
        /// </summary>
        [DispId(18)]
        public ClrObject GetConstantValue_()
        {
            return ClrUtils.AsClrObject(_PropertyInfo.GetConstantValue());
        }
        [DispId(19)]
        public Object GetRawConstantValue()
        {
            return _PropertyInfo.GetRawConstantValue();
        }
        [DispId(20)]
        public ClrObject GetRawConstantValue_()
        {
            return ClrUtils.AsClrObject(_PropertyInfo.GetRawConstantValue());
        }
        /// <summary>
        /// The target and the value are unwrapped before the framework call. The flags, binder,
        /// index and culture are passed on as they are.
        /// </summary>
        [DispId(21)]
        public void SetValue(Object obj, Object value, System.Reflection.BindingFlags invokeAttr, Binder binder, ObjectArray index, CultureInfo culture)
        {
            _PropertyInfo.SetValue(ClrUtils.UnwrapObject(obj), ClrUtils.UnwrapObject(value), invokeAttr, binder, index, culture);
        }
        [DispId(22)]
        public void SetValue(ClrObject obj, ClrObject value, System.Reflection.BindingFlags invokeAttr, Binder binder, ObjectArray index, CultureInfo culture)
        {
            _PropertyInfo.SetValue(ClrUtils.UnwrapObject(obj), ClrUtils.UnwrapObject(value), invokeAttr, binder, index, culture);
        }
        /// <summary>
        /// With nonPublic false, the framework includes only the public accessors.
        /// </summary>
        [DispId(23)]
        public MethodInfoArray GetAccessors(bool nonPublic)
        {
            return _PropertyInfo.GetAccessors(nonPublic);
        }
        [DispId(24)]
        public MethodInfo GetGetMethod(bool nonPublic)
        {
            return _PropertyInfo.GetGetMethod(nonPublic);
        }
        [DispId(25)]
        public MethodInfo GetSetMethod(bool nonPublic)
        {
            return _PropertyInfo.GetSetMethod(nonPublic);
        }
        [DispId(26)]
        public ParameterInfoArray GetIndexParameters()
        {
            return _PropertyInfo.GetIndexParameters();
        }
        /// <summary>
        /// The target is unwrapped first. For a static property, the framework ignores the target.
        /// </summary>
        [DispId(27)]
        public Object GetValue(Object obj)
        {
            return _PropertyInfo.GetValue(ClrUtils.UnwrapObject(obj));
        }
        [DispId(28)]
        public ClrObject GetValue(ClrObject obj)
        {
            return ClrUtils.AsClrObject(_PropertyInfo.GetValue(ClrUtils.UnwrapObject(obj)));
        }
        /// <summary>
        /// The index holds the arguments of an indexed property, in declaration order.
        /// </summary>
        [DispId(29)]
        public Object GetValue(Object obj, ObjectArray index)
        {
            return _PropertyInfo.GetValue(ClrUtils.UnwrapObject(obj), index);
        }
        [DispId(30)]
        public ClrObject GetValue(ClrObject obj, ObjectArray index)
        {
            return ClrUtils.AsClrObject(_PropertyInfo.GetValue(ClrUtils.UnwrapObject(obj), index));
        }
        [DispId(31)]
        public Object GetValue(Object obj, System.Reflection.BindingFlags invokeAttr, Binder binder, ObjectArray index, CultureInfo culture)
        {
            return _PropertyInfo.GetValue(ClrUtils.UnwrapObject(obj), invokeAttr, binder, index, culture);
        }
        [DispId(32)]
        public ClrObject GetValue(ClrObject obj, System.Reflection.BindingFlags invokeAttr, Binder binder, ObjectArray index, CultureInfo culture)
        {
            return ClrUtils.AsClrObject(_PropertyInfo.GetValue(ClrUtils.UnwrapObject(obj), invokeAttr, binder, index, culture));
        }
        /// <summary>
        /// Unlike the binder overloads, this form unwraps both the target and the value and uses
        /// the framework's default binding.
        /// </summary>
        [DispId(33)]
        public void SetValue(Object obj, Object value)
        {
            _PropertyInfo.SetValue(ClrUtils.UnwrapObject(obj), ClrUtils.UnwrapObject(value));
        }
        [DispId(34)]
        public void SetValue(ClrObject obj, ClrObject value)
        {
            _PropertyInfo.SetValue(ClrUtils.UnwrapObject(obj), ClrUtils.UnwrapObject(value));
        }
        [DispId(35)]
        public void SetValue(Object obj, Object value, ObjectArray index)
        {
            _PropertyInfo.SetValue(ClrUtils.UnwrapObject(obj), ClrUtils.UnwrapObject(value), index);
        }
        [DispId(36)]
        public void SetValue(ClrObject obj, ClrObject value, ObjectArray index)
        {
            _PropertyInfo.SetValue(ClrUtils.UnwrapObject(obj), ClrUtils.UnwrapObject(value), index);
        }
        [DispId(37)]
        public TypeArray GetRequiredCustomModifiers()
        {
            return _PropertyInfo.GetRequiredCustomModifiers();
        }
        [DispId(38)]
        public TypeArray GetOptionalCustomModifiers()
        {
            return _PropertyInfo.GetOptionalCustomModifiers();
        }
        /// <summary>
        /// These parameterless forms match calling the nonPublic overloads with false, so they see
        /// only public accessors.
        /// </summary>
        [DispId(39)]
        public MethodInfoArray GetAccessors()
        {
            return _PropertyInfo.GetAccessors();
        }
        [DispId(40)]
        public MethodInfo GetGetMethod()
        {
            return _PropertyInfo.GetGetMethod();
        }
        [DispId(41)]
        public MethodInfo GetSetMethod()
        {
            return _PropertyInfo.GetSetMethod();
        }
        [DispId(42)]
        public ObjectArray GetCustomAttributes(Boolean inherit)
        {
            return _PropertyInfo.GetCustomAttributes(inherit);
        }
        [DispId(43)]
        public ObjectArray GetCustomAttributes(Type attributeType, Boolean inherit)
        {
            return _PropertyInfo.GetCustomAttributes(attributeType, inherit);
        }
        [DispId(44)]
        public Boolean IsDefined(Type attributeType, Boolean inherit)
        {
            return _PropertyInfo.IsDefined(attributeType, inherit);
        }
        /// <summary>
        /// The framework list of attribute data is wrapped as a GenericIList instead of being
        /// returned raw.
        /// </summary>
        [DispId(45)]
        public GenericIList GetCustomAttributesData()
        {
            return ClrUtils.Wrap<GenericIList>(_PropertyInfo.GetCustomAttributesData());
        }
        [DispId(46)]
        public override String ToString()
        {
            return _PropertyInfo.ToString();
        }
        /// <summary>
        /// These As methods each wrap the same framework property under a different wrapper view.
        /// No new reflection lookup takes place.
        /// </summary>
        [DispId(47)]
        public MemberInfo AsMemberInfo()
        {
            return ClrUtils.Wrap<MemberInfo>(_PropertyInfo);
        }
        [DispId(48)]
        public ICustomAttributeProvider AsICustomAttributeProvider()
        {
            return ClrUtils.Wrap<ICustomAttributeProvider>(_PropertyInfo);
        }
        [DispId(49)]
        public VallaRel.Runtime.InteropServices._MemberInfo AsIMemberInfo()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._MemberInfo>(_PropertyInfo);
        }
        [DispId(50)]
        public VallaRel.Runtime.InteropServices._PropertyInfo AsIPropertyInfo()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._PropertyInfo>(_PropertyInfo);
        }

        /// <summary>
        /// Reports the type of the held framework property, not of this wrapper. This hides the
        /// inherited object.GetType for calls made through this class.
        /// </summary>
        [DispId(51)]
        public Type GetType()
        {
            return _PropertyInfo.GetType();
        }
        /// <summary>
        /// The base call returns this wrapper's runtime type, which is the counterpart of GetType
        /// above.
        /// </summary>
        [DispId(52)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        /// <summary>
        /// Hands out the held framework instance directly, so changes made through it are seen by
        /// this wrapper.
        /// </summary>
        [DispId(53)]
        public Object Unwrap()
        {
            return _PropertyInfo;
        }
        /// <summary>
        /// The pointer is produced by ClrUtils from the framework property, not from this wrapper.
        /// </summary>
        [DispId(54)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_PropertyInfo);
        }
        /// <summary>
        /// Packages the framework property, not the wrapper, in the same way as the implicit
        /// ClrObject conversion.
        /// </summary>
        [DispId(55)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_PropertyInfo);
        }
    }
}
