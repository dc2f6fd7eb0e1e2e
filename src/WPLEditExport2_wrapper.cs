/*
 * Declares P/Invoke entry points into the native WPLEditExport2 library that create exporters and
 * importers (plain and streaming), delete the plain exporter and importer, and ask an importer
 * whether it supports TCA licensing. Objects cross the boundary only as raw pointers to opaque
 * structs, so a pointer from a create call must go back to its matching delete call.
 */
using System.Runtime.InteropServices;

namespace Agilent.SignalStudio.ExportImport
{
   internal static unsafe class WPLEditExport2_wrapper
   {
       [DllImport("WPLEditExport2")]
       public static extern Exporter2* WPLEISTCreateExporter2();

       [DllImport("WPLEditExport2")]
       public static extern streamingExporter2* WPLEISTCreateStreamingExporter2();

       [DllImport("WPLEditExport2")]
       public static extern void WPLEISTCreateExporter2_Delete(Exporter2* exporter);

       [DllImport("WPLEditExport2")]
       public static extern Importer2* WPLEISTCreateImporter2();

       [DllImport("WPLEditExport2")]
       public static extern streamingImporter2* WPLEISTCreateStreamingImporter2();

       [DllImport("WPLEditExport2")]
       public static extern void WPLEISTCreateImporter2_Delete(Importer2* importer);

       [DllImport("WPLEditExport2")]
       [return: MarshalAs(UnmanagedType.U1)]
       public static extern bool WPLEISTCreateImporter2_SupportsTcaLicensing(Importer2* importer);
   }
}
