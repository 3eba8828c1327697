/*
 * Wraps a WinForms DrawTreeNodeEventArgs in a VallaRel object that exposes its members with COM
 * dispatch IDs and VallaRel types. One private field holds the wrapped instance, and every
 * property and method reads or writes through it; DrawDefault is the only property that can be
 * set. Implicit operators convert in both directions between the wrapper, the System type and
 * VallaRel.ClrObject, and each maps null to null. Results of System types reach callers as
 * VallaRel types through implicit conversions defined on those types.
 */
namespace VallaRel.Windows.Forms
{
  using System;
  using System.Runtime.CompilerServices;
  using Microsoft.Win32;
  using VallaRel.Common;
  
  public class DrawTreeNodeEventArgs : IClrObject
  {
    /// <summary>
    /// The single wrapped instance, set once by a constructor and never reassigned; every member
    /// dereferences it without a null check.
    /// </summary>
    private System.Windows.Forms.DrawTreeNodeEventArgs _DrawTreeNodeEventArgs;

    /// <summary>
    /// Stores the argument as given, so passing null yields a wrapper whose members throw
    /// NullReferenceException.
    /// </summary>
    public DrawTreeNodeEventArgs(System.Windows.Forms.DrawTreeNodeEventArgs drawTreeNodeEventArgs)
    {
      _DrawTreeNodeEventArgs = drawTreeNodeEventArgs;
    }
    
    public DrawTreeNodeEventArgs(VallaRel.Drawing.Graphics graphics, VallaRel.Windows.Forms.TreeNode node, VallaRel.Drawing.Rectangle bounds, System.Windows.Forms.TreeNodeStates state)
    {
      // Each VallaRel argument is turned into its System counterpart by an explicit cast before
      // the WinForms constructor runs.
      _DrawTreeNodeEventArgs = new System.Windows.Forms.DrawTreeNodeEventArgs((System.Drawing.Graphics) graphics, (System.Windows.Forms.TreeNode) node, (System.Drawing.Rectangle) bounds, state);
    }
    
    /// <summary>
    /// Pulls the System instance out of a generic VallaRel.EventArgs with ClrUtils.UnWrap and
    /// chains to the wrapping constructor, which pairs it with AsEventArgs.
    /// </summary>
    public DrawTreeNodeEventArgs(VallaRel.EventArgs eventargs) : this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.DrawTreeNodeEventArgs>(eventargs) )
    {
    }
    
#region Implicit operators
    public static implicit operator VallaRel.Windows.Forms.DrawTreeNodeEventArgs(System.Windows.Forms.DrawTreeNodeEventArgs drawTreeNodeEventArgs)
    {
      if ( drawTreeNodeEventArgs != null )
      {
          return new  VallaRel.Windows.Forms.DrawTreeNodeEventArgs(drawTreeNodeEventArgs);
      }
      else
      {
        return null;
      }
    }

    public static implicit operator System.Windows.Forms.DrawTreeNodeEventArgs(VallaRel.Windows.Forms.DrawTreeNodeEventArgs drawTreeNodeEventArgs)
    {
      if ( drawTreeNodeEventArgs != null )
      {
        // Hands back the stored reference itself, so changes made through either the wrapper or
        // the System object are seen by both.
        return drawTreeNodeEventArgs._DrawTreeNodeEventArgs;
      }
      else
      {
        return null;
      }
    }
    
    public static implicit operator VallaRel.Windows.Forms.DrawTreeNodeEventArgs(VallaRel.ClrObject rObject)
    {
      if ( rObject != null )
      {
          // The explicit cast throws InvalidCastException when the unwrapped object is not a
          // DrawTreeNodeEventArgs.
          return new VallaRel.Windows.Forms.DrawTreeNodeEventArgs((System.Windows.Forms.DrawTreeNodeEventArgs) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
      }
      else
      {
        return null;
      }
    }
    
    public static implicit operator VallaRel.ClrObject (VallaRel.Windows.Forms.DrawTreeNodeEventArgs drawTreeNodeEventArgs)
    {
      if ( drawTreeNodeEventArgs != null )
      {
        return VallaRel.Common.ClrUtils.AsClrObject(drawTreeNodeEventArgs._DrawTreeNodeEventArgs);
      }
      else
      {
        return null;
      }
    }
    #endregion

    /// <summary>
    /// DispIds number the members from 0 in declaration order; late-bound COM callers bind to these
    /// numbers, so renumbering or reordering breaks them.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    public bool DrawDefault
    {
      get
      {
        return _DrawTreeNodeEventArgs.DrawDefault;
      }
      set
      {
        // Writes through to the WinForms object, which is how an owner-draw handler asks the
        // TreeView to draw the node itself.
        _DrawTreeNodeEventArgs.DrawDefault = value;
      }
    }
    
    [System.Runtime.InteropServices.DispId(1)]
    public VallaRel.Drawing.Graphics Graphics
    {
      get
      {
        return _DrawTreeNodeEventArgs.Graphics;
      }
    }
    
    [System.Runtime.InteropServices.DispId(2)]
    public VallaRel.Windows.Forms.TreeNode Node
    {
      get
      {
        return _DrawTreeNodeEventArgs.Node;
      }
    }
    
    [System.Runtime.InteropServices.DispId(3)]
    public VallaRel.Drawing.Rectangle Bounds
    {
      get
      {
        return _DrawTreeNodeEventArgs.Bounds;
      }
    }
    
    [System.Runtime.InteropServices.DispId(4)]
    public System.Windows.Forms.TreeNodeStates State
    {
      get
      {
        return _DrawTreeNodeEventArgs.State;
      }
    }
    
    [System.Runtime.InteropServices.DispId(5)]
    public override string ToString()
    {
      return _DrawTreeNodeEventArgs.ToString();
    }
    
    [System.Runtime.InteropServices.DispId(6)]
    public override bool Equals(object obj)
    {
      // The argument is unwrapped first so a wrapper can be compared with the bare System object
      // it holds; the result is whatever the WinForms object's Equals returns.
      return _DrawTreeNodeEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }
    
    [System.Runtime.InteropServices.DispId(7)]
    public bool Equals(VallaRel.ClrObject obj)
    {
      return _DrawTreeNodeEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }
    
    [System.Runtime.InteropServices.DispId(8)]
    public override int GetHashCode()
    {
      return _DrawTreeNodeEventArgs.GetHashCode();
    }
    
#region Coerency implementation generated by ClrObjectFactory
    [System.Runtime.InteropServices.DispId(9)]
    public VallaRel.EventArgs AsEventArgs()
    {
      return VallaRel.Common.ClrUtils.Wrap<VallaRel.EventArgs>(_DrawTreeNodeEventArgs);
    }
    #endregion
    
#region Common methods
    [System.Runtime.InteropServices.DispId(10)]
    public new VallaRel.Type GetType()
    {
      // Reports the type of the wrapped WinForms object, whereas GetWrappedType reports this
      // wrapper's own class through base.GetType.
      return _DrawTreeNodeEventArgs.GetType();
    }
    
    [System.Runtime.InteropServices.DispId(11)]
    public VallaRel.Type GetWrappedType()
    {
      return base.GetType();
    }
    
    [System.Runtime.InteropServices.DispId(12)]
    public object Unwrap()
    {
      return _DrawTreeNodeEventArgs;
    }
    
    [System.Runtime.InteropServices.DispId(13)]
    public VallaRel.IntPtr AsPointer()
    {
      return VallaRel.Common.ClrUtils.AsPointer(_DrawTreeNodeEventArgs);
    }
    
    [System.Runtime.InteropServices.DispId(14)]
    public VallaRel.ClrObject AsClrObject()
    {
      return VallaRel.Common.ClrUtils.AsClrObject(_DrawTreeNodeEventArgs);
    }
    #endregion
  }
}
