namespace VallaRel.Windows.Forms
{
	using VallaRel.Common;
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Wraps one library acceleration entry, a pair of seconds and increment, for a COM host;
	/// equality and hash code come from the wrapped entry, so two wrappers around entries with
	/// equal values compare equal.
	/// </summary>
	public class NumericUpDownAcceleration : IClrObject
	{
		/// <summary>
		/// Set only by the constructors, so the wrapper and any collection that holds the entry
		/// share one object and a change to Seconds or Increment shows in both.
		/// </summary>
		private System.Windows.Forms.NumericUpDownAcceleration _NumericUpDownAcceleration;

		/// <summary>
		/// Stores the given entry without copying; a null entry is kept as is and makes every
		/// member throw later.
		/// </summary>
		public NumericUpDownAcceleration(System.Windows.Forms.NumericUpDownAcceleration numericUpDownAcceleration) { _NumericUpDownAcceleration = numericUpDownAcceleration; }

		/// <summary>
		/// Seconds is how long the button must be held before Increment takes effect; for example
		/// an entry of 2 and 5 steps the value by 5 once the button has been held for 2 seconds.
		/// </summary>
		public NumericUpDownAcceleration(int seconds, Decimal increment) { _NumericUpDownAcceleration = new System.Windows.Forms.NumericUpDownAcceleration(seconds, (decimal)increment); }

		public static implicit operator NumericUpDownAcceleration(System.Windows.Forms.NumericUpDownAcceleration numericUpDownAcceleration)
		{
			// Null maps to null so the host never holds a wrapper around null.
			return numericUpDownAcceleration == null ? (NumericUpDownAcceleration)null : new NumericUpDownAcceleration(numericUpDownAcceleration);
		}

		public static implicit operator System.Windows.Forms.NumericUpDownAcceleration(NumericUpDownAcceleration numericUpDownAcceleration)
		{
			// Hands back the wrapped entry itself, so Add, Contains and Remove on the collection
			// work on the very object this wrapper holds.
			return numericUpDownAcceleration == null ? null : numericUpDownAcceleration._NumericUpDownAcceleration;
		}

		public static implicit operator NumericUpDownAcceleration(ClrObject rObject)
		{
			// A ClrObject that holds anything other than an acceleration entry throws
			// InvalidCastException on the cast.
			return rObject == null ? null : new NumericUpDownAcceleration((System.Windows.Forms.NumericUpDownAcceleration)ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(NumericUpDownAcceleration numericUpDownAcceleration)
		{
			// Null stays null, matching the other conversions, so a round trip keeps null as null.
			return numericUpDownAcceleration == null ? null : ClrUtils.AsClrObject(numericUpDownAcceleration._NumericUpDownAcceleration);
		}

		///<summary>Ruft die erforderliche Mindestanzahl von Sekunden ab oder legt diese fest, bevor die Inkrementierung berücksichtigt wird.</summary>
		///<returns>Die Mindestanzahl von Sekunden, die vergehen müssen, bevor die <see cref="P:System.Windows.Forms.NumericUpDownAcceleration.Increment"></see>-Berücksichtigung angewandt werden kann.</returns>
		[DispId(0)]
		public int Seconds { get { return _NumericUpDownAcceleration.Seconds; } set { _NumericUpDownAcceleration.Seconds = value; } }

		///<summary>Ruft den <see cref="P:System.Windows.Forms.NumericUpDownAcceleration.Increment"></see>-Wert ab oder legt diesen fest, der als Mindestinkrementparameter für Steuerelemente des Typs <see cref="T:System.Windows.Forms.NumericUpDown"></see> gilt.</summary>
		///<returns>Der <see cref="P:System.Windows.Forms.NumericUpDownAcceleration.Increment"></see>-Wert, bei dem die Steuerelemente des Typs <see cref="T:System.Windows.Forms.NumericUpDown"></see> nach ununterbrochener Aktivität mindestens inkrementiert werden können.</returns>
		[DispId(1)]
		public Decimal Increment { get { return (Decimal)_NumericUpDownAcceleration.Increment; } set { _NumericUpDownAcceleration.Increment = (decimal)value; } }

		///<summary>Gibt eine Zeichenfolge zurück, die das aktuelle Objekt darstellt.</summary>
		///<returns>Eine Zeichenfolge, die das aktuelle Objekt darstellt.</returns>
		[DispId(2)]
		public override string ToString() { return base.ToString(); }

		///<summary>Testet diese <see cref="T:System.Windows.Forms.NumericUpDownAcceleration"></see> auf Gleichheit mit einem anderen Objekt und gibt einen Wert zurück, der angibt, ob sie gleich sind.</summary>
		///<returns>Der Rückgabewert ist true, wenn das <paramref name="obj"></paramref>-Argument eines der folgenden Kriterien erfüllt: 1. Es ist eine <see cref="T:System.Windows.Forms.NumericUpDownAcceleration"></see> und verfügt über den gleichen <see cref="P:System.Windows.Forms.NumericUpDownAcceleration.Seconds"></see>- und den gleichen <see cref="P:System.Windows.Forms.NumericUpDownAcceleration.Increment"></see>-Wert wie diese <see cref="T:System.Windows.Forms.NumericUpDownAcceleration"></see>. 2. Es ist ein <see cref="T:System.Windows.Forms.NumericUpDownAcceleration"></see>-Objekt, das im Rahmen seiner Basisklassenhierarchie hinzugefügt wurde.</returns>
		///<filterpriority>2</filterpriority>
		///<param name="obj">Das Objekt, mit dem die aktuelle Instanz verglichen werden soll.</param>
		[DispId(3)]
		public override bool Equals(object obj) { return _NumericUpDownAcceleration.Equals(ClrUtils.UnwrapObject(obj)); }

		///<summary>Testet diese <see cref="T:System.Windows.Forms.NumericUpDownAcceleration"></see> auf Gleichheit mit einem anderen Objekt und gibt einen Wert zurück, der angibt, ob sie gleich sind.</summary>
		///<returns>Der Rückgabewert ist true, wenn das <paramref name="obj"></paramref>-Argument eines der folgenden Kriterien erfüllt: 1. Es ist eine <see cref="T:System.Windows.Forms.NumericUpDownAcceleration"></see> und verfügt über den gleichen <see cref="P:System.Windows.Forms.NumericUpDownAcceleration.Seconds"></see>- und den gleichen <see cref="P:System.Windows.Forms.NumericUpDownAcceleration.Increment"></see>-Wert wie diese <see cref="T:System.Windows.Forms.NumericUpDownAcceleration"></see>. 2. Es ist ein <see cref="T:System.Windows.Forms.NumericUpDownAcceleration"></see>-Objekt, das im Rahmen seiner Basisklassenhierarchie hinzugefügt wurde.</returns>
		///<filterpriority>2</filterpriority>
		///<param name="obj">Das Objekt, mit dem die aktuelle Instanz verglichen werden soll.</param>
		[DispId(4)]
		public bool Equals(ClrObject obj) { return _NumericUpDownAcceleration.Equals(ClrUtils.UnwrapObject(obj)); }

		///<summary>Gibt den Hashcode dieser Instanz zurück, der aus den Werten der Eigenschaften<see cref="P:System.Windows.Forms.NumericUpDownAcceleration.Increment"></see> und <see cref="P:System.Windows.Forms.NumericUpDownAcceleration.Seconds"></see> erstellt wird.</summary>
		///<returns>Ein Hashcode.</returns>
		///<filterpriority>2</filterpriority>
		[DispId(5)]
		public override int GetHashCode() { return _NumericUpDownAcceleration.GetHashCode(); }

		///<summary>Ruft den <see cref="T:System.Type"></see> der aktuellen Instanz ab.</summary>
		///<returns>Der <see cref="T:System.Type"></see> der aktuellen Instanz.</returns>
		[DispId(6)]
		public new VallaRel.Type GetType() { return (Type)_NumericUpDownAcceleration.GetType(); }

		///<summary>Ruft den hinter der Schnittstelle verpackten Typ ab.</summary>
		///<returns>Der <see cref="T:System.Type"></see> hinter der Schnittstelle.</returns>
		[DispId(7)]
		public Type GetWrappedType() { return (Type)base.GetType(); }

		///<summary>Ruft das hinter der Schnittstelle verpackte Object ab.</summary>
		///<returns>Gibt ein Objekt, das von System.Object abgeleitet wurde die hinter der Schnittstelle verpackt ist.</returns>
		[DispId(8)]
		public object Unwrap() { return _NumericUpDownAcceleration; }

		///<summary>Gibt einen Zeiger auf das Objekt zurück</summary>
		/// <returns>Zeiger für das Objekt</returns>
		[DispId(9)]
		public VallaRel.IntPtr AsPointer() { return ClrUtils.AsPointer(_NumericUpDownAcceleration); }

		///<summary>Wandelt das Objekt in einen ClrObject um</summary>
		/// <returns>Eine ClrObject-Instnaz</returns>
		[DispId(10)]
		public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_NumericUpDownAcceleration); }
	}
}
