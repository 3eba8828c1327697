/*
 * Exposes RSS 2.0 item formatters to COM callers in two forms. GenericRss20ItemFormatter holds a
 * constructed Rss20ItemFormatter<T> inside a ClrObject and reaches its properties and methods by
 * name at run time. It either builds the closed generic type from a Type argument or accepts an
 * existing instance after checking its generic definition, and it keeps the type argument for T.
 * Rss20ItemFormatter wraps the non-generic framework formatter directly and forwards each member.
 * AsRss20ItemFormatter connects the generic form to that wrapper.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Collections.Generic;
using System.Dynamic;
using System.Reflection;
using System.ServiceModel.Syndication;

namespace VallaRel.ServiceModel.Syndication
{
	[ComVisible(true)]	
	[System.Runtime.InteropServices.ProgId("VallaRel.GenericRss20ItemFormatter")]
	public class GenericRss20ItemFormatter : IClrObject
	{
		/// <summary>
		/// Every property and method below reaches the formatter by member name through this
		/// ClrObject, so it must hold an Rss20ItemFormatter&lt;T&gt; for those names to resolve.
		/// </summary>
		private ClrObject _instance;
		/// <summary>
		/// Holds the item type the instance is closed over, e.g. typeof(SyndicationItem) for
		/// Rss20ItemFormatter&lt;SyndicationItem&gt;.
		/// </summary>
		private Type _t;

		/// <summary>
		/// Checks run in this order: null throws ArgumentNullException naming paramName, a
		/// non-generic type throws ApplicationException, and a type failing
		/// ClrUtils.ValidateGenericType against Rss20ItemFormatter&lt;&gt; also throws
		/// ApplicationException. Only a value that passes all three is stored.
		/// </summary>
		internal GenericRss20ItemFormatter(object genericObject, string paramName)
		{
			if(genericObject == null) { throw new ArgumentNullException(paramName); }
			var type = genericObject.GetType();
			if(type.IsGenericType == false) { throw new System.ApplicationException(paramName + " is not a generic type"); }
			if(VallaRel.Common.ClrUtils.ValidateGenericType(type, typeof(System.ServiceModel.Syndication.Rss20ItemFormatter<>)) == false) { throw new System.ApplicationException(paramName + " object is not of generic type 'System.ServiceModel.Syndication.Rss20ItemFormatter<>'"); }
			_instance = VallaRel.Common.ClrUtils.AsClrObject(genericObject);
			// Reads the first type argument of the instance's runtime type, so
			// Rss20ItemFormatter<MyItem> gives MyItem.
			_t = (Type)type.GetGenericArguments()[0];
		}

		/// <summary>
		/// Validation applies to the result of ClrUtils.UnwrapObject, and any error names
		/// genericObject.
		/// </summary>
		public GenericRss20ItemFormatter(object genericObject)
			 : this(VallaRel.Common.ClrUtils.UnwrapObject(genericObject), "genericObject") {  }

		/// <summary>
		/// This constructor succeeds only if the unwrapped object is a constructed generic
		/// formatter. A plain non-generic Rss20ItemFormatter fails the IsGenericType check.
		/// </summary>
		public GenericRss20ItemFormatter(Rss20ItemFormatter rss20itemformatter)
			 : this(VallaRel.Common.ClrUtils.UnwrapObject(rss20itemformatter), "rss20itemformatter") {  }

		/// <summary>
		/// t becomes the generic argument. No further arguments are passed, so the formatter is
		/// created with its parameterless constructor.
		/// </summary>
		public GenericRss20ItemFormatter(Type t)
		{
			CreateGenericRss20ItemFormatter(t);
		}

		/// <summary>
		/// itemToWrite is unwrapped and given to the generic formatter's constructor as its only
		/// argument. The ClrObject overload below does the same for callers that hold a ClrObject.
		/// </summary>
		public GenericRss20ItemFormatter(Type t, object itemToWrite)
		{
			CreateGenericRss20ItemFormatter(t, VallaRel.Common.ClrUtils.UnwrapObject(itemToWrite));
		}

		public GenericRss20ItemFormatter(Type t, ClrObject itemToWrite)
		{
			CreateGenericRss20ItemFormatter(t, VallaRel.Common.ClrUtils.UnwrapObject(itemToWrite));
		}

		/// <summary>
		/// Adds serializeExtensionsAsAtom as a second constructor argument after the unwrapped
		/// item.
		/// </summary>
		public GenericRss20ItemFormatter(Type t, object itemToWrite, bool serializeExtensionsAsAtom)
		{
			CreateGenericRss20ItemFormatter(t, VallaRel.Common.ClrUtils.UnwrapObject(itemToWrite), serializeExtensionsAsAtom);
		}

		public GenericRss20ItemFormatter(Type t, ClrObject itemToWrite, bool serializeExtensionsAsAtom)
		{
			CreateGenericRss20ItemFormatter(t, VallaRel.Common.ClrUtils.UnwrapObject(itemToWrite), serializeExtensionsAsAtom);
		}

		public static implicit operator GenericRss20ItemFormatter(ClrObject rObject)
		{
			// Errors raised for a ClrObject that holds no Rss20ItemFormatter<T> name the parameter
			// CorObject.
			return rObject != null ? new GenericRss20ItemFormatter(VallaRel.Common.ClrUtils.UnwrapObject(rObject), "CorObject") : null;
		}
		public static implicit operator ClrObject(GenericRss20ItemFormatter genericObj)
		{
			return genericObj != null ? genericObj._instance : null;
		}

		[System.Runtime.InteropServices.DispId(0)]
		public Type T { get { return _t; } }


		[System.Runtime.InteropServices.DispId(1)]
		public bool PreserveAttributeExtensions
		{
			// Properties are read and written by name, so these strings must match the framework
			// formatter's property names exactly.
			get { return (bool)_instance.GetPropertyValue<bool>("PreserveAttributeExtensions"); }
			set { _instance.SetPropertyValue("PreserveAttributeExtensions", value); }
		}

		[System.Runtime.InteropServices.DispId(2)]
		public bool PreserveElementExtensions
		{
			get { return (bool)_instance.GetPropertyValue<bool>("PreserveElementExtensions"); }
			set { _instance.SetPropertyValue("PreserveElementExtensions", value); }
		}

		[System.Runtime.InteropServices.DispId(3)]
		public bool SerializeExtensionsAsAtom
		{
			get { return (bool)_instance.GetPropertyValue<bool>("SerializeExtensionsAsAtom"); }
			set { _instance.SetPropertyValue("SerializeExtensionsAsAtom", value); }
		}

		[System.Runtime.InteropServices.DispId(4)]
		public string Version
		{
			get { return  _instance.GetPropertyValue<string>("Version"); }
		}

		[System.Runtime.InteropServices.DispId(5)]
		public SyndicationItem Item
		{
			// Returns the item typed as SyndicationItem, which is the base of any T the generic
			// formatter accepts.
			get { return  _instance.GetPropertyValue<SyndicationItem>("Item"); }
		}

		/// <summary>
		/// MakeGenericType closes Rss20ItemFormatter&lt;&gt; over t and throws ArgumentException if
		/// t is not a SyndicationItem subtype with a public parameterless constructor. When
		/// arguments are given, Activator.CreateInstance picks the constructor matching their
		/// types: one item selects the item constructor, and an item plus a bool selects the one
		/// that also takes serializeExtensionsAsAtom. An exception thrown by that constructor
		/// surfaces as TargetInvocationException.
		/// </summary>
		private void CreateGenericRss20ItemFormatter(Type t, params object[] args)
		{
			var type = typeof(System.ServiceModel.Syndication.Rss20ItemFormatter<>).MakeGenericType(t);
			if(args.Length > 0) { _instance = new ClrObject(System.Activator.CreateInstance(type, args));  }
			else { _instance = new ClrObject(System.Activator.CreateInstance(type));  }
			_t = t;
		}

		/// <summary>
		/// The type array names the parameter types, so InvokeMethod binds the overload that takes
		/// System.Xml.XmlReader.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public bool CanRead(VallaRel.Xml.XmlReader reader) { return _instance.InvokeMethod<bool>("CanRead", VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.Xml.XmlReader)), reader); 		}

		[System.Runtime.InteropServices.DispId(7)]
		public void ReadFrom(VallaRel.Xml.XmlReader reader) { _instance.InvokeMethod("ReadFrom", VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.Xml.XmlReader)), reader);  }

		[System.Runtime.InteropServices.DispId(8)]
		public void WriteTo(VallaRel.Xml.XmlWriter writer) { _instance.InvokeMethod("WriteTo", VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.Xml.XmlWriter)), writer);  }

		[System.Runtime.InteropServices.DispId(9)]
		public override string ToString() { return _instance.InvokeMethod<string>("ToString"); }

		/// <summary>
		/// The object type array binds the Equals(object) overload, and the argument is passed to
		/// it as given.
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public override bool Equals(object obj) { return _instance.InvokeMethod<bool>("Equals", VallaRel.Common.ClrUtils.CreateTypeArray(typeof(object)), obj); }

		[System.Runtime.InteropServices.DispId(11)]
		public bool Equals(ClrObject obj) { return _instance.InvokeMethod<bool>("Equals", VallaRel.Common.ClrUtils.CreateTypeArray(typeof(object)), obj); }

		[System.Runtime.InteropServices.DispId(12)]
		public override int GetHashCode() { return _instance.InvokeMethod<int>("GetHashCode"); 		}

		[System.Runtime.InteropServices.DispId(13)]
		public new Type GetType() { return _instance.GetType(); 		}

		/// <summary>
		/// Rss20ItemFormatter&lt;T&gt; derives from Rss20ItemFormatter, so the held formatter can
		/// also be used through the non-generic wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public Rss20ItemFormatter AsRss20ItemFormatter() { return VallaRel.Common.ClrUtils.Wrap<Rss20ItemFormatter>(_instance); 		}

		[System.Runtime.InteropServices.DispId(15)]
		public VallaRel.Xml.Serialization.IXmlSerializable AsIXmlSerializable() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Xml.Serialization.IXmlSerializable>(this.Unwrap()); }

		[System.Runtime.InteropServices.DispId(16)]
		public Type GetWrappedType() { return base.GetType(); }

		[System.Runtime.InteropServices.DispId(17)]
		public object Unwrap() {  return _instance.Unwrap(); 		}

		[System.Runtime.InteropServices.DispId(18)]
		public IntPtr AsPointer() { return _instance.AsPointer(); }

		[System.Runtime.InteropServices.DispId(19)]
		public ClrObject AsClrObject() { return _instance.AsClrObject(); }
	}

	[ComVisible(true)]	
	[System.Runtime.InteropServices.ProgId("VallaRel.Rss20ItemFormatter")]
	public class Rss20ItemFormatter : IClrObject
	{
		/// <summary>
		/// Every member forwards to this framework formatter, which only the constructors set.
		/// </summary>
		private System.ServiceModel.Syndication.Rss20ItemFormatter _Rss20ItemFormatter;
		public Rss20ItemFormatter(System.ServiceModel.Syndication.Rss20ItemFormatter rss20ItemFormatter) { _Rss20ItemFormatter = rss20ItemFormatter; }

		public Rss20ItemFormatter() : this(new System.ServiceModel.Syndication.Rss20ItemFormatter()) {  }

		/// <summary>
		/// itemTypeToCreate is the SyndicationItem-derived type created when ReadFrom parses an
		/// item. The framework constructor rejects a type that does not derive from
		/// SyndicationItem.
		/// </summary>
		public Rss20ItemFormatter(Type itemTypeToCreate) : this(new System.ServiceModel.Syndication.Rss20ItemFormatter(itemTypeToCreate)) {  }

		public Rss20ItemFormatter(SyndicationItem itemToWrite) : this(new System.ServiceModel.Syndication.Rss20ItemFormatter(itemToWrite)) {  }

		public Rss20ItemFormatter(SyndicationItem itemToWrite, bool serializeExtensionsAsAtom) : this(new System.ServiceModel.Syndication.Rss20ItemFormatter(itemToWrite, serializeExtensionsAsAtom)) {  }

		/// <summary>
		/// Gets the RSS formatter out of a base-class wrapper through ClrUtils.UnWrap, so a wrapper
		/// from AsSyndicationItemFormatter can be turned back into this class.
		/// </summary>
		public Rss20ItemFormatter(SyndicationItemFormatter syndicationitemformatter) : this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Syndication.Rss20ItemFormatter>(syndicationitemformatter)) {  }

		public static implicit operator Rss20ItemFormatter(System.ServiceModel.Syndication.Rss20ItemFormatter rss20ItemFormatter)
		{
			return rss20ItemFormatter != null ? new Rss20ItemFormatter(rss20ItemFormatter) : null;
		}

		public static implicit operator System.ServiceModel.Syndication.Rss20ItemFormatter(Rss20ItemFormatter rss20ItemFormatter)
		{
			return rss20ItemFormatter != null ? rss20ItemFormatter._Rss20ItemFormatter : null;
		}

		public static implicit operator Rss20ItemFormatter(ClrObject rObject)
		{
			return rObject != null ? new Rss20ItemFormatter((System.ServiceModel.Syndication.Rss20ItemFormatter)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null;
		}

		public static implicit operator ClrObject(Rss20ItemFormatter rss20ItemFormatter)
		{
			return rss20ItemFormatter != null ? VallaRel.Common.ClrUtils.AsClrObject(rss20ItemFormatter._Rss20ItemFormatter) : null;
		}

		[System.Runtime.InteropServices.DispId(0)]
		public bool PreserveAttributeExtensions { get { return _Rss20ItemFormatter.PreserveAttributeExtensions; } set { _Rss20ItemFormatter.PreserveAttributeExtensions = value; } }

		[System.Runtime.InteropServices.DispId(1)]
		public bool PreserveElementExtensions { get { return _Rss20ItemFormatter.PreserveElementExtensions; } set { _Rss20ItemFormatter.PreserveElementExtensions = value; } }

		[System.Runtime.InteropServices.DispId(2)]
		public bool SerializeExtensionsAsAtom { get { return _Rss20ItemFormatter.SerializeExtensionsAsAtom; } set { _Rss20ItemFormatter.SerializeExtensionsAsAtom = value; } }

		[System.Runtime.InteropServices.DispId(3)]
		public string Version { get { return _Rss20ItemFormatter.Version; } }

		[System.Runtime.InteropServices.DispId(4)]
		public SyndicationItem Item { get { return _Rss20ItemFormatter.Item; } }

		/// <summary>
		/// ReadFrom fills Item with the parsed item, of the type given to the Type constructor.
		/// WriteTo writes the item supplied at construction.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public bool CanRead(VallaRel.Xml.XmlReader reader) { return _Rss20ItemFormatter.CanRead(reader); }

		[System.Runtime.InteropServices.DispId(6)]
		public void ReadFrom(VallaRel.Xml.XmlReader reader) { _Rss20ItemFormatter.ReadFrom(reader); }

		[System.Runtime.InteropServices.DispId(7)]
		public void WriteTo(VallaRel.Xml.XmlWriter writer) { _Rss20ItemFormatter.WriteTo(writer); }

		[System.Runtime.InteropServices.DispId(8)]
		public override string ToString() { return _Rss20ItemFormatter.ToString(); }

		[System.Runtime.InteropServices.DispId(9)]
		public override bool Equals(object obj) { return _Rss20ItemFormatter.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }

		[System.Runtime.InteropServices.DispId(10)]
		public bool Equals(ClrObject obj) { return _Rss20ItemFormatter.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }

		[System.Runtime.InteropServices.DispId(11)]
		public override int GetHashCode() { return _Rss20ItemFormatter.GetHashCode(); }
		[System.Runtime.InteropServices.DispId(12)]
		public SyndicationItemFormatter AsSyndicationItemFormatter() { return VallaRel.Common.ClrUtils.Wrap<SyndicationItemFormatter>(_Rss20ItemFormatter); }

		[System.Runtime.InteropServices.DispId(13)]
		public VallaRel.Xml.Serialization.IXmlSerializable AsIXmlSerializable() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Xml.Serialization.IXmlSerializable>(_Rss20ItemFormatter); }

		[System.Runtime.InteropServices.DispId(14)]
		public new Type GetType() { return _Rss20ItemFormatter.GetType(); }

		[System.Runtime.InteropServices.DispId(15)]
		public Type GetWrappedType() { return base.GetType(); }

		[System.Runtime.InteropServices.DispId(16)]
		public object Unwrap() { return _Rss20ItemFormatter; }

		[System.Runtime.InteropServices.DispId(17)]
		public IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(_Rss20ItemFormatter); }

		[System.Runtime.InteropServices.DispId(18)]
		public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_Rss20ItemFormatter); }

	}
}
