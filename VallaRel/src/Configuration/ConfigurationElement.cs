/*
 * Wraps a System.Configuration.ConfigurationElement so that code using the VallaRel types can
 * reach it, including late-bound COM callers that address members by DispId. Every member forwards
 * to the single held element. Results of System types are cast to VallaRel wrapper types on the
 * way out. Implicit conversions move a value between the raw element, this wrapper and a
 * ClrObject, and each of them turns null into null rather than into a wrapper.
 */
using System;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Xml.Schema;
using VallaRel.Xml;
using VallaRel.ComponentModel;
using VallaRel.Runtime.Serialization;
using VallaRel.IO;
using VallaRel.Threading;
using VallaRel.Diagnostics;
using VallaRel.Drawing;
using VallaRel.Net;
using VallaRel.Security.Cryptography;
using VallaRel.Security;
using VallaRel.Reflection;
using VallaRel.Text;
using VallaRel.Xml.Serialization;
using VallaRel.Configuration;

namespace VallaRel.Configuration
{
	public class ConfigurationElement : IClrObject
	{
		/// <summary>
		/// Sole state of the wrapper: every member reads or writes this element, so two wrappers
		/// around the same element see the same locks and settings.
		/// </summary>
		private System.Configuration.ConfigurationElement _ConfigurationElement;

		public ConfigurationElement(System.Configuration.ConfigurationElement configurationElement)
		{
			_ConfigurationElement = configurationElement;
		}

		/// <summary>
		/// Null maps to null, so converting an absent element never yields a wrapper whose members
		/// would dereference null.
		/// </summary>
		public static implicit operator ConfigurationElement(System.Configuration.ConfigurationElement configurationElement)
		{
			if(configurationElement != null)
			{
				return new ConfigurationElement(configurationElement);
			}
			return null;
		}

		public static implicit operator System.Configuration.ConfigurationElement(ConfigurationElement configurationElement)
		{
			if(configurationElement != null)
			{
				return configurationElement._ConfigurationElement;
			}
			return null;
		}

		/// <summary>
		/// The ClrObject is unwrapped with ClrUtils.UnwrapObject and then cast, so an unwrapped
		/// value of another type fails at run time instead of producing a wrapper.
		/// </summary>
		public static implicit operator ConfigurationElement(ClrObject rObject)
		{
			// Casting null to ClrObject types the comparison, so it resolves against ClrObject's
			// operators if that type defines any.
			if(rObject != (ClrObject)null)
			{
				return new ConfigurationElement((System.Configuration.ConfigurationElement)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(ConfigurationElement configurationElement)
		{
			if(configurationElement != null)
			{
				return ClrUtils.AsClrObject(configurationElement._ConfigurationElement);
			}
			return null;
		}

		/// <summary>
		/// DispId values number the members from 0 in declaration order for COM dispatch;
		/// renumbering or inserting a member changes the IDs that late-bound callers rely on.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public ConfigurationLockCollection LockAttributes
		{
			// The cast compiles only through a user-defined conversion from the System lock
			// collection to the VallaRel wrapper type; the other lock properties below use the
			// same route.
			get { return (ConfigurationLockCollection) _ConfigurationElement.LockAttributes; }
		}

		[System.Runtime.InteropServices.DispId(1)]
		public ConfigurationLockCollection LockAllAttributesExcept
		{
			get { return (ConfigurationLockCollection) _ConfigurationElement.LockAllAttributesExcept; }
		}

		[System.Runtime.InteropServices.DispId(2)]
		public ConfigurationLockCollection LockElements
		{
			get { return (ConfigurationLockCollection) _ConfigurationElement.LockElements; }
		}

		[System.Runtime.InteropServices.DispId(3)]
		public ConfigurationLockCollection LockAllElementsExcept
		{
			get { return (ConfigurationLockCollection) _ConfigurationElement.LockAllElementsExcept; }
		}

		[System.Runtime.InteropServices.DispId(4)]
		public bool LockItem
		{
			get { return _ConfigurationElement.LockItem; }
			set { _ConfigurationElement.LockItem = value; }
		}

		[System.Runtime.InteropServices.DispId(5)]
		public ElementInformation ElementInformation
		{
			get { return (ElementInformation) _ConfigurationElement.ElementInformation; }
		}

		[System.Runtime.InteropServices.DispId(6)]
		public Configuration CurrentConfiguration
		{
			get { return (Configuration) _ConfigurationElement.CurrentConfiguration; }
		}

		[System.Runtime.InteropServices.DispId(7)]
		public bool IsReadOnly()
		{
			return _ConfigurationElement.IsReadOnly();
		}

		[System.Runtime.InteropServices.DispId(8)]
		public override bool Equals(object compareTo)
		{
			// compareTo is unwrapped first, so a wrapper and the raw element it holds are compared
			// by the inner element's Equals.
			return _ConfigurationElement.Equals(ClrUtils.UnwrapObject(compareTo));
		}
		[System.Runtime.InteropServices.DispId(9)]
		public bool Equals(ClrObject compareTo)
		{
			return _ConfigurationElement.Equals(ClrUtils.UnwrapObject(compareTo));
		}

		[System.Runtime.InteropServices.DispId(10)]
		public override int GetHashCode()
		{
			// Hashing the inner element keeps hash codes consistent with the Equals overloads
			// above.
			return _ConfigurationElement.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(11)]
		public override string ToString()
		{
			return _ConfigurationElement.ToString();
		}

		/// <summary>
		/// new hides object.GetType, so callers typed as this wrapper get the held element's type,
		/// while a call made through an object reference still gets the wrapper's own type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(12)]
		new public Type GetType()
		{
			return  _ConfigurationElement.GetType();
		}
		[System.Runtime.InteropServices.DispId(13)]
		public Type GetWrappedType()
		{
			// base.GetType reports this wrapper class's own type, the reverse of what GetType
			// above returns.
			return base.GetType();
		}
		[System.Runtime.InteropServices.DispId(14)]
		public object Unwrap()
		{
			// Hands back the held element itself, the same reference that the implicit conversion
			// to the System type returns.
			return _ConfigurationElement;
		}
		[System.Runtime.InteropServices.DispId(15)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_ConfigurationElement);
		}
		[System.Runtime.InteropServices.DispId(16)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_ConfigurationElement);
		}
	}
}
