/*
 * Wraps four System.Xml types (NameTable, XmlNameTable, UniqueId and XmlAttribute) in classes
 * whose members carry explicit COM dispatch IDs. Each wrapper holds one private reference to the
 * library object and forwards every call to it. Arguments and results are converted between
 * VallaRel wrapper types and System.Xml types by casts and Common.ClrUtils helpers. Implicit
 * operators move one object between its wrapper form, its raw library form and the generic
 * ClrObject form, mapping null to null in every direction. No wrapper keeps state of its own, so
 * two wrappers over one library object see the same data and the same changes.
 */
using Windows = global::VallaRel;
using System.Runtime.InteropServices;
namespace VallaRel.Xml
{
    /// <summary>
    /// Wrapper over System.Xml.NameTable; the field set by a constructor is its only state, and
    /// every member reads through it.
    /// </summary>
    public class NameTable : IClrObject
    {
		/// <summary>
		/// Set once by a constructor and never reassigned; the constructor taking a library table
		/// does no null check, so a null here makes each forwarding member throw
		/// NullReferenceException.
		/// </summary>
		private System.Xml.NameTable _NameTable;

        public NameTable(System.Xml.NameTable nameTable)
        {
            _NameTable = nameTable;
        }
        
        public NameTable()
        {
            // Creates a fresh, empty table, so strings atomized through this wrapper are not
            // shared with any other table.
            _NameTable = new System.Xml.NameTable();
        }
        
        /// <summary>
        /// Accepts the abstract-table wrapper and unwraps it as the concrete System.Xml.NameTable
        /// before delegating to the first constructor.
        /// </summary>
        public NameTable(VallaRel.Xml.XmlNameTable xmlnametable) : this(Common.ClrUtils.UnWrap<System.Xml.NameTable>(xmlnametable))
        {
        }

		/// <summary>
		/// Null maps to null rather than to a wrapper around null, so a missing table stays
		/// recognizable after conversion.
		/// </summary>
		public static implicit operator NameTable(System.Xml.NameTable nameTable)
		{
			if(nameTable != null)
				return new NameTable(nameTable);
			return null;
		}

		public static implicit operator System.Xml.NameTable(NameTable nameTable)
		{
			if(nameTable != null)
				return nameTable._NameTable;
			return null;
		}

		/// <summary>
		/// The unwrapped value is cast to System.Xml.NameTable, so a ClrObject holding any other
		/// type throws InvalidCastException; if it unwraps to null, the cast passes and the new
		/// wrapper holds a null field.
		/// </summary>
		public static implicit operator NameTable(ClrObject rObject)
		{
			if(rObject != null)
				return new NameTable((System.Xml.NameTable) Common.ClrUtils.UnwrapObject(rObject));
			return null;
		}

		/// <summary>
		/// Converts from the inner table, not from this wrapper, so the generic form refers to the
		/// library object.
		/// </summary>
		public static implicit operator ClrObject(NameTable nameTable)
		{
			if(nameTable != null)
				return Common.ClrUtils.AsClrObject(nameTable._NameTable);
			return null;
		}

		/// <summary>
		/// Dispatch IDs number each class's members from 0 upward, and late-bound COM callers
		/// address members by these numbers, so changing one changes what those callers reach. Add
		/// returns the table's stored instance for an equal string, storing it first if absent.
		/// Calling Add("id") twice yields the same reference, which lets callers compare names by
		/// reference.
		/// </summary>
		[DispId(0)]
        public System.String Add(System.String key)
        {
			return (System.String)_NameTable.Add(key);
		}

		/// <summary>
		/// Atomizes the len characters starting at start: for example, start 2 and len 3 over
		/// "abcdef" adds "cde", and a len of zero returns String.Empty.
		/// </summary>
		[DispId(1)]
        public System.String Add(CharArray key, System.Int32 start, System.Int32 len)
        {
			return (System.String)_NameTable.Add((System.Char[])key, start, len);
		}

		/// <summary>
		/// Unlike Add, this only looks up. It returns null when the string was never added and
		/// leaves the table unchanged.
		/// </summary>
		[DispId(2)]
        public System.String Get(System.String value)
        {
			return (System.String)_NameTable.Get(value);
		}

		[DispId(3)]
        public System.String Get(CharArray key, System.Int32 start, System.Int32 len)
        {
			return (System.String)_NameTable.Get((System.Char[])key, start, len);
		}

		[DispId(4)]
        public override System.String ToString()
        {
			return (System.String)_NameTable.ToString();
		}

		/// <summary>
		/// The argument is unwrapped before comparing, so another wrapper over the same table
		/// compares by its inner object. System.Xml.NameTable keeps reference equality, so only the
		/// same table instance matches.
		/// </summary>
		[DispId(5)]
        public override System.Boolean Equals(System.Object obj)
        {
			return (System.Boolean)_NameTable.Equals(Common.ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Chosen by overload resolution when the argument's static type is ClrObject; it does the
		/// same unwrap-then-compare as the override above.
		/// </summary>
		[DispId(6)]
        public System.Boolean Equals(ClrObject obj)
        {
			return (System.Boolean)_NameTable.Equals(Common.ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Forwarded so the hash agrees with the forwarded Equals, and two wrappers over one table
		/// hash alike.
		/// </summary>
		[DispId(7)]
        public override System.Int32 GetHashCode()
        {
			return (System.Int32)_NameTable.GetHashCode();
		}

		/// <summary>
		/// Passes the inner table to the helper typed as the abstract XmlNameTable wrapper, so both
		/// views refer to the same table.
		/// </summary>
		[DispId(8)]
        public VallaRel.Xml.XmlNameTable AsXmlNameTable()
        {
			return Common.ClrUtils.Wrap<VallaRel.Xml.XmlNameTable>(_NameTable);
		}

		/// <summary>
		/// Reports the inner library object's type. GetWrappedType reports the wrapper's own
		/// runtime type instead.
		/// </summary>
		[DispId(9)]
        public VallaRel.Type GetType()
        {
			return (VallaRel.Type)_NameTable.GetType();
		}

		[DispId(10)]
        public VallaRel.Type GetWrappedType()
        {
			// base.GetType() is object.GetType on this wrapper, giving VallaRel.Xml.NameTable
			// rather than the System.Xml type.
			return (VallaRel.Type)base.GetType();
		}

		[DispId(11)]
        public System.Object Unwrap()
        {
			// Hands out the inner table itself, so strings added through the returned object are
			// visible through this wrapper too.
			return (System.Object)_NameTable;
		}

		[DispId(12)]
        public VallaRel.IntPtr AsPointer()
        {
			return (VallaRel.IntPtr)Common.ClrUtils.AsPointer(_NameTable);
		}

		[DispId(13)]
        public ClrObject AsClrObject()
        {
			return (ClrObject)Common.ClrUtils.AsClrObject(_NameTable);
		}
	}

    /// <summary>
    /// Wrapper over the abstract System.Xml.XmlNameTable, so it can hold any concrete table,
    /// including a System.Xml.NameTable. It has no parameterless constructor because the abstract
    /// type cannot be created directly.
    /// </summary>
    public class XmlNameTable : IClrObject
    {
		private System.Xml.XmlNameTable _XmlNameTable;

        public XmlNameTable(System.Xml.XmlNameTable xmlNameTable)
        {
            _XmlNameTable = xmlNameTable;
        }
        
		public static implicit operator XmlNameTable(System.Xml.XmlNameTable xmlNameTable)
		{
			if(xmlNameTable != null)
				return new XmlNameTable(xmlNameTable);
			return null;
		}

		public static implicit operator System.Xml.XmlNameTable(XmlNameTable xmlNameTable)
		{
			if(xmlNameTable != null)
				return xmlNameTable._XmlNameTable;
			return null;
		}

		/// <summary>
		/// The cast accepts any table derived from System.Xml.XmlNameTable; other types throw
		/// InvalidCastException.
		/// </summary>
		public static implicit operator XmlNameTable(ClrObject rObject)
		{
			if(rObject != null)
				return new XmlNameTable((System.Xml.XmlNameTable) Common.ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject(XmlNameTable xmlNameTable)
		{
			if(xmlNameTable != null)
				return Common.ClrUtils.AsClrObject(xmlNameTable._XmlNameTable);
			return null;
		}

		/// <summary>
		/// Looks up the length characters from offset without adding them. The concrete table
		/// decides the miss result; a System.Xml.NameTable gives null.
		/// </summary>
		[DispId(0)]
        public System.String Get(CharArray array, System.Int32 offset, System.Int32 length)
        {
			return (System.String)_XmlNameTable.Get((System.Char[])array, offset, length);
		}

		[DispId(1)]
        public System.String Get(System.String array)
        {
			return (System.String)_XmlNameTable.Get(array);
		}

		/// <summary>
		/// Adds the slice if absent and returns the stored instance, as decided by the concrete
		/// table held.
		/// </summary>
		[DispId(2)]
        public System.String Add(CharArray array, System.Int32 offset, System.Int32 length)
        {
			return (System.String)_XmlNameTable.Add((System.Char[])array, offset, length);
		}

		[DispId(3)]
        public System.String Add(System.String array)
        {
			return (System.String)_XmlNameTable.Add(array);
		}

		[DispId(4)]
        public override System.String ToString()
        {
			return (System.String)_XmlNameTable.ToString();
		}

		[DispId(5)]
        public override System.Boolean Equals(System.Object obj)
        {
			// The argument is unwrapped first, so a wrapper over the same table compares by its
			// inner object.
			return (System.Boolean)_XmlNameTable.Equals(Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(6)]
        public System.Boolean Equals(ClrObject obj)
        {
			return (System.Boolean)_XmlNameTable.Equals(Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(7)]
        public override System.Int32 GetHashCode()
        {
			return (System.Int32)_XmlNameTable.GetHashCode();
		}

		[DispId(8)]
        public VallaRel.Type GetType()
        {
			return (VallaRel.Type)_XmlNameTable.GetType();
		}

		[DispId(9)]
        public VallaRel.Type GetWrappedType()
        {
			// Gives the wrapper's runtime type, VallaRel.Xml.XmlNameTable, not the library table's
			// type.
			return (VallaRel.Type)base.GetType();
		}

		[DispId(10)]
        public System.Object Unwrap()
        {
			return (System.Object)_XmlNameTable;
		}

		[DispId(11)]
        public VallaRel.IntPtr AsPointer()
        {
			return (VallaRel.IntPtr)Common.ClrUtils.AsPointer(_XmlNameTable);
		}

		[DispId(12)]
        public ClrObject AsClrObject()
        {
			return (ClrObject)Common.ClrUtils.AsClrObject(_XmlNameTable);
		}
	}

    /// <summary>
    /// Wrapper over System.Xml.UniqueId, an identifier holding either a Guid or a string. Equality
    /// and hashing follow the library's value comparison.
    /// </summary>
    public class UniqueId : IClrObject
    {
		private System.Xml.UniqueId _UniqueId;

        public UniqueId(System.Xml.UniqueId uniqueId)
        {
            _UniqueId = uniqueId;
        }
        
        /// <summary>
        /// Reads 16 bytes of Guid data starting at offset, so the array needs at least offset + 16
        /// bytes; a 20-byte array allows offsets 0 to 4.
        /// </summary>
        public UniqueId(ByteArray guid, System.Int32 offset)
        {
            _UniqueId = new System.Xml.UniqueId((System.Byte[])guid, offset);
        }
        
        public UniqueId()
        {
            // Builds the identifier from a newly generated Guid, so each call gives a distinct
            // value.
            _UniqueId = new System.Xml.UniqueId();
        }
        
        public UniqueId(VallaRel.Guid guid)
        {
            _UniqueId = new System.Xml.UniqueId((System.Guid)guid);
        }
        
        public UniqueId(ByteArray guid)
        {
            _UniqueId = new System.Xml.UniqueId((System.Byte[])guid);
        }
        
        /// <summary>
        /// The library parses the string, and IsGuid afterwards shows whether it became the Guid
        /// form.
        /// </summary>
        public UniqueId(System.String value)
        {
            _UniqueId = new System.Xml.UniqueId(value);
        }
        
        /// <summary>
        /// Takes count characters from offset: offset 1 and count 4 over "xabcdy" uses "abcd".
        /// </summary>
        public UniqueId(CharArray chars, System.Int32 offset, System.Int32 count)
        {
            _UniqueId = new System.Xml.UniqueId((System.Char[])chars, offset, count);
        }
        
		public static implicit operator UniqueId(System.Xml.UniqueId uniqueId)
		{
			if(uniqueId != null)
				return new UniqueId(uniqueId);
			return null;
		}

		public static implicit operator System.Xml.UniqueId(UniqueId uniqueId)
		{
			if(uniqueId != null)
				return uniqueId._UniqueId;
			return null;
		}

		public static implicit operator UniqueId(ClrObject rObject)
		{
			if(rObject != null)
				return new UniqueId((System.Xml.UniqueId) Common.ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject(UniqueId uniqueId)
		{
			if(uniqueId != null)
				return Common.ClrUtils.AsClrObject(uniqueId._UniqueId);
			return null;
		}

		/// <summary>
		/// The number of characters ToCharArray writes; the buffer needs at least offset plus this
		/// value.
		/// </summary>
		[DispId(0)]
        public System.Int32 CharArrayLength
        {
			get 
            {
				return (System.Int32)_UniqueId.CharArrayLength;
			}
		}

		/// <summary>
		/// True when the identifier holds a Guid; that is the case in which the TryGetGuid
		/// overloads succeed.
		/// </summary>
		[DispId(1)]
        public System.Boolean IsGuid
        {
			get 
            {
				return (System.Boolean)_UniqueId.IsGuid;
			}
		}

		/// <summary>
		/// Writes the Guid's 16 bytes into buffer from offset and returns true when the identifier
		/// is a Guid; otherwise returns false.
		/// </summary>
		[DispId(2)]
        public System.Boolean TryGetGuid(ByteArray buffer, System.Int32 offset)
        {
			return (System.Boolean)_UniqueId.TryGetGuid((System.Byte[])buffer, offset);
		}

		/// <summary>
		/// Writes the text form into chars from offset and returns the count written, which equals
		/// CharArrayLength.
		/// </summary>
		[DispId(3)]
        public System.Int32 ToCharArray(CharArray chars, System.Int32 offset)
        {
			return (System.Int32)_UniqueId.ToCharArray((System.Char[])chars, offset);
		}

		[DispId(4)]
        public System.Boolean TryGetGuid(out VallaRel.Guid guid)
        {
            guid = Common.ClrUtils.GetDefault<VallaRel.Guid>();
            // The library fills inner_guid through its own out parameter; the converted value is
            // then passed to the caller.
            System.Guid inner_guid = Common.ClrUtils.GetDefault<System.Guid>();
            System.Boolean ret = (System.Boolean)_UniqueId.TryGetGuid(out inner_guid);
            // Assigned whatever ret is, so a false return still leaves a value in guid; callers
            // should read it only when the method returns true.
            guid = (VallaRel.Guid)inner_guid;
			return ret;
		}

		[DispId(5)]
        public override System.String ToString()
        {
			return (System.String)_UniqueId.ToString();
		}

		/// <summary>
		/// UniqueId compares by value, so wrappers over distinct but equal identifiers compare
		/// equal once the argument is unwrapped.
		/// </summary>
		[DispId(6)]
        public override System.Boolean Equals(System.Object obj)
        {
			return (System.Boolean)_UniqueId.Equals(Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(7)]
        public System.Boolean Equals(ClrObject obj)
        {
			return (System.Boolean)_UniqueId.Equals(Common.ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Forwarded so equal identifiers hash alike, consistent with Equals when the wrapper is
		/// used as a dictionary key.
		/// </summary>
		[DispId(8)]
        public override System.Int32 GetHashCode()
        {
			return (System.Int32)_UniqueId.GetHashCode();
		}

		[DispId(9)]
        public VallaRel.Type GetType()
        {
			return (VallaRel.Type)_UniqueId.GetType();
		}

		[DispId(10)]
        public VallaRel.Type GetWrappedType()
        {
			return (VallaRel.Type)base.GetType();
		}

		[DispId(11)]
        public System.Object Unwrap()
        {
			return (System.Object)_UniqueId;
		}

		[DispId(12)]
        public VallaRel.IntPtr AsPointer()
        {
			return (VallaRel.IntPtr)Common.ClrUtils.AsPointer(_UniqueId);
		}

		[DispId(13)]
        public ClrObject AsClrObject()
        {
			return (ClrObject)Common.ClrUtils.AsClrObject(_UniqueId);
		}
	}

    /// <summary>
    /// Wrapper over System.Xml.XmlAttribute. Navigation and editing members convert wrapper nodes
    /// to library nodes on the way in and wrap library results on the way out.
    /// </summary>
    public class XmlAttribute : IClrObject
    {
		private System.Xml.XmlAttribute _XmlAttribute;

        public XmlAttribute(System.Xml.XmlAttribute xmlAttribute)
        {
            _XmlAttribute = xmlAttribute;
        }
        
        /// <summary>
        /// Unwraps the generic node wrapper as System.Xml.XmlAttribute, so only a node that is an
        /// attribute fits the target type.
        /// </summary>
        public XmlAttribute(VallaRel.Xml.XmlNode xmlnode) : this(Common.ClrUtils.UnWrap<System.Xml.XmlAttribute>(xmlnode))
        {
        }

		public static implicit operator XmlAttribute(System.Xml.XmlAttribute xmlAttribute)
		{
			if(xmlAttribute != null)
				return new XmlAttribute(xmlAttribute);
			return null;
		}

		public static implicit operator System.Xml.XmlAttribute(XmlAttribute xmlAttribute)
		{
			if(xmlAttribute != null)
				return xmlAttribute._XmlAttribute;
			return null;
		}

		/// <summary>
		/// A ClrObject holding any type other than an attribute throws InvalidCastException at this
		/// cast.
		/// </summary>
		public static implicit operator XmlAttribute(ClrObject rObject)
		{
			if(rObject != null)
				return new XmlAttribute((System.Xml.XmlAttribute) Common.ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject(XmlAttribute xmlAttribute)
		{
			if(xmlAttribute != null)
				return Common.ClrUtils.AsClrObject(xmlAttribute._XmlAttribute);
			return null;
		}

		/// <summary>
		/// For an attribute the library returns null here; the element carrying the attribute is
		/// reached through OwnerElement.
		/// </summary>
		[DispId(0)]
        public VallaRel.Xml.XmlNode ParentNode
        {
			get 
            {
				return (VallaRel.Xml.XmlNode)_XmlAttribute.ParentNode;
			}
		}

		[DispId(1)]
        public System.String Name
        {
			get 
            {
				return (System.String)_XmlAttribute.Name;
			}
		}

		[DispId(2)]
        public System.String LocalName
        {
			get 
            {
				return (System.String)_XmlAttribute.LocalName;
			}
		}

		[DispId(3)]
        public System.String NamespaceURI
        {
			get 
            {
				return (System.String)_XmlAttribute.NamespaceURI;
			}
		}

		/// <summary>
		/// Setting a prefix changes Name but keeps LocalName and NamespaceURI.
		/// </summary>
		[DispId(4)]
        public System.String Prefix
        {
			get 
            {
				return (System.String)_XmlAttribute.Prefix;
			}
			set
            {
				_XmlAttribute.Prefix = value;
			}
		}

		[DispId(5)]
        public System.Xml.XmlNodeType NodeType
        {
			get 
            {
				return (System.Xml.XmlNodeType)_XmlAttribute.NodeType;
			}
		}

		[DispId(6)]
        public VallaRel.Xml.XmlDocument OwnerDocument
        {
			get 
            {
				return (VallaRel.Xml.XmlDocument)_XmlAttribute.OwnerDocument;
			}
		}

		/// <summary>
		/// Setting Value replaces the attribute's child nodes with the new text.
		/// </summary>
		[DispId(7)]
        public System.String Value
        {
			get 
            {
				return (System.String)_XmlAttribute.Value;
			}
			set
            {
				_XmlAttribute.Value = value;
			}
		}

		/// <summary>
		/// Schema validation data for the attribute, passed through the helper into the schema-info
		/// wrapper type.
		/// </summary>
		[DispId(8)]
        public VallaRel.Xml.Schema.IXmlSchemaInfo SchemaInfo
        {
			get 
            {
				return Common.ClrUtils.Wrap<VallaRel.Xml.Schema.IXmlSchemaInfo>(_XmlAttribute.SchemaInfo);
			}
		}

		/// <summary>
		/// No getter is exposed here, so the text is read through Value.
		/// </summary>
		[DispId(9)]
        public System.String InnerText
        {
			set
            {
				_XmlAttribute.InnerText = value;
			}
		}

		/// <summary>
		/// False when the value came from a DTD or schema default rather than being written
		/// explicitly.
		/// </summary>
		[DispId(10)]
        public System.Boolean Specified
        {
			get 
            {
				return (System.Boolean)_XmlAttribute.Specified;
			}
		}

		[DispId(11)]
        public VallaRel.Xml.XmlElement OwnerElement
        {
			get 
            {
				return (VallaRel.Xml.XmlElement)_XmlAttribute.OwnerElement;
			}
		}

		/// <summary>
		/// No getter is exposed here, so markup is read through OuterXml.
		/// </summary>
		[DispId(12)]
        public System.String InnerXml
        {
			set
            {
				_XmlAttribute.InnerXml = value;
			}
		}

		[DispId(13)]
        public System.String BaseURI
        {
			get 
            {
				return (System.String)_XmlAttribute.BaseURI;
			}
		}

		[DispId(14)]
        public VallaRel.Xml.XmlNodeList ChildNodes
        {
			get 
            {
				return (VallaRel.Xml.XmlNodeList)_XmlAttribute.ChildNodes;
			}
		}

		[DispId(15)]
        public VallaRel.Xml.XmlNode PreviousSibling
        {
			get 
            {
				return (VallaRel.Xml.XmlNode)_XmlAttribute.PreviousSibling;
			}
		}

		[DispId(16)]
        public VallaRel.Xml.XmlNode NextSibling
        {
			get 
            {
				return (VallaRel.Xml.XmlNode)_XmlAttribute.NextSibling;
			}
		}

		/// <summary>
		/// The library returns null for a node that is not an element, which includes attributes.
		/// </summary>
		[DispId(17)]
        public VallaRel.Xml.XmlAttributeCollection Attributes
        {
			get 
            {
				return (VallaRel.Xml.XmlAttributeCollection)_XmlAttribute.Attributes;
			}
		}

		[DispId(18)]
        public VallaRel.Xml.XmlNode FirstChild
        {
			get 
            {
				return (VallaRel.Xml.XmlNode)_XmlAttribute.FirstChild;
			}
		}

		[DispId(19)]
        public VallaRel.Xml.XmlNode LastChild
        {
			get 
            {
				return (VallaRel.Xml.XmlNode)_XmlAttribute.LastChild;
			}
		}

		[DispId(20)]
        public System.Boolean HasChildNodes
        {
			get 
            {
				return (System.Boolean)_XmlAttribute.HasChildNodes;
			}
		}

		[DispId(21)]
        public System.Boolean IsReadOnly
        {
			get 
            {
				return (System.Boolean)_XmlAttribute.IsReadOnly;
			}
		}

		[DispId(22)]
        public System.String OuterXml
        {
			get 
            {
				return (System.String)_XmlAttribute.OuterXml;
			}
		}

		/// <summary>
		/// Searches the attribute's own children for an element with this name. Attribute children
		/// are text or entity-reference nodes, so no element matches and the result is null.
		/// </summary>
		[DispId(23)]
        public VallaRel.Xml.XmlElement this[System.String name]
        {
			get 
            {
				return (VallaRel.Xml.XmlElement)_XmlAttribute[name];
			}
		}

		[DispId(24)]
        public VallaRel.Xml.XmlElement this[System.String localname, System.String ns]
        {
			get 
            {
				return (VallaRel.Xml.XmlElement)_XmlAttribute[localname, ns];
			}
		}

		/// <summary>
		/// The clone has no OwnerElement until it is added to an element's attribute collection.
		/// </summary>
		[DispId(25)]
        public VallaRel.Xml.XmlNode CloneNode(System.Boolean deep)
        {
			return (VallaRel.Xml.XmlNode)_XmlAttribute.CloneNode(deep);
		}

		/// <summary>
		/// Both arguments are converted to library nodes, and the result is wrapped again. An
		/// attribute accepts only text and entity-reference children, so other node kinds make the
		/// library throw InvalidOperationException.
		/// </summary>
		[DispId(26)]
        public VallaRel.Xml.XmlNode InsertBefore(VallaRel.Xml.XmlNode newChild, VallaRel.Xml.XmlNode refChild)
        {
			return (VallaRel.Xml.XmlNode)_XmlAttribute.InsertBefore((System.Xml.XmlNode)newChild, (System.Xml.XmlNode)refChild);
		}

		[DispId(27)]
        public VallaRel.Xml.XmlNode InsertAfter(VallaRel.Xml.XmlNode newChild, VallaRel.Xml.XmlNode refChild)
        {
			return (VallaRel.Xml.XmlNode)_XmlAttribute.InsertAfter((System.Xml.XmlNode)newChild, (System.Xml.XmlNode)refChild);
		}

		[DispId(28)]
        public VallaRel.Xml.XmlNode ReplaceChild(VallaRel.Xml.XmlNode newChild, VallaRel.Xml.XmlNode oldChild)
        {
			return (VallaRel.Xml.XmlNode)_XmlAttribute.ReplaceChild((System.Xml.XmlNode)newChild, (System.Xml.XmlNode)oldChild);
		}

		/// <summary>
		/// oldChild must be a child of this attribute; otherwise the library throws
		/// ArgumentException.
		/// </summary>
		[DispId(29)]
        public VallaRel.Xml.XmlNode RemoveChild(VallaRel.Xml.XmlNode oldChild)
        {
			return (VallaRel.Xml.XmlNode)_XmlAttribute.RemoveChild((System.Xml.XmlNode)oldChild);
		}

		[DispId(30)]
        public VallaRel.Xml.XmlNode PrependChild(VallaRel.Xml.XmlNode newChild)
        {
			return (VallaRel.Xml.XmlNode)_XmlAttribute.PrependChild((System.Xml.XmlNode)newChild);
		}

		[DispId(31)]
        public VallaRel.Xml.XmlNode AppendChild(VallaRel.Xml.XmlNode newChild)
        {
			return (VallaRel.Xml.XmlNode)_XmlAttribute.AppendChild((System.Xml.XmlNode)newChild);
		}

		/// <summary>
		/// Writes the whole attribute, name and value. WriteContentTo below writes only its
		/// children, the value text.
		/// </summary>
		[DispId(32)]
        public void WriteTo(VallaRel.Xml.XmlWriter w)
        {
			_XmlAttribute.WriteTo((System.Xml.XmlWriter)w);
		}

		[DispId(33)]
        public void WriteContentTo(VallaRel.Xml.XmlWriter w)
        {
			_XmlAttribute.WriteContentTo((System.Xml.XmlWriter)w);
		}

		[DispId(34)]
        public VallaRel.Xml.XPath.XPathNavigator CreateNavigator()
        {
			return (VallaRel.Xml.XPath.XPathNavigator)_XmlAttribute.CreateNavigator();
		}

		[DispId(35)]
        public VallaRel.Xml.XmlNode SelectSingleNode(System.String xpath)
        {
			return (VallaRel.Xml.XmlNode)_XmlAttribute.SelectSingleNode(xpath);
		}

		/// <summary>
		/// Use this overload when the XPath uses prefixes, which are resolved through nsmgr; the
		/// single-argument form has no manager to resolve them.
		/// </summary>
		[DispId(36)]
        public VallaRel.Xml.XmlNode SelectSingleNode(System.String xpath, VallaRel.Xml.XmlNamespaceManager nsmgr)
        {
			return (VallaRel.Xml.XmlNode)_XmlAttribute.SelectSingleNode(xpath, (System.Xml.XmlNamespaceManager)nsmgr);
		}

		[DispId(37)]
        public VallaRel.Xml.XmlNodeList SelectNodes(System.String xpath)
        {
			return (VallaRel.Xml.XmlNodeList)_XmlAttribute.SelectNodes(xpath);
		}

		[DispId(38)]
        public VallaRel.Xml.XmlNodeList SelectNodes(System.String xpath, VallaRel.Xml.XmlNamespaceManager nsmgr)
        {
			return (VallaRel.Xml.XmlNodeList)_XmlAttribute.SelectNodes(xpath, (System.Xml.XmlNamespaceManager)nsmgr);
		}

		[DispId(39)]
        public void Normalize()
        {
			_XmlAttribute.Normalize();
		}

		[DispId(40)]
        public System.Boolean Supports(System.String feature, System.String version)
        {
			return (System.Boolean)_XmlAttribute.Supports(feature, version);
		}

		/// <summary>
		/// Equivalent to CloneNode(true).
		/// </summary>
		[DispId(41)]
        public VallaRel.Xml.XmlNode Clone()
        {
			return (VallaRel.Xml.XmlNode)_XmlAttribute.Clone();
		}

		/// <summary>
		/// Enumerates the attribute's child nodes; the enumerator is passed through the helper
		/// typed as the collections wrapper.
		/// </summary>
		[DispId(42)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        {
			return Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_XmlAttribute.GetEnumerator());
		}

		/// <summary>
		/// Removes every child node, and with them the attribute's value text.
		/// </summary>
		[DispId(43)]
        public void RemoveAll()
        {
			_XmlAttribute.RemoveAll();
		}

		/// <summary>
		/// Resolves prefix against the namespace declarations in scope at the owner element; the
		/// library returns an empty string when none matches.
		/// </summary>
		[DispId(44)]
        public System.String GetNamespaceOfPrefix(System.String prefix)
        {
			return (System.String)_XmlAttribute.GetNamespaceOfPrefix(prefix);
		}

		[DispId(45)]
        public System.String GetPrefixOfNamespace(System.String namespaceURI)
        {
			return (System.String)_XmlAttribute.GetPrefixOfNamespace(namespaceURI);
		}

		[DispId(46)]
        public override System.String ToString()
        {
			return (System.String)_XmlAttribute.ToString();
		}

		[DispId(47)]
        public override System.Boolean Equals(System.Object obj)
        {
			// The argument is unwrapped first. XmlAttribute keeps reference equality, so only the
			// same node matches.
			return (System.Boolean)_XmlAttribute.Equals(Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(48)]
        public System.Boolean Equals(ClrObject obj)
        {
			return (System.Boolean)_XmlAttribute.Equals(Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(49)]
        public override System.Int32 GetHashCode()
        {
			return (System.Int32)_XmlAttribute.GetHashCode();
		}

		/// <summary>
		/// Each As method passes the same inner attribute to the helper typed as a different
		/// wrapper, giving another view of one node.
		/// </summary>
		[DispId(50)]
        public VallaRel.Xml.XmlNode AsXmlNode()
        {
			return Common.ClrUtils.Wrap<VallaRel.Xml.XmlNode>(_XmlAttribute);
		}

		[DispId(51)]
        public VallaRel.ICloneable AsICloneable()
        {
			return Common.ClrUtils.Wrap<VallaRel.ICloneable>(_XmlAttribute);
		}

		[DispId(52)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
			return Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_XmlAttribute);
		}

		[DispId(53)]
        public VallaRel.Xml.XPath.IXPathNavigable AsIXPathNavigable()
        {
			return Common.ClrUtils.Wrap<VallaRel.Xml.XPath.IXPathNavigable>(_XmlAttribute);
		}

		[DispId(54)]
        public VallaRel.Type GetType()
        {
			return (VallaRel.Type)_XmlAttribute.GetType();
		}

		[DispId(55)]
        public VallaRel.Type GetWrappedType()
        {
			// Gives the wrapper's runtime type, VallaRel.Xml.XmlAttribute, while GetType above
			// gives the library node's type.
			return (VallaRel.Type)base.GetType();
		}

		[DispId(56)]
        public System.Object Unwrap()
        {
			// Returns the live node, so changes made through it show up through this wrapper.
			return (System.Object)_XmlAttribute;
		}

		[DispId(57)]
        public VallaRel.IntPtr AsPointer()
        {
			return (VallaRel.IntPtr)Common.ClrUtils.AsPointer(_XmlAttribute);
		}

		[DispId(58)]
        public ClrObject AsClrObject()
        {
			return (ClrObject)Common.ClrUtils.AsClrObject(_XmlAttribute);
		}
	}
}
