/*
 * Wraps a System.Configuration.ApplicationSettingsGroup behind numbered dispatch members that
 * forward to one inner section group. The wrapper can hold a raw group, a new empty group, or a
 * base-typed ConfigurationSectionGroup narrowed by ClrUtils.UnWrap. AsConfigurationSectionGroup
 * hands the same inner object back as that base type. Implicit conversions link the wrapper, the
 * raw group and ClrObject; they map null to null and create a new wrapper for each non-null
 * conversion into this type.
 */
using System;
using System.Configuration;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Configuration
{
	public class ApplicationSettingsGroup : IClrObject
	{
		/// <summary>
		/// This is a shared reference rather than a copy, so the Type setter and ForceDeclaration
		/// change the framework group itself.
		/// </summary>
		private System.Configuration.ApplicationSettingsGroup _ApplicationSettingsGroup;

		public ApplicationSettingsGroup(System.Configuration.ApplicationSettingsGroup applicationSettingsGroup)
		{
			_ApplicationSettingsGroup = applicationSettingsGroup;
		}

		public ApplicationSettingsGroup()
		{
			_ApplicationSettingsGroup = new System.Configuration.ApplicationSettingsGroup();
		}

        public ApplicationSettingsGroup(ConfigurationSectionGroup configurationsectiongroup)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.Configuration.ApplicationSettingsGroup>(configurationsectiongroup))
        {
        }

		public static implicit operator ApplicationSettingsGroup(System.Configuration.ApplicationSettingsGroup applicationSettingsGroup)
		{
			return (applicationSettingsGroup != null) ? new ApplicationSettingsGroup(applicationSettingsGroup) : null;
		}

		public static implicit operator System.Configuration.ApplicationSettingsGroup(ApplicationSettingsGroup applicationSettingsGroup)
		{
			return (applicationSettingsGroup == null) ? null : applicationSettingsGroup._ApplicationSettingsGroup;
		}

		public static implicit operator ApplicationSettingsGroup(ClrObject rObject)
		{	
			// Throws InvalidCastException if the ClrObject unwraps to a non-null object of another
			// type.
			return (null == rObject) ? null : new ApplicationSettingsGroup((System.Configuration.ApplicationSettingsGroup)ClrUtils.UnwrapObject(rObject));
		}
		
		public static implicit operator ClrObject (ApplicationSettingsGroup applicationSettingsGroup)
		{	
			return (applicationSettingsGroup == null) ? null : ClrUtils.AsClrObject(applicationSettingsGroup._ApplicationSettingsGroup); 
		}

		[DispId(0)]
		public Boolean IsDeclared
		{
			get { return _ApplicationSettingsGroup.IsDeclared; }
		}

		[DispId(1)]
		public bool IsDeclarationRequired
		{
			get { return _ApplicationSettingsGroup.IsDeclarationRequired; }
		}

		[DispId(2)]
		public String SectionGroupName
		{
			get { return _ApplicationSettingsGroup.SectionGroupName; }
		}

		[DispId(3)]
		public String Name
		{
			get { return _ApplicationSettingsGroup.Name; }
		}

		/// <summary>
		/// Unlike the other properties, Type is writable, and both its getter and setter forward to
		/// the inner group.
		/// </summary>
		[DispId(4)]
		public String Type
		{
			get { return _ApplicationSettingsGroup.Type; }
			set { _ApplicationSettingsGroup.Type = value; }
		}

		[DispId(5)]
		public ConfigurationSectionCollection Sections
		{
			get { return _ApplicationSettingsGroup.Sections; }
		}

		[DispId(6)]
		public ConfigurationSectionGroupCollection SectionGroups
		{
			get { return _ApplicationSettingsGroup.SectionGroups; }
		}

		/// <summary>
		/// The parameterless and Boolean overloads each map to the matching framework
		/// ForceDeclaration overload, and the wrapper keeps no state of its own.
		/// </summary>
		[DispId(7)]
		public void ForceDeclaration()
		{
			_ApplicationSettingsGroup.ForceDeclaration();
		}

		[DispId(8)]
		public void ForceDeclaration(Boolean force)
		{
			_ApplicationSettingsGroup.ForceDeclaration(force);
		}

		[DispId(9)]
		public override String ToString()
		{
			return _ApplicationSettingsGroup.ToString();
		}

		[DispId(10)]
		public override Boolean Equals(Object obj)
		{
			return _ApplicationSettingsGroup.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(11)]
		public Boolean Equals(ClrObject obj)
		{
			return _ApplicationSettingsGroup.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(12)]
		public override Int32 GetHashCode()
		{
			return _ApplicationSettingsGroup.GetHashCode();
		}

		/// <summary>
		/// Gives a base-typed view of the same inner group, which the ConfigurationSectionGroup
		/// constructor narrows back to this type.
		/// </summary>
		[DispId (13)]
		public ConfigurationSectionGroup AsConfigurationSectionGroup()
		{
			return ClrUtils.Wrap <ConfigurationSectionGroup >(_ApplicationSettingsGroup);
		}

		[DispId (14)]
		public new Type GetType()
		{
			return _ApplicationSettingsGroup.GetType();
		}

		/// <summary>
		/// Returns the wrapper's own class via object.GetType, unlike GetType, which reports the
		/// inner group's type.
		/// </summary>
		[DispId(15)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(16)]
		public Object Unwrap()
		{
			return _ApplicationSettingsGroup;
		}

		[DispId(17)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_ApplicationSettingsGroup);
		}

		[DispId(18)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_ApplicationSettingsGroup);
		}
	}
}
