/*
 * Wraps one framework TableAttribute and forwards Name, Schema, TypeId and the Object and
 * Attribute methods to the private field. Schema is the only member that writes: its setter
 * changes the inner framework attribute, so the change reaches every holder of that instance. The
 * wrapper is made from a framework instance, a table name, the Attribute form or a ClrObject. It
 * converts back to the framework type or to ClrObject, with null mapping to null.
 */
using System;
using VallaRel.Common;

namespace VallaRel.ComponentModel.DataAnnotations.Schema
{
    using ClrObject = VallaRel.ClrObject;

    /// <summary>
    /// Schema takes dispatch ID 1, so from TypeId on every ID is one above the matching member in
    /// ForeignKeyAttribute, ending with AsClrObject at 17.
    /// </summary>
    public class TableAttribute : IClrObject
    {
        // reference to the underlying implementation
        private System.ComponentModel.DataAnnotations.Schema.TableAttribute _TableAttribute;

        // constructors
        
        public TableAttribute(
            System.ComponentModel.DataAnnotations.Schema.TableAttribute tableAttribute)
        {
            _TableAttribute = tableAttribute;
        }

        public TableAttribute(string name)
        {
            // Only the name is passed in, and Schema keeps whatever the framework constructor
            // leaves until the setter below is used. Any check on name is made by the framework
            // constructor.
            _TableAttribute = 
                new System.ComponentModel.DataAnnotations.Schema.TableAttribute(name);
        }

        public TableAttribute(Attribute attribute) :
            this(ClrUtils.UnWrap<System.ComponentModel.DataAnnotations.Schema.TableAttribute>(attribute))
        { }
        
        // cast operators

        // reference type conversions (CLR)
        
        public static implicit operator TableAttribute(
            System.ComponentModel.DataAnnotations.Schema.TableAttribute tableAttribute)
        {
            // A null framework attribute yields null; otherwise a new wrapper shares the given
            // instance.
            if (!ReferenceEquals(tableAttribute, null))
                return new TableAttribute(tableAttribute);
            return null;
        }

        public static implicit operator System.ComponentModel.DataAnnotations.Schema.TableAttribute(
            TableAttribute tableAttribute)
        {
            if (!ReferenceEquals(tableAttribute, null))
                return tableAttribute._TableAttribute;
            return null;
        }

        // reference type conversions (COM)
        
        public static implicit operator TableAttribute(ClrObject rObject)
        {
            // The cast fails with InvalidCastException for a ClrObject holding anything other than
            // a TableAttribute.
            if (rObject != null)
                return new TableAttribute(
                    (System.ComponentModel.DataAnnotations.Schema.TableAttribute)rObject.UnwrapObject());
            return null;
        }

        public static implicit operator ClrObject(TableAttribute tableAttribute)
        {
            if (!ReferenceEquals(tableAttribute, null))
                return tableAttribute._TableAttribute.AsClrObject();
            return null;
        }

        // properties

        [System.Runtime.InteropServices.DispId(0)]
        public string Name
        {
            get { return _TableAttribute.Name; }
        }
        
        [System.Runtime.InteropServices.DispId(1)]
        public string Schema
        {
            get { return _TableAttribute.Schema; }
            // Writes straight into the shared framework attribute. After wrapper.Schema = "x",
            // converting the wrapper back to the framework type returns the same instance, now
            // carrying that schema.
            set { _TableAttribute.Schema = value; }
        }
        
        [System.Runtime.InteropServices.DispId(2)]
        public object TypeId
        {
            get { return _TableAttribute.TypeId; }
        }
        
        [System.Runtime.InteropServices.DispId(3)]
        public ClrObject TypeId_
        {
            get { return _TableAttribute.TypeId.AsClrObject(); }
        }
        
        // methods

        [System.Runtime.InteropServices.DispId(4)]
        public override bool Equals(object obj)
        {
            // Comparison runs on the framework attribute against what UnwrapObject returns for the
            // argument.
            return _TableAttribute.Equals(obj.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _TableAttribute.Equals(obj.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispId(6)]
        public override int GetHashCode()
        {
            return _TableAttribute.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(7)]
        public bool Match(object obj)
        {
            return _TableAttribute.Match(obj.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispId(8)]
        public bool Match(ClrObject obj)
        {
            return _TableAttribute.Match(obj.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispId(9)]
        public bool IsDefaultAttribute()
        {
            return _TableAttribute.IsDefaultAttribute();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public override string ToString()
        {
            return _TableAttribute.ToString();
        }

        [System.Runtime.InteropServices.DispId(11)]
        public Attribute AsAttribute()
        {
            return _TableAttribute.Wrap<Attribute>();
        }

        [System.Runtime.InteropServices.DispId(12)]
        public Runtime.InteropServices._Attribute AsIAttribute()
        {
            return _TableAttribute.Wrap<Runtime.InteropServices._Attribute>();
        }

        // ReSharper disable once RedundantNameQualifier
        [System.Runtime.InteropServices.DispId(13)]
        public new Type GetType()
        {
            // Through this class this reports the framework TableAttribute type; GetWrappedType
            // gives the wrapper's type instead.
            return _TableAttribute.GetType();
        }

        [System.Runtime.InteropServices.DispId(14)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        // IClrObject impl

        [System.Runtime.InteropServices.DispId(15)]
        public object Unwrap()
        {
            // Returns the stored instance itself, so any Schema change made through this wrapper
            // is visible on it.
            return _TableAttribute;
        }

        [System.Runtime.InteropServices.DispId(16)]
        public IntPtr AsPointer()
        {
            return _TableAttribute.AsPointer();
        }

        [System.Runtime.InteropServices.DispId(17)]
        public ClrObject AsClrObject()
        {
            return _TableAttribute.AsClrObject();
        }
    }
}
