/*
 * Wraps a framework TreeViewHitTestInfo, the node and location found by a tree-view hit test, for
 * late-bound callers. It is read-only, since its two properties only read the stored result.
 * Implicit operators convert to and from the raw result and a ClrObject and map null to null.
 * Equals and GetHashCode both come from the wrapped result.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Windows.Forms
{
    public class TreeViewHitTestInfo : IClrObject
    {
        private System.Windows.Forms.TreeViewHitTestInfo _TreeViewHitTestInfo;

        public TreeViewHitTestInfo(System.Windows.Forms.TreeViewHitTestInfo treeViewHitTestInfo)
        {
            _TreeViewHitTestInfo = treeViewHitTestInfo;
        }
        /// <summary>
        /// hitNode is the TreeNode type in scope and becomes the framework node through an implicit
        /// conversion before the result is built.
        /// </summary>
        public TreeViewHitTestInfo(TreeNode hitNode, System.Windows.Forms.TreeViewHitTestLocations hitLocation)
        {
            _TreeViewHitTestInfo = new System.Windows.Forms.TreeViewHitTestInfo(hitNode, hitLocation);
        }

        public static implicit operator TreeViewHitTestInfo(System.Windows.Forms.TreeViewHitTestInfo treeViewHitTestInfo)
        {
            if (treeViewHitTestInfo != null)
                return new TreeViewHitTestInfo(treeViewHitTestInfo);
            return null;
        }
        public static implicit operator System.Windows.Forms.TreeViewHitTestInfo(TreeViewHitTestInfo treeViewHitTestInfo)
        {
            if (treeViewHitTestInfo != null)
                return treeViewHitTestInfo._TreeViewHitTestInfo;
            return null;
        }
        /// <summary>
        /// The cast requires the object behind the handle to be a framework TreeViewHitTestInfo; a
        /// null handle gives null.
        /// </summary>
        public static implicit operator TreeViewHitTestInfo(ClrObject rObject)
        {
            if (rObject != null)
                return new TreeViewHitTestInfo((System.Windows.Forms.TreeViewHitTestInfo)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(TreeViewHitTestInfo treeViewHitTestInfo)
        {
            if (treeViewHitTestInfo != null)
                return ClrUtils.AsClrObject(treeViewHitTestInfo._TreeViewHitTestInfo);
            return null;
        }

        [DispId(0)]
        public System.Windows.Forms.TreeViewHitTestLocations Location
        {
            get { return _TreeViewHitTestInfo.Location; }
        }
        /// <summary>
        /// Returns the hit node as the TreeNode type in scope through an implicit conversion from
        /// the framework node.
        /// </summary>
        [DispId(1)]
        public TreeNode Node
        {
            get { return _TreeViewHitTestInfo.Node; }
        }
        [DispId(2)]
        public override string ToString()
        {
            return _TreeViewHitTestInfo.ToString();
        }
        /// <summary>
        /// Unwraps the argument first, so a handle is compared by the object it stands for.
        /// </summary>
        [DispId(3)]
        public override bool Equals(object obj)
        {
            return _TreeViewHitTestInfo.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _TreeViewHitTestInfo.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(5)]
        public override int GetHashCode()
        {
            return _TreeViewHitTestInfo.GetHashCode();
        }
        [DispId(6)]
        public Type GetType()
        {
            return _TreeViewHitTestInfo.GetType();
        }
        [DispId(7)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(8)]
        public object Unwrap()
        {
            return _TreeViewHitTestInfo;
        }
        [DispId(9)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_TreeViewHitTestInfo);
        }
        [DispId(10)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_TreeViewHitTestInfo);
        }
    }
}
