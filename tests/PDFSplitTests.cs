/*
 * Tests for the page-splitting form and its helpers, run against PDFs generated into a
 * per-instance temp directory. makeSource writes a source whose page widths encode page numbers,
 * and pagesOf reads an output back into the list of source pages it holds. extract puts a source
 * path and an output name into the form's private fields as the dialogs would, then invokes the
 * named private extraction method by reflection. Tests set controls first, because the extraction
 * reads them. The same output file is reused, so failing extractions must release it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Xunit;

namespace iTextTool.Tests
{
    public class PDFSplitTests : IDisposable
    {
        /// <summary>
        /// A Guid keeps each instance's directory distinct; Dispose deletes it recursively together
        /// with the source and output.
        /// </summary>
        private readonly string mDir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        // Every extraction writes here, so each one needs the one before it to have released the file.
        private readonly string mOutput;
        private readonly PDFSplit mForm = new PDFSplit();

        public PDFSplitTests()
        {
            Directory.CreateDirectory(mDir);
            mOutput = Path.Combine(mDir, "output.pdf");
            // Show raises the form's Load event, so any set-up done there has run before a test
            // reads the controls.
            mForm.Show();
        }

        public void Dispose()
        {
            mForm.Dispose();
            Directory.Delete(mDir, true);
        }

        // Page i of the source is 100 + i points wide, so the widths of the output name its pages.
        private string makeSource(int pages, string ownerPassword = null)
        {
            string path = Path.Combine(mDir, "source.pdf");
            // The first page gets its size from the Document constructor, 101 wide, so page 1
            // reads back as 1.
            Document document = new Document(new Rectangle(101, 200));
            FileStream stream = new FileStream(path, FileMode.Create);
            PdfWriter writer = PdfWriter.GetInstance(document, stream);
            if (ownerPassword != null)
            {
                // Only an owner password is set, with no user password;
                // OwnerPasswordIsHandedToTheReader expects reading it without that password to
                // fail.
                writer.SetEncryption(null, System.Text.Encoding.UTF8.GetBytes(ownerPassword), PdfWriter.AllowPrinting, PdfWriter.STANDARD_ENCRYPTION_128);
            }
            document.Open();
            for (int i = 1; i <= pages; i++)
            {
                if (i > 1)
                {
                    // SetPageSize affects the next page, so it must come before NewPage; page 3
                    // becomes 103 wide.
                    document.SetPageSize(new Rectangle(100 + i, 200));
                    document.NewPage();
                }
                document.Add(new Paragraph("page " + i));
            }
            document.Close();
            stream.Close();
            return path;
        }

        private static int[] pagesOf(string path)
        {
            // Reading from bytes leaves no reader holding the output file, so the next extraction
            // can overwrite it.
            PdfReader reader = new PdfReader(File.ReadAllBytes(path));
            // Width minus 100 gives the source page, e.g. widths 103,101 become [3,1].
            int[] pages = Enumerable.Range(1, reader.NumberOfPages).Select(i => (int)reader.GetPageSize(i).Width - 100).ToArray();
            reader.Close();
            return pages;
        }

        private void failsAndReleasesOutput(Action extraction)
        {
            Assert.ThrowsAny<Exception>(extraction);
            // FileShare.None succeeds only if nothing still holds the output open. FileMode.Open
            // needs the file to exist, which an earlier extraction in each test ensures.
            File.Open(mOutput, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Close();
        }

        private T control<T>(string name) where T : Control
        {
            // Find searches nested containers; Single throws when the name is missing or appears
            // twice.
            return (T)mForm.Controls.Find(name, true).Single();
        }

        private static FieldInfo field(string name)
        {
            // Returns null for an unknown name, so a misspelt field fails at the caller's SetValue
            // or GetValue.
            return typeof(PDFSplit).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
        }

        // Runs the extraction that btExtract_Click starts once the save dialog has answered.
        private int[] extract(string method, string source)
        {
            field("mSrcPath").SetValue(mForm, source);
            ((SaveFileDialog)field("saveFileDialog1").GetValue(mForm)).FileName = mOutput;
            try
            {
                typeof(PDFSplit).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(mForm, null);
            }
            catch (TargetInvocationException e)
            {
                // Rethrowing the inner exception lets asserts see its real type and message
                // instead of the reflection wrapper.
                throw e.InnerException;
            }
            return pagesOf(mOutput);
        }

        private bool[] enabled(params string[] names)
        {
            return names.Select(n => control<Control>(n).Enabled).ToArray();
        }

        /// <summary>
        /// The order here matches the bool arrays in the two mode tests.
        /// </summary>
        private static readonly string[] ModeControls = { "tbRangePageStart", "tbDesignagePages", "chkDesignatePagesSort", "tbMultiplePages", "lbMultiplePagesGuide2" };

        [Fact]
        public void StartChecksRangeModeAndEnablesOnlyItsControls()
        {
            Assert.True(control<RadioButton>("rbRangePage").Checked);
            Assert.Equal(new[] { true, false, false, false, false }, enabled(ModeControls));
        }

        [Fact]
        public void ChoosingAModeEnablesOnlyItsControls()
        {
            control<RadioButton>("rbDesignatePage").Checked = true;
            Assert.Equal(new[] { false, true, true, false, false }, enabled(ModeControls));
            control<RadioButton>("rbMultiplePage").Checked = true;
            Assert.Equal(new[] { false, false, false, true, true }, enabled(ModeControls));
        }

        private static string passed(Action<KeyPressEventArgs> limiter, string keys)
        {
            // Each key gets its own event args; a key is kept when the filter left Handled false,
            // in typed order.
            return new string(keys.Where(c => { KeyPressEventArgs e = new KeyPressEventArgs(c); limiter(e); return !e.Handled; }).ToArray());
        }

        [Fact]
        public void TypingLimitsLetThroughOnlyWhatEachBoxAllows()
        {
            // Backspace is a control key, so it passes every filter; the space and the letter pass
            // none.
            const string keys = "09a,-. \b";
            Assert.Equal("09\b", passed(e => InputLimiter.TypingOnlyNumber(null, e, false, false), keys));
            Assert.Equal("09-.\b", passed(e => InputLimiter.TypingOnlyNumber(null, e, true, true), keys));
            Assert.Equal("09,\b", passed(e => InputLimiter.TypingOnlyNumberListWithComma(null, e, false, false), keys));
            // The hyphen passes here without a minus flag because it is one of this filter's extra
            // characters.
            Assert.Equal("09,-\b", passed(e => InputLimiter.TypingOnlyNumberListWithCommaUsingHyphen(null, e, false), keys));
            Assert.Equal("09,-.\b", passed(e => InputLimiter.TypingOnlyNumberListWithCommaUsingHyphen(null, e, true), keys));
        }

        [Fact]
        public void PageCountIsReadFromTheSource()
        {
            Assert.Equal(4, PDFInfoHelper.getPageCount(makeSource(4)));
        }

        [Fact]
        public void RangeExtractionCopiesStartToEndInclusive()
        {
            string source = makeSource(5);
            control<TextBox>("tbRangePageStart").Text = "2";
            control<TextBox>("tbRangePageEnd").Text = "4";
            // Pages 2 to 4 of five come back with widths 102, 103 and 104.
            Assert.Equal(new[] { 2, 3, 4 }, extract("extractRangePage", source));

            new PdfExtractor().ExtractPage(source, mOutput, 5);
            Assert.Equal(new[] { 5 }, pagesOf(mOutput));
            // An end page of 6 on a five-page source must throw and still leave the output free.
            failsAndReleasesOutput(() => new PdfExtractor().ExtractPages(source, mOutput, 4, 6));
        }

        [Fact]
        public void DesignateExtractionKeepsTypedOrderOrSorts()
        {
            string source = makeSource(3);
            control<RadioButton>("rbDesignatePage").Checked = true;
            control<TextBox>("tbDesignagePages").Text = "3,1,2";
            Assert.Equal(new[] { 3, 1, 2 }, extract("extractDesignatePage", source));
            control<CheckBox>("chkDesignatePagesSort").Checked = true;
            Assert.Equal(new[] { 1, 2, 3 }, extract("extractDesignatePage", source));
            // Page 4 does not exist in a three-page source.
            failsAndReleasesOutput(() => new PdfExtractor().ExtractPages(source, mOutput, new List<int> { 1, 4 }));
        }

        [Fact]
        public void MultipleExtractionExpandsRangesAndTrailingHyphen()
        {
            string source = makeSource(9);
            control<RadioButton>("rbMultiplePage").Checked = true;
            control<TextBox>("tbMultiplePages").Text = "1,3-5,8-,7-6";
            // "3-5" expands to 3,4,5, "8-" yields only 8, and the reversed "7-6" adds no page.
            Assert.Equal(new[] { 1, 3, 4, 5, 8 }, extract("extractMultiplePage", source));
        }

        [Fact]
        public void OwnerPasswordIsHandedToTheReader()
        {
            string source = makeSource(2, "owner");
            control<TextBox>("tbRangePageStart").Text = "1";
            control<TextBox>("tbRangePageEnd").Text = "2";
            // Without tbPassword the reader refuses the file, and the message must name the owner
            // password.
            Assert.Contains("owner password", Assert.ThrowsAny<Exception>(() => extract("extractRangePage", source)).Message);
            control<TextBox>("tbPassword").Text = "owner";
            Assert.Equal(new[] { 1, 2 }, extract("extractRangePage", source));
            // A PdfExtractor called without the password fails and still releases the output.
            failsAndReleasesOutput(() => new PdfExtractor().ExtractPage(source, mOutput, 1));
        }
    }
}
