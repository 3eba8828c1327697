/*
 * Wraps a Windows Forms ObjectSelectorEditor.SelectorNode so that late-bound callers can read and
 * change it through members that carry fixed DispId numbers. Every member forwards to the single
 * stored node. Values typed as TreeNode, Color, Font, ContextMenu and similar are the project's
 * own types in scope, so passing a framework value through them depends on implicit conversions
 * between the two families. Members ending in an underscore trade ClrObject handles where their
 * plain twins trade raw objects. Four implicit operators let code move between the wrapper, the
 * raw node and a ClrObject without calling a constructor, and they map null to null.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Drawing;
using VallaRel.Windows.Forms;

namespace VallaRel.ComponentModel.Design
{
    /// <summary>
    /// Holds one SelectorNode and forwards to it. Wrappers are created freely by the implicit
    /// operators, so two wrapper instances can stand for the same node; Equals and GetHashCode
    /// compare the nodes rather than the wrappers.
    /// </summary>
    public class ObjectSelectorEditor_SelectorNode : IClrObject
    {
        /// <summary>
        /// Set once by a constructor and never reassigned. Every property and most methods
        /// dereference it without a check, so the wrapper only works if the constructor received a
        /// non-null node.
        /// </summary>
        private System.ComponentModel.Design.ObjectSelectorEditor.SelectorNode _SelectorNode;

        /// <summary>
        /// Adopts an existing node as it is. Nothing is copied, so any change made through the
        /// wrapper shows up on the caller's node.
        /// </summary>
        public ObjectSelectorEditor_SelectorNode(System.ComponentModel.Design.ObjectSelectorEditor.SelectorNode objectSelectorEditor_SelectorNode)
        {
            _SelectorNode = objectSelectorEditor_SelectorNode;
        }
        /// <summary>
        /// Builds a fresh SelectorNode from the label and the value exactly as they are given, so
        /// no unwrapping is applied to value here.
        /// </summary>
        public ObjectSelectorEditor_SelectorNode(string label, object value)
        {
            _SelectorNode = new System.ComponentModel.Design.ObjectSelectorEditor.SelectorNode(label, value);
        }
        /// <summary>
        /// Passes the handle through ClrUtils.UnwrapObject before building the node. The node
        /// therefore stores the object the handle stands for rather than the ClrObject itself,
        /// which matters later when value or value_ is read back.
        /// </summary>
        public ObjectSelectorEditor_SelectorNode(string label, ClrObject value)
        {
            _SelectorNode = new System.ComponentModel.Design.ObjectSelectorEditor.SelectorNode(label, ClrUtils.UnwrapObject(value));
        }
        /// <summary>
        /// Takes the wrapped TreeNode, asks ClrUtils.UnWrap for the SelectorNode inside it, and
        /// then chains to the first constructor. Only the extracted node is kept, not the TreeNode
        /// wrapper.
        /// </summary>
        public ObjectSelectorEditor_SelectorNode(TreeNode treenode) : this(ClrUtils.UnWrap<System.ComponentModel.Design.ObjectSelectorEditor.SelectorNode>(treenode))
        {
            
        }

        /// <summary>
        /// Returns null for null input instead of building a wrapper whose field is null, because
        /// such a wrapper would fail on its first member access.
        /// </summary>
        public static implicit operator ObjectSelectorEditor_SelectorNode(System.ComponentModel.Design.ObjectSelectorEditor.SelectorNode objectSelectorEditor_SelectorNode)
        {
            if (objectSelectorEditor_SelectorNode != null)
                return new ObjectSelectorEditor_SelectorNode(objectSelectorEditor_SelectorNode);
            return null;
        }

        /// <summary>
        /// Hands back the stored field itself, so the conversion yields the same node instance that
        /// the wrapper forwards to.
        /// </summary>
        public static implicit operator System.ComponentModel.Design.ObjectSelectorEditor.SelectorNode(ObjectSelectorEditor_SelectorNode objectSelectorEditor_SelectorNode)
        {
            if (objectSelectorEditor_SelectorNode != null)
                return objectSelectorEditor_SelectorNode._SelectorNode;
            return null;
        }

        /// <summary>
        /// The explicit cast requires the object behind the handle to be a SelectorNode. A null
        /// handle gives null without calling UnwrapObject.
        /// </summary>
        public static implicit operator ObjectSelectorEditor_SelectorNode(ClrObject rObject)
        {
            if (rObject != null)
                return new ObjectSelectorEditor_SelectorNode((System.ComponentModel.Design.ObjectSelectorEditor.SelectorNode)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        /// <summary>
        /// Goes through ClrUtils.AsClrObject on the raw node, so the handle refers to the node and
        /// not to this wrapper.
        /// </summary>
        public static implicit operator ClrObject(ObjectSelectorEditor_SelectorNode objectSelectorEditor_SelectorNode)
        {
            if (objectSelectorEditor_SelectorNode != null)
                return ClrUtils.AsClrObject(objectSelectorEditor_SelectorNode._SelectorNode);
            return null;
        }

        /// <summary>
        /// DispId values run from 0 upward, one for each member, including each overload.
        /// Late-bound callers reach members by these numbers, so renumbering a member changes what
        /// an existing caller invokes.
        /// </summary>
        [DispId(0)]
        public object value
        {
            get { return _SelectorNode.value; }
            set { _SelectorNode.value = value; }
        }
        /// <summary>
        /// Same node value as the value property, but read and written as a ClrObject. The setter
        /// unwraps the handle, so the node never stores the handle itself.
        /// </summary>
        [DispId(1)]
        public ClrObject value_
        {
            get { return ClrUtils.AsClrObject(_SelectorNode.value); }
            set { _SelectorNode.value = ClrUtils.UnwrapObject(value); }
        }
        [DispId(2)]
        public Color BackColor
        {
            get { return _SelectorNode.BackColor; }
            set { _SelectorNode.BackColor = value; }
        }
        /// <summary>
        /// Read-only because the node exposes no setter for it; the rectangle comes back through
        /// the project's Rectangle type.
        /// </summary>
        [DispId(3)]
        public Rectangle Bounds
        {
            get { return _SelectorNode.Bounds; }
        }
        [DispId(4)]
        public bool Checked
        {
            get { return _SelectorNode.Checked; }
            set { _SelectorNode.Checked = value; }
        }
        [DispId(5)]
        public ContextMenu ContextMenu
        {
            get { return _SelectorNode.ContextMenu; }
            set { _SelectorNode.ContextMenu = value; }
        }
        [DispId(6)]
        public ContextMenuStrip ContextMenuStrip
        {
            get { return _SelectorNode.ContextMenuStrip; }
            set { _SelectorNode.ContextMenuStrip = value; }
        }
        /// <summary>
        /// The framework node returned here becomes the TreeNode type in scope through an implicit
        /// conversion. The same holds for LastNode, NextNode, PrevNode, Parent and the visible-node
        /// properties.
        /// </summary>
        [DispId(7)]
        public TreeNode FirstNode
        {
            get { return _SelectorNode.FirstNode; }
        }
        [DispId(8)]
        public Color ForeColor
        {
            get { return _SelectorNode.ForeColor; }
            set { _SelectorNode.ForeColor = value; }
        }
        [DispId(9)]
        public string FullPath
        {
            get { return _SelectorNode.FullPath; }
        }
        /// <summary>
        /// The native handle is returned unchanged as an IntPtr, with no wrapping.
        /// </summary>
        [DispId(10)]
        public IntPtr Handle
        {
            get { return _SelectorNode.Handle; }
        }
        [DispId(11)]
        public int ImageIndex
        {
            get { return _SelectorNode.ImageIndex; }
            set { _SelectorNode.ImageIndex = value; }
        }
        [DispId(12)]
        public string ImageKey
        {
            get { return _SelectorNode.ImageKey; }
            set { _SelectorNode.ImageKey = value; }
        }
        [DispId(13)]
        public int Index
        {
            get { return _SelectorNode.Index; }
        }
        [DispId(14)]
        public bool IsEditing
        {
            get { return _SelectorNode.IsEditing; }
        }
        [DispId(15)]
        public bool IsExpanded
        {
            get { return _SelectorNode.IsExpanded; }
        }
        [DispId(16)]
        public bool IsSelected
        {
            get { return _SelectorNode.IsSelected; }
        }
        [DispId(17)]
        public bool IsVisible
        {
            get { return _SelectorNode.IsVisible; }
        }
        [DispId(18)]
        public TreeNode LastNode
        {
            get { return _SelectorNode.LastNode; }
        }
        [DispId(19)]
        public int Level
        {
            get { return _SelectorNode.Level; }
        }
        [DispId(20)]
        public TreeNode NextNode
        {
            get { return _SelectorNode.NextNode; }
        }
        [DispId(21)]
        public TreeNode NextVisibleNode
        {
            get { return _SelectorNode.NextVisibleNode; }
        }
        [DispId(22)]
        public Font NodeFont
        {
            get { return _SelectorNode.NodeFont; }
            set { _SelectorNode.NodeFont = value; }
        }
        [DispId(23)]
        public TreeNodeCollection Nodes
        {
            get { return _SelectorNode.Nodes; }
        }
        [DispId(24)]
        public TreeNode Parent
        {
            get { return _SelectorNode.Parent; }
        }
        [DispId(25)]
        public TreeNode PrevNode
        {
            get { return _SelectorNode.PrevNode; }
        }
        [DispId(26)]
        public TreeNode PrevVisibleNode
        {
            get { return _SelectorNode.PrevVisibleNode; }
        }
        [DispId(27)]
        public int SelectedImageIndex
        {
            get { return _SelectorNode.SelectedImageIndex; }
            set { _SelectorNode.SelectedImageIndex = value; }
        }
        [DispId(28)]
        public string SelectedImageKey
        {
            get { return _SelectorNode.SelectedImageKey; }
            set { _SelectorNode.SelectedImageKey = value; }
        }
        [DispId(29)]
        public string StateImageKey
        {
            get { return _SelectorNode.StateImageKey; }
            set { _SelectorNode.StateImageKey = value; }
        }
        [DispId(30)]
        public int StateImageIndex
        {
            get { return _SelectorNode.StateImageIndex; }
            set { _SelectorNode.StateImageIndex = value; }
        }
        [DispId(31)]
        public object Tag
        {
            get { return _SelectorNode.Tag; }
            set { _SelectorNode.Tag = value; }
        }
        /// <summary>
        /// Handle-based twin of Tag. Its setter unwraps before storing, so the Tag and Tag_
        /// properties read the same underlying object.
        /// </summary>
        [DispId(32)]
        public ClrObject Tag_
        {
            get { return ClrUtils.AsClrObject(_SelectorNode.Tag); }
            set { _SelectorNode.Tag = ClrUtils.UnwrapObject(value); }
        }
        [DispId(33)]
        public string Text
        {
            get { return _SelectorNode.Text; }
            set { _SelectorNode.Text = value; }
        }
        [DispId(34)]
        public string ToolTipText
        {
            get { return _SelectorNode.ToolTipText; }
            set { _SelectorNode.ToolTipText = value; }
        }
        [DispId(35)]
        public string Name
        {
            get { return _SelectorNode.Name; }
            set { _SelectorNode.Name = value; }
        }
        [DispId(36)]
        public TreeView TreeView
        {
            get { return _SelectorNode.TreeView; }
        }
        [DispId(37)]
        public void BeginEdit()
        {
            _SelectorNode.BeginEdit();
        }
        /// <summary>
        /// Returns the node's clone as a raw object with no wrapper. Clone_ returns the same result
        /// as a ClrObject handle.
        /// </summary>
        [DispId(38)]
        public object Clone()
        {
            return _SelectorNode.Clone();
        }
        [DispId(39)]
        public ClrObject Clone_()
        {
            return ClrUtils.AsClrObject(_SelectorNode.Clone());
        }
        /// <summary>
        /// The two Collapse overloads carry separate DispIds so a late-bound caller can choose
        /// between them; the flag is passed through unchanged.
        /// </summary>
        [DispId(40)]
        public void Collapse(bool ignoreChildren)
        {
            _SelectorNode.Collapse(ignoreChildren);
        }
        [DispId(41)]
        public void Collapse()
        {
            _SelectorNode.Collapse();
        }
        [DispId(42)]
        public void EndEdit(bool cancel)
        {
            _SelectorNode.EndEdit(cancel);
        }
        [DispId(43)]
        public void EnsureVisible()
        {
            _SelectorNode.EnsureVisible();
        }
        [DispId(44)]
        public void Expand()
        {
            _SelectorNode.Expand();
        }
        [DispId(45)]
        public void ExpandAll()
        {
            _SelectorNode.ExpandAll();
        }
        /// <summary>
        /// Passes includeSubTrees through unchanged, so the count covers only direct children or
        /// the whole subtree exactly as the node computes it.
        /// </summary>
        [DispId(46)]
        public int GetNodeCount(bool includeSubTrees)
        {
            return _SelectorNode.GetNodeCount(includeSubTrees);
        }
        [DispId(47)]
        public void Remove()
        {
            _SelectorNode.Remove();
        }
        [DispId(48)]
        public void Toggle()
        {
            _SelectorNode.Toggle();
        }
        [DispId(49)]
        public override string ToString()
        {
            return _SelectorNode.ToString();
        }
        /// <summary>
        /// The lifetime-service pair returns the node's result as a raw object, while the
        /// underscore forms return it as a ClrObject handle.
        /// </summary>
        [DispId(50)]
        public object GetLifetimeService()
        {
            return _SelectorNode.GetLifetimeService();
        }
        [DispId(51)]
        public ClrObject GetLifetimeService_()
        {
            return ClrUtils.AsClrObject(_SelectorNode.GetLifetimeService());
        }
        [DispId(52)]
        public object InitializeLifetimeService()
        {
            return _SelectorNode.InitializeLifetimeService();
        }
        [DispId(53)]
        public ClrObject InitializeLifetimeService_()
        {
            return ClrUtils.AsClrObject(_SelectorNode.InitializeLifetimeService());
        }
        /// <summary>
        /// The node's result is returned as the project's ObjRef type, which depends on an implicit
        /// conversion from the framework type.
        /// </summary>
        [DispId(54)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
        {
            return _SelectorNode.CreateObjRef(requestedType);
        }
        /// <summary>
        /// Unwraps the argument before comparing, so a ClrObject handle for a node is compared with
        /// the node it stands for, not with the handle. The result is whatever the wrapped node's
        /// Equals reports.
        /// </summary>
        [DispId(55)]
        public override bool Equals(object obj)
        {
            return _SelectorNode.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(56)]
        public bool Equals(ClrObject obj)
        {
            return _SelectorNode.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Taken from the wrapped node so that it agrees with Equals, which also compares the
        /// wrapped node. Two wrappers around one node therefore hash the same.
        /// </summary>
        [DispId(57)]
        public override int GetHashCode()
        {
            return _SelectorNode.GetHashCode();
        }
        /// <summary>
        /// Presents the same node under the TreeNode type in scope by way of ClrUtils.Wrap; the
        /// other As methods do the same for ICloneable and ISerializable.
        /// </summary>
        [DispId(58)]
        public TreeNode AsTreeNode()
        {
            return ClrUtils.Wrap<TreeNode>(_SelectorNode);
        }
        [DispId(59)]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>(_SelectorNode);
        }
        [DispId(60)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_SelectorNode);
        }
        /// <summary>
        /// Hides object.GetType and reports the wrapped node's runtime type, so a caller sees the
        /// framework type rather than the wrapper.
        /// </summary>
        [DispId(61)]
        public Type GetType()
        {
            return _SelectorNode.GetType();
        }
        /// <summary>
        /// Calls base.GetType, which returns the wrapper class itself, the opposite of what GetType
        /// reports.
        /// </summary>
        [DispId(62)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        /// <summary>
        /// Returns the stored field with no conversion, giving direct access to the raw node.
        /// </summary>
        [DispId(63)]
        public object Unwrap()
        {
            return _SelectorNode;
        }
        /// <summary>
        /// Passes the raw node, not this wrapper, to ClrUtils.AsPointer.
        /// </summary>
        [DispId(64)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SelectorNode);
        }
        /// <summary>
        /// Same result as the ClrObject implicit operator, but callable on an instance without a
        /// cast.
        /// </summary>
        [DispId(65)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SelectorNode);
        }
    }
}
