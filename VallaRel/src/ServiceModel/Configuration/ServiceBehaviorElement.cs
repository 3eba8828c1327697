/*
 * Wraps one System.ServiceModel.Configuration.ServiceBehaviorElement, held in a private field, and
 * exposes it to late-bound callers under fixed dispatch ids. Each property and method forwards to
 * that inner element, converting wrapper arguments to their inner types on the way in. Four
 * implicit conversions move between the wrapper, the inner element and ClrObject, and each one
 * turns null into null rather than building an empty wrapper. The ClrInstance region hands back
 * the inner element itself, its pointer, or views of it as other wrapper types.
 */
namespace VallaRel.ServiceModel.Configuration
{
	using System;
	using System.Security;
	using VallaRel.Common;
	using VallaRel.Configuration;
	using DC = VallaRel.Collections.Generic;

	public class ServiceBehaviorElement : IClrObject
	{
		/// <summary>
		/// The only state; every member reads or writes through this reference, so any changes made
		/// through Unwrap() are seen by this wrapper too.
		/// </summary>
		private System.ServiceModel.Configuration.ServiceBehaviorElement _ServiceBehaviorElement;

		public ServiceBehaviorElement( System.ServiceModel.Configuration.ServiceBehaviorElement serviceBehaviorElement )
		{
			this._ServiceBehaviorElement = serviceBehaviorElement;
		}

		public ServiceBehaviorElement()
		{
			this._ServiceBehaviorElement = new System.ServiceModel.Configuration.ServiceBehaviorElement();
		}

		public ServiceBehaviorElement( string name )
		{
			this._ServiceBehaviorElement = new System.ServiceModel.Configuration.ServiceBehaviorElement( name );
		}

		/// <summary>
		/// The chained call unwraps the argument and casts it to the inner type, so the argument
		/// must hold a ServiceBehaviorElement underneath.
		/// </summary>
		public ServiceBehaviorElement( GenericNamedServiceModelExtensionCollectionElement namedservicemodelextensioncollectionelement ) : this( ClrUtils.UnWrap<System.ServiceModel.Configuration.ServiceBehaviorElement>( namedservicemodelextensioncollectionelement ) )
		{
			// the NamedServiceModelExtensionCollectionElement generic class is unusable as a wrapped type, so we wrap the non-generic version of the same instance
		}

		/// <summary>
		/// Returning null for null input means a null inner element never ends up inside a wrapper.
		/// </summary>
		public static implicit operator ServiceBehaviorElement( System.ServiceModel.Configuration.ServiceBehaviorElement serviceBehaviorElement )
		{
			if ( serviceBehaviorElement != null )
			{
				return new ServiceBehaviorElement( serviceBehaviorElement );
			}

			return null;
		}

		public static implicit operator System.ServiceModel.Configuration.ServiceBehaviorElement( ServiceBehaviorElement serviceBehaviorElement )
		{
			if ( serviceBehaviorElement != null )
			{
				return serviceBehaviorElement._ServiceBehaviorElement;
			}

			return null;
		}

		/// <summary>
		/// The unwrapped object is cast directly, so a ClrObject holding anything other than a
		/// ServiceBehaviorElement throws InvalidCastException here instead of returning null.
		/// </summary>
		public static implicit operator ServiceBehaviorElement( ClrObject rObject )
		{
			if ( rObject != null )
			{
				return new ServiceBehaviorElement( (System.ServiceModel.Configuration.ServiceBehaviorElement)ClrUtils.UnwrapObject( rObject ) );
			}

			return null;
		}

		public static implicit operator ClrObject( ServiceBehaviorElement serviceBehaviorElement )
		{
			if ( serviceBehaviorElement != null )
			{
				return ClrUtils.AsClrObject( serviceBehaviorElement._ServiceBehaviorElement );
			}

			return null;
		}

		#region Properties

		/// <summary>
		/// The DispId values run from 0 through 31 in declaration order and are the numbers
		/// late-bound callers dispatch on, so changing or reusing one changes which member such a
		/// caller reaches.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 0 )]
		public string Name { get { return (string)_ServiceBehaviorElement.Name; } set { _ServiceBehaviorElement.Name = value; } }
		[System.Runtime.InteropServices.DispId( 1 )]
		public BehaviorExtensionElement this[ int index ] { get { return _ServiceBehaviorElement[ index ]; } }
		[System.Runtime.InteropServices.DispId( 2 )]
		public BehaviorExtensionElement this[ Type extensionType ] { get { return _ServiceBehaviorElement[ (System.Type)extensionType ]; } }
		[System.Runtime.InteropServices.DispId( 3 )]
		public int Count { get { return (int)_ServiceBehaviorElement.Count; } }
		[System.Runtime.InteropServices.DispId( 4 )]
		public ConfigurationLockCollection LockAttributes { get { return (ConfigurationLockCollection)_ServiceBehaviorElement.LockAttributes; } }
		[System.Runtime.InteropServices.DispId( 5 )]
		public ConfigurationLockCollection LockAllAttributesExcept { get { return (ConfigurationLockCollection)_ServiceBehaviorElement.LockAllAttributesExcept; } }
		[System.Runtime.InteropServices.DispId( 6 )]
		public ConfigurationLockCollection LockElements { get { return (ConfigurationLockCollection)_ServiceBehaviorElement.LockElements; } }
		[System.Runtime.InteropServices.DispId( 7 )]
		public ConfigurationLockCollection LockAllElementsExcept { get { return (ConfigurationLockCollection)_ServiceBehaviorElement.LockAllElementsExcept; } }
		[System.Runtime.InteropServices.DispId( 8 )]
		public bool LockItem { get { return (bool)_ServiceBehaviorElement.LockItem; } set { _ServiceBehaviorElement.LockItem = value; } }
		[System.Runtime.InteropServices.DispId( 9 )]
		public ElementInformation ElementInformation { get { return (ElementInformation)_ServiceBehaviorElement.ElementInformation; } }
		[System.Runtime.InteropServices.DispId( 10 )]
		public Configuration CurrentConfiguration { get { return (Configuration)_ServiceBehaviorElement.CurrentConfiguration; } }

		#endregion

		#region Methods

		[System.Runtime.InteropServices.DispId( 11 )]
		public void Add( BehaviorExtensionElement element )
		{
			_ServiceBehaviorElement.Add( (System.ServiceModel.Configuration.BehaviorExtensionElement)element );
		}

		[System.Runtime.InteropServices.DispId( 12 )]
		public bool CanAdd( BehaviorExtensionElement element )
		{
			return (bool)_ServiceBehaviorElement.CanAdd( (System.ServiceModel.Configuration.BehaviorExtensionElement)element );
		}

		[System.Runtime.InteropServices.DispId( 13 )]
		public void Clear()
		{
			_ServiceBehaviorElement.Clear();
		}

		[System.Runtime.InteropServices.DispId( 14 )]
		public bool Contains( BehaviorExtensionElement element )
		{
			return (bool)_ServiceBehaviorElement.Contains( (System.ServiceModel.Configuration.BehaviorExtensionElement)element );
		}

		[System.Runtime.InteropServices.DispId( 15 )]
		public bool ContainsKey( Type elementType )
		{
			return (bool)_ServiceBehaviorElement.ContainsKey( (System.Type)elementType );
		}

		[System.Runtime.InteropServices.DispId( 16 )]
		public bool ContainsKey( string elementName )
		{
			return (bool)_ServiceBehaviorElement.ContainsKey( elementName );
		}

		[System.Runtime.InteropServices.DispId( 17 )]
		public void CopyTo( BehaviorExtensionElementArray elements, int start )
		{
			// The wrapper array is converted to a BehaviorExtensionElement[] before the inner
			// CopyTo runs, which writes into that converted array starting at index start.
			_ServiceBehaviorElement.CopyTo( (System.ServiceModel.Configuration.BehaviorExtensionElement[])elements, start );
		}

		[System.Runtime.InteropServices.DispId( 18 )]
		public DC.GenericIEnumerator GetEnumerator()
		{
			// The inner enumerator is wrapped so callers step through the extension elements
			// without handling the inner collection type.
			return ClrUtils.Wrap<DC.GenericIEnumerator>( _ServiceBehaviorElement.GetEnumerator() );
		}

		[System.Runtime.InteropServices.DispId( 19 )]
		public bool Remove( BehaviorExtensionElement element )
		{
			return (bool)_ServiceBehaviorElement.Remove( (System.ServiceModel.Configuration.BehaviorExtensionElement)element );
		}

		[System.Runtime.InteropServices.DispId( 20 )]
		public bool IsReadOnly()
		{
			return (bool)_ServiceBehaviorElement.IsReadOnly();
		}

		#endregion

		#region Virtual Methods Inherited From Object

		[System.Runtime.InteropServices.DispId( 21 )]
		public override bool Equals( object compareTo )
		{
			// The argument is unwrapped first, so comparing against another wrapper compares the
			// two inner elements rather than the two wrapper objects.
			return (bool)_ServiceBehaviorElement.Equals( ClrUtils.UnwrapObject( compareTo ) );
		}
		[System.Runtime.InteropServices.DispId( 22 )]
		public bool Equals( ClrObject compareTo )
		{
			return (bool)_ServiceBehaviorElement.Equals( ClrUtils.UnwrapObject( compareTo ) );
		}
		[System.Runtime.InteropServices.DispId( 23 )]
		public override int GetHashCode()
		{
			// Uses the inner element's hash so it stays consistent with Equals, which also
			// compares the inner elements.
			return (int)_ServiceBehaviorElement.GetHashCode();
		}
		[System.Runtime.InteropServices.DispId( 24 )]
		public override string ToString()
		{
			return _ServiceBehaviorElement.ToString();
		}

		#endregion

		#region ClrInstance

		[System.Runtime.InteropServices.DispId( 25 )]
		public GenericNamedServiceModelExtensionCollectionElement AsGenericNamedServiceModelExtensionCollectionElement()
		{
			// Returns the same inner instance seen as its generic base type, which is the reverse
			// of the constructor that accepts that type.
			return ClrUtils.Wrap<GenericNamedServiceModelExtensionCollectionElement>( _ServiceBehaviorElement );
		}

		[System.Runtime.InteropServices.DispId( 26 )]
		public VallaRel.Collections.IEnumerable AsIEnumerable()
		{
			return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>( _ServiceBehaviorElement );
		}

		[System.Runtime.InteropServices.DispId( 27 )]
		public new VallaRel.Type GetType()
		{
			// Hides object.GetType and reports the runtime type of the inner element, not of this
			// wrapper.
			return (Type)_ServiceBehaviorElement.GetType();
		}

		[System.Runtime.InteropServices.DispId( 28 )]
		public Type GetWrappedType()
		{
			// base.GetType() is object.GetType on this instance, so this reports the wrapper's own
			// runtime type.
			return (Type)base.GetType();
		}

		[System.Runtime.InteropServices.DispId( 29 )]
		public object Unwrap()
		{
			// Returns the live inner reference rather than a copy, so changes made through it are
			// visible through this wrapper.
			return _ServiceBehaviorElement;
		}

		[System.Runtime.InteropServices.DispId( 30 )]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer( _ServiceBehaviorElement );
		}

		[System.Runtime.InteropServices.DispId( 31 )]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject( _ServiceBehaviorElement );
		}

		#endregion
	}
}
