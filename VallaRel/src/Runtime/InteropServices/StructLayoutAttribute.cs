/*
 * Wraps a System.Runtime.InteropServices.StructLayoutAttribute so it can be reached through the
 * IClrObject contract and numbered dispatch IDs. The wrapper either adopts an existing attribute
 * or builds a new one from a layout kind, and members then forward to that single instance.
 * Implicit conversions move between the raw attribute, the wrapper and ClrObject, and pass null
 * through. Pack, Size and CharSet are writable and change that shared inner attribute.
 */
namespace VallaRel.Runtime.InteropServices
{
	using System;
	using VallaRel.Collections;
	using VallaRel.Common;
	using VallaRel.Runtime.Serialization;
	using System.Runtime.InteropServices;

	public class StructLayoutAttribute : IClrObject
	{
		#region Member variables

		private System.Runtime.InteropServices.StructLayoutAttribute _StructLayoutAttribute;

		#endregion

		#region Constructors

		public StructLayoutAttribute(
			System.Runtime.InteropServices.StructLayoutAttribute structLayoutAttribute)
		{ _StructLayoutAttribute = structLayoutAttribute; }

		public StructLayoutAttribute(LayoutKind layoutKind)
		{
			_StructLayoutAttribute =
				new System.Runtime.InteropServices.StructLayoutAttribute(layoutKind);
		}

		/// <summary>
		/// Forwards to the framework's Int16 constructor, which takes the layout kind as its
		/// numeric value.
		/// </summary>
		public StructLayoutAttribute(Int16 layoutKind)
		{
			_StructLayoutAttribute =
				new System.Runtime.InteropServices.StructLayoutAttribute(layoutKind);
		}

		/// <summary>
		/// Takes the raw attribute out of an Attribute wrapper with UnWrap and chains to the first
		/// constructor.
		/// </summary>
		public StructLayoutAttribute(Attribute attribute) 
			: this(attribute.UnWrap<System.Runtime.InteropServices.StructLayoutAttribute>()) { }

		#endregion

		#region Operator overloads

		public static implicit operator StructLayoutAttribute(
			System.Runtime.InteropServices.StructLayoutAttribute structLayoutAttribute)
		{
			if (structLayoutAttribute != null)
				return new StructLayoutAttribute(structLayoutAttribute);

			return null;
		}

		/// <summary>
		/// Returns the stored attribute itself rather than a copy, so setters called on the wrapper
		/// show up in the object this conversion hands out, and the other way round.
		/// </summary>
		public static implicit operator System.Runtime.InteropServices.StructLayoutAttribute(
			StructLayoutAttribute structLayoutAttribute)
		{
			if (structLayoutAttribute != null) return structLayoutAttribute._StructLayoutAttribute;

			return null;
		}

		/// <summary>
		/// The cast throws InvalidCastException when the ClrObject does not unwrap to a
		/// StructLayoutAttribute.
		/// </summary>
		public static implicit operator StructLayoutAttribute(ClrObject rObject)
		{
			if (rObject != null)
				return new StructLayoutAttribute((System.Runtime.InteropServices.StructLayoutAttribute)rObject.UnwrapObject());

			return null;
		}

		public static implicit operator ClrObject(StructLayoutAttribute structLayoutAttribute)
		{
			if (structLayoutAttribute != null)
				return structLayoutAttribute._StructLayoutAttribute.AsClrObject();

			return null;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Setters write straight through to the inner attribute, and no checks are made here on
		/// Pack or Size values.
		/// </summary>
		[DispId(0)]
		public Int32 Pack
		{
			get { return _StructLayoutAttribute.Pack; }
			set { _StructLayoutAttribute.Pack = value; }
		}

		[DispId(1)]
		public Int32 Size
		{
			get { return _StructLayoutAttribute.Size; }
			set { _StructLayoutAttribute.Size = value; }
		}

		[DispId(2)]
		public CharSet CharSet
		{
			get { return _StructLayoutAttribute.CharSet; }
			set { _StructLayoutAttribute.CharSet = value; }
		}

		/// <summary>
		/// The value is fixed by whichever constructor created the inner attribute, so there is no
		/// setter.
		/// </summary>
		[DispId(3)]
		public LayoutKind Value
		{ get { return _StructLayoutAttribute.Value; } }


		[DispId(4)]
		public System.Object TypeId
		{ get { return _StructLayoutAttribute.TypeId; } }

		/// <summary>
		/// Returns the same TypeId as above, wrapped with AsClrObject for callers that work in
		/// ClrObject.
		/// </summary>
		[DispId(5)]
		public ClrObject TypeId_
		{ get { return _StructLayoutAttribute.TypeId.AsClrObject(); } }

		#endregion

		#region Methods

		#region overrides

		[DispId(6)]
		public override System.Boolean Equals(System.Object obj)
		{ return _StructLayoutAttribute.Equals(obj.UnwrapObject()); }

		[DispId(7)]
		public System.Boolean Equals(ClrObject obj)
		{ return _StructLayoutAttribute.Equals(obj.UnwrapObject()); }

		[DispId(8)]
		public override System.Int32 GetHashCode()
		{ return _StructLayoutAttribute.GetHashCode(); }

		#endregion

		/// <summary>
		/// Runs the framework's Match on the inner attribute against the argument after
		/// UnwrapObject, just as Equals does.
		/// </summary>
		[DispId(9)]
		public System.Boolean Match(System.Object obj)
		{ return _StructLayoutAttribute.Match(obj.UnwrapObject()); }

		[DispId(10)]
		public System.Boolean Match(ClrObject obj)
		{ return _StructLayoutAttribute.Match(obj.UnwrapObject()); }

		[DispId(11)]
		public System.Boolean IsDefaultAttribute()
		{ return _StructLayoutAttribute.IsDefaultAttribute(); }


		#region overrides

		[DispId(12)]
		public override String ToString()
		{ return _StructLayoutAttribute.ToString(); }

		#endregion

		#region Interfaces

		[DispId(13)]
		public Attribute AsAttribute()
		{ return _StructLayoutAttribute.Wrap<Attribute>(); }

		[DispId(14)]
		public _Attribute AsIAttribute()
		{ return _StructLayoutAttribute.Wrap<_Attribute>(); }

		#endregion

		#region IClrObject

		[DispId(15)] public new VallaRel.Type GetType()
		{ return _StructLayoutAttribute.GetType(); }

		/// <summary>
		/// Reports the wrapper class's own type, while GetType reports the inner attribute's
		/// runtime type.
		/// </summary>
		[DispId(16)]
		public new Type GetWrappedType()
		{ return base.GetType(); }

		[DispId(17)]
		public Object Unwrap()
		{ return _StructLayoutAttribute; }

		[DispId(18)]
		public VallaRel.IntPtr AsPointer()
		{ return _StructLayoutAttribute.AsPointer(); }

		[DispId(19)]
		public ClrObject AsClrObject()
		{ return _StructLayoutAttribute.AsClrObject(); }

		#endregion

		#endregion
	}
}
