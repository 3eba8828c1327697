/*
 * Wraps a System.Xml.XmlReaderSettings instance so it can be used through the IClrObject-based
 * interop layer, passing each property and method on to the inner object. The private field holds
 * that inner object for the wrapper's lifetime. Implicit conversions move between the wrapper, the
 * framework type and ClrObject, building a new wrapper each time one is needed. Validation
 * callbacks arrive either as managed delegates or as raw pointers and delegates. Managed delegates
 * are adapted and tracked in a pairing list so they can later be detached, while raw pointers and
 * delegates are handed to ClrEventCallbacks under the event name. DispId attributes fix the
 * dispatch number callers see for each member.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using VallaRel.Xml;
using VallaRel.Xml.Schema;
using VallaRel.Common;
using VallaRel.Collections;

namespace VallaRel.Xml
{
  public class XmlReaderSettings : IClrObject
  {

    /// <summary>
    /// Never reassigned after construction, and every member reads or writes this object, so
    /// several wrappers built from the same instance share its settings.
    /// </summary>
    private System.Xml.XmlReaderSettings _XmlReaderSettings;

    /// <summary>
    /// Pairs each caller delegate with the framework delegate subscribed for it. Removal needs the
    /// exact subscribed instance, so the adapter must be kept; a newly built lambda would never
    /// match on -=.
    /// </summary>
    private List<KeyValuePair<VallaRel.Xml.Schema.ValidationEventHandler, System.Xml.Schema.ValidationEventHandler>> _ValidationEventHandlers = new List<KeyValuePair<VallaRel.Xml.Schema.ValidationEventHandler, System.Xml.Schema.ValidationEventHandler>>();


    /// <summary>
    /// Accepts null without a check; members then throw NullReferenceException when used.
    /// </summary>
    public XmlReaderSettings(System.Xml.XmlReaderSettings xmlReaderSettings)
    {
      _XmlReaderSettings = xmlReaderSettings;
    }

    public XmlReaderSettings()
    {
      _XmlReaderSettings = new System.Xml.XmlReaderSettings();
    }

    /// <summary>
    /// Null maps to null rather than to a wrapper around null. Each conversion makes a new wrapper
    /// with an empty pairing list, so handlers added through one wrapper cannot be removed through
    /// another wrapper of the same object.
    /// </summary>
    public static implicit operator XmlReaderSettings(System.Xml.XmlReaderSettings xmlReaderSettings)
    {
      if (xmlReaderSettings != null)
        return new XmlReaderSettings(xmlReaderSettings);
      else
        return null;
    }

    public static implicit operator System.Xml.XmlReaderSettings(XmlReaderSettings xmlReaderSettings)
    {
      if (xmlReaderSettings != null)
        return xmlReaderSettings._XmlReaderSettings;
      else
        return null;
    }

    /// <summary>
    /// The unwrapped value is cast directly, so a ClrObject holding a different non-null type
    /// throws InvalidCastException here.
    /// </summary>
    public static implicit operator XmlReaderSettings(ClrObject rObject)
    {
      if ((rObject != null))
        return new XmlReaderSettings((System.Xml.XmlReaderSettings)ClrUtils.UnwrapObject(rObject));
      else
        return null;
    }

    public static implicit operator ClrObject(XmlReaderSettings xmlReaderSettings)
    {
      if (xmlReaderSettings != null)
        return  ClrUtils.AsClrObject(xmlReaderSettings._XmlReaderSettings);
      else
        return null;
    }


    [
      DispId(0)
    ]
    public bool Async
    {
      get
      {
        return _XmlReaderSettings.Async;
      }
      set
      {
        _XmlReaderSettings.Async = value;
      }
    }



    [
      DispId(1)
    ]
    public XmlNameTable NameTable
    {
      get
      {
        return (XmlNameTable)(_XmlReaderSettings.NameTable);
      }
      set
      {
        _XmlReaderSettings.NameTable = (System.Xml.XmlNameTable)value;
      }
    }



    /// <summary>
    /// Write-only: no getter is exposed, so the resolver cannot be read back through the wrapper.
    /// </summary>
    [
      DispId(2)
    ]
    public XmlResolver XmlResolver
    {
      set
      {
        _XmlReaderSettings.XmlResolver = (System.Xml.XmlResolver)value;
      }
    }



    [
      DispId(3)
    ]
    public Int32 LineNumberOffset
    {
      get
      {
        return (Int32)(_XmlReaderSettings.LineNumberOffset);
      }
      set
      {
        _XmlReaderSettings.LineNumberOffset = (Int32)value;
      }
    }



    [
      DispId(4)
    ]
    public Int32 LinePositionOffset
    {
      get
      {
        return (Int32)(_XmlReaderSettings.LinePositionOffset);
      }
      set
      {
        _XmlReaderSettings.LinePositionOffset = (Int32)value;
      }
    }



    [
      DispId(5)
    ]
    public System.Xml.ConformanceLevel ConformanceLevel
    {
      get
      {
        return (System.Xml.ConformanceLevel)(_XmlReaderSettings.ConformanceLevel);
      }
      set
      {
        _XmlReaderSettings.ConformanceLevel = (System.Xml.ConformanceLevel)value;
      }
    }



    [
      DispId(6)
    ]
    public bool CheckCharacters
    {
      get
      {
        return _XmlReaderSettings.CheckCharacters;
      }
      set
      {
        _XmlReaderSettings.CheckCharacters = value;
      }
    }



    /// <summary>
    /// Zero is the framework's value for no limit on document size.
    /// </summary>
    [
      DispId(7)
    ]
    public Int64 MaxCharactersInDocument
    {
      get
      {
        return (Int64)(_XmlReaderSettings.MaxCharactersInDocument);
      }
      set
      {
        _XmlReaderSettings.MaxCharactersInDocument = (Int64)value;
      }
    }



    [
      DispId(8)
    ]
    public Int64 MaxCharactersFromEntities
    {
      get
      {
        return (Int64)(_XmlReaderSettings.MaxCharactersFromEntities);
      }
      set
      {
        _XmlReaderSettings.MaxCharactersFromEntities = (Int64)value;
      }
    }



    [
      DispId(9)
    ]
    public bool IgnoreWhitespace
    {
      get
      {
        return _XmlReaderSettings.IgnoreWhitespace;
      }
      set
      {
        _XmlReaderSettings.IgnoreWhitespace = value;
      }
    }



    [
      DispId(10)
    ]
    public bool IgnoreProcessingInstructions
    {
      get
      {
        return _XmlReaderSettings.IgnoreProcessingInstructions;
      }
      set
      {
        _XmlReaderSettings.IgnoreProcessingInstructions = value;
      }
    }



    [
      DispId(11)
    ]
    public bool IgnoreComments
    {
      get
      {
        return _XmlReaderSettings.IgnoreComments;
      }
      set
      {
        _XmlReaderSettings.IgnoreComments = value;
      }
    }



    [
      DispId(12)
    ]
    public System.Xml.DtdProcessing DtdProcessing
    {
      get
      {
        return (System.Xml.DtdProcessing)(_XmlReaderSettings.DtdProcessing);
      }
      set
      {
        _XmlReaderSettings.DtdProcessing = (System.Xml.DtdProcessing)value;
      }
    }



    [
      DispId(13)
    ]
    public bool CloseInput
    {
      get
      {
        return _XmlReaderSettings.CloseInput;
      }
      set
      {
        _XmlReaderSettings.CloseInput = value;
      }
    }



    [
      DispId(14)
    ]
    public System.Xml.ValidationType ValidationType
    {
      get
      {
        return (System.Xml.ValidationType)(_XmlReaderSettings.ValidationType);
      }
      set
      {
        _XmlReaderSettings.ValidationType = (System.Xml.ValidationType)value;
      }
    }



    [
      DispId(15)
    ]
    public System.Xml.Schema.XmlSchemaValidationFlags ValidationFlags
    {
      get
      {
        return (System.Xml.Schema.XmlSchemaValidationFlags)(_XmlReaderSettings.ValidationFlags);
      }
      set
      {
        _XmlReaderSettings.ValidationFlags = (System.Xml.Schema.XmlSchemaValidationFlags)value;
      }
    }



    [
      DispId(16)
    ]
    public VallaRel.Xml.Schema.XmlSchemaSet Schemas
    {
      get
      {
        return (VallaRel.Xml.Schema.XmlSchemaSet)(_XmlReaderSettings.Schemas);
      }
      set
      {
        _XmlReaderSettings.Schemas = (System.Xml.Schema.XmlSchemaSet)value;
      }
    }


    [
      DispId(17)
    ]
    public void Add_ValidationEventHandler(VallaRel.Xml.Schema.ValidationEventHandler Event)
    {
      // A null handler is ignored without error.
      if (Event != null)
      {
        // The adapter passes sender unchanged and converts the framework event args to the
        // VallaRel type before calling the caller's delegate.
        System.Xml.Schema.ValidationEventHandler handler = new System.Xml.Schema.ValidationEventHandler((object sender, System.Xml.Schema.ValidationEventArgs e) =>
          {
            Event((object)sender, (VallaRel.Xml.Schema.ValidationEventArgs)e);
          });
        // Adding the same delegate twice stores two pairs and subscribes two adapters, so it then
        // runs twice per validation event.
        _ValidationEventHandlers.Add(new KeyValuePair<VallaRel.Xml.Schema.ValidationEventHandler, System.Xml.Schema.ValidationEventHandler>(Event, handler));
        _XmlReaderSettings.ValidationEventHandler += handler;
      }
    }


    [
      DispId(18)
    ]
    public void Remove_ValidationEventHandler(VallaRel.Xml.Schema.ValidationEventHandler Event)
    {
      if (Event != null)
      {
        // Delegate equality compares target and method, so an equal but separately created
        // delegate also matches. FindLastIndex picks the most recent registration; after the same
        // handler is added twice, one call removes one of the two subscriptions.
        int index = _ValidationEventHandlers.FindLastIndex(pair => pair.Key == Event);
        if (index >= 0)
        {
          // Detaches the stored adapter from the inner settings before the pair is dropped; a
          // handler with no pair leaves both untouched.
          _XmlReaderSettings.ValidationEventHandler -= _ValidationEventHandlers[index].Value;
          _ValidationEventHandlers.RemoveAt(index);
        }
      }
    }

    [
      DispId(19)
    ]
    public void Add_ValidationEventHandler(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      // Registration goes through the shared ClrEventCallbacks instance, keyed by the event name
      // and the inner object, not through the pairing list, so the managed-delegate Remove
      // overload cannot detach it.
      ClrEventCallbacks.Instance.RegisterEventCallBack("ValidationEventHandler", _XmlReaderSettings, DelphiObject, FunctionPointer);
    }

    [
      DispId(20)
    ]
    public void Remove_ValidationEventHandler(IntPtr FunctionPointer)
    {
      // Identifies the registration by function pointer together with the event name and the inner
      // object.
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("ValidationEventHandler", _XmlReaderSettings, FunctionPointer);
    }

    [
      DispId(21)
    ]
    public void Add_ValidationEventHandler(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("ValidationEventHandler", _XmlReaderSettings, DelphiObject, ADelegate);
    }

    [
      DispId(22)
    ]
    public void Remove_ValidationEventHandler(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("ValidationEventHandler", _XmlReaderSettings, ADelegate);
    }






    [
      DispId(23)
    ]
    public void Reset()
    {
      // Only the inner settings are reset; the pairing list is kept, so later Remove calls still
      // find handlers added before the reset.
      _XmlReaderSettings.Reset();
    }



    [
      DispId(24)
    ]
    public XmlReaderSettings Clone()
    {
      // The framework copy becomes a new wrapper through the implicit conversion. Its pairing list
      // starts empty, so managed handlers added through this wrapper cannot be removed through the
      // clone.
      return (XmlReaderSettings)(_XmlReaderSettings.Clone());
    }




    [
      DispId(25)
    ]
    public override string ToString()
    {
      return _XmlReaderSettings.ToString();
    }



    [
      DispId(26)
    ]
    public override bool Equals(object obj)
    {
      // Compares the inner settings with the result of ClrUtils.UnwrapObject(obj). Equality and
      // GetHashCode both come from the inner object, which keeps them consistent.
      return _XmlReaderSettings.Equals(ClrUtils.UnwrapObject(obj));
    }

    [
      DispId(27)
    ]
    public bool Equals(ClrObject obj)
    {
      return _XmlReaderSettings.Equals(ClrUtils.UnwrapObject(obj));
    }




    [
      DispId(28)
    ]
    public override int GetHashCode()
    {
      return _XmlReaderSettings.GetHashCode();
    }




    [
      DispId(29)
    ]
    public Type GetType()
    {
      // Hides object.GetType and reports the inner framework type; GetWrappedType below returns
      // the wrapper class's own type through base.GetType().
      return (Type)(_XmlReaderSettings.GetType());
    }



    [
      DispId(30)
    ]
    public Type GetWrappedType()
    {
      return (Type)(base.GetType());
    }



    [
      DispId(31)
    ]
    public object Unwrap()
    {
      // Returns the inner instance itself, so changes made through it are visible through this
      // wrapper.
      return _XmlReaderSettings;
    }



    [
      DispId(32)
    ]
    public IntPtr AsPointer()
    {
      // Passes the inner object, not the wrapper, to ClrUtils; AsClrObject below does the same.
      return ClrUtils.AsPointer(_XmlReaderSettings);
    }



    [
      DispId(33)
    ]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_XmlReaderSettings);
    }

  }
}
