/*
 * Wraps native exporter and importer objects made by WPLEditExport2_wrapper, each held as a raw
 * pointer that the constructor obtains and Dispose passes back to the matching delete call before
 * clearing it. The two importers also create an RSA key pair and expose only its public
 * parameters. The streaming importer reuses the plain importer's delete and licensing calls by
 * casting its pointer to Importer2*.
 */
using System;

using System.Security.Cryptography;

namespace Agilent.SignalStudio.ExportImport
{
   public class WPLExporter2 : IDisposable
   {
       private unsafe Exporter2* exporter;

       public unsafe WPLExporter2()
       {
           exporter = WPLEditExport2_wrapper.WPLEISTCreateExporter2();
       }

       /// <summary>
       /// Only disposing set to true frees the native exporter; false releases nothing.
       /// </summary>
       protected virtual unsafe void Dispose(bool disposing)
       {
           if (disposing == true)
           {
               WPLEditExport2_wrapper.WPLEISTCreateExporter2_Delete(exporter);
               exporter = null;
           }
       }

       public void Dispose()
       {
           this.Dispose(true);
           GC.SuppressFinalize(this);
       }


   }//WPLExporter2

   public class WPLImporter2 : IDisposable
   {
        private unsafe  Importer2*  importer;
        private bool                _enabled;

        private RSACryptoServiceProvider _rsa;

        public unsafe WPLImporter2()
        {
            importer = WPLEditExport2_wrapper.WPLEISTCreateImporter2();
            // Each instance gets its own key pair, so GetLicenseInfo differs between importers.
            _rsa = new RSACryptoServiceProvider();
        }

        /// <summary>
        /// Frees the native importer and nulls the pointer that later wrapper calls receive.
        /// </summary>
        public unsafe void Close()
        {
            WPLEditExport2_wrapper.WPLEISTCreateImporter2_Delete(importer);
            importer = null;
        }

        public unsafe bool SupportsTcaLicensing()
        {
            return WPLEditExport2_wrapper.WPLEISTCreateImporter2_SupportsTcaLicensing(importer);
        }

        public RSAParameters GetLicenseInfo()
        {
            // Passing false exports just the modulus and exponent, leaving the private key inside
            // the provider.
            return _rsa.ExportParameters(false);
        }

        protected virtual unsafe void Dispose(bool disposing)
        {
            if (disposing == true)
            {
                WPLEditExport2_wrapper.WPLEISTCreateImporter2_Delete(importer);
                importer = null;
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

   }// WPLImporter2

   public class WPLStreamingImporter2 : IDisposable
   {
        private unsafe streamingImporter2* importer;
        private bool                       _enabled;

        private RSACryptoServiceProvider   _rsa;

        public unsafe WPLStreamingImporter2()
        {
            importer = WPLEditExport2_wrapper.WPLEISTCreateStreamingImporter2();
            _rsa = new RSACryptoServiceProvider();
        }

        public unsafe void Close()
        {
            // The streaming pointer is cast to Importer2* so the plain importer's delete call
            // frees it.
            WPLEditExport2_wrapper.WPLEISTCreateImporter2_Delete(( Importer2*) importer);
            importer = null;
        }

        public unsafe bool SupportsTcaLicensing()
        {
            // Uses the same cast as Close, routing the query through the Importer2 entry point.
            return WPLEditExport2_wrapper.WPLEISTCreateImporter2_SupportsTcaLicensing((Importer2*)importer);
        }

        public RSAParameters GetLicenseInfo()
        {
            return _rsa.ExportParameters(false);
        }

        protected virtual unsafe void Dispose(bool disposing)
        {
            if (disposing == true)
            {
                WPLEditExport2_wrapper.WPLEISTCreateImporter2_Delete((Importer2*)importer);
                importer = null;
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

   }// WPLStreamingImporter2

}
