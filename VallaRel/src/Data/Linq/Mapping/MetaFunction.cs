/*
 * Gives late-bound COM callers access to a LINQ to SQL MetaFunction, the mapping of a method to a
 * stored procedure or database function, by forwarding its members to a privately held framework
 * object. Model and ReturnParameter come back as this library's wrappers, and Parameters and
 * ResultRowTypes are wrapped through ClrUtils.Wrap. The implicit operators convert between
 * wrapper, framework object and ClrObject, keeping null as null.
 */
using VallaRel.Common;
using System;
using System.Data.SqlClient;
using System.Linq.Expressions;
using System.Reflection;
using CL = VallaRel;

namespace VallaRel.Data.Linq.Mapping
{
	public class MetaFunction :IClrObject
	{
		private System.Data.Linq.Mapping.MetaFunction _MetaFunction;
		public MetaFunction(System.Data.Linq.Mapping.MetaFunction metaFunction) { _MetaFunction = metaFunction; }
		/// <summary>
		/// Creates a new wrapper on each conversion, so wrapper references differ even for one
		/// framework object.
		/// </summary>
		public static implicit operator MetaFunction(System.Data.Linq.Mapping.MetaFunction metaFunction)
		{return metaFunction != null ? (MetaFunction)new MetaFunction(metaFunction) : null;}
		public static implicit operator System.Data.Linq.Mapping.MetaFunction(MetaFunction metaFunction)
		{return metaFunction != null ? (System.Data.Linq.Mapping.MetaFunction)metaFunction._MetaFunction : null;}
		/// <summary>
		/// The unwrapped object must be a framework MetaFunction, or the cast throws
		/// InvalidCastException.
		/// </summary>
		public static implicit operator MetaFunction(ClrObject rObject)
		{return rObject != null ? new MetaFunction((System.Data.Linq.Mapping.MetaFunction)ClrUtils.UnwrapObject(rObject)) : null;}
		public static implicit operator ClrObject(MetaFunction metaFunction)
		{return metaFunction != null ? ClrUtils.AsClrObject(metaFunction._MetaFunction) : null;}
		[System.Runtime.InteropServices.DispIdAttribute(0)]
		public MetaModel Model
		{
			get { return (MetaModel)_MetaFunction.Model; }
		}
		[System.Runtime.InteropServices.DispIdAttribute(1)]
		public CL::Reflection.MethodInfo Method
		{
			get { return (CL::Reflection.MethodInfo)_MetaFunction.Method; }
		}
		[System.Runtime.InteropServices.DispIdAttribute(2)]
		public string Name
		{
			get { return _MetaFunction.Name; }
		}
		[System.Runtime.InteropServices.DispIdAttribute(3)]
		public string MappedName
		{
			get { return _MetaFunction.MappedName; }
		}
		[System.Runtime.InteropServices.DispIdAttribute(4)]
		public bool IsComposable
		{
			get { return _MetaFunction.IsComposable; }
		}
		/// <summary>
		/// The framework's read-only parameter collection is handed to ClrUtils.Wrap to get the
		/// library's collection type; ResultRowTypes below does the same.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(5)]
		public CL::Collections.ObjectModel.GenericReadOnlyCollection Parameters
		{
			get { return ClrUtils.Wrap<CL::Collections.ObjectModel.GenericReadOnlyCollection>(_MetaFunction.Parameters); }
		}
		/// <summary>
		/// Goes through MetaParameter's implicit operator, so a null return parameter stays null
		/// instead of becoming a wrapper around null.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(6)]
		public MetaParameter ReturnParameter
		{
			get { return (MetaParameter)_MetaFunction.ReturnParameter; }
		}
		[System.Runtime.InteropServices.DispIdAttribute(7)]
		public bool HasMultipleResults
		{
			get { return _MetaFunction.HasMultipleResults; }
		}
		[System.Runtime.InteropServices.DispIdAttribute(8)]
		public CL::Collections.ObjectModel.GenericReadOnlyCollection ResultRowTypes
		{
			get { return ClrUtils.Wrap<CL::Collections.ObjectModel.GenericReadOnlyCollection>(_MetaFunction.ResultRowTypes); }
		}
		[System.Runtime.InteropServices.DispIdAttribute(9)]
		public override string ToString()
		{return _MetaFunction.ToString();}
		/// <summary>
		/// Unwraps the argument before the wrapped object's Equals runs, so the framework object
		/// decides equality; GetHashCode forwards likewise.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(10)]
		public override bool Equals(object obj)
		{return _MetaFunction.Equals(ClrUtils.UnwrapObject(obj));}
		[System.Runtime.InteropServices.DispIdAttribute(11)]
		public bool Equals(ClrObject obj)
		{return _MetaFunction.Equals(ClrUtils.UnwrapObject(obj));}
		[System.Runtime.InteropServices.DispIdAttribute(12)]
		public override int GetHashCode()
		{return _MetaFunction.GetHashCode();}
		/// <summary>
		/// Hidden with new, not overridden, so only calls through a MetaFunction-typed reference
		/// see the framework object's type; GetWrappedType returns the wrapper's own type.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(13)]
		public new
		Type GetType()
		{return (Type)_MetaFunction.GetType();}
		[System.Runtime.InteropServices.DispIdAttribute(14)]
		public Type GetWrappedType()
		{return (Type)base.GetType();}
		[System.Runtime.InteropServices.DispIdAttribute(15)]
		public object Unwrap()
		{return _MetaFunction;}
		[System.Runtime.InteropServices.DispIdAttribute(16)]
		public IntPtr AsPointer()
		{return ClrUtils.AsPointer(_MetaFunction);}
		[System.Runtime.InteropServices.DispIdAttribute(17)]
		public ClrObject AsClrObject()
		{return ClrUtils.AsClrObject(_MetaFunction);}
	}
}
