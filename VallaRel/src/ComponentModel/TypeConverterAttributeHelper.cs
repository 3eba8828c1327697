/*
 * Exposes TypeConverterAttribute.Default wrapped; the cast's implicit operator builds a new
 * wrapper on every read.
 */
using VallaRel.Common;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel
{
    public class TypeConverterAttributeHelper
    {
        [DispId(0)]
        public TypeConverterAttribute Default_ => (TypeConverterAttribute)System.ComponentModel.TypeConverterAttribute.Default;
    }
}
