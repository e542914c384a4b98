/*
 * Writes small text PDFs with iTextSharp for the tests and counts a PDF's pages.
 */
using System.IO;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace PDFMerger.Tests
{
    static class TestPdf
    {
        /// <summary>Writes a PDF whose pages each hold one line of text.</summary>
        public static void Write(string path, int pages)
        {
            Document document = new Document();
            PdfWriter.GetInstance(document, new FileStream(path, FileMode.Create));
            document.Open();
            for (int page = 1; page <= pages; page++)
            {
                // iTextSharp ignores NewPage on an empty page, so the first call adds no blank
                // page and the file has exactly pages pages.
                document.NewPage();
                document.Add(new Paragraph("Fare page " + page));
            }
            // Close ends the document and also closes the FileStream handed to the writer.
            document.Close();
        }

        public static int PageCount(string path)
        {
            PdfReader reader = new PdfReader(path);
            int pages = reader.NumberOfPages;
            // Closing the reader releases the file so it can be opened again or deleted.
            reader.Close();
            return pages;
        }
    }
}
