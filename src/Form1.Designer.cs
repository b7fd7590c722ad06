using LibUsbDotNet;
using LibUsbDotNet.Main;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace printer_test
{
    public class Form1 : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private PrinterController printer_fun = new PrinterController();
        private int picture_index = 0;
        private Bitmap picimg1 = null;
        private Bitmap picimg2 = null;
        private Bitmap picimg3 = null;

        private string paperSensorStatus_string = "";
        private string presenterStatus_string = "";
        private string remainingMemoryCapacityResponse_string = "";
        private string functionSetResponse_string = "";
        private string automaticStatusBack_string = "";
        private int into_show_status = 0;

        public Form1()
        {
            InitializeComponent();
            CheckForIllegalCrossThreadCalls = false;
            character_visible.underline.Add(0);
            character_visible.underline.Add(false);
            character_visible.align.Add(0);
            character_visible.align.Add(false);
            disableToolStripMenuItem.Enabled = false;
            enableToolStripMenuItem.Enabled = true;
        }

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
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rs232ComPortToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.usbPortToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.printerInitialToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.extensionMemoryInitializeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hardwareResetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.functionSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.downloadedBitImageRegistrationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nVBitImageDefineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.bitImageModePrintToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.downloadedBitImagePrintToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.normalModePrintingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.doubleWidthModePrintingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.doubleHeightModePrintingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.doubleHeightAndWidthModePrintingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nVBitImagePrintToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nV1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.normalModePrintingToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.doubleWidthModePrintingToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.doubleHeightModePrintingToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.doubleHeightAndWidthPrintingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nV2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.normalModePrintingToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.doubleWidthModePrintingToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.doubleHeightModePrintingToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.doubleHeightAndWidthPrintingToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.strToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.characterFontSelectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectFontAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectFontBToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.characterSizeSpecifyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.verticalScaleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.x1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.x2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.x3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.x4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.x5ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.x6ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.x7ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.x8ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.horizontalScaleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.x1defaultToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.x2ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.x3ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.x4ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.x5ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.x6ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.x7ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.x8ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.underlineSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cancelUnderlineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.set1dotHeightUnderlineAndSpecifyUnderlineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.set2dotHeightUnderlineAndSpecifyUnderlineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.boldPrintSpecifyCancelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cancelsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.specifiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.doubleStrikePrintingSpecifyCancelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cancelsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.specifiesToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.character90RightRotateSpecifyCancelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cancelsToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.specifiesToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.inversionFlipPrintingSpecifyCancelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cancelsToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.specifiesToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.reversePrintSpecifyCancelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cancelsToolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.specifiesToolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.alignmentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alignLeftToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.centeredToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alignRightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.characterRightSpaceAmountSetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.printToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.中文字列印ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.barcodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.barcodePrintToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.auxiliaryFunctionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.paperCutPositionFeedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fullCutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.partialCutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cutPositionFeedForwardAndFullCutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.feedForwardAndPartialCutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printDensitySpecifyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.testPrintToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.testPrintIiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusDataSendToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.paperSensorStatusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.presenterStatusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.remainingMemoryCapacityResponseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.automaticStatusBackEnableDisableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.disableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.functionSetResponseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.testToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.menuStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.imageToolStripMenuItem,
            this.strToolStripMenuItem,
            this.barcodeToolStripMenuItem,
            this.auxiliaryFunctionToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(426, 24);
            this.menuStrip1.TabIndex = 20;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.toolStripSeparator2,
            this.printerInitialToolStripMenuItem,
            this.extensionMemoryInitializeToolStripMenuItem,
            this.hardwareResetToolStripMenuItem,
            this.functionSettingsToolStripMenuItem,
            this.toolStripSeparator3,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(34, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rs232ComPortToolStripMenuItem,
            this.usbPortToolStripMenuItem});
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.openToolStripMenuItem.Text = "Open ";
            // 
            // rs232ComPortToolStripMenuItem
            // 
            this.rs232ComPortToolStripMenuItem.Name = "rs232ComPortToolStripMenuItem";
            this.rs232ComPortToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.rs232ComPortToolStripMenuItem.Text = "Rs232 Com port";
            this.rs232ComPortToolStripMenuItem.Click += new System.EventHandler(this.rs232ComPortToolStripMenuItem_Click);
            // 
            // usbPortToolStripMenuItem
            // 
            this.usbPortToolStripMenuItem.Name = "usbPortToolStripMenuItem";
            this.usbPortToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.usbPortToolStripMenuItem.Text = "Usb port";
            this.usbPortToolStripMenuItem.Click += new System.EventHandler(this.usbPortToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(199, 6);
            // 
            // printerInitialToolStripMenuItem
            // 
            this.printerInitialToolStripMenuItem.Name = "printerInitialToolStripMenuItem";
            this.printerInitialToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.printerInitialToolStripMenuItem.Text = "Printer Initialize";
            this.printerInitialToolStripMenuItem.Click += new System.EventHandler(this.printerInitialToolStripMenuItem_Click);
            // 
            // extensionMemoryInitializeToolStripMenuItem
            // 
            this.extensionMemoryInitializeToolStripMenuItem.Name = "extensionMemoryInitializeToolStripMenuItem";
            this.extensionMemoryInitializeToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.extensionMemoryInitializeToolStripMenuItem.Text = "Extension Memory Initialize";
            this.extensionMemoryInitializeToolStripMenuItem.Click += new System.EventHandler(this.extensionMemoryInitializeToolStripMenuItem_Click);
            // 
            // hardwareResetToolStripMenuItem
            // 
            this.hardwareResetToolStripMenuItem.Name = "hardwareResetToolStripMenuItem";
            this.hardwareResetToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.hardwareResetToolStripMenuItem.Text = "Hardware Reset";
            this.hardwareResetToolStripMenuItem.Click += new System.EventHandler(this.hardwareResetToolStripMenuItem_Click);
            // 
            // functionSettingsToolStripMenuItem
            // 
            this.functionSettingsToolStripMenuItem.Name = "functionSettingsToolStripMenuItem";
            this.functionSettingsToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.functionSettingsToolStripMenuItem.Text = "Function Settings";
            this.functionSettingsToolStripMenuItem.Click += new System.EventHandler(this.functionSettingsToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(199, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // imageToolStripMenuItem
            // 
            this.imageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.downloadedBitImageRegistrationToolStripMenuItem,
            this.nVBitImageDefineToolStripMenuItem,
            this.toolStripSeparator4,
            this.bitImageModePrintToolStripMenuItem,
            this.downloadedBitImagePrintToolStripMenuItem,
            this.nVBitImagePrintToolStripMenuItem});
            this.imageToolStripMenuItem.Name = "imageToolStripMenuItem";
            this.imageToolStripMenuItem.Size = new System.Drawing.Size(90, 20);
            this.imageToolStripMenuItem.Text = "Image Function";
            this.imageToolStripMenuItem.DropDownOpened += new System.EventHandler(this.imageToolStripMenuItem_DropDownOpened);
            this.imageToolStripMenuItem.Click += new System.EventHandler(this.imageToolStripMenuItem_Click);
            // 
            // downloadedBitImageRegistrationToolStripMenuItem
            // 
            this.downloadedBitImageRegistrationToolStripMenuItem.Name = "downloadedBitImageRegistrationToolStripMenuItem";
            this.downloadedBitImageRegistrationToolStripMenuItem.Size = new System.Drawing.Size(237, 22);
            this.downloadedBitImageRegistrationToolStripMenuItem.Text = "Downloaded Bit Image Registration";
            this.downloadedBitImageRegistrationToolStripMenuItem.Click += new System.EventHandler(this.downloadedBitImageRegistrationToolStripMenuItem_Click);
            // 
            // nVBitImageDefineToolStripMenuItem
            // 
            this.nVBitImageDefineToolStripMenuItem.Name = "nVBitImageDefineToolStripMenuItem";
            this.nVBitImageDefineToolStripMenuItem.Size = new System.Drawing.Size(237, 22);
            this.nVBitImageDefineToolStripMenuItem.Text = "NV Bit Image Define";
            this.nVBitImageDefineToolStripMenuItem.Click += new System.EventHandler(this.nVBitImageDefineToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(234, 6);
            // 
            // bitImageModePrintToolStripMenuItem
            // 
            this.bitImageModePrintToolStripMenuItem.Name = "bitImageModePrintToolStripMenuItem";
            this.bitImageModePrintToolStripMenuItem.Size = new System.Drawing.Size(237, 22);
            this.bitImageModePrintToolStripMenuItem.Text = "Bit Image Mode Print";
            this.bitImageModePrintToolStripMenuItem.Click += new System.EventHandler(this.bitImageModePrintToolStripMenuItem_Click);
            // 
            // downloadedBitImagePrintToolStripMenuItem
            // 
            this.downloadedBitImagePrintToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.normalModePrintingToolStripMenuItem,
            this.doubleWidthModePrintingToolStripMenuItem,
            this.doubleHeightModePrintingToolStripMenuItem,
            this.doubleHeightAndWidthModePrintingToolStripMenuItem});
            this.downloadedBitImagePrintToolStripMenuItem.Name = "downloadedBitImagePrintToolStripMenuItem";
            this.downloadedBitImagePrintToolStripMenuItem.Size = new System.Drawing.Size(237, 22);
            this.downloadedBitImagePrintToolStripMenuItem.Text = "Downloaded Bit Image Print";
            // 
            // normalModePrintingToolStripMenuItem
            // 
            this.normalModePrintingToolStripMenuItem.Name = "normalModePrintingToolStripMenuItem";
            this.normalModePrintingToolStripMenuItem.Size = new System.Drawing.Size(254, 22);
            this.normalModePrintingToolStripMenuItem.Text = "Normal mode printing";
            this.normalModePrintingToolStripMenuItem.Click += new System.EventHandler(this.normalModePrintingToolStripMenuItem_Click);
            // 
            // doubleWidthModePrintingToolStripMenuItem
            // 
            this.doubleWidthModePrintingToolStripMenuItem.Name = "doubleWidthModePrintingToolStripMenuItem";
            this.doubleWidthModePrintingToolStripMenuItem.Size = new System.Drawing.Size(254, 22);
            this.doubleWidthModePrintingToolStripMenuItem.Text = "Double width mode printing";
            this.doubleWidthModePrintingToolStripMenuItem.Click += new System.EventHandler(this.doubleWidthModePrintingToolStripMenuItem_Click);
            // 
            // doubleHeightModePrintingToolStripMenuItem
            // 
            this.doubleHeightModePrintingToolStripMenuItem.Name = "doubleHeightModePrintingToolStripMenuItem";
            this.doubleHeightModePrintingToolStripMenuItem.Size = new System.Drawing.Size(254, 22);
            this.doubleHeightModePrintingToolStripMenuItem.Text = "Double height mode printing";
            this.doubleHeightModePrintingToolStripMenuItem.Click += new System.EventHandler(this.doubleHeightModePrintingToolStripMenuItem_Click);
            // 
            // doubleHeightAndWidthModePrintingToolStripMenuItem
            // 
            this.doubleHeightAndWidthModePrintingToolStripMenuItem.Name = "doubleHeightAndWidthModePrintingToolStripMenuItem";
            this.doubleHeightAndWidthModePrintingToolStripMenuItem.Size = new System.Drawing.Size(254, 22);
            this.doubleHeightAndWidthModePrintingToolStripMenuItem.Text = "Double height and width mode printing";
            this.doubleHeightAndWidthModePrintingToolStripMenuItem.Click += new System.EventHandler(this.doubleHeightAndWidthModePrintingToolStripMenuItem_Click);
            // 
            // nVBitImagePrintToolStripMenuItem
            // 
            this.nVBitImagePrintToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nV1ToolStripMenuItem,
            this.nV2ToolStripMenuItem});
            this.nVBitImagePrintToolStripMenuItem.Name = "nVBitImagePrintToolStripMenuItem";
            this.nVBitImagePrintToolStripMenuItem.Size = new System.Drawing.Size(237, 22);
            this.nVBitImagePrintToolStripMenuItem.Text = "NV Bit Image Print";
            // 
            // nV1ToolStripMenuItem
            // 
            this.nV1ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.normalModePrintingToolStripMenuItem1,
            this.doubleWidthModePrintingToolStripMenuItem1,
            this.doubleHeightModePrintingToolStripMenuItem1,
            this.doubleHeightAndWidthPrintingToolStripMenuItem});
            this.nV1ToolStripMenuItem.Name = "nV1ToolStripMenuItem";
            this.nV1ToolStripMenuItem.Size = new System.Drawing.Size(95, 22);
            this.nV1ToolStripMenuItem.Text = "NV1 ";
            // 
            // normalModePrintingToolStripMenuItem1
            // 
            this.normalModePrintingToolStripMenuItem1.Name = "normalModePrintingToolStripMenuItem1";
            this.normalModePrintingToolStripMenuItem1.Size = new System.Drawing.Size(225, 22);
            this.normalModePrintingToolStripMenuItem1.Text = "Normal mode printing";
            this.normalModePrintingToolStripMenuItem1.Click += new System.EventHandler(this.normalModePrintingToolStripMenuItem1_Click);
            // 
            // doubleWidthModePrintingToolStripMenuItem1
            // 
            this.doubleWidthModePrintingToolStripMenuItem1.Name = "doubleWidthModePrintingToolStripMenuItem1";
            this.doubleWidthModePrintingToolStripMenuItem1.Size = new System.Drawing.Size(225, 22);
            this.doubleWidthModePrintingToolStripMenuItem1.Text = "Double width mode printing";
            this.doubleWidthModePrintingToolStripMenuItem1.Click += new System.EventHandler(this.doubleWidthModePrintingToolStripMenuItem1_Click);
            // 
            // doubleHeightModePrintingToolStripMenuItem1
            // 
            this.doubleHeightModePrintingToolStripMenuItem1.Name = "doubleHeightModePrintingToolStripMenuItem1";
            this.doubleHeightModePrintingToolStripMenuItem1.Size = new System.Drawing.Size(225, 22);
            this.doubleHeightModePrintingToolStripMenuItem1.Text = "Double height mode printing";
            this.doubleHeightModePrintingToolStripMenuItem1.Click += new System.EventHandler(this.doubleHeightModePrintingToolStripMenuItem1_Click);
            // 
            // doubleHeightAndWidthPrintingToolStripMenuItem
            // 
            this.doubleHeightAndWidthPrintingToolStripMenuItem.Name = "doubleHeightAndWidthPrintingToolStripMenuItem";
            this.doubleHeightAndWidthPrintingToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.doubleHeightAndWidthPrintingToolStripMenuItem.Text = "Double height and width printing";
            this.doubleHeightAndWidthPrintingToolStripMenuItem.Click += new System.EventHandler(this.doubleHeightAndWidthPrintingToolStripMenuItem_Click);
            // 
            // nV2ToolStripMenuItem
            // 
            this.nV2ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.normalModePrintingToolStripMenuItem2,
            this.doubleWidthModePrintingToolStripMenuItem2,
            this.doubleHeightModePrintingToolStripMenuItem2,
            this.doubleHeightAndWidthPrintingToolStripMenuItem1});
            this.nV2ToolStripMenuItem.Name = "nV2ToolStripMenuItem";
            this.nV2ToolStripMenuItem.Size = new System.Drawing.Size(95, 22);
            this.nV2ToolStripMenuItem.Text = "NV2";
            // 
            // normalModePrintingToolStripMenuItem2
            // 
            this.normalModePrintingToolStripMenuItem2.Name = "normalModePrintingToolStripMenuItem2";
            this.normalModePrintingToolStripMenuItem2.Size = new System.Drawing.Size(225, 22);
            this.normalModePrintingToolStripMenuItem2.Text = "Normal mode printing";
            this.normalModePrintingToolStripMenuItem2.Click += new System.EventHandler(this.normalModePrintingToolStripMenuItem2_Click);
            // 
            // doubleWidthModePrintingToolStripMenuItem2
            // 
            this.doubleWidthModePrintingToolStripMenuItem2.Name = "doubleWidthModePrintingToolStripMenuItem2";
            this.doubleWidthModePrintingToolStripMenuItem2.Size = new System.Drawing.Size(225, 22);
            this.doubleWidthModePrintingToolStripMenuItem2.Text = "Double width mode printing";
            this.doubleWidthModePrintingToolStripMenuItem2.Click += new System.EventHandler(this.doubleWidthModePrintingToolStripMenuItem2_Click);
            // 
            // doubleHeightModePrintingToolStripMenuItem2
            // 
            this.doubleHeightModePrintingToolStripMenuItem2.Name = "doubleHeightModePrintingToolStripMenuItem2";
            this.doubleHeightModePrintingToolStripMenuItem2.Size = new System.Drawing.Size(225, 22);
            this.doubleHeightModePrintingToolStripMenuItem2.Text = "Double height mode printing";
            this.doubleHeightModePrintingToolStripMenuItem2.Click += new System.EventHandler(this.doubleHeightModePrintingToolStripMenuItem2_Click);
            // 
            // doubleHeightAndWidthPrintingToolStripMenuItem1
            // 
            this.doubleHeightAndWidthPrintingToolStripMenuItem1.Name = "doubleHeightAndWidthPrintingToolStripMenuItem1";
            this.doubleHeightAndWidthPrintingToolStripMenuItem1.Size = new System.Drawing.Size(225, 22);
            this.doubleHeightAndWidthPrintingToolStripMenuItem1.Text = "Double height and width printing";
            this.doubleHeightAndWidthPrintingToolStripMenuItem1.Click += new System.EventHandler(this.doubleHeightAndWidthPrintingToolStripMenuItem1_Click);
            // 
            // strToolStripMenuItem
            // 
            this.strToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.characterFontSelectToolStripMenuItem,
            this.characterSizeSpecifyToolStripMenuItem,
            this.toolStripSeparator7,
            this.underlineSettingsToolStripMenuItem,
            this.boldPrintSpecifyCancelToolStripMenuItem,
            this.doubleStrikePrintingSpecifyCancelToolStripMenuItem,
            this.character90RightRotateSpecifyCancelToolStripMenuItem,
            this.inversionFlipPrintingSpecifyCancelToolStripMenuItem,
            this.reversePrintSpecifyCancelToolStripMenuItem,
            this.alignmentToolStripMenuItem,
            this.characterRightSpaceAmountSetToolStripMenuItem,
            this.toolStripSeparator9,
            this.printToolStripMenuItem1,
            this.中文字列印ToolStripMenuItem});
            this.strToolStripMenuItem.Name = "strToolStripMenuItem";
            this.strToolStripMenuItem.Size = new System.Drawing.Size(89, 20);
            this.strToolStripMenuItem.Text = "String Function";
            this.strToolStripMenuItem.DropDownOpened += new System.EventHandler(this.strToolStripMenuItem_DropDownOpened);
            // 
            // characterFontSelectToolStripMenuItem
            // 
            this.characterFontSelectToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selectFontAToolStripMenuItem,
            this.selectFontBToolStripMenuItem});
            this.characterFontSelectToolStripMenuItem.Name = "characterFontSelectToolStripMenuItem";
            this.characterFontSelectToolStripMenuItem.Size = new System.Drawing.Size(265, 22);
            this.characterFontSelectToolStripMenuItem.Text = "Character Font Select";
            // 
            // selectFontAToolStripMenuItem
            // 
            this.selectFontAToolStripMenuItem.Name = "selectFontAToolStripMenuItem";
            this.selectFontAToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.selectFontAToolStripMenuItem.Text = "Select font A(12x24)";
            this.selectFontAToolStripMenuItem.Click += new System.EventHandler(this.selectFontAToolStripMenuItem_Click);
            // 
            // selectFontBToolStripMenuItem
            // 
            this.selectFontBToolStripMenuItem.Name = "selectFontBToolStripMenuItem";
            this.selectFontBToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.selectFontBToolStripMenuItem.Text = "Select font B(8x16)";
            this.selectFontBToolStripMenuItem.Click += new System.EventHandler(this.selectFontBToolStripMenuItem_Click);
            // 
            // characterSizeSpecifyToolStripMenuItem
            // 
            this.characterSizeSpecifyToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.verticalScaleToolStripMenuItem,
            this.horizontalScaleToolStripMenuItem});
            this.characterSizeSpecifyToolStripMenuItem.Name = "characterSizeSpecifyToolStripMenuItem";
            this.characterSizeSpecifyToolStripMenuItem.Size = new System.Drawing.Size(265, 22);
            this.characterSizeSpecifyToolStripMenuItem.Text = "Character Size Specify";
            // 
            // verticalScaleToolStripMenuItem
            // 
            this.verticalScaleToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.x1ToolStripMenuItem,
            this.x2ToolStripMenuItem,
            this.x3ToolStripMenuItem,
            this.x4ToolStripMenuItem,
            this.x5ToolStripMenuItem,
            this.x6ToolStripMenuItem,
            this.x7ToolStripMenuItem,
            this.x8ToolStripMenuItem});
            this.verticalScaleToolStripMenuItem.Name = "verticalScaleToolStripMenuItem";
            this.verticalScaleToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.verticalScaleToolStripMenuItem.Text = "Vertical scale";
            // 
            // x1ToolStripMenuItem
            // 
            this.x1ToolStripMenuItem.Name = "x1ToolStripMenuItem";
            this.x1ToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.x1ToolStripMenuItem.Text = "x1 (default)";
            this.x1ToolStripMenuItem.Click += new System.EventHandler(this.x1ToolStripMenuItem_Click);
            // 
            // x2ToolStripMenuItem
            // 
            this.x2ToolStripMenuItem.Name = "x2ToolStripMenuItem";
            this.x2ToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.x2ToolStripMenuItem.Text = "x2";
            this.x2ToolStripMenuItem.Click += new System.EventHandler(this.x2ToolStripMenuItem_Click);
            // 
            // x3ToolStripMenuItem
            // 
            this.x3ToolStripMenuItem.Name = "x3ToolStripMenuItem";
            this.x3ToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.x3ToolStripMenuItem.Text = "x3";
            this.x3ToolStripMenuItem.Click += new System.EventHandler(this.x3ToolStripMenuItem_Click);
            // 
            // x4ToolStripMenuItem
            // 
            this.x4ToolStripMenuItem.Name = "x4ToolStripMenuItem";
            this.x4ToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.x4ToolStripMenuItem.Text = "x4";
            this.x4ToolStripMenuItem.Click += new System.EventHandler(this.x4ToolStripMenuItem_Click);
            // 
            // x5ToolStripMenuItem
            // 
            this.x5ToolStripMenuItem.Name = "x5ToolStripMenuItem";
            this.x5ToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.x5ToolStripMenuItem.Text = "x5";
            this.x5ToolStripMenuItem.Click += new System.EventHandler(this.x5ToolStripMenuItem_Click);
            // 
            // x6ToolStripMenuItem
            // 
            this.x6ToolStripMenuItem.Name = "x6ToolStripMenuItem";
            this.x6ToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.x6ToolStripMenuItem.Text = "x6";
            this.x6ToolStripMenuItem.Click += new System.EventHandler(this.x6ToolStripMenuItem_Click);
            // 
            // x7ToolStripMenuItem
            // 
            this.x7ToolStripMenuItem.Name = "x7ToolStripMenuItem";
            this.x7ToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.x7ToolStripMenuItem.Text = "x7";
            this.x7ToolStripMenuItem.Click += new System.EventHandler(this.x7ToolStripMenuItem_Click);
            // 
            // x8ToolStripMenuItem
            // 
            this.x8ToolStripMenuItem.Name = "x8ToolStripMenuItem";
            this.x8ToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.x8ToolStripMenuItem.Text = "x8";
            this.x8ToolStripMenuItem.Click += new System.EventHandler(this.x8ToolStripMenuItem_Click);
            // 
            // horizontalScaleToolStripMenuItem
            // 
            this.horizontalScaleToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.x1defaultToolStripMenuItem,
            this.x2ToolStripMenuItem1,
            this.x3ToolStripMenuItem1,
            this.x4ToolStripMenuItem1,
            this.x5ToolStripMenuItem1,
            this.x6ToolStripMenuItem1,
            this.x7ToolStripMenuItem1,
            this.x8ToolStripMenuItem1});
            this.horizontalScaleToolStripMenuItem.Name = "horizontalScaleToolStripMenuItem";
            this.horizontalScaleToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.horizontalScaleToolStripMenuItem.Text = "Horizontal scale";
            // 
            // x1defaultToolStripMenuItem
            // 
            this.x1defaultToolStripMenuItem.Name = "x1defaultToolStripMenuItem";
            this.x1defaultToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.x1defaultToolStripMenuItem.Text = "x1 (default)";
            this.x1defaultToolStripMenuItem.Click += new System.EventHandler(this.x1defaultToolStripMenuItem_Click);
            // 
            // x2ToolStripMenuItem1
            // 
            this.x2ToolStripMenuItem1.Name = "x2ToolStripMenuItem1";
            this.x2ToolStripMenuItem1.Size = new System.Drawing.Size(125, 22);
            this.x2ToolStripMenuItem1.Text = "x2";
            this.x2ToolStripMenuItem1.Click += new System.EventHandler(this.x2ToolStripMenuItem1_Click);
            // 
            // x3ToolStripMenuItem1
            // 
            this.x3ToolStripMenuItem1.Name = "x3ToolStripMenuItem1";
            this.x3ToolStripMenuItem1.Size = new System.Drawing.Size(125, 22);
            this.x3ToolStripMenuItem1.Text = "x3";
            this.x3ToolStripMenuItem1.Click += new System.EventHandler(this.x3ToolStripMenuItem1_Click);
            // 
            // x4ToolStripMenuItem1
            // 
            this.x4ToolStripMenuItem1.Name = "x4ToolStripMenuItem1";
            this.x4ToolStripMenuItem1.Size = new System.Drawing.Size(125, 22);
            this.x4ToolStripMenuItem1.Text = "x4";
            this.x4ToolStripMenuItem1.Click += new System.EventHandler(this.x4ToolStripMenuItem1_Click);
            // 
            // x5ToolStripMenuItem1
            // 
            this.x5ToolStripMenuItem1.Name = "x5ToolStripMenuItem1";
            this.x5ToolStripMenuItem1.Size = new System.Drawing.Size(125, 22);
            this.x5ToolStripMenuItem1.Text = "x5";
            this.x5ToolStripMenuItem1.Click += new System.EventHandler(this.x5ToolStripMenuItem1_Click);
            // 
            // x6ToolStripMenuItem1
            // 
            this.x6ToolStripMenuItem1.Name = "x6ToolStripMenuItem1";
            this.x6ToolStripMenuItem1.Size = new System.Drawing.Size(125, 22);
            this.x6ToolStripMenuItem1.Text = "x6";
            this.x6ToolStripMenuItem1.Click += new System.EventHandler(this.x6ToolStripMenuItem1_Click);
            // 
            // x7ToolStripMenuItem1
            // 
            this.x7ToolStripMenuItem1.Name = "x7ToolStripMenuItem1";
            this.x7ToolStripMenuItem1.Size = new System.Drawing.Size(125, 22);
            this.x7ToolStripMenuItem1.Text = "x7";
            this.x7ToolStripMenuItem1.Click += new System.EventHandler(this.x7ToolStripMenuItem1_Click);
            // 
            // x8ToolStripMenuItem1
            // 
            this.x8ToolStripMenuItem1.Name = "x8ToolStripMenuItem1";
            this.x8ToolStripMenuItem1.Size = new System.Drawing.Size(125, 22);
            this.x8ToolStripMenuItem1.Text = "x8";
            this.x8ToolStripMenuItem1.Click += new System.EventHandler(this.x8ToolStripMenuItem1_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(262, 6);
            // 
            // underlineSettingsToolStripMenuItem
            // 
            this.underlineSettingsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cancelUnderlineToolStripMenuItem,
            this.set1dotHeightUnderlineAndSpecifyUnderlineToolStripMenuItem,
            this.set2dotHeightUnderlineAndSpecifyUnderlineToolStripMenuItem});
            this.underlineSettingsToolStripMenuItem.Name = "underlineSettingsToolStripMenuItem";
            this.underlineSettingsToolStripMenuItem.Size = new System.Drawing.Size(265, 22);
            this.underlineSettingsToolStripMenuItem.Text = "Underline Settings";
            this.underlineSettingsToolStripMenuItem.Click += new System.EventHandler(this.underlineSettingsToolStripMenuItem_Click);
            // 
            // cancelUnderlineToolStripMenuItem
            // 
            this.cancelUnderlineToolStripMenuItem.Name = "cancelUnderlineToolStripMenuItem";
            this.cancelUnderlineToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.cancelUnderlineToolStripMenuItem.Text = "Cancel underline";
            this.cancelUnderlineToolStripMenuItem.Visible = false;
            this.cancelUnderlineToolStripMenuItem.Click += new System.EventHandler(this.cancelUnderlineToolStripMenuItem_Click);
            // 
            // set1dotHeightUnderlineAndSpecifyUnderlineToolStripMenuItem
            // 
            this.set1dotHeightUnderlineAndSpecifyUnderlineToolStripMenuItem.Name = "set1dotHeightUnderlineAndSpecifyUnderlineToolStripMenuItem";
            this.set1dotHeightUnderlineAndSpecifyUnderlineToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.set1dotHeightUnderlineAndSpecifyUnderlineToolStripMenuItem.Text = "Thin";
            this.set1dotHeightUnderlineAndSpecifyUnderlineToolStripMenuItem.Click += new System.EventHandler(this.set1dotHeightUnderlineAndSpecifyUnderlineToolStripMenuItem_Click);
            // 
            // set2dotHeightUnderlineAndSpecifyUnderlineToolStripMenuItem
            // 
            this.set2dotHeightUnderlineAndSpecifyUnderlineToolStripMenuItem.Name = "set2dotHeightUnderlineAndSpecifyUnderlineToolStripMenuItem";
            this.set2dotHeightUnderlineAndSpecifyUnderlineToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.set2dotHeightUnderlineAndSpecifyUnderlineToolStripMenuItem.Text = "Bold";
            this.set2dotHeightUnderlineAndSpecifyUnderlineToolStripMenuItem.Click += new System.EventHandler(this.set2dotHeightUnderlineAndSpecifyUnderlineToolStripMenuItem_Click);
            // 
            // boldPrintSpecifyCancelToolStripMenuItem
            // 
            this.boldPrintSpecifyCancelToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cancelsToolStripMenuItem,
            this.specifiesToolStripMenuItem});
            this.boldPrintSpecifyCancelToolStripMenuItem.Name = "boldPrintSpecifyCancelToolStripMenuItem";
            this.boldPrintSpecifyCancelToolStripMenuItem.Size = new System.Drawing.Size(265, 22);
            this.boldPrintSpecifyCancelToolStripMenuItem.Text = "Bold Print Specify/Cancel";
            // 
            // cancelsToolStripMenuItem
            // 
            this.cancelsToolStripMenuItem.Name = "cancelsToolStripMenuItem";
            this.cancelsToolStripMenuItem.Size = new System.Drawing.Size(111, 22);
            this.cancelsToolStripMenuItem.Text = "cancels";
            this.cancelsToolStripMenuItem.Visible = false;
            this.cancelsToolStripMenuItem.Click += new System.EventHandler(this.cancelsToolStripMenuItem_Click);
            // 
            // specifiesToolStripMenuItem
            // 
            this.specifiesToolStripMenuItem.Name = "specifiesToolStripMenuItem";
            this.specifiesToolStripMenuItem.Size = new System.Drawing.Size(111, 22);
            this.specifiesToolStripMenuItem.Text = "Specifies";
            this.specifiesToolStripMenuItem.Click += new System.EventHandler(this.specifiesToolStripMenuItem_Click);
            // 
            // doubleStrikePrintingSpecifyCancelToolStripMenuItem
            // 
            this.doubleStrikePrintingSpecifyCancelToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cancelsToolStripMenuItem1,
            this.specifiesToolStripMenuItem1});
            this.doubleStrikePrintingSpecifyCancelToolStripMenuItem.Name = "doubleStrikePrintingSpecifyCancelToolStripMenuItem";
            this.doubleStrikePrintingSpecifyCancelToolStripMenuItem.Size = new System.Drawing.Size(265, 22);
            this.doubleStrikePrintingSpecifyCancelToolStripMenuItem.Text = "Double Strike Printing Specify/Cancel";
            // 
            // cancelsToolStripMenuItem1
            // 
            this.cancelsToolStripMenuItem1.Name = "cancelsToolStripMenuItem1";
            this.cancelsToolStripMenuItem1.Size = new System.Drawing.Size(109, 22);
            this.cancelsToolStripMenuItem1.Text = "cancels";
            this.cancelsToolStripMenuItem1.Visible = false;
            this.cancelsToolStripMenuItem1.Click += new System.EventHandler(this.cancelsToolStripMenuItem1_Click);
            // 
            // specifiesToolStripMenuItem1
            // 
            this.specifiesToolStripMenuItem1.Name = "specifiesToolStripMenuItem1";
            this.specifiesToolStripMenuItem1.Size = new System.Drawing.Size(109, 22);
            this.specifiesToolStripMenuItem1.Text = "specifies";
            this.specifiesToolStripMenuItem1.Click += new System.EventHandler(this.specifiesToolStripMenuItem1_Click);
            // 
            // character90RightRotateSpecifyCancelToolStripMenuItem
            // 
            this.character90RightRotateSpecifyCancelToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cancelsToolStripMenuItem2,
            this.specifiesToolStripMenuItem2});
            this.character90RightRotateSpecifyCancelToolStripMenuItem.Name = "character90RightRotateSpecifyCancelToolStripMenuItem";
            this.character90RightRotateSpecifyCancelToolStripMenuItem.Size = new System.Drawing.Size(265, 22);
            this.character90RightRotateSpecifyCancelToolStripMenuItem.Text = "Character 90 Right Rotate Specify/Cancel";
            this.character90RightRotateSpecifyCancelToolStripMenuItem.Click += new System.EventHandler(this.character90RightRotateSpecifyCancelToolStripMenuItem_Click);
            // 
            // cancelsToolStripMenuItem2
            // 
            this.cancelsToolStripMenuItem2.Name = "cancelsToolStripMenuItem2";
            this.cancelsToolStripMenuItem2.Size = new System.Drawing.Size(109, 22);
            this.cancelsToolStripMenuItem2.Text = "cancels";
            this.cancelsToolStripMenuItem2.Visible = false;
            this.cancelsToolStripMenuItem2.Click += new System.EventHandler(this.cancelsToolStripMenuItem2_Click);
            // 
            // specifiesToolStripMenuItem2
            // 
            this.specifiesToolStripMenuItem2.Name = "specifiesToolStripMenuItem2";
            this.specifiesToolStripMenuItem2.Size = new System.Drawing.Size(109, 22);
            this.specifiesToolStripMenuItem2.Text = "specifies";
            this.specifiesToolStripMenuItem2.Click += new System.EventHandler(this.specifiesToolStripMenuItem2_Click);
            // 
            // inversionFlipPrintingSpecifyCancelToolStripMenuItem
            // 
            this.inversionFlipPrintingSpecifyCancelToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cancelsToolStripMenuItem3,
            this.specifiesToolStripMenuItem3});
            this.inversionFlipPrintingSpecifyCancelToolStripMenuItem.Name = "inversionFlipPrintingSpecifyCancelToolStripMenuItem";
            this.inversionFlipPrintingSpecifyCancelToolStripMenuItem.Size = new System.Drawing.Size(265, 22);
            this.inversionFlipPrintingSpecifyCancelToolStripMenuItem.Text = "Inversion (Flip) Printing Specify/Cancel";
            // 
            // cancelsToolStripMenuItem3
            // 
            this.cancelsToolStripMenuItem3.Name = "cancelsToolStripMenuItem3";
            this.cancelsToolStripMenuItem3.Size = new System.Drawing.Size(109, 22);
            this.cancelsToolStripMenuItem3.Text = "cancels";
            this.cancelsToolStripMenuItem3.Visible = false;
            this.cancelsToolStripMenuItem3.Click += new System.EventHandler(this.cancelsToolStripMenuItem3_Click);
            // 
            // specifiesToolStripMenuItem3
            // 
            this.specifiesToolStripMenuItem3.Name = "specifiesToolStripMenuItem3";
            this.specifiesToolStripMenuItem3.Size = new System.Drawing.Size(109, 22);
            this.specifiesToolStripMenuItem3.Text = "specifies";
            this.specifiesToolStripMenuItem3.Click += new System.EventHandler(this.specifiesToolStripMenuItem3_Click);
            // 
            // reversePrintSpecifyCancelToolStripMenuItem
            // 
            this.reversePrintSpecifyCancelToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cancelsToolStripMenuItem4,
            this.specifiesToolStripMenuItem4});
            this.reversePrintSpecifyCancelToolStripMenuItem.Name = "reversePrintSpecifyCancelToolStripMenuItem";
            this.reversePrintSpecifyCancelToolStripMenuItem.Size = new System.Drawing.Size(265, 22);
            this.reversePrintSpecifyCancelToolStripMenuItem.Text = "Reverse Print Specify/Cancel";
            // 
            // cancelsToolStripMenuItem4
            // 
            this.cancelsToolStripMenuItem4.Name = "cancelsToolStripMenuItem4";
            this.cancelsToolStripMenuItem4.Size = new System.Drawing.Size(109, 22);
            this.cancelsToolStripMenuItem4.Text = "cancels";
            this.cancelsToolStripMenuItem4.Visible = false;
            this.cancelsToolStripMenuItem4.Click += new System.EventHandler(this.cancelsToolStripMenuItem4_Click);
            // 
            // specifiesToolStripMenuItem4
            // 
            this.specifiesToolStripMenuItem4.Name = "specifiesToolStripMenuItem4";
            this.specifiesToolStripMenuItem4.Size = new System.Drawing.Size(109, 22);
            this.specifiesToolStripMenuItem4.Text = "specifies";
            this.specifiesToolStripMenuItem4.Click += new System.EventHandler(this.specifiesToolStripMenuItem4_Click);
            // 
            // alignmentToolStripMenuItem
            // 
            this.alignmentToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.alignLeftToolStripMenuItem,
            this.centeredToolStripMenuItem,
            this.alignRightToolStripMenuItem});
            this.alignmentToolStripMenuItem.Name = "alignmentToolStripMenuItem";
            this.alignmentToolStripMenuItem.Size = new System.Drawing.Size(265, 22);
            this.alignmentToolStripMenuItem.Text = "Alignment";
            // 
            // alignLeftToolStripMenuItem
            // 
            this.alignLeftToolStripMenuItem.Name = "alignLeftToolStripMenuItem";
            this.alignLeftToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
            this.alignLeftToolStripMenuItem.Text = "Align left";
            this.alignLeftToolStripMenuItem.Visible = false;
            this.alignLeftToolStripMenuItem.Click += new System.EventHandler(this.alignLeftToolStripMenuItem_Click);
            // 
            // centeredToolStripMenuItem
            // 
            this.centeredToolStripMenuItem.Name = "centeredToolStripMenuItem";
            this.centeredToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
            this.centeredToolStripMenuItem.Text = "Centered";
            this.centeredToolStripMenuItem.Click += new System.EventHandler(this.centeredToolStripMenuItem_Click);
            // 
            // alignRightToolStripMenuItem
            // 
            this.alignRightToolStripMenuItem.Name = "alignRightToolStripMenuItem";
            this.alignRightToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
            this.alignRightToolStripMenuItem.Text = "Align right";
            this.alignRightToolStripMenuItem.Click += new System.EventHandler(this.alignRightToolStripMenuItem_Click);
            // 
            // characterRightSpaceAmountSetToolStripMenuItem
            // 
            this.characterRightSpaceAmountSetToolStripMenuItem.Name = "characterRightSpaceAmountSetToolStripMenuItem";
            this.characterRightSpaceAmountSetToolStripMenuItem.Size = new System.Drawing.Size(265, 22);
            this.characterRightSpaceAmountSetToolStripMenuItem.Text = "Character Right Space Amount Set";
            this.characterRightSpaceAmountSetToolStripMenuItem.Click += new System.EventHandler(this.characterRightSpaceAmountSetToolStripMenuItem_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(262, 6);
            // 
            // printToolStripMenuItem1
            // 
            this.printToolStripMenuItem1.Name = "printToolStripMenuItem1";
            this.printToolStripMenuItem1.Size = new System.Drawing.Size(265, 22);
            this.printToolStripMenuItem1.Text = "Print text";
            this.printToolStripMenuItem1.Click += new System.EventHandler(this.printToolStripMenuItem1_Click);
            // 
            // 中文字列印ToolStripMenuItem
            // 
            this.中文字列印ToolStripMenuItem.Name = "中文字列印ToolStripMenuItem";
            this.中文字列印ToolStripMenuItem.Size = new System.Drawing.Size(265, 22);
            this.中文字列印ToolStripMenuItem.Text = "多國文字列印";
            this.中文字列印ToolStripMenuItem.Click += new System.EventHandler(this.中文字列印ToolStripMenuItem_Click);
            // 
            // barcodeToolStripMenuItem
            // 
            this.barcodeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.barcodePrintToolStripMenuItem});
            this.barcodeToolStripMenuItem.Name = "barcodeToolStripMenuItem";
            this.barcodeToolStripMenuItem.Size = new System.Drawing.Size(56, 20);
            this.barcodeToolStripMenuItem.Text = "Barcode";
            // 
            // barcodePrintToolStripMenuItem
            // 
            this.barcodePrintToolStripMenuItem.Name = "barcodePrintToolStripMenuItem";
            this.barcodePrintToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.barcodePrintToolStripMenuItem.Text = "Barcode Print";
            this.barcodePrintToolStripMenuItem.Click += new System.EventHandler(this.barcodePrintToolStripMenuItem_Click);
            // 
            // auxiliaryFunctionToolStripMenuItem
            // 
            this.auxiliaryFunctionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.paperCutPositionFeedToolStripMenuItem,
            this.printDensitySpecifyToolStripMenuItem,
            this.toolStripSeparator10,
            this.testPrintToolStripMenuItem,
            this.testPrintIiToolStripMenuItem,
            this.statusDataSendToolStripMenuItem,
            this.remainingMemoryCapacityResponseToolStripMenuItem,
            this.automaticStatusBackEnableDisableToolStripMenuItem,
            this.functionSetResponseToolStripMenuItem});
            this.auxiliaryFunctionToolStripMenuItem.Name = "auxiliaryFunctionToolStripMenuItem";
            this.auxiliaryFunctionToolStripMenuItem.Size = new System.Drawing.Size(105, 20);
            this.auxiliaryFunctionToolStripMenuItem.Text = "Auxiliary Function";
            // 
            // paperCutPositionFeedToolStripMenuItem
            // 
            this.paperCutPositionFeedToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fullCutToolStripMenuItem,
            this.partialCutToolStripMenuItem,
            this.cutPositionFeedForwardAndFullCutToolStripMenuItem,
            this.feedForwardAndPartialCutToolStripMenuItem});
            this.paperCutPositionFeedToolStripMenuItem.Name = "paperCutPositionFeedToolStripMenuItem";
            this.paperCutPositionFeedToolStripMenuItem.Size = new System.Drawing.Size(255, 22);
            this.paperCutPositionFeedToolStripMenuItem.Text = "Paper Cut Position Feed";
            // 
            // fullCutToolStripMenuItem
            // 
            this.fullCutToolStripMenuItem.Name = "fullCutToolStripMenuItem";
            this.fullCutToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.fullCutToolStripMenuItem.Text = "Full cut";
            this.fullCutToolStripMenuItem.Click += new System.EventHandler(this.fullCutToolStripMenuItem_Click);
            // 
            // partialCutToolStripMenuItem
            // 
            this.partialCutToolStripMenuItem.Name = "partialCutToolStripMenuItem";
            this.partialCutToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.partialCutToolStripMenuItem.Text = "Partial cut";
            this.partialCutToolStripMenuItem.Click += new System.EventHandler(this.partialCutToolStripMenuItem_Click);
            // 
            // cutPositionFeedForwardAndFullCutToolStripMenuItem
            // 
            this.cutPositionFeedForwardAndFullCutToolStripMenuItem.Name = "cutPositionFeedForwardAndFullCutToolStripMenuItem";
            this.cutPositionFeedForwardAndFullCutToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.cutPositionFeedForwardAndFullCutToolStripMenuItem.Text = "Feed forward and full cut";
            this.cutPositionFeedForwardAndFullCutToolStripMenuItem.Click += new System.EventHandler(this.cutPositionFeedForwardAndFullCutToolStripMenuItem_Click);
            // 
            // feedForwardAndPartialCutToolStripMenuItem
            // 
            this.feedForwardAndPartialCutToolStripMenuItem.Name = "feedForwardAndPartialCutToolStripMenuItem";
            this.feedForwardAndPartialCutToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.feedForwardAndPartialCutToolStripMenuItem.Text = "Feed forward and partial cut";
            this.feedForwardAndPartialCutToolStripMenuItem.Click += new System.EventHandler(this.feedForwardAndPartialCutToolStripMenuItem_Click);
            // 
            // printDensitySpecifyToolStripMenuItem
            // 
            this.printDensitySpecifyToolStripMenuItem.Name = "printDensitySpecifyToolStripMenuItem";
            this.printDensitySpecifyToolStripMenuItem.Size = new System.Drawing.Size(255, 22);
            this.printDensitySpecifyToolStripMenuItem.Text = "Print Density Specify";
            this.printDensitySpecifyToolStripMenuItem.Click += new System.EventHandler(this.printDensitySpecifyToolStripMenuItem_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(252, 6);
            // 
            // testPrintToolStripMenuItem
            // 
            this.testPrintToolStripMenuItem.Name = "testPrintToolStripMenuItem";
            this.testPrintToolStripMenuItem.Size = new System.Drawing.Size(255, 22);
            this.testPrintToolStripMenuItem.Text = "Test Print i";
            this.testPrintToolStripMenuItem.Click += new System.EventHandler(this.testPrintToolStripMenuItem_Click);
            // 
            // testPrintIiToolStripMenuItem
            // 
            this.testPrintIiToolStripMenuItem.Name = "testPrintIiToolStripMenuItem";
            this.testPrintIiToolStripMenuItem.Size = new System.Drawing.Size(255, 22);
            this.testPrintIiToolStripMenuItem.Text = "Test Print ii";
            this.testPrintIiToolStripMenuItem.Click += new System.EventHandler(this.testPrintIiToolStripMenuItem_Click);
            // 
            // statusDataSendToolStripMenuItem
            // 
            this.statusDataSendToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.paperSensorStatusToolStripMenuItem,
            this.presenterStatusToolStripMenuItem});
            this.statusDataSendToolStripMenuItem.Name = "statusDataSendToolStripMenuItem";
            this.statusDataSendToolStripMenuItem.Size = new System.Drawing.Size(255, 22);
            this.statusDataSendToolStripMenuItem.Text = "Status Data Send";
            // 
            // paperSensorStatusToolStripMenuItem
            // 
            this.paperSensorStatusToolStripMenuItem.Name = "paperSensorStatusToolStripMenuItem";
            this.paperSensorStatusToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.paperSensorStatusToolStripMenuItem.Text = "Paper sensor status";
            this.paperSensorStatusToolStripMenuItem.Click += new System.EventHandler(this.paperSensorStatusToolStripMenuItem_Click);
            // 
            // presenterStatusToolStripMenuItem
            // 
            this.presenterStatusToolStripMenuItem.Name = "presenterStatusToolStripMenuItem";
            this.presenterStatusToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.presenterStatusToolStripMenuItem.Text = "Presenter status";
            this.presenterStatusToolStripMenuItem.Visible = false;
            this.presenterStatusToolStripMenuItem.Click += new System.EventHandler(this.presenterStatusToolStripMenuItem_Click);
            // 
            // remainingMemoryCapacityResponseToolStripMenuItem
            // 
            this.remainingMemoryCapacityResponseToolStripMenuItem.Name = "remainingMemoryCapacityResponseToolStripMenuItem";
            this.remainingMemoryCapacityResponseToolStripMenuItem.Size = new System.Drawing.Size(255, 22);
            this.remainingMemoryCapacityResponseToolStripMenuItem.Text = "Remaining Memory Capacity Response";
            this.remainingMemoryCapacityResponseToolStripMenuItem.Visible = false;
            this.remainingMemoryCapacityResponseToolStripMenuItem.Click += new System.EventHandler(this.remainingMemoryCapacityResponseToolStripMenuItem_Click);
            // 
            // automaticStatusBackEnableDisableToolStripMenuItem
            // 
            this.automaticStatusBackEnableDisableToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.enableToolStripMenuItem,
            this.disableToolStripMenuItem});
            this.automaticStatusBackEnableDisableToolStripMenuItem.Name = "automaticStatusBackEnableDisableToolStripMenuItem";
            this.automaticStatusBackEnableDisableToolStripMenuItem.Size = new System.Drawing.Size(255, 22);
            this.automaticStatusBackEnableDisableToolStripMenuItem.Text = "Automatic Status Back Enable/Disable";
            this.automaticStatusBackEnableDisableToolStripMenuItem.Click += new System.EventHandler(this.automaticStatusBackEnableDisableToolStripMenuItem_Click);
            // 
            // enableToolStripMenuItem
            // 
            this.enableToolStripMenuItem.Name = "enableToolStripMenuItem";
            this.enableToolStripMenuItem.Size = new System.Drawing.Size(104, 22);
            this.enableToolStripMenuItem.Text = "Enable";
            this.enableToolStripMenuItem.Click += new System.EventHandler(this.enableToolStripMenuItem_Click);
            // 
            // disableToolStripMenuItem
            // 
            this.disableToolStripMenuItem.Name = "disableToolStripMenuItem";
            this.disableToolStripMenuItem.Size = new System.Drawing.Size(104, 22);
            this.disableToolStripMenuItem.Text = "Disable";
            this.disableToolStripMenuItem.Click += new System.EventHandler(this.disableToolStripMenuItem_Click);
            // 
            // functionSetResponseToolStripMenuItem
            // 
            this.functionSetResponseToolStripMenuItem.Name = "functionSetResponseToolStripMenuItem";
            this.functionSetResponseToolStripMenuItem.Size = new System.Drawing.Size(255, 22);
            this.functionSetResponseToolStripMenuItem.Text = "Function Set Response";
            this.functionSetResponseToolStripMenuItem.Visible = false;
            this.functionSetResponseToolStripMenuItem.Click += new System.EventHandler(this.functionSetResponseToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem,
            this.testToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(39, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(99, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // testToolStripMenuItem
            // 
            this.testToolStripMenuItem.Name = "testToolStripMenuItem";
            this.testToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.testToolStripMenuItem.Text = "test ";
            this.testToolStripMenuItem.Visible = false;
            this.testToolStripMenuItem.Click += new System.EventHandler(this.testToolStripMenuItem_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(5, 27);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(416, 272);
            this.tabControl1.TabIndex = 21;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.richTextBox1);
            this.tabPage1.Location = new System.Drawing.Point(4, 21);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(408, 247);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Text Preview";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // richTextBox1
            // 
            this.richTextBox1.Location = new System.Drawing.Point(8, 7);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(386, 234);
            this.richTextBox1.TabIndex = 0;
            this.richTextBox1.Text = "";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox2);
            this.tabPage2.Controls.Add(this.groupBox1);
            this.tabPage2.Location = new System.Drawing.Point(4, 21);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(408, 247);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Image Preview";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.pictureBox3);
            this.groupBox2.Controls.Add(this.pictureBox2);
            this.groupBox2.Location = new System.Drawing.Point(258, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(114, 234);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "NV Bit Image";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Location = new System.Drawing.Point(6, 128);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(100, 100);
            this.pictureBox3.TabIndex = 1;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Location = new System.Drawing.Point(6, 21);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(100, 100);
            this.pictureBox2.TabIndex = 0;
            this.pictureBox2.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.pictureBox1);
            this.groupBox1.Location = new System.Drawing.Point(8, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(214, 234);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Image Registration";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(6, 21);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(200, 200);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(426, 302);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "Mini-Pos Printer Testing Application";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private MenuStrip menuStrip1;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem imageToolStripMenuItem;
        private ToolStripMenuItem strToolStripMenuItem;
        private ToolStripMenuItem auxiliaryFunctionToolStripMenuItem;
        private ToolStripMenuItem openToolStripMenuItem;
        private ToolStripMenuItem rs232ComPortToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem downloadedBitImageRegistrationToolStripMenuItem;
        private ToolStripMenuItem nVBitImageDefineToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem bitImageModePrintToolStripMenuItem;
        private ToolStripMenuItem downloadedBitImagePrintToolStripMenuItem;
        private ToolStripMenuItem nVBitImagePrintToolStripMenuItem;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private GroupBox groupBox2;
        private PictureBox pictureBox2;
        private GroupBox groupBox1;
        private PictureBox pictureBox1;
        private PictureBox pictureBox3;
        private RichTextBox richTextBox1;
        private ToolStripMenuItem normalModePrintingToolStripMenuItem;
        private ToolStripMenuItem doubleWidthModePrintingToolStripMenuItem;
        private ToolStripMenuItem doubleHeightModePrintingToolStripMenuItem;
        private ToolStripMenuItem doubleHeightAndWidthModePrintingToolStripMenuItem;
        private ToolStripMenuItem nV1ToolStripMenuItem;
        private ToolStripMenuItem normalModePrintingToolStripMenuItem1;
        private ToolStripMenuItem doubleWidthModePrintingToolStripMenuItem1;
        private ToolStripMenuItem doubleHeightModePrintingToolStripMenuItem1;
        private ToolStripMenuItem doubleHeightAndWidthPrintingToolStripMenuItem;
        private ToolStripMenuItem nV2ToolStripMenuItem;
        private ToolStripMenuItem normalModePrintingToolStripMenuItem2;
        private ToolStripMenuItem doubleWidthModePrintingToolStripMenuItem2;
        private ToolStripMenuItem doubleHeightModePrintingToolStripMenuItem2;
        private ToolStripMenuItem doubleHeightAndWidthPrintingToolStripMenuItem1;
        private ToolStripMenuItem printerInitialToolStripMenuItem;
        private ToolStripMenuItem paperCutPositionFeedToolStripMenuItem;
        private ToolStripMenuItem fullCutToolStripMenuItem;
        private ToolStripMenuItem partialCutToolStripMenuItem;
        private ToolStripMenuItem cutPositionFeedForwardAndFullCutToolStripMenuItem;
        private ToolStripMenuItem feedForwardAndPartialCutToolStripMenuItem;
        private ToolStripMenuItem printDensitySpecifyToolStripMenuItem;
        private ToolStripMenuItem characterFontSelectToolStripMenuItem;
        private ToolStripMenuItem characterSizeSpecifyToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem underlineSettingsToolStripMenuItem;
        private ToolStripMenuItem boldPrintSpecifyCancelToolStripMenuItem;
        private ToolStripMenuItem doubleStrikePrintingSpecifyCancelToolStripMenuItem;
        private ToolStripMenuItem character90RightRotateSpecifyCancelToolStripMenuItem;
        private ToolStripMenuItem inversionFlipPrintingSpecifyCancelToolStripMenuItem;
        private ToolStripMenuItem reversePrintSpecifyCancelToolStripMenuItem;
        private ToolStripMenuItem alignmentToolStripMenuItem;
        private ToolStripMenuItem extensionMemoryInitializeToolStripMenuItem;
        private ToolStripMenuItem hardwareResetToolStripMenuItem;
        private ToolStripMenuItem functionSettingsToolStripMenuItem;
        private ToolStripMenuItem selectFontAToolStripMenuItem;
        private ToolStripMenuItem selectFontBToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripMenuItem x2ToolStripMenuItem;
        private ToolStripMenuItem x3ToolStripMenuItem;
        private ToolStripMenuItem x4ToolStripMenuItem;
        private ToolStripMenuItem x5ToolStripMenuItem;
        private ToolStripMenuItem x6ToolStripMenuItem;
        private ToolStripMenuItem x7ToolStripMenuItem;
        private ToolStripMenuItem x8ToolStripMenuItem;
        private ToolStripMenuItem horizontalScaleToolStripMenuItem;
        private ToolStripMenuItem x1defaultToolStripMenuItem;
        private ToolStripMenuItem x2ToolStripMenuItem1;
        private ToolStripMenuItem x3ToolStripMenuItem1;
        private ToolStripMenuItem x4ToolStripMenuItem1;
        private ToolStripMenuItem x5ToolStripMenuItem1;
        private ToolStripMenuItem x6ToolStripMenuItem1;
        private ToolStripMenuItem x7ToolStripMenuItem1;
        private ToolStripMenuItem x8ToolStripMenuItem1;
        private ToolStripMenuItem cancelUnderlineToolStripMenuItem;
        private ToolStripMenuItem set1dotHeightUnderlineAndSpecifyUnderlineToolStripMenuItem;
        private ToolStripMenuItem set2dotHeightUnderlineAndSpecifyUnderlineToolStripMenuItem;
        private ToolStripMenuItem cancelsToolStripMenuItem;
        private ToolStripMenuItem specifiesToolStripMenuItem;
        private ToolStripMenuItem cancelsToolStripMenuItem1;
        private ToolStripMenuItem specifiesToolStripMenuItem1;
        private ToolStripMenuItem cancelsToolStripMenuItem2;
        private ToolStripMenuItem specifiesToolStripMenuItem2;
        private ToolStripMenuItem cancelsToolStripMenuItem3;
        private ToolStripMenuItem specifiesToolStripMenuItem3;
        private ToolStripMenuItem cancelsToolStripMenuItem4;
        private ToolStripMenuItem specifiesToolStripMenuItem4;
        private ToolStripMenuItem alignLeftToolStripMenuItem;
        private ToolStripMenuItem centeredToolStripMenuItem;
        private ToolStripMenuItem alignRightToolStripMenuItem;
        private ToolStripMenuItem printToolStripMenuItem1;
        private ToolStripMenuItem testPrintToolStripMenuItem;
        private ToolStripMenuItem statusDataSendToolStripMenuItem;
        private ToolStripMenuItem paperSensorStatusToolStripMenuItem;
        private ToolStripMenuItem presenterStatusToolStripMenuItem;
        private ToolStripMenuItem remainingMemoryCapacityResponseToolStripMenuItem;
        private ToolStripMenuItem automaticStatusBackEnableDisableToolStripMenuItem;
        private ToolStripMenuItem functionSetResponseToolStripMenuItem;
        private ToolStripMenuItem testPrintIiToolStripMenuItem;
        private ToolStripMenuItem enableToolStripMenuItem;
        private ToolStripMenuItem disableToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private ToolStripMenuItem characterRightSpaceAmountSetToolStripMenuItem;
        private ToolStripMenuItem testToolStripMenuItem;
        private ToolStripMenuItem 中文字列印ToolStripMenuItem;
        public ToolStripMenuItem x1ToolStripMenuItem;
        private ToolStripMenuItem verticalScaleToolStripMenuItem;
        private ToolStripMenuItem usbPortToolStripMenuItem;
        private ToolStripMenuItem barcodeToolStripMenuItem;
        private ToolStripMenuItem barcodePrintToolStripMenuItem;

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to leave?", "Sure?", MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.Yes)
            {
                FormRegistry.Show_status.notifyIcon1.Visible = false;
                FormRegistry.Show_status.Close();
                this.Close();
            }
        }

        private void rs232ComPortToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form2 frm2 = new Form2();

            if (PrinterController.Serialport.IsOpen)
            {
                if (MessageBox.Show("Already Open. ", " Want To Stop?", MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.Yes)
                {
                    PrinterController.Serialport.Close();
                }
            }
            else
            {
                if (frm2.ShowDialog(this) == DialogResult.OK)
                {
                    printer_fun.Init_serialport();
                    PrinterController.Serialport.Open();
                    PrinterController.Usb_or_serial = false;
                }
            }
        }

        private void downloadedBitImageRegistrationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (PrinterController.Serialport.IsOpen || (PrinterController.Device_reg_current != null))
            {
                OpenFileDialog open_file = new OpenFileDialog();
                if (open_file.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        string filename = open_file.FileName;
                        picimg3 = (Bitmap)Image.FromFile(filename);
                        MemoryStream image_file = new MemoryStream();
                        picimg3.Save(image_file, System.Drawing.Imaging.ImageFormat.Png);
                        Bitmap newimage = new Bitmap(picimg3, pictureBox1.Width, pictureBox1.Height);
                        if (pictureBox1.Image != null)
                            pictureBox1.Image.Dispose();
                        pictureBox1.Image = newimage;
                        printer_fun.Downloaded_Bit_Image_Registration(picimg3);
                        picimg3.Dispose();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
        }

        private void nVBitImageDefineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (PrinterController.Serialport.IsOpen || (PrinterController.Device_reg_current != null))
            {
                OpenFileDialog open_file = new OpenFileDialog();
                if (open_file.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        switch (picture_index)
                        {
                            case 0:
                                {
                                    string filename = open_file.FileName;
                                    picimg1 = (Bitmap)Image.FromFile(filename);
                                    MemoryStream image_file = new MemoryStream();
                                    picimg1.Save(image_file, System.Drawing.Imaging.ImageFormat.Png);
                                    Bitmap newimage = new Bitmap(picimg1, pictureBox2.Width, pictureBox2.Height);
                                    printer_fun.NV_Bit_Image_Define(picimg1, 1);
                                    pictureBox2.Image = newimage;
                                    picture_index = 1;
                                    break;
                                }
                            case 1:
                                {
                                    string filename = open_file.FileName;
                                    picimg2 = (Bitmap)Image.FromFile(filename);
                                    MemoryStream image_file = new MemoryStream();
                                    picimg2.Save(image_file, System.Drawing.Imaging.ImageFormat.Png);
                                    Bitmap newimage = new Bitmap(picimg2, pictureBox3.Width, pictureBox3.Height);
                                    printer_fun.NV_Bit_Image_Define(picimg1, picimg2, 2);
                                    pictureBox3.Image = newimage;
                                    picture_index = 2;
                                    break;
                                }
                            default:
                                {
                                    picimg1 = picimg2;
                                    string filename = open_file.FileName;
                                    picimg2 = (Bitmap)Image.FromFile(filename);
                                    MemoryStream image_file_n1 = new MemoryStream();
                                    picimg1.Save(image_file_n1, System.Drawing.Imaging.ImageFormat.Png);
                                    Bitmap newimage_n1 = new Bitmap(picimg1, pictureBox2.Width, pictureBox2.Height);
                                    MemoryStream image_file = new MemoryStream();
                                    picimg2.Save(image_file, System.Drawing.Imaging.ImageFormat.Png);
                                    Bitmap newimage = new Bitmap(picimg2, pictureBox3.Width, pictureBox3.Height);
                                    printer_fun.NV_Bit_Image_Define(picimg1, picimg2, 2);
                                    pictureBox2.Image = newimage_n1;
                                    pictureBox3.Image = newimage;
                                    break;
                                }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
        }

        private void normalModePrintingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (pictureBox1.Image != null)
            {
                printer_fun.Downloaded_Bit_Image_Print(0);
            }
        }

        private void doubleWidthModePrintingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (pictureBox1.Image != null)
            {
                printer_fun.Downloaded_Bit_Image_Print(1);
            }
        }

        private void doubleHeightModePrintingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (pictureBox1.Image != null)
            {
                printer_fun.Downloaded_Bit_Image_Print(2);
            }
        }

        private void doubleHeightAndWidthModePrintingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (pictureBox1.Image != null)
            {
                printer_fun.Downloaded_Bit_Image_Print(3);
            }
        }

        private void normalModePrintingToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            printer_fun.NV_Bit_Image_Print(1, 0);
        }

        private void doubleWidthModePrintingToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            printer_fun.NV_Bit_Image_Print(1, 1);
        }

        private void doubleHeightModePrintingToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            printer_fun.NV_Bit_Image_Print(1, 2);
        }

        private void doubleHeightAndWidthPrintingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            printer_fun.NV_Bit_Image_Print(1, 3);
        }

        private void normalModePrintingToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            printer_fun.NV_Bit_Image_Print(2, 0);
        }

        private void doubleWidthModePrintingToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            printer_fun.NV_Bit_Image_Print(2, 1);
        }

        private void doubleHeightModePrintingToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            printer_fun.NV_Bit_Image_Print(2, 2);
        }

        private void doubleHeightAndWidthPrintingToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            printer_fun.NV_Bit_Image_Print(2, 3);
        }

        private void printerInitialToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (PrinterController.Serialport.IsOpen || (PrinterController.Device_reg_current != null))
            {
                printer_fun.Printer_Initialize();
                all_disable();
                Form10 frm10 = new Form10();
                frm10.timer1.Enabled = true;
                if (frm10.ShowDialog(this) == DialogResult.OK)
                {
                    frm10.Close();
                }
            }
        }

        private void all_disable()
        {
            selectFontAToolStripMenuItem.Checked = false;
            selectFontBToolStripMenuItem.Checked = false;
            character_visible.fontA = false;
            character_visible.fontB = false;
            for (int i = 0; i < 8; i++)
            {
                ((ToolStripMenuItem)horizontalScaleToolStripMenuItem.DropDownItems[i]).Checked = false;
                ((ToolStripMenuItem)verticalScaleToolStripMenuItem.DropDownItems[i]).Checked = false;
            }

            character_visible.font_h = 0;
            character_visible.font_v = 0;
            for (int i = 0; i < 3; i++)
            {
                ((ToolStripMenuItem)underlineSettingsToolStripMenuItem.DropDownItems[i]).Checked = false;
            }
            character_visible.underline[0] = 0;
            character_visible.underline[1] = false;
            specifiesToolStripMenuItem.Checked = false;
            character_visible.bold = false;
            specifiesToolStripMenuItem1.Checked = false;
            character_visible.doublestrike = false;
            specifiesToolStripMenuItem2.Checked = false;
            character_visible.rotate = false;
            specifiesToolStripMenuItem3.Checked = false;
            character_visible.inverse = false;
            specifiesToolStripMenuItem4.Checked = false;
            character_visible.reverse = false;
            for (int i = 0; i < 3; i++)
            {
                ((ToolStripMenuItem)alignmentToolStripMenuItem.DropDownItems[i]).Checked = false;
            }
            character_visible.align[0] = 0;
            character_visible.align[1] = false;
        }

        private void fullCutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            printer_fun.Paper_Cut_Position_Feed(0);
        }

        private void partialCutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            printer_fun.Paper_Cut_Position_Feed(1);
        }

        private void cutPositionFeedForwardAndFullCutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            printer_fun.Paper_Cut_Position_Feed(0, 255);
        }

        private void feedForwardAndPartialCutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            printer_fun.Paper_Cut_Position_Feed(1, 255);
        }

        private void printDensitySpecifyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (PrinterController.Serialport.IsOpen || (PrinterController.Device_reg_current != null))
            {
                Form3 frm3 = new Form3();
                if (frm3.ShowDialog(this) == DialogResult.OK)
                {
                    printer_fun.Print_Density_Specify(PrinterSettings.Density);
                }
            }
        }

        private void selectFontAToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (PrinterController.Serialport.IsOpen || (PrinterController.Device_reg_current != null))
            {
                if (character_visible.fontA == true)
                { character_visible.fontA = false; }
                turn_font(1, !character_visible.fontA);
            }
        }

        private void selectFontBToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (PrinterController.Serialport.IsOpen || (PrinterController.Device_reg_current != null))
            {
                if (character_visible.fontB == true)
                { character_visible.fontB = false; }
                turn_font(2, !character_visible.fontB);
            }
        }

        private void turn_font(int x, bool y)
        {
            switch (x)
            {
                case 1:
                    {
                        character_visible.fontA = y;
                        character_visible.fontB = !y;
                        selectFontAToolStripMenuItem.Checked = y;
                        selectFontBToolStripMenuItem.Checked = !y;
                        printer_fun.Character_Font_Select(0);
                        break;
                    }
                case 2:
                    {
                        character_visible.fontA = !y;
                        character_visible.fontB = y;
                        selectFontAToolStripMenuItem.Checked = !y;
                        selectFontBToolStripMenuItem.Checked = y;
                        printer_fun.Character_Font_Select(1);
                        break;
                    }
                default:
                    {
                        break;
                    }
            }
        }

        private void x1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            printer_fun.Character_Size_Specify(turn_size(0, character_visible.font_h));
        }

        private void x2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            printer_fun.Character_Size_Specify(turn_size(1, character_visible.font_h));
        }

        private void x3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            printer_fun.Character_Size_Specify(turn_size(2, character_visible.font_h));
        }

        private void x4ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            printer_fun.Character_Size_Specify(turn_size(3, character_visible.font_h));
        }

        private void x5ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            printer_fun.Character_Size_Specify(turn_size(4, character_visible.font_h));
        }

        private void x6ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            printer_fun.Character_Size_Specify(turn_size(5, character_visible.font_h));
        }

        private void x7ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            printer_fun.Character_Size_Specify(turn_size(6, character_visible.font_h));
        }

        private void x8ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            printer_fun.Character_Size_Specify(turn_size(7, character_visible.font_h));
        }

        private int turn_size(int v, int h)
        {
            if (PrinterController.Serialport.IsOpen || (PrinterController.Device_reg_current != null))
            {
                character_visible.font_v = v;
                character_visible.font_h = h;
                byte v_b = Convert.ToByte(v);
                byte h_b = Convert.ToByte(h);
                for (int i = 0; i < 8; i++)
                {
                    if (i == v)
                    {
                        ((ToolStripMenuItem)verticalScaleToolStripMenuItem.DropDownItems[i]).Checked = true;
                    }
                    else
                    {
                        ((ToolStripMenuItem)verticalScaleToolStripMenuItem.DropDownItems[i]).Checked = false;
                    }
                }

                for (int i = 0; i < 8; i++)
                {
                    if (i == h)
                    {
                        ((ToolStripMenuItem)horizontalScaleToolStripMenuItem.DropDownItems[i]).Checked = true;
                    }
                    else
                    {
                        ((ToolStripMenuItem)horizontalScaleToolStripMenuItem.DropDownItems[i]).Checked = false;
                    }
                }

                return ((h_b << 4) | v_b);
            } return 0;
        }

        private void x1defaultToolStripMenuItem_Click(object sender, EventArgs e)
        {
            printer_fun.Character_Size_Specify(turn_size(character_visible.font_v, 0));
        }

        private void x2ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            printer_fun.Character_Size_Specify(turn_size(character_visible.font_v, 1));
        }

        private void x3ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            printer_fun.Character_Size_Specify(turn_size(character_visible.font_v, 2));
        }

        private void x4ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            printer_fun.Character_Size_Specify(turn_size(character_visible.font_v, 3));
        }

        private void x5ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            printer_fun.Character_Size_Specify(turn_size(character_visible.font_v, 4));
        }

        private void x6ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            printer_fun.Character_Size_Specify(turn_size(character_visible.font_v, 5));
        }

        private void x7ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            printer_fun.Character_Size_Specify(turn_size(character_visible.font_v, 6));
        }

        private void x8ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            printer_fun.Character_Size_Specify(turn_size(character_visible.font_v, 7));
        }

        private void underlineSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void cancelUnderlineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            printer_fun.Underline_Settings(0);
        }

        private void set1dotHeightUnderlineAndSpecifyUnderlineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (PrinterController.Serialport.IsOpen || (PrinterController.Device_reg_current != null))
            {
                if ((int)character_visible.underline[0] == 2)
                { character_visible.underline[1] = false; }
                turn_underline(1, !(bool)character_visible.underline[1]);
            }
        }

        private void set2dotHeightUnderlineAndSpecifyUnderlineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (PrinterController.Serialport.IsOpen || (PrinterController.Device_reg_current != null))
            {
                if ((int)character_visible.underline[0] == 1)
                { character_visible.underline[1] = false; }
                turn_underline(2, !(bool)character_visible.underline[1]);
            }
        }

        private void turn_underline(int x, bool y)
        {
            if ((int)character_visible.underline[0] == x)
            {
                character_visible.underline[1] = y;
                if ((int)character_visible.underline[0] == 1)
                {
                    ((ToolStripMenuItem)underlineSettingsToolStripMenuItem.DropDownItems[1]).Checked = y;
                    if (y)
                    { printer_fun.Underline_Settings(1); }
                    else
                    { printer_fun.Underline_Settings(0); }
                }
                else
                {
                    ((ToolStripMenuItem)underlineSettingsToolStripMenuItem.DropDownItems[2]).Checked = y;
                    if (y)
                    { printer_fun.Underline_Settings(2); }
                    else
                    { printer_fun.Underline_Settings(0); }
                }
            }
            else
            {
                character_visible.underline[0] = x;
                character_visible.underline[1] = y;
                for (int i = 0; i < underlineSettingsToolStripMenuItem.DropDownItems.Count; i++)
                {
                    ((ToolStripMenuItem)underlineSettingsToolStripMenuItem.DropDownItems[i]).Checked = false;
                }
                ((ToolStripMenuItem)underlineSettingsToolStripMenuItem.DropDownItems[x]).Checked = y;
                printer_fun.Underline_Settings((int)character_visible.underline[0]);
            }
        }

        private void cancelsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            printer_fun.Bold_Print_SpecifyCancel(0);
        }

        private void specifiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (PrinterController.Serialport.IsOpen || (PrinterController.Device_reg_current != null))
            { turn_bold(!character_visible.bold); }
        }

        private void turn_bold(bool x)
        {
            character_visible.bold = x;
            specifiesToolStripMenuItem.Checked = x;
            if (x)
            { printer_fun.Bold_Print_SpecifyCancel(1); }
            else
            { printer_fun.Bold_Print_SpecifyCancel(0); }
        }

        private void cancelsToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            printer_fun.Double_Strike_Printing_SpecifyCancel(0);
        }

        private void specifiesToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (PrinterController.Serialport.IsOpen || (PrinterController.Device_reg_current != null))
            { turn_doublestrike(!character_visible.doublestrike); }
        }

        private void turn_doublestrike(bool x)
        {
            character_visible.doublestrike = x;
            specifiesToolStripMenuItem1.Checked = x;
            if (x)
            { printer_fun.Double_Strike_Printing_SpecifyCancel(1); }
            else
            { printer_fun.Double_Strike_Printing_SpecifyCancel(0); }
        }

        private void cancelsToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            printer_fun.Character_Right_Rotate_SpecifyCancel(0);
        }

        private void specifiesToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            turn_rotate(!character_visible.rotate);
        }

        private void turn_rotate(bool x)
        {
            character_visible.rotate = x;
            specifiesToolStripMenuItem2.Checked = x;
            if (x)
            { printer_fun.Character_Right_Rotate_SpecifyCancel(1); }
            else
            { printer_fun.Character_Right_Rotate_SpecifyCancel(0); }
        }

        private void cancelsToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            printer_fun.Inversion_Printing_SpecifyCancel(0);
        }

        private void specifiesToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            if (PrinterController.Serialport.IsOpen || (PrinterController.Device_reg_current != null))
            { turn_inverse(!character_visible.inverse); }
        }

        private void turn_inverse(bool x)
        {
            character_visible.inverse = x;
            specifiesToolStripMenuItem3.Checked = x;
            if (x)
            { printer_fun.Inversion_Printing_SpecifyCancel(1); }
            else
            { printer_fun.Inversion_Printing_SpecifyCancel(0); }
        }

        private void cancelsToolStripMenuItem4_Click(object sender, EventArgs e)
        {
            printer_fun.Reverse_Print_SpecifyCancel(0);
        }

        private void specifiesToolStripMenuItem4_Click(object sender, EventArgs e)
        {
            if (PrinterController.Serialport.IsOpen || (PrinterController.Device_reg_current != null))
            { turn_reverse(!character_visible.reverse); }
        }

        private void turn_reverse(bool x)
        {
            character_visible.reverse = x;
            specifiesToolStripMenuItem4.Checked = x;
            if (x)
            { printer_fun.Reverse_Print_SpecifyCancel(1); }
            else
            { printer_fun.Reverse_Print_SpecifyCancel(0); }
        }

        private void alignLeftToolStripMenuItem_Click(object sender, EventArgs e)
        {
            printer_fun.Alignment(0);
        }

        private void centeredToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (PrinterController.Serialport.IsOpen || (PrinterController.Device_reg_current != null))
            {
                if ((int)character_visible.align[0] == 2)
                { character_visible.align[1] = false; }
                turn_align(1, !(bool)character_visible.align[1]);
            }
        }
        private void alignRightToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (PrinterController.Serialport.IsOpen || (PrinterController.Device_reg_current != null))
            {
                if ((int)character_visible.align[0] == 1)
                { character_visible.align[1] = false; }
                turn_align(2, !(bool)character_visible.align[1]);
            }
        }

        private void turn_align(int x, bool y)
        {
            if ((int)character_visible.align[0] == x)
            {
                character_visible.align[1] = y;
                if ((int)character_visible.align[0] == 1)
                {
                    ((ToolStripMenuItem)alignmentToolStripMenuItem.DropDownItems[1]).Checked = y;
                    if (y)
                    { printer_fun.Alignment(1); }
                    else
                    { printer_fun.Alignment(0); }
                }
                else
                {
                    ((ToolStripMenuItem)alignmentToolStripMenuItem.DropDownItems[2]).Checked = y;
                    if (y)
                    { printer_fun.Alignment(2); }
                    else
                    { printer_fun.Alignment(0); }
                }
            }
            else
            {
                character_visible.align[0] = x;
                character_visible.align[1] = y;
                for (int i = 0; i < underlineSettingsToolStripMenuItem.DropDownItems.Count; i++)
                {
                    ((ToolStripMenuItem)alignmentToolStripMenuItem.DropDownItems[i]).Checked = false;
                }
                ((ToolStripMenuItem)alignmentToolStripMenuItem.DropDownItems[x]).Checked = y;
                printer_fun.Alignment((int)character_visible.align[0]);
            }
        }

        private void printToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            int count = 0;
            if (richTextBox1.Text != "")
            {
                if (PrinterController.Usb_or_serial)
                {
                    if (PrinterController.Device_reg_current != null)
                    {
                        // Write
                        byte[] buf_write = new byte[richTextBox1.Text.Length];
                        for (int i = 0; i < richTextBox1.Text.Length; i++)
                        {
                            buf_write[i] = Convert.ToByte(richTextBox1.Text[i] > 255 ? '?' : richTextBox1.Text[i]);
                        }

                        PrinterController.write.Write(buf_write, 0, buf_write.Length, 1000, out count);
                        printer_fun.Print_and_n_Lines_Feed_Forward(1);
                    }
                }
                else
                {
                    if (PrinterController.Serialport.IsOpen)
                    {
                        PrinterController.Serialport.Write(richTextBox1.Text);
                        printer_fun.Print_and_n_Lines_Feed_Forward(1);
                    }
                }
            }
        }

        private void extensionMemoryInitializeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (PrinterController.Serialport.IsOpen || (PrinterController.Device_reg_current != null))
            {
                printer_fun.Extension_Memory_Initialize();
                Form9 frm9 = new Form9();
                frm9.timer1.Enabled = true;
                if (frm9.ShowDialog(this) == DialogResult.OK)
                {
                    frm9.Close();
                }
            }
        }

        private void hardwareResetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (PrinterController.Serialport.IsOpen || (PrinterController.Device_reg_current != null))
            {
                printer_fun.Hardware_Reset();
                Form12 frm12 = new Form12();
                if (frm12.ShowDialog(this) == DialogResult.OK)
                {
                    frm12.Close();
                }
            }
        }

        private void functionSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (PrinterController.Serialport.IsOpen || (PrinterController.Device_reg_current != null))
            {
                Form13 frm13 = new Form13();
                frm13.timer1.Start();
                if (frm13.ShowDialog(this) == DialogResult.OK)
                {
                    frm13.Close();
                }
            }
        }


        private void testPrintToolStripMenuItem_Click(object sender, EventArgs e)
        {
            printer_fun.Test_Print();
        }

        private void paperSensorStatusToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrinterSettings.Window_execute = 1;
            printer_fun.evt_receivechar += new PrinterController.string_hander(printer_fun_evt_receivechar_paperSensor);
            printer_fun.Status_Data_Send(1);
        }

        private void printer_fun_evt_receivechar_paperSensor(object s, stringeventargs e)
        {
            paperSensorStatus_string += e.Get_string;
            if (paperSensorStatus_string.ToCharArray().Length == 1)
            {
                printer_fun.evt_receivechar -= new PrinterController.string_hander(printer_fun_evt_receivechar_paperSensor);
                byte[] buffer = System.Text.Encoding.Unicode.GetBytes(paperSensorStatus_string.ToCharArray());
                Form4 frm4 = new Form4(PrinterSettings.Window_execute, buffer[0]);
                if (frm4.ShowDialog(this) == DialogResult.OK)
                {
                    frm4.Close();
                }
                paperSensorStatus_string = "";
            }
        }

        private void presenterStatusToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrinterSettings.Window_execute = 2;
            printer_fun.evt_receivechar += new PrinterController.string_hander(printer_fun_evt_receivechar_presenter);
            printer_fun.Status_Data_Send(3);
        }

        private void printer_fun_evt_receivechar_presenter(object s, stringeventargs e)
        {
            presenterStatus_string += e.Get_string;
            if (presenterStatus_string.ToCharArray().Length == 1)
            {
                printer_fun.evt_receivechar -= new PrinterController.string_hander(printer_fun_evt_receivechar_presenter);
                byte[] buffer = System.Text.Encoding.Unicode.GetBytes(presenterStatus_string.ToCharArray());
                Form4 frm4 = new Form4(PrinterSettings.Window_execute, buffer[0]);
                if (frm4.ShowDialog(this) == DialogResult.OK)
                {
                    frm4.Close();
                }
                presenterStatus_string = "";
            }
        }

        private void remainingMemoryCapacityResponseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (PrinterController.Serialport.IsOpen || (PrinterController.Device_reg_current != null))
            {
                PrinterSettings.Window_execute = 3;
                printer_fun.evt_receivechar += new PrinterController.string_hander(printer_fun_evt_receivechar_remainingMemoryCapacityResponse);
                printer_fun.Remaining_Memory_Capacity_Response();
            }
        }

        private void printer_fun_evt_receivechar_remainingMemoryCapacityResponse(object s, stringeventargs e)
        {
            if (PrinterController.Serialport.IsOpen || (PrinterController.Device_reg_current != null))
            {
                remainingMemoryCapacityResponse_string += e.Get_string;
                if (remainingMemoryCapacityResponse_string.ToCharArray().Length == 12)
                {
                    printer_fun.evt_receivechar -= new PrinterController.string_hander(printer_fun_evt_receivechar_remainingMemoryCapacityResponse);
                    string temp_string = "";
                    for (int i = 0; i < remainingMemoryCapacityResponse_string.Length; i += 2)
                    {
                        temp_string += Convert.ToString((int)remainingMemoryCapacityResponse_string[i], 10);
                    }
                    Form4 frm4 = new Form4(PrinterSettings.Window_execute, temp_string);
                    if (frm4.ShowDialog(this) == DialogResult.OK)
                    {
                        frm4.Close();
                    }
                    remainingMemoryCapacityResponse_string = "";
                }
            }
        }

        private void functionSetResponseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (PrinterController.Serialport.IsOpen || (PrinterController.Device_reg_current != null))
            {
                printer_fun.evt_receivechar += new PrinterController.string_hander(printer_fun_evt_receivechar_functionSetResponse);
                printer_fun.Function_Set_Response();
            }
        }

        private void printer_fun_evt_receivechar_functionSetResponse(object s, stringeventargs e)
        {
            if (PrinterController.Serialport.IsOpen || (PrinterController.Device_reg_current != null))
            {
                functionSetResponse_string += e.Get_string;
                if (functionSetResponse_string.ToCharArray().Length == 80)
                {
                    printer_fun.evt_receivechar -= new PrinterController.string_hander(printer_fun_evt_receivechar_functionSetResponse);
                    MessageBox.Show(functionSetResponse_string.ToCharArray().Length.ToString());
                    functionSetResponse_string = "";
                }
            }
        }

        private void testPrintIiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int count = 0;
            // ASCII-character display
            for (int i = 0; i < 256; i++)
            {
                if (PrinterController.Usb_or_serial)
                {
                    if (PrinterController.Device_reg_current != null)
                        PrinterController.write.Write(new byte[1] { Convert.ToByte(i) }, 0, 1, 1000, out count);
                }
                else
                {
                    if (PrinterController.Serialport.IsOpen)
                        PrinterController.Serialport.Write(new byte[1] { Convert.ToByte(i) }, 0, 1);
                }

            }
            printer_fun.Print_and_n_Lines_Feed_Forward(1);

            // Underline set (1dot)
            printer_fun.Underline_Settings(1);
            for (int i = 0; i < 256; i++)
            {
                if (PrinterController.Usb_or_serial)
                {
                    if (PrinterController.Device_reg_current != null)
                        PrinterController.write.Write(new byte[1] { Convert.ToByte(i) }, 0, 1, 1000, out count);
                }
                else
                {
                    if (PrinterController.Serialport.IsOpen)
                        PrinterController.Serialport.Write(new byte[1] { Convert.ToByte(i) }, 0, 1);
                }
            }
            printer_fun.Underline_Settings(0);
            printer_fun.Print_and_n_Lines_Feed_Forward(1);

            // Bold setting
            printer_fun.Bold_Print_SpecifyCancel(1);
            for (int i = 0; i < 256; i++)
            {
                if (PrinterController.Usb_or_serial)
                {
                    if (PrinterController.Device_reg_current != null)
                        PrinterController.write.Write(new byte[1] { Convert.ToByte(i) }, 0, 1, 1000, out count);
                }
                else
                {
                    if (PrinterController.Serialport.IsOpen)
                        PrinterController.Serialport.Write(new byte[1] { Convert.ToByte(i) }, 0, 1);
                }
            }
            printer_fun.Bold_Print_SpecifyCancel(0);
            printer_fun.Print_and_n_Lines_Feed_Forward(1);

            // Reverse Printing setting
            printer_fun.Reverse_Print_SpecifyCancel(1);
            for (int i = 0; i < 256; i++)
            {
                if (PrinterController.Usb_or_serial)
                {
                    if (PrinterController.Device_reg_current != null)
                        PrinterController.write.Write(new byte[1] { Convert.ToByte(i) }, 0, 1, 1000, out count);
                }
                else
                {
                    if (PrinterController.Serialport.IsOpen)
                        PrinterController.Serialport.Write(new byte[1] { Convert.ToByte(i) }, 0, 1);
                }
            }
            printer_fun.Print_and_n_Lines_Feed_Forward(5);
            printer_fun.Reverse_Print_SpecifyCancel(0);
            printer_fun.Paper_Cut_Position_Feed(0);
        }

        private void automaticStatusBackEnableDisableToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void bitImageModePrintToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (PrinterController.Serialport.IsOpen || (PrinterController.Device_reg_current != null))
            {
                byte[] image = new byte[430];
                bool status = true;
                for (int i = 0; i < 430; i++)
                {
                    if (i % 5 == 0)
                        status = !status;
                    if (status)
                        image[i] = 0x0f;
                    else
                        image[i] = 0xf0;
                }
                printer_fun.Bit_Image_Mode_Print(0, image.Length, image);
                printer_fun.Print_and_n_Lines_Feed_Forward(5);
            }
        }

        public event EventHandler evtdo_refresh;

        public event EventHandler evtdo_end;

        public void do_refresh()
        {
            evtdo_refresh(this, EventArgs.Empty);
        }

        public void do_end()
        {
            evtdo_end(this, EventArgs.Empty);
        }

        private void enableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormRegistry.Show_status.notifyIcon1.Visible = true;
            evtdo_end += new EventHandler(FormRegistry.Show_status.toenddata);
            evtdo_refresh += new EventHandler(FormRegistry.Show_status.tomovedata);
            printer_fun.evt_receivechar += new PrinterController.string_hander(automaticStatusBack);

            if (into_show_status == 0)
            {
                FormRegistry.Show_status.Show();
                into_show_status = 1;
            }
            FormRegistry.Show_status.Hide();

            enableToolStripMenuItem.Enabled = false;
            disableToolStripMenuItem.Enabled = true;
            printer_fun.Automatic_Status_Back_EnableDisable(255);
            printer_fun.Print_and_Feed_Forward(1);
        }

        private void disableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormRegistry.Show_status.notifyIcon1.Visible = false;
            evtdo_end -= new EventHandler(FormRegistry.Show_status.toenddata);
            evtdo_refresh -= new EventHandler(FormRegistry.Show_status.tomovedata);
            printer_fun.evt_receivechar -= new PrinterController.string_hander(automaticStatusBack);
            FormRegistry.Show_status.Visible = false;
            disableToolStripMenuItem.Enabled = false;
            enableToolStripMenuItem.Enabled = true;
            automaticStatusBack_string = "";
            printer_fun.Automatic_Status_Back_EnableDisable(0);
        }

        private void automaticStatusBack(object s, stringeventargs e)
        {
            automaticStatusBack_string += e.Get_string;
            char[] buffer = automaticStatusBack_string.ToCharArray();
            if (buffer.Length == 4 && ((Convert.ToByte(buffer[0]) & 0x10) == 0x10))
            {
                automaticStatusBack_char_display(buffer);
                automaticStatusBack_string = "";
            }

            else if (buffer.Length >= 4)
            {
                automaticStatusBack_string = "";
            }

        }

        private void automaticStatusBack_char_display(char[] x)
        {
            byte dec0 = Convert.ToByte(x[0]);
            byte dec1 = Convert.ToByte(x[1]);
            byte dec2 = Convert.ToByte(x[2]);
            byte dec3 = Convert.ToByte(x[3]);
            byte bit0 = (0x01);
            byte bit1 = (0x02);
            byte bit2 = (0x04);
            byte bit3 = (0x08);
            byte bit5 = (0x20);
            byte bit6 = (0x40);
            if ((dec0 & bit1) == bit1)
            { PrinterSettings.Status1 = "Work"; }
            else
            { PrinterSettings.Status1 = "Stop"; }

            if ((dec0 & bit2) == bit2)
            { PrinterSettings.Status2 = "High"; }
            else
            { PrinterSettings.Status2 = "Low"; }

            if ((dec0 & bit5) == bit5)
            { PrinterSettings.Status3 = "Opened"; }
            else
            { PrinterSettings.Status3 = "Close"; }

            if ((dec0 & bit6) == bit6)
            { PrinterSettings.Status4 = "On"; }
            else
            { PrinterSettings.Status4 = "Off"; }

            if ((dec1 & bit2) == bit2)
            { PrinterSettings.Status5 = "Yes"; }
            else
            { PrinterSettings.Status5 = "No"; }

            if ((dec1 & bit3) == bit3)
            { PrinterSettings.Status6 = "Yes"; }
            else
            { PrinterSettings.Status6 = "No"; }

            if ((dec1 & bit5) == bit5)
            { PrinterSettings.Status7 = "Yes"; }
            else
            { PrinterSettings.Status7 = "No"; }

            if ((dec1 & bit6) == bit6)
            { PrinterSettings.Status8 = "Yes"; }
            else
            { PrinterSettings.Status8 = "No"; }

            if ((dec2 & bit0) == bit0)
            { PrinterSettings.Status9 = "No pa"; }
            else
            { PrinterSettings.Status9 = "Yes pa"; }

            if ((dec2 & bit2) == bit2)
            { PrinterSettings.Status10 = "No pa"; }
            else
            { PrinterSettings.Status10 = "Yes pa"; }
            if ((dec2 & bit6) == bit6)
            { PrinterSettings.Status11 = "Yes"; }
            else
            { PrinterSettings.Status11 = "No"; }

            if ((dec3 & bit0) == bit0)
            { PrinterSettings.Status12 = "Yes pa"; }
            else
            { PrinterSettings.Status12 = "No pa"; }

            if ((dec3 & bit2) == bit2)
            { PrinterSettings.Status13 = "Yes"; }
            else
            { PrinterSettings.Status13 = "No"; }

            if ((dec3 & bit5) == bit5)
            { PrinterSettings.Status14 = "Yes"; }
            else
            { PrinterSettings.Status14 = "No"; }

            if (x[0] == 16 && x[1] == 0 && x[2] == 0 && x[3] == 0)
            { do_end(); }
            else
            { do_refresh(); }
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form6 frm6 = new Form6();
            if (frm6.ShowDialog() == DialogResult.OK)
            {
                frm6.Close();
            }
        }

        private void characterRightSpaceAmountSetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (PrinterController.Serialport.IsOpen || (PrinterController.Device_reg_current != null))
            {
                Form7 frm7 = new Form7();
                if (frm7.ShowDialog(this) == DialogResult.OK)
                {
                    printer_fun.Character_Right_Space_Amount_Set(PrinterSettings.Space);
                }
            }
        }

        private void testToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void 中文字列印ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (PrinterController.Serialport.IsOpen || (PrinterController.Device_reg_current != null))
            {
                Form8 frm8 = new Form8();
                if (frm8.ShowDialog(this) == DialogResult.OK)
                {

                    if (frm8.textBox1.Text != "")
                    {
                        int count = 0;
                        printer_fun.Downloaded_Character_Registration(3, frm8.textBox1.Text);
                        printer_fun.Downloaded_Character_Set_SpecifyCancel(1);
                        if (PrinterSettings.Right_Left)
                        {
                            printer_fun.Alignment(2);
                            for (int i = (frm8.textBox1.Text.Length - 1); i >= 0; i--)
                            {
                                if (PrinterController.Usb_or_serial)
                                {
                                    if (PrinterController.Device_reg_current != null)
                                        PrinterController.write.Write(new byte[1] { Convert.ToByte(0x20 + i) }, 0, 1, 1000, out count);
                                }
                                else
                                {
                                    if (PrinterController.Serialport.IsOpen)
                                        PrinterController.Serialport.Write(new byte[1] { Convert.ToByte(0x20 + i) }, 0, 1);
                                }
                            }
                        }
                        else
                        {
                            for (int i = 0; i < frm8.textBox1.Text.Length; i++)
                            {
                                if (PrinterController.Usb_or_serial)
                                {
                                    if (PrinterController.Device_reg_current != null)
                                        PrinterController.write.Write(new byte[1] { Convert.ToByte(0x20 + i) }, 0, 1, 1000, out count);
                                }
                                else
                                {
                                    if (PrinterController.Serialport.IsOpen)
                                        PrinterController.Serialport.Write(new byte[1] { Convert.ToByte(0x20 + i) }, 0, 1);
                                }
                            }
                        }
                        printer_fun.Downloaded_Character_Set_SpecifyCancel(0);
                        printer_fun.Alignment(0);
                        printer_fun.Print_and_n_Lines_Feed_Forward(0);
                    }
                }
            }
        }

        private void character90RightRotateSpecifyCancelToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void Form1_Load(object sender, EventArgs e)
        {

        }

        private void imageToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void imageToolStripMenuItem_DropDownOpened(object sender, EventArgs e)
        {
            tabControl1.SelectedIndex = 1;
        }

        private void strToolStripMenuItem_DropDownOpened(object sender, EventArgs e)
        {
            tabControl1.SelectedIndex = 0;
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            FormRegistry.Show_status.notifyIcon1.Visible = false;
        }

        private void usbPortToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form11 frm11 = new Form11();
            if (PrinterController.Device_reg_current == null)
            {
                if (frm11.ShowDialog(this) == DialogResult.OK)
                {
                    PrinterController.Device_reg_current.Device.Open();
                    printer_fun.Init_local_usbport();
                    PrinterController.Usb_or_serial = true;
                }
            }
            else
            {
                if (PrinterController.Device_reg_current.Device.IsOpen)
                {
                    if (MessageBox.Show("Already Open. ", " Want To Stop?", MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.Yes)
                    {
                        PrinterController.Device_reg_current.Device.Close();
                        PrinterController.Device_reg_current = null;
                    }
                }
                else
                {
                    if (frm11.ShowDialog(this) == DialogResult.OK)
                    {
                        PrinterController.Device_reg_current.Device.Open();
                        printer_fun.Init_local_usbport();
                        PrinterController.Usb_or_serial = true;
                    }
                }
            }

        }

        private void barcodePrintToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (PrinterController.Serialport.IsOpen || (PrinterController.Device_reg_current != null))
            {
                Form14 frm14 = new Form14();
                if (frm14.ShowDialog(this) == DialogResult.OK)
                {
                    if (frm14.textBox1.Text != "")
                    {
                        printer_fun.Barcode_Height_Set(PrinterSettings.Barcode_Height);
                        printer_fun.Barcode_Horizontal_Size_Set(PrinterSettings.Barcode_Horizontal);
                        printer_fun.HRI_Character_Print_Position_Selection(PrinterSettings.Barcode_Position);
                        printer_fun.Barcode_Print(PrinterSettings.Barcode_System, frm14.textBox1.Text);
                    }
                }
            }
        }
    }
}
