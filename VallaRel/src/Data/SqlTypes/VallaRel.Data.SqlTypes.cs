/*
 * Wraps System.Data.SqlTypes.SqlXml for callers using the VallaRel wrapper types, converting
 * XmlReader and Stream wrappers on construction and forwarding each member to the wrapped value.
 * SqlXmlHelper exposes the class's static members, SqlXml.Null and GetXsdType, through an instance
 * property and method.
 */
using System;

using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.Data.SqlTypes 
{
	public class SqlXml : IClrObject
	{
		private System.Data.SqlTypes.SqlXml _SqlXml;
	
		public SqlXml(System.Data.SqlTypes.SqlXml sqlXml)
		{
			_SqlXml = sqlXml;
		}
		
		/// <summary>
		/// The parameterless platform constructor gives a null SqlXml, so IsNull is true and
		/// reading Value throws SqlNullValueException.
		/// </summary>
		public SqlXml()
		{
			_SqlXml = new System.Data.SqlTypes.SqlXml();
		}
		
		public SqlXml(VallaRel.Xml.XmlReader value)
		{
			_SqlXml = new System.Data.SqlTypes.SqlXml((System.Xml.XmlReader) value);
		}	
		
		public SqlXml(VallaRel.IO.Stream value)
		{
			_SqlXml = new System.Data.SqlTypes.SqlXml((System.IO.Stream) value);
		}	

		public static implicit operator SqlXml(System.Data.SqlTypes.SqlXml sqlXml)
		{
			if (sqlXml != null)
			{
				return new SqlXml(sqlXml);
			}
			
			return null;
		}
		
		public static implicit operator System.Data.SqlTypes.SqlXml(SqlXml sqlXml)
		{
			if (sqlXml != null)
			{
				return sqlXml._SqlXml;
			}
			
			return null;
		}

		/// <summary>
		/// The unwrapped object is cast to the platform SqlXml, so a ClrObject holding anything
		/// else throws InvalidCastException.
		/// </summary>
		public static implicit operator SqlXml(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new SqlXml((System.Data.SqlTypes.SqlXml) rObject.UnwrapObject());
			}
			
			return null;
		}
		
		/// <summary>
		/// Calls AsClrObject on the inner SqlXml rather than on this wrapper.
		/// </summary>
		public static implicit operator ClrObject(SqlXml sqlXml)
		{
			if (sqlXml != null)
			{
				return sqlXml._SqlXml.AsClrObject();
			}
			
			return null;
		}

		[DispId(0)]
		public bool IsNull
		{
			get { return _SqlXml.IsNull; }
		}
	

		/// <summary>
		/// Throws SqlNullValueException when IsNull is true, so check IsNull first.
		/// </summary>
		[DispId(1)]
		public string Value
		{
			get { return _SqlXml.Value; }
		}
	
			
		[DispId(2)]
		public VallaRel.Xml.XmlReader CreateReader()
		{
			var ret = ((VallaRel.Xml.XmlReader)_SqlXml.CreateReader());
			return ret;
		}
	
			
		[DispId(3)]
		public override string ToString()
		{
			var ret = ((object)_SqlXml).ToString();
			return ret;
		}
	
			
		/// <summary>
		/// The argument is unwrapped first, so the comparison is against its inner object, not
		/// against the wrapper.
		/// </summary>
		[DispId(4)]
		public override bool Equals(object obj)
		{
			var ret = ((object)_SqlXml).Equals( (object) obj.UnwrapObject());
			return ret;
		}
	
			
		[DispId(5)]
		public bool Equals(ClrObject obj)
		{
			var ret = ((object)_SqlXml).Equals( (object) obj.UnwrapObject());
			return ret;
		}
	
			
		[DispId(6)]
		public override int GetHashCode()
		{
			var ret = ((object)_SqlXml).GetHashCode();
			return ret;
		}
		
		[DispId(7)]
		public INullable AsINullable()
		{
			return _SqlXml.Wrap<INullable>();
		}
		
		[DispId(8)]
		public VallaRel.Xml.Serialization.IXmlSerializable AsIXmlSerializable()
		{
			return _SqlXml.Wrap<VallaRel.Xml.Serialization.IXmlSerializable>();
		}

		/// <summary>
		/// Returns the platform SqlXml type; GetWrappedType returns this wrapper's own type.
		/// </summary>
		[DispId(9)]
		public Type GetType()
		{
			return (Type) ((object)_SqlXml).GetType();
		}
    
		[DispId(10)]
		public Type GetWrappedType()
		{
			return (Type) base.GetType();
		}
    
		[DispId(11)]
		public object Unwrap()
		{
			return _SqlXml;
		}
		
		[DispId(12)]
		public IntPtr AsPointer()
		{
			return _SqlXml.AsPointer();
		}
		
		[DispId(13)]
		public ClrObject AsClrObject()
		{
			return _SqlXml.AsClrObject();
		}
	}//end SqlXml
	

	public class SqlXmlHelper
	{
		/// <summary>
		/// Each read builds a new wrapper around the shared SqlXml.Null value.
		/// </summary>
		[DispId(0)]
		public VallaRel.Data.SqlTypes.SqlXml Null
		{
			get { return ((VallaRel.Data.SqlTypes.SqlXml)System.Data.SqlTypes.SqlXml.Null); }
		}
	

			
		
		[DispId(1)]
		public VallaRel.Xml.XmlQualifiedName GetXsdType(VallaRel.Xml.Schema.XmlSchemaSet schemaSet)
		{
			var ret = ((VallaRel.Xml.XmlQualifiedName)System.Data.SqlTypes.SqlXml.GetXsdType( (System.Xml.Schema.XmlSchemaSet) schemaSet));
			return ret;
		}
    }//end SqlXmlHelper
}
