// Stand-in for iTextSharp.text.pdf.parser, which no package served here holds: only the members
// that Utils.PelvaBexReadPDF calls. The page is copied into a PDF in memory with PdfCopy, and
// PdfPig reads its words.
using System;
using System.IO;
using System.Linq;

namespace iTextSharp.text.pdf.parser
{
    /// <summary>
    /// Orders the text of a page by its position: lines from the top of the page down, words from
    /// left to right.
    /// </summary>
    public class LocationTextExtractionStrategy
    {
    }

    public static class PdfTextExtractor
    {
        public static string GetTextFromPage(PdfReader reader, int pageNumber, LocationTextExtractionStrategy strategy)
        {
            MemoryStream output = new MemoryStream();
            Document document = new Document();
            PdfCopy copy = new PdfCopy(document, output);
            document.Open();
            copy.AddPage(copy.GetImportedPage(reader, pageNumber));
            document.Close();
            using (UglyToad.PdfPig.PdfDocument page = UglyToad.PdfPig.PdfDocument.Open(output.ToArray()))
            {
                // Words whose baselines round to the same height stand on one line.
                return string.Join("\n", page.GetPage(1).GetWords()
                    .GroupBy(word => Math.Round(word.BoundingBox.Bottom))
                    .OrderByDescending(line => line.Key)
                    .Select(line => string.Join(" ", line.OrderBy(word => word.BoundingBox.Left).Select(word => word.Text))));
            }
        }
    }
}
