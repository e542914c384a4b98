using System;
using System.IO;
using iTextSharp.text.pdf;
using iTextSharp.text;

namespace PDFMerger
{
    partial class Engine
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Engine));
            this.btnMerge = new System.Windows.Forms.Button();
            this.btnSelectDirectory = new System.Windows.Forms.Button();
            this.lblPathDisplay = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblPdfCountDisplay = new System.Windows.Forms.Label();
            this.btnHelp = new System.Windows.Forms.Button();
            this.btnInfo = new System.Windows.Forms.Button();
            this.btnBuyCoffee = new System.Windows.Forms.Button();
            this.lblCreatedFilePath = new System.Windows.Forms.LinkLabel();
            this.lblLocateFile = new System.Windows.Forms.Label();
            this.linkOpenExporer = new System.Windows.Forms.LinkLabel();
            this.lblOrOpen = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnMerge
            // 
            this.btnMerge.BackColor = System.Drawing.Color.Silver;
            this.btnMerge.Location = new System.Drawing.Point(259, 156);
            this.btnMerge.Name = "btnMerge";
            this.btnMerge.Size = new System.Drawing.Size(75, 37);
            this.btnMerge.TabIndex = 1;
            this.btnMerge.Text = "Merge PDF";
            this.btnMerge.UseVisualStyleBackColor = false;
            this.btnMerge.Click += new System.EventHandler(this.btnMerge_Click);
            // 
            // btnSelectDirectory
            // 
            this.btnSelectDirectory.Location = new System.Drawing.Point(15, 56);
            this.btnSelectDirectory.Name = "btnSelectDirectory";
            this.btnSelectDirectory.Size = new System.Drawing.Size(32, 23);
            this.btnSelectDirectory.TabIndex = 2;
            this.btnSelectDirectory.Text = "...";
            this.btnSelectDirectory.UseVisualStyleBackColor = true;
            this.btnSelectDirectory.Click += new System.EventHandler(this.btnSelectDirectory_Click);
            // 
            // lblPathDisplay
            // 
            this.lblPathDisplay.AutoSize = true;
            this.lblPathDisplay.Location = new System.Drawing.Point(52, 63);
            this.lblPathDisplay.Name = "lblPathDisplay";
            this.lblPathDisplay.Size = new System.Drawing.Size(29, 13);
            this.lblPathDisplay.TabIndex = 3;
            this.lblPathDisplay.Text = "Path";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(161, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Merge multiple PDFs into one file";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 27);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(322, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Keep all the PDF files in to a folder and select that folder by click ...";
            // 
            // lblPdfCountDisplay
            // 
            this.lblPdfCountDisplay.AutoSize = true;
            this.lblPdfCountDisplay.Location = new System.Drawing.Point(12, 90);
            this.lblPdfCountDisplay.Name = "lblPdfCountDisplay";
            this.lblPdfCountDisplay.Size = new System.Drawing.Size(82, 13);
            this.lblPdfCountDisplay.TabIndex = 6;
            this.lblPdfCountDisplay.Text = "Total PDF files :";
            // 
            // btnHelp
            // 
            this.btnHelp.BackColor = System.Drawing.SystemColors.Info;
            this.btnHelp.Location = new System.Drawing.Point(99, 156);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(35, 37);
            this.btnHelp.TabIndex = 7;
            this.btnHelp.Text = "?";
            this.btnHelp.UseVisualStyleBackColor = false;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            this.btnHelp.MouseHover += new System.EventHandler(this.btnHelp_MouseHover);
            // 
            // btnInfo
            // 
            this.btnInfo.BackColor = System.Drawing.SystemColors.HotTrack;
            this.btnInfo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnInfo.BackgroundImage")));
            this.btnInfo.Location = new System.Drawing.Point(12, 156);
            this.btnInfo.Name = "btnInfo";
            this.btnInfo.Size = new System.Drawing.Size(35, 37);
            this.btnInfo.TabIndex = 8;
            this.btnInfo.UseVisualStyleBackColor = false;
            this.btnInfo.Click += new System.EventHandler(this.btnInfo_Click);
            this.btnInfo.MouseHover += new System.EventHandler(this.btnInfo_MouseHover);
            // 
            // btnBuyCoffee
            // 
            this.btnBuyCoffee.AutoSize = true;
            this.btnBuyCoffee.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.btnBuyCoffee.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBuyCoffee.BackgroundImage")));
            this.btnBuyCoffee.Location = new System.Drawing.Point(56, 156);
            this.btnBuyCoffee.Name = "btnBuyCoffee";
            this.btnBuyCoffee.Size = new System.Drawing.Size(35, 37);
            this.btnBuyCoffee.TabIndex = 9;
            this.btnBuyCoffee.UseVisualStyleBackColor = false;
            this.btnBuyCoffee.Click += new System.EventHandler(this.btnBuyCoffee_Click);
            this.btnBuyCoffee.MouseHover += new System.EventHandler(this.btnBuyCoffee_MouseHover);
            // 
            // lblCreatedFilePath
            // 
            this.lblCreatedFilePath.AutoSize = true;
            this.lblCreatedFilePath.Location = new System.Drawing.Point(144, 116);
            this.lblCreatedFilePath.Name = "lblCreatedFilePath";
            this.lblCreatedFilePath.Size = new System.Drawing.Size(28, 13);
            this.lblCreatedFilePath.TabIndex = 11;
            this.lblCreatedFilePath.TabStop = true;
            this.lblCreatedFilePath.Text = "here";
            this.lblCreatedFilePath.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblCreatedFilePath_LinkClicked);
            // 
            // lblLocateFile
            // 
            this.lblLocateFile.AutoSize = true;
            this.lblLocateFile.Location = new System.Drawing.Point(12, 116);
            this.lblLocateFile.Name = "lblLocateFile";
            this.lblLocateFile.Size = new System.Drawing.Size(52, 13);
            this.lblLocateFile.TabIndex = 12;
            this.lblLocateFile.Text = "locate file";
            // 
            // linkOpenExporer
            // 
            this.linkOpenExporer.AutoSize = true;
            this.linkOpenExporer.Location = new System.Drawing.Point(63, 116);
            this.linkOpenExporer.Name = "linkOpenExporer";
            this.linkOpenExporer.Size = new System.Drawing.Size(28, 13);
            this.linkOpenExporer.TabIndex = 13;
            this.linkOpenExporer.TabStop = true;
            this.linkOpenExporer.Text = "here";
            this.linkOpenExporer.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkOpenExporer_LinkClicked);
            // 
            // lblOrOpen
            // 
            this.lblOrOpen.AutoSize = true;
            this.lblOrOpen.Location = new System.Drawing.Point(88, 116);
            this.lblOrOpen.Name = "lblOrOpen";
            this.lblOrOpen.Size = new System.Drawing.Size(59, 13);
            this.lblOrOpen.TabIndex = 14;
            this.lblOrOpen.Text = "or open file";
            // 
            // Engine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(353, 200);
            this.Controls.Add(this.lblOrOpen);
            this.Controls.Add(this.linkOpenExporer);
            this.Controls.Add(this.lblLocateFile);
            this.Controls.Add(this.lblCreatedFilePath);
            this.Controls.Add(this.btnBuyCoffee);
            this.Controls.Add(this.btnInfo);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.lblPdfCountDisplay);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblPathDisplay);
            this.Controls.Add(this.btnSelectDirectory);
            this.Controls.Add(this.btnMerge);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Engine";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PDF Merger";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
