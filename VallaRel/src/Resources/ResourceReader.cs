/*
 * Wraps one System.Resources.ResourceReader so it can be reached through DispId-numbered members
 * and the ClrObject conversions. Every member forwards to the single inner reader held in
 * _ResourceReader. Values crossing the boundary are converted by casts or ClrUtils helpers, such
 * as the byte data from GetResourceData and the enumerator from GetEnumerator. A reader is built
 * from an existing reader, a file name or a wrapper stream. The implicit operators move between
 * wrapper, raw reader and ClrObject, and map null to null.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.InteropServices;
namespace VallaRel.Resources {
using Common;
using Collections;
public class ResourceReader : IClrObject {
    /// <summary>
    /// Set once by a constructor and never reassigned; every member dereferences it, so a wrapper
    /// built around null fails on first use.
    /// </summary>
    private System.Resources.ResourceReader _ResourceReader;
    public ResourceReader(System.Resources.ResourceReader resourceReader) {
        _ResourceReader = resourceReader;
    }
    public ResourceReader(string fileName) {
        _ResourceReader = new System.Resources.ResourceReader(fileName);
    }
    public ResourceReader(VallaRel.IO.Stream stream) {
        _ResourceReader = new System.Resources.ResourceReader((System.IO.Stream)stream);
    }
    public static implicit operator ResourceReader(System.Resources.ResourceReader resourceReader) { if (resourceReader != null) return new ResourceReader(resourceReader); return null; }
    public static implicit operator System.Resources.ResourceReader(ResourceReader resourceReader) { if (resourceReader != null) return resourceReader._ResourceReader; return null; }
    /// <summary>
    /// The cast throws if the unwrapped object is not a System.Resources.ResourceReader.
    /// </summary>
    public static implicit operator ResourceReader(ClrObject rObject) { if (rObject != (ClrObject) null) return new ResourceReader((System.Resources.ResourceReader)ClrUtils.UnwrapObject(rObject)); return null; }
    public static implicit operator ClrObject(ResourceReader resourceReader) { if (resourceReader != null) return ClrUtils.AsClrObject(resourceReader._ResourceReader); return null; }
    [DispId(0)]
    public void Close() {
        _ResourceReader.Close();
    }
    [DispId(1)]
    public void Dispose() {
        _ResourceReader.Dispose();
    }
    [DispId(2)]
    public IDictionaryEnumerator GetEnumerator() {
        return ClrUtils.Wrap<IDictionaryEnumerator>(_ResourceReader.GetEnumerator());
    }
    [DispId(3)]
    public void GetResourceData(string resourceName, out string resourceType, out ByteArray resourceData) {
        resourceData = ClrUtils.GetDefault<ByteArray>();
        // The library call needs a byte[] out argument, so the data lands here first and is
        // converted to ByteArray only after the call returns.
        var resourceData2 = ClrUtils.GetDefault<byte[]>();
        _ResourceReader.GetResourceData(resourceName, out resourceType, out resourceData2);
        resourceData = (ByteArray)resourceData2;
    }
    [DispId(4)]
    public override string ToString() {
        return _ResourceReader.ToString();
    }
    [DispId(5)]
    public override bool Equals(object obj) {
        return _ResourceReader.Equals(ClrUtils.UnwrapObject(obj));
    }
    [DispId(6)]
    public bool Equals(ClrObject obj) {
        return _ResourceReader.Equals(ClrUtils.UnwrapObject(obj));
    }
    [DispId(7)]
    public override int GetHashCode() {
        return _ResourceReader.GetHashCode();
    }
    [DispId(8)]
    public IResourceReader AsIResourceReader() {
        return ClrUtils.Wrap<IResourceReader>(_ResourceReader);
    }
    [DispId(9)]
    public IEnumerable AsIEnumerable() {
        return ClrUtils.Wrap<IEnumerable>(_ResourceReader);
    }
    [DispId(10)]
    public IDisposable AsIDisposable() {
        return ClrUtils.Wrap<IDisposable>(_ResourceReader);
    }
    /// <summary>
    /// Reports the inner reader's runtime type, whereas GetWrappedType below uses base.GetType()
    /// and so reports this wrapper class.
    /// </summary>
    [DispId(11)]
    public Type GetType() {
        return (Type)_ResourceReader.GetType();
    }
    [DispId(12)]
    public Type GetWrappedType() {
        return (Type)base.GetType();
    }
    [DispId(13)]
    public object Unwrap() {
        return _ResourceReader;
    }
    [DispId(14)]
    public IntPtr AsPointer() {
        return ClrUtils.AsPointer(_ResourceReader);
    }
    [DispId(15)]
    public ClrObject AsClrObject() {
        return ClrUtils.AsClrObject(_ResourceReader);
    }
}
}
