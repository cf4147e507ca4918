namespace M3uPlaylistGenerator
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
            this.SourceFolder = new System.Windows.Forms.FolderBrowserDialog();
            this.SourceBox = new System.Windows.Forms.TextBox();
            this.BrowseButton = new System.Windows.Forms.Button();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.GenerateButton = new System.Windows.Forms.Button();
            this.FileTypeEditorButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // SourceFolder
            // 
            this.SourceFolder.RootFolder = System.Environment.SpecialFolder.MyComputer;
            this.SourceFolder.ShowNewFolderButton = false;
            // 
            // SourceBox
            // 
            this.SourceBox.Location = new System.Drawing.Point(13, 13);
            this.SourceBox.Name = "SourceBox";
            this.SourceBox.Size = new System.Drawing.Size(177, 20);
            this.SourceBox.TabIndex = 0;
            this.SourceBox.TextChanged += new System.EventHandler(this.SourceBox_TextChanged);
            // 
            // BrowseButton
            // 
            this.BrowseButton.Location = new System.Drawing.Point(197, 13);
            this.BrowseButton.Name = "BrowseButton";
            this.BrowseButton.Size = new System.Drawing.Size(83, 23);
            this.BrowseButton.TabIndex = 2;
            this.BrowseButton.Text = "Browse";
            this.BrowseButton.UseVisualStyleBackColor = true;
            this.BrowseButton.Click += new System.EventHandler(this.BrowseButton_Click);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "m3u";
            this.saveFileDialog1.Title = "Save location playlist";
            this.saveFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.saveFileDialog1_FileOk);
            // 
            // GenerateButton
            // 
            this.GenerateButton.Enabled = false;
            this.GenerateButton.Location = new System.Drawing.Point(63, 67);
            this.GenerateButton.Name = "GenerateButton";
            this.GenerateButton.Size = new System.Drawing.Size(151, 23);
            this.GenerateButton.TabIndex = 3;
            this.GenerateButton.Text = "Generate Playlist";
            this.GenerateButton.UseVisualStyleBackColor = true;
            this.GenerateButton.Click += new System.EventHandler(this.GenerateButton_Click);
            // 
            // FileTypeEditorButton
            // 
            this.FileTypeEditorButton.Location = new System.Drawing.Point(14, 38);
            this.FileTypeEditorButton.Name = "FileTypeEditorButton";
            this.FileTypeEditorButton.Size = new System.Drawing.Size(177, 23);
            this.FileTypeEditorButton.TabIndex = 4;
            this.FileTypeEditorButton.Text = "File types editor";
            this.FileTypeEditorButton.UseVisualStyleBackColor = true;
            this.FileTypeEditorButton.Click += new System.EventHandler(this.FileTypeEditorButton_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 102);
            this.Controls.Add(this.FileTypeEditorButton);
            this.Controls.Add(this.GenerateButton);
            this.Controls.Add(this.BrowseButton);
            this.Controls.Add(this.SourceBox);
            this.Name = "Form1";
            this.Text = "M3u Playlist Generator";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.FolderBrowserDialog SourceFolder;
        private System.Windows.Forms.TextBox SourceBox;
        private System.Windows.Forms.Button BrowseButton;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Button GenerateButton;
        private System.Windows.Forms.Button FileTypeEditorButton;
    }
}
