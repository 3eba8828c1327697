/*
 * Wraps one System.Resources.ResourceWriter behind DispId-numbered members and ClrObject
 * conversions, forwarding each call to the inner writer. Callers add named entries through the
 * AddResource overloads or AddResourceData, then call Generate, Close or Dispose to write them
 * out. The library rejects further additions once the resources have been generated. Object and
 * ClrObject values pass through ClrUtils.UnwrapObject, while streams and ByteArray values are cast
 * to their System types before reaching the writer.
 */
using System;
using System.Runtime.InteropServices;
namespace VallaRel.Resources {
using Common;
using IO;
public class ResourceWriter : IClrObject {
    private System.Resources.ResourceWriter _ResourceWriter;
    public ResourceWriter(System.Resources.ResourceWriter resourceWriter) {
        _ResourceWriter = resourceWriter;
    }
    public ResourceWriter(string fileName) {
        _ResourceWriter = new System.Resources.ResourceWriter(fileName);
    }
    public ResourceWriter(VallaRel.IO.Stream stream) {
        _ResourceWriter = new System.Resources.ResourceWriter((System.IO.Stream)stream);
    }
    public static implicit operator ResourceWriter(System.Resources.ResourceWriter resourceWriter) { if (resourceWriter != null) return new ResourceWriter(resourceWriter); return null; }
    public static implicit operator System.Resources.ResourceWriter(ResourceWriter resourceWriter) { if (resourceWriter != null) return resourceWriter._ResourceWriter; return null; }
    /// <summary>
    /// The cast throws if the unwrapped object is not a System.Resources.ResourceWriter; a null
    /// ClrObject yields a null wrapper instead.
    /// </summary>
    public static implicit operator ResourceWriter(ClrObject rObject) { if (rObject != (ClrObject) null) return new ResourceWriter((System.Resources.ResourceWriter)ClrUtils.UnwrapObject(rObject)); return null; }
    public static implicit operator ClrObject(ResourceWriter resourceWriter) { if (resourceWriter != null) return ClrUtils.AsClrObject(resourceWriter._ResourceWriter); return null; }
    [DispId(0)]
    public void AddResource(string name, string value) {
        _ResourceWriter.AddResource(name, value);
    }
    [DispId(1)]
    public void AddResource(string name, object value) {
        _ResourceWriter.AddResource(name, ClrUtils.UnwrapObject(value));
    }
    [DispId(2)]
    public void AddResource(string name, ClrObject value) {
        _ResourceWriter.AddResource(name, ClrUtils.UnwrapObject(value));
    }
    [DispId(3)]
    public void AddResource(string name, VallaRel.IO.Stream value) {
        _ResourceWriter.AddResource(name, (System.IO.Stream)value);
    }
    [DispId(4)]
    public void AddResource(string name, VallaRel.IO.Stream value, bool closeAfterWrite) {
        _ResourceWriter.AddResource(name, (System.IO.Stream)value, closeAfterWrite);
    }
    [DispId(5)]
    public void AddResource(string name, ByteArray value) {
        _ResourceWriter.AddResource(name, (byte[])value);
    }
    [DispId(6)]
    public void AddResourceData(string name, string typeName, ByteArray serializedData) {
        _ResourceWriter.AddResourceData(name, typeName, (byte[])serializedData);
    }
    [DispId(7)]
    public void Close() {
        _ResourceWriter.Close();
    }
    [DispId(8)]
    public void Dispose() {
        _ResourceWriter.Dispose();
    }
    [DispId(9)]
    public void Generate() {
        _ResourceWriter.Generate();
    }
    [DispId(10)]
    public override string ToString() {
        return _ResourceWriter.ToString();
    }
    [DispId(11)]
    public override bool Equals(object obj) {
        return _ResourceWriter.Equals(ClrUtils.UnwrapObject(obj));
    }
    [DispId(12)]
    public bool Equals(ClrObject obj) {
        return _ResourceWriter.Equals(ClrUtils.UnwrapObject(obj));
    }
    [DispId(13)]
    public override int GetHashCode() {
        return _ResourceWriter.GetHashCode();
    }
    [DispId(14)]
    public IResourceWriter AsIResourceWriter() {
        return ClrUtils.Wrap<IResourceWriter>(_ResourceWriter);
    }
    [DispId(15)]
    public IDisposable AsIDisposable() {
        return ClrUtils.Wrap<IDisposable>(_ResourceWriter);
    }
    [DispId(16)]
    public Type GetType() {
        return (Type)_ResourceWriter.GetType();
    }
    [DispId(17)]
    public Type GetWrappedType() {
        return (Type)base.GetType();
    }
    [DispId(18)]
    public object Unwrap() {
        return _ResourceWriter;
    }
    [DispId(19)]
    public IntPtr AsPointer() {
        return ClrUtils.AsPointer(_ResourceWriter);
    }
    [DispId(20)]
    public ClrObject AsClrObject() {
        return ClrUtils.AsClrObject(_ResourceWriter);
    }
}
}
