/*
 * Wraps one System.Xml.Serialization.Configuration.SchemaImporterExtensionsSection and forwards
 * its members to it, turning configuration results into the VallaRel.Configuration wrapper types
 * by casts. The single field is set once by a constructor, from a given section, a freshly created
 * one, or one unwrapped from a VallaRel ConfigurationSection, and nothing reassigns it. Implicit
 * conversions move between the wrapper, the raw section and ClrObject, mapping null to null in
 * each direction, so callers can pass any of these forms.
 */
using System;
using VallaRel;
using VallaRel.Common;
using System.Runtime;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.ServiceModel.Security;
using System.Xml.Serialization;
using System.Xml;
using VallaRel.Configuration;
using System.Configuration;

namespace VallaRel.Xml.Serialization.Configuration
{
	public class SchemaImporterExtensionsSection : IClrObject
	{
		/// <summary>
		/// Shared with anyone holding the raw section: LockItem's setter and every getter act on
		/// this same instance, so changes show up on both sides.
		/// </summary>
		private System.Xml.Serialization.Configuration.SchemaImporterExtensionsSection _SchemaImporterExtensionsSection;
		public SchemaImporterExtensionsSection(System.Xml.Serialization.Configuration.SchemaImporterExtensionsSection schemaImporterExtensionsSection)
		{
			_SchemaImporterExtensionsSection = schemaImporterExtensionsSection;
		}
		public SchemaImporterExtensionsSection()
		{
			// Creates a new section object of its own rather than reading one from a loaded
			// configuration.
			_SchemaImporterExtensionsSection = new System.Xml.Serialization.Configuration.SchemaImporterExtensionsSection();
		}
		/// <summary>
		/// ClrUtils.UnWrap turns the general section wrapper into the raw type before the first
		/// constructor stores it.
		/// </summary>
		public SchemaImporterExtensionsSection(VallaRel.Configuration.ConfigurationSection configurationsection) : this(ClrUtils.UnWrap<System.Xml.Serialization.Configuration.SchemaImporterExtensionsSection>(configurationsection))
		{
		}



		public static implicit operator SchemaImporterExtensionsSection(System.Xml.Serialization.Configuration.SchemaImporterExtensionsSection schemaImporterExtensionsSection)
		{
			return (schemaImporterExtensionsSection != null ? new SchemaImporterExtensionsSection(schemaImporterExtensionsSection) : null);
		}
		public static implicit operator System.Xml.Serialization.Configuration.SchemaImporterExtensionsSection(SchemaImporterExtensionsSection schemaImporterExtensionsSection)
		{
			return (schemaImporterExtensionsSection != null ? schemaImporterExtensionsSection._SchemaImporterExtensionsSection : null);
		}
		public static implicit operator  SchemaImporterExtensionsSection(ClrObject rObject)
		{
			// The unwrapped object is cast directly, so a ClrObject holding anything other than
			// this section type throws InvalidCastException.
			return (rObject != (ClrObject)null ? new SchemaImporterExtensionsSection((System.Xml.Serialization.Configuration.SchemaImporterExtensionsSection)rObject.UnwrapObject()) : null);
		}
		public static implicit operator  ClrObject(SchemaImporterExtensionsSection schemaImporterExtensionsSection)
		{
			// Converts the raw section, not this wrapper, so converting back through the operator
			// above builds a fresh wrapper around the same section.
			return (schemaImporterExtensionsSection != null ? schemaImporterExtensionsSection._SchemaImporterExtensionsSection.AsClrObject() : null);
		}


		[DispId(0)]
		public SchemaImporterExtensionElementCollection SchemaImporterExtensions
		{
			get
			{
				return (SchemaImporterExtensionElementCollection)this._SchemaImporterExtensionsSection.SchemaImporterExtensions;
			}
		}


		[DispId(1)]
		public VallaRel.Configuration.SectionInformation SectionInformation
		{
			get
			{
				return (VallaRel.Configuration.SectionInformation)this._SchemaImporterExtensionsSection.SectionInformation;
			}
		}


		[DispId(2)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
		{
			get
			{
				return (VallaRel.Configuration.ConfigurationLockCollection)this._SchemaImporterExtensionsSection.LockAttributes;
			}
		}


		[DispId(3)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
		{
			get
			{
				return (VallaRel.Configuration.ConfigurationLockCollection)this._SchemaImporterExtensionsSection.LockAllAttributesExcept;
			}
		}


		[DispId(4)]
		public VallaRel.Configuration.ConfigurationLockCollection LockElements
		{
			get
			{
				return (VallaRel.Configuration.ConfigurationLockCollection)this._SchemaImporterExtensionsSection.LockElements;
			}
		}


		[DispId(5)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
		{
			get
			{
				return (VallaRel.Configuration.ConfigurationLockCollection)this._SchemaImporterExtensionsSection.LockAllElementsExcept;
			}
		}


		[DispId(6)]
		public bool LockItem
		{
			get
			{
				return this._SchemaImporterExtensionsSection.LockItem;
			}
			set
			{
				// Writes through to the underlying section, so the lock is seen by every wrapper
				// of it and by the raw object.
				this._SchemaImporterExtensionsSection.LockItem = value;
			}
		}


		[DispId(7)]
		public  VallaRel.Configuration.ElementInformation ElementInformation
		{
			get
			{
				return (VallaRel.Configuration.ElementInformation)this._SchemaImporterExtensionsSection.ElementInformation;
			}
		}


		[DispId(8)]
		public VallaRel.Configuration.Configuration CurrentConfiguration
		{
			get
			{
				return (VallaRel.Configuration.Configuration)this._SchemaImporterExtensionsSection.CurrentConfiguration;
			}
		}


		[DispId(9)]
		public bool IsReadOnly()
		{
			return this._SchemaImporterExtensionsSection.IsReadOnly();
		}


		[DispId(10)]
		public override bool Equals(object compareTo)
		{
			// The argument is unwrapped first, so passing a wrapper or the raw section gives the
			// inner object's own Equals answer. GetHashCode delegates to the same object so the
			// two stay consistent.
			return this._SchemaImporterExtensionsSection.Equals(compareTo.UnwrapObject());
		}


		[DispId(11)]
		public bool Equals(ClrObject compareTo)
		{
			return this._SchemaImporterExtensionsSection.Equals(compareTo.UnwrapObject());
		}


		[DispId(12)]
		public override int GetHashCode()
		{
			return this._SchemaImporterExtensionsSection.GetHashCode();
		}


		[DispId(13)]
		public override string ToString()
		{
			return this._SchemaImporterExtensionsSection.ToString();
		}


		[DispId(14)]
		public VallaRel.Configuration.ConfigurationSection AsConfigurationSection()
		{
			return this._SchemaImporterExtensionsSection.Wrap<VallaRel.Configuration.ConfigurationSection>();
		}


		[DispId(15)]
		public Type GetType()
		{
			return (Type)this._SchemaImporterExtensionsSection.GetType();
		}


		[DispId(16)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}


		[DispId(17)]
		public object Unwrap()
		{
			return this._SchemaImporterExtensionsSection;
		}


		[DispId(18)]
		public IntPtr AsPointer()
		{
			return this._SchemaImporterExtensionsSection.AsPointer();
		}


		[DispId(19)]
		public ClrObject AsClrObject()
		{
			return this._SchemaImporterExtensionsSection.AsClrObject();
		}
	}
}
