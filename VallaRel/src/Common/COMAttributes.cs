using System.Runtime.InteropServices;

namespace VallaRel.Common
{
    /// <summary>
    /// Custom marshalers named by the wrappers' MarshalAs attributes.
    /// </summary>
    internal static class COMAttributes
    {
        /// <summary>
        /// Marks a member that COM cannot take: every marshaling call throws NotSupportedException.
        /// </summary>
        internal sealed class NotSupportedMarshaler : ICustomMarshaler
        {
            public static ICustomMarshaler GetInstance(string cookie) => new NotSupportedMarshaler();
            public System.IntPtr MarshalManagedToNative(object managedObj) => throw new System.NotSupportedException();
            public object MarshalNativeToManaged(System.IntPtr pNativeData) => throw new System.NotSupportedException();
            public void CleanUpManagedData(object managedObj) { }
            public void CleanUpNativeData(System.IntPtr pNativeData) { }
            public int GetNativeDataSize() => -1;
        }
    }
}
