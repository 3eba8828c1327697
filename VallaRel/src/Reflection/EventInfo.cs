/*
 * Holds one System.Reflection.EventInfo and exposes it to late-bound callers by forwarding each
 * property and method to it, with DispId numbers fixing the dispatch identifiers. The field is set
 * once by a constructor and never reassigned, so the wrapper is a thin view over a single event.
 * Implicit operators convert between the wrapper, the raw reflection object and ClrObject, and
 * they map null to null. Reflection results such as accessor methods come back through the
 * declared VallaRel return types. Equality and hashing both delegate to the inner object, so the
 * two stay consistent.
 */
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.Runtime.Serialization;
using System;
using System.Reflection;
using System.Runtime.InteropServices;

using CReflection = VallaRel.Runtime.InteropServices._MemberInfo;
using CRuntime = VallaRel.Runtime.InteropServices._EventInfo;

namespace VallaRel.Reflection
{

    public class EventInfo : IClrObject
    {
        /// <summary>
        /// Only the constructors set this field, and nothing here checks it for null, so a wrapper
        /// built directly around null throws NullReferenceException on first use. The implicit
        /// conversions return null instead of building such a wrapper.
        /// </summary>
        private System.Reflection.EventInfo _EventInfo;

        public EventInfo(System.Reflection.EventInfo eventInfo)
        {

            _EventInfo = eventInfo;

        }

        /// <summary>
        /// Expects the MemberInfo wrapper to hold an event; UnWrap takes the raw object out and
        /// passes it to the main constructor.
        /// </summary>
        public EventInfo(MemberInfo memberinfo) : this(memberinfo.UnWrap<System.Reflection.EventInfo>())
        {
        }

        public static implicit operator EventInfo(System.Reflection.EventInfo eventInfo)
        {

            if (eventInfo != null)
                return new EventInfo(eventInfo);
            else
                return null;

        }

        public static implicit operator System.Reflection.EventInfo(EventInfo eventInfo)
        {

            if (eventInfo != null)
                return eventInfo._EventInfo;
            else
                return null;

        }

        /// <summary>
        /// The explicit cast throws InvalidCastException when the ClrObject holds anything other
        /// than a System.Reflection.EventInfo.
        /// </summary>
        public static implicit operator EventInfo(ClrObject rObject)
        {

            if (rObject != null)
                return new EventInfo((System.Reflection.EventInfo)rObject.UnwrapObject());
            else
                return null;

        }

        /// <summary>
        /// Produces the ClrObject of the inner reflection object through AsClrObject, not a
        /// ClrObject of this wrapper.
        /// </summary>
        public static implicit operator ClrObject(EventInfo eventInfo)
        {

            if (eventInfo != null)
                return eventInfo._EventInfo.AsClrObject();
            else
                return null;

        }

        /// <summary>
        /// DispId fixes the identifier that late-bound IDispatch callers use for each member, so
        /// renumbering changes what existing callers bind to.
        /// </summary>
        [DispId(0)]
        public System.Reflection.MemberTypes MemberType
        {
            get
            {
                return _EventInfo.MemberType;
            }
        }

        [DispId(1)]
        public System.Reflection.EventAttributes Attributes
        {
            get
            {
                return _EventInfo.Attributes;
            }
        }

        [DispId(2)]
        public MethodInfo AddMethod
        {
            get
            {
                return _EventInfo.AddMethod;
            }
        }

        [DispId(3)]
        public MethodInfo RemoveMethod
        {
            get
            {
                return _EventInfo.RemoveMethod;
            }
        }

        /// <summary>
        /// Events declared in C# normally have no raise accessor, so this is usually null.
        /// </summary>
        [DispId(4)]
        public MethodInfo RaiseMethod
        {
            get
            {
                return _EventInfo.RaiseMethod;
            }
        }

        [DispId(5)]
        public Type EventHandlerType
        {
            get
            {
                return _EventInfo.EventHandlerType;
            }
        }

        [DispId(6)]
        public bool IsSpecialName
        {
            get
            {
                return _EventInfo.IsSpecialName;
            }
        }
        [DispId(7)]
        public bool IsMulticast
        {
            get
            {
                return _EventInfo.IsMulticast;
            }
        }

        [DispId(8)]
        public string Name
        {
            get
            {
                return _EventInfo.Name;
            }
        }

        [DispId(9)]
        public Type DeclaringType
        {
            get
            {
                return _EventInfo.DeclaringType;
            }
        }

        [DispId(10)]
        public Type ReflectedType
        {
            get
            {
                return _EventInfo.ReflectedType;
            }
        }
        [DispId(11)]
        public GenericIEnumerable CustomAttributes
        {
            get
            {
                return _EventInfo.CustomAttributes.Wrap<GenericIEnumerable>();
            }
        }

        [DispId(12)]
        public int MetadataToken
        {
            get
            {
                return _EventInfo.MetadataToken;
            }
        }

        [DispId(13)]
        public Module Module
        {
            get
            {
                return _EventInfo.Module;
            }
        }
        /// <summary>
        /// The argument goes through UnwrapObject before the comparison, so
        /// System.Reflection.EventInfo.Equals decides equality on the unwrapped value. GetHashCode
        /// below also delegates, which keeps the two consistent.
        /// </summary>
        [DispId(14)]
        public override bool Equals(object obj)
        {
            return _EventInfo.Equals(obj.UnwrapObject());

        }

        [DispId(15)]
        public bool Equals(ClrObject obj)
        {
            return _EventInfo.Equals(obj.UnwrapObject());

        }

        [DispId(16)]
        public override int GetHashCode()
        {
            return _EventInfo.GetHashCode();

        }
        /// <summary>
        /// Setting nonPublic to true includes non-public accessors; the MethodInfo[] result is
        /// converted to MethodInfoArray by the return type.
        /// </summary>
        [DispId(17)]
        public MethodInfoArray GetOtherMethods(bool nonPublic)
        {
            return _EventInfo.GetOtherMethods(nonPublic);

        }

        [DispId(18)]
        public MethodInfo GetAddMethod(bool nonPublic)
        {
            return _EventInfo.GetAddMethod(nonPublic);

        }

        [DispId(19)]
        public MethodInfo GetRemoveMethod(bool nonPublic)
        {
            return _EventInfo.GetRemoveMethod(nonPublic);

        }

        [DispId(20)]
        public MethodInfo GetRaiseMethod(bool nonPublic)
        {
            return _EventInfo.GetRaiseMethod(nonPublic);

        }

        /// <summary>
        /// The parameterless accessor overloads return only public methods, the same as passing
        /// nonPublic false to the overloads above.
        /// </summary>
        [DispId(21)]
        public MethodInfoArray GetOtherMethods()
        {
            return _EventInfo.GetOtherMethods();

        }

        [DispId(22)]
        public MethodInfo GetAddMethod()
        {
            return _EventInfo.GetAddMethod();

        }

        [DispId(23)]
        public MethodInfo GetRemoveMethod()
        {
            return _EventInfo.GetRemoveMethod();

        }

        [DispId(24)]
        public MethodInfo GetRaiseMethod()
        {
            return _EventInfo.GetRaiseMethod();

        }

        /// <summary>
        /// The target is unwrapped before the call, and a static event ignores it. The reflection
        /// call rejects a handler whose type differs from EventHandlerType.
        /// </summary>
        [DispId(25)]
        public void AddEventHandler(object target, Delegate handler)
        {
            _EventInfo.AddEventHandler(target.UnwrapObject(), handler);

        }

        [DispId(26)]
        public void AddEventHandler(ClrObject target, Delegate handler)
        {
            _EventInfo.AddEventHandler(target.UnwrapObject(), handler);

        }

        [DispId(27)]
        public void RemoveEventHandler(object target, Delegate handler)
        {
            _EventInfo.RemoveEventHandler(target.UnwrapObject(), handler);

        }

        [DispId(28)]
        public void RemoveEventHandler(ClrObject target, Delegate handler)
        {
            _EventInfo.RemoveEventHandler(target.UnwrapObject(), handler);

        }

        /// <summary>
        /// The inherit flag also asks for attributes from base declarations; the object[] result is
        /// cast to ObjectArray.
        /// </summary>
        [DispId(29)]
        public ObjectArray GetCustomAttributes(bool inherit)
        {
            return (ObjectArray)_EventInfo.GetCustomAttributes(inherit);

        }

        [DispId(30)]
        public ObjectArray GetCustomAttributes(Type attributeType, bool inherit)
        {
            return (ObjectArray)_EventInfo.GetCustomAttributes(attributeType, inherit);

        }

        [DispId(31)]
        public bool IsDefined(Type attributeType, bool inherit)
        {
            return _EventInfo.IsDefined(attributeType, inherit);

        }
        /// <summary>
        /// Returns attribute data without instantiating the attributes, wrapped as a GenericIList.
        /// </summary>
        [DispId(32)]
        public GenericIList GetCustomAttributesData()
        {
            return _EventInfo.GetCustomAttributesData().Wrap<GenericIList>();

        }

        [DispId(33)]
        public override string ToString()
        {
            return _EventInfo.ToString();

        }

        /// <summary>
        /// The As methods present the same inner event through other wrapper types, calling Wrap
        /// with the target type.
        /// </summary>
        [DispId(34)]
        public MemberInfo AsMemberInfo()
        {
            return _EventInfo.Wrap<MemberInfo>();

        }

        [DispId(35)]
        public ICustomAttributeProvider AsICustomAttributeProvider()
        {
            return _EventInfo.Wrap<ICustomAttributeProvider>();

        }

        [DispId(36)]
        public CReflection AsIMemberInfo()
        {
            return _EventInfo.Wrap<CReflection>();

        }

        [DispId(37)]
        public CRuntime AsIEventInfo()
        {
            return _EventInfo.Wrap<CRuntime>();

        }

        /// <summary>
        /// The new modifier hides object.GetType. A call through a variable typed EventInfo returns
        /// the inner object's type, while a call through object still returns the wrapper's type.
        /// </summary>
        [DispId(38)]
        public new Type GetType()
        {
            return _EventInfo.GetType();

        }

        /// <summary>
        /// base.GetType() bypasses the hiding method above and gives the wrapper's own type.
        /// </summary>
        [DispId(39)]
        public Type GetWrappedType()
        {
            return base.GetType();

        }

        /// <summary>
        /// Returns the inner reference itself, so callers share the same reflection object as this
        /// wrapper.
        /// </summary>
        [DispId(40)]
        public object Unwrap()
        {
            return _EventInfo;

        }

        [DispId(41)]
        public IntPtr AsPointer()
        {
            return _EventInfo.AsPointer();

        }

        [DispId(42)]
        public ClrObject AsClrObject()
        {
            return _EventInfo.AsClrObject();

        }

    }

}
