using System;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

using Microsoft.VisualBasic.MyServices.Internal;
using Microsoft.VisualBasic;
namespace VallaRel.VisualBasic.MyServices.Internal
{
	/// <summary>
//  ''' Defines a wrapper for a generic ContextValue type that provides properties and methods to interact with the underlying type.
//  ''' </summary>
	public class GenericContextValue : IClrObject
	{
		/// <summary>
		/// Held as a handle because the closed ContextValue type is only known at run time, so
		/// members are reached by name through reflection.
		/// </summary>
		private ClrObject _instance;
		/// <summary>
		/// The single type argument of the wrapped ContextValue; set together with _instance in
		/// both constructors.
		/// </summary>
		private Type _t;
		[System.Runtime.InteropServices.DispId(10)]
		public IntPtr AsPointer()
		{
			return _instance.AsPointer();
		}

		[System.Runtime.InteropServices.DispId(11)]
		public ClrObject AsClrObject()
		{
			return _instance.AsClrObject();
		}

		/// <summary>
//      ''' Constructs a new GenericContextValue from an existing ContextValue object.
//      ''' </summary>
//      ''' <param name="genericObject">An existing ContextValue instance.</param>
		public GenericContextValue(object genericObject)
		{
			if (genericObject is null)
			{
				throw new System.ArgumentNullException("genericObject");
			}

			// Unwrapped first so a handle or wrapper passed by the host is checked as the object
			// it holds.
			object gObj = VallaRel.Common.ClrUtils.UnwrapObject(genericObject);
			System.Type gType = gObj.GetType();

			if (!gType.IsGenericType)
			{
				throw new System.ApplicationException("Object is not a generic type");
			}

			// The generic check comes first so a non-generic object gets the clearer error before
			// the definition is compared.
			if (!VallaRel.Common.ClrUtils.ValidateGenericType(gType, typeof(ContextValue<>)))
			{
				throw new System.ApplicationException("Object is not of generic type 'Microsoft.VisualBasic.MyServices.Internal.ContextValue<>'");
			}

			_instance = VallaRel.Common.ClrUtils.AsClrObject(gObj);
			// ContextValue has exactly one type argument, so index 0 is always present once
			// validation passed.
			_t = gType.GetGenericArguments()[0];
		}

		/// <summary>
//      ''' Constructs a new GenericContextValue with a specified type.
//      ''' </summary>
//      ''' <param name="t">The type for the ContextValue.</param>
		public GenericContextValue(Type t)
		{
			CreateGenericContextValue(t);
		}

		/// <summary>
//      ''' Converts a ClrObject to a GenericContextValue.
//      ''' </summary>
		public static implicit operator GenericContextValue(ClrObject rObject)
		{
			// Goes through the validating constructor, so a handle to any other type throws
			// instead of giving a wrapper.
			if (rObject != (ClrObject)null)
			{
				return new GenericContextValue(VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}

			return null;
		}

		/// <summary>
//      ''' Converts a GenericContextValue to a ClrObject.
//      ''' </summary>
		public static implicit operator ClrObject(GenericContextValue genericObj)
		{
			if (genericObj is object)
			{
				// Returns the stored handle itself, not a new one.
				return genericObj._instance;
			}

			return null;
		}

		/// <summary>
//      ''' Returns the type of the generic ContextValue instance.
//      ''' </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public Type T
		{
			get
			{
				return _t;
			}
		}

		/// <summary>
//      ''' Represents the property to get and set the Value properties of generic ContextValue.
//      ''' </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public object Value
		{
			// Read and written by name through reflection; a value of the wrong type for T fails
			// at run time, not at compile time.
			get
			{
				return _instance.GetPropertyValue<object>("Value");
			}

			set
			{
				_instance.SetPropertyValue("Value", value);
			}
		}

		/// <summary>
//      ''' Represents the property to get and set the Value properties of generic ContextValue.
//      ''' </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public ClrObject Value_
		{
			get
			{
				return _instance.GetPropertyValue<ClrObject>("Value");
			}

			set
			{
				_instance.SetPropertyValue("Value", value);
			}
		}

		/// <summary>
		/// With no args the parameterless constructor is used; otherwise Activator picks a
		/// constructor that matches args.
		/// </summary>
		private void CreateGenericContextValue(Type t, params object[] args)
		{
			System.Type gType = typeof(ContextValue<>).MakeGenericType((System.Type)t);

			if (args.Length > 0)
			{
				_instance = new ClrObject(System.Activator.CreateInstance(gType, args));
			}
			else
			{
				_instance = new ClrObject(System.Activator.CreateInstance(gType));
			}

			_t = t;
		}

		[System.Runtime.InteropServices.DispId(3)]
		public override string ToString()
		{
			return _instance.InvokeMethod<string>("ToString");
		}

		[System.Runtime.InteropServices.DispId(4)]
		public override bool Equals(object obj)
		{
			// The explicit parameter type array selects Equals(object) so the lookup is not
			// ambiguous with other overloads.
			return _instance.InvokeMethod<bool>("Equals", VallaRel.Common.ClrUtils.CreateTypeArray(typeof(object)), obj);
		}

		[System.Runtime.InteropServices.DispId(5)]
		public bool Equals(ClrObject obj)
		{
			return _instance.InvokeMethod<bool>("Equals", VallaRel.Common.ClrUtils.CreateTypeArray(typeof(object)), obj);
		}

		[System.Runtime.InteropServices.DispId(6)]
		public override int GetHashCode()
		{
			return _instance.InvokeMethod<int>("GetHashCode");
		}

		/// <summary>
		/// Reports the handle's type, not the wrapped ContextValue's type; use Unwrap to reach the
		/// latter.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public Type GetType()
		{
			return _instance.GetType();
		}

		[System.Runtime.InteropServices.DispId(8)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(9)]
		public object Unwrap()
		{
			return _instance.Unwrap();
		}
	}
}
