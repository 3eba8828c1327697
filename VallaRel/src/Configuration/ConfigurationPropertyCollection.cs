using System;

namespace VallaRel.Configuration;

/// <summary>
///     A collection of objects.
/// </summary>
public class ConfigurationPropertyCollection : IClrObject
{
#region members
    /// <summary>
    /// The framework collection that every member below forwards to. It is assigned only in the
    /// constructors and never replaced, so each wrapper stays bound to one collection for its whole
    /// life.
    /// </summary>
    private System.Configuration.ConfigurationPropertyCollection _ConfigurationPropertyCollection;
#endregion


#region Constructors

    /// <summary>
    ///     A collection of objects. (from an object of the same type, for componibility)
    /// </summary>
    /// <param name="configurationPropertyCollection">
    /// </param>
    public ConfigurationPropertyCollection(System.Configuration.ConfigurationPropertyCollection
        configurationPropertyCollection) =>
        _ConfigurationPropertyCollection = configurationPropertyCollection;

    /// <summary>
    ///     A collection of objects.
    /// </summary>
    public ConfigurationPropertyCollection() => _ConfigurationPropertyCollection =
        new System.Configuration.ConfigurationPropertyCollection();

#endregion

#region operators

    /// <summary>
    ///     Implicit cast from System.Configuration.ConfigurationPropertyCollection to VallaRel.ConfigurationPropertyCollection
    /// </summary>
    /// <param name="configurationPropertyCollection">
    /// </param>
    public static implicit operator ConfigurationPropertyCollection(
        System.Configuration.ConfigurationPropertyCollection configurationPropertyCollection)
    {
        // A null framework collection becomes a null wrapper rather than a wrapper around null.
        // This lets null pass through the conversion in both directions.
        if (configurationPropertyCollection != null) return new ConfigurationPropertyCollection(configurationPropertyCollection);
        // Null in gives null out, mirroring the reverse conversion below.
        return null;
    }

    /// <summary>
    ///     Implicit cast from VallaRel.ConfigurationPropertyCollection to System.Configuration.ConfigurationPropertyCollection
    /// </summary>
    /// <param name="configurationPropertyCollection">
    /// </param>
    public static implicit operator System.Configuration.ConfigurationPropertyCollection(
        ConfigurationPropertyCollection configurationPropertyCollection)
    {
        // The inner collection is handed back as the same instance, not a copy. Changes made
        // through either reference are seen by the other.
        if (configurationPropertyCollection != null) return configurationPropertyCollection._ConfigurationPropertyCollection;
        // A null wrapper converts to a null framework collection, so callers do not need a
        // separate null check before casting.
        return null;
    }

    /// <summary>
    ///     Implicit cast from VallaRel.ClrObject to VallaRel.ConfigurationPropertyCollection
    /// </summary>
    /// <param name="rObject">
    /// </param>
    public static implicit operator ConfigurationPropertyCollection(ClrObject rObject)
    {
        // The unwrapped value is cast directly. If the ClrObject holds anything other than a
        // framework ConfigurationPropertyCollection, this throws InvalidCastException instead of
        // returning null.
        if (rObject != null)
            return new ConfigurationPropertyCollection(
                (System.Configuration.ConfigurationPropertyCollection)
                VallaRel.Common.ClrUtils.UnwrapObject(rObject));
        // Only a null ClrObject yields null. A non-null ClrObject always produces a new wrapper or
        // an exception.
        return null;
    }

    /// <summary>
    ///     Implicit cast from VallaRel.ConfigurationPropertyCollection to VallaRel.ClrObject
    /// </summary>
    /// <param name="configurationPropertyCollection">
    /// </param>
    public static implicit operator ClrObject(ConfigurationPropertyCollection configurationPropertyCollection)
    {
        // The ClrObject is built around the inner framework collection, not around this wrapper.
        // Converting it back through the operator above therefore gives a new wrapper over the
        // same collection.
        if (configurationPropertyCollection != null)
            return VallaRel.Common.ClrUtils.AsClrObject(configurationPropertyCollection._ConfigurationPropertyCollection);
        // Null maps to null, matching the other conversions.
        return null;
    }
#endregion


#region Properties

    /// <summary>
    ///     Count, gets the number of elements actually contained in the <see cref="System.Configuration.ConfigurationPropertyCollection"/>.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    public int Count => _ConfigurationPropertyCollection.Count;

    /// <summary>
    ///     IsSynchronized, gets a value indicating whether access to the <see cref="System.Configuration.ConfigurationPropertyCollection"/> is synchronized (thread-safe).
    /// </summary>
    [System.Runtime.InteropServices.DispId(1)]
    public bool IsSynchronized => _ConfigurationPropertyCollection.IsSynchronized;

    /// <summary>
    ///     SyncRoot, gets an object that can be used to synchronize access to the <see cref="System.Configuration.ConfigurationPropertyCollection"/>.
    /// </summary>
    [System.Runtime.InteropServices.DispId(2)]
    public object SyncRoot => _ConfigurationPropertyCollection.SyncRoot;

    /// <summary>
    ///     SyncRoot, gets an object that can be used to synchronize access to the <see cref="System.Configuration.ConfigurationPropertyCollection"/>.
    /// </summary>
    [System.Runtime.InteropServices.DispId(3)]
    public ClrObject SyncRoot_ => VallaRel.Common.ClrUtils.AsClrObject(_ConfigurationPropertyCollection.SyncRoot);

    /// <summary>
    ///     Gets the element with the specified key.
    /// </summary>
    /// <param name="name">
    ///     Name is the name of the element to get.
    /// </param>
    /// <returns>
    ///     The element with the specified name.
    /// </returns>
    [System.Runtime.InteropServices.DispId(4)]
    public ConfigurationProperty this[string name] => (ConfigurationProperty)_ConfigurationPropertyCollection[name];
#endregion



#region methods

    /// <summary>
    ///     Copies the entire <see cref="System.Configuration.ConfigurationPropertyCollection"/> to a compatible one-dimensional array, starting at the beginning of the target array.
    /// </summary>
    /// <param name="array">
    ///     Array is the one-dimensional array that is the destination of the elements copied from <see cref="System.Configuration.ConfigurationPropertyCollection"/>. The array must have zero-based indexing..
    /// </param>
    /// <param name="index">
    ///     Index is the zero-based index in <paramref name="array"/> at which copying begins.
    /// </param>
    [System.Runtime.InteropServices.DispId(5)]
    public void CopyTo(ConfigurationPropertyArray array, int index) =>
        _ConfigurationPropertyCollection.CopyTo(array, index);

    /// <summary>
    ///     Returns an enumerator that can iterate through the <see cref="System.Configuration.ConfigurationPropertyCollection"/>.
    /// </summary>
    /// <returns>
    ///     An <see cref="System.Collections.IEnumerator"/> for the <see cref="System.Configuration.ConfigurationPropertyCollection"/>.
    /// </returns>
    [System.Runtime.InteropServices.DispId(6)]
    public VallaRel.Collections.IEnumerator GetEnumerator() =>
        VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_ConfigurationPropertyCollection.GetEnumerator());

    /// <summary>
    ///     Determines whether the specified key is in the <see cref="System.Configuration.ConfigurationPropertyCollection"/>.
    /// </summary>
    /// <param name="name">
    ///     Name is the name of the element to locate in <see cref="System.Configuration.ConfigurationPropertyCollection"/>.
    /// </param>
    /// <returns>
    ///     Boolean, true if the element is found; otherwise, false.
    /// </returns>
    [System.Runtime.InteropServices.DispId(7)]
    public bool Contains(string name) => _ConfigurationPropertyCollection.Contains(name);

    /// <summary>
    ///     Adds an element to the <see cref="System.Configuration.ConfigurationPropertyCollection"/>.
    /// </summary>
    /// <param name="property">
    ///     Property is the object to add to the <see cref="System.Configuration.ConfigurationPropertyCollection"/>.
    /// </param>
    [System.Runtime.InteropServices.DispId(8)]
    public void Add(ConfigurationProperty property) => _ConfigurationPropertyCollection.Add(property);

    /// <summary>
    ///     Removes a value from this collection.
    /// </summary>
    /// <param name="name">
    ///     The name of the element to remove.
    /// </param>
    /// <returns>
    ///     A boolean indicating success.
    /// </returns>
    /// <exception cref="System.ArgumentException">
    ///     Thrown when the specified element is locked.
    /// </exception>
    /// <exception cref="System.ArgumentNullException">
    ///     Thrown when the specified name is null.
    /// </exception>
    [System.Runtime.InteropServices.DispId(9)]
    public bool Remove(string name) => _ConfigurationPropertyCollection.Remove(name);

    /// <summary>
    ///     Clears the <see cref="System.Configuration.ConfigurationPropertyCollection"/>.
    /// </summary>
    [System.Runtime.InteropServices.DispId(10)]
    public void Clear() => _ConfigurationPropertyCollection.Clear();

    /// <summary>
    ///     Returns a string that represents the current object.
    /// </summary>
    /// <returns>
    ///     A string that represents the wrapped <see cref="System.Configuration.ConfigurationPropertyCollection"/>.
    /// </returns>
    [System.Runtime.InteropServices.DispId(11)]
    public override string ToString() => _ConfigurationPropertyCollection.ToString();

    /// <summary>
    ///     Determines whether the specified <see cref="System.Object"/> is equal to the current <see cref="System.Object"/>., Pass the object to be compared, generic object.
    /// </summary>
    /// <param name="obj">
    ///     Obj is the <see cref="System.Object"/> to compare with the current <paramref name="obj"/>.
    /// </param>
    /// <returns>
    ///     Boolean, true if the specified <see cref="System.Object"/> is equal to the current <see cref="System.Object"/>; otherwise, false.
    /// </returns>
    [System.Runtime.InteropServices.DispId(12)]
    public override bool Equals(object obj) =>
        _ConfigurationPropertyCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));

    /// <summary>
    /// The argument is unwrapped before comparing. The result is whatever Equals the framework
    /// collection applies against the inner object, not a comparison of the two wrappers.
    /// </summary>
    [System.Runtime.InteropServices.DispId(13)]
    public bool Equals(ClrObject obj) =>
        _ConfigurationPropertyCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));

    /// <summary>
    ///     Serves as a hash function for a particular type.
    /// </summary>
    /// <returns>
    ///     A hash code for the current <see cref="System.Object"/>.
    /// </returns>
    [System.Runtime.InteropServices.DispId(14)]
    public override int GetHashCode() => _ConfigurationPropertyCollection.GetHashCode();

    /// <summary>
    ///     AsICollection returns the ConfigurationPropertyCollection as System.Collections.ICollection.
    /// </summary>
    /// <returns>
    ///     The ConfigurationPropertyCollection represented as an object that implements the System.Collections.ICollection interface.
    /// </returns>
    [System.Runtime.InteropServices.DispId(15)]
    public VallaRel.Collections.ICollection AsICollection() =>
        VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_ConfigurationPropertyCollection);

    /// <summary>
    /// The inner collection itself is wrapped, so enumerating the result walks the same properties
    /// that Count and the indexer see.
    /// </summary>
    [System.Runtime.InteropServices.DispId(16)]
    public VallaRel.Collections.IEnumerable AsIEnumerable() =>
        VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_ConfigurationPropertyCollection);

    /// <summary>
    /// This hides object.GetType on purpose. Late-bound callers see the framework collection's
    /// type, not the wrapper's.
    /// </summary>
    [System.Runtime.InteropServices.DispId(17)]
    public new Type GetType() => _ConfigurationPropertyCollection.GetType();

    /// <summary>
    /// This returns the wrapper's own type. It is the counterpart of the hidden GetType above,
    /// which reports the framework type.
    /// </summary>
    [System.Runtime.InteropServices.DispId(18)]
    public Type GetWrappedType() => base.GetType();

    /// <summary>
    /// This returns the same inner instance, not a copy. Mutating it mutates what this wrapper
    /// exposes.
    /// </summary>
    [System.Runtime.InteropServices.DispId(19)]
    public object Unwrap() => _ConfigurationPropertyCollection;

    /// <summary>
    /// The pointer is taken from the inner framework collection, not from this wrapper.
    /// </summary>
    [System.Runtime.InteropServices.DispId(20)]
    public IntPtr AsPointer() => VallaRel.Common.ClrUtils.AsPointer(_ConfigurationPropertyCollection);

    /// <summary>
    /// This produces the same kind of ClrObject as the implicit conversion: one built around the
    /// inner collection.
    /// </summary>
    [System.Runtime.InteropServices.DispId(21)]
    public ClrObject AsClrObject() => VallaRel.Common.ClrUtils.AsClrObject(_ConfigurationPropertyCollection);

#endregion
}
