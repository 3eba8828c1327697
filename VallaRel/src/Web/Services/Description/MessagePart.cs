using VallaRel.Common;

namespace VallaRel.Web.Services.Description
{
	/// <summary>
	/// 	Wrapper definition for the object type "MessagePart"
	/// </summary>
	/// 
	public class MessagePart : IClrObject
	{
		#region private definitions

		/// <summary>
		/// The wrapped native part; every member forwards to it, so all wrappers built on the same
		/// native object share its state.
		/// </summary>
		private System.Web.Services.Description.MessagePart _MessagePart;

		/// <summary>
		/// 	initializes this wrapper from a CLR object of type "MessagePart"
		/// </summary>
		/// <param name="messagePart"> the CLR object </param>
		/// 
		public MessagePart(
			System.Web.Services.Description.MessagePart messagePart
			)
		{
			// The reference is stored as given. A null argument is kept, and members then throw
			// NullReferenceException.
			this._MessagePart = messagePart;
		}

				/// <summary>
		/// 	creates a new CLR object of type "MessagePart",
		/// 	and initializes this wrapper to it
		/// </summary>
		/// 
		public MessagePart()
		{
			// Creates a fresh native part with no name, element or type set.
			this._MessagePart = new System.Web.Services.Description.MessagePart();
		}

		/// <summary>
		/// 	initializes this wrapper from the CLR object of type "MessagePart"
		/// 	held by the specified "NamedItem"
		/// </summary>
		/// 
		public MessagePart(
			NamedItem nameditem)
			: this( 
				ClrUtils.UnWrap<System.Web.Services.Description.MessagePart>( nameditem )
			)
		{
		}
		#endregion


		#region special member of class "MessagePart"

		/// <summary>
		/// 	Cast a CLR object of type "MessagePart" to a BELDATEC object
		/// </summary>
		/// <param name="messagePart"> the CLR object </param>
		/// 
		public static implicit operator MessagePart(
			System.Web.Services.Description.MessagePart messagePart
			)
		{
			// Null maps to null; otherwise each call creates a new wrapper around the same native
			// object.
			return ( messagePart == null ? null : new MessagePart(messagePart));
		}
		#endregion

		#region special member of class "MessagePart"

		/// <summary>
		/// 	Cast a BELDATEC object of type "MessagePart" to a CLR object
		/// </summary>
		/// <param name="messagePart"> the BELDATEC object </param>
		/// 
		public static implicit operator System.Web.Services.Description.MessagePart(
			MessagePart messagePart
			)
		{
			// Returns the shared native object, so changes made through the result appear in this
			// wrapper.
			return ( messagePart == null ? null : messagePart._MessagePart);
		}
		#endregion


		#region special member of class "ClrObject"

		/// <summary>
		/// 	Cast a BELDATEC object to a BELDATEC object of type "MessagePart"
		/// </summary>
		/// <param name="rObject"> the BELDATEC object </param>
		/// 
		public static implicit operator MessagePart(
			ClrObject rObject
			)
		{
			// The cast throws InvalidCastException if the unwrapped object is not a native
			// MessagePart.
			return ( rObject == null ? null : new MessagePart(
				(System.Web.Services.Description.MessagePart)ClrUtils.UnwrapObject(rObject)
				)
				);
		}


		/// <summary>
		/// 	Cast a BELDATEC object of type "MessagePart" to a BELDATEC object
		/// </summary>
		/// <param name="messagePart"> the 'wrapper' object </param>
		/// 
		public static implicit operator ClrObject(
			MessagePart messagePart
			)
		{
			// Converts the native part, not this wrapper, so unwrapping the result gives the
			// native object.
			return ( messagePart == null ? null : ClrUtils.AsClrObject(
				messagePart._MessagePart
				)
				);
		}
		#endregion

		#region properties

		/// <summary>
		/// 	Equiv. to CLR class member "Extensions" in class "MessagePart"
		/// 	of namespace "System.Web.Services.Description"
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(0)]
		public ServiceDescriptionFormatExtensionCollection Extensions 
		{
			// Read-only: the collection is changed through its own members, not replaced.
			get{ return (ServiceDescriptionFormatExtensionCollection)_MessagePart.Extensions; }
		}

		/// <summary>
		/// 	Equiv. to CLR class member "Message" in class "MessagePart"
		/// 	of namespace "System.Web.Services.Description"
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(1)]
		public Message Message 
		{
			// Read-only: the owning message is set by the native object when the part is added to
			// one, not through this wrapper.
			get{ return (Message)_MessagePart.Message; }
		}
		/// <summary>
		/// 	Equiv. to CLR class member "Element" in class "MessagePart"
		/// 	of namespace "System.Web.Services.Description"
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(2)]
		public VallaRel.Xml.XmlQualifiedName Element 
		{
			// Element and Type are separate qualified names on the native part; this wrapper does
			// not keep them in step.
			get{ return _MessagePart.Element; }
			set{ _MessagePart.Element = value; }
		}

		/// <summary>
		/// 	Equiv. to CLR class member "Type" in class "MessagePart"
		/// 	of namespace "System.Web.Services.Description"
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(3)]
		public VallaRel.Xml.XmlQualifiedName Type 
		{
			get{ return _MessagePart.Type; }
			set{ _MessagePart.Type = value; }
		}
		#endregion


		#region properties of the super class NamedItem

		/// <summary>
		/// 	Equiv. to CLR class member "Name" in class "MessagePart"
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(4)]
		public string Name 
		{
			// The cast reaches the property inherited by the native part; reads and writes go
			// straight to it.
			get { return ((System.Web.Services.Description.NamedItem)_MessagePart).Name; }
			set { ((System.Web.Services.Description.NamedItem)_MessagePart).Name = value; }
		}
		#endregion


		#region properties of the super class DocumentableItem

		/// <summary>
		/// 	Equiv. to CLR class member "Documentation" in class "MessagePart"
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(5)]
		public string Documentation 
		{
			get { return ((System.Web.Services.Description.DocumentableItem)_MessagePart).Documentation; }
			set { ((System.Web.Services.Description.DocumentableItem)_MessagePart).Documentation = value; }
		}
		#endregion


		#region properties of the super class DocumentableItem

		/// <summary>
		/// 	Equiv. to CLR class member "DocumentationElement" in class "MessagePart"
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(6)]
		public VallaRel.Xml.XmlElement DocumentationElement 
		{
			// The element returned here and the element written back are the native part's own
			// object, not a copy.
			get { return (VallaRel.Xml.XmlElement)((System.Web.Services.Description.DocumentableItem)_MessagePart).DocumentationElement; }
			set { ((System.Web.Services.Description.DocumentableItem)_MessagePart).DocumentationElement = value; }
		}
		#endregion


		#region properties of the super class DocumentableItem

		/// <summary>
		/// 	Equiv. to CLR class member "ExtensibleAttributes" in class "MessagePart"
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(7)]
		public VallaRel.Xml.XmlAttributeArray ExtensibleAttributes 
		{
			get { return (VallaRel.Xml.XmlAttributeArray)((System.Web.Services.Description.DocumentableItem)_MessagePart).ExtensibleAttributes; }
			set { ((System.Web.Services.Description.DocumentableItem)_MessagePart).ExtensibleAttributes = value; }
		}
		#endregion


		#region properties of the super class DocumentableItem

		/// <summary>
		/// 	Equiv. to CLR class member "Namespaces" in class "MessagePart"
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(8)]
		public VallaRel.Xml.Serialization.XmlSerializerNamespaces Namespaces 
		{
			get { return (VallaRel.Xml.Serialization.XmlSerializerNamespaces)((System.Web.Services.Description.DocumentableItem)_MessagePart).Namespaces; }
			set { ((System.Web.Services.Description.DocumentableItem)_MessagePart).Namespaces = value; }
		}
		#endregion


		#region standard methods

		/// <summary>
		/// 	Redeclaration of method "ToString"
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(9)]
		public override string ToString()
		{
			return _MessagePart.ToString();
		}


		/// <summary>
		/// 	Redefinition of standard method 'Equals()' 
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(10)]
		public override bool Equals(
			object obj
			)
		{
			// Equality is decided by the native part after unwrapping, so a wrapper compares equal
			// to its own native object and to other wrappers of it.
			return _MessagePart.Equals(ClrUtils.UnwrapObject(obj));
		}


		/// <summary>
		/// 	Redefinition of standard method 'Equals()' 
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(11)]
		public bool Equals(
			ClrObject obj
			)
		{
			return _MessagePart.Equals(ClrUtils.UnwrapObject(obj));
		}


		/// <summary>
		/// 	Redefinition of standard method 'GetHashCode()' 
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(12)]
		public override int GetHashCode()
		{
			// Taken from the native part so that it matches Equals across different wrappers of
			// one object.
			return _MessagePart.GetHashCode();
		}
		#endregion


		#region own methods from type NamedItem

		/// <summary>
		/// 	equiv. to CLR class "NamedItem" to cast this object to that type
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(13)]
		public NamedItem AsNamedItem()
		{
			// The result wraps the same native object, so changes through it show here.
			return ClrUtils.Wrap<NamedItem>( _MessagePart );
		}

		#endregion



		#region ClrObject interface stuff

		/// <summary>
		/// 	Equiv. to CLR class method GetType()
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(14)]
		public new VallaRel.Type GetType()
		{
			return _MessagePart.GetType();
		}


		/// <summary>
		/// 	Equiv. to CLR class method GetWrappedType()
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(15)]
		public new VallaRel.Type GetWrappedType()
		{
			// base.GetType gives this wrapper's own type, as opposed to the native part's type
			// returned by GetType.
			return (VallaRel.Type) base.GetType();
		}


		/// <summary>
		/// 	Equiv. to CLR class method Unwrap()
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(16)]
		public new object Unwrap()
		{
			return _MessagePart;
		}


		/// <summary>
		/// 	equiv. to CLR class "AsPointer" to convert a "MessagePart" to an unsafe pointer
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(17)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer( _MessagePart );
		}

		/// <summary>
		/// 	equiv. to CLR class "AsClrObject" to convert a "MessagePart" to a BELDATEC object
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(18)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject( _MessagePart );
		}
		#endregion
	}
}
