/*
 * Wraps a System.ServiceModel HttpMessageHandlerFactoryElement, which carries a type name string
 * and a collection of delegating handlers, behind the IClrObject interface. Apart from
 * GetWrappedType, each member forwards to the single inner element in the private field. Its
 * implicit operators are what HttpsTransportElement.MessageHandlerFactory uses to move between
 * this wrapper and the System.ServiceModel element, and all four map null to null.
 */
namespace VallaRel.ServiceModel.Configuration

{
	using System.Runtime;
	using System.Runtime.InteropServices;
	using System.Linq.Expressions;
	using System.Security.Principal;
	using System.Security.Authentication.ExtendedProtection;
	using System.Security.Authentication.ExtendedProtection.Configuration;
	using System.Reflection.Emit;
	
	using VallaRel.Configuration;
	using VallaRel.Common;
	using VallaRel.Security.Principal;
	using VallaRel.Security.Authentication.ExtendedProtection;
	using VallaRel.Security.Authentication.ExtendedProtection.Configuration;

	 public class HttpMessageHandlerFactoryElement : IClrObject
	{
		
		#region HttpMessageHandlerFactoryElement Class Private
		/// <summary>
		/// Set only in the constructors; the wrapper holds no other state.
		/// </summary>
		private System.ServiceModel.Configuration.HttpMessageHandlerFactoryElement 	_HttpMessageHandlerFactoryElement;
		#endregion

		#region HttpMessageHandlerFactoryElement Class Public Constructors
		/// <summary>
	 	/// HttpMessageHandlerFactoryElement Class Constructor 
	 	/// </summary>
	    public HttpMessageHandlerFactoryElement(System.ServiceModel.Configuration.HttpMessageHandlerFactoryElement httpMessageHandlerFactoryElement)
		{
			// No null check here: a null argument produces a wrapper whose forwarding members
			// throw NullReferenceException.
			_HttpMessageHandlerFactoryElement			= httpMessageHandlerFactoryElement;
		}

		public HttpMessageHandlerFactoryElement()
		{
			_HttpMessageHandlerFactoryElement			= new System.ServiceModel.Configuration.HttpMessageHandlerFactoryElement();
		}

		/// <summary>
		/// Converts through ClrUtils.UnWrap to the System.ServiceModel type and then chains to the
		/// storing constructor; AsConfigurationElement wraps the inner element back as a
		/// ConfigurationElement.
		/// </summary>
		public HttpMessageHandlerFactoryElement(ConfigurationElement configurationelement) : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.HttpMessageHandlerFactoryElement>(configurationelement))
		{
		}
		#endregion
		
		#region HttpMessageHandlerFactoryElement Class Implicit Operator Overloads
		public static implicit operator HttpMessageHandlerFactoryElement(System.ServiceModel.Configuration.HttpMessageHandlerFactoryElement httpMessageHandlerFactoryElement)
		{
			// The object cast keeps this a reference comparison; each non-null element gets a new
			// wrapper instance, so two reads of HttpsTransportElement.MessageHandlerFactory return
			// distinct wrappers over one inner element.
			return ((object)httpMessageHandlerFactoryElement != null) ? new HttpMessageHandlerFactoryElement(httpMessageHandlerFactoryElement): null;
		}

		public static implicit operator System.ServiceModel.Configuration.HttpMessageHandlerFactoryElement(HttpMessageHandlerFactoryElement httpMessageHandlerFactoryElement)
		{
			// Hands back the stored inner element itself, so setting
			// HttpsTransportElement.MessageHandlerFactory from a wrapper assigns that inner
			// element.
			return (httpMessageHandlerFactoryElement != null) ? httpMessageHandlerFactoryElement._HttpMessageHandlerFactoryElement : null;
		}
		
		public static implicit operator HttpMessageHandlerFactoryElement(ClrObject rObject)
		{
			// A ClrObject whose unwrapped value is not this element type makes the cast throw
			// InvalidCastException; a null ClrObject gives null.
			return rObject != null ? new HttpMessageHandlerFactoryElement((System.ServiceModel.Configuration.HttpMessageHandlerFactoryElement)ClrUtils.UnwrapObject(rObject)): null;
		}
		
		public static implicit operator ClrObject(HttpMessageHandlerFactoryElement httpMessageHandlerFactoryElement)
		{
			return (httpMessageHandlerFactoryElement != null) ? ClrUtils.AsClrObject(httpMessageHandlerFactoryElement._HttpMessageHandlerFactoryElement): null;
		}
		#endregion

		#region HttpMessageHandlerFactoryElement Class Public Properties
		/// <summary>
		/// DispId values 0 to 19 are the dispatch numbers late-bound callers use; keep existing
		/// ones fixed and give new members unused numbers.
		/// </summary>
		[DispId(0)]
		public DelegatingHandlerElementCollection Handlers
		{
			// There is no setter, so the handler collection cannot be replaced through the
			// wrapper; it is returned from the inner element.
			get { return _HttpMessageHandlerFactoryElement.Handlers; }
		}
		[DispId(1)]
		public System.String Type
		{
			// This property holds a string; naming it Type does not change the return type of
			// GetType below, because C# resolves a name in a type position only among types.
			get { return _HttpMessageHandlerFactoryElement.Type; }
			set { _HttpMessageHandlerFactoryElement.Type = value; }
		}
		[DispId(2)]
		public ConfigurationLockCollection LockAttributes
		{
			get { return _HttpMessageHandlerFactoryElement.LockAttributes; }
		}
		[DispId(3)]
		public ConfigurationLockCollection LockAllAttributesExcept
		{
			get { return _HttpMessageHandlerFactoryElement.LockAllAttributesExcept; }
		}
		[DispId(4)]
		public ConfigurationLockCollection LockElements
		{
			get { return _HttpMessageHandlerFactoryElement.LockElements; }
		}
		[DispId(5)]
		public ConfigurationLockCollection LockAllElementsExcept
		{
			get { return _HttpMessageHandlerFactoryElement.LockAllElementsExcept; }
		}
		[DispId(6)]
		public bool LockItem
		{
			get { return _HttpMessageHandlerFactoryElement.LockItem; }
			set { _HttpMessageHandlerFactoryElement.LockItem = value; }
		}
		[DispId(7)]
		public ElementInformation ElementInformation
		{
			get { return _HttpMessageHandlerFactoryElement.ElementInformation; }
		}
		[DispId(8)]
		public Configuration CurrentConfiguration
		{
			get { return _HttpMessageHandlerFactoryElement.CurrentConfiguration; }
		}
		#endregion

		#region HttpMessageHandlerFactoryElement Class Public Methods
		[DispId(9)]
		public bool IsReadOnly()
		{
			return _HttpMessageHandlerFactoryElement.IsReadOnly();
		}
		[DispId(10)]
		public override bool Equals(object compareTo)
		{
			// Both Equals overloads unwrap the argument with ClrUtils.UnwrapObject and let the
			// inner element compare; GetHashCode forwards to the same inner element.
			return _HttpMessageHandlerFactoryElement.Equals(ClrUtils.UnwrapObject(compareTo));
		}
		[DispId(11)]
		public bool Equals(ClrObject compareTo)
		{
			return _HttpMessageHandlerFactoryElement.Equals(ClrUtils.UnwrapObject(compareTo));
		}
		[DispId(12)]
		public override int GetHashCode()
		{
			return _HttpMessageHandlerFactoryElement.GetHashCode();
		}
		[DispId(13)]
		public override string ToString()
		{
			return _HttpMessageHandlerFactoryElement.ToString();
		}
		[DispId(14)]
		public ConfigurationElement AsConfigurationElement()
		{
			return ClrUtils.Wrap<ConfigurationElement>(_HttpMessageHandlerFactoryElement);
		}
		[DispId(15)]
		public new Type GetType()
		{
			return (Type)_HttpMessageHandlerFactoryElement.GetType();
		}
		[DispId(16)]
		public Type GetWrappedType()
		{
			// Returns the type of this wrapper class via base.GetType(), while GetType above
			// returns the inner element's type.
			return (Type)base.GetType();
		}
		[DispId(17)]
		public object Unwrap()
		{
			return _HttpMessageHandlerFactoryElement;
		}
		[DispId(18)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_HttpMessageHandlerFactoryElement);
		}
		[DispId(19)]
		public ClrObject AsClrObject()
		{
			// Both AsClrObject and the implicit ClrObject operator pass the inner element, not
			// this wrapper, to ClrUtils.AsClrObject.
			return ClrUtils.AsClrObject(_HttpMessageHandlerFactoryElement);
		}
		#endregion 

	}
}
