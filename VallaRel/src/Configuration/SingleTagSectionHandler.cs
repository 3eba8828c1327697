// Class For Object : System.Configuration . SingleTagSectionHandler
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using System.Configuration;
using VallaRel.Xml;
namespace VallaRel.Configuration {
	/// <summary>
	/// Wraps a System.Configuration.SingleTagSectionHandler and forwards Create, equality and
	/// ToString to it. It adds ClrObject overloads and conversions between the two forms.
	/// </summary>
	public class SingleTagSectionHandler : VallaRel.IClrObject
	{
		#region Public Fields
		/// <summary>
		/// Assigned only by a constructor. If it is null, each member throws
		/// NullReferenceException.
		/// </summary>
		private System.Configuration.SingleTagSectionHandler _SingleTagSectionHandler;
		#endregion

		#region Public Constructors

		public SingleTagSectionHandler(
			System.Configuration.SingleTagSectionHandler singleTagSectionHandler)
		{
			_SingleTagSectionHandler = singleTagSectionHandler;
		}

		public SingleTagSectionHandler()
		{
			// Creates a fresh framework handler that belongs to this wrapper alone.
			_SingleTagSectionHandler = new System.Configuration.SingleTagSectionHandler();
		}
		
		#endregion Public Constructors

		#region Conversions

		public static implicit operator SingleTagSectionHandler(System.Configuration.SingleTagSectionHandler singleTagSectionHandler)
		{
			if( singleTagSectionHandler == null ) return null;
			else return new SingleTagSectionHandler(singleTagSectionHandler);
		}

		public static implicit operator System.Configuration.SingleTagSectionHandler(SingleTagSectionHandler singleTagSectionHandler)
		{
			if( singleTagSectionHandler == null ) return null;
			else return singleTagSectionHandler._SingleTagSectionHandler;
		}

		/// <summary>
		/// The cast throws InvalidCastException when the ClrObject holds any other type.
		/// </summary>
		public static implicit operator SingleTagSectionHandler(VallaRel.ClrObject rObject)
		{
			if( rObject == null ) return null;
			else return new SingleTagSectionHandler(((System.Configuration.SingleTagSectionHandler)(ClrUtils.UnwrapObject(rObject))));
		}

		public static implicit operator VallaRel.ClrObject(SingleTagSectionHandler singleTagSectionHandler)
		{
			if( singleTagSectionHandler == null ) return null;
			else return ClrUtils.AsClrObject(singleTagSectionHandler._SingleTagSectionHandler);
		}

		#endregion Conversions
		#region Public Functions

		/// <summary>
		/// parent and context are unwrapped, and then the framework handler reads the attributes of
		/// the single section element into a Hashtable, which it returns as a plain object.
		/// </summary>
		[DispId(0)]
		public System.Object Create(System.Object parent, System.Object context, VallaRel.Xml.XmlNode section)
		{
			return _SingleTagSectionHandler.Create(ClrUtils.UnwrapObject(parent), ClrUtils.UnwrapObject(context), section);
		}

		/// <summary>
		/// Makes the same call as the object overload, but wraps the result through
		/// ClrUtils.AsClrObject for ClrObject callers.
		/// </summary>
		[DispId(1)]
		public VallaRel.ClrObject Create(VallaRel.ClrObject parent, VallaRel.ClrObject context, VallaRel.Xml.XmlNode section)
		{
			return ClrUtils.AsClrObject(_SingleTagSectionHandler.Create(ClrUtils.UnwrapObject(parent), ClrUtils.UnwrapObject(context), section));
		}

		[DispId(2)]
		public override System.String ToString()
		{
			return _SingleTagSectionHandler.ToString();
		}

		/// <summary>
		/// The argument is unwrapped first, and the wrapped handler's Equals decides the result.
		/// </summary>
		[DispId(3)]
		public override System.Boolean Equals(System.Object obj)
		{
			return _SingleTagSectionHandler.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(4)]
		public System.Boolean Equals(VallaRel.ClrObject obj)
		{
			return _SingleTagSectionHandler.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Taken from the wrapped handler so that it matches Equals.
		/// </summary>
		[DispId(5)]
		public override System.Int32 GetHashCode()
		{
			return _SingleTagSectionHandler.GetHashCode();
		}

		/// <summary>
		/// Wraps the same handler under the section-handler interface; no new handler is created.
		/// </summary>
		[DispId(6)]
		public VallaRel.Configuration.IConfigurationSectionHandler AsIConfigurationSectionHandler()
		{
			return ClrUtils.Wrap<VallaRel.Configuration.IConfigurationSectionHandler>(_SingleTagSectionHandler);
		}

		/// <summary>
		/// Returns the wrapped handler's type, while GetWrappedType returns this wrapper's type.
		/// Because GetType hides object.GetType, a call through an object reference returns the
		/// wrapper type.
		/// </summary>
		[DispId(7)]
		public VallaRel.Type GetType()
		{
			return ((VallaRel.Type)_SingleTagSectionHandler.GetType());
		}

		[DispId(8)]
		public VallaRel.Type GetWrappedType()
		{
			return ((VallaRel.Type)base.GetType());
		}

		/// <summary>
		/// Returns the stored reference itself.
		/// </summary>
		[DispId(9)]
		public object Unwrap()
		{
			return _SingleTagSectionHandler;
		}

		[DispId(10)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_SingleTagSectionHandler);
		}

		[DispId(11)]
		public VallaRel.ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_SingleTagSectionHandler);
		}
		#endregion Public Functions
	}
}
