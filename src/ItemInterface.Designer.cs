namespace Sacred2ItemEditor
{
    partial class ItemInterface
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
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ItemInterface));
            this.difficultyGroupBox = new System.Windows.Forms.GroupBox();
            this.radioButtonNiobium = new System.Windows.Forms.RadioButton();
            this.radioButtonPlatinum = new System.Windows.Forms.RadioButton();
            this.radioButtonGold = new System.Windows.Forms.RadioButton();
            this.radioButtonSilver = new System.Windows.Forms.RadioButton();
            this.radioButtonBronze = new System.Windows.Forms.RadioButton();
            this.colourGroupBox = new System.Windows.Forms.GroupBox();
            this.colourYellow4RadioButton = new System.Windows.Forms.RadioButton();
            this.colourYellow3RadioButton = new System.Windows.Forms.RadioButton();
            this.colourYellow2RadioButton = new System.Windows.Forms.RadioButton();
            this.colourBlue4RadioButton = new System.Windows.Forms.RadioButton();
            this.colourBlue3RadioButton = new System.Windows.Forms.RadioButton();
            this.colourBlue2RadioButton = new System.Windows.Forms.RadioButton();
            this.colourWhite4RadioButton = new System.Windows.Forms.RadioButton();
            this.colourWhite3RadioButton = new System.Windows.Forms.RadioButton();
            this.colourWhite2RadioButton = new System.Windows.Forms.RadioButton();
            this.colourOrangeRadioButton = new System.Windows.Forms.RadioButton();
            this.colourGold2RadioButton = new System.Windows.Forms.RadioButton();
            this.colourGold1RadioButton = new System.Windows.Forms.RadioButton();
            this.colourYellow1RadioButton = new System.Windows.Forms.RadioButton();
            this.colourBlue1RadioButton = new System.Windows.Forms.RadioButton();
            this.colourWhite1RadioButton = new System.Windows.Forms.RadioButton();
            this.colourGreyRadioButton = new System.Windows.Forms.RadioButton();
            this.levelUpDown = new System.Windows.Forms.NumericUpDown();
            this.itemTypeUpDown = new System.Windows.Forms.NumericUpDown();
            this.itemIdUpDown = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.gameVersionTextBox = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.chestIndexUpDown = new System.Windows.Forms.NumericUpDown();
            this.itemNumberUpDown = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.saveButton = new System.Windows.Forms.Button();
            this.discardButton = new System.Windows.Forms.Button();
            this.exportButton = new System.Windows.Forms.Button();
            this.difficultyGroupBox.SuspendLayout();
            this.colourGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.levelUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTypeUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemIdUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chestIndexUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemNumberUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // difficultyGroupBox
            // 
            this.difficultyGroupBox.Controls.Add(this.radioButtonNiobium);
            this.difficultyGroupBox.Controls.Add(this.radioButtonPlatinum);
            this.difficultyGroupBox.Controls.Add(this.radioButtonGold);
            this.difficultyGroupBox.Controls.Add(this.radioButtonSilver);
            this.difficultyGroupBox.Controls.Add(this.radioButtonBronze);
            this.difficultyGroupBox.ForeColor = System.Drawing.Color.LawnGreen;
            this.difficultyGroupBox.Location = new System.Drawing.Point(12, 12);
            this.difficultyGroupBox.Name = "difficultyGroupBox";
            this.difficultyGroupBox.Size = new System.Drawing.Size(157, 93);
            this.difficultyGroupBox.TabIndex = 26;
            this.difficultyGroupBox.TabStop = false;
            this.difficultyGroupBox.Text = "Item Difficulty";
            // 
            // radioButtonNiobium
            // 
            this.radioButtonNiobium.AutoSize = true;
            this.radioButtonNiobium.Location = new System.Drawing.Point(77, 42);
            this.radioButtonNiobium.Name = "radioButtonNiobium";
            this.radioButtonNiobium.Size = new System.Drawing.Size(63, 17);
            this.radioButtonNiobium.TabIndex = 4;
            this.radioButtonNiobium.TabStop = true;
            this.radioButtonNiobium.Text = "Niobium";
            this.radioButtonNiobium.UseVisualStyleBackColor = true;
            // 
            // radioButtonPlatinum
            // 
            this.radioButtonPlatinum.AutoSize = true;
            this.radioButtonPlatinum.Location = new System.Drawing.Point(77, 19);
            this.radioButtonPlatinum.Name = "radioButtonPlatinum";
            this.radioButtonPlatinum.Size = new System.Drawing.Size(65, 17);
            this.radioButtonPlatinum.TabIndex = 3;
            this.radioButtonPlatinum.TabStop = true;
            this.radioButtonPlatinum.Text = "Platinum";
            this.radioButtonPlatinum.UseVisualStyleBackColor = true;
            // 
            // radioButtonGold
            // 
            this.radioButtonGold.AutoSize = true;
            this.radioButtonGold.Location = new System.Drawing.Point(13, 65);
            this.radioButtonGold.Name = "radioButtonGold";
            this.radioButtonGold.Size = new System.Drawing.Size(47, 17);
            this.radioButtonGold.TabIndex = 2;
            this.radioButtonGold.TabStop = true;
            this.radioButtonGold.Text = "Gold";
            this.radioButtonGold.UseVisualStyleBackColor = true;
            // 
            // radioButtonSilver
            // 
            this.radioButtonSilver.AutoSize = true;
            this.radioButtonSilver.Location = new System.Drawing.Point(13, 42);
            this.radioButtonSilver.Name = "radioButtonSilver";
            this.radioButtonSilver.Size = new System.Drawing.Size(51, 17);
            this.radioButtonSilver.TabIndex = 1;
            this.radioButtonSilver.TabStop = true;
            this.radioButtonSilver.Text = "Silver";
            this.radioButtonSilver.UseVisualStyleBackColor = true;
            // 
            // radioButtonBronze
            // 
            this.radioButtonBronze.AutoSize = true;
            this.radioButtonBronze.Location = new System.Drawing.Point(13, 19);
            this.radioButtonBronze.Name = "radioButtonBronze";
            this.radioButtonBronze.Size = new System.Drawing.Size(58, 17);
            this.radioButtonBronze.TabIndex = 0;
            this.radioButtonBronze.TabStop = true;
            this.radioButtonBronze.Text = "Bronze";
            this.radioButtonBronze.UseVisualStyleBackColor = true;
            // 
            // colourGroupBox
            // 
            this.colourGroupBox.Controls.Add(this.colourYellow4RadioButton);
            this.colourGroupBox.Controls.Add(this.colourYellow3RadioButton);
            this.colourGroupBox.Controls.Add(this.colourYellow2RadioButton);
            this.colourGroupBox.Controls.Add(this.colourBlue4RadioButton);
            this.colourGroupBox.Controls.Add(this.colourBlue3RadioButton);
            this.colourGroupBox.Controls.Add(this.colourBlue2RadioButton);
            this.colourGroupBox.Controls.Add(this.colourWhite4RadioButton);
            this.colourGroupBox.Controls.Add(this.colourWhite3RadioButton);
            this.colourGroupBox.Controls.Add(this.colourWhite2RadioButton);
            this.colourGroupBox.Controls.Add(this.colourOrangeRadioButton);
            this.colourGroupBox.Controls.Add(this.colourGold2RadioButton);
            this.colourGroupBox.Controls.Add(this.colourGold1RadioButton);
            this.colourGroupBox.Controls.Add(this.colourYellow1RadioButton);
            this.colourGroupBox.Controls.Add(this.colourBlue1RadioButton);
            this.colourGroupBox.Controls.Add(this.colourWhite1RadioButton);
            this.colourGroupBox.Controls.Add(this.colourGreyRadioButton);
            this.colourGroupBox.ForeColor = System.Drawing.Color.LawnGreen;
            this.colourGroupBox.Location = new System.Drawing.Point(12, 111);
            this.colourGroupBox.Name = "colourGroupBox";
            this.colourGroupBox.Size = new System.Drawing.Size(510, 116);
            this.colourGroupBox.TabIndex = 27;
            this.colourGroupBox.TabStop = false;
            this.colourGroupBox.Text = "Item Colour";
            // 
            // colourYellow4RadioButton
            // 
            this.colourYellow4RadioButton.AutoSize = true;
            this.colourYellow4RadioButton.Location = new System.Drawing.Point(253, 88);
            this.colourYellow4RadioButton.Name = "colourYellow4RadioButton";
            this.colourYellow4RadioButton.Size = new System.Drawing.Size(94, 17);
            this.colourYellow4RadioButton.TabIndex = 16;
            this.colourYellow4RadioButton.TabStop = true;
            this.colourYellow4RadioButton.Text = "Yellow Level 4";
            this.colourYellow4RadioButton.UseVisualStyleBackColor = true;
            // 
            // colourYellow3RadioButton
            // 
            this.colourYellow3RadioButton.AutoSize = true;
            this.colourYellow3RadioButton.Location = new System.Drawing.Point(253, 65);
            this.colourYellow3RadioButton.Name = "colourYellow3RadioButton";
            this.colourYellow3RadioButton.Size = new System.Drawing.Size(94, 17);
            this.colourYellow3RadioButton.TabIndex = 15;
            this.colourYellow3RadioButton.TabStop = true;
            this.colourYellow3RadioButton.Text = "Yellow Level 3";
            this.colourYellow3RadioButton.UseVisualStyleBackColor = true;
            // 
            // colourYellow2RadioButton
            // 
            this.colourYellow2RadioButton.AutoSize = true;
            this.colourYellow2RadioButton.Location = new System.Drawing.Point(253, 42);
            this.colourYellow2RadioButton.Name = "colourYellow2RadioButton";
            this.colourYellow2RadioButton.Size = new System.Drawing.Size(94, 17);
            this.colourYellow2RadioButton.TabIndex = 14;
            this.colourYellow2RadioButton.TabStop = true;
            this.colourYellow2RadioButton.Text = "Yellow Level 2";
            this.colourYellow2RadioButton.UseVisualStyleBackColor = true;
            // 
            // colourBlue4RadioButton
            // 
            this.colourBlue4RadioButton.AutoSize = true;
            this.colourBlue4RadioButton.Location = new System.Drawing.Point(163, 88);
            this.colourBlue4RadioButton.Name = "colourBlue4RadioButton";
            this.colourBlue4RadioButton.Size = new System.Drawing.Size(84, 17);
            this.colourBlue4RadioButton.TabIndex = 13;
            this.colourBlue4RadioButton.TabStop = true;
            this.colourBlue4RadioButton.Text = "Blue Level 4";
            this.colourBlue4RadioButton.UseVisualStyleBackColor = true;
            // 
            // colourBlue3RadioButton
            // 
            this.colourBlue3RadioButton.AutoSize = true;
            this.colourBlue3RadioButton.Location = new System.Drawing.Point(163, 65);
            this.colourBlue3RadioButton.Name = "colourBlue3RadioButton";
            this.colourBlue3RadioButton.Size = new System.Drawing.Size(84, 17);
            this.colourBlue3RadioButton.TabIndex = 12;
            this.colourBlue3RadioButton.TabStop = true;
            this.colourBlue3RadioButton.Text = "Blue Level 3";
            this.colourBlue3RadioButton.UseVisualStyleBackColor = true;
            // 
            // colourBlue2RadioButton
            // 
            this.colourBlue2RadioButton.AutoSize = true;
            this.colourBlue2RadioButton.Location = new System.Drawing.Point(163, 42);
            this.colourBlue2RadioButton.Name = "colourBlue2RadioButton";
            this.colourBlue2RadioButton.Size = new System.Drawing.Size(84, 17);
            this.colourBlue2RadioButton.TabIndex = 11;
            this.colourBlue2RadioButton.TabStop = true;
            this.colourBlue2RadioButton.Text = "Blue Level 2";
            this.colourBlue2RadioButton.UseVisualStyleBackColor = true;
            // 
            // colourWhite4RadioButton
            // 
            this.colourWhite4RadioButton.AutoSize = true;
            this.colourWhite4RadioButton.Location = new System.Drawing.Point(66, 88);
            this.colourWhite4RadioButton.Name = "colourWhite4RadioButton";
            this.colourWhite4RadioButton.Size = new System.Drawing.Size(91, 17);
            this.colourWhite4RadioButton.TabIndex = 10;
            this.colourWhite4RadioButton.TabStop = true;
            this.colourWhite4RadioButton.Text = "White Level 4";
            this.colourWhite4RadioButton.UseVisualStyleBackColor = true;
            // 
            // colourWhite3RadioButton
            // 
            this.colourWhite3RadioButton.AutoSize = true;
            this.colourWhite3RadioButton.Location = new System.Drawing.Point(66, 65);
            this.colourWhite3RadioButton.Name = "colourWhite3RadioButton";
            this.colourWhite3RadioButton.Size = new System.Drawing.Size(91, 17);
            this.colourWhite3RadioButton.TabIndex = 9;
            this.colourWhite3RadioButton.TabStop = true;
            this.colourWhite3RadioButton.Text = "White Level 3";
            this.colourWhite3RadioButton.UseVisualStyleBackColor = true;
            // 
            // colourWhite2RadioButton
            // 
            this.colourWhite2RadioButton.AutoSize = true;
            this.colourWhite2RadioButton.Location = new System.Drawing.Point(66, 42);
            this.colourWhite2RadioButton.Name = "colourWhite2RadioButton";
            this.colourWhite2RadioButton.Size = new System.Drawing.Size(91, 17);
            this.colourWhite2RadioButton.TabIndex = 8;
            this.colourWhite2RadioButton.TabStop = true;
            this.colourWhite2RadioButton.Text = "White Level 2";
            this.colourWhite2RadioButton.UseVisualStyleBackColor = true;
            // 
            // colourOrangeRadioButton
            // 
            this.colourOrangeRadioButton.AutoSize = true;
            this.colourOrangeRadioButton.Location = new System.Drawing.Point(443, 19);
            this.colourOrangeRadioButton.Name = "colourOrangeRadioButton";
            this.colourOrangeRadioButton.Size = new System.Drawing.Size(60, 17);
            this.colourOrangeRadioButton.TabIndex = 7;
            this.colourOrangeRadioButton.TabStop = true;
            this.colourOrangeRadioButton.Text = "Orange";
            this.colourOrangeRadioButton.UseVisualStyleBackColor = true;
            // 
            // colourGold2RadioButton
            // 
            this.colourGold2RadioButton.AutoSize = true;
            this.colourGold2RadioButton.Location = new System.Drawing.Point(353, 42);
            this.colourGold2RadioButton.Name = "colourGold2RadioButton";
            this.colourGold2RadioButton.Size = new System.Drawing.Size(85, 17);
            this.colourGold2RadioButton.TabIndex = 6;
            this.colourGold2RadioButton.TabStop = true;
            this.colourGold2RadioButton.Text = "Gold Level 2";
            this.colourGold2RadioButton.UseVisualStyleBackColor = true;
            // 
            // colourGold1RadioButton
            // 
            this.colourGold1RadioButton.AutoSize = true;
            this.colourGold1RadioButton.Location = new System.Drawing.Point(352, 19);
            this.colourGold1RadioButton.Name = "colourGold1RadioButton";
            this.colourGold1RadioButton.Size = new System.Drawing.Size(85, 17);
            this.colourGold1RadioButton.TabIndex = 5;
            this.colourGold1RadioButton.TabStop = true;
            this.colourGold1RadioButton.Text = "Gold Level 1";
            this.colourGold1RadioButton.UseVisualStyleBackColor = true;
            // 
            // colourYellow1RadioButton
            // 
            this.colourYellow1RadioButton.AutoSize = true;
            this.colourYellow1RadioButton.Location = new System.Drawing.Point(253, 19);
            this.colourYellow1RadioButton.Name = "colourYellow1RadioButton";
            this.colourYellow1RadioButton.Size = new System.Drawing.Size(94, 17);
            this.colourYellow1RadioButton.TabIndex = 4;
            this.colourYellow1RadioButton.TabStop = true;
            this.colourYellow1RadioButton.Text = "Yellow Level 1";
            this.colourYellow1RadioButton.UseVisualStyleBackColor = true;
            // 
            // colourBlue1RadioButton
            // 
            this.colourBlue1RadioButton.AutoSize = true;
            this.colourBlue1RadioButton.Location = new System.Drawing.Point(163, 19);
            this.colourBlue1RadioButton.Name = "colourBlue1RadioButton";
            this.colourBlue1RadioButton.Size = new System.Drawing.Size(84, 17);
            this.colourBlue1RadioButton.TabIndex = 3;
            this.colourBlue1RadioButton.TabStop = true;
            this.colourBlue1RadioButton.Text = "Blue Level 1";
            this.colourBlue1RadioButton.UseVisualStyleBackColor = true;
            // 
            // colourWhite1RadioButton
            // 
            this.colourWhite1RadioButton.AutoSize = true;
            this.colourWhite1RadioButton.Location = new System.Drawing.Point(66, 19);
            this.colourWhite1RadioButton.Name = "colourWhite1RadioButton";
            this.colourWhite1RadioButton.Size = new System.Drawing.Size(91, 17);
            this.colourWhite1RadioButton.TabIndex = 2;
            this.colourWhite1RadioButton.TabStop = true;
            this.colourWhite1RadioButton.Text = "White Level 1";
            this.colourWhite1RadioButton.UseVisualStyleBackColor = true;
            // 
            // colourGreyRadioButton
            // 
            this.colourGreyRadioButton.AutoSize = true;
            this.colourGreyRadioButton.Location = new System.Drawing.Point(13, 19);
            this.colourGreyRadioButton.Name = "colourGreyRadioButton";
            this.colourGreyRadioButton.Size = new System.Drawing.Size(47, 17);
            this.colourGreyRadioButton.TabIndex = 1;
            this.colourGreyRadioButton.TabStop = true;
            this.colourGreyRadioButton.Text = "Grey";
            this.colourGreyRadioButton.UseVisualStyleBackColor = true;
            // 
            // levelUpDown
            // 
            this.levelUpDown.Location = new System.Drawing.Point(185, 83);
            this.levelUpDown.Maximum = (new decimal(new int[] {
            255,
            0,
            0,
            0}));
            this.levelUpDown.Minimum = (new decimal(new int[] {
            1,
            0,
            0,
            0}));
            this.levelUpDown.Name = "levelUpDown";
            this.levelUpDown.Size = new System.Drawing.Size(65, 20);
            this.levelUpDown.TabIndex = 33;
            this.levelUpDown.Value = (new decimal(new int[] {
            1,
            0,
            0,
            0}));
            // 
            // itemTypeUpDown
            // 
            this.itemTypeUpDown.Location = new System.Drawing.Point(185, 54);
            this.itemTypeUpDown.Maximum = (new decimal(new int[] {
            20000,
            0,
            0,
            0}));
            this.itemTypeUpDown.Name = "itemTypeUpDown";
            this.itemTypeUpDown.Size = new System.Drawing.Size(65, 20);
            this.itemTypeUpDown.TabIndex = 32;
            // 
            // itemIdUpDown
            // 
            this.itemIdUpDown.Location = new System.Drawing.Point(185, 25);
            this.itemIdUpDown.Maximum = (new decimal(new int[] {
            20000,
            0,
            0,
            0}));
            this.itemIdUpDown.Name = "itemIdUpDown";
            this.itemIdUpDown.Size = new System.Drawing.Size(65, 20);
            this.itemIdUpDown.TabIndex = 31;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.LawnGreen;
            this.label3.Location = new System.Drawing.Point(256, 85);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(33, 13);
            this.label3.TabIndex = 29;
            this.label3.Text = "Level";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.LawnGreen;
            this.label2.Location = new System.Drawing.Point(256, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 13);
            this.label2.TabIndex = 30;
            this.label2.Text = "Item Type";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.LawnGreen;
            this.label1.Location = new System.Drawing.Point(256, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 13);
            this.label1.TabIndex = 28;
            this.label1.Text = "Item ID";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.LawnGreen;
            this.label6.Location = new System.Drawing.Point(427, 85);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(73, 13);
            this.label6.TabIndex = 39;
            this.label6.Text = "Game Version";
            // 
            // gameVersionTextBox
            // 
            this.gameVersionTextBox.Location = new System.Drawing.Point(338, 82);
            this.gameVersionTextBox.Name = "gameVersionTextBox";
            this.gameVersionTextBox.ReadOnly = true;
            this.gameVersionTextBox.Size = new System.Drawing.Size(83, 20);
            this.gameVersionTextBox.TabIndex = 38;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.LawnGreen;
            this.label5.Location = new System.Drawing.Point(409, 56);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(107, 13);
            this.label5.TabIndex = 37;
            this.label5.Text = "Index of item in chest";
            // 
            // chestIndexUpDown
            // 
            this.chestIndexUpDown.Location = new System.Drawing.Point(338, 54);
            this.chestIndexUpDown.Maximum = (new decimal(new int[] {
            312,
            0,
            0,
            0}));
            this.chestIndexUpDown.Name = "chestIndexUpDown";
            this.chestIndexUpDown.Size = new System.Drawing.Size(65, 20);
            this.chestIndexUpDown.TabIndex = 36;
            // 
            // itemNumberUpDown
            // 
            this.itemNumberUpDown.Location = new System.Drawing.Point(338, 25);
            this.itemNumberUpDown.Maximum = (new decimal(new int[] {
            20,
            0,
            0,
            0}));
            this.itemNumberUpDown.Minimum = (new decimal(new int[] {
            1,
            0,
            0,
            0}));
            this.itemNumberUpDown.Name = "itemNumberUpDown";
            this.itemNumberUpDown.Size = new System.Drawing.Size(65, 20);
            this.itemNumberUpDown.TabIndex = 35;
            this.itemNumberUpDown.Value = (new decimal(new int[] {
            1,
            0,
            0,
            0}));
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.LawnGreen;
            this.label4.Location = new System.Drawing.Point(409, 27);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(113, 13);
            this.label4.TabIndex = 34;
            this.label4.Text = "Number of items in slot";
            // 
            // saveButton
            // 
            this.saveButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.saveButton.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.saveButton.Location = new System.Drawing.Point(12, 233);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(100, 23);
            this.saveButton.TabIndex = 40;
            this.saveButton.Text = "Save Changes";
            this.saveButton.UseVisualStyleBackColor = false;
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // discardButton
            // 
            this.discardButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.discardButton.DialogResult = System.Windows.Forms.DialogResult.No;
            this.discardButton.Location = new System.Drawing.Point(118, 233);
            this.discardButton.Name = "discardButton";
            this.discardButton.Size = new System.Drawing.Size(100, 23);
            this.discardButton.TabIndex = 41;
            this.discardButton.Text = "Discard Changes";
            this.discardButton.UseVisualStyleBackColor = false;
            this.discardButton.Click += new System.EventHandler(this.discardButton_Click);
            // 
            // exportButton
            // 
            this.exportButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.exportButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.exportButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.exportButton.Location = new System.Drawing.Point(224, 233);
            this.exportButton.Name = "exportButton";
            this.exportButton.Size = new System.Drawing.Size(100, 23);
            this.exportButton.TabIndex = 42;
            this.exportButton.Text = "Export Item";
            this.exportButton.UseVisualStyleBackColor = false;
            this.exportButton.Click += new System.EventHandler(this.exportButton_Click);
            // 
            // ItemInterface
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlText;
            this.ClientSize = new System.Drawing.Size(535, 268);
            this.Controls.Add(this.exportButton);
            this.Controls.Add(this.discardButton);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.gameVersionTextBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.chestIndexUpDown);
            this.Controls.Add(this.itemNumberUpDown);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.levelUpDown);
            this.Controls.Add(this.itemTypeUpDown);
            this.Controls.Add(this.itemIdUpDown);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.colourGroupBox);
            this.Controls.Add(this.difficultyGroupBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ItemInterface";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Selected Item";
            this.Load += new System.EventHandler(this.ItemInterface_Load);
            this.difficultyGroupBox.ResumeLayout(false);
            this.difficultyGroupBox.PerformLayout();
            this.colourGroupBox.ResumeLayout(false);
            this.colourGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.levelUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTypeUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemIdUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chestIndexUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemNumberUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox difficultyGroupBox;
        private System.Windows.Forms.RadioButton radioButtonNiobium;
        private System.Windows.Forms.RadioButton radioButtonPlatinum;
        private System.Windows.Forms.RadioButton radioButtonGold;
        private System.Windows.Forms.RadioButton radioButtonSilver;
        private System.Windows.Forms.RadioButton radioButtonBronze;
        private System.Windows.Forms.GroupBox colourGroupBox;
        private System.Windows.Forms.RadioButton colourYellow4RadioButton;
        private System.Windows.Forms.RadioButton colourYellow3RadioButton;
        private System.Windows.Forms.RadioButton colourYellow2RadioButton;
        private System.Windows.Forms.RadioButton colourBlue4RadioButton;
        private System.Windows.Forms.RadioButton colourBlue3RadioButton;
        private System.Windows.Forms.RadioButton colourBlue2RadioButton;
        private System.Windows.Forms.RadioButton colourWhite4RadioButton;
        private System.Windows.Forms.RadioButton colourWhite3RadioButton;
        private System.Windows.Forms.RadioButton colourWhite2RadioButton;
        private System.Windows.Forms.RadioButton colourOrangeRadioButton;
        private System.Windows.Forms.RadioButton colourGold2RadioButton;
        private System.Windows.Forms.RadioButton colourGold1RadioButton;
        private System.Windows.Forms.RadioButton colourYellow1RadioButton;
        private System.Windows.Forms.RadioButton colourBlue1RadioButton;
        private System.Windows.Forms.RadioButton colourWhite1RadioButton;
        private System.Windows.Forms.RadioButton colourGreyRadioButton;
        private System.Windows.Forms.NumericUpDown levelUpDown;
        private System.Windows.Forms.NumericUpDown itemTypeUpDown;
        private System.Windows.Forms.NumericUpDown itemIdUpDown;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox gameVersionTextBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown chestIndexUpDown;
        private System.Windows.Forms.NumericUpDown itemNumberUpDown;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.Button discardButton;
        private System.Windows.Forms.Button exportButton;
    }
}
