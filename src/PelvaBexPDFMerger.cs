/*
 * A window lets the user pick a folder, shows how many PDF files are under it and all its
 * subfolders, and on Merge hands that list to MergePDF on a background thread. MergePDF copies
 * every page into one output file in the same folder. The folder path lives in
 * lblPathDisplay.Text, which both handlers read, so a folder must be picked before merging. The
 * worker thread changes controls only through SetLoading, which uses Invoke, and reports success
 * to it through btnMerge.Tag. The links that open the output file or its folder become visible
 * only after a successful merge.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using iTextSharp.text.pdf;
using System.Diagnostics;
using System.IO;
using iTextSharp.text;

namespace PDFMerger
{
    public partial class Engine : Form
    {
        #region Form design variables
        private System.Windows.Forms.ToolTip ttBuyMeCoffee;
        private System.Windows.Forms.ToolTip ttHelp;
        private System.Windows.Forms.ToolTip ttInfo;
        private System.Windows.Forms.Button btnMerge;
        private System.Windows.Forms.Button btnSelectDirectory;
        private System.Windows.Forms.Label lblPathDisplay;
        private Label label2;
        private Label label3;
        private Label lblPdfCountDisplay;
        private Button btnHelp;
        private Button btnInfo;
        private Button btnBuyCoffee;
        private LinkLabel lblCreatedFilePath;
        private Label lblLocateFile;
        private LinkLabel linkOpenExporer;
        private Label lblOrOpen;
        private System.ComponentModel.IContainer components = null;
        #endregion
        /// <summary>
        /// Opened by btnBuyCoffee_Click through Process.Start.
        /// </summary>
        readonly string coffeeLink = "https://www.paypal.com/paypalme/examplesupporter";
        public Engine()
        {
            InitializeComponent();
            // All three tooltip fields get the same ToolTip instance, so every hover handler shows
            // its text through one shared tooltip.
            this.ttHelp = this.ttInfo = this.ttBuyMeCoffee = new ToolTip();
            // The labels start empty and the result links start hidden; they fill in when a folder
            // is chosen and a merge succeeds.
            lblPdfCountDisplay.Text = string.Empty;
            lblPathDisplay.Text = string.Empty;
            ShowFileLocationLable(false);
        }

        private void btnMerge_Click(object sender, EventArgs e)
        {
            try
            {
                // The merge runs on a new thread so the window stays responsive. This catch covers
                // only starting the thread, not errors inside DisplayData.
                System.Threading.Thread thread = new System.Threading.Thread(new System.Threading.ThreadStart(DisplayData));
                thread.Start();
            }
            catch (Exception ex)
            {
                DisplayError(ex);
            }
        }

        private void DisplayError(Exception ex)
        {
            MessageBox.Show(ex.Message, "Error");
        }

        /// <summary>
        /// Checks the chosen folder, runs the merge and reports the outcome in a message box. It
        /// runs on the worker thread, so all enabling, cursor and link changes go through
        /// SetLoading.
        /// </summary>
        private void DisplayData()
        {
            SetLoading(true);
            
            // Reset to false before any work, so SetLoading(false) can always cast Tag to bool.
            // The links then show only when this run sets it to true.
            btnMerge.Tag = false;
            // The work runs outside btnMerge_Click's catch, so its errors are shown here; an
            // exception left on this thread would end the program.
            try
            {
                if (!String.IsNullOrEmpty(lblPathDisplay.Text))
                {
                    // A non-empty path that no longer exists falls through with no message, and
                    // the links stay hidden.
                    if (Directory.Exists(lblPathDisplay.Text))
                    {
                        // The search includes subfolders, so PDFs nested anywhere under the folder
                        // are merged. A merged file left by an earlier run is in this list too,
                        // and MergePDF skips it.
                        string[] files = Directory.GetFiles(lblPathDisplay.Text, "*.pdf", SearchOption.AllDirectories);
                        if (files.Length > 0)
                        {
                            if (Utils.PelvaBexPDFMerger.MergePDF(files, lblPathDisplay.Text))
                            {
                                StringBuilder message = new StringBuilder();
                                message.Append("Successfully merged all PDF(s) files.");
                                message.Append(Environment.NewLine);
                                message.Append(Environment.NewLine);                            
                                message.Append(string.Format("Merged file name is {0}", Utils.PelvaBexPDFMerger.MERGED_FILE_NAME));
                                message.Append(Environment.NewLine);
                                message.Append(Environment.NewLine);
                                message.Append(string.Format("File paht {0}\\{1}", lblPathDisplay.Text,Utils.PelvaBexPDFMerger.MERGED_FILE_NAME));
                                // The two tags hold the targets for the link handlers: the folder
                                // for linkOpenExporer and the merged file's full path for
                                // lblCreatedFilePath. For example, the folder Docs gives
                                // Docs/All_IN_ONE.pdf, the same path MergePDF writes.
                                linkOpenExporer.Tag = lblPathDisplay.Text;
                                lblCreatedFilePath.Tag = string.Format("{0}/{1}", lblPathDisplay.Text, Utils.PelvaBexPDFMerger.MERGED_FILE_NAME);
                                MessageBox.Show(message.ToString(), "PDFMerger");
                                // Only this branch sets true, and SetLoading(false) reads it to
                                // reveal the links.
                                btnMerge.Tag = true;
                            }
                            else
                            {
                                MessageBox.Show("Failed to mearge.", "PDFMerger");
                            }
                        }
                        else
                        {
                            MessageBox.Show("No PDF(s) files found to merge.", "PDFMerger");
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Select or map folder to merge files. Click on [...]", "PDFMerger");
                }
            }
            catch (Exception ex)
            {
                DisplayError(ex);
            }
            // Runs after success and after caught errors alike, so the buttons are always enabled
            // again.
            SetLoading(false);
        }

        /// <summary>
        /// Stores the chosen folder in lblPathDisplay.Text, which DisplayData later merges from,
        /// and shows how many PDFs were found under it.
        /// </summary>
        private void btnSelectDirectory_Click(object sender, EventArgs e)
        {
            var dlg = new FolderBrowserDialog();

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                lblPathDisplay.Text = dlg.SelectedPath;
                if (!String.IsNullOrEmpty(lblPathDisplay.Text))
                {
                    if (Directory.Exists(lblPathDisplay.Text))
                    {
                        if (Directory.GetFiles(lblPathDisplay.Text, "*.pdf", SearchOption.AllDirectories).Length > 0)
                        {
                            // The count includes subfolders and any All_IN_ONE.pdf left by an
                            // earlier merge. MergePDF leaves that file out, so the shown count can
                            // be one higher than the number of files merged.
                            lblPdfCountDisplay.Text = string.Format("Total {0} PDF file(s) to join", Directory.GetFiles(lblPathDisplay.Text, "*.pdf", SearchOption.AllDirectories).Length);
                        }
                        else
                        {
                            lblPdfCountDisplay.Text = string.Empty;
                        }
                        // A newly chosen folder hides the links, because their tags still point at
                        // the previous result.
                        ShowFileLocationLable(false);
                    }
                }
            }
            else
            {
                // Cancelling clears the path, so the next merge asks the user to select a folder.
                lblPathDisplay.Text = String.Empty;
            }
        }

        private void btnBuyCoffee_Click(object sender, EventArgs e)
        {
            Process.Start(coffeeLink);
        }

        private void btnInfo_Click(object sender, EventArgs e)
        {
            StringBuilder message = new StringBuilder();
            message.Append("PDFMerger a small utility tool with simple UI and is perfect for merging your PDF files.");
            message.Append(Environment.NewLine);
            message.Append(Environment.NewLine);
            message.Append("Version: v1.0");
            message.Append(Environment.NewLine);
            message.Append(Environment.NewLine);
            message.Append("Developed by PelvaBex Technology");
            message.Append(Environment.NewLine);
            message.Append("Email: contact@pdftools.example");
            MessageBox.Show(message.ToString(), "Info");
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            StringBuilder message = new StringBuilder();
            message.Append("Step-1 Keep all the PDF files in single folder.");
            message.Append(Environment.NewLine);
            message.Append("Step-2 Select or map the folder to merge files.  Click on [...]");
            message.Append(Environment.NewLine);
            message.Append("Step-3 Click on [Merge PDF] button to merge files.");

            MessageBox.Show(message.ToString(), "Help");
        }

        /// <summary>
        /// Invoke runs the changes on the UI thread because DisplayData calls this method from the
        /// worker thread. Invoke waits for the delegate to finish, so the buttons are disabled
        /// before the merge starts.
        /// </summary>
        private void SetLoading(bool displayLoader)
        {
            if (displayLoader)
            {
                this.Invoke(new System.Windows.Forms.MethodInvoker(() =>
                {
                    btnMerge.Enabled = false;
                    btnSelectDirectory.Enabled = false;
                    ShowFileLocationLable(false);
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                }));
            }
            else
            {
                this.Invoke(new System.Windows.Forms.MethodInvoker(() =>
                {
                    btnMerge.Enabled = true;
                    btnSelectDirectory.Enabled = true;
                    // Tag is always a bool here, because DisplayData sets it to false before its
                    // try block.
                    if ((bool)btnMerge.Tag)
                    {
                        ShowFileLocationLable(true);
                    }
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                }));
            }
        }

        /// <summary>
        /// Starts a process on the merged file's path that DisplayData stored in Tag. The link is
        /// visible only after a successful merge, so Tag is set by then.
        /// </summary>
        private void lblCreatedFilePath_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process fileLocation = new System.Diagnostics.Process();
            fileLocation.StartInfo.FileName = lblCreatedFilePath.Tag.ToString();
            fileLocation.Start();
        }

        private void linkOpenExporer_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process fileLocation = new System.Diagnostics.Process();
            // The folder path comes from the Tag that DisplayData sets alongside the file path.
            fileLocation.StartInfo.FileName = linkOpenExporer.Tag.ToString();
            fileLocation.Start();
        }

        /// <summary>
        /// Shows or hides the four controls of the result line together.
        /// </summary>
        private void ShowFileLocationLable(bool isVisible)
        {
            lblLocateFile.Visible = isVisible;
            linkOpenExporer.Visible = isVisible;
            lblOrOpen.Visible = isVisible;
            lblCreatedFilePath.Visible = isVisible;
        }

        private void btnInfo_MouseHover(object sender, EventArgs e)
        {
            ttInfo.Show("Info", btnInfo);
        }

        private void btnBuyCoffee_MouseHover(object sender, EventArgs e)
        {
            ttBuyMeCoffee.Show("Buy me a coffee", btnBuyCoffee);
        }

        private void btnHelp_MouseHover(object sender, EventArgs e)
        {
            ttHelp.Show("Help", btnHelp);
        }
    }
}

namespace PDFMerger.Utils
{
    /// <summary>
    /// Merges PDFs into MERGED_FILE_NAME with iTextSharp's PdfCopy, which copies whole pages
    /// without re-laying them out.
    /// </summary>
    public class PelvaBexPDFMerger
    {
        public static string MERGED_FILE_NAME = "All_IN_ONE.pdf";

        /// <summary>
        /// Writes every page of each file, in array order, to outputPdfPath/All_IN_ONE.pdf and
        /// returns true. Any exception is written to the debug output and yields false. Example:
        /// a.pdf with 2 pages and b.pdf with 3 pages give a 5-page file with a's pages first.
        /// </summary>
        public static bool MergePDF(string[] files, string outputPdfPath)
        {
            bool isMerged = false;
            FileStream output = null;
            try
            {
                outputPdfPath = string.Format("{0}/{1}", outputPdfPath, MERGED_FILE_NAME);
                // The old output is removed first. The files array may still list it, which is why
                // the loop skips any name containing MERGED_FILE_NAME.
                if (File.Exists(outputPdfPath))
                {
                    File.Delete(outputPdfPath);
                }
                PdfReader reader;
                Document document = new Document();
                // Assigning output inside the call lets the finally block close the stream even if
                // a later step throws.
                PdfCopy copy = new PdfCopy(document, output = new FileStream(outputPdfPath, FileMode.Create));
                // The document must be open before any pages can be added.
                document.Open();
                PdfImportedPage importedPage;
                foreach (string file in files)
                {
                    // The match is a substring test on the full path, so any path containing the
                    // merged name, in any subfolder, is left out.
                    if (!file.Contains(MERGED_FILE_NAME))
                    {
                        int pageCount = 0;
                        reader = new PdfReader(file);
                        pageCount = reader.NumberOfPages;
                        // iText numbers pages from 1, so the loop runs up to pageCount inclusive.
                        for (int page = 1; page <= pageCount; page++)
                        {
                            importedPage = copy.GetImportedPage(reader, page);
                            copy.AddPage(importedPage);
                        }
                        // Each reader is closed once its pages have been added, before the next
                        // file is opened.
                        reader.Close();
                    }
                }
                copy.Flush();
                copy.Close();
                document.Close();
                // Reached only when every input was copied and the copy was closed without an
                // exception.
                isMerged = true;
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
            }
            finally
            {
                // copy.Close() leaves the output stream open, and a failure skips it, so the file
                // is freed here for the next run and for the reader.
                if (output != null)
                {
                    output.Close();
                }
            }
            return isMerged;
        }
    }
}
