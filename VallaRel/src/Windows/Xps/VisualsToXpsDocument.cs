/*
 * Wraps a WPF VisualsToXpsDocument so that each DispId-marked method forwards to the single
 * wrapped instance. Write, batch, cancel, equality and hashing all delegate to that instance.
 * State arguments are passed through ClrUtils.UnwrapObject first, so the WPF object receives raw
 * values. Implicit conversions move between this wrapper, the WPF object and ClrObject, and each
 * maps null to null.
 */
using System;
using System.Runtime.InteropServices;

using VallaRel.Windows;
using VallaRel.Windows.Documents.Serialization;
using VallaRel.Windows.Media;
using VallaRel.Printing;
using VallaRel.Common;

namespace VallaRel.Windows.Xps
{
	public class VisualsToXpsDocument:IClrObject
	{
		/// <summary>
		/// This is the only state. Every member reads it, and the constructor does not check it for
		/// null.
		/// </summary>
		private System.Windows.Xps.VisualsToXpsDocument _VisualsToXpsDocument;

		public VisualsToXpsDocument(System.Windows.Xps.VisualsToXpsDocument visualsToXpsDocument)
		{
			_VisualsToXpsDocument = visualsToXpsDocument;
		}

		/// <summary>
		/// A SerializerWriterCollator wrapper is unwrapped with ClrUtils.UnWrap to the WPF type
		/// before chaining, so it must already hold a VisualsToXpsDocument.
		/// </summary>
		public VisualsToXpsDocument(SerializerWriterCollator serializerwritercollator):this(ClrUtils.UnWrap<System.Windows.Xps.VisualsToXpsDocument>(serializerwritercollator))
		{
		}

		public static implicit operator VisualsToXpsDocument (System.Windows.Xps.VisualsToXpsDocument visualsToXpsDocument)
		{
			if (null != visualsToXpsDocument)
			{
				return new VisualsToXpsDocument(visualsToXpsDocument);
			}
			else
			{
				return null;
			}
		}

		public static implicit operator System.Windows.Xps.VisualsToXpsDocument (VisualsToXpsDocument visualsToXpsDocument)
		{
			if (null != visualsToXpsDocument)
			{
				return visualsToXpsDocument._VisualsToXpsDocument;
			}
			else
			{
				return null;
			}
		}

		public static implicit operator VisualsToXpsDocument(ClrObject rObject)
		{
			if (rObject != null)
			{
				// If the unwrapped object is not a VisualsToXpsDocument, the cast fails with
				// InvalidCastException.
				return new VisualsToXpsDocument((System.Windows.Xps.VisualsToXpsDocument)ClrUtils.UnwrapObject(rObject));
			}
			else
			{
				return null;
			}
		}

		public static implicit operator ClrObject (VisualsToXpsDocument visualsToXpsDocument)
		{
			if (null != visualsToXpsDocument)
			{
				// The resulting ClrObject is built from the inner WPF object, not from this
				// wrapper.
				return ClrUtils.AsClrObject(visualsToXpsDocument._VisualsToXpsDocument);
			}
			else
			{
				return null;
			}
		}

		[DispId(0)]
		public void BeginBatchWrite()
		{
			_VisualsToXpsDocument.BeginBatchWrite();
		}
		
		[DispId(1)]
		public void EndBatchWrite()
		{
			_VisualsToXpsDocument.EndBatchWrite();
		}

		[DispId(2)]
		public void Write(Visual visual, PrintTicket printTicket)
		{
			_VisualsToXpsDocument.Write(visual, printTicket);
		}

		[DispId(3)]
		public void Write(Visual visual)
		{
			_VisualsToXpsDocument.Write(visual);
		}

		[DispId(4)]
		public void WriteAsync(Visual visual, PrintTicket printTicket, object userSuppliedState)
		{
			// Both the object and ClrObject state overloads unwrap the state first, so callers
			// using either form hand the same raw value to the wrapped writer.
			_VisualsToXpsDocument.WriteAsync(visual, printTicket, ClrUtils.UnwrapObject(userSuppliedState));
		}

		[DispId(5)]
		public void WriteAsync(Visual visual, PrintTicket printTicket, ClrObject userSuppliedState)
		{
			_VisualsToXpsDocument.WriteAsync(visual, printTicket, ClrUtils.UnwrapObject(userSuppliedState));
		}

		[DispId(6)]
		public void WriteAsync(Visual visual, object userSuppliedState)
		{
			_VisualsToXpsDocument.WriteAsync(visual, ClrUtils.UnwrapObject(userSuppliedState));
		}

		[DispId(7)]
		public void WriteAsync(Visual visual, ClrObject userSuppliedState)
		{
			_VisualsToXpsDocument.WriteAsync(visual, ClrUtils.UnwrapObject(userSuppliedState));
		}

		[DispId(8)]
		public void WriteAsync(Visual visual, PrintTicket printTicket)
		{
			_VisualsToXpsDocument.WriteAsync(visual, printTicket);
		}
		
		[DispId(9)]
		public void WriteAsync(Visual visual)
		{
			_VisualsToXpsDocument.WriteAsync(visual);
		}
		
		[DispId(10)]
		public void CancelAsync()
		{
			_VisualsToXpsDocument.CancelAsync();
		}
		
		[DispId(11)]
		public void Cancel()
		{
			_VisualsToXpsDocument.Cancel();
		}

		[DispId(12)]
		public override string ToString()
		{
			return _VisualsToXpsDocument.ToString();
		}

		[DispId(13)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped before comparison, so equality is decided entirely by the
			// wrapped object's own Equals.
			return _VisualsToXpsDocument.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(14)]
		public bool Equals(ClrObject obj)
		{
			return _VisualsToXpsDocument.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(15)]
		public override int GetHashCode()
		{
			return _VisualsToXpsDocument.GetHashCode();
		}

		[DispId(16)]
		public SerializerWriterCollator AsSerializerWriterCollator()
		{
			return ClrUtils.Wrap<SerializerWriterCollator>(_VisualsToXpsDocument);
		}

		[DispId(17)]
		public Type GetType()
		{
			// This hides object.GetType and reports the wrapped WPF type; GetWrappedType uses
			// base.GetType to return this wrapper's own type.
			return _VisualsToXpsDocument.GetType();
		}

		[DispId(18)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(19)]
		public object Unwrap()
		{
			return _VisualsToXpsDocument;
		}
		
		[DispId(20)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_VisualsToXpsDocument);
		}
		
		[DispId(21)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_VisualsToXpsDocument);
		}
	}
}
