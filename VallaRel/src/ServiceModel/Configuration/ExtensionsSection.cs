/*
 * Exposes a WCF configuration ExtensionsSection to COM callers by forwarding its properties and
 * methods to one held framework instance. The four extension-collection properties return the
 * framework collections. The implicit operator in ExtensionElementCollection turns each of those
 * into a new wrapper, or into null when the framework returns null. Conversions to and from the
 * framework type and ClrObject also map null to null. AsConfigurationSection and the
 * ConfigurationSection constructor move the same instance between the general section wrapper and
 * this one.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
#pragma warning disable IDE1006
namespace VallaRel.ServiceModel.Configuration
{
	[Guid("1bc55b03-5330-40dd-9e85-119fd30e1364")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[ComVisible(true)]
	public class ExtensionsSection : IClrObject
	{
#pragma warning restore IDE1006
		/// <summary>
		/// The framework section that every forwarding member uses. No null check guards it, so a
		/// wrapper built around null fails on first use.
		/// </summary>
		private System.ServiceModel.Configuration.ExtensionsSection _ExtensionsSection;

		public ExtensionsSection(System.ServiceModel.Configuration.ExtensionsSection extensionsSection)
		{
			_ExtensionsSection = extensionsSection;
		}

		public ExtensionsSection()
		{
			// Creates a new framework section that only this wrapper refers to.
			_ExtensionsSection = new System.ServiceModel.Configuration.ExtensionsSection();
		}

		public static implicit operator ExtensionsSection(System.ServiceModel.Configuration.ExtensionsSection extensionsSection)
		{
			if (extensionsSection is not null)
			{
				return new ExtensionsSection(extensionsSection);
			}
			return null;
		}

		public static implicit operator System.ServiceModel.Configuration.ExtensionsSection(ExtensionsSection extensionsSection)
		{
			return extensionsSection?._ExtensionsSection;
		}

		public static implicit operator ExtensionsSection(ClrObject rObject)
		{
			// Unwraps the handle and casts it to the framework section type; the cast throws
			// InvalidCastException for any other type.
			if (!(rObject == (ClrObject)null))
			{
				return new ExtensionsSection((System.ServiceModel.Configuration.ExtensionsSection)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(ExtensionsSection extensionsSection)
		{
			if (extensionsSection is not null)
			{
				return ClrUtils.AsClrObject(extensionsSection._ExtensionsSection);
			}
			return null;
		}

		/// <summary>
		/// Rebuilds this wrapper from a general ConfigurationSection wrapper by extracting its
		/// framework object with ClrUtils.UnWrap.
		/// </summary>
		public ExtensionsSection(VallaRel.Configuration.ConfigurationSection configurationsection) : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.ExtensionsSection>(configurationsection))
		{
		}

		#region Automatic Code Generation

			[DispId(0)]
				public ExtensionElementCollection BehaviorExtensions
			{
				// Each read passes through ExtensionElementCollection's implicit operator, which
				// creates a new wrapper. Two reads therefore give distinct wrapper objects, which
				// compare equal through Equals on the wrapped collections rather than by
				// reference.
				get { return _ExtensionsSection.BehaviorExtensions; }
			}


			[DispId(1)]
				public ExtensionElementCollection BindingElementExtensions
			{
				get { return _ExtensionsSection.BindingElementExtensions; }
			}


			[DispId(2)]
				public ExtensionElementCollection BindingExtensions
			{
				get { return _ExtensionsSection.BindingExtensions; }
			}


			[DispId(3)]
				public ExtensionElementCollection EndpointExtensions
			{
				get { return _ExtensionsSection.EndpointExtensions; }
			}


			[DispId(4)]
				public VallaRel.Configuration.SectionInformation SectionInformation
			{
				get { return _ExtensionsSection.SectionInformation; }
			}


			[DispId(5)]
				public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
			{
				get { return _ExtensionsSection.LockAttributes; }
			}


			[DispId(6)]
				public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
			{
				get { return _ExtensionsSection.LockAllAttributesExcept; }
			}


			[DispId(7)]
				public VallaRel.Configuration.ConfigurationLockCollection LockElements
			{
				get { return _ExtensionsSection.LockElements; }
			}


			[DispId(8)]
				public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
			{
				get { return _ExtensionsSection.LockAllElementsExcept; }
			}


			[DispId(9)]
				public bool LockItem
			{
				get { return _ExtensionsSection.LockItem; }
				// The setter writes straight through to the framework section, so the change lands
				// on the held instance.
				set { _ExtensionsSection.LockItem = value; }
			}


			[DispId(10)]
				public VallaRel.Configuration.ElementInformation ElementInformation
			{
				get { return _ExtensionsSection.ElementInformation; }
			}


			[DispId(11)]
				public VallaRel.Configuration.Configuration CurrentConfiguration
			{
				get { return _ExtensionsSection.CurrentConfiguration; }
			}






			[DispId(12)]
				public bool IsReadOnly()
			{
				return _ExtensionsSection.IsReadOnly();
			}


			[DispId(13)]
				public override bool Equals(object compareTo)
			{
				// The argument passes through ClrUtils.UnwrapObject before the wrapped section's
				// own Equals decides the result.
				return _ExtensionsSection.Equals(ClrUtils.UnwrapObject(compareTo));
			}


			[DispId(14)]
				public bool Equals(ClrObject compareTo)
			{
				return _ExtensionsSection.Equals(ClrUtils.UnwrapObject(compareTo));
			}


			[DispId(15)]
				public override int GetHashCode()
			{
				return _ExtensionsSection.GetHashCode();
			}


			[DispId(16)]
				public override string ToString()
			{
				return _ExtensionsSection.ToString();
			}


		#endregion

		#region Cast Methods

			[DispId(17)]
				public VallaRel.Configuration.ConfigurationSection AsConfigurationSection()
			{
				// Wraps this same section instance under the general ConfigurationSection wrapper
				// type.
				return ClrUtils.Wrap<VallaRel.Configuration.ConfigurationSection>(_ExtensionsSection);
			}
		#endregion


		#region IClrObject Methods

			[DispId(18)]
				new public Type GetType()
			{
				// Reports the wrapped framework type; GetWrappedType reports the wrapper's own
				// type.
				return _ExtensionsSection.GetType();
			}


			[DispId(19)]
				public Type GetWrappedType()
			{
				return base.GetType();
			}


			[DispId(20)]
				public object Unwrap()
			{
				// Hands back the held section itself, not a copy.
				return _ExtensionsSection;
			}


			[DispId(21)]
				public VallaRel.IntPtr AsPointer()
			{
				return ClrUtils.AsPointer(_ExtensionsSection);
			}


			[DispId(22)]
				public ClrObject AsClrObject()
			{
				return ClrUtils.AsClrObject(_ExtensionsSection);
			}

		#endregion

	}
}
