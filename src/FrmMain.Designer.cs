namespace NFT_Generator
{
    partial class FrmMain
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
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.lstLayers = new System.Windows.Forms.ListBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnUp = new System.Windows.Forms.Button();
            this.btnDown = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.lblMainFormat = new System.Windows.Forms.Label();
            this.txtMainFormat = new System.Windows.Forms.TextBox();
            this.lblAttributesFormat = new System.Windows.Forms.Label();
            this.txtAttributesFormat = new System.Windows.Forms.TextBox();
            this.lblCount = new System.Windows.Forms.Label();
            this.numCount = new System.Windows.Forms.NumericUpDown();
            this.btnGenerate = new System.Windows.Forms.Button();
            this.txtLicenseKey = new System.Windows.Forms.TextBox();
            this.btnActivate = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCount)).BeginInit();
            this.SuspendLayout();
            // 
            // picLogo
            // 
            this.picLogo.Image = global::NFT_Generator.Properties.Resources.IconNFT;
            this.picLogo.Location = new System.Drawing.Point(12, 12);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(64, 64);
            this.picLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picLogo.TabIndex = 0;
            this.picLogo.TabStop = false;
            // 
            // lstLayers
            // 
            this.lstLayers.Location = new System.Drawing.Point(12, 90);
            this.lstLayers.Name = "lstLayers";
            this.lstLayers.Size = new System.Drawing.Size(300, 212);
            this.lstLayers.TabIndex = 1;
            // 
            // btnAdd
            // 
            this.btnAdd.Image = global::NFT_Generator.Properties.Resources.sign_add_icon;
            this.btnAdd.Location = new System.Drawing.Point(318, 90);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(32, 32);
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::NFT_Generator.Properties.Resources.delete;
            this.btnDelete.Location = new System.Drawing.Point(318, 128);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(32, 32);
            this.btnDelete.TabIndex = 3;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnUp
            // 
            this.btnUp.Image = global::NFT_Generator.Properties.Resources.Up;
            this.btnUp.Location = new System.Drawing.Point(318, 166);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(32, 32);
            this.btnUp.TabIndex = 4;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnDown
            // 
            this.btnDown.Image = global::NFT_Generator.Properties.Resources.Down;
            this.btnDown.Location = new System.Drawing.Point(318, 204);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(32, 32);
            this.btnDown.TabIndex = 5;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnClear
            // 
            this.btnClear.Image = global::NFT_Generator.Properties.Resources.clear;
            this.btnClear.Location = new System.Drawing.Point(318, 242);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(32, 32);
            this.btnClear.TabIndex = 6;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(370, 12);
            this.lblName.Name = "lblName";
            this.lblName.TabIndex = 7;
            this.lblName.Text = "Collection name";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(370, 30);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(250, 20);
            this.txtName.TabIndex = 8;
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(370, 58);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.TabIndex = 9;
            this.lblDescription.Text = "Description";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(370, 76);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(250, 20);
            this.txtDescription.TabIndex = 10;
            // 
            // lblMainFormat
            // 
            this.lblMainFormat.AutoSize = true;
            this.lblMainFormat.Location = new System.Drawing.Point(370, 104);
            this.lblMainFormat.Name = "lblMainFormat";
            this.lblMainFormat.TabIndex = 11;
            this.lblMainFormat.Text = "Main format";
            // 
            // txtMainFormat
            // 
            this.txtMainFormat.Location = new System.Drawing.Point(370, 122);
            this.txtMainFormat.Multiline = true;
            this.txtMainFormat.Name = "txtMainFormat";
            this.txtMainFormat.Size = new System.Drawing.Size(250, 90);
            this.txtMainFormat.TabIndex = 12;
            this.txtMainFormat.Text = "{\"name\": \"{name} #{id}\", \"description\": \"{description}\", \"image\": \"{id}.png\", \"attributes\": [{attributes}]}";
            // 
            // lblAttributesFormat
            // 
            this.lblAttributesFormat.AutoSize = true;
            this.lblAttributesFormat.Location = new System.Drawing.Point(370, 218);
            this.lblAttributesFormat.Name = "lblAttributesFormat";
            this.lblAttributesFormat.TabIndex = 13;
            this.lblAttributesFormat.Text = "Attributes format";
            // 
            // txtAttributesFormat
            // 
            this.txtAttributesFormat.Location = new System.Drawing.Point(370, 236);
            this.txtAttributesFormat.Name = "txtAttributesFormat";
            this.txtAttributesFormat.Size = new System.Drawing.Size(250, 20);
            this.txtAttributesFormat.TabIndex = 14;
            this.txtAttributesFormat.Text = "{\"trait_type\": \"{trait_type}\", \"value\": \"{value}\"}";
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.Location = new System.Drawing.Point(370, 264);
            this.lblCount.Name = "lblCount";
            this.lblCount.TabIndex = 15;
            this.lblCount.Text = "How many";
            // 
            // numCount
            // 
            this.numCount.Location = new System.Drawing.Point(370, 282);
            this.numCount.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numCount.Name = "numCount";
            this.numCount.Size = new System.Drawing.Size(120, 20);
            this.numCount.TabIndex = 16;
            this.numCount.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // btnGenerate
            // 
            this.btnGenerate.Location = new System.Drawing.Point(500, 280);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(120, 26);
            this.btnGenerate.TabIndex = 17;
            this.btnGenerate.Text = "Generate";
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            // 
            // txtLicenseKey
            // 
            this.txtLicenseKey.Location = new System.Drawing.Point(12, 324);
            this.txtLicenseKey.Name = "txtLicenseKey";
            this.txtLicenseKey.Size = new System.Drawing.Size(300, 20);
            this.txtLicenseKey.TabIndex = 18;
            // 
            // btnActivate
            // 
            this.btnActivate.Image = global::NFT_Generator.Properties.Resources.key;
            this.btnActivate.Location = new System.Drawing.Point(318, 318);
            this.btnActivate.Name = "btnActivate";
            this.btnActivate.Size = new System.Drawing.Size(32, 32);
            this.btnActivate.TabIndex = 19;
            this.btnActivate.Click += new System.EventHandler(this.btnActivate_Click);
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(370, 327);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.TabIndex = 20;
            this.lblStatus.Text = "Not activated";
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 362);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.btnActivate);
            this.Controls.Add(this.txtLicenseKey);
            this.Controls.Add(this.btnGenerate);
            this.Controls.Add(this.numCount);
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.txtAttributesFormat);
            this.Controls.Add(this.lblAttributesFormat);
            this.Controls.Add(this.txtMainFormat);
            this.Controls.Add(this.lblMainFormat);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnDown);
            this.Controls.Add(this.btnUp);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.lstLayers);
            this.Controls.Add(this.picLogo);
            this.Name = "FrmMain";
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCount)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox picLogo;
        private System.Windows.Forms.ListBox lstLayers;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnUp;
        private System.Windows.Forms.Button btnDown;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Label lblMainFormat;
        private System.Windows.Forms.TextBox txtMainFormat;
        private System.Windows.Forms.Label lblAttributesFormat;
        private System.Windows.Forms.TextBox txtAttributesFormat;
        private System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.NumericUpDown numCount;
        private System.Windows.Forms.Button btnGenerate;
        private System.Windows.Forms.TextBox txtLicenseKey;
        private System.Windows.Forms.Button btnActivate;
        private System.Windows.Forms.Label lblStatus;
    }
}
