/*
 * Wraps the framework's read-only collection of open forms so it can be indexed, counted and
 * enumerated through numbered dispatch members. Each framework Form it returns is turned into the
 * VallaRel Form by implicit conversion. The application wrapper's OpenForms property produces
 * these objects, and the As methods re-wrap the same collection as its base-collection and
 * interface views.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.ComponentModel;
using VallaRel.Drawing;
namespace VallaRel.Windows.Forms
{
  public class FormCollection: IClrObject
  {
    /// <summary>
    /// The shared framework collection. Indexers and Count dereference it without a null check.
    /// </summary>
    private System.Windows.Forms.FormCollection _FormCollection;
    #region Constructor
    public FormCollection(System.Windows.Forms.FormCollection formCollection)
    {
       _FormCollection=formCollection;
    }
    public FormCollection()
    {
       // Builds an empty framework collection. This wrapper has no member for adding forms to it.
       _FormCollection=new System.Windows.Forms.FormCollection();
    }
    /// <summary>
    /// Chains to the sharing constructor with whatever UnWrap returns when asked for the framework
    /// FormCollection type.
    /// </summary>
    public FormCollection(VallaRel.Collections.ReadOnlyCollectionBase readonlycollectionbase):this(readonlycollectionbase.UnWrap<System.Windows.Forms.FormCollection>())
    {
    }
    #endregion
    #region Public Static Operators

    public static implicit operator FormCollection(System.Windows.Forms.FormCollection formCollection)
    {
        if (formCollection != null)
        {
          return new FormCollection(formCollection);
        }
        else
        return null;
    }

    public static implicit operator System.Windows.Forms.FormCollection (FormCollection formCollection)
    {
        if (formCollection!=null)
        {
          return formCollection._FormCollection;
        }
        else
        return null;
    }
    public static implicit operator FormCollection(ClrObject rObject)
    {
        if ((rObject != null))
        {
          // A non-null object of another type makes this cast throw InvalidCastException.
          return new FormCollection((System.Windows.Forms.FormCollection)rObject.UnwrapObject());
        }

        return null;
    }

    public static implicit operator ClrObject(FormCollection formCollection)
    {
        if (formCollection != null)
        {
          return formCollection.AsClrObject();
        }
        return null;
    }
    #endregion

    #region  Properties
    [DispId(0)]
    public VallaRel.Windows.Forms.Form this[string name]
    {
        get
        {
           // Looks the form up by name in the framework collection. The result is converted to the
           // VallaRel Form on the way out.
           return _FormCollection[name];
        }
    }
    [DispId(1)]
    public VallaRel.Windows.Forms.Form this[int index]
    {
        get
        {
           // Valid indexes run from 0 to Count minus 1. For example, with three open forms, index
           // 3 is outside the range and the framework collection throws.
           return _FormCollection[index];
        }
    }
    [DispId(2)]
    public int Count
    {
        get
        {
           // Read from the framework collection on each call, so it follows forms as they open and
           // close.
           return _FormCollection.Count;
        }
    }
    #endregion
    #region  Events
    #endregion
    #region  Methods
    [DispId(3)]
    public VallaRel.Collections.IEnumerator GetEnumerator()
    {
       // Each call wraps a new framework enumerator, so every enumeration starts before the first
       // form.
       return _FormCollection.GetEnumerator().Wrap<VallaRel.Collections.IEnumerator>();
    }
    [DispId(4)]
    public override string ToString()
    {
        return _FormCollection.ToString();
    }
    [DispId(5)]
    public override  bool Equals(object obj)
    {
        return _FormCollection.Equals(ClrUtils.UnwrapObject(obj));
    }
    [DispId(6)]
    public  bool Equals(ClrObject obj)
    {
      return _FormCollection.Equals(ClrUtils.UnwrapObject(obj));
    }
    [DispId(7)]
    public override  int GetHashCode()
    {
      return _FormCollection.GetHashCode();
    }

    [DispId(8)]
    public VallaRel.Collections.ReadOnlyCollectionBase AsReadOnlyCollectionBase()
    {
        // The three As methods each wrap the same framework collection under a different view
        // type.
        return _FormCollection.Wrap<VallaRel.Collections.ReadOnlyCollectionBase>();
    }
    [DispId(9)]
    public VallaRel.Collections.ICollection AsICollection()
    {
        return _FormCollection.Wrap<VallaRel.Collections.ICollection>();
    }
    [DispId(10)]
    public VallaRel.Collections.IEnumerable AsIEnumerable()
    {
        return _FormCollection.Wrap<VallaRel.Collections.IEnumerable>();
    }
    [DispId(11)]
    public Type GetType( )
    {
       // Hides object.GetType and reports the framework collection's runtime type, while
       // GetWrappedType reports this wrapper class.
       return (Type)_FormCollection.GetType();
    }

    [DispId(12)]
    public Type GetWrappedType()
    {
        return (Type)base.GetType();
    }

    [DispId(13)]
    public object Unwrap()
    {
        return _FormCollection;
    }
    [DispId(14)]
    public IntPtr AsPointer()
    {
      return _FormCollection.AsPointer();
    }
    [DispId(15)]
    public ClrObject AsClrObject()
    {
      return _FormCollection.AsClrObject();
    }
    #endregion
  }
}
