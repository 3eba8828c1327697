/*
 * Wraps a Windows Forms HtmlElementCollection so IClrObject callers can use it, with a fixed COM
 * dispatch id on each member. Every member forwards to the one framework collection held in
 * _HtmlElementCollection. Framework results come back as the library's wrapper types through
 * implicit conversions. The four conversion operators let callers move between this wrapper, the
 * framework collection and ClrObject without explicit calls. Each operator maps null to null,
 * while the constructor stores whatever it is given.
 */
using System;
using System.Collections.Generic;
using ClrObject = VallaRel.ClrObject;
using CNCollections = VallaRel.Collections;
using CNCommon = VallaRel.Common;
using CNInterfaces = VallaRel;

namespace VallaRel.Windows.Forms
{
  public class HtmlElementCollection : CNInterfaces.IClrObject
  {
    /// <summary>
    /// The only state. It is assigned only by the constructor, and every member reads through it.
    /// </summary>
    private System.Windows.Forms.HtmlElementCollection _HtmlElementCollection;

    public HtmlElementCollection(System.Windows.Forms.HtmlElementCollection htmlElementCollection)
    {
      _HtmlElementCollection = htmlElementCollection;
    }

      /// <summary>
      /// GetElementsByName returns through this operator, so a null framework result reaches the
      /// caller as null rather than as a wrapper holding null.
      /// </summary>
      public static implicit operator HtmlElementCollection(System.Windows.Forms.HtmlElementCollection htmlElementCollection)
      {
        if (htmlElementCollection != null)
        {
          return new HtmlElementCollection(htmlElementCollection);
        }
        return null;
      }

      public static implicit operator System.Windows.Forms.HtmlElementCollection(HtmlElementCollection htmlElementCollection)
      {
        if (htmlElementCollection != null)
        {
          return htmlElementCollection._HtmlElementCollection;
        }
        return null;
      }

      /// <summary>
      /// The ClrObject is unwrapped through ClrUtils and then cast. A non-null payload of another
      /// type makes the cast throw InvalidCastException.
      /// </summary>
      public static implicit operator HtmlElementCollection(ClrObject rObject)
      {
        if (rObject != null)
        {
          return new HtmlElementCollection((System.Windows.Forms.HtmlElementCollection)CNCommon.ClrUtils.UnwrapObject(rObject));
        }
        return null;
      }

      public static implicit operator ClrObject(HtmlElementCollection htmlElementCollection)
      {
        if (htmlElementCollection != null)
        {
          return CNCommon.ClrUtils.AsClrObject(htmlElementCollection._HtmlElementCollection);
        }
        return null;
      }

    /// <summary>
    /// DispId 0 is the COM default-member id, so a late-bound call that names no member reaches
    /// this integer indexer. The framework element is converted implicitly to the library's
    /// HtmlElement type on return.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    public HtmlElement this[int index]
    {
      get
      {
        return _HtmlElementCollection[index];
      }
    }

    /// <summary>
    /// Looks an element up by its id through the framework string indexer. The result passes
    /// through the same HtmlElement conversion as the integer indexer.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1)]
    public HtmlElement this[string elementId]
    {
      get
      {
        return _HtmlElementCollection[elementId];
      }
    }

    [System.Runtime.InteropServices.DispId(2)]
    public int Count
    {
      get
      {
        return _HtmlElementCollection.Count;
      }
    }

    [System.Runtime.InteropServices.DispId(3)]
    public HtmlElementCollection GetElementsByName(string name)
    {
      return _HtmlElementCollection.GetElementsByName(name);
    }

    [System.Runtime.InteropServices.DispId(4)]
    public CNCollections.IEnumerator GetEnumerator()
    {
      // The framework enumerator is handed to ClrUtils.Wrap and returned as the library's
      // IEnumerator interface.
      return CNCommon.ClrUtils.Wrap<CNCollections.IEnumerator>(_HtmlElementCollection.GetEnumerator());
    }

    [System.Runtime.InteropServices.DispId(5)]
    public override string ToString()
    {
      return _HtmlElementCollection.ToString();
    }

    [System.Runtime.InteropServices.DispId(6)]
    public override bool Equals(object obj)
    {
      // The argument is unwrapped first, so equality is decided by the framework collection's own
      // Equals against the unwrapped value.
      return _HtmlElementCollection.Equals(CNCommon.ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId(7)]
    public bool Equals(ClrObject obj)
    {
      return _HtmlElementCollection.Equals(CNCommon.ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId(8)]
    public override int GetHashCode()
    {
      // Forwards to the wrapped collection, in line with Equals, which also compares through it.
      return _HtmlElementCollection.GetHashCode();
    }

    [System.Runtime.InteropServices.DispId(9)]
    public CNCollections.ICollection AsICollection()
    {
      // Both As methods expose the same wrapped instance through the library's collection
      // interfaces instead of through this class.
      return CNCommon.ClrUtils.Wrap<CNCollections.ICollection>(_HtmlElementCollection);
    }

    [System.Runtime.InteropServices.DispId(10)]
    public CNCollections.IEnumerable AsIEnumerable()
    {
      return CNCommon.ClrUtils.Wrap<CNCollections.IEnumerable>(_HtmlElementCollection);
    }

    [System.Runtime.InteropServices.DispId(11)]
    public new Type GetType()
    {
      // Hides object.GetType and reports the framework collection's type. GetWrappedType returns
      // this wrapper's own runtime type through base.GetType.
      return _HtmlElementCollection.GetType();
    }

    [System.Runtime.InteropServices.DispId(12)]
    public Type GetWrappedType()
    {
      return base.GetType();
    }

    [System.Runtime.InteropServices.DispId(13)]
    public object Unwrap()
    {
      return _HtmlElementCollection;
    }

    [System.Runtime.InteropServices.DispId(14)]
    public IntPtr AsPointer()
    {
      return CNCommon.ClrUtils.AsPointer(_HtmlElementCollection);
    }

    [System.Runtime.InteropServices.DispId(15)]
    public ClrObject AsClrObject()
    {
      return  CNCommon.ClrUtils.AsClrObject(_HtmlElementCollection);
    }
  }
}
