/*
 * Wraps a native streaming exporter through a pointer, which is the only state and is shared by
 * every method. The constructor gets the pointer from the wrapper's create call, and Start and
 * Stop pass it to entry points in the WPLEditExport2 library. Dispose frees it through the
 * wrapper's delete call. Start has two forms: one takes a total length, and the other maps to the
 * unbounded entry point. Booleans cross the boundary as one-byte values.
 */
using System;
using System.Runtime.InteropServices;

namespace Agilent.SignalStudio.ExportImport 
{
    public partial class WPLStreamingExporter2 : IDisposable
    {
        /// <summary>
        /// Native handle kept for the object's lifetime; it is set to null once Dispose(true) has
        /// released it.
        /// </summary>
        private unsafe streamingExporter2* exporter = null;  

        public unsafe WPLStreamingExporter2()
        {
            exporter = WPLEditExport2_wrapper.WPLEISTCreateStreamingExporter2();
        }

        public unsafe void Stop()
        {
            NativeMethods.Stop(exporter);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool Start(long len, [MarshalAs(UnmanagedType.U1)] bool hasMarkers)
        {
            // Calls the bounded start entry, passing the total length and whether the stream
            // carries markers.
            return NativeMethods.Start(exporter, len, hasMarkers);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool Start([MarshalAs(UnmanagedType.U1)] bool hasMarkers)
        {
            // No length is given, so this call maps to the StartUnbounded entry point.
            return NativeMethods.Start(exporter, hasMarkers);
        }

        #region IDisposable Members
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual unsafe void Dispose(bool disposing)
        {
            if (disposing == true)
            {
                // Releases the handle only when disposing is true, casting it to Exporter2* for
                // the wrapper's delete call.
                WPLEditExport2_wrapper.WPLEISTCreateExporter2_Delete((Exporter2*)exporter);
                exporter = null;
            }
        }
        #endregion 
    }

    internal static unsafe class NativeMethods
    {
        [DllImport("WPLEditExport2", EntryPoint = "WPLEISTCreateStreamingExporter2_Start")]
        [return: MarshalAs(UnmanagedType.U1)]
        public static extern bool Start(streamingExporter2* exporter, long len, [MarshalAs(UnmanagedType.U1)] bool hasMarkers);

        /// <summary>
        /// This import has the same name as the bounded one, so the parameter list alone selects
        /// the entry point.
        /// </summary>
        [DllImport("WPLEditExport2", EntryPoint = "WPLEISTCreateStreamingExporter2_StartUnbounded")]
        [return: MarshalAs(UnmanagedType.U1)]
        public static extern bool Start(streamingExporter2* exporter, [MarshalAs(UnmanagedType.U1)] bool hasMarkers);

        [DllImport("WPLEditExport2", EntryPoint = "WPLEISTCreateStreamingExporter2_Stop")]
        public static extern void Stop(streamingExporter2* exporter);
    }
}
