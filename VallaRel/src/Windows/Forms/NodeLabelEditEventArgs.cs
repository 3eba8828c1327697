/*
 * Wraps a WinForms NodeLabelEditEventArgs so VallaRel callers can read the edited node and its new
 * label and cancel the edit. The private field holds the wrapped instance, and every member
 * delegates to it; CancelEdit is the only writable property. Implicit operators convert between
 * the wrapper, the System type and VallaRel.ClrObject, with null mapped to null. The constructor
 * taking a generic EventArgs, together with AsEventArgs, moves the object between this wrapper and
 * the base-event view.
 */
namespace VallaRel.Windows.Forms
{
  using System;
  using System.Runtime.CompilerServices;
  using Microsoft.Win32;
  using VallaRel.Common;
  
  public class NodeLabelEditEventArgs : IClrObject
  {
    /// <summary>
    /// Set once by a constructor and used by every member without a null check, so it must not be
    /// null.
    /// </summary>
    private System.Windows.Forms.NodeLabelEditEventArgs _NodeLabelEditEventArgs;

    public NodeLabelEditEventArgs(System.Windows.Forms.NodeLabelEditEventArgs nodeLabelEditEventArgs)
    {
      _NodeLabelEditEventArgs = nodeLabelEditEventArgs;
    }
    
    /// <summary>
    /// The WinForms one-argument constructor leaves Label null, so code reading Label must allow
    /// for null.
    /// </summary>
    public NodeLabelEditEventArgs(VallaRel.Windows.Forms.TreeNode node)
    {
      _NodeLabelEditEventArgs = new System.Windows.Forms.NodeLabelEditEventArgs((System.Windows.Forms.TreeNode) node);
    }
    
    public NodeLabelEditEventArgs(VallaRel.Windows.Forms.TreeNode node, string label)
    {
      // Node is cast to the System TreeNode by an explicit operator defined on the VallaRel type;
      // the label string is passed unchanged.
      _NodeLabelEditEventArgs = new System.Windows.Forms.NodeLabelEditEventArgs((System.Windows.Forms.TreeNode) node, label);
    }
    
    /// <summary>
    /// Recovers the System instance from a generic VallaRel.EventArgs with ClrUtils.UnWrap, then
    /// reuses the wrapping constructor.
    /// </summary>
    public NodeLabelEditEventArgs(VallaRel.EventArgs eventargs) : this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.NodeLabelEditEventArgs>(eventargs) )
    {
    }
    
#region Implicit operators
    public static implicit operator VallaRel.Windows.Forms.NodeLabelEditEventArgs(System.Windows.Forms.NodeLabelEditEventArgs nodeLabelEditEventArgs)
    {
      if ( nodeLabelEditEventArgs != null )
      {
          return new  VallaRel.Windows.Forms.NodeLabelEditEventArgs(nodeLabelEditEventArgs);
      }
      else
      {
        return null;
      }
    }

    public static implicit operator System.Windows.Forms.NodeLabelEditEventArgs(VallaRel.Windows.Forms.NodeLabelEditEventArgs nodeLabelEditEventArgs)
    {
      if ( nodeLabelEditEventArgs != null )
      {
        return nodeLabelEditEventArgs._NodeLabelEditEventArgs;
      }
      else
      {
        return null;
      }
    }
    
    public static implicit operator VallaRel.Windows.Forms.NodeLabelEditEventArgs(VallaRel.ClrObject rObject)
    {
      if ( rObject != null )
      {
          // The explicit cast throws InvalidCastException when the object held by the ClrObject is
          // of some other type.
          return new VallaRel.Windows.Forms.NodeLabelEditEventArgs((System.Windows.Forms.NodeLabelEditEventArgs) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
      }
      else
      {
        return null;
      }
    }
    
    public static implicit operator VallaRel.ClrObject (VallaRel.Windows.Forms.NodeLabelEditEventArgs nodeLabelEditEventArgs)
    {
      if ( nodeLabelEditEventArgs != null )
      {
        return VallaRel.Common.ClrUtils.AsClrObject(nodeLabelEditEventArgs._NodeLabelEditEventArgs);
      }
      else
      {
        return null;
      }
    }
    #endregion

    /// <summary>
    /// DispIds start at 0 in this class as well, so the same number names a different member here
    /// than in other wrappers.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    public bool CancelEdit
    {
      get
      {
        return _NodeLabelEditEventArgs.CancelEdit;
      }
      set
      {
        // Written straight to the WinForms object, which the TreeView checks after the handler
        // returns to decide whether to keep the new label.
        _NodeLabelEditEventArgs.CancelEdit = value;
      }
    }
    
    [System.Runtime.InteropServices.DispId(1)]
    public string Label
    {
      get
      {
        return _NodeLabelEditEventArgs.Label;
      }
    }
    
    [System.Runtime.InteropServices.DispId(2)]
    public VallaRel.Windows.Forms.TreeNode Node
    {
      get
      {
        // Returned as a VallaRel TreeNode through an implicit conversion defined on that type.
        return _NodeLabelEditEventArgs.Node;
      }
    }
    
    [System.Runtime.InteropServices.DispId(3)]
    public override string ToString()
    {
      return _NodeLabelEditEventArgs.ToString();
    }
    
    [System.Runtime.InteropServices.DispId(4)]
    public override bool Equals(object obj)
    {
      // Unwraps the argument before delegating, so a wrapper compared with its bare System object
      // goes through the WinForms object's own Equals.
      return _NodeLabelEditEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }
    
    [System.Runtime.InteropServices.DispId(5)]
    public bool Equals(VallaRel.ClrObject obj)
    {
      return _NodeLabelEditEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }
    
    [System.Runtime.InteropServices.DispId(6)]
    public override int GetHashCode()
    {
      return _NodeLabelEditEventArgs.GetHashCode();
    }
    
#region Coerency implementation generated by ClrObjectFactory
    [System.Runtime.InteropServices.DispId(7)]
    public VallaRel.EventArgs AsEventArgs()
    {
      return VallaRel.Common.ClrUtils.Wrap<VallaRel.EventArgs>(_NodeLabelEditEventArgs);
    }
    #endregion
    
#region Common methods
    [System.Runtime.InteropServices.DispId(8)]
    public new VallaRel.Type GetType()
    {
      return _NodeLabelEditEventArgs.GetType();
    }
    
    [System.Runtime.InteropServices.DispId(9)]
    public VallaRel.Type GetWrappedType()
    {
      // base.GetType yields this wrapper class, unlike GetType above, which yields the WinForms
      // type.
      return base.GetType();
    }
    
    [System.Runtime.InteropServices.DispId(10)]
    public object Unwrap()
    {
      return _NodeLabelEditEventArgs;
    }
    
    [System.Runtime.InteropServices.DispId(11)]
    public VallaRel.IntPtr AsPointer()
    {
      // The pointer form, like the ClrObject form below, is built from the wrapped WinForms
      // instance rather than from this wrapper.
      return VallaRel.Common.ClrUtils.AsPointer(_NodeLabelEditEventArgs);
    }
    
    [System.Runtime.InteropServices.DispId(12)]
    public VallaRel.ClrObject AsClrObject()
    {
      return VallaRel.Common.ClrUtils.AsClrObject(_NodeLabelEditEventArgs);
    }
    #endregion
  }
}
