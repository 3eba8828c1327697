/*
 * Wraps one framework designer action header item for VallaRel code and late-bound COM callers,
 * forwarding every property and method to that held instance. Reads and writes go through the
 * framework DesignerActionItem base type. The Properties dictionary is handed out inside a
 * VallaRel IDictionary wrapper. Implicit conversions move between the wrapper, the framework item
 * and a ClrObject, mapping null to null. AsDesignerActionTextItem and the text-item constructor
 * switch between the header and text views of one object.
 */
using VallaRel.Collections;
using VallaRel.Common;
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel.Design
{
    public class DesignerActionHeaderItem : IClrObject
    {
        /// <summary>
        /// Only the constructors assign this field, and every member reads it. With null here, each
        /// forwarding member throws.
        /// </summary>
        private System.ComponentModel.Design.DesignerActionHeaderItem _DesignerActionHeaderItem;

        public DesignerActionHeaderItem(System.ComponentModel.Design.DesignerActionHeaderItem designerActionHeaderItem)
        {
            this._DesignerActionHeaderItem = designerActionHeaderItem;
        }

        /// <summary>
        /// Category has no setter on this wrapper, so choosing between this constructor and the
        /// two-argument one is the only way to set it. This form leaves the category to the
        /// framework constructor.
        /// </summary>
        public DesignerActionHeaderItem(string displayName)
        {
            _DesignerActionHeaderItem = new System.ComponentModel.Design.DesignerActionHeaderItem(displayName);
        }

        public DesignerActionHeaderItem(string displayName, string category)
        {
            _DesignerActionHeaderItem = new System.ComponentModel.Design.DesignerActionHeaderItem(displayName, category);
        }

        /// <summary>
        /// Asks ClrUtils for the text item wrapper's underlying object as a header item, then
        /// reuses the first constructor. This reverses AsDesignerActionTextItem.
        /// </summary>
        public DesignerActionHeaderItem(DesignerActionTextItem designeractiontextitem) : this(ClrUtils.UnWrap<System.ComponentModel.Design.DesignerActionHeaderItem>(designeractiontextitem))
        {
        }

        /// <summary>
        /// Each conversion makes a new wrapper, so two conversions of one item give two wrapper
        /// objects. Equals still compares them through the held item.
        /// </summary>
        public static implicit operator DesignerActionHeaderItem(System.ComponentModel.Design.DesignerActionHeaderItem designerActionHeaderItem)
        {
            if (designerActionHeaderItem is null)
                return null;
            else
                return new DesignerActionHeaderItem(designerActionHeaderItem);
        }

        /// <summary>
        /// Returns the held instance itself, so both sides share its state.
        /// </summary>
        public static implicit operator System.ComponentModel.Design.DesignerActionHeaderItem(DesignerActionHeaderItem designerActionHeaderItem)
        {
            if (designerActionHeaderItem is null)
                return null;
            else
                return designerActionHeaderItem._DesignerActionHeaderItem;
        }

        public static implicit operator DesignerActionHeaderItem(ClrObject rObject)
        {
            // The unwrapped value is cast directly to the header item type. A ClrObject holding
            // another type throws InvalidCastException.
            if (rObject == (ClrObject)null)
                return null;
            else
                return new DesignerActionHeaderItem((System.ComponentModel.Design.DesignerActionHeaderItem)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(DesignerActionHeaderItem designerActionHeaderItem)
        {
            if (designerActionHeaderItem is null)
                return null;
            else
                return ClrUtils.AsClrObject(designerActionHeaderItem._DesignerActionHeaderItem);
        }

        /// <summary>
        /// DispId values count from 0 in declaration order and must stay unique in the class.
        /// Renumbering changes what late-bound COM callers invoke.
        /// </summary>
        [DispId(0)]
        public bool AllowAssociate
        {
            get
            {
                // The cast to the DesignerActionItem base only widens and always succeeds. Reads
                // and writes therefore reach the same state that a DesignerActionItem wrapper of
                // this object would see.
                return ((System.ComponentModel.Design.DesignerActionItem)this._DesignerActionHeaderItem).AllowAssociate;
            }
            // Writes go straight through to the held item, so every wrapper or framework reference
            // to it sees the change.
            set
            {
                ((System.ComponentModel.Design.DesignerActionItem)this._DesignerActionHeaderItem).AllowAssociate = value;
            }
        }

        [DispId(1)]
        public string Category
        {
            get
            {
                return ((System.ComponentModel.Design.DesignerActionItem)this._DesignerActionHeaderItem).Category;
            }
        }

        /// <summary>
        /// Description and DisplayName have no setters here. They keep whatever the framework item
        /// holds.
        /// </summary>
        [DispId(2)]
        public string Description
        {
            get
            {
                return ((System.ComponentModel.Design.DesignerActionItem)this._DesignerActionHeaderItem).Description;
            }
        }

        [DispId(3)]
        public string DisplayName
        {
            get
            {
                return ((System.ComponentModel.Design.DesignerActionItem)this._DesignerActionHeaderItem).DisplayName;
            }
        }

        [DispId(4)]
        public IDictionary Properties
        {
            get
            {
                // Wraps the framework item's Properties dictionary with ClrUtils.Wrap on every
                // read rather than caching a wrapper.
                return ClrUtils.Wrap<IDictionary>(((System.ComponentModel.Design.DesignerActionItem)this._DesignerActionHeaderItem).Properties);
            }
        }

        [DispId(5)]
        public bool ShowInSourceView
        {
            get
            {
                return ((System.ComponentModel.Design.DesignerActionItem)this._DesignerActionHeaderItem).ShowInSourceView;
            }
            set
            {
                ((System.ComponentModel.Design.DesignerActionItem)this._DesignerActionHeaderItem).ShowInSourceView = value;
            }
        }

        [DispId(6)]
        public override string ToString()
        {
            return ((object)this._DesignerActionHeaderItem).ToString();
        }

        [DispId(7)]
        public override bool Equals(object obj)
        {
            // The held item decides equality against the unwrapped argument, whether that argument
            // is a wrapper or a raw item.
            return ((object)this._DesignerActionHeaderItem).Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return ((object)this._DesignerActionHeaderItem).Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public override int GetHashCode()
        {
            // Defers to the held item, so the hash stays consistent with Equals.
            return ((object)this._DesignerActionHeaderItem).GetHashCode();
        }

        [DispId(10)]
        public DesignerActionTextItem AsDesignerActionTextItem()
        {
            // Gives the text-item view of the same instance. The
            // DesignerActionHeaderItem(DesignerActionTextItem) constructor reverses it.
            return ClrUtils.Wrap<DesignerActionTextItem>(this._DesignerActionHeaderItem);
        }

        [DispId(11)]
        public new Type GetType()
        {
            // Hides object.GetType so callers see the held item's runtime type.
            return (Type)((object)this._DesignerActionHeaderItem).GetType();
        }

        [DispId(12)]
        public Type GetWrappedType()
        {
            // base.GetType() here is object.GetType on the wrapper, so this returns the wrapper
            // class's own type.
            return (Type)base.GetType();
        }

        [DispId(13)]
        public object Unwrap()
        {
            return this._DesignerActionHeaderItem;
        }

        [DispId(14)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._DesignerActionHeaderItem);
        }

        [DispId(15)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._DesignerActionHeaderItem);
        }
    }
}
