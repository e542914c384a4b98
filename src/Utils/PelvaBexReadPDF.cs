/*
 * Reads a PDF at a fixed path and extracts each page's text with a location-based strategy, which
 * orders the text by where it sits on the page. Each page's text is split on newlines, and each
 * line is encoded to UTF-8 and decoded back into a local variable.
 */
using System.Text;
using iTextSharp.text;
using iTextSharp.text.pdf;
using iTextSharp.text.pdf.parser;

namespace PDFMerger.Utils
{
    public class PelvaBexReadPDF
    {
        public void ReadFare()
        {
            PdfReader pdfReader = new PdfReader(@"D:\PelvaBexTech\AndroidApps\Malaysia\RALTAVEL\FARE_06MAY0221.pdf");
            int numberOfPages = pdfReader.NumberOfPages;

            for (int page = 1; page <= numberOfPages; page++)
            {
                string text = PdfTextExtractor.GetTextFromPage(pdfReader, page, new LocationTextExtractionStrategy());
                string[] lines = text.Split('\n');
                string line;
                for (int i = 0, j = lines.Length; i < j; i++)
                {
                    line = System.Text.Encoding.UTF8.GetString(Encoding.UTF8.GetBytes(lines[i]));
                }
            }
            pdfReader.Close();
        }
    }
}
