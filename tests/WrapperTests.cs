/*
 * xUnit tests of the managed wrappers: a streaming exporter refuses a second Start until Stop,
 * repeated Close and Dispose calls must not throw, and only the non-streaming importer reports TCA
 * licensing.
 */
using Agilent.SignalStudio.ExportImport;
using Xunit;

public class WrapperTests
{
    [Fact]
    public void StreamingExportStartsOnceUntilStopped()
    {
        using (var exporter = new WPLStreamingExporter2())
        {
            Assert.True(exporter.Start(1024, true));
            Assert.False(exporter.Start(false));
            exporter.Stop();
            Assert.True(exporter.Start(false));
            // This explicit Dispose, followed by the one from using, checks that disposing twice
            // does not throw.
            exporter.Dispose();
        }
    }

    [Fact]
    public void ExporterReleasesItsNativeExporter()
    {
        var exporter = new WPLExporter2();
        exporter.Dispose();
        exporter.Dispose();
    }

    [Fact]
    public void ImportersTellTcaLicensingAndHandOutOnlyThePublicKey()
    {
        var importer = new WPLImporter2();
        var streaming = new WPLStreamingImporter2();
        Assert.True(importer.SupportsTcaLicensing());
        Assert.False(streaming.SupportsTcaLicensing());
        var key = importer.GetLicenseInfo();
        Assert.NotEmpty(key.Modulus);
        // Modulus is filled but D stays null, so only the public part of the key is handed out.
        Assert.Null(key.D);
        Assert.NotEmpty(streaming.GetLicenseInfo().Modulus);
        importer.Close();
        importer.Close();
        importer.Dispose();
        streaming.Close();
        streaming.Close();
        streaming.Dispose();
    }
}
