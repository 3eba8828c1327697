/*
 * Wraps a framework activation DiagnosticSection so it can cross the ClrObject interop layer and
 * be used as a VallaRel configuration section. Every member forwards to the one wrapped instance
 * in _DiagnosticSection, so writes act on that framework object itself. Four implicit operators
 * convert between the wrapper, the framework type and ClrObject, and each maps null to null.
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
using VallaRel.Configuration;

namespace VallaRel.ServiceModel.Activation.Configuration
{
    public class DiagnosticSection_Activation : IClrObject
    {
        /// <summary>
        /// The only object every member delegates to. It is set once by a constructor, never
        /// reassigned, and never checked, so a null here makes each member that dereferences it
        /// throw NullReferenceException.
        /// </summary>
        System.ServiceModel.Activation.Configuration.DiagnosticSection _DiagnosticSection;

        public DiagnosticSection_Activation(System.ServiceModel.Activation.Configuration.DiagnosticSection diagnosticSection)
        {
            _DiagnosticSection = diagnosticSection;
        }

        public DiagnosticSection_Activation()
        {
            _DiagnosticSection = new System.ServiceModel.Activation.Configuration.DiagnosticSection();
        }

        /// <summary>
        /// Recovers the framework section from a VallaRel ConfigurationSection through
        /// ClrUtils.UnWrap, then chains to the wrapping constructor, which stores whatever UnWrap
        /// returns.
        /// </summary>
        public DiagnosticSection_Activation(VallaRel.Configuration.ConfigurationSection configurationsection)
            : this(ClrUtils.UnWrap<System.ServiceModel.Activation.Configuration.DiagnosticSection>(configurationsection))
        {
        }

        /// <summary>
        /// Lets a framework section be passed where the wrapper is expected; a null section gives a
        /// null wrapper rather than a wrapper holding null.
        /// </summary>
        public static implicit operator DiagnosticSection_Activation(System.ServiceModel.Activation.Configuration.DiagnosticSection diagnosticSection) {
            return diagnosticSection != null ? new DiagnosticSection_Activation(diagnosticSection) : null;
        }

        public static implicit operator System.ServiceModel.Activation.Configuration.DiagnosticSection(DiagnosticSection_Activation diagnosticSection) {
            return diagnosticSection?._DiagnosticSection;
        }

		public static implicit operator DiagnosticSection_Activation(ClrObject rObject)
		{
			// A null ClrObject yields null before any unwrapping; otherwise the cast throws
			// InvalidCastException if ClrUtils.UnwrapObject returns something other than a
			// DiagnosticSection.
			return rObject != null ? new DiagnosticSection_Activation((System.ServiceModel.Activation.Configuration.DiagnosticSection)ClrUtils.UnwrapObject(rObject)) : null;
		}

		public static implicit operator ClrObject(DiagnosticSection_Activation diagnosticSection)
		{
			return diagnosticSection != null ? ClrUtils.AsClrObject(diagnosticSection._DiagnosticSection) : null;
        }

		/// <summary>
		/// Dispatch numbers run from 0 to 19 in declaration order. Late-bound callers can bind by
		/// number, so inserting or reordering members changes what an existing number reaches.
		/// </summary>
		[DispId(0)]
		public bool PerformanceCountersEnabled
		{
			get 
			{
				return _DiagnosticSection.PerformanceCountersEnabled;
			}
			set 
			{
				_DiagnosticSection.PerformanceCountersEnabled = value;
			}
		}

		[DispId(1)]
		public VallaRel.Configuration.SectionInformation SectionInformation
		{
			get 
			{
				// The framework returns its own SectionInformation, and an implicit conversion to
				// the VallaRel type applies here, as it does for the lock collections,
				// ElementInformation and CurrentConfiguration below.
				return _DiagnosticSection.SectionInformation;
			}
		}

		[DispId(2)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
		{
			get 
			{
				return _DiagnosticSection.LockAttributes;
			}
		}

		[DispId(3)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
		{
			get 
			{
				return _DiagnosticSection.LockAllAttributesExcept;
			}
		}

		[DispId(4)]
		public VallaRel.Configuration.ConfigurationLockCollection LockElements
		{
			get 
			{
				return _DiagnosticSection.LockElements;
			}
		}

		[DispId(5)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
		{
			get 
			{
				return _DiagnosticSection.LockAllElementsExcept;
			}
		}

		[DispId(6)]
		public bool LockItem
		{
			get 
			{
				return _DiagnosticSection.LockItem;
			}
			set 
			{
				_DiagnosticSection.LockItem = value;
			}
		}

		[DispId(7)]
		public VallaRel.Configuration.ElementInformation ElementInformation
		{
			get 
			{
				return _DiagnosticSection.ElementInformation;
			}
		}

		[DispId(8)]
		public VallaRel.Configuration.Configuration CurrentConfiguration
		{
			get 
			{
				return _DiagnosticSection.CurrentConfiguration;
			}
		}

		[DispId(9)]
		public bool IsReadOnly()
		{
			return _DiagnosticSection.IsReadOnly();
		}

		[DispId(10)]
		public override bool Equals(object compareTo)
		{
			// compareTo is passed through ClrUtils.UnwrapObject before the wrapped section
			// compares against it. GetHashCode delegates in the same way, so hashing follows the
			// wrapped object.
			return _DiagnosticSection.Equals(ClrUtils.UnwrapObject(compareTo));
		}

		[DispId(11)]
		public bool Equals(ClrObject compareTo)
		{
			return _DiagnosticSection.Equals(ClrUtils.UnwrapObject(compareTo));
		}

		[DispId(12)]
		public override int GetHashCode()
		{
			return _DiagnosticSection.GetHashCode();
		}

		[DispId(13)]
		public override string ToString()
		{
			return _DiagnosticSection.ToString();
		}

		[DispId(14)]
		public VallaRel.Configuration.ConfigurationSection AsConfigurationSection()
		{
			return ClrUtils.Wrap<VallaRel.Configuration.ConfigurationSection>(_DiagnosticSection);
		}

		/// <summary>
		/// Returns the wrapped framework section's type, not this wrapper's, and hides
		/// object.GetType for calls made through this class.
		/// </summary>
		[DispId(15)]
		public Type GetType()
		{
			return _DiagnosticSection.GetType();
		}

		/// <summary>
		/// base.GetType() resolves to object.GetType, so this returns the wrapper's own runtime
		/// type.
		/// </summary>
		[DispId(16)]
		public new Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(17)]
		public object Unwrap()
		{
			return _DiagnosticSection;
		}

		[DispId(18)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_DiagnosticSection);
		}

		[DispId(19)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_DiagnosticSection);
		}
	}
}
