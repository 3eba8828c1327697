/*
 * Wraps a System.Web.UI.WebControls.WizardStepCollection and forwards each member to it, so steps
 * can be added, removed, looked up and enumerated by dispatch ID. The implicit conversions map
 * null to null and otherwise share the underlying collection rather than copying it. Changes made
 * through any wrapper therefore reach that same collection. Equals and GetHashCode also defer to
 * it, so both depend on the wrapped object rather than on the wrapper.
 */
using System.Web.UI.WebControls;

namespace VallaRel.Web.UI.WebControls
{
	public class WizardStepCollection : VallaRel.IClrObject
	{
		/// <summary>
		/// The only state. Every member reads through it, and nothing but the constructor assigns
		/// it.
		/// </summary>
		private System.Web.UI.WebControls.WizardStepCollection _WizardStepCollection;
		
		public WizardStepCollection(System.Web.UI.WebControls.WizardStepCollection wizardStepCollection)
		{
			this._WizardStepCollection = wizardStepCollection;
		}

		public static implicit operator WizardStepCollection(System.Web.UI.WebControls.WizardStepCollection wizardStepCollection)
		{
			return wizardStepCollection == null ? null : new WizardStepCollection(wizardStepCollection);
		}

		public static implicit operator System.Web.UI.WebControls.WizardStepCollection(WizardStepCollection wizardStepCollection)
		{
			return wizardStepCollection == null ? null : wizardStepCollection._WizardStepCollection;
		}

		/// <summary>
		/// Unwraps through ClrUtils.UnwrapObject and casts, so a ClrObject around anything other
		/// than a WizardStepCollection throws InvalidCastException.
		/// </summary>
		public static implicit operator WizardStepCollection(VallaRel.ClrObject rObject)
		{
			return rObject == null ? null : new WizardStepCollection((System.Web.UI.WebControls.WizardStepCollection)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
		}

		/// <summary>
		/// Wraps the inner collection rather than this wrapper, unlike WizardStepBaseArray's
		/// conversion to ClrObject, which wraps the wrapper itself.
		/// </summary>
		public static implicit operator VallaRel.ClrObject(WizardStepCollection wizardStepCollection)
		{
			return wizardStepCollection == null ? null : VallaRel.Common.ClrUtils.AsClrObject(wizardStepCollection._WizardStepCollection);
		}

		[System.Runtime.InteropServices.DispId(0)]
		public int Count
		{
			get
			{
				return this._WizardStepCollection.Count;
			}
		}

		[System.Runtime.InteropServices.DispId(1)]
		public bool IsReadOnly
		{
			get
			{
				return this._WizardStepCollection.IsReadOnly;
			}
		}

		[System.Runtime.InteropServices.DispId(2)]
		public bool IsSynchronized
		{
			get
			{
				return this._WizardStepCollection.IsSynchronized;
			}
		}

		[System.Runtime.InteropServices.DispId(3)]
		public object SyncRoot
		{
			get
			{
				return this._WizardStepCollection.SyncRoot;
			}
		}

		[System.Runtime.InteropServices.DispId(4)]
		public VallaRel.ClrObject SyncRoot_
		{
			get
			{
				return VallaRel.Common.ClrUtils.AsClrObject(this._WizardStepCollection.SyncRoot);
			}
		}

		/// <summary>
		/// A read-only indexer; positions change only through AddAt, Insert, Remove and RemoveAt.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public WizardStepBase this[int index]
		{
			get
			{
				return (WizardStepBase)this._WizardStepCollection[index];
			}
		}

		[System.Runtime.InteropServices.DispId(6)]
		public void Add(WizardStepBase wizardStep)
		{
			this._WizardStepCollection.Add(wizardStep);
		}

		/// <summary>
		/// Places the step at index and shifts later steps up by one; for example, AddAt(1, s) on
		/// three steps makes s the second of four.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public void AddAt(int index, WizardStepBase wizardStep)
		{
			this._WizardStepCollection.AddAt(index, wizardStep);
		}

		[System.Runtime.InteropServices.DispId(8)]
		public void Clear()
		{
			this._WizardStepCollection.Clear();
		}

		[System.Runtime.InteropServices.DispId(9)]
		public bool Contains(WizardStepBase wizardStep)
		{
			return this._WizardStepCollection.Contains(wizardStep);
		}

		/// <summary>
		/// array converts implicitly to its raw WizardStepBase[], so the steps land in that
		/// wrapper's live array starting at index, which must leave room for Count elements.
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public void CopyTo(WizardStepBaseArray array, int index)
		{
			this._WizardStepCollection.CopyTo(array, index);
		}

		[System.Runtime.InteropServices.DispId(11)]
		public VallaRel.Collections.IEnumerator GetEnumerator()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(this._WizardStepCollection.GetEnumerator());
		}

		[System.Runtime.InteropServices.DispId(12)]
		public int IndexOf(WizardStepBase wizardStep)
		{
			return this._WizardStepCollection.IndexOf(wizardStep);
		}

		[System.Runtime.InteropServices.DispId(13)]
		public void Insert(int index, WizardStepBase wizardStep)
		{
			this._WizardStepCollection.Insert(index, wizardStep);
		}

		[System.Runtime.InteropServices.DispId(14)]
		public void Remove(WizardStepBase wizardStep)
		{
			this._WizardStepCollection.Remove(wizardStep);
		}

		[System.Runtime.InteropServices.DispId(15)]
		public void RemoveAt(int index)
		{
			this._WizardStepCollection.RemoveAt(index);
		}

		[System.Runtime.InteropServices.DispId(16)]
		public override string ToString()
		{
			return this._WizardStepCollection.ToString();
		}

		/// <summary>
		/// obj goes through ClrUtils.UnwrapObject before the inner collection's Equals runs.
		/// GetHashCode also comes from the inner collection, which keeps the two consistent.
		/// </summary>
		[System.Runtime.InteropServices.DispId(17)]
		public override bool Equals(object obj)
		{
			return this._WizardStepCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(18)]
		public bool Equals(VallaRel.ClrObject obj)
		{
			return this._WizardStepCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(19)]
		public override int GetHashCode()
		{
			return this._WizardStepCollection.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(20)]
		public VallaRel.Collections.IList AsIList()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(this._WizardStepCollection);
		}

		[System.Runtime.InteropServices.DispId(21)]
		public VallaRel.Collections.ICollection AsICollection()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(this._WizardStepCollection);
		}

		[System.Runtime.InteropServices.DispId(22)]
		public VallaRel.Collections.IEnumerable AsIEnumerable()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(this._WizardStepCollection);
		}

		/// <summary>
		/// Reports the inner collection's type, while GetWrappedType reports this wrapper's type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(23)]
		public new VallaRel.Type GetType()
		{
			return (VallaRel.Type)this._WizardStepCollection.GetType();
		}

		[System.Runtime.InteropServices.DispId(24)]
		public VallaRel.Type GetWrappedType()
		{
			return (VallaRel.Type)base.GetType();
		}

		/// <summary>
		/// Returns the live collection, not a copy.
		/// </summary>
		[System.Runtime.InteropServices.DispId(25)]
		public new object Unwrap()
		{
			return this._WizardStepCollection;
		}

		[System.Runtime.InteropServices.DispId(26)]
		public VallaRel.IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(this._WizardStepCollection);
		}

		[System.Runtime.InteropServices.DispId(27)]
		public VallaRel.ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(this._WizardStepCollection);
		}

	}

}
