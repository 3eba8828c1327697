/*
 * Exposes static members of System.Printing.PrintQueue through an instance: the
 * MaxPrintSchemaVersion value and the CreateXpsDocumentWriter overloads. Each overload with
 * wrapper-typed ref arguments copies them into locals of the platform types and passes those
 * locals by ref to the static method. It then converts the locals back into the caller's ref
 * arguments before returning the writer. The width and height overload and the PrintQueue overload
 * need no such copying.
 */
using VallaRel.Common;
using VallaRel.Windows.Xps;
using VallaRel.Threading;
using System.Runtime.InteropServices;

namespace VallaRel.Printing
{
    public class PrintQueueHelper
    {

        [DispId(0)]
        public int MaxPrintSchemaVersion
        {
            get
            {
                return System.Printing.PrintQueue.MaxPrintSchemaVersion;
            }
        }

        [DispId(1)]
        public XpsDocumentWriter CreateXpsDocumentWriter(string jobDescription, ref PrintDocumentImageableArea documentImageableArea, ref System.Windows.Controls.PageRangeSelection pageRangeSelection, ref VallaRel.Windows.Controls.PageRange pageRange)
        {
            // A ref argument cannot bind a VallaRel PrintDocumentImageableArea to the platform
            // parameter type, so a local is used; without the copy-back below, what the platform
            // call assigns would never reach the caller.
            System.Printing.PrintDocumentImageableArea _documentImageableArea = (System.Printing.PrintDocumentImageableArea) documentImageableArea;
            // PageRangeSelection is already the platform enum type, so a plain copy is enough to
            // pass it by ref.
            System.Windows.Controls.PageRangeSelection _pageRangeSelection = pageRangeSelection;
            System.Windows.Controls.PageRange _pageRange = (System.Windows.Controls.PageRange) pageRange;
            System.Windows.Xps.XpsDocumentWriter result = System.Printing.PrintQueue.CreateXpsDocumentWriter(jobDescription, ref _documentImageableArea, ref _pageRangeSelection, ref _pageRange);
            // Each ref argument receives the value the platform call left in its own local,
            // converted back to the wrapper type.
            documentImageableArea = (PrintDocumentImageableArea) _documentImageableArea;
            pageRangeSelection = _pageRangeSelection;
            pageRange = (VallaRel.Windows.Controls.PageRange) _pageRange;
            return result;
        }

        [DispId(2)]
        public XpsDocumentWriter CreateXpsDocumentWriter(string jobDescription, 
            ref PrintDocumentImageableArea documentImageableArea)
        {
            System.Printing.PrintDocumentImageableArea _documentImageableArea = (System.Printing.PrintDocumentImageableArea) documentImageableArea;
            // Same pattern with only the imageable area; jobDescription goes in unchanged.
            System.Windows.Xps.XpsDocumentWriter result = System.Printing.PrintQueue.CreateXpsDocumentWriter(jobDescription, ref _documentImageableArea);
            documentImageableArea = (PrintDocumentImageableArea) _documentImageableArea;
            return result;
        }

        [DispId(3)]
        public XpsDocumentWriter CreateXpsDocumentWriter(ref PrintDocumentImageableArea documentImageableArea, ref System.Windows.Controls.PageRangeSelection pageRangeSelection, ref VallaRel.Windows.Controls.PageRange pageRange)
        {
            System.Printing.PrintDocumentImageableArea _documentImageableArea = (System.Printing.PrintDocumentImageableArea) documentImageableArea;
            System.Windows.Controls.PageRangeSelection _pageRangeSelection = pageRangeSelection;
            System.Windows.Controls.PageRange _pageRange = (System.Windows.Controls.PageRange) pageRange;
            System.Windows.Xps.XpsDocumentWriter result = System.Printing.PrintQueue.CreateXpsDocumentWriter(ref _documentImageableArea, ref _pageRangeSelection, ref _pageRange);
            documentImageableArea = (PrintDocumentImageableArea) _documentImageableArea;
            pageRangeSelection = _pageRangeSelection;
            pageRange = (VallaRel.Windows.Controls.PageRange) _pageRange;
            return result;
        }

        [DispId(4)]
        public XpsDocumentWriter CreateXpsDocumentWriter(
            ref PrintDocumentImageableArea documentImageableArea)
        {
            System.Printing.PrintDocumentImageableArea _documentImageableArea = (System.Printing.PrintDocumentImageableArea) documentImageableArea;
            System.Windows.Xps.XpsDocumentWriter result = System.Printing.PrintQueue.CreateXpsDocumentWriter(ref _documentImageableArea);
            documentImageableArea = (PrintDocumentImageableArea) _documentImageableArea;
            return result;
        }

        [DispId(5)]
        public XpsDocumentWriter CreateXpsDocumentWriter(ref double width, ref double height)
        {
            // Plain doubles already match the platform signature, so they pass straight through by
            // ref and any update lands in the caller's variables.
            return System.Printing.PrintQueue.CreateXpsDocumentWriter(ref width, ref height);
        }

        [DispId(6)]
        public XpsDocumentWriter CreateXpsDocumentWriter(PrintQueue printQueue)
        {
            // The queue is cast to the platform PrintQueue and only read, so nothing is copied
            // back.
            return System.Printing.PrintQueue.CreateXpsDocumentWriter((System.Printing.PrintQueue) printQueue);
        }
    }
}
