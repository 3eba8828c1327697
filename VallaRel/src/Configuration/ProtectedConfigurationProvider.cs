/*
 * Wraps a System.Configuration.ProtectedConfigurationProvider for IClrObject and COM callers.
 * Name, Description, Encrypt, Decrypt and Initialize all forward to the held provider. A second
 * constructor accepts a ProviderBase wrapper and extracts the framework provider with
 * ClrUtils.UnWrap, and AsProviderBase goes the other way. XmlNode and NameValueCollection values
 * cross between VallaRel and framework types by explicit casts around each call.
 */
using System;
using System.Configuration;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Collections.Specialized;
using VallaRel.Common;
using VallaRel.Configuration.Provider;
using VallaRel.Xml;
using SysNameValueCollection = System.Collections.Specialized.NameValueCollection;

namespace VallaRel.Configuration
{
	public class ProtectedConfigurationProvider : IClrObject
	{
		System.Configuration.ProtectedConfigurationProvider _ProtectedConfigurationProvider;

		public ProtectedConfigurationProvider(System.Configuration.ProtectedConfigurationProvider protectedConfigurationProvider)
		{
			_ProtectedConfigurationProvider = protectedConfigurationProvider;
		}
		
		/// <summary>
		/// UnWrap is asked for the framework provider type, so the ProviderBase must hold a
		/// ProtectedConfigurationProvider.
		/// </summary>
		public ProtectedConfigurationProvider(ProviderBase providerbase)
			: this(ClrUtils.UnWrap<System.Configuration.ProtectedConfigurationProvider>(providerbase))
		{
		}

		#region UnWrapper
		public static implicit operator ProtectedConfigurationProvider(System.Configuration.ProtectedConfigurationProvider protectedConfigurationProvider)
		{
			if (protectedConfigurationProvider != null)
				return new ProtectedConfigurationProvider(protectedConfigurationProvider);
			return null;
		}

		public static implicit operator System.Configuration.ProtectedConfigurationProvider(ProtectedConfigurationProvider protectedConfigurationProvider)
		{
			if (protectedConfigurationProvider != null)
				return protectedConfigurationProvider._ProtectedConfigurationProvider;
			return null;
		}

		/// <summary>
		/// The cast to the framework provider throws if the ClrObject holds some other type. Only a
		/// null ClrObject yields null.
		/// </summary>
		public static implicit operator ProtectedConfigurationProvider(ClrObject rObject)
		{
			if (!(rObject == null))
				return new ProtectedConfigurationProvider((System.Configuration.ProtectedConfigurationProvider)rObject.UnwrapObject());
			return null;
		}

		public static implicit operator ClrObject(ProtectedConfigurationProvider protectedConfigurationProvider)
		{
			if (protectedConfigurationProvider != null)
				return protectedConfigurationProvider._ProtectedConfigurationProvider.AsClrObject();
			return null;
		}
		#endregion

		#region Properties
		[DispId(0)]
		public string Name
		{
			get
			{
				return _ProtectedConfigurationProvider.Name;
			}
		}

		[DispId(1)]
		public string Description
		{
			get
			{
				return _ProtectedConfigurationProvider.Description;
			}
		}
		#endregion

		#region Methods
		/// <summary>
		/// The VallaRel XmlNode is cast to System.Xml.XmlNode for the provider, and the node it
		/// returns is cast back. The concrete provider decides the encryption itself.
		/// </summary>
		[DispId(2)]
		public XmlNode Encrypt(XmlNode node)
		{
			return (XmlNode)_ProtectedConfigurationProvider.Encrypt((System.Xml.XmlNode)node);
		}

		/// <summary>
		/// This follows the same cast round trip as Encrypt, applied to the encrypted node.
		/// </summary>
		[DispId(3)]
		public XmlNode Decrypt(XmlNode encryptedNode)
		{
			return (XmlNode)_ProtectedConfigurationProvider.Decrypt((System.Xml.XmlNode)encryptedNode);
		}

		/// <summary>
		/// The config is cast to the SysNameValueCollection alias because the VallaRel
		/// NameValueCollection in scope is a different type from the one the framework Initialize
		/// accepts.
		/// </summary>
		[DispId(4)]
		public void Initialize(string name, NameValueCollection config)
		{
			_ProtectedConfigurationProvider.Initialize(name, (SysNameValueCollection)config);
		}
		#endregion

		#region Overrides
		[DispId(5)]
		public override string ToString()
		{
			return _ProtectedConfigurationProvider.ToString();
		}

		/// <summary>
		/// The argument is unwrapped first, so a wrapper compared here is matched through the
		/// framework provider's Equals.
		/// </summary>
		[DispId(6)]
		public override bool Equals(object obj)
		{
			return _ProtectedConfigurationProvider.Equals(obj.UnwrapObject());
		}

		[DispId(7)]
		public bool Equals(ClrObject obj)
		{
			return _ProtectedConfigurationProvider.Equals(obj.UnwrapObject());
		}

		[DispId(8)]
		public override int GetHashCode()
		{
			return _ProtectedConfigurationProvider.GetHashCode();
		}
		#endregion

		#region Converters
		/// <summary>
		/// The held provider is wrapped as its base class, which the ProviderBase constructor above
		/// can turn back into this view.
		/// </summary>
		[DispId(9)]
		public ProviderBase AsProviderBase()
		{
			return _ProtectedConfigurationProvider.Wrap<ProviderBase>();
		}
		#endregion

		#region Helpers
		/// <summary>
		/// This returns the wrapped provider's type, while GetWrappedType returns this wrapper's
		/// own type.
		/// </summary>
		[DispId(10)]
		public Type GetType()
		{
			return _ProtectedConfigurationProvider.GetType();
		}
		
		[DispId(11)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(12)]
		public object Unwrap()
		{
			return _ProtectedConfigurationProvider;
		}

		[DispId(13)]
		public IntPtr AsPointer()
		{
			return _ProtectedConfigurationProvider.AsPointer();
		}

		[DispId(14)]
		public ClrObject AsClrObject()
		{
			return _ProtectedConfigurationProvider.AsClrObject();
		}
		#endregion
	}
}
