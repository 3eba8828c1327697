/*
 * Looks up the tree node for a native node handle within a given tree view, converting the wrapper
 * TreeView to the framework control and the result back to the wrapper TreeNode.
 */
using System;
using System.Windows.Forms;
using VallaRel.ComponentModel;

namespace VallaRel.Windows.Forms{
public class TreeNodeHelper{

#region Constructors and Destructors

#endregion

#region public First

#endregion

#region public Methods Exposed

[System.Runtime.InteropServices.DispId(0)]
public TreeNode FromHandle(TreeView tree, IntPtr handle) {return (TreeNode)System.Windows.Forms.TreeNode.FromHandle((System.Windows.Forms.TreeView)tree,(IntPtr)handle);}

#endregion

} // TreeNodeHelper
} // VallaRel.Windows.Forms
