namespace iTextTool
{
    partial class PDFSplit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PDFSplit));
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.tbPassword = new System.Windows.Forms.TextBox();
            this.rbRangePage = new System.Windows.Forms.RadioButton();
            this.rbDesignatePage = new System.Windows.Forms.RadioButton();
            this.rbMultiplePage = new System.Windows.Forms.RadioButton();
            this.tbDesignagePages = new System.Windows.Forms.TextBox();
            this.lbDesignatePagesGuide = new System.Windows.Forms.Label();
            this.chkDesignatePagesSort = new System.Windows.Forms.CheckBox();
            this.tbMultiplePages = new System.Windows.Forms.TextBox();
            this.lbMultiplePagesGuide1 = new System.Windows.Forms.Label();
            this.lbFileInfo = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.rtbMessage = new System.Windows.Forms.RichTextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tbRangePageStart = new System.Windows.Forms.TextBox();
            this.lbRangePageGuide2 = new System.Windows.Forms.Label();
            this.lbRangePageGuide1 = new System.Windows.Forms.Label();
            this.tbRangePageEnd = new System.Windows.Forms.TextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.lbMultiplePagesGuide2 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.btOpenSrcFile = new System.Windows.Forms.Button();
            this.extract = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel4.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // tbPassword
            // 
            resources.ApplyResources(this.tbPassword, "tbPassword");
            this.tbPassword.Name = "tbPassword";
            // 
            // rbRangePage
            // 
            resources.ApplyResources(this.rbRangePage, "rbRangePage");
            this.rbRangePage.Name = "rbRangePage";
            this.rbRangePage.TabStop = true;
            this.rbRangePage.UseVisualStyleBackColor = true;
            this.rbRangePage.CheckedChanged += new System.EventHandler(this.rbPageSelection_CheckChanged);
            // 
            // rbDesignatePage
            // 
            resources.ApplyResources(this.rbDesignatePage, "rbDesignatePage");
            this.rbDesignatePage.Name = "rbDesignatePage";
            this.rbDesignatePage.TabStop = true;
            this.rbDesignatePage.UseVisualStyleBackColor = true;
            this.rbDesignatePage.CheckedChanged += new System.EventHandler(this.rbPageSelection_CheckChanged);
            // 
            // rbMultiplePage
            // 
            resources.ApplyResources(this.rbMultiplePage, "rbMultiplePage");
            this.rbMultiplePage.Name = "rbMultiplePage";
            this.rbMultiplePage.TabStop = true;
            this.rbMultiplePage.UseVisualStyleBackColor = true;
            this.rbMultiplePage.CheckedChanged += new System.EventHandler(this.rbPageSelection_CheckChanged);
            // 
            // tbDesignagePages
            // 
            resources.ApplyResources(this.tbDesignagePages, "tbDesignagePages");
            this.tbDesignagePages.Name = "tbDesignagePages";
            this.tbDesignagePages.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbDesignagePages_KeyPress);
            // 
            // lbDesignatePagesGuide
            // 
            resources.ApplyResources(this.lbDesignatePagesGuide, "lbDesignatePagesGuide");
            this.lbDesignatePagesGuide.Name = "lbDesignatePagesGuide";
            // 
            // chkDesignatePagesSort
            // 
            resources.ApplyResources(this.chkDesignatePagesSort, "chkDesignatePagesSort");
            this.chkDesignatePagesSort.Name = "chkDesignatePagesSort";
            this.chkDesignatePagesSort.UseVisualStyleBackColor = true;
            // 
            // tbMultiplePages
            // 
            resources.ApplyResources(this.tbMultiplePages, "tbMultiplePages");
            this.tbMultiplePages.Name = "tbMultiplePages";
            this.tbMultiplePages.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbMultiplePages_KeyPress);
            // 
            // lbMultiplePagesGuide1
            // 
            resources.ApplyResources(this.lbMultiplePagesGuide1, "lbMultiplePagesGuide1");
            this.lbMultiplePagesGuide1.Name = "lbMultiplePagesGuide1";
            // 
            // lbFileInfo
            // 
            resources.ApplyResources(this.lbFileInfo, "lbFileInfo");
            this.lbFileInfo.Name = "lbFileInfo";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // rtbMessage
            // 
            resources.ApplyResources(this.rtbMessage, "rtbMessage");
            this.rtbMessage.Name = "rtbMessage";
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::iTextTool.Properties.Resources.Group_Copy;
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.label4);
            this.panel1.ForeColor = System.Drawing.SystemColors.Window;
            this.panel1.Name = "panel1";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label4.Image = global::iTextTool.Properties.Resources.Rectangle_2;
            this.label4.Name = "label4";
            this.label4.Click += new System.EventHandler(this.label4_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.Window;
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.pictureBox1);
            this.panel2.Controls.Add(this.lbFileInfo);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.Menu;
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::iTextTool.Properties.Resources.Page_1_3x;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // tbRangePageStart
            // 
            resources.ApplyResources(this.tbRangePageStart, "tbRangePageStart");
            this.tbRangePageStart.Name = "tbRangePageStart";
            this.tbRangePageStart.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.rangePage_KeyPress);
            // 
            // lbRangePageGuide2
            // 
            resources.ApplyResources(this.lbRangePageGuide2, "lbRangePageGuide2");
            this.lbRangePageGuide2.Name = "lbRangePageGuide2";
            // 
            // lbRangePageGuide1
            // 
            resources.ApplyResources(this.lbRangePageGuide1, "lbRangePageGuide1");
            this.lbRangePageGuide1.Name = "lbRangePageGuide1";
            // 
            // tbRangePageEnd
            // 
            resources.ApplyResources(this.tbRangePageEnd, "tbRangePageEnd");
            this.tbRangePageEnd.Name = "tbRangePageEnd";
            this.tbRangePageEnd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.rangePage_KeyPress);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.SystemColors.Window;
            this.panel4.Controls.Add(this.panel5);
            this.panel4.Controls.Add(this.label3);
            this.panel4.Controls.Add(this.tbRangePageEnd);
            this.panel4.Controls.Add(this.lbRangePageGuide2);
            this.panel4.Controls.Add(this.tbMultiplePages);
            this.panel4.Controls.Add(this.lbMultiplePagesGuide1);
            this.panel4.Controls.Add(this.rbMultiplePage);
            this.panel4.Controls.Add(this.tbDesignagePages);
            this.panel4.Controls.Add(this.lbRangePageGuide1);
            this.panel4.Controls.Add(this.rbDesignatePage);
            this.panel4.Controls.Add(this.lbDesignatePagesGuide);
            this.panel4.Controls.Add(this.chkDesignatePagesSort);
            this.panel4.Controls.Add(this.rbRangePage);
            this.panel4.Controls.Add(this.tbRangePageStart);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Name = "panel5";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // lbMultiplePagesGuide2
            // 
            resources.ApplyResources(this.lbMultiplePagesGuide2, "lbMultiplePagesGuide2");
            this.lbMultiplePagesGuide2.Name = "lbMultiplePagesGuide2";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.SystemColors.Window;
            this.panel6.Controls.Add(this.btOpenSrcFile);
            this.panel6.Controls.Add(this.extract);
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Name = "panel6";
            // 
            // btOpenSrcFile
            // 
            this.btOpenSrcFile.BackgroundImage = global::iTextTool.Properties.Resources.Rectangle_2;
            resources.ApplyResources(this.btOpenSrcFile, "btOpenSrcFile");
            this.btOpenSrcFile.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btOpenSrcFile.FlatAppearance.BorderSize = 0;
            this.btOpenSrcFile.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btOpenSrcFile.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btOpenSrcFile.ForeColor = System.Drawing.SystemColors.Window;
            this.btOpenSrcFile.Name = "btOpenSrcFile";
            this.btOpenSrcFile.UseVisualStyleBackColor = true;
            this.btOpenSrcFile.Click += new System.EventHandler(this.btOpenSrcFile_Click);
            // 
            // extract
            // 
            this.extract.BackgroundImage = global::iTextTool.Properties.Resources.Group_7_4x;
            resources.ApplyResources(this.extract, "extract");
            this.extract.FlatAppearance.BorderSize = 0;
            this.extract.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.extract.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.extract.Name = "extract";
            this.extract.UseVisualStyleBackColor = true;
            this.extract.Click += new System.EventHandler(this.btExtract_Click);
            // 
            // PDFSplit
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lbMultiplePagesGuide2);
            this.Controls.Add(this.tbPassword);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.rtbMessage);
            this.MaximizeBox = false;
            this.Name = "PDFSplit";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btOpenSrcFile;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button extract;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.TextBox tbPassword;
        private System.Windows.Forms.RadioButton rbRangePage;
        private System.Windows.Forms.RadioButton rbDesignatePage;
        private System.Windows.Forms.RadioButton rbMultiplePage;
        private System.Windows.Forms.TextBox tbDesignagePages;
        private System.Windows.Forms.Label lbDesignatePagesGuide;
        private System.Windows.Forms.CheckBox chkDesignatePagesSort;
        private System.Windows.Forms.TextBox tbMultiplePages;
        private System.Windows.Forms.Label lbMultiplePagesGuide1;
        private System.Windows.Forms.Label lbFileInfo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RichTextBox rtbMessage;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TextBox tbRangePageStart;
        private System.Windows.Forms.Label lbRangePageGuide2;
        private System.Windows.Forms.Label lbRangePageGuide1;
        private System.Windows.Forms.TextBox tbRangePageEnd;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbMultiplePagesGuide2;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label4;
    }
}
