/*
 * Wraps two framework objects, a culture description and a remoting object handle, in classes that
 * implement IClrObject so they can be called through dispatch IDs. Each wrapper keeps one private
 * reference to the framework instance and forwards its properties and methods to it. Results come
 * back either by casting to the declared return type or by passing through ClrUtils.AsClrObject.
 * Implicit operators convert in both directions between each wrapper, its framework type and
 * ClrObject, and map null to null. Methods with a trailing underscore return a framework result as
 * a ClrObject instead of a plain object.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Runtime.Remoting;

namespace VallaRel.Globalization
{
    /// <summary>
    /// Forwarding wrapper around a System.Globalization.CultureInfo; it holds no state of its own
    /// beyond the wrapped reference.
    /// </summary>
    public class CultureInfo : IClrObject
    {
        /// <summary>
        /// Every member reads this field, so a null passed to the first constructor makes each
        /// later member call throw NullReferenceException.
        /// </summary>
        private System.Globalization.CultureInfo _CultureInfo;
        /// <summary>
        /// Adopts the given instance without copying it, so a setter called through this wrapper
        /// changes the same object other holders see.
        /// </summary>
        public CultureInfo(System.Globalization.CultureInfo cultureInfo)
        {
            _CultureInfo = cultureInfo;
        }
        /// <summary>
        /// Looks the culture up by name, for example "en-US"; the framework throws a
        /// CultureNotFoundException for names it does not recognize.
        /// </summary>
        public CultureInfo(string name)
        {
            _CultureInfo = new System.Globalization.CultureInfo(name);
        }
        /// <summary>
        /// useUserOverride decides whether the user's regional settings replace the culture's
        /// defaults; the constructors without this flag use true.
        /// </summary>
        public CultureInfo(string name, bool useUserOverride)
        {
            _CultureInfo = new System.Globalization.CultureInfo(name, useUserOverride);
        }
        /// <summary>
        /// Takes a numeric culture identifier, the same kind of value the LCID property returns.
        /// </summary>
        public CultureInfo(int culture)
        {
            _CultureInfo = new System.Globalization.CultureInfo(culture);
        }
        public CultureInfo(int culture, bool useUserOverride)
        {
            _CultureInfo = new System.Globalization.CultureInfo(culture, useUserOverride);
        }
        /// <summary>
        /// Null maps to null, not to a wrapper around null, so a missing culture can still be found
        /// with a null check after conversion.
        /// </summary>
        public static implicit operator CultureInfo(System.Globalization.CultureInfo cultureInfo)
        {
            if (null != cultureInfo)
            {
                return new CultureInfo(cultureInfo);
            }
            return null;
        }
        /// <summary>
        /// Hands out the wrapped instance itself, not a copy.
        /// </summary>
        public static implicit operator System.Globalization.CultureInfo(CultureInfo cultureInfo)
        {
            if (null != cultureInfo)
            {
                return cultureInfo._CultureInfo;
            }
            return null;
        }

        /// <summary>
        /// Unwraps through ClrUtils and casts; an unwrapped value of another type throws
        /// InvalidCastException, and an unwrapped null yields a wrapper holding null rather than
        /// null.
        /// </summary>
        public static implicit operator CultureInfo(ClrObject rObject)
        {
            if (null != rObject)
            {
                return new CultureInfo((System.Globalization.CultureInfo)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(CultureInfo cultureInfo)
        {
            if (null != cultureInfo)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(cultureInfo._CultureInfo);
            }
            return null;
        }

        /// <summary>
        /// Dispatch IDs run from 0 to 37 in this class, and late-bound callers that invoke by ID
        /// depend on them, so renumbering changes which member they reach. For "en-US" the parent
        /// is "en", the parent of "en" is the invariant culture, and the invariant culture is its
        /// own parent, so a walk up the chain must stop there rather than wait for null.
        /// </summary>
        [DispId(0)]
        public CultureInfo Parent
        {
            get
            {
                return (CultureInfo)_CultureInfo.Parent;
            }
        }

        [DispId(1)]
        public int LCID
        {
            get
            {
                return _CultureInfo.LCID;
            }
        }

        [DispId(2)]
        public int KeyboardLayoutId
        {
            get
            {
                return _CultureInfo.KeyboardLayoutId;
            }
        }

        [DispId(3)]
        public string Name
        {
            get
            {
                return _CultureInfo.Name;
            }
        }

        [DispId(4)]
        public string IetfLanguageTag
        {
            get
            {
                return _CultureInfo.IetfLanguageTag;
            }
        }

        [DispId(5)]
        public string DisplayName
        {
            get
            {
                return _CultureInfo.DisplayName;
            }
        }

        [DispId(6)]
        public string NativeName
        {
            get
            {
                return _CultureInfo.NativeName;
            }
        }

        [DispId(7)]
        public string EnglishName
        {
            get
            {
                return _CultureInfo.EnglishName;
            }
        }

        [DispId(8)]
        public string TwoLetterISOLanguageName
        {
            get
            {
                return _CultureInfo.TwoLetterISOLanguageName;
            }
        }

        [DispId(9)]
        public string ThreeLetterISOLanguageName
        {
            get
            {
                return _CultureInfo.ThreeLetterISOLanguageName;
            }
        }

        [DispId(10)]
        public string ThreeLetterWindowsLanguageName
        {
            get
            {
                return _CultureInfo.ThreeLetterWindowsLanguageName;
            }
        }

        [DispId(11)]
        public CompareInfo CompareInfo
        {
            get
            {
                return (CompareInfo)_CultureInfo.CompareInfo;
            }
        }

        [DispId(12)]
        public TextInfo TextInfo
        {
            get
            {
                return (TextInfo)_CultureInfo.TextInfo;
            }
        }

        [DispId(13)]
        public bool IsNeutralCulture
        {
            get
            {
                return _CultureInfo.IsNeutralCulture;
            }
        }

        [DispId(14)]
        public System.Globalization.CultureTypes CultureTypes
        {
            get
            {
                return _CultureInfo.CultureTypes;
            }
        }

        /// <summary>
        /// The framework setter throws InvalidOperationException when IsReadOnly is true, as for
        /// the invariant culture or cultures from CultureInfo.GetCultureInfo, and
        /// ArgumentNullException for null; set it on a Clone instead.
        /// </summary>
        [DispId(15)]
        public NumberFormatInfo NumberFormat
        {
            get
            {
                return (NumberFormatInfo)_CultureInfo.NumberFormat;
            }
            set
            {
                _CultureInfo.NumberFormat = (System.Globalization.NumberFormatInfo)value;
            }
        }

        /// <summary>
        /// Same read-only and null rules as NumberFormat apply to this setter.
        /// </summary>
        [DispId(16)]
        public DateTimeFormatInfo DateTimeFormat
        {
            get
            {
                return (DateTimeFormatInfo)_CultureInfo.DateTimeFormat;
            }
            set
            {
                _CultureInfo.DateTimeFormat = (System.Globalization.DateTimeFormatInfo)value;
            }
        }

        [DispId(17)]
        public Calendar Calendar
        {
            get
            {
                return (Calendar)_CultureInfo.Calendar;
            }
        }

        [DispId(18)]
        public CalendarArray OptionalCalendars
        {
            get
            {
                return (CalendarArray)_CultureInfo.OptionalCalendars;
            }
        }

        [DispId(19)]
        public bool UseUserOverride
        {
            get
            {
                return _CultureInfo.UseUserOverride;
            }
        }

        [DispId(20)]
        public bool IsReadOnly
        {
            get
            {
                return _CultureInfo.IsReadOnly;
            }
        }

        /// <summary>
        /// Passes the argument through ClrUtils.UnwrapObject before comparing, so the framework
        /// culture's own Equals decides the result, not wrapper identity.
        /// </summary>
        [DispId(21)]
        public override bool Equals(object value)
        {
            return _CultureInfo.Equals(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Chosen over the object overload when the argument's static type is ClrObject; both end
        /// in the same comparison.
        /// </summary>
        [DispId(22)]
        public bool Equals(ClrObject value)
        {
            return _CultureInfo.Equals(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Uses the wrapped culture's hash so hashing agrees with the delegated Equals.
        /// </summary>
        [DispId(23)]
        public override int GetHashCode()
        {
            return _CultureInfo.GetHashCode();
        }

        [DispId(24)]
        public override string ToString()
        {
            return _CultureInfo.ToString();
        }

        /// <summary>
        /// The framework returns the NumberFormatInfo or DateTimeFormatInfo for those two format
        /// types and null for any other type.
        /// </summary>
        [DispId(25)]
        public object GetFormat(Type formatType)
        {
            return _CultureInfo.GetFormat((System.Type)formatType);
        }

        [DispId(26)]
        public ClrObject GetFormat_(Type formatType)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_CultureInfo.GetFormat((System.Type)formatType));
        }

        /// <summary>
        /// Clears cached culture-related information held by the framework, not only data belonging
        /// to this one instance.
        /// </summary>
        [DispId(27)]
        public void ClearCachedData()
        {
            _CultureInfo.ClearCachedData();
        }

        [DispId(28)]
        public CultureInfo GetConsoleFallbackUICulture()
        {
            return (CultureInfo)_CultureInfo.GetConsoleFallbackUICulture();
        }

        /// <summary>
        /// Returns the raw framework clone, not a wrapper; the clone is writable even when this
        /// culture is read-only, which is how to get a culture whose formats can be set.
        /// </summary>
        [DispId(29)]
        public object Clone()
        {
            return _CultureInfo.Clone();
        }

        [DispId(30)]
        public ClrObject Clone_()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_CultureInfo.Clone());
        }

        [DispId(31)]
        public ICloneable AsICloneable()
        {
            return VallaRel.Common.ClrUtils.Wrap<ICloneable>(_CultureInfo);
        }

        [DispId(32)]
        public IFormatProvider AsIFormatProvider()
        {
            return VallaRel.Common.ClrUtils.Wrap<IFormatProvider>(_CultureInfo);
        }

        /// <summary>
        /// Returns the runtime type of the wrapped framework culture, not of this wrapper. This
        /// member hides object.GetType, so a call through an object-typed reference still gets the
        /// wrapper's type.
        /// </summary>
        [DispId(33)]
        public Type GetType()
        {
            return (Type)_CultureInfo.GetType();
        }

        /// <summary>
        /// base.GetType() is object.GetType, so this yields the wrapper class, or a subclass, not
        /// the framework culture type.
        /// </summary>
        [DispId(34)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Returns the framework instance itself; ObjectHandle below uses this same name for its
        /// framework handle and Unwrap_ for the handle's contents.
        /// </summary>
        [DispId(35)]
        public object Unwrap()
        {
            return _CultureInfo;
        }

        [DispId(36)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_CultureInfo);
        }

        [DispId(37)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_CultureInfo);
        }
    }
}
namespace VallaRel.Runtime.Remoting
{
    /// <summary>
    /// Forwarding wrapper around a framework ObjectHandle, which holds one object for remoting and
    /// returns it from its own Unwrap.
    /// </summary>
    public class ObjectHandle : IClrObject
    {
        private System.Runtime.Remoting.ObjectHandle _ObjectHandle;
        public ObjectHandle(System.Runtime.Remoting.ObjectHandle objectHandle)
        {
            _ObjectHandle = objectHandle;
        }
        /// <summary>
        /// An argument statically typed as ClrObject picks the next constructor instead, and a
        /// framework ObjectHandle picks the first one.
        /// </summary>
        public ObjectHandle(object o)
        {
            _ObjectHandle = new System.Runtime.Remoting.ObjectHandle(o);
        }
        /// <summary>
        /// Unwraps first so the handle stores the underlying value, not the ClrObject container.
        /// </summary>
        public ObjectHandle(ClrObject o)
        {
            _ObjectHandle = new System.Runtime.Remoting.ObjectHandle(VallaRel.Common.ClrUtils.UnwrapObject(o));
        }
        public static implicit operator ObjectHandle(System.Runtime.Remoting.ObjectHandle objectHandle)
        {
            if (null != objectHandle)
            {
                return new ObjectHandle(objectHandle);
            }
            return null;
        }
        public static implicit operator System.Runtime.Remoting.ObjectHandle(ObjectHandle objectHandle)
        {
            if (null != objectHandle)
            {
                return objectHandle._ObjectHandle;
            }
            return null;
        }

        /// <summary>
        /// A value that unwraps to another type throws InvalidCastException; a value that unwraps
        /// to null gives a wrapper holding null.
        /// </summary>
        public static implicit operator ObjectHandle(ClrObject rObject)
        {
            if (null != rObject)
            {
                return new ObjectHandle((System.Runtime.Remoting.ObjectHandle)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(ObjectHandle objectHandle)
        {
            if (null != objectHandle)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(objectHandle._ObjectHandle);
            }
            return null;
        }

        /// <summary>
        /// Returns the object held by the handle, that is, the value given to the constructor,
        /// unlike Unwrap further down, which returns the framework handle itself.
        /// </summary>
        [DispId(0)]
        public object Unwrap_()
        {
            return _ObjectHandle.Unwrap();
        }

        /// <summary>
        /// Same contents as Unwrap_, passed through ClrUtils.AsClrObject.
        /// </summary>
        [DispId(1)]
        public ClrObject Unwrap__()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_ObjectHandle.Unwrap());
        }

        /// <summary>
        /// Forwards to the framework handle, which MarshalByRefObject gives its lifetime-service
        /// members, and returns the raw result.
        /// </summary>
        [DispId(2)]
        public object InitializeLifetimeService()
        {
            return _ObjectHandle.InitializeLifetimeService();
        }

        [DispId(3)]
        public ClrObject InitializeLifetimeService_()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_ObjectHandle.InitializeLifetimeService());
        }

        [DispId(4)]
        public object GetLifetimeService()
        {
            return _ObjectHandle.GetLifetimeService();
        }

        [DispId(5)]
        public ClrObject GetLifetimeService_()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_ObjectHandle.GetLifetimeService());
        }

        /// <summary>
        /// Builds the remoting reference for the wrapped framework handle, not for this wrapper
        /// object.
        /// </summary>
        [DispId(6)]
        public ObjRef CreateObjRef(Type requestedType)
        {
            return (ObjRef)_ObjectHandle.CreateObjRef((System.Type)requestedType);
        }

        [DispId(7)]
        public override string ToString()
        {
            return _ObjectHandle.ToString();
        }

        [DispId(8)]
        public override bool Equals(object obj)
        {
            // Unwraps the argument first, so the framework handle's own Equals decides the result.
            return _ObjectHandle.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public bool Equals(ClrObject obj)
        {
            return _ObjectHandle.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(10)]
        public override int GetHashCode()
        {
            return _ObjectHandle.GetHashCode();
        }

        [DispId(11)]
        public MarshalByRefObject AsMarshalByRefObject()
        {
            return VallaRel.Common.ClrUtils.Wrap<MarshalByRefObject>(_ObjectHandle);
        }

        [DispId(12)]
        public IObjectHandle AsIObjectHandle()
        {
            return VallaRel.Common.ClrUtils.Wrap<IObjectHandle>(_ObjectHandle);
        }

        /// <summary>
        /// Returns the framework handle's runtime type; as in the culture wrapper, a call through
        /// an object-typed reference reaches object.GetType instead.
        /// </summary>
        [DispId(13)]
        public Type GetType()
        {
            return (Type)_ObjectHandle.GetType();
        }

        [DispId(14)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Returns the framework handle, not the object it holds; use Unwrap_ or Unwrap__ for that.
        /// </summary>
        [DispId(15)]
        public object Unwrap()
        {
            return _ObjectHandle;
        }

        [DispId(16)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_ObjectHandle);
        }

        [DispId(17)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_ObjectHandle);
        }
    }
}
