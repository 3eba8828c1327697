/*
 * Wraps one System.Data.DataSet and exposes its properties, methods and events through members
 * tagged with DispId values. Each member forwards to that inner instance, converting VallaRel
 * argument types to their System counterparts with casts or UnWrap, and turning System results
 * back into VallaRel types with casts, Wrap or AsClrObject. Implicit operators convert between the
 * wrapper, the raw DataSet and ClrObject, and each maps null to null. Each event can be subscribed
 * in three ways: a managed handler passed through ClrEventCallbacks' KeepHandler and TakeHandler,
 * a pair of pointers, or a pointer plus a Delegate. All three are keyed by the event name and the
 * inner instance.
 */
using System;
using VallaRel.Common;

namespace VallaRel.Data
{
  public class DataSet : IClrObject
  {
    /// <summary>
    /// The one inner instance that every member delegates to. Only the constructors assign it. The
    /// conversion operators build a new wrapper around the same instance, so changes made through
    /// any of those wrappers show up in all of them.
    /// </summary>
    private System.Data.DataSet _DataSet;

    /// <summary>
    /// Takes over an existing instance without copying it, so code still holding the original sees
    /// every change made through this wrapper.
    /// </summary>
    public DataSet(System.Data.DataSet dataSet)
    {
      _DataSet = dataSet;
    }

    public DataSet()
    {
      _DataSet = new System.Data.DataSet();
    }

    /// <summary>
    /// The name becomes DataSetName, which the XML writers below use as the root element name.
    /// </summary>
    public DataSet(string dataSetName)
    {
      _DataSet = new System.Data.DataSet(dataSetName);
    }

    /// <summary>
    /// Unwraps the component to a System.Data.DataSet and chains to the adopting constructor. The
    /// result therefore shares the component's instance instead of building a new one, and this
    /// body has nothing left to do.
    /// </summary>
    public DataSet(
      VallaRel.ComponentModel.MarshalByValueComponent marshalbyvaluecomponent
    ) : this(marshalbyvaluecomponent.UnWrap<System.Data.DataSet>())
    {
      // NOP
    }

    /// <summary>
    /// Builds a new wrapper on every conversion. Converting the same instance twice gives two
    /// distinct wrapper objects over one shared DataSet, so reference comparison of wrappers can
    /// differ from Equals, which compares through the inner instance.
    /// </summary>
    public static implicit operator DataSet(System.Data.DataSet dataSet)
    {
      if (dataSet != null)
        return new DataSet(dataSet);
      else
        return null;
    }

    /// <summary>
    /// Returns the held instance itself, not a copy. Merge and other members cast their DataSet
    /// arguments through this operator, so a null argument reaches the System call as null.
    /// </summary>
    public static implicit operator System.Data.DataSet(DataSet dataSet)
    {
      if (dataSet != null)
        return dataSet._DataSet;
      else
        return null;
    }

    /// <summary>
    /// Casts the result of ClrUtils.UnwrapObject directly. A ClrObject holding anything other than
    /// a DataSet raises InvalidCastException here, at conversion time, instead of at a later use.
    /// </summary>
    public static implicit operator DataSet(ClrObject rObject)
    {
      if (rObject != null)
        return
          new DataSet((System.Data.DataSet)
            ClrUtils.UnwrapObject(rObject));
      else
        return null;
    }

    /// <summary>
    /// The ClrObject is built from the inner instance, not from this wrapper, so unwrapping it
    /// yields the System.Data.DataSet.
    /// </summary>
    public static implicit operator ClrObject(DataSet dataSet)
    {
      if (dataSet != null)
        return dataSet._DataSet.AsClrObject();
      else
        return null;
    }

    /// <summary>
    /// DispId numbers rise from 0 in declaration order, and late-bound callers invoke members by
    /// these numbers. Renumbering, inserting or reordering members changes the ids those callers
    /// depend on.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    public System.Data.SerializationFormat RemotingFormat
    {
      get { return _DataSet.RemotingFormat; }
      set { _DataSet.RemotingFormat = value; }
    }

    [System.Runtime.InteropServices.DispId(1)]
    public System.Data.SchemaSerializationMode SchemaSerializationMode
    {
      get { return _DataSet.SchemaSerializationMode; }
      set { _DataSet.SchemaSerializationMode = value; }
    }

    [System.Runtime.InteropServices.DispId(2)]
    public bool CaseSensitive
    {
      get { return _DataSet.CaseSensitive; }
      set { _DataSet.CaseSensitive = value; }
    }

    [System.Runtime.InteropServices.DispId(3)]
    public DataViewManager DefaultViewManager
    {
      // The cast runs on every read, so each access converts the current System view manager
      // instead of returning a stored wrapper. ExtendedProperties, Relations and Tables follow the
      // same pattern.
      get { return (DataViewManager)_DataSet.DefaultViewManager; }
    }

    [System.Runtime.InteropServices.DispId(4)]
    public bool EnforceConstraints
    {
      get { return _DataSet.EnforceConstraints; }
      set { _DataSet.EnforceConstraints = value; }
    }

    [System.Runtime.InteropServices.DispId(5)]
    public string DataSetName
    {
      get { return _DataSet.DataSetName; }
      set { _DataSet.DataSetName = value; }
    }

    [System.Runtime.InteropServices.DispId(6)]
    public string Namespace
    {
      get { return _DataSet.Namespace; }
      set { _DataSet.Namespace = value; }
    }

    [System.Runtime.InteropServices.DispId(7)]
    public string Prefix
    {
      get { return _DataSet.Prefix; }
      set { _DataSet.Prefix = value; }
    }

    [System.Runtime.InteropServices.DispId(8)]
    public PropertyCollection ExtendedProperties
    {
      // Changes made through the returned collection reach the inner DataSet's extended
      // properties, because it comes from the live property on each read.
      get { return (PropertyCollection)_DataSet.ExtendedProperties; }
    }

    [System.Runtime.InteropServices.DispId(9)]
    public bool HasErrors
    {
      get { return _DataSet.HasErrors; }
    }

    [System.Runtime.InteropServices.DispId(10)]
    public bool IsInitialized
    {
      get { return _DataSet.IsInitialized; }
    }

    [System.Runtime.InteropServices.DispId(11)]
    public VallaRel.Globalization.CultureInfo Locale
    {
      // Locale is converted to a VallaRel CultureInfo on read and back to a System CultureInfo on
      // write, so callers never handle the System type directly.
      get { return (VallaRel.Globalization.CultureInfo)_DataSet.Locale; }
      set { _DataSet.Locale = (System.Globalization.CultureInfo)value; }
    }

    [System.Runtime.InteropServices.DispId(12)]
    public VallaRel.ComponentModel.ISite Site
    {
      get
      {
        // Site, Container, DesignMode, Dispose and GetService are reached through a cast to
        // MarshalByValueComponent, the base class that declares them. The raw Site is wrapped as a
        // VallaRel ISite before it is returned.
        return (((System.ComponentModel.MarshalByValueComponent)_DataSet).Site)
          .Wrap<VallaRel.ComponentModel.ISite>();
      }
      // The setter unwraps the incoming VallaRel ISite to the System interface before storing it,
      // mirroring the getter's Wrap.
      set { ((System.ComponentModel.MarshalByValueComponent)_DataSet).Site = value.UnWrap<System.ComponentModel.ISite>(); }
    }

    [System.Runtime.InteropServices.DispId(13)]
    public DataRelationCollection Relations
    {
      get { return (DataRelationCollection)_DataSet.Relations; }
    }

    [System.Runtime.InteropServices.DispId(14)]
    public DataTableCollection Tables
    {
      get { return (DataTableCollection)_DataSet.Tables; }
    }

    [System.Runtime.InteropServices.DispId(15)]
    public VallaRel.ComponentModel.IContainer Container
    {
      get
      {
        return (((System.ComponentModel.MarshalByValueComponent)_DataSet).Container)
          .Wrap<VallaRel.ComponentModel.IContainer>();
      }
    }

    [System.Runtime.InteropServices.DispId(16)]
    public bool DesignMode
    {
      get { return ((System.ComponentModel.MarshalByValueComponent)_DataSet).DesignMode; }
    }

    /// <summary>
    /// The anonymous delegate adapts the System signature to the VallaRel handler by casting the
    /// event args. KeepHandler receives the event name, the inner instance, the caller's handler
    /// and that adapter, and whatever it returns is attached. A null handler is ignored.
    /// </summary>
    [System.Runtime.InteropServices.DispId(17)]
    public void Add_MergeFailed(MergeFailedEventHandler Event)
    {
      if (Event != null)
      {
        _DataSet.MergeFailed += ClrEventCallbacks.Instance.KeepHandler<System.Data.MergeFailedEventHandler>("MergeFailed", _DataSet, Event, delegate(object sender, System.Data.MergeFailedEventArgs e) {
          Event((object)sender, (MergeFailedEventArgs)e);
        });
      }
    }

    /// <summary>
    /// Detaches whatever TakeHandler returns for the same name, instance and handler. The adapter
    /// built here is a new delegate object, so detaching the handler attached by Add_MergeFailed
    /// depends on TakeHandler returning the delegate that KeepHandler handed out. A null handler is
    /// ignored.
    /// </summary>
    [System.Runtime.InteropServices.DispId(18)]
    public void Remove_MergeFailed(MergeFailedEventHandler Event)
    {
      if (Event != null)
      {
        _DataSet.MergeFailed -= ClrEventCallbacks.Instance.TakeHandler<System.Data.MergeFailedEventHandler>("MergeFailed", _DataSet, Event, delegate(object sender, System.Data.MergeFailedEventArgs e) {
          Event((object)sender, (MergeFailedEventArgs)e);
        });
      }
    }

    /// <summary>
    /// Registers a native callback with no null check. The object pointer and function pointer go
    /// to ClrEventCallbacks unchanged, keyed by the event name and the inner instance.
    /// </summary>
    [System.Runtime.InteropServices.DispId(19)]
    public void Add_MergeFailed(
      IntPtr DelphiObject, 
      IntPtr FunctionPointer
    )
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack(
        "MergeFailed",
        _DataSet,
        DelphiObject, 
        FunctionPointer);
    }

    /// <summary>
    /// Only the function pointer identifies the registration to drop, so the object pointer given
    /// to the matching Add_MergeFailed is not passed here.
    /// </summary>
    [System.Runtime.InteropServices.DispId(20)]
    public void Remove_MergeFailed(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("MergeFailed", _DataSet, FunctionPointer);
    }

    /// <summary>
    /// Registers a Delegate together with the object pointer under the same event key. The matching
    /// removal below takes the Delegate alone.
    /// </summary>
    [System.Runtime.InteropServices.DispId(21)]
    public void Add_MergeFailed(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("MergeFailed", _DataSet, DelphiObject, ADelegate);
    }

    [System.Runtime.InteropServices.DispId(22)]
    public void Remove_MergeFailed(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("MergeFailed", _DataSet, ADelegate);
    }

    /// <summary>
    /// Same adapter pattern as MergeFailed. The Initialized event of a DataSet fires when EndInit
    /// completes.
    /// </summary>
    [System.Runtime.InteropServices.DispId(23)]
    public void Add_Initialized(EventHandler Event)
    {
      if (Event != null)
      {
        _DataSet.Initialized += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Initialized", _DataSet, Event, delegate(object sender, System.EventArgs e) {
          Event((object)sender, (EventArgs)e);
        });
      }
    }

    /// <summary>
    /// Same rule as Remove_MergeFailed: detaching depends on TakeHandler returning the delegate
    /// stored by Add_Initialized, not the new adapter built here.
    /// </summary>
    [System.Runtime.InteropServices.DispId(24)]
    public void Remove_Initialized(EventHandler Event)
    {
      if (Event != null)
      {
        _DataSet.Initialized -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Initialized", _DataSet, Event, delegate(object sender, System.EventArgs e) {
          Event((object)sender, (EventArgs)e);
        });
      }
    }

    /// <summary>
    /// Pointer-pair registration for Initialized, keyed the same way as the MergeFailed variant.
    /// </summary>
    [System.Runtime.InteropServices.DispId(25)]
    public void Add_Initialized(
      IntPtr DelphiObject, 
      IntPtr FunctionPointer
    )
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack(
        "Initialized",
        _DataSet,
        DelphiObject, 
        FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(26)]
    public void Remove_Initialized(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Initialized", _DataSet, FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(27)]
    public void Add_Initialized(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("Initialized", _DataSet, DelphiObject, ADelegate);
    }

    [System.Runtime.InteropServices.DispId(28)]
    public void Remove_Initialized(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Initialized", _DataSet, ADelegate);
    }

    /// <summary>
    /// Disposed is declared on MarshalByValueComponent, hence the casts. The cast does not change
    /// the reference, so the key object is the same inner instance used by the pointer and Delegate
    /// variants below.
    /// </summary>
    [System.Runtime.InteropServices.DispId(29)]
    public void Add_Disposed(EventHandler Event)
    {
      if (Event != null)
      {
        ((System.ComponentModel.MarshalByValueComponent)_DataSet).Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", ((System.ComponentModel.MarshalByValueComponent)_DataSet), Event, delegate(object sender, System.EventArgs e) {
          Event((object)sender, (EventArgs)e);
        });
      }
    }

    /// <summary>
    /// Mirrors Add_Disposed. Removal works only if TakeHandler returns the delegate stored for this
    /// name, instance and handler.
    /// </summary>
    [System.Runtime.InteropServices.DispId(30)]
    public void Remove_Disposed(EventHandler Event)
    {
      if (Event != null)
      {
        ((System.ComponentModel.MarshalByValueComponent)_DataSet).Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", ((System.ComponentModel.MarshalByValueComponent)_DataSet), Event, delegate(object sender, System.EventArgs e) {
          Event((object)sender, (EventArgs)e);
        });
      }
    }

    /// <summary>
    /// Passes _DataSet uncast as the key, which is the same object the managed Disposed variants
    /// use.
    /// </summary>
    [System.Runtime.InteropServices.DispId(31)]
    public void Add_Disposed(
      IntPtr DelphiObject, 
      IntPtr FunctionPointer
    )
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack(
        "Disposed",
        _DataSet,
        DelphiObject, 
        FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(32)]
    public void Remove_Disposed(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _DataSet, FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(33)]
    public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _DataSet, DelphiObject, ADelegate);
    }

    [System.Runtime.InteropServices.DispId(34)]
    public void Remove_Disposed(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _DataSet, ADelegate);
    }

    /// <summary>
    /// Both arguments are cast to their System serialization types before the inner DataSet fills
    /// the info.
    /// </summary>
    [System.Runtime.InteropServices.DispId(35)]
    public void GetObjectData(
      VallaRel.Runtime.Serialization.SerializationInfo info,
      VallaRel.Runtime.Serialization.StreamingContext context
    )
    {
        _DataSet.GetObjectData(
          (System.Runtime.Serialization.SerializationInfo)info,
          (System.Runtime.Serialization.StreamingContext)(context)
        );
    }

    /// <summary>
    /// Commits pending row edits in every table. Afterwards HasChanges returns false, and
    /// GetChanges returns null until a row changes again.
    /// </summary>
    [System.Runtime.InteropServices.DispId(36)]
    public void AcceptChanges()
    {
      _DataSet.AcceptChanges();
    }

    /// <summary>
    /// Pair with EndInit. IsInitialized reads false between the two calls.
    /// </summary>
    [System.Runtime.InteropServices.DispId(37)]
    public void BeginInit()
    {
      _DataSet.BeginInit();
    }

    /// <summary>
    /// Completes initialization begun by BeginInit, at which point Initialized handlers registered
    /// above are raised.
    /// </summary>
    [System.Runtime.InteropServices.DispId(38)]
    public void EndInit()
    {
      _DataSet.EndInit();
    }

    /// <summary>
    /// Removes all rows from every table but keeps tables, columns and relations. Reset, further
    /// down, also drops the schema.
    /// </summary>
    [System.Runtime.InteropServices.DispId(39)]
    public void Clear()
    {
      _DataSet.Clear();
    }

    /// <summary>
    /// Copies only the schema, with no rows. The cast goes through the implicit operator, so the
    /// copy gets a fresh wrapper.
    /// </summary>
    [System.Runtime.InteropServices.DispId(40)]
    public DataSet Clone()
    {
      return (DataSet)_DataSet.Clone();
    }

    /// <summary>
    /// Copies both schema and rows into a new, independent DataSet, wrapped through the implicit
    /// operator.
    /// </summary>
    [System.Runtime.InteropServices.DispId(41)]
    public DataSet Copy()
    {
      return (DataSet)_DataSet.Copy();
    }

    [System.Runtime.InteropServices.DispId(42)]
    public DataSet GetChanges()
    {
      // With no pending changes the System call returns null, and the implicit operator maps that
      // null to a null wrapper. For example, calling this right after AcceptChanges yields null,
      // not an empty DataSet.
      return (DataSet)_DataSet.GetChanges();
    }

    [System.Runtime.InteropServices.DispId(43)]
    public DataSet GetChanges(System.Data.DataRowState rowStates)
    {
      // rowStates is a flags value. Passing Added combined with Modified, for example, returns
      // only inserted and edited rows, or null when none match.
      return (DataSet)_DataSet.GetChanges(rowStates);
    }

    [System.Runtime.InteropServices.DispId(44)]
    public string GetXml()
    {
      // Returns the data as an XML string without an inline schema. Use GetXmlSchema for the
      // schema alone.
      return _DataSet.GetXml();
    }

    [System.Runtime.InteropServices.DispId(45)]
    public string GetXmlSchema()
    {
      return _DataSet.GetXmlSchema();
    }

    [System.Runtime.InteropServices.DispId(46)]
    public bool HasChanges()
    {
      return _DataSet.HasChanges();
    }

    [System.Runtime.InteropServices.DispId(47)]
    public bool HasChanges(System.Data.DataRowState rowStates)
    {
      return _DataSet.HasChanges(rowStates);
    }

    [System.Runtime.InteropServices.DispId(48)]
    public void InferXmlSchema(
      VallaRel.Xml.XmlReader reader,
      StringArray nsArray
    )
    {
        // nsArray is converted to string[] and lists namespaces to leave out while inferring. The
        // reader is cast to its System type first.
        _DataSet.InferXmlSchema(
          (System.Xml.XmlReader)reader,
          (string[])(nsArray)
        );
    }

    [System.Runtime.InteropServices.DispId(49)]
    public void InferXmlSchema(
      VallaRel.IO.Stream stream,
      StringArray nsArray
    )
    {
        _DataSet.InferXmlSchema(
          (System.IO.Stream)stream,
          (string[])(nsArray)
        );
    }

    [System.Runtime.InteropServices.DispId(50)]
    public void InferXmlSchema(
      VallaRel.IO.TextReader reader,
      StringArray nsArray
    )
    {
        _DataSet.InferXmlSchema(
          (System.IO.TextReader)reader,
          (string[])(nsArray)
        );
    }

    [System.Runtime.InteropServices.DispId(51)]
    public void InferXmlSchema(
      string fileName,
      StringArray nsArray
    )
    {
        _DataSet.InferXmlSchema(
          fileName,
          (string[])(nsArray)
        );
    }

    [System.Runtime.InteropServices.DispId(52)]
    public void ReadXmlSchema(VallaRel.Xml.XmlReader reader)
    {
        // Loads only the schema, adding tables and columns. No rows are read.
        _DataSet.ReadXmlSchema(
          (System.Xml.XmlReader)reader
        );
    }

    [System.Runtime.InteropServices.DispId(53)]
    public void ReadXmlSchema(VallaRel.IO.Stream stream)
    {
        _DataSet.ReadXmlSchema(
          (System.IO.Stream)stream
        );
    }

    [System.Runtime.InteropServices.DispId(54)]
    public void ReadXmlSchema(VallaRel.IO.TextReader reader)
    {
        _DataSet.ReadXmlSchema(
          (System.IO.TextReader)reader
        );
    }

    [System.Runtime.InteropServices.DispId(55)]
    public void ReadXmlSchema(string fileName)
    {
      // Reads the schema from the named file. No rows are read.
      _DataSet.ReadXmlSchema(fileName);
    }

    [System.Runtime.InteropServices.DispId(56)]
    public void WriteXmlSchema(VallaRel.IO.Stream stream)
    {
        // Writes only the schema. WriteXml below writes the data.
        _DataSet.WriteXmlSchema(
          (System.IO.Stream)stream
        );
    }

    [System.Runtime.InteropServices.DispId(57)]
    public void WriteXmlSchema(
      VallaRel.IO.Stream stream,
      GenericConverter multipleTargetConverter
    )
    {
        // The adapter unwraps multipleTargetConverter on each call the schema writer makes and
        // casts the result to Converter<Type,string>, which turns a type into the name written in
        // the schema. A wrapped object of any other delegate type raises InvalidCastException at
        // the first such call, not here.
        _DataSet.WriteXmlSchema(
          (System.IO.Stream)stream,
          delegate(System.Type input) {
            return
              ((System.Converter<System.Type, string>)
                multipleTargetConverter.UnwrapObject())
              (input);
          }
        );
    }

    [System.Runtime.InteropServices.DispId(58)]
    public void WriteXmlSchema(string fileName)
    {
      _DataSet.WriteXmlSchema(fileName);
    }

    [System.Runtime.InteropServices.DispId(59)]
    public void WriteXmlSchema(
      string fileName,
      GenericConverter multipleTargetConverter
    )
    {
        // Same converter adapter as the stream overload, writing to the named file.
        _DataSet.WriteXmlSchema(
          fileName,
          delegate(System.Type input) {
            return
              ((System.Converter<System.Type, string>)
                multipleTargetConverter.UnwrapObject())
              (input);
          }
        );
    }

    [System.Runtime.InteropServices.DispId(60)]
    public void WriteXmlSchema(VallaRel.IO.TextWriter writer)
    {
        _DataSet.WriteXmlSchema(
          (System.IO.TextWriter)writer
        );
    }

    [System.Runtime.InteropServices.DispId(61)]
    public void WriteXmlSchema(
      VallaRel.IO.TextWriter writer,
      GenericConverter multipleTargetConverter
    )
    {
        // Same per-call unwrap and cast as the other converter overloads, writing to a TextWriter.
        _DataSet.WriteXmlSchema(
          (System.IO.TextWriter)writer,
          delegate(System.Type input) {
            return
              ((System.Converter<System.Type, string>)
                multipleTargetConverter.UnwrapObject())
                (input);
          }
        );
    }

    [System.Runtime.InteropServices.DispId(62)]
    public void WriteXmlSchema(VallaRel.Xml.XmlWriter writer)
    {
        _DataSet.WriteXmlSchema(
          (System.Xml.XmlWriter)writer
        );
    }

    [System.Runtime.InteropServices.DispId(63)]
    public void WriteXmlSchema(
      VallaRel.Xml.XmlWriter writer,
      GenericConverter multipleTargetConverter
    )
    {
        // Same converter adapter, writing to an XmlWriter.
        _DataSet.WriteXmlSchema(
          (System.Xml.XmlWriter)writer,
          delegate(System.Type input) {
            return
              ((System.Converter<System.Type, string>)
                multipleTargetConverter.UnwrapObject())
                (input);
          }
        );
    }

    [System.Runtime.InteropServices.DispId(64)]
    public System.Data.XmlReadMode ReadXml(VallaRel.Xml.XmlReader reader)
    {
        // The returned XmlReadMode reports which mode the read actually used.
        return _DataSet.ReadXml(
          (System.Xml.XmlReader)reader
        );
    }

    [System.Runtime.InteropServices.DispId(65)]
    public System.Data.XmlReadMode ReadXml(VallaRel.IO.Stream stream)
    {
        return _DataSet.ReadXml(
          (System.IO.Stream)stream
        );
    }

    [System.Runtime.InteropServices.DispId(66)]
    public System.Data.XmlReadMode ReadXml(VallaRel.IO.TextReader reader)
    {
        return _DataSet.ReadXml(
          (System.IO.TextReader)reader
        );
    }

    [System.Runtime.InteropServices.DispId(67)]
    public System.Data.XmlReadMode ReadXml(string fileName)
    {
      // Reads schema and data from the named file and returns the mode that was actually used.
      return _DataSet.ReadXml(fileName);
    }

    [System.Runtime.InteropServices.DispId(68)]
    public System.Data.XmlReadMode ReadXml(
      VallaRel.Xml.XmlReader reader,
      System.Data.XmlReadMode mode
    )
    {
        // The mode in effect can differ from the one requested. Asking for Auto, for example,
        // returns the concrete mode the reader settled on, such as InferSchema or ReadSchema.
        return _DataSet.ReadXml(
          (System.Xml.XmlReader)reader,
          mode
        );
    }

    [System.Runtime.InteropServices.DispId(69)]
    public System.Data.XmlReadMode ReadXml(
      VallaRel.IO.Stream stream,
      System.Data.XmlReadMode mode
    )
    {
        return _DataSet.ReadXml(
          (System.IO.Stream)stream,
          mode
        );
    }

    [System.Runtime.InteropServices.DispId(70)]
    public System.Data.XmlReadMode ReadXml(
      VallaRel.IO.TextReader reader,
      System.Data.XmlReadMode mode
    )
    {
        return _DataSet.ReadXml(
          (System.IO.TextReader)reader,
          mode
        );
    }

    [System.Runtime.InteropServices.DispId(71)]
    public System.Data.XmlReadMode ReadXml(
      string fileName,
      System.Data.XmlReadMode mode
    )
    {
      return _DataSet.ReadXml(fileName, mode);
    }

    [System.Runtime.InteropServices.DispId(72)]
    public void WriteXml(VallaRel.IO.Stream stream)
    {
        // Writes rows as XML without an inline schema. The overloads taking an XmlWriteMode can
        // add a schema or write a DiffGram.
        _DataSet.WriteXml(
          (System.IO.Stream)stream
        );
    }

    [System.Runtime.InteropServices.DispId(73)]
    public void WriteXml(VallaRel.IO.TextWriter writer)
    {
        _DataSet.WriteXml(
          (System.IO.TextWriter)writer
        );
    }

    [System.Runtime.InteropServices.DispId(74)]
    public void WriteXml(VallaRel.Xml.XmlWriter writer)
    {
        _DataSet.WriteXml(
          (System.Xml.XmlWriter)writer
        );
    }

    [System.Runtime.InteropServices.DispId(75)]
    public void WriteXml(string fileName)
    {
      _DataSet.WriteXml(fileName);
    }

    [System.Runtime.InteropServices.DispId(76)]
    public void WriteXml(
      VallaRel.IO.Stream stream,
      System.Data.XmlWriteMode mode
    )
    {
        // mode chooses the output: WriteSchema adds an inline schema, and DiffGram writes original
        // and current row versions.
        _DataSet.WriteXml(
          (System.IO.Stream)stream,
          mode
        );
    }

    [System.Runtime.InteropServices.DispId(77)]
    public void WriteXml(
      VallaRel.IO.TextWriter writer,
      System.Data.XmlWriteMode mode
    )
    {
        _DataSet.WriteXml(
          (System.IO.TextWriter)writer,
          mode
        );
    }

    [System.Runtime.InteropServices.DispId(78)]
    public void WriteXml(
      VallaRel.Xml.XmlWriter writer,
      System.Data.XmlWriteMode mode
    )
    {
        _DataSet.WriteXml(
          (System.Xml.XmlWriter)writer,
          mode
        );
    }

    [System.Runtime.InteropServices.DispId(79)]
    public void WriteXml(
      string fileName,
      System.Data.XmlWriteMode mode
    )
    {
      // Writes to the named file using the given XmlWriteMode.
      _DataSet.WriteXml(fileName, mode);
    }

    [System.Runtime.InteropServices.DispId(80)]
    public void Merge(DataSet dataSet)
    {
        // The argument is cast to the raw DataSet through the implicit operator, so the inner
        // instances are merged directly.
        _DataSet.Merge(
          (System.Data.DataSet)dataSet
        );
    }

    [System.Runtime.InteropServices.DispId(81)]
    public void Merge(
      DataSet dataSet, 
      bool preserveChanges
    )
    {
        // With preserveChanges true, rows already changed in this DataSet keep their current
        // values over the incoming ones.
        _DataSet.Merge(
          (System.Data.DataSet)dataSet,
          preserveChanges
        );
    }

    [System.Runtime.InteropServices.DispId(82)]
    public void Merge(
      DataSet dataSet, 
      bool preserveChanges, 
      System.Data.MissingSchemaAction missingSchemaAction
    )
    {
        // missingSchemaAction decides what happens to incoming tables and columns absent here, for
        // example adding them or ignoring them.
        _DataSet.Merge(
          (System.Data.DataSet)dataSet,
          preserveChanges,
          missingSchemaAction
        );
    }

    [System.Runtime.InteropServices.DispId(83)]
    public void Merge(DataTable table)
    {
        // The table is cast to its System type before it is merged into the inner instance.
        _DataSet.Merge(
          (System.Data.DataTable)table
        );
    }

    [System.Runtime.InteropServices.DispId(84)]
    public void Merge(
      DataTable table, 
      bool preserveChanges, 
      System.Data.MissingSchemaAction missingSchemaAction
    )
    {
        _DataSet.Merge(
          (System.Data.DataTable)table,
          preserveChanges,
          missingSchemaAction
        );
    }

    [System.Runtime.InteropServices.DispId(85)]
    public void Merge(DataRowArray rows)
    {
        // rows is converted to DataRow[] before merging. Each row merges into the table matching
        // its own table's name.
        _DataSet.Merge(
          (System.Data.DataRow[])rows
        );
    }

    [System.Runtime.InteropServices.DispId(86)]
    public void Merge(
      DataRowArray rows, 
      bool preserveChanges, 
      System.Data.MissingSchemaAction missingSchemaAction
    )
    {
        _DataSet.Merge(
          (System.Data.DataRow[])rows,
          preserveChanges,
          missingSchemaAction
        );
    }

    [System.Runtime.InteropServices.DispId(87)]
    public void RejectChanges()
    {
      // Rolls back every uncommitted edit since the last AcceptChanges.
      _DataSet.RejectChanges();
    }

    [System.Runtime.InteropServices.DispId(88)]
    public void Reset()
    {
      // Returns the DataSet to its original state, dropping tables and relations along with the
      // rows.
      _DataSet.Reset();
    }

    [System.Runtime.InteropServices.DispId(89)]
    public void Load(
      IDataReader reader,
      System.Data.LoadOption loadOption,
      FillErrorEventHandler errorHandler,
      DataTableArray tables
    )
    {
        // The reader is unwrapped to the System interface. The adapter forwards each fill error to
        // errorHandler with the args cast to the VallaRel type. Result sets fill the given tables
        // in order, so the first result goes to the first table.
        _DataSet.Load(
          reader.UnWrap<System.Data.IDataReader>(),
          loadOption,
          delegate(object sender, System.Data.FillErrorEventArgs e) {
            errorHandler((object)sender, (FillErrorEventArgs)e);
          },
          (System.Data.DataTable[])(tables)
        );
    }

    [System.Runtime.InteropServices.DispId(90)]
    public void Load(
      IDataReader reader,
      System.Data.LoadOption loadOption,
      DataTableArray tables
    )
    {
        // Same loading order without an error handler: one result set per table, in array order.
        _DataSet.Load(
          reader.UnWrap<System.Data.IDataReader>(),
          loadOption,
          (System.Data.DataTable[])(tables)
        );
    }

    [System.Runtime.InteropServices.DispId(91)]
    public void Load(
      IDataReader reader,
      System.Data.LoadOption loadOption,
      StringArray tables
    )
    {
        // Here tables holds names. Result sets are loaded in order into tables with those names.
        _DataSet.Load(
          reader.UnWrap<System.Data.IDataReader>(),
          loadOption,
          (string[])(tables)
        );
    }

    [System.Runtime.InteropServices.DispId(92)]
    public DataTableReader CreateDataReader()
    {
      // The reader returns one result set per table, in the order of Tables.
      return (DataTableReader)_DataSet.CreateDataReader();
    }

    [System.Runtime.InteropServices.DispId(93)]
    public DataTableReader CreateDataReader(DataTableArray dataTables)
    {
        // Restricts the reader to the given tables, in the given order.
        return (DataTableReader)_DataSet.CreateDataReader(
          (System.Data.DataTable[])dataTables
        );
    }

    /// <summary>
    /// Disposes the shared inner instance, which affects every wrapper around it and raises
    /// Disposed.
    /// </summary>
    [System.Runtime.InteropServices.DispId(94)]
    public void Dispose()
    {
      ((System.ComponentModel.MarshalByValueComponent)_DataSet).Dispose();
    }

    [System.Runtime.InteropServices.DispId(95)]
    public object GetService(Type service)
    {
        // Returns the raw service object. GetService_ returns the same lookup wrapped as a
        // ClrObject.
        return ((System.ComponentModel.MarshalByValueComponent)_DataSet).GetService(
          (System.Type)service
        );
    }

    [System.Runtime.InteropServices.DispId(96)]
    public ClrObject GetService_(Type service)
    {
      // Same lookup as GetService, converted with AsClrObject before it is returned.
      return (((System.ComponentModel.MarshalByValueComponent)_DataSet).GetService((System.Type)service))
        .AsClrObject();
    }

    [System.Runtime.InteropServices.DispId(97)]
    public override string ToString()
    {
      // Returns the inner instance's string, not a description of this wrapper.
      return _DataSet.ToString();
    }

    [System.Runtime.InteropServices.DispId(98)]
    public override bool Equals(object obj)
    {
      // Compares the inner instance with the unwrapped argument, so two distinct wrappers over one
      // DataSet compare equal.
      return _DataSet.Equals(obj.UnwrapObject());
    }

    [System.Runtime.InteropServices.DispId(99)]
    public bool Equals(ClrObject obj)
    {
      return _DataSet.Equals(obj.UnwrapObject());
    }

    [System.Runtime.InteropServices.DispId(100)]
    public override int GetHashCode()
    {
      // Hashes the inner instance so that it stays consistent with Equals above.
      return _DataSet.GetHashCode();
    }

    [System.Runtime.InteropServices.DispId(101)]
    public VallaRel.ComponentModel.MarshalByValueComponent 
      AsMarshalByValueComponent()
    {
      // The As methods each wrap the inner instance as a view of one of its base classes or
      // interfaces. None of them copies data.
      return _DataSet.Wrap<VallaRel.ComponentModel.MarshalByValueComponent>();
    }

    [System.Runtime.InteropServices.DispId(102)]
    public VallaRel.ComponentModel.IComponent AsIComponent()
    {
      return _DataSet.Wrap<VallaRel.ComponentModel.IComponent>();
    }

    [System.Runtime.InteropServices.DispId(103)]
    public IDisposable AsIDisposable()
    {
      return _DataSet.Wrap<IDisposable>();
    }

    [System.Runtime.InteropServices.DispId(104)]
    public IServiceProvider AsIServiceProvider()
    {
      return _DataSet.Wrap<IServiceProvider>();
    }

    [System.Runtime.InteropServices.DispId(105)]
    public VallaRel.ComponentModel.IListSource AsIListSource()
    {
      return _DataSet.Wrap<VallaRel.ComponentModel.IListSource>();
    }

    [System.Runtime.InteropServices.DispId(106)]
    public VallaRel.Xml.Serialization.IXmlSerializable
      AsIXmlSerializable()
    {
      return _DataSet.Wrap<VallaRel.Xml.Serialization.IXmlSerializable>();
    }

    [System.Runtime.InteropServices.DispId(107)]
    public VallaRel.ComponentModel.ISupportInitializeNotification
      AsISupportInitializeNotification()
    {
      return
        _DataSet.Wrap<VallaRel.ComponentModel.ISupportInitializeNotification>();
    }

    [System.Runtime.InteropServices.DispId(108)]
    public VallaRel.ComponentModel.ISupportInitialize
      AsISupportInitialize()
    {
      return _DataSet.Wrap<VallaRel.ComponentModel.ISupportInitialize>();
    }

    [System.Runtime.InteropServices.DispId(109)]
    public VallaRel.Runtime.Serialization.ISerializable
      AsISerializable()
    {
      return _DataSet.Wrap<VallaRel.Runtime.Serialization.ISerializable>();
    }

    [System.Runtime.InteropServices.DispId(110)]
    public Type GetType()
    {
      // Reports the inner instance's type, such as System.Data.DataSet, where object.GetType on
      // this wrapper would report the wrapper's own class.
      return (Type)_DataSet.GetType();
    }

    [System.Runtime.InteropServices.DispId(111)]
    public Type GetWrappedType()
    {
      // base.GetType gives this wrapper's own runtime type, the opposite of GetType above.
      return (Type)base.GetType();
    }

    [System.Runtime.InteropServices.DispId(112)]
    public object Unwrap()
    {
      // Returns the same instance the implicit operator to System.Data.DataSet yields.
      return _DataSet;
    }

    [System.Runtime.InteropServices.DispId(113)]
    public IntPtr AsPointer()
    {
      // The pointer is produced from the inner instance, not from this wrapper.
      return _DataSet.AsPointer();
    }

    [System.Runtime.InteropServices.DispId(114)]
    public ClrObject AsClrObject()
    {
      // Same result as converting this wrapper to ClrObject with the implicit operator.
      return _DataSet.AsClrObject();
    }
  }
}
