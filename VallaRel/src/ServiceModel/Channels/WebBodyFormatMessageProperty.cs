using System;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Resources;
using VallaRel.Text;
using VallaRel.Xml;
using VallaRel.IO;
using VallaRel.IO.Compression;
using VallaRel.Xml.Schema;
using VallaRel.Xml.XPath;
using VallaRel.Xml.XmlConfiguration;
using VallaRel.Xml.Serialization;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.ServiceModel;
using VallaRel.ServiceModel.Channels;
using System.ServiceModel.Channels;
using VallaRel.Runtime.Serialization;
using VallaRel.Common;


namespace VallaRel.ServiceModel.Channels
{
	/// <summary>
	/// Represents the wrapper for Clr <see cref="WebBodyFormatMessageProperty" />.
	/// <para>For more information on external methods, please refer to <a href="https://msdn.microsoft.com/en-us/library/system.servicemodel.channels.webbodyformatmessageproperty(v=vs.110).aspx">MSDN</a>.</para>
	/// </summary>
	[ComVisible(true), ProgId("VallaRel.ServiceModel.WebBodyFormatMessageProperty")]
	public class WebBodyFormatMessageProperty : IClrObject
	{

		/// <summary>
		/// Clr object of type <see cref="WebBodyFormatMessageProperty" />.
		/// </summary>
		private System.ServiceModel.Channels.WebBodyFormatMessageProperty _WebBodyFormatMessageProperty;



		/// <summary>
		/// Initializes a new instance of <see cref="WebBodyFormatMessageProperty" />.
		/// </summary>
		/// <param name="webBodyFormatMessageProperty"><see cref="System.ServiceModel.Channels.WebBodyFormatMessageProperty" /> underlying object.</param>
		public WebBodyFormatMessageProperty(System.ServiceModel.Channels.WebBodyFormatMessageProperty webBodyFormatMessageProperty)
		{
			// The wrapped object is stored as given, so a null here leaves every member that
			// forwards to it failing with a null reference when called.
			_WebBodyFormatMessageProperty = webBodyFormatMessageProperty;
		}


		/// <summary>
		/// Initializes a new instance of <see cref="WebBodyFormatMessageProperty" />.
		/// </summary>
		/// <param name="format"><see cref="System.ServiceModel.Channels.WebContentFormat" /> value.</param>
		public WebBodyFormatMessageProperty(System.ServiceModel.Channels.WebContentFormat format)
		{
			// Creates a fresh framework property owned by this wrapper; the format value is passed
			// through without any check here.
			_WebBodyFormatMessageProperty = new System.ServiceModel.Channels.WebBodyFormatMessageProperty(format);
		}




		/// <summary>
		/// Converts a <see cref="WebBodyFormatMessageProperty" /> object to a System.ServiceModel.Channels.WebBodyFormatMessageProperty object.
		/// </summary>
		/// <param name="webBodyFormatMessageProperty"><see cref="WebBodyFormatMessageProperty" /> object.</param>
		public static implicit operator WebBodyFormatMessageProperty(System.ServiceModel.Channels.WebBodyFormatMessageProperty webBodyFormatMessageProperty)
		{
			// A null framework object maps to a null wrapper rather than a wrapper around null, so
			// null survives the round trip in both directions.
			return (webBodyFormatMessageProperty != null) ? new WebBodyFormatMessageProperty(webBodyFormatMessageProperty) : default(WebBodyFormatMessageProperty);
		}


		/// <summary>
		/// Converts a <see cref="WebBodyFormatMessageProperty" /> object to a <see cref="System.ServiceModel.Channels.WebBodyFormatMessageProperty" /> object.
		/// </summary>
		/// <param name="webBodyFormatMessageProperty"><see cref="WebBodyFormatMessageProperty" /> object.</param>
		public static implicit operator System.ServiceModel.Channels.WebBodyFormatMessageProperty(WebBodyFormatMessageProperty webBodyFormatMessageProperty)
		{
			// Returns the same framework instance this wrapper holds, not a copy, so changes
			// through either side are seen by both.
			return (webBodyFormatMessageProperty != null) ? webBodyFormatMessageProperty._WebBodyFormatMessageProperty : null;
		}


		/// <summary>
		/// Converts a <see cref="ClrObject" /> object to a <see cref="WebBodyFormatMessageProperty" /> object.
		/// </summary>
		/// <param name="rObject"><see cref="ClrObject" /> object.</param>
		public static implicit operator WebBodyFormatMessageProperty(ClrObject rObject)
		{
			// The unwrapped value is cast directly, so a ClrObject holding any other type throws
			// an invalid cast exception here instead of yielding null.
			return (rObject != default(ClrObject)) ? new WebBodyFormatMessageProperty((System.ServiceModel.Channels.WebBodyFormatMessageProperty)rObject.Unwrap()) : default(WebBodyFormatMessageProperty);
		}


		/// <summary>
		/// Converts a <see cref="WebBodyFormatMessageProperty" /> object to a <see cref="ClrObject" /> object.
		/// </summary>
		/// <param name="webBodyFormatMessageProperty"><see cref="WebBodyFormatMessageProperty" /> object.</param>
		public static implicit operator ClrObject(WebBodyFormatMessageProperty webBodyFormatMessageProperty)
		{
			// A null wrapper becomes the default ClrObject, matching the check used in the reverse
			// conversion.
			return (webBodyFormatMessageProperty != null) ? webBodyFormatMessageProperty._WebBodyFormatMessageProperty.AsClrObject() : default(ClrObject);
		}


		/// <summary>
		/// Gets the format.
		/// </summary>
		[DispId(0)]
		public System.ServiceModel.Channels.WebContentFormat Format
		{
			get { return _WebBodyFormatMessageProperty.Format; }
		}




		/// <summary>
		/// Create a copy of the <see cref="WebBodyFormatMessageProperty" />.
		/// <para>For more information on external methods, please refer to <a href="https://msdn.microsoft.com/en-us/library/system.servicemodel.channels.webbodyformatmessageproperty.createcopy(v=vs.110).aspx">MSDN</a>.</para>
		/// </summary>
		/// <returns><see cref="IMessageProperty" />.</returns>
		[DispId(1)]
		public IMessageProperty CreateCopy()
		{
			// The copy is made by the framework object and then wrapped as the interface type, so
			// the result is a new wrapper around a new property.
			return _WebBodyFormatMessageProperty.CreateCopy().Wrap<IMessageProperty>();
		}



		/// <summary>
		/// The ToString method returns a CorString that represents the current ClrObject.
		/// <para>For more information on external methods, please refer to <a href="https://msdn.microsoft.com/en-us/library/zdee4b7y(v=vs.110).aspx">MSDN</a>.</para>
		/// </summary>
		/// <returns>A ClrString that represents the current ClrObject.</returns>
		[DispId(2)]
		public override string ToString()
		{
			return _WebBodyFormatMessageProperty.ToString();
		}


		/// <summary>
		/// The Equals method determines whether the specified object is equal to the current object.
		/// <para>For more information on external methods, please refer to <a href="https://msdn.microsoft.com/en-us/library/8fkdh7sz(v=vs.110).aspx">MSDN</a>.</para>
		/// </summary>
		/// <param name="obj">The object to compare with the current object.</param>
		/// <returns>true if the specified object is equal to the current object; otherwise, false.</returns>
		[DispId(3)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped first so that comparing against another wrapper compares
			// the framework objects rather than the wrapper instances.
			return _WebBodyFormatMessageProperty.Equals(ClrUtils.UnwrapObject(obj));
		}


		/// <summary>
		/// The Equals method determines whether the specified object is equal to the current object.
		/// <para>For more information on external methods, please refer to <a href="https://msdn.microsoft.com/en-us/library/8fkdh7sz(v=vs.110).aspx">MSDN</a>.</para>
		/// </summary>
		/// <param name="obj">The object to compare with the current object.</param>
		/// <returns>true if the specified object is equal to the current object; otherwise, false.</returns>
		[DispId(4)]
		public bool Equals(ClrObject obj)
		{
			return _WebBodyFormatMessageProperty.Equals(ClrUtils.UnwrapObject(obj));
		}


		/// <summary>
		/// The GetHashCode method serves as a hash function for a particular type, suitable for use in hashing algorithms and data structures such as a hash table.
		/// <para>For more information on external methods, please refer to <a href="https://msdn.microsoft.com/en-us/library/473e4764(v=vs.110).aspx">MSDN</a>.</para>
		/// </summary>
		/// <returns>A hash code for the current Object.</returns>
		[DispId(5)]
		public override int GetHashCode()
		{
			return _WebBodyFormatMessageProperty.GetHashCode();
		}


		/// <summary>
		/// Convert the <see cref="WebBodyFormatMessageProperty" /> to a <see cref="IMessageProperty" />.
		/// </summary>
		/// <returns><see cref="IMessageProperty" />.</returns>
		[DispId(6)]
		public IMessageProperty AsIMessageProperty()
		{
			return _WebBodyFormatMessageProperty.Wrap<IMessageProperty>();
		}


		/// <summary>
		/// The GetType method gets the runtime Type of the current instance.
		/// <para>For more information on external methods, please refer to <a href="https://msdn.microsoft.com/en-us/library/zabwt2ca(v=vs.110).aspx">MSDN</a>.</para>
		/// </summary>
		/// <returns>The exact runtime Type of the current instance.</returns>
		[DispId(7)]
		public new Type GetType()
		{
			// Hides object.GetType so COM clients see the framework type; the wrapper's own type
			// is available through GetWrappedType.
			return _WebBodyFormatMessageProperty.GetType();
		}


		/// <summary>
		/// The GetType method gets the runtime Type of the wrapped object.
		/// <para>For more information on external methods, please refer to <a href="https://msdn.microsoft.com/en-us/library/zabwt2ca.aspx?cs-save-lang=1&cs-lang=csharp#Anchor_5">MSDN</a>.</para>
		/// </summary>
		/// <returns>The exact runtime Type of the current instance.</returns>
		[DispId(8)]
		public Type GetWrappedType()
		{
			// base.GetType bypasses the hiding member above and returns this wrapper class itself.
			return base.GetType();
		}


		/// <summary>
		/// Unwraps this instance and returns the underlying Clr <see cref="WebBodyFormatMessageProperty" />.
		/// </summary>
		/// <returns>Clr object of type <see cref="WebBodyFormatMessageProperty" />.</returns>
		[DispId(9)]
		public object Unwrap()
		{
			return _WebBodyFormatMessageProperty;
		}


		/// <summary>
		/// Returns the underlying Clr object pointer.
		/// </summary>
		/// <returns>Pointer to the Clr object.</returns>
		[DispId(10)]
		public IntPtr AsPointer()
		{
			return _WebBodyFormatMessageProperty.AsPointer();
		}


		/// <summary>
		/// Converts the Clr object to a wrapped <see cref="ClrObject" /> object.
		/// </summary>
		/// <returns><see cref="ClrObject" /> object.</returns>
		[DispId(11)]
		public ClrObject AsClrObject()
		{
			return _WebBodyFormatMessageProperty.AsClrObject();
		}



	}
}
