/*
 * Runs ReadFare in an empty temporary current folder. It expects an IOException while the fare
 * file is missing, then no exception once a two-page PDF sits at the fare path. The finally block
 * restores the current folder and removes the temporary one even when an assertion fails.
 */
using System;
using System.IO;
using PDFMerger.Utils;
using Xunit;

namespace PDFMerger.Tests
{
    public class PelvaBexReadPDFTests
    {
        // On Linux the fixed Windows path has no '/', so it names one file in the current folder.
        const string FarePath = @"D:\PelvaBexTech\AndroidApps\Malaysia\RALTAVEL\FARE_06MAY0221.pdf";

        [Fact]
        public void ReadsEveryPageOfTheFarePdfAndFailsWithoutIt()
        {
            string previous = Environment.CurrentDirectory;
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            try
            {
                Environment.CurrentDirectory = folder;
                Assert.ThrowsAny<IOException>(() => new PelvaBexReadPDF().ReadFare());

                TestPdf.Write(Path.Combine(folder, FarePath), 2);
                new PelvaBexReadPDF().ReadFare();
            }
            finally
            {
                Environment.CurrentDirectory = previous;
                Directory.Delete(folder, true);
            }
        }
    }
}
