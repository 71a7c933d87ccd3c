namespace OpenChannelFlow
{
    partial class Form1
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
            this.components = new System.ComponentModel.Container();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.labelQ = new System.Windows.Forms.Label();
            this.textBoxQ = new System.Windows.Forms.TextBox();
            this.labelN = new System.Windows.Forms.Label();
            this.textBoxN = new System.Windows.Forms.TextBox();
            this.labelS = new System.Windows.Forms.Label();
            this.textBoxS = new System.Windows.Forms.TextBox();
            this.labelPorosity = new System.Windows.Forms.Label();
            this.textBoxPorosity = new System.Windows.Forms.TextBox();
            this.checkBoxPorosityHeight = new System.Windows.Forms.CheckBox();
            this.textBoxPorosityHeight = new System.Windows.Forms.TextBox();
            this.buttonProfile = new System.Windows.Forms.Button();
            this.labelProfile = new System.Windows.Forms.Label();
            this.buttonCalculate = new System.Windows.Forms.Button();
            this.labelH = new System.Windows.Forms.Label();
            this.listViewFlowChart = new System.Windows.Forms.ListView();
            this.columnHeaderH = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderQ = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.menuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.fileToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(484, 24);
            this.menuStrip.TabIndex = 0;
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.newToolStripMenuItem,
                this.openToolStripMenuItem,
                this.saveToolStripMenuItem,
                this.saveAsToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.newToolStripMenuItem.Text = "&New";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.openToolStripMenuItem.Text = "&Open...";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.saveToolStripMenuItem.Text = "&Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.saveAsToolStripMenuItem.Text = "Save &As...";
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
            // 
            // labelQ
            // 
            this.labelQ.AutoSize = true;
            this.labelQ.Location = new System.Drawing.Point(12, 43);
            this.labelQ.Name = "labelQ";
            this.labelQ.Size = new System.Drawing.Size(15, 13);
            this.labelQ.TabIndex = 1;
            this.labelQ.Text = "Q";
            // 
            // textBoxQ
            // 
            this.textBoxQ.Location = new System.Drawing.Point(110, 40);
            this.textBoxQ.Name = "textBoxQ";
            this.textBoxQ.Size = new System.Drawing.Size(100, 20);
            this.textBoxQ.TabIndex = 2;
            this.textBoxQ.TextChanged += new System.EventHandler(this.textBoxValue_TextChanged);
            // 
            // labelN
            // 
            this.labelN.AutoSize = true;
            this.labelN.Location = new System.Drawing.Point(12, 69);
            this.labelN.Name = "labelN";
            this.labelN.Size = new System.Drawing.Size(13, 13);
            this.labelN.TabIndex = 3;
            this.labelN.Text = "n";
            // 
            // textBoxN
            // 
            this.textBoxN.Location = new System.Drawing.Point(110, 66);
            this.textBoxN.Name = "textBoxN";
            this.textBoxN.Size = new System.Drawing.Size(100, 20);
            this.textBoxN.TabIndex = 4;
            this.textBoxN.TextChanged += new System.EventHandler(this.textBoxValue_TextChanged);
            // 
            // labelS
            // 
            this.labelS.AutoSize = true;
            this.labelS.Location = new System.Drawing.Point(12, 95);
            this.labelS.Name = "labelS";
            this.labelS.Size = new System.Drawing.Size(14, 13);
            this.labelS.TabIndex = 5;
            this.labelS.Text = "S";
            // 
            // textBoxS
            // 
            this.textBoxS.Location = new System.Drawing.Point(110, 92);
            this.textBoxS.Name = "textBoxS";
            this.textBoxS.Size = new System.Drawing.Size(100, 20);
            this.textBoxS.TabIndex = 6;
            this.textBoxS.TextChanged += new System.EventHandler(this.textBoxValue_TextChanged);
            // 
            // labelPorosity
            // 
            this.labelPorosity.AutoSize = true;
            this.labelPorosity.Location = new System.Drawing.Point(12, 121);
            this.labelPorosity.Name = "labelPorosity";
            this.labelPorosity.Size = new System.Drawing.Size(44, 13);
            this.labelPorosity.TabIndex = 7;
            this.labelPorosity.Text = "Porosity";
            // 
            // textBoxPorosity
            // 
            this.textBoxPorosity.Location = new System.Drawing.Point(110, 118);
            this.textBoxPorosity.Name = "textBoxPorosity";
            this.textBoxPorosity.Size = new System.Drawing.Size(100, 20);
            this.textBoxPorosity.TabIndex = 8;
            this.textBoxPorosity.TextChanged += new System.EventHandler(this.textBoxValue_TextChanged);
            // 
            // checkBoxPorosityHeight
            // 
            this.checkBoxPorosityHeight.AutoSize = true;
            this.checkBoxPorosityHeight.Location = new System.Drawing.Point(12, 146);
            this.checkBoxPorosityHeight.Name = "checkBoxPorosityHeight";
            this.checkBoxPorosityHeight.Size = new System.Drawing.Size(95, 17);
            this.checkBoxPorosityHeight.TabIndex = 9;
            this.checkBoxPorosityHeight.Text = "Porosity height";
            this.checkBoxPorosityHeight.CheckedChanged += new System.EventHandler(this.checkBoxPorosityHeight_CheckedChanged);
            // 
            // textBoxPorosityHeight
            // 
            this.textBoxPorosityHeight.Enabled = false;
            this.textBoxPorosityHeight.Location = new System.Drawing.Point(110, 144);
            this.textBoxPorosityHeight.Name = "textBoxPorosityHeight";
            this.textBoxPorosityHeight.Size = new System.Drawing.Size(100, 20);
            this.textBoxPorosityHeight.TabIndex = 10;
            this.textBoxPorosityHeight.TextChanged += new System.EventHandler(this.textBoxValue_TextChanged);
            // 
            // buttonProfile
            // 
            this.buttonProfile.UseVisualStyleBackColor = true;
            this.buttonProfile.Location = new System.Drawing.Point(12, 170);
            this.buttonProfile.Name = "buttonProfile";
            this.buttonProfile.Size = new System.Drawing.Size(90, 23);
            this.buttonProfile.TabIndex = 11;
            this.buttonProfile.Text = "Profile...";
            this.buttonProfile.Click += new System.EventHandler(this.buttonProfile_Click);
            // 
            // labelProfile
            // 
            this.labelProfile.AutoSize = true;
            this.labelProfile.Location = new System.Drawing.Point(110, 175);
            this.labelProfile.Name = "labelProfile";
            this.labelProfile.Size = new System.Drawing.Size(0, 13);
            this.labelProfile.TabIndex = 12;
            this.labelProfile.Text = "";
            // 
            // buttonCalculate
            // 
            this.buttonCalculate.UseVisualStyleBackColor = true;
            this.buttonCalculate.Location = new System.Drawing.Point(12, 199);
            this.buttonCalculate.Name = "buttonCalculate";
            this.buttonCalculate.Size = new System.Drawing.Size(90, 23);
            this.buttonCalculate.TabIndex = 13;
            this.buttonCalculate.Text = "Calculate";
            this.buttonCalculate.Click += new System.EventHandler(this.buttonCalculate_Click);
            // 
            // labelH
            // 
            this.labelH.AutoSize = true;
            this.labelH.Location = new System.Drawing.Point(110, 204);
            this.labelH.Name = "labelH";
            this.labelH.Size = new System.Drawing.Size(0, 13);
            this.labelH.TabIndex = 14;
            this.labelH.Text = "";
            // 
            // listViewFlowChart
            // 
            this.listViewFlowChart.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewFlowChart.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                this.columnHeaderH,
                this.columnHeaderQ});
            this.listViewFlowChart.FullRowSelect = true;
            this.listViewFlowChart.GridLines = true;
            this.listViewFlowChart.HideSelection = false;
            this.listViewFlowChart.Location = new System.Drawing.Point(12, 228);
            this.listViewFlowChart.Name = "listViewFlowChart";
            this.listViewFlowChart.Size = new System.Drawing.Size(460, 221);
            this.listViewFlowChart.TabIndex = 15;
            this.listViewFlowChart.UseCompatibleStateImageBehavior = false;
            this.listViewFlowChart.View = System.Windows.Forms.View.Details;
            // 
            // columnHeaderH
            // 
                this.columnHeaderH.Text = "H";
                this.columnHeaderH.Width = 100;
            // 
            // columnHeaderQ
            // 
                this.columnHeaderQ.Text = "Q";
                this.columnHeaderQ.Width = 100;
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 461);
            this.Controls.Add(this.listViewFlowChart);
            this.Controls.Add(this.labelH);
            this.Controls.Add(this.buttonCalculate);
            this.Controls.Add(this.labelProfile);
            this.Controls.Add(this.buttonProfile);
            this.Controls.Add(this.textBoxPorosityHeight);
            this.Controls.Add(this.checkBoxPorosityHeight);
            this.Controls.Add(this.textBoxPorosity);
            this.Controls.Add(this.labelPorosity);
            this.Controls.Add(this.textBoxS);
            this.Controls.Add(this.labelS);
            this.Controls.Add(this.textBoxN);
            this.Controls.Add(this.labelN);
            this.Controls.Add(this.textBoxQ);
            this.Controls.Add(this.labelQ);
            this.Controls.Add(this.menuStrip);
            this.MainMenuStrip = this.menuStrip;
            this.Name = "Form1";
            this.Text = "OpenChannelFlow";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
        private System.Windows.Forms.Label labelQ;
        private System.Windows.Forms.TextBox textBoxQ;
        private System.Windows.Forms.Label labelN;
        private System.Windows.Forms.TextBox textBoxN;
        private System.Windows.Forms.Label labelS;
        private System.Windows.Forms.TextBox textBoxS;
        private System.Windows.Forms.Label labelPorosity;
        private System.Windows.Forms.TextBox textBoxPorosity;
        private System.Windows.Forms.CheckBox checkBoxPorosityHeight;
        private System.Windows.Forms.TextBox textBoxPorosityHeight;
        private System.Windows.Forms.Button buttonProfile;
        private System.Windows.Forms.Label labelProfile;
        private System.Windows.Forms.Button buttonCalculate;
        private System.Windows.Forms.Label labelH;
        private System.Windows.Forms.ListView listViewFlowChart;
        private System.Windows.Forms.ColumnHeader columnHeaderH;
        private System.Windows.Forms.ColumnHeader columnHeaderQ;
        private System.Windows.Forms.ErrorProvider errorProvider;
    }
}
