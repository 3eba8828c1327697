/*
 * Wraps a .NET System.ComponentModel.InstanceCreationEditor for use through ClrObject. The only
 * constructor takes an existing editor, so this class adapts instances created elsewhere. The
 * implicit operators convert among the wrapper, the raw editor and ClrObject. CreateInstance
 * unwraps the context and converts the type before calling the editor, and it returns the result
 * either raw or as a ClrObject.
 */
namespace VallaRel.ComponentModel
{
  using VallaRel.Collections.Generic;
  using VallaRel.Runtime.Remoting;
  using VallaRel.Common;
  using global::System.Globalization;
  using global::System.Runtime.InteropServices;
  
  public class InstanceCreationEditor : IClrObject
  {
    /// <summary>
    /// Set once by the constructor. It is the editor every forwarding member calls.
    /// </summary>
    private global::System.ComponentModel.InstanceCreationEditor _InstanceCreationEditor;
    
    /// <summary>
    /// Stores the given editor as is. There is no null check, so a null editor makes Text and
    /// CreateInstance throw NullReferenceException.
    /// </summary>
    public InstanceCreationEditor(global::System.ComponentModel.InstanceCreationEditor instanceCreationEditor)
    {
      _InstanceCreationEditor = instanceCreationEditor;
    }
    
    public static implicit operator InstanceCreationEditor(global::System.ComponentModel.InstanceCreationEditor instanceCreationEditor)
    {
      if ((instanceCreationEditor != null))
      {
        // Each non-null conversion allocates a new wrapper around the same editor.
        return new InstanceCreationEditor(instanceCreationEditor);
      }
      return default(InstanceCreationEditor);
    }
    
    public static implicit operator global::System.ComponentModel.InstanceCreationEditor(InstanceCreationEditor instanceCreationEditor)
    {
      if ((instanceCreationEditor != null))
      {
        return instanceCreationEditor._InstanceCreationEditor;
      }
      return default(global::System.ComponentModel.InstanceCreationEditor);
    }
    
    public static implicit operator InstanceCreationEditor(ClrObject rObject)
    {
      if ((rObject != null))
      {
        // The unwrapped object must be an InstanceCreationEditor, or the cast throws
        // InvalidCastException.
        return new InstanceCreationEditor(((global::System.ComponentModel.InstanceCreationEditor)(ClrUtils.UnwrapObject(rObject))));
      }
      return default(InstanceCreationEditor);
    }
    
    public static implicit operator ClrObject(InstanceCreationEditor instanceCreationEditor)
    {
      if ((instanceCreationEditor != null))
      {
        return ClrUtils.AsClrObject(instanceCreationEditor._InstanceCreationEditor);
      }
      return default(ClrObject);
    }
    
    [DispId(0x00000000)]
    public string Text
    {
      get
      {
        // Returns the editor's Text, reading it again on each access.
        return _InstanceCreationEditor.Text;
      }
    }
    
    [DispId(0x00000001)]
    public object CreateInstance(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Type instanceType)
    {
      // ClrUtils.UnWrap extracts the .NET ITypeDescriptorContext, and instanceType is cast to
      // System.Type. The created object is then returned unwrapped.
      return _InstanceCreationEditor.CreateInstance(ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context), ((global::System.Type)(instanceType)));
    }
    
    [DispId(0x00000002)]
    public ClrObject CreateInstance_(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Type instanceType)
    {
      // Makes its own call to CreateInstance and wraps the result with ClrUtils.AsClrObject.
      // Calling both CreateInstance and this method runs the editor twice and gives two separate
      // results.
      return ClrUtils.AsClrObject(_InstanceCreationEditor.CreateInstance(ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context), ((global::System.Type)(instanceType))));
    }
    
    [DispId(0x00000003)]
    public override string ToString()
    {
      return _InstanceCreationEditor.ToString();
    }
    
    [DispId(0x00000004)]
    public override bool Equals(object obj)
    {
      // The argument is unwrapped before comparison, so equality is decided by the underlying
      // editor's Equals.
      return _InstanceCreationEditor.Equals(ClrUtils.UnwrapObject(obj));
    }
    
    [DispId(0x00000005)]
    public bool Equals(ClrObject obj)
    {
      return _InstanceCreationEditor.Equals(ClrUtils.UnwrapObject(obj));
    }
    
    [DispId(0x00000006)]
    public override int GetHashCode()
    {
      // Forwarded to the editor so that it matches the delegated Equals.
      return _InstanceCreationEditor.GetHashCode();
    }
    
    [DispId(0x00000007)]
    public VallaRel.Type GetType()
    {
      return ((Type)(_InstanceCreationEditor.GetType()));
    }
    
    [DispId(0x00000008)]
    public VallaRel.Type GetWrappedType()
    {
      // Returns the type of this wrapper class. GetType returns the type of the held editor.
      return ((Type)(base.GetType()));
    }
    
    [DispId(0x00000009)]
    public object Unwrap()
    {
      return _InstanceCreationEditor;
    }
    
    [DispId(0x0000000A)]
    public VallaRel.IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_InstanceCreationEditor);
    }
    
    [DispId(0x0000000B)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_InstanceCreationEditor);
    }
  }
}
