namespace Sacred2ItemEditor
{
    partial class Useage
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
            this.textLabel = new System.Windows.Forms.Label();
            this.okButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // textLabel
            // 
            this.textLabel.ForeColor = System.Drawing.Color.LawnGreen;
            this.textLabel.Location = new System.Drawing.Point(12, 12);
            this.textLabel.Name = "textLabel";
            this.textLabel.Size = new System.Drawing.Size(400, 260);
            this.textLabel.TabIndex = 0;
            this.textLabel.Text = "Open Chest opens chest.sacred2chest in the folder Ascaron Entertainment\\Sacred 2 under " +
                "your personal (Documents) folder. When no chest is there, it asks you to choose a chest file.\r\n\r\n" +
                "File > Choose Chest opens a chest file from any folder.\r\n\r\n" +
                "The decoder s2sdec_chest.exe must be in the folder that the editor is run from.\r\n\r\n" +
                "Click an item to open it. Save Changes keeps its new values, Discard Changes drops them, " +
                "and Export Item writes the item to a .s2i file.\r\n\r\n" +
                "Import Item adds an item from a .s2i file to the open chest.\r\n\r\n" +
                "Save Chest writes the chest back to its file. Close Chest closes it without saving.\r\n\r\n" +
                "When a chest opens, a copy of it is kept beside it as .backup, and its bytes are written to " +
                "Beforesacred2chest.txt in the editor's folder; Save Chest writes them to Aftersacred2chest.txt.";
            // 
            // okButton
            // 
            this.okButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(162, 280);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(100, 23);
            this.okButton.TabIndex = 1;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = false;
            // 
            // Useage
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlText;
            this.ClientSize = new System.Drawing.Size(424, 315);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.textLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Useage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Useage";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label textLabel;
        private System.Windows.Forms.Button okButton;
    }
}
