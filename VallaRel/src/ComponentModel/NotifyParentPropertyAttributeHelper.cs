/*
 * Exposes the framework's shared NotifyParentPropertyAttribute instances to wrapper callers. Each
 * getter converts through the implicit operator, so every read returns a new wrapper around the
 * same static framework object.
 */
using VallaRel.Common;
using System.Runtime.InteropServices;
using rComponentModel = System.ComponentModel;
using rIO = System.IO;


namespace VallaRel.ComponentModel
{
  public class NotifyParentPropertyAttributeHelper
  {
    [DispId(0)]
    public NotifyParentPropertyAttribute Yes
    {
      get { return rComponentModel.NotifyParentPropertyAttribute.Yes; }
    }

    [DispId(1)]
    public NotifyParentPropertyAttribute No
    {
      get { return rComponentModel.NotifyParentPropertyAttribute.No; }
    }

    [DispId(2)]
    public NotifyParentPropertyAttribute Default_
    {
      // The framework's Default refers to the same instance as No, so this getter and No wrap one
      // object.
      get { return rComponentModel.NotifyParentPropertyAttribute.Default; }
    }
  }
}
