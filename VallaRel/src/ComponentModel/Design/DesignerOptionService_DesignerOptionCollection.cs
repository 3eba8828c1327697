/*
 * Wraps one node of the framework's tree of designer option collections so it can be walked and
 * read through ClrObject handles and COM dispatch IDs. Each node has a name, its own property
 * descriptors, and child nodes that can be reached by position or by name, while Parent climbs
 * back up the tree. Every navigation result passes through this class's implicit operator, so
 * children and parents come back wrapped and null stays null. The conversions to and from the
 * framework type and ClrObject work as in the other wrappers. AsIList, AsICollection and
 * AsIEnumerable expose the same inner node through collection interfaces.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using VallaRel;
using VallaRel.Common;

namespace VallaRel.ComponentModel.Design { 
    public class DesignerOptionService_DesignerOptionCollection : IClrObject {
        /// <summary>
        /// The wrapper's only state is one framework collection node, set by the constructor and
        /// used by every member. Nothing is cached, so each read reflects the node's current
        /// contents.
        /// </summary>
        private System.ComponentModel.Design.DesignerOptionService.DesignerOptionCollection _DesignerOptionCollection;

        public DesignerOptionService_DesignerOptionCollection(System.ComponentModel.Design.DesignerOptionService.DesignerOptionCollection designerOptionService_DesignerOptionCollection) {
            _DesignerOptionCollection = designerOptionService_DesignerOptionCollection;
        }

        public static implicit operator VallaRel.ComponentModel.Design.DesignerOptionService_DesignerOptionCollection(System.ComponentModel.Design.DesignerOptionService.DesignerOptionCollection designerOptionService_DesignerOptionCollection)
        {
            if (designerOptionService_DesignerOptionCollection != null)
            {
                return new VallaRel.ComponentModel.Design.DesignerOptionService_DesignerOptionCollection(designerOptionService_DesignerOptionCollection);
            }
            return null;
        }

        public static implicit operator System.ComponentModel.Design.DesignerOptionService.DesignerOptionCollection(VallaRel.ComponentModel.Design.DesignerOptionService_DesignerOptionCollection designerOptionService_DesignerOptionCollection)
        {
            if (designerOptionService_DesignerOptionCollection != null)
            {
                return designerOptionService_DesignerOptionCollection._DesignerOptionCollection;
            }
            return null;
        }

        /// <summary>
        /// If the unwrapped object is not a DesignerOptionCollection, the direct cast throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator VallaRel.ComponentModel.Design.DesignerOptionService_DesignerOptionCollection(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new VallaRel.ComponentModel.Design.DesignerOptionService_DesignerOptionCollection((System.ComponentModel.Design.DesignerOptionService.DesignerOptionCollection)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(VallaRel.ComponentModel.Design.DesignerOptionService_DesignerOptionCollection designerOptionService_DesignerOptionCollection)
        {
            if (designerOptionService_DesignerOptionCollection != null)
            {
                return ClrUtils.AsClrObject(designerOptionService_DesignerOptionCollection._DesignerOptionCollection);
            }
            return null;
        }

        /// <summary>
        /// Count is the number of child collections, and it bounds the int indexer below: valid
        /// indexes run from 0 to Count - 1.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public int Count {
            get {
            return _DesignerOptionCollection.Count;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public string Name {
            get {
            return _DesignerOptionCollection.Name;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.ComponentModel.Design.DesignerOptionService_DesignerOptionCollection Parent {
            get {
            // The root collection has no parent, so the framework returns null and the conversion
            // keeps it null. A loop that follows Parent therefore stops at the root.
            return (VallaRel.ComponentModel.Design.DesignerOptionService_DesignerOptionCollection)_DesignerOptionCollection.Parent;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection Properties {
            get {
            // Converted through the implicit operator declared on
            // VallaRel.ComponentModel.PropertyDescriptorCollection; the descriptors are the ones
            // the framework gathers for this node.
            return (VallaRel.ComponentModel.PropertyDescriptorCollection)_DesignerOptionCollection.Properties;
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.ComponentModel.Design.DesignerOptionService_DesignerOptionCollection this[int index] {
            get {
            // The index goes straight to the framework indexer with no range check here, so a
            // value outside 0 to Count - 1 fails inside the framework.
            return (VallaRel.ComponentModel.Design.DesignerOptionService_DesignerOptionCollection)_DesignerOptionCollection[index];
            }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.ComponentModel.Design.DesignerOptionService_DesignerOptionCollection this[string name] {
            get {
            // Looks up a child by name in the framework. When no child matches, the framework
            // returns null and the conversion keeps it null, so callers must check the result
            // before using it.
            return (VallaRel.ComponentModel.Design.DesignerOptionService_DesignerOptionCollection)_DesignerOptionCollection[name];
            }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public void CopyTo(Array array, int index) {
            // The copy runs on the inner node, so the elements written into array are framework
            // collection objects rather than instances of this class.
            _DesignerOptionCollection.CopyTo((System.Array)array, index);
        }

        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.Collections.IEnumerator GetEnumerator() {
            // Each call creates a fresh framework enumerator and passes it to ClrUtils.Wrap, so
            // every call starts a new pass over the children.
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_DesignerOptionCollection.GetEnumerator());
        }

        [System.Runtime.InteropServices.DispId(8)]
        public int IndexOf(VallaRel.ComponentModel.Design.DesignerOptionService_DesignerOptionCollection value) {
            // The argument is converted back to the framework object by the implicit operator, so
            // null is passed on as null. A collection that is not one of this node's children
            // gives -1.
            return _DesignerOptionCollection.IndexOf((System.ComponentModel.Design.DesignerOptionService.DesignerOptionCollection)value);
        }

        [System.Runtime.InteropServices.DispId(9)]
        public bool ShowDialog() {
            // Returns the framework's bool result unchanged. The framework forwards the request to
            // the service that owns this node, and the base service shows nothing and reports
            // false unless a derived service overrides it.
            return _DesignerOptionCollection.ShowDialog();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public override string ToString() {
            return _DesignerOptionCollection.ToString();
        }

        [System.Runtime.InteropServices.DispId(11)]
        public override bool Equals(object obj) {
            // Equality is the inner node's Equals, applied to whatever ClrUtils.UnwrapObject
            // returns for the argument; GetHashCode below forwards to the same node.
            return _DesignerOptionCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(12)]
        public bool Equals(ClrObject obj) {
            return _DesignerOptionCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(13)]
        public override int GetHashCode() {
            return _DesignerOptionCollection.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(14)]
        public VallaRel.Collections.IList AsIList() {
            // All three views are built from the same inner node, so they present one set of
            // children through different interfaces.
            return ClrUtils.Wrap<VallaRel.Collections.IList>(_DesignerOptionCollection);
        }

        [System.Runtime.InteropServices.DispId(15)]
        public VallaRel.Collections.ICollection AsICollection() {
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_DesignerOptionCollection);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.Collections.IEnumerable AsIEnumerable() {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_DesignerOptionCollection);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public Type GetType() {
            return (System.Type)_DesignerOptionCollection.GetType();
        }

        [System.Runtime.InteropServices.DispId(18)]
        public Type GetWrappedType() {
            // base.GetType() yields the type of this wrapper class, while GetType above reports
            // the type of the inner node.
            return (System.Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(19)]
        public object Unwrap() {
            return (_DesignerOptionCollection);
        }

        [System.Runtime.InteropServices.DispId(20)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(_DesignerOptionCollection);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_DesignerOptionCollection);
        }


    }
}
