/*
 * Forwards each call to the matching static System.GC member, exposing it as an instance member
 * with a COM dispatch ID. Methods that take an arbitrary object or a ClrObject pass it through
 * ClrUtils.UnwrapObject first, so the runtime acts on what that call returns rather than on the
 * argument as given. The WeakReference overload relies on an explicit cast to System.WeakReference
 * instead. No state is kept; every result comes straight from the runtime.
 */
using System.Runtime.InteropServices;
using VallaRel.Common;
namespace VallaRel
{
	public class GC
	{
		#region Methods
		[DispId(0)]
		public int MaxGeneration { get { return System.GC.MaxGeneration; } }

		/// <summary>
		/// The runtime rejects a bytesAllocated of zero or less; pair each call with a
		/// RemoveMemoryPressure of the same amount once the unmanaged memory is released.
		/// </summary>
		[DispId(1)]
		public void AddMemoryPressure(long bytesAllocated) { System.GC.AddMemoryPressure(bytesAllocated); }

		[DispId(2)]
		public void RemoveMemoryPressure(long bytesAllocated) { System.GC.RemoveMemoryPressure(bytesAllocated); }

		/// <summary>
		/// The result runs from 0 to MaxGeneration, for example 0 to 2 when MaxGeneration is 2.
		/// </summary>
		[DispId(3)]
		public int GetGeneration(object obj) { return System.GC.GetGeneration(ClrUtils.UnwrapObject(obj)); }

		[DispId(4)]
		public int GetGeneration(ClrObject obj) { return System.GC.GetGeneration(ClrUtils.UnwrapObject(obj)); }

		/// <summary>
		/// A negative generation makes the runtime throw ArgumentOutOfRangeException; values above
		/// MaxGeneration collect every generation.
		/// </summary>
		[DispId(5)]
		public void Collect(int generation) { System.GC.Collect(generation); }

		[DispId(6)]
		public void Collect() { System.GC.Collect(); }

		[DispId(7)]
		public void Collect(int generation, System.GCCollectionMode mode) { System.GC.Collect(generation, mode); }

		[DispId(8)]
		public void Collect(int generation, System.GCCollectionMode mode, bool blocking) { System.GC.Collect(generation, mode, blocking); }

		[DispId(9)]
		public int CollectionCount(int generation) { return System.GC.CollectionCount(generation); }

		/// <summary>
		/// Keeps reachable the reference returned by UnwrapObject, up to this point in the call.
		/// </summary>
		[DispId(10)]
		public void KeepAlive(object obj) { System.GC.KeepAlive(ClrUtils.UnwrapObject(obj)); }

		[DispId(11)]
		public void KeepAlive(ClrObject obj) { System.GC.KeepAlive(ClrUtils.UnwrapObject(obj)); }

		[DispId(12)]
		public int GetGeneration(WeakReference wo) { return System.GC.GetGeneration((System.WeakReference)wo); }

		[DispId(13)]
		public void WaitForPendingFinalizers() { System.GC.WaitForPendingFinalizers(); }

		[DispId(14)]
		public void SuppressFinalize(object obj) { System.GC.SuppressFinalize(ClrUtils.UnwrapObject(obj)); }

		[DispId(15)]
		public void SuppressFinalize(ClrObject obj) { System.GC.SuppressFinalize(ClrUtils.UnwrapObject(obj)); }

		[DispId(16)]
		public void ReRegisterForFinalize(object obj) { System.GC.ReRegisterForFinalize(ClrUtils.UnwrapObject(obj)); }

		[DispId(17)]
		public void ReRegisterForFinalize(ClrObject obj) { System.GC.ReRegisterForFinalize(ClrUtils.UnwrapObject(obj)); }

		/// <summary>
		/// With true the runtime waits briefly for collection and finalizers before reporting the
		/// byte count, so the call can block.
		/// </summary>
		[DispId(18)]
		public long GetTotalMemory(bool forceFullCollection) { return System.GC.GetTotalMemory(forceFullCollection); }

		/// <summary>
		/// Both thresholds must lie between 1 and 99 or the runtime throws; the WaitForFullGC
		/// methods below depend on this registration.
		/// </summary>
		[DispId(19)]
		public void RegisterForFullGCNotification(int maxGenerationThreshold, int largeObjectHeapThreshold) { System.GC.RegisterForFullGCNotification(maxGenerationThreshold, largeObjectHeapThreshold); }

		[DispId(20)]
		public void CancelFullGCNotification() { System.GC.CancelFullGCNotification(); }

		[DispId(21)]
		public System.GCNotificationStatus WaitForFullGCApproach() { return System.GC.WaitForFullGCApproach(); }

		/// <summary>
		/// A timeout of -1 waits without limit; when the time runs out the status returned is
		/// Timeout.
		/// </summary>
		[DispId(22)]
		public System.GCNotificationStatus WaitForFullGCApproach(int millisecondsTimeout) { return System.GC.WaitForFullGCApproach(millisecondsTimeout); }

		[DispId(23)]
		public System.GCNotificationStatus WaitForFullGCComplete() { return System.GC.WaitForFullGCComplete(); }

		[DispId(24)]
		public System.GCNotificationStatus WaitForFullGCComplete(int millisecondsTimeout) { return System.GC.WaitForFullGCComplete(millisecondsTimeout); }
		#endregion
	}
}
