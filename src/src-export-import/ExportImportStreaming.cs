using System;
using System.Runtime.InteropServices;

namespace Agilent.SignalStudio.ExportImport 
{
    public partial class WPLStreamingExporter2 : IDisposable
    {
        private unsafe streamingExporter2* exporter = null;  

        public unsafe void Stop()
        {
            NativeMethods.Stop(exporter);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool Start(long len, [MarshalAs(UnmanagedType.U1)] bool hasMarkers)
        {
            return NativeMethods.Start(exporter, len, hasMarkers);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool Start([MarshalAs(UnmanagedType.U1)] bool hasMarkers)
        {
            return NativeMethods.Start(exporter, hasMarkers);
        }

        #region IDisposable Members
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion 
    }
}
