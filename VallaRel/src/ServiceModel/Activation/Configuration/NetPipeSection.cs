/*
 * Wraps a framework NetPipeSection, the activation settings for named-pipe listening, so it can
 * cross the ClrObject interop layer and be used as a VallaRel configuration section. Every
 * property and method forwards to the single instance in _NetPipeSection, so a value set here is
 * written straight into that framework object. The implicit operators convert to and from the
 * framework type and ClrObject, and a null on either side stays null.
 */
using VallaRel.Common;
using System.Runtime.InteropServices;
using System.Runtime.Diagnostics;
using System.Runtime.Caching;
using System.Security;
using System.Security.Policy;
using System.Security.Principal;
using System.Security.Cryptography.X509Certificates;
using System;
using System.Configuration;
using System.Configuration.Assemblies;
using System.Reflection.Emit;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Security.Cryptography;
using System.Runtime.CompilerServices;
using System.ComponentModel.Design.Serialization;
using System.ComponentModel.Design;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
using System.ComponentModel.Composition;
using System.Web;
using System.Web.Compilation;
using System.Runtime.Serialization.Json;
using System.Data.SqlTypes;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Description;
using System.ServiceModel.Diagnostics;
using System.ServiceModel.Persistence;
using System.ServiceModel.Security;
using System.ServiceModel.Security.Tokens;
using System.IO.Ports;
using System.Web.Services;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.Configuration;
using System.Web.Management;
using System.Web.Hosting;
using System.Web.Caching;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.ServiceModel.Web;
using System.Runtime.Serialization.Formatters.Soap;
using VallaRel.ServiceModel;
using VallaRel.Configuration;

namespace VallaRel.ServiceModel.Activation.Configuration
{
    public class NetPipeSection : IClrObject
    {
        /// <summary>
        /// The only object every member reads and writes. It is assigned once by a constructor and
        /// never checked for null, so a null section makes each member that dereferences it throw
        /// NullReferenceException.
        /// </summary>
        System.ServiceModel.Activation.Configuration.NetPipeSection _NetPipeSection;

        public NetPipeSection(System.ServiceModel.Activation.Configuration.NetPipeSection netPipeSection)
        {
            _NetPipeSection = netPipeSection;
        }

        /// <summary>
        /// Creates a fresh framework section, so every setting starts at the framework's declared
        /// default until it is assigned through this wrapper.
        /// </summary>
        public NetPipeSection()
        {
            _NetPipeSection = new System.ServiceModel.Activation.Configuration.NetPipeSection();
        }

        /// <summary>
        /// Recovers the framework section from a VallaRel ConfigurationSection through
        /// ClrUtils.UnWrap and chains to the wrapping constructor, which stores the result as is.
        /// </summary>
        public NetPipeSection(VallaRel.Configuration.ConfigurationSection configurationsection)
            : this(ClrUtils.UnWrap<System.ServiceModel.Activation.Configuration.NetPipeSection>(configurationsection))
        {
        }

        public static implicit operator NetPipeSection(System.ServiceModel.Activation.Configuration.NetPipeSection netPipeSection) {
            return netPipeSection != null ? new NetPipeSection(netPipeSection) : null;
        }

        public static implicit operator System.ServiceModel.Activation.Configuration.NetPipeSection(NetPipeSection netPipeSection) {
            return netPipeSection?._NetPipeSection;
        }

		public static implicit operator NetPipeSection(ClrObject rObject)
		{
			// A null ClrObject gives null without unwrapping; otherwise the cast throws
			// InvalidCastException when ClrUtils.UnwrapObject yields anything but a
			// NetPipeSection.
			return rObject != null ? new NetPipeSection((System.ServiceModel.Activation.Configuration.NetPipeSection)ClrUtils.UnwrapObject(rObject)) : null;
		}

		public static implicit operator ClrObject(NetPipeSection netPipeSection)
		{
			return netPipeSection != null ? ClrUtils.AsClrObject(netPipeSection._NetPipeSection) : null;
        }

		/// <summary>
		/// DispIds run from 0 to 22 in declaration order for late-bound callers, so adding a member
		/// in the middle shifts the meaning of every later number.
		/// </summary>
		[DispId(0)]
		public SecurityIdentifierElementCollection AllowAccounts
		{
			get 
			{
				// The property is get-only; the framework collection is returned through an
				// implicit conversion to SecurityIdentifierElementCollection.
				return _NetPipeSection.AllowAccounts;
			}
		}

		[DispId(1)]
		public int MaxPendingConnections
		{
			get 
			{
				return _NetPipeSection.MaxPendingConnections;
			}
			set 
			{
				// The value goes to the framework property unchanged, and no range check is made
				// at this layer; the same holds for MaxPendingAccepts and ReceiveTimeout.
				_NetPipeSection.MaxPendingConnections = value;
			}
		}

		[DispId(2)]
		public int MaxPendingAccepts
		{
			get 
			{
				return _NetPipeSection.MaxPendingAccepts;
			}
			set 
			{
				_NetPipeSection.MaxPendingAccepts = value;
			}
		}

		[DispId(3)]
		public TimeSpan ReceiveTimeout
		{
			get 
			{
				return _NetPipeSection.ReceiveTimeout;
			}
			set 
			{
				_NetPipeSection.ReceiveTimeout = value;
			}
		}

		[DispId(4)]
		public VallaRel.Configuration.SectionInformation SectionInformation
		{
			get 
			{
				return _NetPipeSection.SectionInformation;
			}
		}

		[DispId(5)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
		{
			get 
			{
				return _NetPipeSection.LockAttributes;
			}
		}

		[DispId(6)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
		{
			get 
			{
				return _NetPipeSection.LockAllAttributesExcept;
			}
		}

		[DispId(7)]
		public VallaRel.Configuration.ConfigurationLockCollection LockElements
		{
			get 
			{
				return _NetPipeSection.LockElements;
			}
		}

		[DispId(8)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
		{
			get 
			{
				return _NetPipeSection.LockAllElementsExcept;
			}
		}

		[DispId(9)]
		public bool LockItem
		{
			get 
			{
				return _NetPipeSection.LockItem;
			}
			set 
			{
				_NetPipeSection.LockItem = value;
			}
		}

		[DispId(10)]
		public VallaRel.Configuration.ElementInformation ElementInformation
		{
			get 
			{
				return _NetPipeSection.ElementInformation;
			}
		}

		[DispId(11)]
		public VallaRel.Configuration.Configuration CurrentConfiguration
		{
			get 
			{
				return _NetPipeSection.CurrentConfiguration;
			}
		}

		[DispId(12)]
		public bool IsReadOnly()
		{
			return _NetPipeSection.IsReadOnly();
		}

		[DispId(13)]
		public override bool Equals(object compareTo)
		{
			// compareTo is first passed through ClrUtils.UnwrapObject so the wrapped section
			// compares against what that call returns. GetHashCode delegates to the same object.
			return _NetPipeSection.Equals(ClrUtils.UnwrapObject(compareTo));
		}

		[DispId(14)]
		public bool Equals(ClrObject compareTo)
		{
			return _NetPipeSection.Equals(ClrUtils.UnwrapObject(compareTo));
		}

		[DispId(15)]
		public override int GetHashCode()
		{
			return _NetPipeSection.GetHashCode();
		}

		[DispId(16)]
		public override string ToString()
		{
			return _NetPipeSection.ToString();
		}

		[DispId(17)]
		public VallaRel.Configuration.ConfigurationSection AsConfigurationSection()
		{
			// ClrUtils.Wrap returns the same framework section typed as the VallaRel
			// ConfigurationSection base wrapper, which the third constructor accepts in turn.
			return ClrUtils.Wrap<VallaRel.Configuration.ConfigurationSection>(_NetPipeSection);
		}

		[DispId(18)]
		public Type GetType()
		{
			// Reports the wrapped section's type rather than this wrapper's, hiding object.GetType
			// for calls made through this class.
			return _NetPipeSection.GetType();
		}

		[DispId(19)]
		public new Type GetWrappedType()
		{
			// base.GetType() reaches object.GetType, so this returns the wrapper's runtime type.
			return base.GetType();
		}

		[DispId(20)]
		public object Unwrap()
		{
			return _NetPipeSection;
		}

		[DispId(21)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_NetPipeSection);
		}

		[DispId(22)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_NetPipeSection);
		}
	}
}
