/*
 * Wraps one framework designer action text item for VallaRel code and late-bound COM callers. Each
 * property and method is forwarded to that held instance, with properties reached through its
 * DesignerActionItem base type. Implicit conversions move between the wrapper, the framework item
 * and a ClrObject, mapping null to null. AsDesignerActionItem and the DesignerActionItem-taking
 * constructor switch between the base and text views of one object.
 */
using VallaRel.Collections;
using VallaRel.Common;
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel.Design
{
    public class DesignerActionTextItem : IClrObject
    {
        /// <summary>
        /// Only the constructors set this field, and every member reads it. If it is null, each
        /// forwarding member throws.
        /// </summary>
        private System.ComponentModel.Design.DesignerActionTextItem _DesignerActionTextItem;

        public DesignerActionTextItem(System.ComponentModel.Design.DesignerActionTextItem designerActionTextItem)
        {
            this._DesignerActionTextItem = designerActionTextItem;
        }

        /// <summary>
        /// Category and DisplayName have no setters on this wrapper, so this constructor is where
        /// both are fixed.
        /// </summary>
        public DesignerActionTextItem(string displayName, string category)
        {
            _DesignerActionTextItem = new System.ComponentModel.Design.DesignerActionTextItem(displayName, category);
        }

        /// <summary>
        /// Asks ClrUtils for the base item wrapper's underlying object as a text item, then reuses
        /// the first constructor. This reverses AsDesignerActionItem.
        /// </summary>
        public DesignerActionTextItem(DesignerActionItem designeractionitem) : this(ClrUtils.UnWrap<System.ComponentModel.Design.DesignerActionTextItem>(designeractionitem))
        {
        }

        /// <summary>
        /// Each conversion makes a new wrapper, so repeated conversions of one item give distinct
        /// wrapper objects that still compare equal through Equals.
        /// </summary>
        public static implicit operator DesignerActionTextItem(System.ComponentModel.Design.DesignerActionTextItem designerActionTextItem)
        {
            if (designerActionTextItem is null)
                return null;
            else
                return new DesignerActionTextItem(designerActionTextItem);
        }

        /// <summary>
        /// Returns the held instance itself, so both sides share its state.
        /// </summary>
        public static implicit operator System.ComponentModel.Design.DesignerActionTextItem(DesignerActionTextItem designerActionTextItem)
        {
            if (designerActionTextItem is null)
                return null;
            else
                return designerActionTextItem._DesignerActionTextItem;
        }

        public static implicit operator DesignerActionTextItem(ClrObject rObject)
        {
            // The unwrapped value is cast directly to the text item type. A ClrObject holding
            // another type throws InvalidCastException.
            if (rObject == (ClrObject)null)
                return null;
            else
                return new DesignerActionTextItem((System.ComponentModel.Design.DesignerActionTextItem)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(DesignerActionTextItem designerActionTextItem)
        {
            if (designerActionTextItem is null)
                return null;
            else
                return ClrUtils.AsClrObject(designerActionTextItem._DesignerActionTextItem);
        }

        /// <summary>
        /// DispId values count from 0 in declaration order and must stay unique within the class.
        /// Renumbering changes the dispatch IDs late-bound COM callers bind to.
        /// </summary>
        [DispId(0)]
        public bool AllowAssociate
        {
            get
            {
                // The cast to the DesignerActionItem base only widens and always succeeds. These
                // members therefore act on the same state a DesignerActionItem wrapper of this
                // object would see.
                return ((System.ComponentModel.Design.DesignerActionItem)this._DesignerActionTextItem).AllowAssociate;
            }
            // Writes go straight to the held item, so any other wrapper or framework reference to
            // it sees the change.
            set
            {
                ((System.ComponentModel.Design.DesignerActionItem)this._DesignerActionTextItem).AllowAssociate = value;
            }
        }

        [DispId(1)]
        public string Category
        {
            get
            {
                return ((System.ComponentModel.Design.DesignerActionItem)this._DesignerActionTextItem).Category;
            }
        }

        [DispId(2)]
        public string Description
        {
            get
            {
                 return ((System.ComponentModel.Design.DesignerActionItem)this._DesignerActionTextItem).Description;
            }
        }

        [DispId(3)]
        public string DisplayName
        {
            get
            {
                return ((System.ComponentModel.Design.DesignerActionItem)this._DesignerActionTextItem).DisplayName;
            }
        }

        [DispId(4)]
        public IDictionary Properties
        {
            get
            {
                // Wraps the framework item's Properties dictionary with ClrUtils.Wrap on every
                // read rather than keeping one wrapper.
                return ClrUtils.Wrap<IDictionary>(((System.ComponentModel.Design.DesignerActionItem)this._DesignerActionTextItem).Properties);
            }
        }

        [DispId(5)]
        public bool ShowInSourceView
        {
            get
            {
                return ((System.ComponentModel.Design.DesignerActionItem)this._DesignerActionTextItem).ShowInSourceView;
            }
            set
            {
                ((System.ComponentModel.Design.DesignerActionItem)this._DesignerActionTextItem).ShowInSourceView = value;
            }
        }

        [DispId(6)]
        public override string ToString()
        {
            return ((object)this._DesignerActionTextItem).ToString();
        }

        [DispId(7)]
        public override bool Equals(object obj)
        {
            // The held item decides equality against the unwrapped argument, so wrappers and raw
            // items compare alike.
            return ((object)this._DesignerActionTextItem).Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return ((object)this._DesignerActionTextItem).Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public override int GetHashCode()
        {
            // Defers to the held item so the hash stays consistent with Equals.
            return ((object)this._DesignerActionTextItem).GetHashCode();
        }

        [DispId(10)]
        public DesignerActionItem AsDesignerActionItem()
        {
            // Gives the base-class view of the same instance. The
            // DesignerActionTextItem(DesignerActionItem) constructor reverses it.
            return ClrUtils.Wrap<DesignerActionItem>(this._DesignerActionTextItem);
        }

        [DispId(11)]
        public new Type GetType()
        {
            // Hides object.GetType so callers see the held item's runtime type instead of the
            // wrapper's.
            return (Type)((object)this._DesignerActionTextItem).GetType();
        }

        [DispId(12)]
        public Type GetWrappedType()
        {
            // base.GetType() is object.GetType on the wrapper, so this returns the wrapper class's
            // own type.
            return (Type)base.GetType();
        }

        [DispId(13)]
        public object Unwrap()
        {
            return this._DesignerActionTextItem;
        }

        [DispId(14)]
        public IntPtr AsPointer()
        {
            // Yields a pointer for the held text item, not for this wrapper.
            return ClrUtils.AsPointer(this._DesignerActionTextItem);
        }

        [DispId(15)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._DesignerActionTextItem);
        }
    }
}
