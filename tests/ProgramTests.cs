/*
 * Runs Program.Main end to end against the stub, with the printer's settings saved first through
 * RegParams. These tests also cover EditProperties and SaveParams. Each test uses a printer name
 * of its own, so its stored settings stay apart from the others. Forms are driven by
 * StubServer.WhenShown callbacks that are set up before the code that shows them.
 */
using System;
using System.IO;
using System.Net;
using System.Windows.Forms;
using eDocUpload2Scribd;
using MSScribd;
using Xunit;

namespace Tests
{
    [Collection("stub")]
    public class ProgramTests
    {
        private readonly StubServer stub;

        public ProgramTests(StubServer stub)
        {
            this.stub = stub;
            // xUnit builds a new instance for each test, so every test points the in-memory
            // setting at the stub before Main reads it.
            eDocUpload2Scribd.Properties.Settings.Default["ScribdApiUrl"] = stub.Url;
        }

        /// <summary>
        /// Settings of the printer as RegParams writes them, with the dialogs and clipboard off.
        /// </summary>
        private static RegParams SettingsOf(String printer)
        {
            // New RegParams objects and SaveParams use the printer set here; Main later sets it
            // again from its second argument.
            MyUtils.argPrinterAlt = MyUtils.GetPrinterAltName(printer);
            RegParams regParams = new RegParams();
            regParams.user = StubServer.User;
            regParams.password = StubServer.Password;
            // With the dialogs and the clipboard off, Main runs without waiting for a user.
            regParams.showUploadInfo = false;
            regParams.copyToClipboard = false;
            regParams.editBeforeUpload = false;
            return regParams;
        }

        private static String NewPdf(String name)
        {
            String pdf = Path.Combine(Path.GetTempPath(), name);
            // The bytes include a zero and a byte above 0x7F, to test that the file round-trips
            // through the stub unchanged.
            File.WriteAllBytes(pdf, new byte[] { 0x25, 0x50, 0x44, 0x46, 0x2D, 0x31, 0x2E, 0x34, 0, 0xC3, 10 });
            return pdf;
        }

        [Fact]
        public void RunUploadsThePdfWithThePrintersSettings()
        {
            String printer = "Scribd Printer: run";
            RegParams regParams = SettingsOf(printer);
            regParams.title = "Scan of %FILENAME%";
            regParams.uploadPublic = false;
            // The licence is stored by type name, which GetLicense finds and Upload sends as
            // "by-nd".
            regParams.licence = "BY_ND";
            // The expected "pdf,original" relies on the other download switches being on by
            // RegParams' defaults.
            regParams.allowDownloadTxt = false;
            // GetDownLoadUrlType turns this into the doc_type sent with docs.getDownloadUrl.
            regParams.downloadURLType = "original";
            regParams.SaveParams();
            String pdf = NewPdf("quarterly report.pdf");

            // Main runs on the test thread, so any dialog that is not closed would block the test.
            Program.Main(new[] { pdf, printer });

            var settings = stub.LastFields("docs.changeSettings");
            Assert.Equal("Scan of quarterly report", settings["title"]);
            Assert.Equal("private", settings["access"]);
            Assert.Equal("by-nd", settings["license"]);
            Assert.Equal("pdf,original", settings["download_formats"]);
            Assert.Equal("original", stub.LastFields("docs.getDownloadUrl")["doc_type"]);
            // The link comes from the stub's log, because the document that Main built is not
            // reachable from here.
            Assert.Equal(File.ReadAllBytes(pdf), new WebClient().DownloadData(stub.LastDownloadLink()));
        }

        [Fact]
        public void RunWithWrongPasswordShowsTheServerMessageAndUploadsNothing()
        {
            String printer = "Scribd Printer: wrong password";
            RegParams regParams = SettingsOf(printer);
            regParams.password = "wrong";
            // With the info window on, the failure goes to UploadInfo instead of a message box.
            regParams.showUploadInfo = true;
            regParams.SaveParams();
            // The stub is shared, so earlier uploads are counted first; the trailing space matches
            // only lines of that exact method.
            int uploads = stub.Lines("docs.upload ").Count;
            String status = null;
            // The handler is registered before Main and closes the window so that ShowDialog
            // returns.
            StubServer.WhenShown<UploadInfo>(info => { status = info.upStatus; info.Close(); });

            Program.Main(new[] { NewPdf("letter.pdf"), printer });

            Assert.Equal("Invalid username or password", status);
            Assert.Equal(uploads, stub.Lines("docs.upload ").Count);
        }

        [Fact]
        public void EditPropertiesKeepsTheDownloadFormatsOfTheDocument()
        {
            WrapperScribd scribdw = new WrapperScribd(stub.Url);
            scribdw.Login(StubServer.User, StubServer.Password);
            EditProperties editProperties = new EditProperties(null);
            editProperties.doc2Upload = new DocumentScribd();
            editProperties.doc2Upload.DownloadFormats = ScribdDownloadFormatsList.original;
            editProperties.regParams = new RegParams();
            editProperties.scribdw = scribdw;
            // Clicking the accept button stands in for the user; the cast needs AcceptButton to be
            // a Button.
            StubServer.WhenShown<EditProperties>(form => ((Button)form.AcceptButton).PerformClick());

            Assert.Equal(DialogResult.OK, editProperties.ShowDialog());
            // After OK, the mask must still hold only original, just as it was set.
            Assert.Equal(ScribdDownloadFormatsList.original, editProperties.doc2Upload.DownloadFormats);
        }

        [Fact]
        public void SaveParamsReportsAWriteThatWentThrough()
        {
            RegParams regParams = SettingsOf("Scribd Printer: save");
            regParams.tags = "saved";
            // The fresh RegParams below reads from the printer that SettingsOf selected.
            Assert.True(regParams.SaveParams());
            RegParams read = new RegParams();
            read.ReadReg();
            Assert.Equal("saved", read.tags);
        }
    }
}
