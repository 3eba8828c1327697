/*
 * Wraps a System.Xaml.Schema.XamlValueConverter<T> whose T is only known at run time and exposes
 * it to COM as a dual interface. It can adopt an existing converter once it passes the generic
 * checks, or build a new one by closing XamlValueConverter<> over a given type. The converter is
 * held as a ClrObject, and members other than T reach it by name, because the generic argument is
 * not fixed at compile time.
 */
using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.Xaml.Schema;
using System;
using System.Runtime.InteropServices;
using System.Xaml.Schema;

namespace VallaRel.Xaml.Schema
{
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[Guid("7b8ab197-27b4-42db-9bce-94991cf0133e")]
	[ComVisible(true)]
	public class GenericXamlValueConverter : IClrObject
	{
		private ClrObject _instance;
		private Type _t;

		internal GenericXamlValueConverter(object genericObject, string paramName)
		{
			// Null is rejected before GetType is called, and paramName is the name the caller
			// reports in the exception.
			if (genericObject == null)
			{
				throw new ArgumentNullException(paramName);
			}
			System.Type type = genericObject.GetType();
			if (!type.IsGenericType)
			{
				throw new ApplicationException(paramName + " is not a generic type");
			}
			// A generic object that does not pass the XamlValueConverter<> check is rejected here,
			// even though it passed the IsGenericType test above.
			if (!ClrUtils.ValidateGenericType(type, typeof(XamlValueConverter<>)))
			{
				throw new ApplicationException(paramName + " object is not of generic type 'System.Xaml.Schema.XamlValueConverter<>'");
			}
			_instance = ClrUtils.AsClrObject(genericObject);
			// The first generic argument is kept as T; for a XamlValueConverter<TypeConverter>
			// that is TypeConverter.
			_t = (Type)type.GetGenericArguments()[0];
		}

		/// <summary>
		/// The argument is unwrapped first, and nameof makes "genericObject" the name shown in the
		/// exceptions above.
		/// </summary>
		public GenericXamlValueConverter(object genericObject) : this(ClrUtils.UnwrapObject(genericObject), nameof(genericObject)) { }

		public GenericXamlValueConverter(GenericIEquatable equatable) : this(ClrUtils.UnwrapObject(equatable), nameof(equatable)) { }

		public GenericXamlValueConverter(Type t, Type converterType, XamlType targetType)
		{
			// Calls the two-argument constructor of XamlValueConverter<t> with the unwrapped
			// converter type and target type; the overload below adds the name as a third
			// argument.
			CreateGenericXamlValueConverter(t, ClrUtils.UnwrapObject(converterType), ClrUtils.UnwrapObject(targetType));
		}

		public GenericXamlValueConverter(Type t, Type converterType, XamlType targetType, string name)
		{
			CreateGenericXamlValueConverter(t, ClrUtils.UnwrapObject(converterType), ClrUtils.UnwrapObject(targetType), name);
		}

		public static implicit operator GenericXamlValueConverter(ClrObject rObject)
		{
			if (rObject != null)
			{
				// "CorObject" is the parameter name reported if the unwrapped object fails the
				// internal checks. A null ClrObject maps to null instead of throwing.
				return new GenericXamlValueConverter(ClrUtils.UnwrapObject(rObject), "CorObject");
			}
			return null;
		}

		public static implicit operator ClrObject(GenericXamlValueConverter genericObj)
		{
			if (genericObj != null)
			{
				return genericObj._instance;
			}
			return null;
		}

		#region Public Properties
		[DispId(0)]
		public Type T { get { return _t; } }
		
		[DispId(1)]
		public string Name { get { return _instance.GetPropertyValue<string>(nameof(Name)); } }
		
		[DispId(2)]
		public Type ConverterType { get { return _instance.GetPropertyValue<Type>(nameof(ConverterType)); } }
		
		[DispId(3)]
		public XamlType TargetType { get { return _instance.GetPropertyValue<XamlType>(nameof(TargetType)); } }
		
		[DispId(4)]
		public object ConverterInstance { get { return _instance.GetPropertyValue<object>(nameof(ConverterInstance)); } }
		
		/// <summary>
		/// Reads the same ConverterInstance property as DispId 4, but asks GetPropertyValue for a
		/// ClrObject instead of a plain object.
		/// </summary>
		[DispId(5)]
		public ClrObject ConverterInstance_ { get { return _instance.GetPropertyValue<ClrObject>(nameof(ConverterInstance)); } }
		#endregion Public Properties

		#region Private Methods
		private void CreateGenericXamlValueConverter(Type t, params object[] args)
		{
			System.Type type = typeof(XamlValueConverter<>).MakeGenericType((System.Type)t);
			if (args.Length != 0)
			{
				// CreateInstance picks the closed type's constructor that matches the arguments;
				// if none matches, it throws before _instance or _t is assigned.
				_instance = new ClrObject(System.Activator.CreateInstance(type, args));
			}
			else
			{
				_instance = new ClrObject(System.Activator.CreateInstance(type));
			}
			_t = t;
		}
		#endregion Private Methods

		#region Public Methods
		[DispId(6)]
		public override string ToString()
		{
			return _instance.InvokeMethod<string>(nameof(ToString));
		}
		[DispId(7)]
		public override bool Equals(object obj)
		{
			// The explicit parameter type list selects Equals(object) over the typed Equals
			// overload of the closed converter type.
			return _instance.InvokeMethod<bool>(nameof(Equals), ClrUtils.CreateTypeArray(typeof(object)), obj);
		}
		[DispId(8)]
		public bool Equals(ClrObject obj)
		{
			return _instance.InvokeMethod<bool>(nameof(Equals), ClrUtils.CreateTypeArray(typeof(object)), obj);
		}
		[DispId(9)]
		public override int GetHashCode()
		{
			return _instance.InvokeMethod<int>(nameof(GetHashCode));
		}
		[DispId(10)]
		public bool Equals(GenericXamlValueConverter other)
		{
			// Selects the Equals overload whose parameter is XamlValueConverter<other.T>. other
			// must not be null, because other.T is read to build that type.
			return _instance.InvokeMethod<bool>(nameof(Equals), ClrUtils.CreateTypeArray(typeof(XamlValueConverter<>).MakeGenericType((System.Type)other.T)), other);
		}
		[DispId(11)]
		public new Type GetType()
		{
			// Hides object.GetType and answers through the held ClrObject; GetWrappedType returns
			// this wrapper's own class.
			return _instance.GetType();
		}

		[DispId(12)]
		public GenericIEquatable AsGenericIEquatable()
		{
			return ClrUtils.Wrap<GenericIEquatable>(Unwrap());
		}

		[DispId(13)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
		[DispId(14)]
		public object Unwrap()
		{
			return _instance.Unwrap();
		}

		[DispId(15)]
		public IntPtr AsPointer()
		{
			return _instance.AsPointer();
		}

		[DispId(16)]
		public ClrObject AsClrObject()
		{
			return _instance.AsClrObject();
		}
		#endregion Public Methods
	}
}
