/*
 * Wraps a platform Behavior.GlyphCollection in a class that late-bound callers can use to build,
 * read and edit a list of glyphs. Its members forward to one private platform collection. Glyph
 * and array arguments are converted to platform types on the way in, and results are converted
 * back on the way out. The implicit operators map null to null in both directions. Otherwise they
 * wrap or expose the same instance, so a wrapper and the platform collection it holds share one
 * list of glyphs.
 */
using System;
using System.Windows.Forms;
using VallaRel.Collections;

namespace VallaRel.Windows.Forms.Design.Behavior
{
	/// <summary>
	/// Represents a strongly typed collection of <see cref='VallaRel.Windows.Forms.Design.Behavior.Glyph'/> objects.
	/// </summary>
	public class GlyphCollection : VallaRel.IClrObject
	{
		/// <summary>
		/// The platform list behind every forwarding member. Only the constructors assign it, and
		/// the wrapping constructor stores the caller's instance rather than a copy.
		/// </summary>
		private System.Windows.Forms.Design.Behavior.GlyphCollection _GlyphCollection;

		/// <summary>
		/// Initializes an instance of a <see cref='VallaRel.Windows.Forms.Design.Behavior.GlyphCollection'/>
		/// class.
		/// </summary>
		public GlyphCollection(System.Windows.Forms.Design.Behavior.GlyphCollection glyphCollection)
		{
			// The collection is shared, not copied: glyphs added through this wrapper appear in
			// the caller's platform collection, and the reverse.
			_GlyphCollection = glyphCollection;
		}
		public GlyphCollection()
		{
			_GlyphCollection = new System.Windows.Forms.Design.Behavior.GlyphCollection();
		}
		public GlyphCollection(GlyphCollection value)
		{
			// The cast goes through the implicit operator below to reach the other wrapper's inner
			// list. The platform constructor then copies those glyphs into a new list, so
			// afterwards the two wrappers change independently.
			_GlyphCollection = new System.Windows.Forms.Design.Behavior.GlyphCollection((System.Windows.Forms.Design.Behavior.GlyphCollection)value);
		}
		public GlyphCollection(GlyphArray value)
		{
			// Builds a new platform list from the glyphs in the array once it is converted to a
			// platform Glyph array, so later changes to the array do not reach this collection.
			_GlyphCollection = new System.Windows.Forms.Design.Behavior.GlyphCollection((System.Windows.Forms.Design.Behavior.Glyph[])value);
		}
		/// <summary>
		/// Chains to the wrapping constructor with the unwrapped platform collection, so no new
		/// platform list is built here.
		/// </summary>
		public GlyphCollection(Collections.CollectionBase collectionbase)
			:this(Common.ClrUtils.UnWrap<System.Windows.Forms.Design.Behavior.GlyphCollection>(collectionbase))
		{
		}

		/// <summary>
		/// A null platform collection converts to a null wrapper rather than to a wrapper around
		/// null.
		/// </summary>
		public static implicit operator GlyphCollection(System.Windows.Forms.Design.Behavior.GlyphCollection glyphCollection)
		{
			if( glyphCollection != null )
				return new GlyphCollection( glyphCollection );

			return null;
		}

		/// <summary>
		/// Hands out the inner instance itself, which is how AddRange(GlyphCollection) and the copy
		/// constructor reach the other wrapper's platform list.
		/// </summary>
		public static implicit operator System.Windows.Forms.Design.Behavior.GlyphCollection(GlyphCollection glyphCollection)
		{
			if( glyphCollection != null )
				return glyphCollection._GlyphCollection;

			return null;
		}

		/// <summary>
		/// The unwrapped value is cast to the platform type, so a ClrObject holding any other kind
		/// of object fails here with InvalidCastException.
		/// </summary>
		public static implicit operator GlyphCollection(VallaRel.ClrObject rObject)
		{
			if( rObject != null )
				return new GlyphCollection((System.Windows.Forms.Design.Behavior.GlyphCollection)Common.ClrUtils.UnwrapObject( rObject ) );

			return null;
		}

		public static implicit operator VallaRel.ClrObject(GlyphCollection glyphCollection)
		{
			if( glyphCollection != null )
				return Common.ClrUtils.AsClrObject( glyphCollection._GlyphCollection );

			return null;
		}

		/// <summary>
		/// Dispatch ids count from 0 in declaration order, and late-bound callers that cached an id
		/// rely on it staying with the same member. Reads and writes convert between the library
		/// Glyph and the platform Glyph through their implicit conversions.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public Windows.Forms.Design.Behavior.Glyph this[int index]{get
		{
			
return _GlyphCollection[index];
		}
		set{
			_GlyphCollection[index] = value;
		}
}

		/// <summary>
		/// The platform list rejects a capacity smaller than Count with
		/// ArgumentOutOfRangeException. For example, with 5 glyphs, setting 3 throws, while setting
		/// 8 only reserves room.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public int Capacity{get
		{
			
return _GlyphCollection.Capacity;
		}
		set{
			_GlyphCollection.Capacity = value;
		}
}

		[System.Runtime.InteropServices.DispId(2)]
		public int Count{get
		{
			
return _GlyphCollection.Count;
		}
}

		/// <summary>
		/// Returns the zero-based index at which the glyph was stored; for example, 2 when two
		/// glyphs were already present.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public int Add(Windows.Forms.Design.Behavior.Glyph value)
		{
			
return _GlyphCollection.Add(value);
		}

		[System.Runtime.InteropServices.DispId(4)]
		public void AddRange(Windows.Forms.Design.Behavior.GlyphArray value)
		{
			
_GlyphCollection.AddRange(value);
		}

		/// <summary>
		/// The argument converts to its inner platform collection, so the same Glyph objects are
		/// appended rather than copies of them.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public void AddRange(GlyphCollection value)
		{
			
_GlyphCollection.AddRange(value);
		}

		[System.Runtime.InteropServices.DispId(6)]
		public bool Contains(Windows.Forms.Design.Behavior.Glyph value)
		{
			
return _GlyphCollection.Contains(value);
		}

		[System.Runtime.InteropServices.DispId(7)]
		public void CopyTo(Windows.Forms.Design.Behavior.GlyphArray array, int index)
		{
			
_GlyphCollection.CopyTo(array, index);
		}

		[System.Runtime.InteropServices.DispId(8)]
		public int IndexOf(Windows.Forms.Design.Behavior.Glyph value)
		{
			
return _GlyphCollection.IndexOf(value);
		}

		[System.Runtime.InteropServices.DispId(9)]
		public void Insert(int index, Windows.Forms.Design.Behavior.Glyph value)
		{
			
_GlyphCollection.Insert(index, value);
		}

		[System.Runtime.InteropServices.DispId(10)]
		public void Remove(Windows.Forms.Design.Behavior.Glyph value)
		{
			
_GlyphCollection.Remove(value);
		}

		[System.Runtime.InteropServices.DispId(11)]
		public void Clear()
		{
			
_GlyphCollection.Clear();
		}

		[System.Runtime.InteropServices.DispId(12)]
		public void RemoveAt(int index)
		{
			
_GlyphCollection.RemoveAt(index);
		}

		/// <summary>
		/// The enumerator walks the live inner list, so adding or removing glyphs while it is in
		/// use makes the platform enumerator throw InvalidOperationException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public Collections.IEnumerator GetEnumerator()
		{
			
return Common.ClrUtils.Wrap<Collections.IEnumerator>(_GlyphCollection.GetEnumerator());
		}


		[System.Runtime.InteropServices.DispId(14)]
		public override string ToString()
		{
			return _GlyphCollection.ToString();
		}

		/// <summary>
		/// The argument is unwrapped first, so this wrapper equals another wrapper over the same
		/// platform collection and also that collection itself. The platform type compares by
		/// reference.
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)]
		public override bool Equals(object obj)
		{
			return _GlyphCollection.Equals(Common.ClrUtils.UnwrapObject(obj));
		}
		
		[System.Runtime.InteropServices.DispId(16)]
		public bool Equals(VallaRel.ClrObject obj)
		{
			return _GlyphCollection.Equals(Common.ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Hashes the inner collection, so two wrappers over one list, which Equals treats as
		/// equal, also hash alike.
		/// </summary>
		[System.Runtime.InteropServices.DispId(17)]
		public override int GetHashCode()
		{
			return _GlyphCollection.GetHashCode();
		}




		[System.Runtime.InteropServices.DispId(18)]
		public Collections.CollectionBase AsCollectionBase()
		{
			return Common.ClrUtils.Wrap<Collections.CollectionBase>( _GlyphCollection );
		}
		[System.Runtime.InteropServices.DispId(19)]
		public Collections.IList AsIList()
		{
			return Common.ClrUtils.Wrap<Collections.IList>( _GlyphCollection );
		}
		[System.Runtime.InteropServices.DispId(20)]
		public Collections.ICollection AsICollection()
		{
			return Common.ClrUtils.Wrap<Collections.ICollection>( _GlyphCollection );
		}
		[System.Runtime.InteropServices.DispId(21)]
		public Collections.IEnumerable AsIEnumerable()
		{
			return Common.ClrUtils.Wrap<Collections.IEnumerable>( _GlyphCollection );
		}

		/// <summary>
		/// Reports the platform collection's runtime type. GetWrappedType below reports this
		/// wrapper's own type through base.GetType.
		/// </summary>
		[System.Runtime.InteropServices.DispId(22)]
		public Type GetType()
		{
			return _GlyphCollection.GetType();
		}

		[System.Runtime.InteropServices.DispId(23)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		/// <summary>
		/// Gives the caller the live inner list, so changes made through it are seen by this
		/// wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(24)]
		public object Unwrap()
		{
			return _GlyphCollection;
		}

		[System.Runtime.InteropServices.DispId(25)]
		public IntPtr AsPointer()
		{
			return Common.ClrUtils.AsPointer( _GlyphCollection );
		}

		[System.Runtime.InteropServices.DispId(26)]
		public VallaRel.ClrObject AsClrObject()
		{
			return Common.ClrUtils.AsClrObject( _GlyphCollection );
		}
	}
}
