namespace VallaRel.ComponentModel
{
	using VallaRel.Runtime.InteropServices;
	/// <summary>
	/// Represents a <see cref="System.ComponentModel.EditorAttribute"/>.
	/// </summary>
	public class EditorAttribute : IClrObject
	{
		/// <summary>
		/// The wrapped framework attribute. Every member except the conversion operators
		/// dereferences it.
		/// </summary>
		private System.ComponentModel.EditorAttribute _EditorAttribute;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="EditorAttribute"/> class.
		/// </summary>
		/// <param name="editorAttribute">The <see cref="System.ComponentModel.EditorAttribute"/> to represent.</param>
		public EditorAttribute(System.ComponentModel.EditorAttribute editorAttribute)
		{
			// The attribute is stored as given, with no copy and no null check.
			_EditorAttribute = editorAttribute;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="EditorAttribute"/> class.
		/// </summary>
		public EditorAttribute()
		{
			// This parameterless form creates a framework attribute that uses the framework's own
			// default editor names.
			_EditorAttribute = new System.ComponentModel.EditorAttribute();
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="EditorAttribute"/> class.
		/// </summary>
		/// <param name="typeName">The fully qualified type name of the editor helper base type.</param>
		/// <param name="baseTypeName">The fully qualified type name of the editor base class or interface.</param>
		public EditorAttribute(string typeName, string baseTypeName)
		{
			// Both names are forwarded as strings. Any type resolution is left to the framework.
			_EditorAttribute = new System.ComponentModel.EditorAttribute(typeName, baseTypeName);
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="EditorAttribute"/> class.
		/// </summary>
		/// <param name="typeName">The fully qualified type name of the editor helper base type.</param>
		/// <param name="baseType">A &lt;see cref="Type"></see&gt; that represents the editor base type that is paired with typeName.</param>
		public EditorAttribute(string typeName, Type baseType)
		{
			// The base type goes through an explicit conversion from the wrapper Type before
			// construction.
			_EditorAttribute = new System.ComponentModel.EditorAttribute(typeName, ((System.Type)(baseType)));
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="EditorAttribute"/> class.
		/// </summary>
		/// <param name="type">A <see cref="Type"/> that represents the type of the editor helper base type.</param>
		/// <param name="baseType">A <see cref="Type"/> that represents the editor base type that is paired with type.</param>
		public EditorAttribute(Type type, Type baseType)
		{
			// Both types are converted explicitly to System.Type before the framework constructor
			// runs.
			_EditorAttribute = new System.ComponentModel.EditorAttribute(((System.Type)(type)), ((System.Type)(baseType)));
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="EditorAttribute"/> class.
		/// </summary>
		/// <param name="attribute">A <see cref="Attribute"/> that represents the <see cref="System.ComponentModel.EditorAttribute"/> to represent.</param>
		public EditorAttribute(Attribute attribute) : this(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.EditorAttribute>(attribute))
		{
		}
		
		/// <summary>
		/// Converts a <see cref="System.ComponentModel.EditorAttribute"/> to a <see cref="EditorAttribute"/>.
		/// </summary>
		/// <param name="editorAttribute">The <see cref="System.ComponentModel.EditorAttribute"/> to convert.</param>
		/// <returns>The <see cref="System.ComponentModel.EditorAttribute"/> represented as a <see cref="EditorAttribute"/>.</returns>
		public static implicit operator EditorAttribute(System.ComponentModel.EditorAttribute editorAttribute)
		{
			// Null maps to null, so no wrapper ever holds a null attribute through this path.
			if ((editorAttribute != null)) {
				// Each conversion creates a new wrapper over the same framework attribute.
				return new EditorAttribute(editorAttribute);
			}
			else {
				// A null source gives a null wrapper instead of an exception.
				return null;
			}
		}
		
		/// <summary>
		/// Converts a <see cref="EditorAttribute"/> to a <see cref="System.ComponentModel.EditorAttribute"/>.
		/// </summary>
		/// <param name="editorAttribute">The <see cref="EditorAttribute"/> to convert.</param>
		/// <returns>The <see cref="EditorAttribute"/> represented as a <see cref="System.ComponentModel.EditorAttribute"/>.</returns>
		public static implicit operator System.ComponentModel.EditorAttribute(EditorAttribute editorAttribute)
		{
			// A null wrapper converts to null instead of dereferencing the field.
			if ((editorAttribute != null)) {
				// This hands back the stored framework attribute itself, shared with this wrapper.
				return editorAttribute._EditorAttribute;
			}
			else {
				// Null in gives null out.
				return null;
			}
		}
		
		/// <summary>
		/// Converts a <see cref="ClrObject"/> to a <see cref="EditorAttribute"/>.
		/// </summary>
		/// <param name="rObject">The <see cref="ClrObject"/> to convert.</param>
		/// <returns>The <see cref="ClrObject"/> represented as a <see cref="EditorAttribute"/>.</returns>
		public static implicit operator EditorAttribute(ClrObject rObject)
		{
			// A null ClrObject is returned as a null wrapper without unwrapping.
			if ((rObject != null)) {
				// The cast throws InvalidCastException when the unwrapped object is not a
				// framework EditorAttribute.
				return new EditorAttribute(((System.ComponentModel.EditorAttribute)(VallaRel.Common.ClrUtils.UnwrapObject(rObject))));
			}
			else {
				// Null stays null.
				return null;
			}
		}
		
		/// <summary>
		/// Converts a <see cref="EditorAttribute"/> to a <see cref="ClrObject"/>.
		/// </summary>
		/// <param name="editorAttribute">The <see cref="EditorAttribute"/> to convert.</param>
		/// <returns>The <see cref="EditorAttribute"/> represented as a <see cref="ClrObject"/>.</returns>
		public static implicit operator ClrObject(EditorAttribute editorAttribute)
		{
			// A null wrapper gives a null ClrObject.
			if ((editorAttribute != null)) {
				// This wraps the inner framework attribute, not this wrapper object.
				return VallaRel.Common.ClrUtils.AsClrObject(editorAttribute._EditorAttribute);
			}
			else {
				// Null in gives null out.
				return null;
			}
		}
		
		/// <summary>
		/// Gets the name of the editor base type.
		/// </summary>
		/// <value>
		/// A &lt;see cref="string"></see&gt; that contains the fully qualified name of the editor base type.
		/// </value>
		[System.Runtime.InteropServices.DispId(0)]
		public string EditorBaseTypeName
		{
			get
			{
				// This is the name string held by the framework attribute, returned without
				// resolving it to a type.
				return _EditorAttribute.EditorBaseTypeName;
			}
		}
		
		/// <summary>
		/// Gets the name of the type implementing the editor.
		/// </summary>
		/// <value>
		/// A &lt;see cref="string"></see&gt; that contains the fully qualified name of the type that implements the editor.
		/// </value>
		[System.Runtime.InteropServices.DispId(1)]
		public string EditorTypeName
		{
			get
			{
				// The implementing type's name, returned as a string without resolving it to a
				// type.
				return _EditorAttribute.EditorTypeName;
			}
		}
		
		/// <summary>
		/// Gets a unique ID for this attribute type.
		/// </summary>
		/// <value>
		/// A unique &lt;see cref="object"></see&gt; ID for this attribute type.
		/// </value>
		[System.Runtime.InteropServices.DispId(2)]
		public object TypeId
		{
			get
			{
				// This returns the raw TypeId, for callers that accept plain variants.
				return _EditorAttribute.TypeId;
			}
		}
		
		/// <summary>
		/// Gets a unique ID for this attribute type.
		/// </summary>
		/// <value>
		/// A unique &lt;see cref="object"></see&gt; ID for this attribute type.
		/// </value>
		[System.Runtime.InteropServices.DispId(3)]
		public ClrObject TypeId_
		{
			get
			{
				// The same TypeId wrapped in a ClrObject. The trailing underscore keeps the
				// property name distinct from the raw form.
				return VallaRel.Common.ClrUtils.AsClrObject(_EditorAttribute.TypeId);
			}
		}
		
		/// <summary>
		/// Determines whether an attribute is equal to this <see cref="EditorAttribute"/>.
		/// </summary>
		/// <returns>
		/// true if the given object is equal to this &lt;see cref="EditorAttribute"></see&gt; instance; otherwise, false.
		/// </returns>
		/// <param name="obj">The <see cref="Object"/> to test.</param>
		[System.Runtime.InteropServices.DispId(4)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped so a wrapper is compared as its inner attribute, and
			// equality follows the framework attribute's rules.
			return _EditorAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		/// <summary>
		/// Determines whether an attribute is equal to this <see cref="EditorAttribute"/>.
		/// </summary>
		/// <returns>
		/// true if the given object is equal to this &lt;see cref="EditorAttribute"></see&gt; instance; otherwise, false.
		/// </returns>
		/// <param name="obj">The <see cref="Object"/> to test.</param>
		[System.Runtime.InteropServices.DispId(5)]
		public bool Equals(ClrObject obj)
		{
			// The ClrObject form, unwrapped the same way so both Equals overloads agree.
			return _EditorAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		/// <summary>
		/// Returns the hash code for this <see cref="EditorAttribute"/>.
		/// </summary>
		/// <returns>
		/// A hash code for the current &lt;see cref="EditorAttribute"></see&gt;.
		/// </returns>
		[System.Runtime.InteropServices.DispId(6)]
		public override int GetHashCode()
		{
			// The hash is taken from the inner attribute to stay consistent with the delegated
			// Equals.
			return _EditorAttribute.GetHashCode();
		}
		
		/// <summary>
		/// Returns whether the value of the given object is equal to the
		/// current <see cref="EditorAttribute"/>.
		/// </summary>
		/// <returns>
		/// true if the value of the given object is equal to that of the current; otherwise, false.
		/// </returns>
		/// <param name="obj">An <see cref="object"/> to compare with the current EditorAttribute.</param>
		[System.Runtime.InteropServices.DispId(7)]
		public bool Match(object obj)
		{
			// The argument is unwrapped before matching, so wrappers and framework attributes
			// match alike.
			return _EditorAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		/// <summary>
		/// Returns whether the value of the given object is equal to the
		/// current <see cref="EditorAttribute"/>.
		/// </summary>
		/// <returns>
		/// true if the value of the given object is equal to that of the current; otherwise, false.
		/// </returns>
		/// <param name="obj">An <see cref="object"/> to compare with the current EditorAttribute.</param>
		[System.Runtime.InteropServices.DispId(8)]
		public bool Match(ClrObject obj)
		{
			// The ClrObject form of Match.
			return _EditorAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		/// <summary>
		/// Determines if this attribute is the default.
		/// </summary>
		/// <returns>
		/// true if the attribute is the default value for this attribute class; otherwise, false.
		/// </returns>
		[System.Runtime.InteropServices.DispId(9)]
		public bool IsDefaultAttribute()
		{
			// Delegates to the framework's own notion of the default attribute.
			return _EditorAttribute.IsDefaultAttribute();
		}
		
		/// <summary>
		/// Returns a string that represents the wrapped attribute.
		/// </summary>
		/// <returns>
		/// A string that represents the current instance of the attribute.
		/// </returns>
		[System.Runtime.InteropServices.DispId(10)]
		public override string ToString()
		{
			// This describes the inner framework attribute rather than the wrapper.
			return _EditorAttribute.ToString();
		}
		
		/// <summary>
		/// Returns the current object as a <see cref="Attribute"/>
		/// </summary>
		/// <returns>A <see cref="Attribute"/> that represents the current object.</returns>
		[System.Runtime.InteropServices.DispId(11)]
		public Attribute AsAttribute()
		{
			// This exposes the same inner attribute through the generic Attribute wrapper.
			return VallaRel.Common.ClrUtils.Wrap<Attribute>(_EditorAttribute);
		}
		
		/// <summary>
		/// Returns the current object as a <see cref="VallaRel.Runtime.InteropServices._Attribute"/>
		/// </summary>
		/// <returns>A <see cref="VallaRel.Runtime.InteropServices._Attribute"/> that represents the current object.</returns>
		[System.Runtime.InteropServices.DispId(12)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
		{
			// This exposes the same inner attribute through the _Attribute interface wrapper.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_EditorAttribute);
		}
		
		/// <summary>
		/// Gets the <see cref="T:System.Type"/> of the current instance.
		/// </summary>
		/// <returns>The exact runtime type of the current instance.</returns>
		[System.Runtime.InteropServices.DispId(13)]
		public Type GetType()
		{
			// The inner framework attribute's runtime type.
			return ((Type)(_EditorAttribute.GetType()));
		}
		
		/// <summary>
		/// Gets the <see cref="Type"/> of the current instance.
		/// </summary>
		/// <returns>
		/// The <see cref="Type"/> instance that represents the exact runtime type of the current instance.
		/// </returns>
		[System.Runtime.InteropServices.DispId(14)]
		public Type GetWrappedType()
		{
			// base.GetType() gives this wrapper class's own runtime type, unlike GetType, which
			// reports the inner attribute.
			return ((Type)(base.GetType()));
		}
		
		/// <summary>
		/// Gets the inner object.
		/// </summary>
		/// <returns>The inner object.</returns>
		[System.Runtime.InteropServices.DispId(15)]
		public object Unwrap()
		{
			// This returns the stored framework attribute itself.
			return _EditorAttribute;
		}
		
		/// <summary>
		/// Returns the unmanaged pointer of the wrapped object.
		/// </summary>
		/// <returns>The unmanaged pointer of the wrapped object.</returns>
		[System.Runtime.InteropServices.DispId(16)]
		public VallaRel.IntPtr AsPointer()
		{
			// The pointer refers to the inner framework attribute.
			return VallaRel.Common.ClrUtils.AsPointer(_EditorAttribute);
		}
		
		/// <summary>
		/// This returns the inner attribute as a ClrObject, matching the implicit conversion.
		/// Changing DispIds here alters what already-bound late callers reach.
		/// </summary>
		[System.Runtime.InteropServices.DispId(17)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_EditorAttribute);
		}
	}
}
