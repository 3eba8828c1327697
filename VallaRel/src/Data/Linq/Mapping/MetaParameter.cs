/*
 * Gives late-bound COM callers access to a LINQ to SQL MetaParameter, the mapping of one function
 * parameter, by forwarding to a privately held framework object. Its strings pass through
 * unchanged, while the parameter info and type go through cast conversions. The implicit operators
 * map null to null in all four directions.
 */
using VallaRel.Common;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq.Expressions;
using System.Reflection;
using CL = VallaRel;

namespace VallaRel.Data.Linq.Mapping
{
	public class MetaParameter :IClrObject
	{
		/// <summary>
		/// A null input to any implicit conversion yields null rather than a wrapper, so members
		/// reached through those conversions find this field set.
		/// </summary>
		private System.Data.Linq.Mapping.MetaParameter _MetaParameter;
		public MetaParameter(System.Data.Linq.Mapping.MetaParameter metaParameter) { _MetaParameter = metaParameter; }
		public static implicit operator MetaParameter(System.Data.Linq.Mapping.MetaParameter metaParameter)
		{return metaParameter != null ? (MetaParameter)new MetaParameter(metaParameter) : null;}
		public static implicit operator System.Data.Linq.Mapping.MetaParameter(MetaParameter metaParameter)
		{return metaParameter != null ? (System.Data.Linq.Mapping.MetaParameter)metaParameter._MetaParameter : null;}
		/// <summary>
		/// The result of ClrUtils.UnwrapObject is cast to the framework MetaParameter, which throws
		/// InvalidCastException when it is another type.
		/// </summary>
		public static implicit operator MetaParameter(ClrObject rObject)
		{return rObject != null ? new MetaParameter((System.Data.Linq.Mapping.MetaParameter)ClrUtils.UnwrapObject(rObject)) : null;}
		public static implicit operator ClrObject(MetaParameter metaParameter)
		{return metaParameter != null ? ClrUtils.AsClrObject(metaParameter._MetaParameter) : null;}
		/// <summary>
		/// The DispIds run from 0 in declaration order; 0 marks Parameter as the COM default
		/// member.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(0)]
		public CL::Reflection.ParameterInfo Parameter
		{
			get { return (CL::Reflection.ParameterInfo)_MetaParameter.Parameter; }
		}
		[System.Runtime.InteropServices.DispIdAttribute(1)]
		public string Name
		{
			get { return _MetaParameter.Name; }
		}
		[System.Runtime.InteropServices.DispIdAttribute(2)]
		public string MappedName
		{
			get { return _MetaParameter.MappedName; }
		}
		[System.Runtime.InteropServices.DispIdAttribute(3)]
		public Type ParameterType
		{
			get { return (Type)_MetaParameter.ParameterType; }
		}
		[System.Runtime.InteropServices.DispIdAttribute(4)]
		public string DbType
		{
			get { return _MetaParameter.DbType; }
		}
		[System.Runtime.InteropServices.DispIdAttribute(5)]
		public override string ToString()
		{return _MetaParameter.ToString();}
		/// <summary>
		/// Both Equals overloads unwrap their argument and let the framework object decide, and
		/// GetHashCode forwards too, so hashing matches that equality.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(6)]
		public override bool Equals(object obj)
		{return _MetaParameter.Equals(ClrUtils.UnwrapObject(obj));}
		[System.Runtime.InteropServices.DispIdAttribute(7)]
		public bool Equals(ClrObject obj)
		{return _MetaParameter.Equals(ClrUtils.UnwrapObject(obj));}
		[System.Runtime.InteropServices.DispIdAttribute(8)]
		public override int GetHashCode()
		{return _MetaParameter.GetHashCode();}
		/// <summary>
		/// new hides object.GetType, so an object-typed reference still gets the wrapper's type
		/// while this method gives the framework object's.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(9)]
		public new
		Type GetType()
		{return (Type)_MetaParameter.GetType();}
		[System.Runtime.InteropServices.DispIdAttribute(10)]
		public Type GetWrappedType()
		{return (Type)base.GetType();}
		[System.Runtime.InteropServices.DispIdAttribute(11)]
		public object Unwrap()
		{return _MetaParameter;}
		[System.Runtime.InteropServices.DispIdAttribute(12)]
		public IntPtr AsPointer()
		{return ClrUtils.AsPointer(_MetaParameter);}
		[System.Runtime.InteropServices.DispIdAttribute(13)]
		public ClrObject AsClrObject()
		{return ClrUtils.AsClrObject(_MetaParameter);}
	}
}
