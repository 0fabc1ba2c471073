/*
 * Tests WrapperScribd and ScribdLicences against the shared stub server. The wrapper tests run
 * real calls and then check the fields that the stub printed for each call, as LastFields parses
 * them back. The licence test needs no server.
 */
using System;
using System.IO;
using System.Net;
using MSScribd;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The collection gives every test class one shared StubServer instance.
    /// </summary>
    [Collection("stub")]
    public class MSScribdTests
    {
        private readonly StubServer stub;

        public MSScribdTests(StubServer stub)
        {
            this.stub = stub;
        }

        /// <summary>
        /// Each wrapper logs in again and gets a session key of its own.
        /// </summary>
        private WrapperScribd LoggedIn()
        {
            WrapperScribd scribdw = new WrapperScribd(stub.Url);
            scribdw.Login(StubServer.User, StubServer.Password);
            return scribdw;
        }

        [Fact]
        public void LoginWithWrongPasswordThrowsTheServerMessage()
        {
            // Throws checks the exact type, which matches Answer throwing a plain Exception with
            // the server's message.
            Exception ex = Assert.Throws<Exception>(() => new WrapperScribd(stub.Url).Login(StubServer.User, "wrong"));
            Assert.Equal("Invalid username or password", ex.Message);
        }

        [Fact]
        public void CategoriesAreThoseTheServerLists()
        {
            // The stub skips blank lines of categories.txt, so this equality holds only for a file
            // without them.
            Assert.Equal(File.ReadAllLines("categories.txt"), LoggedIn().Categories);
        }

        [Fact]
        public void UploadSendsFileAndPropertiesAndSetsDownloadUrlOfAskedType()
        {
            String fileName = Path.GetTempFileName();
            // The content has a zero byte, a byte above 0x7F and CR LF, which must reach the stub
            // and come back unchanged.
            File.WriteAllBytes(fileName, new byte[] { 0x25, 0x50, 0x44, 0x46, 0, 1, 2, 0xFF, 13, 10 });
            DocumentScribd doc = new DocumentScribd();
            // An ampersand, spaces and a line break must survive form encoding and the stub's
            // printed query string.
            doc.Title = "Report & notes";
            doc.Description = "Line one\r\nLine two";
            doc.Tags = "alpha,beta";
            doc.Category = "Art & Design";
            doc.AccessType = ScribdAccessTypes.Private;
            // The text flag is left out, so the formats sent are "pdf,original".
            doc.DownloadFormats = ScribdDownloadFormatsList.pdf | ScribdDownloadFormatsList.original;
            doc.AllowPrinting = false;
            doc.License = ScribdLicenseTypes.BY_NC_SA;

            // The asked type differs from the upload's doc_type "pdf", so the check on the asked
            // type cannot pass by accident.
            LoggedIn().Upload(doc, fileName, ScribdDownloadURLType.txt);

            var settings = stub.LastFields("docs.changeSettings");
            Assert.Equal(doc.Title, settings["title"]);
            Assert.Equal(doc.Description, settings["description"]);
            Assert.Equal(doc.Tags, settings["tags"]);
            Assert.Equal(doc.Category, settings["category"]);
            Assert.Equal("private", settings["access"]);
            Assert.Equal("by-nc-sa", settings["license"]);
            Assert.Equal("pdf,original", settings["download_formats"]);
            Assert.Equal("1", settings["disable_print"]);
            Assert.Equal("txt", stub.LastFields("docs.getDownloadUrl")["doc_type"]);
            Assert.Equal(stub.LastDownloadLink(), doc.DownloadURL);
            // The stub's link serves the stored bytes whatever type it names.
            Assert.Equal(File.ReadAllBytes(fileName), new WebClient().DownloadData(doc.DownloadURL));
        }

        [Fact]
        public void UploadLeavesOutLicenceNoneAndSendsNoDownloadFormats()
        {
            // An empty temp file is enough, and every property but AllowPrinting keeps its
            // default.
            String fileName = Path.GetTempFileName();
            DocumentScribd doc = new DocumentScribd();
            doc.AllowPrinting = true;

            LoggedIn().Upload(doc, fileName, ScribdDownloadURLType.pdf);

            var settings = stub.LastFields("docs.changeSettings");
            // Upload adds no license field for None.
            Assert.Null(settings["license"]);
            Assert.Equal("none", settings["download_formats"]);
            // The default access type is expected to map to "public".
            Assert.Equal("public", settings["access"]);
            Assert.Equal("0", settings["disable_print"]);
        }

        [Fact]
        public void LicencesAreFoundByNameOrTypeNameElseTheDefault()
        {
            ScribdLicences licences = new ScribdLicences();
            Assert.Equal("Attribution Non-Commercial No-Derivatives", licences.GetLicenseExpl(ScribdLicenseTypes.BY_NC_ND));
            Assert.Equal(ScribdLicenseTypes.BY_SA, licences.GetLicense("Attribution Share Alike", null).licSBD);
            Assert.Equal(ScribdLicenseTypes.PD, licences.GetLicense(null, "PD").licSBD);
            // An empty type name matches no entry, so the default comes back.
            ScribdLicence byDefault = licences.GetLicense(null, "");
            Assert.Equal(ScribdLicenseTypes.None, byDefault.licSBD);
            Assert.Equal("Not specified", byDefault.licName);
            Assert.True(byDefault.isDef);
            // There is one entry for each member of the enum.
            Assert.Equal(Enum.GetValues(typeof(ScribdLicenseTypes)).Length, licences.GetLicences().Length);
        }
    }
}
