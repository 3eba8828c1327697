/*
 * Presents a framework MailSettingsSectionGroup as a VallaRel object by keeping one instance and
 * forwarding each member to it. The Smtp property converts the framework SmtpSection into its
 * VallaRel wrapper, and Sections and SectionGroups likewise come back as VallaRel collections.
 * Type is the only property with a setter. Both ForceDeclaration overloads pass straight to the
 * framework object. Null maps to null across the implicit conversions.
 */
using System;
using VallaRel.Common;
using VallaRel.Configuration;

namespace VallaRel.Net.Configuration
{
	public class MailSettingsSectionGroup : IClrObject
	{
		#region Constructors

		/// <summary>
		/// Stores the reference without a null check, so a null group makes every later member
		/// throw NullReferenceException.
		/// </summary>
		public MailSettingsSectionGroup(System.Net.Configuration.MailSettingsSectionGroup mailSettingsSectionGroup) 
		{
			_MailSettingsSectionGroup = mailSettingsSectionGroup;
		}

		public MailSettingsSectionGroup()
		{
			_MailSettingsSectionGroup = new System.Net.Configuration.MailSettingsSectionGroup(); 
		}

		/// <summary>
		/// Gets the framework group from a VallaRel ConfigurationSectionGroup through
		/// ClrUtils.UnWrap. This is the reverse of AsConfigurationSectionGroup.
		/// </summary>
		public MailSettingsSectionGroup(VallaRel.Configuration.ConfigurationSectionGroup configurationsectiongroup) : this(ClrUtils.UnWrap<System.Net.Configuration.MailSettingsSectionGroup>(configurationsectiongroup))
		{}

		#endregion

		#region Conversions
		
		/// <summary>
		/// Null input yields null rather than a wrapper around null.
		/// </summary>
		public static implicit operator MailSettingsSectionGroup(System.Net.Configuration.MailSettingsSectionGroup mailSettingsSectionGroup)
		{
			if (mailSettingsSectionGroup != null)		
				return new MailSettingsSectionGroup(mailSettingsSectionGroup);
			else
				return null;
		}

		public static implicit operator System.Net.Configuration.MailSettingsSectionGroup(MailSettingsSectionGroup mailSettingsSectionGroup)
		{
			if (mailSettingsSectionGroup != null)		
				return mailSettingsSectionGroup._MailSettingsSectionGroup;
			return null;
		}

		/// <summary>
		/// Reference-casts UnwrapObject's result, so an object of another type throws
		/// InvalidCastException.
		/// </summary>
		public static implicit operator MailSettingsSectionGroup(VallaRel.ClrObject rObject)
		{
			if (rObject != null)
				return new MailSettingsSectionGroup((System.Net.Configuration.MailSettingsSectionGroup)ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator VallaRel.ClrObject(MailSettingsSectionGroup mailSettingsSectionGroup)
		{
			if (mailSettingsSectionGroup != null)
				return ClrUtils.AsClrObject(mailSettingsSectionGroup._MailSettingsSectionGroup);
			return null;
		}

		#endregion

		#region Properties
		
		[System.Runtime.InteropServices.DispId(0)]
		public SmtpSection Smtp
		{
			get
			{
				// Relies on a user-defined conversion declared on the VallaRel SmtpSection type to
				// wrap the framework section.
				VallaRel.Net.Configuration.SmtpSection temp = (VallaRel.Net.Configuration.SmtpSection)_MailSettingsSectionGroup.Smtp;
				return (SmtpSection)temp;
			}
		}
		
		[System.Runtime.InteropServices.DispId(1)]
		public bool IsDeclared
		{
			get
			{
				bool temp = (bool)_MailSettingsSectionGroup.IsDeclared;
				return (bool)temp;
			}
		}
		
		[System.Runtime.InteropServices.DispId(2)]
		public bool IsDeclarationRequired
		{
			get
			{
				bool temp = (bool)_MailSettingsSectionGroup.IsDeclarationRequired;
				return (bool)temp;
			}
		}
		
		[System.Runtime.InteropServices.DispId(3)]
		public string SectionGroupName
		{
			get
			{
				// Strings need no conversion, so these getters return the framework value
				// directly. The cast is a no-op.
				string temp = _MailSettingsSectionGroup.SectionGroupName;
				return (string)temp;
			}
		}
		
		[System.Runtime.InteropServices.DispId(4)]
		public string Name
		{
			get
			{
				string temp = _MailSettingsSectionGroup.Name;
				return (string)temp;
			}
		}
		
		[System.Runtime.InteropServices.DispId(5)]
		public string Type
		{
			get
			{
				string temp = _MailSettingsSectionGroup.Type;
				return (string)temp;
			}
			set
			{
				// Writes through to the wrapped group, with no validation in this wrapper.
				_MailSettingsSectionGroup.Type = value;
			}
		}
		
		[System.Runtime.InteropServices.DispId(6)]
		public VallaRel.Configuration.ConfigurationSectionCollection Sections
		{
			get
			{
				VallaRel.Configuration.ConfigurationSectionCollection temp = (VallaRel.Configuration.ConfigurationSectionCollection)_MailSettingsSectionGroup.Sections;
				return (VallaRel.Configuration.ConfigurationSectionCollection)temp;
			}
		}
		
		[System.Runtime.InteropServices.DispId(7)]
		public VallaRel.Configuration.ConfigurationSectionGroupCollection SectionGroups
		{
			get
			{
				VallaRel.Configuration.ConfigurationSectionGroupCollection temp = (VallaRel.Configuration.ConfigurationSectionGroupCollection)_MailSettingsSectionGroup.SectionGroups;
				return (VallaRel.Configuration.ConfigurationSectionGroupCollection)temp;
			}
		}

		#endregion

		#region  Methods
		
		/// <summary>
		/// Forwards to the framework's own parameterless ForceDeclaration rather than to the bool
		/// overload below, so whatever default applies comes from the framework.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public void ForceDeclaration()
		{
			_MailSettingsSectionGroup.ForceDeclaration();
		}
		
		[System.Runtime.InteropServices.DispId(9)]
		public void ForceDeclaration(bool force)
		{
			_MailSettingsSectionGroup.ForceDeclaration(force);
		}
		
		[System.Runtime.InteropServices.DispId(10)]
		public override string ToString()
		{
			string temp = _MailSettingsSectionGroup.ToString();
			return (string)temp;
		}
		
		[System.Runtime.InteropServices.DispId(11)]
		public override bool Equals(object obj)
		{
			// Unwraps the argument before comparing, so the wrapped group's Equals decides
			// equality between framework objects.
			bool temp = (bool)_MailSettingsSectionGroup.Equals(ClrUtils.UnwrapObject(obj));
			return (bool)temp;
		}
		
		[System.Runtime.InteropServices.DispId(12)]
		public bool Equals(VallaRel.ClrObject obj)
		{
			bool temp = (bool)_MailSettingsSectionGroup.Equals(ClrUtils.UnwrapObject(obj));
			return (bool)temp;
		}
		
		[System.Runtime.InteropServices.DispId(13)]
		public override int GetHashCode()
		{
			// Delegates to the wrapped group, matching Equals, so hash-based collections treat
			// equal wrappers alike.
			int temp = (int)_MailSettingsSectionGroup.GetHashCode();
			return (int)temp;
		}
		
		[System.Runtime.InteropServices.DispId(14)]
		public VallaRel.Configuration.ConfigurationSectionGroup AsConfigurationSectionGroup()
		{
			VallaRel.Configuration.ConfigurationSectionGroup temp = ClrUtils.Wrap<VallaRel.Configuration.ConfigurationSectionGroup>(_MailSettingsSectionGroup);
			return (VallaRel.Configuration.ConfigurationSectionGroup)temp;
		}
		
		/// <summary>
		/// Hides object.GetType for callers typed as this class and returns the wrapped group's
		/// type as a VallaRel.Type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)]
		public VallaRel.Type GetType()
		{
			System.Type temp = (System.Type)_MailSettingsSectionGroup.GetType();
			return (System.Type)temp;
		}
		
		[System.Runtime.InteropServices.DispId(16)]
		public System.Type GetWrappedType()
		{
			// base.GetType() returns this wrapper's own runtime type, not the wrapped group's.
			System.Type temp = (System.Type)base.GetType();
			return (System.Type)temp;
		}
		
		[System.Runtime.InteropServices.DispId(17)]
		public object Unwrap()
		{
			object temp = (object)_MailSettingsSectionGroup;
			return (object)temp;
		}
		
		[System.Runtime.InteropServices.DispId(18)]
		public VallaRel.IntPtr AsPointer()
		{
			System.IntPtr temp = ClrUtils.AsPointer(_MailSettingsSectionGroup);
			return (System.IntPtr)temp;
		}
		
		[System.Runtime.InteropServices.DispId(19)]
		public VallaRel.ClrObject AsClrObject()
		{
			VallaRel.ClrObject temp = ClrUtils.AsClrObject(_MailSettingsSectionGroup);
			return (VallaRel.ClrObject)temp;
		}

		#endregion
		 
		#region Backing Fields
		
		/// <summary>
		/// The only state. It is set once by a constructor and read by every member.
		/// </summary>
		private  System.Net.Configuration.MailSettingsSectionGroup _MailSettingsSectionGroup = null;

		#endregion
	}
}
