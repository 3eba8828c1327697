/*
 * Wraps a Windows Forms TreeNode so scripts or COM clients can reach it through fixed DispIds.
 * Every member forwards to the single held node in _TreeNode. Implicit conversions move values
 * between this wrapper, the raw node and ClrObject, and properties typed as this wrapper depend on
 * them, so each read builds a new wrapper around the same node. Members whose names end in an
 * underscore return the same data as their plain twin, passed through ClrUtils.AsClrObject or
 * ClrUtils.UnwrapObject.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using VallaRel.Common;
using VallaRel.Runtime.Remoting;
using VallaRel.Runtime.Serialization;

namespace VallaRel.Windows.Forms
{
    /// <summary>
    /// Holds no state of its own beyond the wrapped node, so several wrappers over one node all see
    /// and change the same tree item.
    /// </summary>
    public class TreeNode : IClrObject
    {
        /// <summary>
        /// Shared, not copied: edits made through the raw node or through any wrapper are visible
        /// to all of them.
        /// </summary>
        private System.Windows.Forms.TreeNode _TreeNode;

        /// <summary>
        /// The argument is stored as given; every member dereferences it, so wrapping null makes
        /// later calls throw NullReferenceException.
        /// </summary>
        public TreeNode(System.Windows.Forms.TreeNode treeNode)
        {
            _TreeNode = treeNode;
        }

        public TreeNode() { _TreeNode = new System.Windows.Forms.TreeNode(); }
        public TreeNode(string text) { _TreeNode = new System.Windows.Forms.TreeNode(text); }
        /// <summary>
        /// Relies on the explicit conversion from TreeNodeArray to a node array; the children are
        /// added under the new node as the Windows Forms constructor does.
        /// </summary>
        public TreeNode(string text, TreeNodeArray children) { _TreeNode = new System.Windows.Forms.TreeNode(text, (System.Windows.Forms.TreeNode[])children); }
        public TreeNode(string text, int imageIndex, int selectedImageIndex) { _TreeNode = new System.Windows.Forms.TreeNode(text, imageIndex, selectedImageIndex); }
        public TreeNode(string text, int imageIndex, int selectedImageIndex, TreeNodeArray children) { _TreeNode = new System.Windows.Forms.TreeNode(text, imageIndex, selectedImageIndex, (System.Windows.Forms.TreeNode[])children); }

        #region Convertors

        /// <summary>
        /// Null maps to null rather than to a wrapper around null, so FirstNode on a leaf or Parent
        /// on a root node yields null to the caller.
        /// </summary>
        public static implicit operator TreeNode(System.Windows.Forms.TreeNode treeNode)
        {
            if (treeNode != null)
            {
                return new TreeNode(treeNode);
            }

            return null;
        }

        /// <summary>
        /// Returns the held node itself, which lets a wrapper be passed wherever the Windows Forms
        /// API expects a real node.
        /// </summary>
        public static implicit operator System.Windows.Forms.TreeNode(TreeNode treeNode)
        {
            if (treeNode != null)
            {
                return treeNode._TreeNode;
            }

            return null;
        }

        /// <summary>
        /// The unwrapped value is cast to the Windows Forms node type, so a ClrObject holding
        /// anything else fails here with InvalidCastException.
        /// </summary>
        public static implicit operator TreeNode(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new TreeNode((System.Windows.Forms.TreeNode)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        /// <summary>
        /// The inverse of the operator above: hands the inner node to ClrUtils.AsClrObject, not the
        /// wrapper.
        /// </summary>
        public static implicit operator ClrObject(TreeNode treeNode)
        {
            if (treeNode != null)
            {
                return ClrUtils.AsClrObject(treeNode._TreeNode);
            }

            return null;
        }
        #endregion Convertors
        #region Properties
        /// <summary>
        /// Color, Rectangle and Font values pass through implicit conversions between the Windows
        /// Forms types and the VallaRel.Drawing types on every get and set.
        /// </summary>
        [DispId(0)]
        public VallaRel.Drawing.Color BackColor
        {
            get { return _TreeNode.BackColor; }
            set { _TreeNode.BackColor = value; }
        }
        [DispId(1)]
        public VallaRel.Drawing.Rectangle Bounds
        {
            get
            {
                return _TreeNode.Bounds;
            }
        }
        [DispId(2)]
        public bool Checked
        {
            get { return _TreeNode.Checked; }
            set { _TreeNode.Checked = value; }
        }
        [DispId(3)]
        public ContextMenu ContextMenu
        {
            get { return _TreeNode.ContextMenu; }
            set { _TreeNode.ContextMenu = value; }
        }
        [DispId(4)]
        public ContextMenuStrip ContextMenuStrip
        {
            get { return _TreeNode.ContextMenuStrip; }
            set { _TreeNode.ContextMenuStrip = value; }
        }
        /// <summary>
        /// Each read wraps the current first child afresh, so comparing two reads with reference
        /// equality on wrappers gives false even for the same child.
        /// </summary>
        [DispId(5)]
        public TreeNode FirstNode
        {
            get
            {
                return _TreeNode.FirstNode;
            }
        }
        [DispId(6)]
        public VallaRel.Drawing.Color ForeColor
        {
            get { return _TreeNode.ForeColor; }
            set { _TreeNode.ForeColor = value; }
        }
        [DispId(7)]
        public string FullPath
        {
            get
            {
                return _TreeNode.FullPath;
            }
        }
        [DispId(8)]
        public IntPtr Handle
        {
            get
            {
                return _TreeNode.Handle;
            }
        }
        [DispId(9)]
        public int ImageIndex
        {
            get { return _TreeNode.ImageIndex; }
            set { _TreeNode.ImageIndex = value; }
        }
        [DispId(10)]
        public string ImageKey
        {
            get { return _TreeNode.ImageKey; }
            set { _TreeNode.ImageKey = value; }
        }
        [DispId(11)]
        public int Index
        {
            get
            {
                return _TreeNode.Index;
            }
        }
        [DispId(12)]
        public bool IsEditing
        {
            get
            {
                return _TreeNode.IsEditing;
            }
        }
        [DispId(13)]
        public bool IsExpanded
        {
            get
            {
                return _TreeNode.IsExpanded;
            }
        }
        [DispId(14)]
        public bool IsSelected
        {
            get
            {
                return _TreeNode.IsSelected;
            }
        }
        [DispId(15)]
        public bool IsVisible
        {
            get
            {
                return _TreeNode.IsVisible;
            }
        }
        [DispId(16)]
        public TreeNode LastNode
        {
            get
            {
                return _TreeNode.LastNode;
            }
        }
        [DispId(17)]
        public int Level
        {
            get
            {
                return _TreeNode.Level;
            }
        }
        [DispId(18)]
        public TreeNode NextNode
        {
            get
            {
                return _TreeNode.NextNode;
            }
        }
        [DispId(19)]
        public TreeNode NextVisibleNode
        {
            get
            {
                return _TreeNode.NextVisibleNode;
            }
        }
        [DispId(20)]
        public VallaRel.Drawing.Font NodeFont
        {
            get { return _TreeNode.NodeFont; }
            set { _TreeNode.NodeFont = value; }
        }
        /// <summary>
        /// Returned through a conversion to TreeNodeCollection, so adding or removing through it
        /// changes this node's real children.
        /// </summary>
        [DispId(21)]
        public TreeNodeCollection Nodes
        {
            get
            {
                return _TreeNode.Nodes;
            }
        }
        [DispId(22)]
        public TreeNode Parent
        {
            get
            {
                return _TreeNode.Parent;
            }
        }
        [DispId(23)]
        public TreeNode PrevNode
        {
            get
            {
                return _TreeNode.PrevNode;
            }
        }
        [DispId(24)]
        public TreeNode PrevVisibleNode
        {
            get
            {
                return _TreeNode.PrevVisibleNode;
            }
        }
        [DispId(25)]
        public int SelectedImageIndex
        {
            get { return _TreeNode.SelectedImageIndex; }
            set { _TreeNode.SelectedImageIndex = value; }
        }
        [DispId(26)]
        public string SelectedImageKey
        {
            get { return _TreeNode.SelectedImageKey; }
            set { _TreeNode.SelectedImageKey = value; }
        }
        [DispId(27)]
        public string StateImageKey
        {
            get { return _TreeNode.StateImageKey; }
            set { _TreeNode.StateImageKey = value; }
        }
        [DispId(28)]
        public int StateImageIndex
        {
            get { return _TreeNode.StateImageIndex; }
            set { _TreeNode.StateImageIndex = value; }
        }
        /// <summary>
        /// Tag and Tag_ read and write one underlying value; Tag_ only converts to and from
        /// ClrObject on the way.
        /// </summary>
        [DispId(29)]
        public object Tag
        {
            get { return _TreeNode.Tag; }
            set { _TreeNode.Tag = value; }
        }
        [DispId(30)]
        public ClrObject Tag_
        {
            get { return ClrUtils.AsClrObject(_TreeNode.Tag); }
            set { _TreeNode.Tag = ClrUtils.UnwrapObject(value); }
        }
        [DispId(31)]
        public string Text
        {
            get { return _TreeNode.Text; }
            set { _TreeNode.Text = value; }
        }
        [DispId(32)]
        public string ToolTipText
        {
            get { return _TreeNode.ToolTipText; }
            set { _TreeNode.ToolTipText = value; }
        }
        [DispId(33)]
        public string Name
        {
            get { return _TreeNode.Name; }
            set { _TreeNode.Name = value; }
        }
        [DispId(34)]
        public TreeView TreeView
        {
            get
            {
                return _TreeNode.TreeView;
            }
        }

        #endregion Properties
        #region Methods
        [DispId(35)]
        public void BeginEdit()
        {
            _TreeNode.BeginEdit();
        }
        /// <summary>
        /// Returns the raw cloned node, unwrapped; Clone_ gives the same copy as a ClrObject.
        /// </summary>
        [DispId(36)]
        public object Clone()
        {
            return _TreeNode.Clone();
        }
        [DispId(37)]
        public ClrObject Clone_()
        {
            return ClrUtils.AsClrObject(_TreeNode.Clone());
        }
        /// <summary>
        /// With ignoreChildren true the child nodes keep their expanded state; with false they are
        /// collapsed along with this node.
        /// </summary>
        [DispId(38)]
        public void Collapse(bool ignoreChildren)
        {
            _TreeNode.Collapse(ignoreChildren);
        }
        [DispId(39)]
        public void Collapse()
        {
            _TreeNode.Collapse();
        }
        /// <summary>
        /// Passing true discards the label edit and keeps the old text; false commits it.
        /// </summary>
        [DispId(40)]
        public void EndEdit(bool cancel)
        {
            _TreeNode.EndEdit(cancel);
        }
        [DispId(41)]
        public void EnsureVisible()
        {
            _TreeNode.EnsureVisible();
        }
        [DispId(42)]
        public void Expand()
        {
            _TreeNode.Expand();
        }
        [DispId(43)]
        public void ExpandAll()
        {
            _TreeNode.ExpandAll();
        }
        /// <summary>
        /// With includeSubTrees false only direct children count; for a node with 2 children each
        /// holding 3, the result is 2, or 8 when true.
        /// </summary>
        [DispId(44)]
        public int GetNodeCount(bool includeSubTrees)
        {
            return _TreeNode.GetNodeCount(includeSubTrees);
        }
        /// <summary>
        /// Detaches the wrapped node from its tree; the wrapper still holds it and can be re-added.
        /// </summary>
        [DispId(45)]
        public void Remove()
        {
            _TreeNode.Remove();
        }
        [DispId(46)]
        public void Toggle()
        {
            _TreeNode.Toggle();
        }
        [DispId(47)]
        public override string ToString()
        {
            return _TreeNode.ToString();
        }
        #region Object

        /// <summary>
        /// These lifetime and remoting members exist because the Windows Forms node derives from
        /// MarshalByRefObject.
        /// </summary>
        [DispId(48)]
        public object GetLifetimeService()
        {
            return _TreeNode.GetLifetimeService();
        }
        [DispId(49)]
        public ClrObject GetLifetimeService_()
        {
            return ClrUtils.AsClrObject(_TreeNode.GetLifetimeService());
        }
        [DispId(50)]
        public object InitializeLifetimeService()
        {
            return _TreeNode.InitializeLifetimeService();
        }
        [DispId(51)]
        public ClrObject InitializeLifetimeService_()
        {
            return ClrUtils.AsClrObject(_TreeNode.InitializeLifetimeService());
        }
        /// <summary>
        /// The remoting reference comes from the inner node, and is converted to the ObjRef type
        /// this method returns.
        /// </summary>
        [DispId(52)]
        public ObjRef CreateObjRef(Type requestedType)
        {
            return _TreeNode.CreateObjRef(requestedType);
        }
        /// <summary>
        /// The argument is unwrapped first, so a ClrObject holding the same node is compared with
        /// the inner node rather than with this wrapper.
        /// </summary>
        [DispId(53)]
        public override bool Equals(Object obj)
        {
            return _TreeNode.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Overload picked when the caller's static type is ClrObject; it unwraps the same way as
        /// the object version.
        /// </summary>
        [DispId(54)]
        public bool Equals(ClrObject obj)
        {
            return _TreeNode.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// The hash comes from the inner node, matching Equals, which also compares against the
        /// inner node.
        /// </summary>
        [DispId(55)]
        public override int GetHashCode()
        {
            return _TreeNode.GetHashCode();
        }

        #endregion Object
        #endregion Methods

        #region IClrObject

        /// <summary>
        /// These casts go through ClrUtils.Wrap with the base class or interface the node provides,
        /// giving a view typed as that member rather than as a tree node.
        /// </summary>
        [DispId(56)]
        public MarshalByRefObject AsMarshalByRefObject()
        {
            return ClrUtils.Wrap<MarshalByRefObject>(_TreeNode);
        }

        [DispId(57)]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>(_TreeNode);
        }

        [DispId(58)]
        public ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<ISerializable>(_TreeNode);
        }

        /// <summary>
        /// Hides object.GetType with new, so callers see the inner node's runtime type; calls made
        /// through an object reference still reach the wrapper's own type.
        /// </summary>
        [DispId(59)]
        public new Type GetType()
        {
            return _TreeNode.GetType();
        }

        /// <summary>
        /// base.GetType runs on the wrapper itself, so this reports the VallaRel wrapper class
        /// rather than the Windows Forms node type.
        /// </summary>
        [DispId(60)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the same instance held in _TreeNode, the same value the implicit conversion to
        /// the raw node yields.
        /// </summary>
        [DispId(61)]
        public object Unwrap()
        {
            return _TreeNode;
        }

        /// <summary>
        /// The pointer is produced by ClrUtils from the inner node, not from the wrapper.
        /// </summary>
        [DispId(62)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_TreeNode);
        }

        /// <summary>
        /// Same result as the implicit conversion to ClrObject, available as a method for callers
        /// that cannot use operators.
        /// </summary>
        [DispId(63)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_TreeNode);
        }

        #endregion IClrObject
    }
}
