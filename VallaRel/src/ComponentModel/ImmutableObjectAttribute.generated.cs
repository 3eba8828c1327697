/*
 * Exposes the Yes, No and Default instances of the .NET ImmutableObjectAttribute as instance
 * properties of a helper object. Each getter converts the shared static field to the VallaRel
 * ImmutableObjectAttribute type on every read.
 */
namespace VallaRel.ComponentModel
{
  using VallaRel.Collections.Generic;
  using global::System.Globalization;
  using global::System.Runtime.InteropServices;
  
  public class ImmutableObjectAttributeHelper
  {
    [DispId(0x00000000)]
    public ImmutableObjectAttribute Yes
    {
      get
      {
        return ((ImmutableObjectAttribute)(global::System.ComponentModel.ImmutableObjectAttribute.Yes));
      }
    }
    
    [DispId(0x00000001)]
    public ImmutableObjectAttribute No
    {
      get
      {
        return ((ImmutableObjectAttribute)(global::System.ComponentModel.ImmutableObjectAttribute.No));
      }
    }
    
    [DispId(0x00000002)]
    public ImmutableObjectAttribute Default_
    {
      get
      {
        return ((ImmutableObjectAttribute)(global::System.ComponentModel.ImmutableObjectAttribute.Default));
      }
    }
  }
}
