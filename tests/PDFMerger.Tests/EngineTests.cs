/*
 * Shows a new Engine form and checks its starting state: both display labels empty, the merge
 * button visible, the four file links hidden.
 */
using Xunit;

namespace PDFMerger.Tests
{
    public class EngineTests
    {
        [Fact]
        public void StartsWithEmptyLabelsAndHiddenFileLinks()
        {
            using (Engine engine = new Engine())
            {
                // Show must come first, because a WinForms control reports Visible as false until
                // its form is shown.
                engine.Show();
                Assert.Equal(string.Empty, engine.Controls["lblPathDisplay"].Text);
                Assert.Equal(string.Empty, engine.Controls["lblPdfCountDisplay"].Text);
                Assert.True(engine.Controls["btnMerge"].Visible);
                foreach (string link in new[] { "lblLocateFile", "linkOpenExporer", "lblOrOpen", "lblCreatedFilePath" })
                {
                    Assert.False(engine.Controls[link].Visible, link);
                }
            }
        }
    }
}
