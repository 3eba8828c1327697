/*
 * Wraps a System.ComponentModel.Design.DesignerActionPropertyItem so it can be used through the
 * VallaRel wrapper types and dispatch IDs. Each constructor either adopts an existing item or
 * builds a new one from the names given. From then on every property and method forwards to that
 * one inner item. The implicit operators convert in both directions between the wrapper, the
 * framework item and ClrObject, and map null to null instead of creating an empty wrapper.
 * Component and dictionary values pass through ClrUtils on the way in and out, so callers see
 * wrapper types rather than framework ones.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.ComponentModel;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections;

namespace VallaRel.ComponentModel.Design
{
	public class DesignerActionPropertyItem : IClrObject
	{
		/// <summary>
		/// The single inner item that every member reads or writes. Nothing checks it for null, so
		/// a wrapper built from a null item throws NullReferenceException on first member use.
		/// </summary>
		private System.ComponentModel.Design.DesignerActionPropertyItem _DesignerActionPropertyItem;

		public DesignerActionPropertyItem(System.ComponentModel.Design.DesignerActionPropertyItem designerActionPropertyItem)
		{
			this._DesignerActionPropertyItem = designerActionPropertyItem;
		}

		/// <summary>
		/// The string overloads build a new framework item. MemberName, DisplayName, Category and
		/// Description cannot change afterwards, since their properties below have only getters.
		/// </summary>
		public DesignerActionPropertyItem(string memberName, string displayName, string category, string description)
		{
			this._DesignerActionPropertyItem = new System.ComponentModel.Design.DesignerActionPropertyItem(memberName, displayName, category, description);
		}

		public DesignerActionPropertyItem(string memberName, string displayName)
		{
			this._DesignerActionPropertyItem = new System.ComponentModel.Design.DesignerActionPropertyItem(memberName, displayName);
		}

		public DesignerActionPropertyItem(string memberName, string displayName, string category)
		{
			this._DesignerActionPropertyItem = new System.ComponentModel.Design.DesignerActionPropertyItem(memberName, displayName, category);
		}

		/// <summary>
		/// Lets a general DesignerActionItem wrapper be treated as a property item: it is unwrapped
		/// to the framework property-item type and then handed to the adopting constructor.
		/// </summary>
		public DesignerActionPropertyItem(DesignerActionItem designeractionitem) :
			this(ClrUtils.UnWrap<System.ComponentModel.Design.DesignerActionPropertyItem>(designeractionitem)) {}

		public static implicit operator DesignerActionPropertyItem(System.ComponentModel.Design.DesignerActionPropertyItem designerActionPropertyItem)
		{
			if (designerActionPropertyItem != null)
				return new DesignerActionPropertyItem(designerActionPropertyItem);
			return null;
		}

		public static implicit operator System.ComponentModel.Design.DesignerActionPropertyItem(DesignerActionPropertyItem designerActionPropertyItem)
		{
			if (designerActionPropertyItem != null)
				return designerActionPropertyItem._DesignerActionPropertyItem;
			return null;
		}

		public static implicit operator DesignerActionPropertyItem(ClrObject rObject)
		{
			// A null ClrObject gives null. Otherwise the cast throws InvalidCastException when the
			// unwrapped object is not a DesignerActionPropertyItem.
			if (rObject != null)
				return new DesignerActionPropertyItem((System.ComponentModel.Design.DesignerActionPropertyItem)ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject(DesignerActionPropertyItem designerActionPropertyItem)
		{
			if (designerActionPropertyItem != null)
				return ClrUtils.AsClrObject(designerActionPropertyItem._DesignerActionPropertyItem);
			return null;
		}

		[DispId(0)]
		public string MemberName
		{
			get { return _DesignerActionPropertyItem.MemberName; }
		}

		[DispId(1)]
		public IComponent RelatedComponent
		{
			get { return ClrUtils.Wrap<IComponent>(_DesignerActionPropertyItem.RelatedComponent); }
			// The setter unwraps the component wrapper to System.ComponentModel.IComponent before
			// storing it on the inner item, and the getter wraps it again on each read.
			set { _DesignerActionPropertyItem.RelatedComponent = ClrUtils.UnWrap<System.ComponentModel.IComponent>(value); }
		}

		[DispId(2)]
		public bool AllowAssociate
		{
			get { return _DesignerActionPropertyItem.AllowAssociate; }
			set { _DesignerActionPropertyItem.AllowAssociate = value; }
		}

		[DispId(3)]
		public string Category
		{
			get { return _DesignerActionPropertyItem.Category; }
		}

		[DispId(4)]
		public string Description
		{
			get { return _DesignerActionPropertyItem.Description; }
		}

		[DispId(5)]
		public string DisplayName
		{
			get { return _DesignerActionPropertyItem.DisplayName; }
		}

		[DispId(6)]
		public IDictionary Properties
		{
			get { return ClrUtils.Wrap<IDictionary>(_DesignerActionPropertyItem.Properties); }
		}

		[DispId(7)]
		public bool ShowInSourceView
		{
			get { return _DesignerActionPropertyItem.ShowInSourceView; }
			set { _DesignerActionPropertyItem.ShowInSourceView = value; }
		}

		[DispId(8)]
		public override string ToString()
		{
			return _DesignerActionPropertyItem.ToString();
		}

		[DispId(9)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped first, so comparing against another wrapper compares the
			// two inner items. GetHashCode also forwards to the inner item, so wrappers that
			// compare equal hash alike.
			return _DesignerActionPropertyItem.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(10)]
		public bool Equals(ClrObject obj)
		{
			return _DesignerActionPropertyItem.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(11)]
		public override int GetHashCode()
		{
			return _DesignerActionPropertyItem.GetHashCode();
		}

		[DispId(12)]
		public DesignerActionItem AsDesignerActionItem()
		{
			return ClrUtils.Wrap<DesignerActionItem>(_DesignerActionPropertyItem);
		}

		[DispId(13)]
		public Type GetType()
		{
			// Hides object.GetType and reports the type of the inner framework item.
			// GetWrappedType below returns the wrapper class's own type through base.GetType.
			return _DesignerActionPropertyItem.GetType();
		}

		[DispId(14)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(15)]
		public object Unwrap()
		{
			return _DesignerActionPropertyItem;
		}

		[DispId(16)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_DesignerActionPropertyItem);
		}

		[DispId(17)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_DesignerActionPropertyItem);
		}

	}
}
