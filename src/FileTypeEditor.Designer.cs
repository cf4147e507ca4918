namespace M3uPlaylistGenerator
{
    partial class FileTypeEditor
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
            this.AllowListbox = new System.Windows.Forms.ListBox();
            this.IgnoreListBox = new System.Windows.Forms.ListBox();
            this.IgnoreToAllow = new System.Windows.Forms.Button();
            this.AllowToIgnore = new System.Windows.Forms.Button();
            this.AllIgnoreToAllow = new System.Windows.Forms.Button();
            this.AllAllowToIgnore = new System.Windows.Forms.Button();
            this.AllowTextBox = new System.Windows.Forms.TextBox();
            this.IgnoreTextBox = new System.Windows.Forms.TextBox();
            this.AddToAllow = new System.Windows.Forms.Button();
            this.AddToIgnore = new System.Windows.Forms.Button();
            this.RemoveAllowListItem = new System.Windows.Forms.Button();
            this.RemoveIgnoreItem = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // AllowListbox
            // 
            this.AllowListbox.FormattingEnabled = true;
            this.AllowListbox.Location = new System.Drawing.Point(13, 13);
            this.AllowListbox.Name = "AllowListbox";
            this.AllowListbox.Size = new System.Drawing.Size(82, 173);
            this.AllowListbox.TabIndex = 0;
            // 
            // IgnoreListBox
            // 
            this.IgnoreListBox.FormattingEnabled = true;
            this.IgnoreListBox.Location = new System.Drawing.Point(198, 12);
            this.IgnoreListBox.Name = "IgnoreListBox";
            this.IgnoreListBox.Size = new System.Drawing.Size(82, 173);
            this.IgnoreListBox.TabIndex = 1;
            // 
            // IgnoreToAllow
            // 
            this.IgnoreToAllow.Enabled = false;
            this.IgnoreToAllow.Location = new System.Drawing.Point(101, 73);
            this.IgnoreToAllow.Name = "IgnoreToAllow";
            this.IgnoreToAllow.Size = new System.Drawing.Size(38, 23);
            this.IgnoreToAllow.TabIndex = 2;
            this.IgnoreToAllow.Text = "<--";
            this.IgnoreToAllow.UseVisualStyleBackColor = true;
            this.IgnoreToAllow.Click += new System.EventHandler(this.IgnoreToAllow_Click);
            // 
            // AllowToIgnore
            // 
            this.AllowToIgnore.Enabled = false;
            this.AllowToIgnore.Location = new System.Drawing.Point(155, 73);
            this.AllowToIgnore.Name = "AllowToIgnore";
            this.AllowToIgnore.Size = new System.Drawing.Size(37, 23);
            this.AllowToIgnore.TabIndex = 3;
            this.AllowToIgnore.Text = "-->";
            this.AllowToIgnore.UseVisualStyleBackColor = true;
            this.AllowToIgnore.Click += new System.EventHandler(this.AllowToIgnore_Click);
            // 
            // AllIgnoreToAllow
            // 
            this.AllIgnoreToAllow.Enabled = false;
            this.AllIgnoreToAllow.Location = new System.Drawing.Point(102, 103);
            this.AllIgnoreToAllow.Name = "AllIgnoreToAllow";
            this.AllIgnoreToAllow.Size = new System.Drawing.Size(37, 23);
            this.AllIgnoreToAllow.TabIndex = 4;
            this.AllIgnoreToAllow.Text = "<<--";
            this.AllIgnoreToAllow.UseVisualStyleBackColor = true;
            this.AllIgnoreToAllow.Click += new System.EventHandler(this.AllIgnoreToAllow_Click);
            // 
            // AllAllowToIgnore
            // 
            this.AllAllowToIgnore.Enabled = false;
            this.AllAllowToIgnore.Location = new System.Drawing.Point(155, 103);
            this.AllAllowToIgnore.Name = "AllAllowToIgnore";
            this.AllAllowToIgnore.Size = new System.Drawing.Size(37, 23);
            this.AllAllowToIgnore.TabIndex = 5;
            this.AllAllowToIgnore.Text = "-->>";
            this.AllAllowToIgnore.UseVisualStyleBackColor = true;
            this.AllAllowToIgnore.Click += new System.EventHandler(this.AllAllowToIgnore_Click);
            // 
            // AllowTextBox
            // 
            this.AllowTextBox.Location = new System.Drawing.Point(13, 193);
            this.AllowTextBox.Name = "AllowTextBox";
            this.AllowTextBox.Size = new System.Drawing.Size(82, 20);
            this.AllowTextBox.TabIndex = 6;
            this.AllowTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllowTextBox_KeyPress);
            // 
            // IgnoreTextBox
            // 
            this.IgnoreTextBox.Location = new System.Drawing.Point(198, 192);
            this.IgnoreTextBox.Name = "IgnoreTextBox";
            this.IgnoreTextBox.Size = new System.Drawing.Size(82, 20);
            this.IgnoreTextBox.TabIndex = 7;
            this.IgnoreTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.IgnoreTextBox_KeyPress);
            // 
            // AddToAllow
            // 
            this.AddToAllow.Location = new System.Drawing.Point(13, 220);
            this.AddToAllow.Name = "AddToAllow";
            this.AddToAllow.Size = new System.Drawing.Size(82, 23);
            this.AddToAllow.TabIndex = 8;
            this.AddToAllow.Text = "Add Allow";
            this.AddToAllow.UseVisualStyleBackColor = true;
            this.AddToAllow.Click += new System.EventHandler(this.AddToAllow_Click);
            // 
            // AddToIgnore
            // 
            this.AddToIgnore.Location = new System.Drawing.Point(198, 219);
            this.AddToIgnore.Name = "AddToIgnore";
            this.AddToIgnore.Size = new System.Drawing.Size(82, 23);
            this.AddToIgnore.TabIndex = 9;
            this.AddToIgnore.Text = "Add Ignore";
            this.AddToIgnore.UseVisualStyleBackColor = true;
            this.AddToIgnore.Click += new System.EventHandler(this.AddToIgnore_Click);
            // 
            // RemoveAllowListItem
            // 
            this.RemoveAllowListItem.Enabled = false;
            this.RemoveAllowListItem.Location = new System.Drawing.Point(101, 133);
            this.RemoveAllowListItem.Name = "RemoveAllowListItem";
            this.RemoveAllowListItem.Size = new System.Drawing.Size(38, 23);
            this.RemoveAllowListItem.TabIndex = 10;
            this.RemoveAllowListItem.Text = "<- X";
            this.RemoveAllowListItem.UseVisualStyleBackColor = true;
            this.RemoveAllowListItem.Click += new System.EventHandler(this.RemoveAllowListItem_Click);
            // 
            // RemoveIgnoreItem
            // 
            this.RemoveIgnoreItem.Enabled = false;
            this.RemoveIgnoreItem.Location = new System.Drawing.Point(155, 132);
            this.RemoveIgnoreItem.Name = "RemoveIgnoreItem";
            this.RemoveIgnoreItem.Size = new System.Drawing.Size(37, 23);
            this.RemoveIgnoreItem.TabIndex = 11;
            this.RemoveIgnoreItem.Text = "X ->";
            this.RemoveIgnoreItem.UseVisualStyleBackColor = true;
            this.RemoveIgnoreItem.Click += new System.EventHandler(this.RemoveIgnoreItem_Click);
            // 
            // FileTypeEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Controls.Add(this.RemoveIgnoreItem);
            this.Controls.Add(this.RemoveAllowListItem);
            this.Controls.Add(this.AddToIgnore);
            this.Controls.Add(this.AddToAllow);
            this.Controls.Add(this.IgnoreTextBox);
            this.Controls.Add(this.AllowTextBox);
            this.Controls.Add(this.AllAllowToIgnore);
            this.Controls.Add(this.AllIgnoreToAllow);
            this.Controls.Add(this.AllowToIgnore);
            this.Controls.Add(this.IgnoreToAllow);
            this.Controls.Add(this.IgnoreListBox);
            this.Controls.Add(this.AllowListbox);
            this.Name = "FileTypeEditor";
            this.Text = "File Type Editor";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FileTypeEditor_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListBox AllowListbox;
        private System.Windows.Forms.ListBox IgnoreListBox;
        private System.Windows.Forms.Button IgnoreToAllow;
        private System.Windows.Forms.Button AllowToIgnore;
        private System.Windows.Forms.Button AllIgnoreToAllow;
        private System.Windows.Forms.Button AllAllowToIgnore;
        private System.Windows.Forms.TextBox AllowTextBox;
        private System.Windows.Forms.TextBox IgnoreTextBox;
        private System.Windows.Forms.Button AddToAllow;
        private System.Windows.Forms.Button AddToIgnore;
        private System.Windows.Forms.Button RemoveAllowListItem;
        private System.Windows.Forms.Button RemoveIgnoreItem;
    }
}
