/*
 * Tests MergePDF against PDFs written into a fresh temporary folder with a sub folder, made by the
 * constructor and deleted with its contents by Dispose. xUnit builds a new instance for each test,
 * so tests never share files.
 */
using System;
using System.IO;
using PDFMerger.Utils;
using Xunit;

namespace PDFMerger.Tests
{
    public class PelvaBexPDFMergerTests : IDisposable
    {
        readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public PelvaBexPDFMergerTests()
        {
            Directory.CreateDirectory(Path.Combine(folder, "sub"));
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        [Fact]
        public void MergesFolderAndSubfoldersAndReplacesEarlierOutput()
        {
            TestPdf.Write(Path.Combine(folder, "a.pdf"), 1);
            TestPdf.Write(Path.Combine(folder, "sub", "b.pdf"), 2);
            // A five-page earlier output lies in the folder, so the recursive search below hands
            // it to MergePDF along with the two inputs.
            TestPdf.Write(Path.Combine(folder, PelvaBexPDFMerger.MERGED_FILE_NAME), 5);
            string[] files = Directory.GetFiles(folder, "*.pdf", SearchOption.AllDirectories);

            Assert.True(PelvaBexPDFMerger.MergePDF(files, folder));
            // Expects 1 page from a.pdf plus 2 from b.pdf, 3 in all, so the earlier output's five
            // pages must not be merged in.
            Assert.Equal(3, TestPdf.PageCount(Path.Combine(folder, PelvaBexPDFMerger.MERGED_FILE_NAME)));
            // The output is no longer held open, so a viewer or the next merge can have it.
            File.Open(Path.Combine(folder, PelvaBexPDFMerger.MERGED_FILE_NAME), FileMode.Open, FileAccess.ReadWrite, FileShare.None).Close();
        }

        [Fact]
        public void FailsOnAFileThatIsNotAPdf()
        {
            string text = Path.Combine(folder, "notes.pdf");
            File.WriteAllText(text, "not a PDF");

            // Text saved under a .pdf name must make MergePDF return false.
            Assert.False(PelvaBexPDFMerger.MergePDF(new[] { text }, folder));
        }
    }
}
