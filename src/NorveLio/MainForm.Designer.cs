using System;
using System.Reflection;
using System.Windows.Forms;
using Multimedia;

namespace NorveLio
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private System.Windows.Forms.Panel panelInformation;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.panelInformation = new System.Windows.Forms.Panel();
            this.panelOpenFolder = new System.Windows.Forms.Panel();
            this.textReportNumber = new System.Windows.Forms.TextBox();
            this.labelReportNumber = new System.Windows.Forms.Label();
            this.btnSaveReport = new System.Windows.Forms.Button();
            this.textTestLocation = new System.Windows.Forms.TextBox();
            this.labelTestLocation = new System.Windows.Forms.Label();
            this.textTester = new System.Windows.Forms.TextBox();
            this.labelTester = new System.Windows.Forms.Label();
            this.textIMSI = new System.Windows.Forms.TextBox();
            this.labelIMSI = new System.Windows.Forms.Label();
            this.textBoxSerialNumber = new System.Windows.Forms.TextBox();
            this.labelSerialNumber = new System.Windows.Forms.Label();
            this.panelTest = new System.Windows.Forms.Panel();
            this.panelLine = new System.Windows.Forms.Panel();
            this.panelInformation.SuspendLayout();
            this.panelTest.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelInformation
            // 
            this.panelInformation.Controls.Add(this.panelOpenFolder);
            this.panelInformation.Controls.Add(this.textReportNumber);
            this.panelInformation.Controls.Add(this.labelReportNumber);
            this.panelInformation.Controls.Add(this.btnSaveReport);
            this.panelInformation.Controls.Add(this.textTestLocation);
            this.panelInformation.Controls.Add(this.labelTestLocation);
            this.panelInformation.Controls.Add(this.textTester);
            this.panelInformation.Controls.Add(this.labelTester);
            this.panelInformation.Controls.Add(this.textIMSI);
            this.panelInformation.Controls.Add(this.labelIMSI);
            this.panelInformation.Controls.Add(this.textBoxSerialNumber);
            this.panelInformation.Controls.Add(this.labelSerialNumber);
            this.panelInformation.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelInformation.Location = new System.Drawing.Point(0, 0);
            this.panelInformation.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelInformation.Name = "panelInformation";
            this.panelInformation.Size = new System.Drawing.Size(1052, 103);
            this.panelInformation.TabIndex = 0;
            // 
            // panelOpenFolder
            // 
            this.panelOpenFolder.BackColor = System.Drawing.Color.Transparent;
            this.panelOpenFolder.BackgroundImage = global::NorveLio.Properties.Resources.openFolder;
            this.panelOpenFolder.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelOpenFolder.Location = new System.Drawing.Point(1019, 21);
            this.panelOpenFolder.Name = "panelOpenFolder";
            this.panelOpenFolder.Size = new System.Drawing.Size(26, 26);
            this.panelOpenFolder.TabIndex = 11;
            this.panelOpenFolder.Click += new System.EventHandler(this.onOpenFolderClick);
            // 
            // textReportNumber
            // 
            this.textReportNumber.Location = new System.Drawing.Point(738, 20);
            this.textReportNumber.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textReportNumber.Name = "textReportNumber";
            this.textReportNumber.Size = new System.Drawing.Size(174, 27);
            this.textReportNumber.TabIndex = 10;
            // 
            // labelReportNumber
            // 
            this.labelReportNumber.Location = new System.Drawing.Point(600, 21);
            this.labelReportNumber.Name = "labelReportNumber";
            this.labelReportNumber.Size = new System.Drawing.Size(125, 27);
            this.labelReportNumber.TabIndex = 9;
            this.labelReportNumber.Text = "Report Number";
            this.labelReportNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnSaveReport
            // 
            this.btnSaveReport.Location = new System.Drawing.Point(927, 20);
            this.btnSaveReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSaveReport.Name = "btnSaveReport";
            this.btnSaveReport.Size = new System.Drawing.Size(86, 28);
            this.btnSaveReport.TabIndex = 8;
            this.btnSaveReport.Text = "Save";
            this.btnSaveReport.UseVisualStyleBackColor = true;
            this.btnSaveReport.Click += new System.EventHandler(this.onSaveClick);
            // 
            // textTestLocation
            // 
            this.textTestLocation.Location = new System.Drawing.Point(420, 21);
            this.textTestLocation.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textTestLocation.Name = "textTestLocation";
            this.textTestLocation.Size = new System.Drawing.Size(174, 27);
            this.textTestLocation.TabIndex = 7;
            // 
            // labelTestLocation
            // 
            this.labelTestLocation.Location = new System.Drawing.Point(298, 21);
            this.labelTestLocation.Name = "labelTestLocation";
            this.labelTestLocation.Size = new System.Drawing.Size(110, 27);
            this.labelTestLocation.TabIndex = 6;
            this.labelTestLocation.Text = "Test Location";
            this.labelTestLocation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textTester
            // 
            this.textTester.Location = new System.Drawing.Point(420, 60);
            this.textTester.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textTester.Name = "textTester";
            this.textTester.Size = new System.Drawing.Size(174, 27);
            this.textTester.TabIndex = 5;
            // 
            // labelTester
            // 
            this.labelTester.Location = new System.Drawing.Point(298, 60);
            this.labelTester.Name = "labelTester";
            this.labelTester.Size = new System.Drawing.Size(110, 27);
            this.labelTester.TabIndex = 4;
            this.labelTester.Text = "Tester";
            this.labelTester.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textIMSI
            // 
            this.textIMSI.Location = new System.Drawing.Point(132, 60);
            this.textIMSI.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textIMSI.Name = "textIMSI";
            this.textIMSI.ReadOnly = true;
            this.textIMSI.Size = new System.Drawing.Size(150, 27);
            this.textIMSI.TabIndex = 3;
            // 
            // labelIMSI
            // 
            this.labelIMSI.Location = new System.Drawing.Point(10, 60);
            this.labelIMSI.Name = "labelIMSI";
            this.labelIMSI.Size = new System.Drawing.Size(110, 27);
            this.labelIMSI.TabIndex = 2;
            this.labelIMSI.Text = "SIM IMSI";
            this.labelIMSI.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxSerialNumber
            // 
            this.textBoxSerialNumber.Location = new System.Drawing.Point(132, 21);
            this.textBoxSerialNumber.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBoxSerialNumber.Name = "textBoxSerialNumber";
            this.textBoxSerialNumber.ReadOnly = true;
            this.textBoxSerialNumber.Size = new System.Drawing.Size(150, 27);
            this.textBoxSerialNumber.TabIndex = 1;
            // 
            // labelSerialNumber
            // 
            this.labelSerialNumber.Location = new System.Drawing.Point(10, 21);
            this.labelSerialNumber.Name = "labelSerialNumber";
            this.labelSerialNumber.Size = new System.Drawing.Size(110, 27);
            this.labelSerialNumber.TabIndex = 0;
            this.labelSerialNumber.Text = "Serial Number";
            this.labelSerialNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panelTest
            // 
            this.panelTest.AutoScroll = true;
            this.panelTest.Controls.Add(this.panelLine);
            this.panelTest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTest.Location = new System.Drawing.Point(0, 103);
            this.panelTest.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelTest.Name = "panelTest";
            this.panelTest.Padding = new System.Windows.Forms.Padding(11, 0, 11, 13);
            this.panelTest.Size = new System.Drawing.Size(1052, 496);
            this.panelTest.TabIndex = 1;
            // 
            // panelLine
            // 
            this.panelLine.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLine.Location = new System.Drawing.Point(11, 0);
            this.panelLine.Name = "panelLine";
            this.panelLine.Size = new System.Drawing.Size(1030, 1);
            this.panelLine.TabIndex = 0;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1052, 599);
            this.Controls.Add(this.panelTest);
            this.Controls.Add(this.panelInformation);
            this.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MivoZa AED NB-IoT Module Test";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.onFormClosing);
            this.Load += new System.EventHandler(this.onFormLoad);
            this.panelInformation.ResumeLayout(false);
            this.panelInformation.PerformLayout();
            this.panelTest.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelTest;
        private System.Windows.Forms.Label labelSerialNumber;
        private System.Windows.Forms.TextBox textBoxSerialNumber;
        private System.Windows.Forms.TextBox textIMSI;
        private System.Windows.Forms.Label labelIMSI;
        private System.Windows.Forms.TextBox textTester;
        private System.Windows.Forms.Label labelTester;
        private System.Windows.Forms.TextBox textTestLocation;
        private System.Windows.Forms.Label labelTestLocation;
        private System.Windows.Forms.Button btnSaveReport;
        private System.Windows.Forms.TextBox textReportNumber;
        private System.Windows.Forms.Label labelReportNumber;
        private System.Windows.Forms.Panel panelLine;
        private System.Windows.Forms.Panel panelOpenFolder;
    }
}
