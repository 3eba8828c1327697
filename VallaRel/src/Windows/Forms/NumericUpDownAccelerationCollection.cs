namespace VallaRel.Windows.Forms
{
	using VallaRel.Common;
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Wraps a library acceleration collection for a COM host; every member forwards to the single
	/// wrapped instance, and the DispId numbers fix the dispatch identity the host binds to, so
	/// renumbering or reordering them breaks hosts already built against them.
	/// </summary>
	public class NumericUpDownAccelerationCollection : IClrObject
	{
		/// <summary>
		/// Set only by the constructors and never replaced, so the wrapper and whoever passed the
		/// collection in share one collection for its whole life; a null passed to the first
		/// constructor is stored as is and makes every member throw.
		/// </summary>
		private System.Windows.Forms.NumericUpDownAccelerationCollection _NumericUpDownAccelerationCollection;

		public NumericUpDownAccelerationCollection(System.Windows.Forms.NumericUpDownAccelerationCollection numericUpDownAccelerationCollection) { _NumericUpDownAccelerationCollection = numericUpDownAccelerationCollection; }

		/// <summary>
		/// The parameterless constructor creates and owns a fresh, empty library collection, so
		/// Count starts at 0 until Add is called.
		/// </summary>
		public NumericUpDownAccelerationCollection() { _NumericUpDownAccelerationCollection = new System.Windows.Forms.NumericUpDownAccelerationCollection(); }

		public static implicit operator NumericUpDownAccelerationCollection(System.Windows.Forms.NumericUpDownAccelerationCollection numericUpDownAccelerationCollection)
		{
			// A null library collection maps to a null wrapper instead of a wrapper around null,
			// so a host can test the result for null and never meets a wrapper whose every member
			// would throw.
			return numericUpDownAccelerationCollection == null ? (NumericUpDownAccelerationCollection)null : new NumericUpDownAccelerationCollection(numericUpDownAccelerationCollection);
		}

		public static implicit operator System.Windows.Forms.NumericUpDownAccelerationCollection(NumericUpDownAccelerationCollection numericUpDownAccelerationCollection)
		{
			// Converting back hands out the same wrapped instance with no copy, so changes made
			// through either reference show up in both.
			return numericUpDownAccelerationCollection == null ? null : numericUpDownAccelerationCollection._NumericUpDownAccelerationCollection;
		}

		public static implicit operator NumericUpDownAccelerationCollection(ClrObject rObject)
		{
			// The unwrapped object is cast directly, so a ClrObject holding any other type throws
			// InvalidCastException here instead of yielding null.
			return rObject == null ? null : new NumericUpDownAccelerationCollection((System.Windows.Forms.NumericUpDownAccelerationCollection)ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(NumericUpDownAccelerationCollection numericUpDownAccelerationCollection)
		{
			// Null stays null in this direction too, so the four conversions agree on the empty
			// case and a round trip keeps null as null.
			return numericUpDownAccelerationCollection == null ? null : ClrUtils.AsClrObject(numericUpDownAccelerationCollection._NumericUpDownAccelerationCollection);
		}

		///<summary>Gibt die Anzahl der in der Auflistung enthaltenen Elemente zurück. </summary>
		[DispId(0)]
		public int Count { get { return _NumericUpDownAccelerationCollection.Count; } }

		///<summary>Ruft einen Wert ab, der angibt, ob diese <see cref="T:System.Windows.Forms.NumericUpDownAccelerationCollection"></see>-Instanz schreibgeschützt ist. </summary>
		[DispId(1)]
		public bool IsReadOnly { get { return _NumericUpDownAccelerationCollection.IsReadOnly; } }

		///<summary>Ruft das <see cref="T:System.Windows.Forms.NumericUpDownAcceleration"></see>-Objekt für den angegebenen Index ab. </summary>
		[DispId(2)]
		public NumericUpDownAcceleration this[int index] { get { return (NumericUpDownAcceleration)_NumericUpDownAccelerationCollection[index]; } }

		///<summary>Fügt der Auflistung ein Objekt der Klasse <see cref="T:System.Windows.Forms.NumericUpDownAcceleration"></see> hinzu.</summary>
		///<exception cref="T:System.ArgumentException">Ein <see cref="T:System.Windows.Forms.NumericUpDownAcceleration"></see>-Element, das die Sekundenanzahl des übergebenen Beschleunigungsparameters enthält, wurde bereits in die Auflistung aufgenommen.</exception>
		///<param name="acceleration">Das <see cref="T:System.Windows.Forms.NumericUpDownAcceleration"></see>-Element, das zur Auflistung hinzugefügt werden soll.</param>
		///<exception cref="System.ArgumentException">Ein <see cref="NumericUpDownAcceleration"/>-Element, das die Sekundenanzahl des übergebenen Beschleunigungsparameters enthält, wurde bereits in die Auflistung aufgenommen.</exception>
		[DispId(3)]
		public void Add(NumericUpDownAcceleration acceleration) { _NumericUpDownAccelerationCollection.Add((System.Windows.Forms.NumericUpDownAcceleration)acceleration); }

		///<summary>Entfernt alle Elemente aus der <see cref="T:System.Windows.Forms.NumericUpDownAccelerationCollection"></see>-Auflistung.</summary>
		[DispId(4)]
		public void Clear() { _NumericUpDownAccelerationCollection.Clear(); }

		///<summary>Gibt an, ob die Auflistung ein bestimmtes <see cref="T:System.Windows.Forms.NumericUpDownAcceleration"></see>-Element enthält.</summary>
		///<returns>Der Rückgabewert ist true, wenn das angegebene <see cref="T:System.Windows.Forms.NumericUpDownAcceleration"></see>-Element in der Auflistung enthalten ist; andernfalls wird false zurückgegeben.</returns>
		///<param name="acceleration">Das <see cref="T:System.Windows.Forms.NumericUpDownAcceleration"></see>-Element, nach dem gesucht werden soll.</param>
		///<exception cref="System.ArgumentNullException">Der angegebene Beschleunigungsparameter ist null.</exception>
		[DispId(5)]
		public bool Contains(NumericUpDownAcceleration acceleration) { return _NumericUpDownAccelerationCollection.Contains((System.Windows.Forms.NumericUpDownAcceleration)acceleration); }

		///<summary>Entfernt die angegebene <see cref="T:System.Windows.Forms.NumericUpDownAcceleration"></see> aus der Auflistung.</summary>
		///<returns>Der Rückgabewert ist true, wenn das Element erfolgreich entfernt wurde.</returns>
		///<param name="acceleration">Das <see cref="T:System.Windows.Forms.NumericUpDownAcceleration"></see>-Element, das aus der Auflistung entfernt werden soll.</param>
		///<exception cref="System.ArgumentException">Das angegebene <see cref="NumericUpDownAcceleration"/>-Element war nicht in der <see cref="NumericUpDownAccelerationCollection"/>-Instanz.</exception>
		///<exception cref="System.ArgumentNullException">Der angegebene Beschleunigungsparameter war null.</exception>
		[DispId(6)]
		public bool Remove(NumericUpDownAcceleration acceleration) { return _NumericUpDownAccelerationCollection.Remove((System.Windows.Forms.NumericUpDownAcceleration)acceleration); }

		///<summary>Ruft ein Objekt ab, das die Lebensdauerrichtlinie für diese Instanz steuert.</summary>
		///<returns>Ein <see cref="T:System.Object"></see>, das die die Lebensdauerrichtlinie für diese Remoteinstanz steuert.</returns>
		[DispId(7)]
		public object GetLifetimeService() { return _NumericUpDownAccelerationCollection.GetLifetimeService(); }

		///<summary>Ruft ein Objekt ab, das die Lebensdauerrichtlinie für diese Instanz steuert.</summary>
		///<returns>Ein ClrObject, das die die Lebensdauerrichtlinie für diese Remoteinstanz steuert.</returns>
		[DispId(8)]
		public ClrObject GetLifetimeService_() { return ClrUtils.AsClrObject(_NumericUpDownAccelerationCollection.GetLifetimeService()); }

		///<summary>Fordert eine <see cref="T:System.Object"></see> an, die die Lebensdauerrichtlinie für diese Instanz steuert.</summary>
		///<returns>Eine <see cref="T:System.Object"></see> die die Lebensdauerrichtlinie für diese Instanz steuert, ansonsten ein Objekt, in dem die Eigenschaften auf ihre Standardwerte initialisiert wurden.</returns>
		[DispId(9)]
		public object InitializeLifetimeService() { return _NumericUpDownAccelerationCollection.InitializeLifetimeService(); }

		///<summary>Fordert ein ClrObject an, die die Lebensdauerrichtlinie für diese Instanz steuert.</summary>
		///<returns>ClrObject die die Lebensdauerrichtlinie für diese Instanz steuert, ansonsten ein Objekt, in dem die Eigenschaften auf ihre Standardwerte initialisiert wurden.</returns>
		[DispId(10)]
		public ClrObject InitializeLifetimeService_() { return ClrUtils.AsClrObject(_NumericUpDownAccelerationCollection.InitializeLifetimeService()); }

		///<summary>Erstellt ein <see cref="T:System.Runtime.Remoting.ObjRef"></see>, welches alle relevanten Informationen bezüglich der Generierung eines Proxys enthält, um diese Instanz zu kommunizieren.</summary>
		///<returns>Ein <see cref="T:System.Runtime.Remoting.ObjRef"></see>, welches <see cref="T:System.Runtime.Remoting.ObjRef"></see> zum Erstellen eines Proxys für Kommunikation mit einem remote Objekt.</returns>
		///<filterpriority>2</filterpriority>
		///<param name="requestedType">Der <see cref="T:System.Type"></see> des Objekts, für den das <see cref="T:System.Runtime.Remoting.ObjRef"></see> erstellt wird. </param>
		[DispId(11)]
		public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType) { return (VallaRel.Runtime.Remoting.ObjRef)_NumericUpDownAccelerationCollection.CreateObjRef((System.Type)requestedType); }

		///<summary>Gibt eine Zeichenfolge zurück, die das aktuelle Objekt darstellt.</summary>
		///<returns>Eine Zeichenfolge, die das aktuelle Objekt darstellt.</returns>
		[DispId(12)]
		public override string ToString() { return base.ToString(); }

		///<summary>Bestimmt, ob das angegebene Objekt gleich der aktuellen Auflistung ist.</summary>
		///<returns>true, wenn das angegebene Objekt gleich der aktuellen Auflistung ist, andernfalls false.</returns>
		///<param name="obj">Das mit der aktuellen Auflistung zu vergleichende Objekt.</param>
		[DispId(13)]
		public override bool Equals(object obj) { return _NumericUpDownAccelerationCollection.Equals(ClrUtils.UnwrapObject(obj)); }

		///<summary>Bestimmt, ob das angegebene Objekt gleich der aktuellen Auflistung ist.</summary>
		///<returns>true, wenn das angegebene Objekt gleich der aktuellen Auflistung ist, andernfalls false.</returns>
		///<param name="obj">Das mit der aktuellen Auflistung zu vergleichende Objekt.</param>
		[DispId(14)]
		public bool Equals(ClrObject obj) { return _NumericUpDownAccelerationCollection.Equals(ClrUtils.UnwrapObject(obj)); }

		///<summary>Dient als Hashfunktion für einen bestimmten Typ.</summary>
		///<returns>Ein Hashcode für die aktuelle <see cref="T:System.Windows.Forms.NumericUpDownAccelerationCollection"></see>.</returns>
		[DispId(15)]
		public override int GetHashCode() { return _NumericUpDownAccelerationCollection.GetHashCode(); }

		/// <summary>
		/// Exposes the same collection through the MarshalByRefObject view so the host can reach
		/// members inherited from that base without going through this wrapper.
		/// </summary>
		[DispId(16)]
		public MarshalByRefObject AsMarshalByRefObject() { return ClrUtils.Wrap<MarshalByRefObject>(_NumericUpDownAccelerationCollection); }

		/// <summary>
		/// Exposes the same collection as an enumerable, since this wrapper itself offers only
		/// indexed access through Count and the indexer.
		/// </summary>
		[DispId(17)]
		public VallaRel.Collections.IEnumerable AsIEnumerable() { return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_NumericUpDownAccelerationCollection); }

		///<summary>Ruft den <see cref="T:System.Type"></see> der aktuellen Instanz ab.</summary>
		///<returns>Der <see cref="T:System.Type"></see> der aktuellen Instanz.</returns>
		[DispId(18)]
		public new VallaRel.Type GetType() { return (Type)_NumericUpDownAccelerationCollection.GetType(); }

		///<summary>Ruft den hinter der Schnittstelle verpackten Typ ab.</summary>
		///<returns>Der <see cref="T:System.Type"></see> hinter der Schnittstelle.</returns>
		[DispId(19)]
		public Type GetWrappedType() { return (Type)base.GetType(); }

		///<summary>Ruft das hinter der Schnittstelle verpackte Object ab.</summary>
		///<returns>Gibt ein Objekt, das von System.Object abgeleitet wurde die hinter der Schnittstelle verpackt ist.</returns>
		[DispId(20)]
		public object Unwrap() { return _NumericUpDownAccelerationCollection; }

		///<summary>Gibt einen Zeiger auf das Objekt zurück</summary>
		/// <returns>Zeiger für das Objekt</returns>
		[DispId(21)]
		public VallaRel.IntPtr AsPointer() { return ClrUtils.AsPointer(_NumericUpDownAccelerationCollection); }

		///<summary>Wandelt das Objekt in einen ClrObject um</summary>
		/// <returns>Eine ClrObject-Instnaz</returns>
		[DispId(22)]
		public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_NumericUpDownAccelerationCollection); }
	}
}
