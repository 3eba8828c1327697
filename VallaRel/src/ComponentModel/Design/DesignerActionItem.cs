/*
 * Wraps a framework DesignerActionItem, the base of the header and text item types, and forwards
 * each member directly to the held instance without casts. Its only constructor takes an existing
 * framework item, so the wrapper always surrounds an item made elsewhere. Implicit conversions map
 * between the wrapper, the framework item and a ClrObject, with null going to null both ways.
 */
using VallaRel.Collections;
using VallaRel.Common;
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel.Design
{
    public class DesignerActionItem : IClrObject
    {
        /// <summary>
        /// The field is typed as the base class, so it can hold a header, text or any other derived
        /// item. Only the constructor sets it.
        /// </summary>
        private System.ComponentModel.Design.DesignerActionItem _DesignerActionItem;

        public DesignerActionItem(System.ComponentModel.Design.DesignerActionItem designerActionItem)
        {
            this._DesignerActionItem = designerActionItem;
        }

        /// <summary>
        /// Each conversion makes a new wrapper around the given item. Equals compares wrappers
        /// through the held item, not by wrapper reference.
        /// </summary>
        public static implicit operator DesignerActionItem(System.ComponentModel.Design.DesignerActionItem designerActionItem)
        {
            if (designerActionItem is null)
                return null;
            else
                return new DesignerActionItem(designerActionItem);
        }

        /// <summary>
        /// Returns the held instance itself, not a copy.
        /// </summary>
        public static implicit operator System.ComponentModel.Design.DesignerActionItem(DesignerActionItem designerActionItem)
        {
            if (designerActionItem is null)
                return null;
            else
                return designerActionItem._DesignerActionItem;
        }

        public static implicit operator DesignerActionItem(ClrObject rObject)
        {
            // The unwrapped value is cast to DesignerActionItem, so any derived item passes.
            // Objects of unrelated types throw InvalidCastException.
            if (rObject == (ClrObject)null)
                return null;
            else
                return new DesignerActionItem((System.ComponentModel.Design.DesignerActionItem)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(DesignerActionItem designerActionItem)
        {
            if (designerActionItem is null)
                return null;
            else
                return ClrUtils.AsClrObject(designerActionItem._DesignerActionItem);
        }

        /// <summary>
        /// DispId values count from 0 in declaration order and must stay unique. Renumbering
        /// changes the IDs late-bound COM callers use.
        /// </summary>
        [DispId(0)]
        public bool AllowAssociate
        {
            get
            {
                return this._DesignerActionItem.AllowAssociate;
            }
            set
            {
                // Writes straight to the held item, so every reference to it sees the new value.
                this._DesignerActionItem.AllowAssociate = value;
            }
        }

        [DispId(1)]
        public string Category
        {
            get
            {
                return this._DesignerActionItem.Category;
            }
        }

        [DispId(2)]
        public string Description
        {
            get
            {
                return this._DesignerActionItem.Description;
            }
        }

        [DispId(3)]
        public string DisplayName
        {
            get
            {
                return this._DesignerActionItem.DisplayName;
            }
        }

        [DispId(4)]
        public IDictionary Properties
        {
            get
            {
                // Wraps the held item's Properties dictionary with ClrUtils.Wrap on each read; no
                // wrapper is cached.
                return ClrUtils.Wrap<IDictionary>(this._DesignerActionItem.Properties);
            }
        }

        [DispId(5)]
        public bool ShowInSourceView
        {
            get
            {
                return this._DesignerActionItem.ShowInSourceView;
            }
            set
            {
                this._DesignerActionItem.ShowInSourceView = value;
            }
        }

        [DispId(6)]
        public override string ToString()
        {
            return ((object)this._DesignerActionItem).ToString();
        }

        [DispId(7)]
        public override bool Equals(object obj)
        {
            // The held item decides equality against the unwrapped argument.
            return ((object)this._DesignerActionItem).Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return ((object)this._DesignerActionItem).Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public override int GetHashCode()
        {
            // Uses the held item's hash so it stays consistent with Equals.
            return ((object)this._DesignerActionItem).GetHashCode();
        }

        [DispId(10)]
        public new Type GetType()
        {
            // Reports the held item's runtime type, which can be a derived type such as a header
            // or text item.
            return (Type)((object)this._DesignerActionItem).GetType();
        }

        [DispId(11)]
        public Type GetWrappedType()
        {
            // base.GetType() is object.GetType on the wrapper, so this returns the wrapper class's
            // own type.
            return (Type)base.GetType();
        }

        [DispId(12)]
        public object Unwrap()
        {
            return this._DesignerActionItem;
        }

        [DispId(13)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._DesignerActionItem);
        }

        [DispId(14)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._DesignerActionItem);
        }
    }
}
