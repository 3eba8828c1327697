/*
 * Wraps a closed System.Data.Linq MetaAccessor<TEntity, TMember> and exposes its accessor methods
 * through non-generic members that carry fixed DispId values. The constructor checks the object,
 * keeps it as a ClrObject and records its two generic arguments. After that, every accessor call
 * goes through ClrObject.InvokeMethod by method name plus an explicit parameter-type array, so the
 * overload is chosen at run time. The recorded generic arguments supply the signatures for
 * GetValue and SetValue, while the boxed and Has* calls use object. Conversion operators,
 * AsMetaAccessor and Unwrap/AsPointer/AsClrObject move the same underlying object between this
 * wrapper, ClrObject and the non-generic MetaAccessor wrapper.
 */
#region Imports

using System;
using System.Data.Linq.Mapping;
using VallaRel;
using VallaRel.Data.Linq.Mapping;
using VallaRel.Collections;
using VallaRel.Common;
using Microsoft.Win32;
using System.Runtime.InteropServices;

#endregion

namespace VallaRel.Data.Linq.Mapping
{
    /// <summary>
    /// GenericMetaAccessor
    /// </summary>
    public class GenericMetaAccessor : IClrObject
    {
        #region Fields (3)

        /// <summary>
        /// The wrapped accessor; the Type property and every method reach it by member name rather
        /// than through a typed reference.
        /// </summary>
        private ClrObject _instance;
        /// <summary>
        /// First generic argument (TEntity). It is GetValue's parameter type, and SetValue's first
        /// parameter type once made by-ref.
        /// </summary>
        private Type _t1;
        /// <summary>
        /// Second generic argument (TMember), used as SetValue's value parameter type.
        /// </summary>
        private Type _t2;

        #endregion Fields

        #region Constructors (3)

		/// <summary>
		/// Checks run in order: null throws ArgumentNullException naming paramName; a non-generic
		/// type, and then a generic type that ClrUtils.ValidateGenericType rejects against
		/// MetaAccessor&lt;,&gt;, each throw an ApplicationException whose message begins with
		/// paramName. Fields are set only after all checks pass, so any constructed wrapper has
		/// _instance, _t1 and _t2. Example: a MetaAccessor&lt;Order, int&gt; instance yields _t1 =
		/// Order and _t2 = int.
		/// </summary>
		internal GenericMetaAccessor(object genericObject, string paramName)
		{
			if (genericObject == null)
			{
				throw new ArgumentNullException(paramName);
			}
			Type type = genericObject.GetType();
			if (!type.IsGenericType)
			{
				throw new ApplicationException(paramName + " is not a generic type");
			}
			if(!ClrUtils.ValidateGenericType(type,typeof(MetaAccessor<,>)))
			{
                throw new ApplicationException(paramName + " object is not of generic type 'System.Data.Linq.Mapping.MetaAccessor<,>'");
			}
			_instance =  ClrUtils.AsClrObject(genericObject);
			_t1 = (Type)type.GetGenericArguments()[0];
			_t2 = (Type)type.GetGenericArguments()[1];
		}

		/// <summary>
		/// The argument first goes through ClrUtils.UnwrapObject, so the checks and the stored
		/// object apply to what that helper returns; "genericObject" is the name used in any
		/// exception.
		/// </summary>
		public GenericMetaAccessor(object genericObject)
			: this(ClrUtils.UnwrapObject(genericObject), "genericObject")
		{
		}

		/// <summary>
		/// Same path for a non-generic MetaAccessor wrapper: whatever UnwrapObject returns for it
		/// must itself pass the generic checks, or the internal constructor throws.
		/// </summary>
		public GenericMetaAccessor(MetaAccessor metaaccessor)
			: this(ClrUtils.UnwrapObject(metaaccessor), "metaaccessor")
		{
		}

		#endregion Constructors

		#region Operators (2)
		/// <summary>
		/// Null maps to null. Otherwise the object is validated exactly like the constructors, with
		/// "CorObject" as the exception name, so a non-matching ClrObject makes the conversion
		/// throw instead of yielding null.
		/// </summary>
		public static implicit operator GenericMetaAccessor(ClrObject rObject)
        {
            if (rObject == null)
            {
                return null;
            }
            return new GenericMetaAccessor(ClrUtils.UnwrapObject(rObject),"CorObject");
        }

        /// <summary>
        /// Returns the stored ClrObject itself, not a new wrapper.
        /// </summary>
        public static implicit operator ClrObject(GenericMetaAccessor genericObj)
        {
            if (genericObj == null)
            {
                return null;
            }
            return genericObj._instance;
        }
		#endregion Operators

        #region Properties (3)

        /// <summary>
        /// Gets T1.
        /// </summary>
        [DispId(0)]
        public Type T1
        {
            get
            {
               return  _t1;
            }
        }

        /// <summary>
        /// Gets T2.
        /// </summary>
        [DispId(1)]
        public Type T2
        {
            get
            {
               return  _t2;
            }
        }

        /// <summary>
        /// Gets Type.
        /// </summary>
        [DispId(2)]
        public Type Type
        {
            get
            {
                // Read by property name on every access instead of being cached like T1 and T2.
                return _instance.GetPropertyValue<Type>("Type");
            }
        }

        #endregion Properties

        #region Methods (24)

        /// <summary>
        /// Both arguments go into an array because the resolved SetBoxedValue takes its first
        /// parameter by reference (object&amp;). After the call, slot 0 is read back so that
        /// whatever the invoked method left there reaches the caller through the ref parameter.
        /// </summary>
        [DispId(3)]
        public void SetBoxedValue(ref object instance, object value)
        {
            object[] parameters = { instance, value };
            _instance.InvokeMethod(
                "SetBoxedValue",
                ClrUtils.CreateTypeArray(typeof(object).MakeByRefType(), typeof(object)),
                parameters);
            instance = parameters[0];
        }

        /// <summary>
        /// Same call as the object overload. The caller's variable is always reassigned, to what
        /// ClrUtils.AsClrObject returns for slot 0.
        /// </summary>
        [DispId(4)]
        public void SetBoxedValue(ref ClrObject instance, ClrObject value)
        {
            object[] parameters = { instance, value };
            _instance.InvokeMethod(
                "SetBoxedValue",
                ClrUtils.CreateTypeArray(typeof(object).MakeByRefType(), typeof(object)),
                parameters);
            instance = ClrUtils.AsClrObject(parameters[0]);
        }

        /// <summary>
        /// Resolves GetBoxedValue(object) and returns its result as a plain object; the ClrObject
        /// overload below asks InvokeMethod for a ClrObject result instead.
        /// </summary>
        [DispId(5)]
        public object GetBoxedValue(object instance)
        {
            return _instance.InvokeMethod<object>(
                "GetBoxedValue",
                ClrUtils.CreateTypeArray(typeof(object)),
                instance);
        }

        [DispId(6)]
        public ClrObject GetBoxedValue(ClrObject instance)
        {
            return _instance.InvokeMethod<ClrObject>(
                "GetBoxedValue",
                ClrUtils.CreateTypeArray(typeof(object)),
                instance);
        }

        /// <summary>
        /// The parameter type is _t1 rather than object, so the typed GetValue(TEntity) is resolved
        /// instead of GetBoxedValue; the instance is expected to be of the entity type.
        /// </summary>
        [DispId(7)]
        public object GetValue(object instance)
        {
            return _instance.InvokeMethod<object>(
                "GetValue",
                ClrUtils.CreateTypeArray(_t1),
                instance);
        }

        [DispId(8)]
        public ClrObject GetValue(ClrObject instance)
        {
            return _instance.InvokeMethod<ClrObject>(
                "GetValue",
                ClrUtils.CreateTypeArray(_t1),
                instance);
        }

        /// <summary>
        /// Resolves SetValue(ref TEntity, TMember) from _t1.MakeByRefType() and _t2. As with
        /// SetBoxedValue, slot 0 is read back after the call so a changed instance returns through
        /// the ref parameter.
        /// </summary>
        [DispId(9)]
        public void SetValue(ref object instance, object value)
        {
            object[] parameters = { instance, value };
            _instance.InvokeMethod(
                "SetValue",
                ClrUtils.CreateTypeArray(_t1.MakeByRefType(), _t2),
                parameters);
            instance = parameters[0];
        }

        [DispId(10)]
        public void SetValue(ref ClrObject instance, ClrObject value)
        {
            object[] parameters = { instance, value };
            _instance.InvokeMethod(
                "SetValue",
                ClrUtils.CreateTypeArray(_t1.MakeByRefType(), _t2),
                parameters);
            instance = ClrUtils.AsClrObject(parameters[0]);
        }

        /// <summary>
        /// HasValue, HasAssignedValue and HasLoadedValue each resolve the object-typed method and
        /// return its bool unchanged. Their ClrObject overloads resolve that same method.
        /// </summary>
        [DispId(11)]
        public bool HasValue(object instance)
        {
            return _instance.InvokeMethod<bool>(
                "HasValue",
                ClrUtils.CreateTypeArray(typeof(object)),
                instance);
        }

        [DispId(12)]
        public bool HasValue(ClrObject instance)
        {
            return _instance.InvokeMethod<bool>(
                "HasValue",
                ClrUtils.CreateTypeArray(typeof(object)),
                instance);
        }

        [DispId(13)]
        public bool HasAssignedValue(object instance)
        {
            return _instance.InvokeMethod<bool>(
                "HasAssignedValue",
                ClrUtils.CreateTypeArray(typeof(object)),
                instance);
        }

        [DispId(14)]
        public bool HasAssignedValue(ClrObject instance)
        {
            return _instance.InvokeMethod<bool>(
                "HasAssignedValue",
                ClrUtils.CreateTypeArray(typeof(object)),
                instance);
        }

        [DispId(15)]
        public bool HasLoadedValue(object instance)
        {
            return _instance.InvokeMethod<bool>(
                "HasLoadedValue",
                ClrUtils.CreateTypeArray(typeof(object)),
                instance);
        }

        [DispId(16)]
        public bool HasLoadedValue(ClrObject instance)
        {
            return _instance.InvokeMethod<bool>(
                "HasLoadedValue",
                ClrUtils.CreateTypeArray(typeof(object)),
                instance);
        }

        /// <summary>
        /// Forwards to the wrapped accessor's own ToString, so the text describes the accessor and
        /// not this wrapper.
        /// </summary>
        [DispId(17)]
        public override string ToString()
        {
            return (string)_instance.InvokeMethod<string>(
                "ToString");
        }

        /// <summary>
        /// obj is forwarded unchanged to the wrapped object's Equals(object).
        /// </summary>
        [DispId(18)]
        public override bool Equals(object obj)
        {
            return _instance.InvokeMethod<bool>(
                "Equals",
                ClrUtils.CreateTypeArray(typeof(object)),
                obj);
        }

        [DispId(19)]
        public bool Equals(ClrObject obj)
        {
            return _instance.InvokeMethod<bool>(
                "Equals",
                ClrUtils.CreateTypeArray(typeof(object)),
                obj);
        }

        /// <summary>
        /// The hash code comes from the wrapped object, the same object that Equals delegates to.
        /// </summary>
        [DispId(20)]
        public override int GetHashCode()
        {
            return _instance.InvokeMethod<int>(
                "GetHashCode");
        }

        [DispId(21)]
        public new Type GetType()
        {
            return (Type)_instance.GetType();
        }

        /// <summary>
        /// Produces a non-generic MetaAccessor wrapper over the same underlying object via
        /// ClrUtils.Wrap, the reverse of the MetaAccessor constructor above.
        /// </summary>
        [DispId(22)]
        public MetaAccessor AsMetaAccessor()
        {
            return ClrUtils.Wrap<MetaAccessor>(_instance);
        }

        /// <summary>
        /// base.GetType() is object.GetType, so this reports the runtime type of this wrapper class
        /// rather than that of the wrapped accessor.
        /// </summary>
        [DispId(23)]
        public new Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Unwrap, AsPointer and AsClrObject all delegate to the stored ClrObject.
        /// </summary>
        [DispId(24)]
        public object Unwrap()
        {
            return _instance.Unwrap();
        }

        [DispId(25)]
        public IntPtr AsPointer()
        {
            return _instance.AsPointer();
        }

        [DispId(26)]
        public ClrObject AsClrObject()
        {
            return _instance.AsClrObject();
        }

		#endregion Methods

	}
}
