/*
 * Wraps a native System.Web.UI.Design.TemplateGroup as an IClrObject and forwards each property
 * and method to the single held instance. Constructors either adopt an existing native group or
 * create one from a name and an optional style. Implicit operators convert between the wrapper,
 * the native group and ClrObject, mapping null to null. Values of wrapper type, such as Templates
 * and GroupStyle, are produced by conversion on each read.
 */
using System;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Web.UI.Design 
{
	public class TemplateGroup : IClrObject 
	{
		#region private fields
		/// <summary>
		/// Every member dereferences this field, so a wrapper built from a null group throws
		/// NullReferenceException on any member.
		/// </summary>
		private System.Web.UI.Design.TemplateGroup _TemplateGroup;
		#endregion

		#region public constructors
		
		public TemplateGroup(System.Web.UI.Design.TemplateGroup templateGroup)
		{
			_TemplateGroup = templateGroup;
		}
		
		public TemplateGroup(string groupName)
		{
			_TemplateGroup = new System.Web.UI.Design.TemplateGroup(groupName);
		}

		public TemplateGroup(string groupName, VallaRel.Web.UI.WebControls.Style groupStyle)
		{
			// groupStyle is cast to the native Style before the native constructor receives it.
			_TemplateGroup = new System.Web.UI.Design.TemplateGroup(groupName, (System.Web.UI.WebControls.Style)groupStyle);
		}
		
		#endregion
		
		#region public static operator for native

		public static implicit operator TemplateGroup(System.Web.UI.Design.TemplateGroup templateGroup)
		{
			if(templateGroup !=null)
			{
				return new TemplateGroup(templateGroup);
			}
			return null;
		}

		public static implicit operator System.Web.UI.Design.TemplateGroup(VallaRel.Web.UI.Design.TemplateGroup templateGroup)
		{
			if(templateGroup !=null)
			{
				return templateGroup._TemplateGroup;
			}
			return null;
		}

		public static implicit operator TemplateGroup(ClrObject rObject)
		{
			if(rObject != null)
			{
				// The ClrObject is unwrapped through ClrUtils and must hold a native
				// TemplateGroup; otherwise the cast throws InvalidCastException.
				return new TemplateGroup((System.Web.UI.Design.TemplateGroup)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(TemplateGroup templateGroup)
		{
			if(templateGroup !=null)
			{
				// Wraps the native group rather than this wrapper, so converting back yields a new
				// wrapper around the same native object.
				return ClrUtils.AsClrObject(templateGroup._TemplateGroup);
			}
			return null;
		}
		#endregion

		#region public properties

		[DispId(0)]
		public bool IsEmpty
		{
			get {return _TemplateGroup.IsEmpty; }
		}
	
		[DispId(1)]
		public string GroupName
		{
			get {return _TemplateGroup.GroupName; }
		}

		[DispId(2)]
		public VallaRel.Web.UI.WebControls.Style GroupStyle
		{
			get {return _TemplateGroup.GroupStyle; }
		}

		[DispId(3)]
		public VallaRel.Web.UI.Design.TemplateDefinitionArray Templates
		{
			// The native TemplateDefinition array passes through TemplateDefinitionArray's
			// implicit operator. Each read gives a new wrapper sharing the native array, or null
			// if the native property returns null.
			get {return _TemplateGroup.Templates; }
		}

		#endregion

		#region public methods
		
		[DispId(4)]
		public void AddTemplateDefinition(VallaRel.Web.UI.Design.TemplateDefinition templateDefinition)
		{
			_TemplateGroup.AddTemplateDefinition((System.Web.UI.Design.TemplateDefinition) templateDefinition);
		}

		[DispId(5)]
		public override string	ToString()
		{
		    return _TemplateGroup.ToString();
		}

		[DispId(6)]
		public override bool	Equals(object obj)
		{
			// obj goes through ClrUtils.UnwrapObject first, and the native group's Equals decides;
			// GetHashCode below delegates the same way so the two stay consistent.
			return _TemplateGroup.Equals(ClrUtils.UnwrapObject(obj));		
		}
		[DispId(7)]
		public bool	Equals(ClrObject obj)
		{
			return _TemplateGroup.Equals(ClrUtils.UnwrapObject(obj));		
		}

		[DispId(8)]
		public override int	GetHashCode()
		{
		    return _TemplateGroup.GetHashCode();
		}

		[DispId(9)]
		public new Type		GetType()
		{
		    // Hides object.GetType to report the native group's type; GetWrappedType returns the
		    // wrapper's type.
		    return _TemplateGroup.GetType();
		}
		
		[DispId(10)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(11)]
		public object Unwrap()
		{
			return _TemplateGroup;
		}

		[DispId(12)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_TemplateGroup);
		}

		[DispId(13)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_TemplateGroup);
		}

		#endregion
	}
}
