/*
 * Main window of the chest editor. It runs an external decoder on the chest file, reads the
 * decoded bytes into saveChestData, parses item records from them into ChestAddresses, and shows
 * each item as a button on chestLayoutPanel through myControlArray. Opening goes through
 * FindBackupGame or BackupFindChooseOption, which set the paths and copy a backup, then
 * FillChestInterface, OpenGame, NoItemError and ReadDataToClass. Item edits and imports change
 * saveChestData directly. Saving writes button positions back, rewrites the decoded file and runs
 * the decoder with -b, then Reset clears all state. chestOpen and changesMade decide which buttons
 * act and whether exiting asks to save.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Text;
using System.Diagnostics;

namespace Sacred2ItemEditor
{
    /// <summary>
    /// Summary description for Form1.
    /// </summary>
    public class Form1 : System.Windows.Forms.Form
    {
		#region variables
		/// <summary>
		/// Set to zero on load, import and reset, and only read by ReadError for its message.
		/// </summary>
		private short itemNumber;
		/// <summary>
		/// Counts buttons created by ReadDataToClass, which only increments it, so it must be
		/// zeroed before any reread; the button removal loops run from zero up to this value.
		/// </summary>
		private short totalItems;
		/// <summary>
		/// Folder holding the chest file, kept without a trailing backslash because every path is
		/// built as chestFolder + "\\" + name; it starts as the default folder and is replaced
		/// by the folder of a chosen file.
		/// </summary>
		private string chestFolder;
		/// <summary>
		/// Working directory at load, with a trailing backslash; the decoder executable and the
		/// dump files are looked up here.
		/// </summary>
		private string currentFolder;
		private string decoderFileName;
		private string baseFileName;
		/// <summary>
		/// The decoded and backup names are always baseFileName plus a suffix, so they are rebuilt
		/// whenever baseFileName changes.
		/// </summary>
		private string decodedFileName;
		private string bakFileName;
		/// <summary>
		/// Whole decoded chest file in memory; every parsed Position is an offset into this array,
		/// so a change to its length must be followed by reparsing.
		/// </summary>
		private byte[] saveChestData;
		/// <summary>
		/// Scratch bytes from BitConverter before they are copied into saveChestData.
		/// </summary>
		private byte[] Buffer;
		/// <summary>
		/// Parsed item table; each ChestItemArray entry holds value and byte offset pairs for one
		/// item.
		/// </summary>
		private ChestGameAddresses ChestAddresses;
		private Process decoder;
		private ButtonArray myControlArray;
		/// <summary>
		/// Set by ClickHandler after an accepted edit and by ImportItem, and tested by checkAndSave
		/// before exiting.
		/// </summary>
		public bool changesMade;
		/// <summary>
		/// True between a successful open and the next save or close; open, save, import and close
		/// check it first.
		/// </summary>
		private bool chestOpen;
		private TableLayoutPanel chestLayoutPanel;
		private MenuStrip menuStrip;
		private ToolStripMenuItem fileToolStripMenuItem;
		private ToolStripMenuItem chooseChestToolStripMenuItem;
		private ToolStripMenuItem exitToolStripMenuItem;
		private ToolStripMenuItem helpToolStripMenuItem;
		private ToolStripMenuItem useageToolStripMenuItem;
		private ToolStripMenuItem aboutToolStripMenuItem;
		private Button openChestButton;
		private Button saveChestButton;
		private Button importItemButton;
		private Button exitButton;
		private Button closeChestButton;
		private ToolStripMenuItem licenseToolStripMenuItem;
		private ToolStripMenuItem versionHistoryToolStripMenuItem;
        private System.ComponentModel.Container components = null;
		#endregion
		#region constructor
        public Form1()
        {
          //
          // Required for Windows Form Designer support
          //
          InitializeComponent();
        }
		#endregion
		#region dispose
        protected override void Dispose( bool disposing )
        {
          if (disposing)
          {
              if (components != null)
              {
                components.Dispose();
              }
          }
          base.Dispose( disposing );
        }
		#endregion
		#region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.chestLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.menuStrip = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.chooseChestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.useageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.licenseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.versionHistoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.openChestButton = new System.Windows.Forms.Button();
			this.saveChestButton = new System.Windows.Forms.Button();
			this.importItemButton = new System.Windows.Forms.Button();
			this.exitButton = new System.Windows.Forms.Button();
			this.closeChestButton = new System.Windows.Forms.Button();
			this.menuStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// chestLayoutPanel
			// 
			this.chestLayoutPanel.BackColor = System.Drawing.SystemColors.ControlDarkDark;
			this.chestLayoutPanel.ColumnCount = 24;
			this.chestLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.chestLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.chestLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.chestLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.chestLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.chestLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.chestLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.chestLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.chestLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.chestLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.chestLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.chestLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.chestLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.chestLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.chestLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.chestLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.chestLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.chestLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.chestLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.chestLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.chestLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.chestLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.chestLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.chestLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.chestLayoutPanel.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
			this.chestLayoutPanel.Location = new System.Drawing.Point(12, 36);
			this.chestLayoutPanel.MaximumSize = new System.Drawing.Size(720, 390);
			this.chestLayoutPanel.MinimumSize = new System.Drawing.Size(720, 390);
			this.chestLayoutPanel.Name = "chestLayoutPanel";
			this.chestLayoutPanel.RowCount = 13;
			this.chestLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.chestLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.chestLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.chestLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.chestLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.chestLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.chestLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.chestLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.chestLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.chestLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.chestLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.chestLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.chestLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.chestLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.chestLayoutPanel.Size = new System.Drawing.Size(720, 390);
			this.chestLayoutPanel.TabIndex = 1;
			// 
			// menuStrip
			// 
			this.menuStrip.BackColor = System.Drawing.Color.Black;
			this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.helpToolStripMenuItem});
			this.menuStrip.Location = new System.Drawing.Point(0, 0);
			this.menuStrip.Name = "menuStrip";
			this.menuStrip.Size = new System.Drawing.Size(743, 24);
			this.menuStrip.TabIndex = 19;
			this.menuStrip.Text = "menuStrip";
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.chooseChestToolStripMenuItem,
            this.exitToolStripMenuItem});
			this.fileToolStripMenuItem.ForeColor = System.Drawing.Color.LawnGreen;
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
			this.fileToolStripMenuItem.Text = "&File";
			// 
			// chooseChestToolStripMenuItem
			// 
			this.chooseChestToolStripMenuItem.BackColor = System.Drawing.SystemColors.ControlText;
			this.chooseChestToolStripMenuItem.ForeColor = System.Drawing.Color.LawnGreen;
			this.chooseChestToolStripMenuItem.Name = "chooseChestToolStripMenuItem";
			this.chooseChestToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.chooseChestToolStripMenuItem.Text = "&Choose Chest";
			this.chooseChestToolStripMenuItem.Click += new System.EventHandler(this.chooseChestToolStripMenuItem_Click);
			// 
			// exitToolStripMenuItem
			// 
			this.exitToolStripMenuItem.BackColor = System.Drawing.SystemColors.ControlText;
			this.exitToolStripMenuItem.ForeColor = System.Drawing.Color.LawnGreen;
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			this.exitToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.exitToolStripMenuItem.Text = "&Exit";
			this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
			// 
			// helpToolStripMenuItem
			// 
			this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.useageToolStripMenuItem,
            this.licenseToolStripMenuItem,
            this.versionHistoryToolStripMenuItem,
            this.aboutToolStripMenuItem});
			this.helpToolStripMenuItem.ForeColor = System.Drawing.Color.LawnGreen;
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
			this.helpToolStripMenuItem.Text = "&Help";
			// 
			// useageToolStripMenuItem
			// 
			this.useageToolStripMenuItem.BackColor = System.Drawing.SystemColors.ControlText;
			this.useageToolStripMenuItem.ForeColor = System.Drawing.Color.LawnGreen;
			this.useageToolStripMenuItem.Name = "useageToolStripMenuItem";
			this.useageToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
			this.useageToolStripMenuItem.Text = "Useage";
			this.useageToolStripMenuItem.Click += new System.EventHandler(this.useageToolStripMenuItem_Click);
			// 
			// licenseToolStripMenuItem
			// 
			this.licenseToolStripMenuItem.BackColor = System.Drawing.SystemColors.ControlText;
			this.licenseToolStripMenuItem.ForeColor = System.Drawing.Color.LawnGreen;
			this.licenseToolStripMenuItem.Name = "licenseToolStripMenuItem";
			this.licenseToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
			this.licenseToolStripMenuItem.Text = "&License";
			this.licenseToolStripMenuItem.Click += new System.EventHandler(this.licenseToolStripMenuItem_Click);
			// 
			// versionHistoryToolStripMenuItem
			// 
			this.versionHistoryToolStripMenuItem.BackColor = System.Drawing.SystemColors.ControlText;
			this.versionHistoryToolStripMenuItem.ForeColor = System.Drawing.Color.LawnGreen;
			this.versionHistoryToolStripMenuItem.Name = "versionHistoryToolStripMenuItem";
			this.versionHistoryToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
			this.versionHistoryToolStripMenuItem.Text = "&Version History";
			this.versionHistoryToolStripMenuItem.Click += new System.EventHandler(this.versionHistoryToolStripMenuItem_Click);
			// 
			// aboutToolStripMenuItem
			// 
			this.aboutToolStripMenuItem.BackColor = System.Drawing.SystemColors.ControlText;
			this.aboutToolStripMenuItem.ForeColor = System.Drawing.Color.LawnGreen;
			this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
			this.aboutToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
			this.aboutToolStripMenuItem.Text = "&About";
			this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
			// 
			// openChestButton
			// 
			this.openChestButton.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.openChestButton.ForeColor = System.Drawing.SystemColors.ControlText;
			this.openChestButton.Location = new System.Drawing.Point(12, 432);
			this.openChestButton.Name = "openChestButton";
			this.openChestButton.Size = new System.Drawing.Size(100, 23);
			this.openChestButton.TabIndex = 20;
			this.openChestButton.Text = "Open Chest";
			this.openChestButton.UseVisualStyleBackColor = false;
			this.openChestButton.Click += new System.EventHandler(this.openChestButton_Click);
			// 
			// saveChestButton
			// 
			this.saveChestButton.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.saveChestButton.Location = new System.Drawing.Point(224, 432);
			this.saveChestButton.Name = "saveChestButton";
			this.saveChestButton.Size = new System.Drawing.Size(100, 23);
			this.saveChestButton.TabIndex = 21;
			this.saveChestButton.Text = "Save Chest";
			this.saveChestButton.UseVisualStyleBackColor = false;
			this.saveChestButton.Click += new System.EventHandler(this.saveChestButton_Click);
			// 
			// importItemButton
			// 
			this.importItemButton.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.importItemButton.Location = new System.Drawing.Point(330, 432);
			this.importItemButton.Name = "importItemButton";
			this.importItemButton.Size = new System.Drawing.Size(100, 23);
			this.importItemButton.TabIndex = 22;
			this.importItemButton.Text = "Import Item";
			this.importItemButton.UseVisualStyleBackColor = false;
			this.importItemButton.Click += new System.EventHandler(this.importItemButton_Click);
			// 
			// exitButton
			// 
			this.exitButton.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.exitButton.Location = new System.Drawing.Point(436, 432);
			this.exitButton.Name = "exitButton";
			this.exitButton.Size = new System.Drawing.Size(100, 23);
			this.exitButton.TabIndex = 23;
			this.exitButton.Text = "Exit";
			this.exitButton.UseVisualStyleBackColor = false;
			this.exitButton.Click += new System.EventHandler(this.exitButton_Click);
			// 
			// closeChestButton
			// 
			this.closeChestButton.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.closeChestButton.Location = new System.Drawing.Point(118, 432);
			this.closeChestButton.Name = "closeChestButton";
			this.closeChestButton.Size = new System.Drawing.Size(100, 23);
			this.closeChestButton.TabIndex = 24;
			this.closeChestButton.Text = "Close Chest";
			this.closeChestButton.UseVisualStyleBackColor = false;
			this.closeChestButton.Click += new System.EventHandler(this.closeChestButton_Click);
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ControlText;
			this.ClientSize = new System.Drawing.Size(743, 467);
			this.Controls.Add(this.closeChestButton);
			this.Controls.Add(this.exitButton);
			this.Controls.Add(this.importItemButton);
			this.Controls.Add(this.saveChestButton);
			this.Controls.Add(this.openChestButton);
			this.Controls.Add(this.menuStrip);
			this.Controls.Add(this.chestLayoutPanel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "Form1";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Sacred 2 Item Editor";
			this.Load += new System.EventHandler(this.Form1_Load);
			this.menuStrip.ResumeLayout(false);
			this.menuStrip.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

        }
		#endregion
		#region form events
		/// <summary>
		/// currentFolder is captured only here, so the decoder and dump paths stay fixed for the
		/// session; SetFiles gives the default chest paths because nothing else sets them before
		/// the first open.
		/// </summary>
		private void Form1_Load(object sender, System.EventArgs e)
		{
			ChestAddresses = new ChestGameAddresses();
			myControlArray = new ButtonArray(this.chestLayoutPanel);
			currentFolder = Environment.CurrentDirectory + "\\";
			itemNumber = 0;
			changesMade = false;
			chestOpen = false;
			SetFiles();
		}
		/// <summary>
		/// FindBackupGame makes the backup, asking for a file if the default copy fails, and
		/// FillChestInterface runs only when it returns true; a second open is refused while
		/// chestOpen is set.
		/// </summary>
		private void openChestButton_Click(object sender, System.EventArgs e)
		{
			bool backupFound = true;
			Error errorNotify = null;
			if(!chestOpen)
			{
				if(FindBackupGame() == backupFound)
					FillChestInterface();
			}
			else
			{
				errorNotify = new Error("You already have a chest file open.","Error");
				errorNotify.ShowDialog();
			}
		}
		private void saveChestButton_Click(object sender, System.EventArgs e)
		{
			Error errorNotify = null;
			Error chestErrorNotify = null;
			errorNotify = null;
			if(chestOpen)
				saveMyChest();
			else if(!chestOpen)
			{
				chestErrorNotify = new Error("You do not have a chest open.","Error");
				chestErrorNotify.ShowDialog();
			}
			else
			{errorNotify = new Error("Variable chestOpen not set to value.","Variable Error");errorNotify.ShowDialog();}
		}
		/// <summary>
		/// Writes each button's grid cell back into the chest bytes, removes the buttons,
		/// re-encodes the file, writes the "After" dump and resets everything. A button's Tag minus
		/// one is its index into ChestItemArray, as in ClickHandler, because a button that
		/// ReadDataToClass removes shifts the later ones in myControlArray.
		/// </summary>
		private void saveMyChest()
		{
			for(int i = 0; i < this.myControlArray.Count;i++)
			{
				int index = Convert.ToInt16(this.myControlArray[i].Tag) - 1;
				// Cells are 30 pixels with a 3-pixel margin; a button at Left 93 gives (93 - 3) /
				// 30 = 3, and integer division drops any remainder.
				ChestAddresses.ChestItemArray[index].xPos.Value = (this.myControlArray[i].Left - 3) / 30;
				ChestAddresses.ChestItemArray[index].yPos.Value = (this.myControlArray[i].Top - 3) / 30;
				// Each coordinate is stored as one byte, so Convert.ToByte throws for values above
				// 255.
				saveChestData.SetValue(Convert.ToByte(ChestAddresses.ChestItemArray[index].xPos.Value),ChestAddresses.ChestItemArray[index].xPos.Position);
				saveChestData.SetValue(Convert.ToByte(ChestAddresses.ChestItemArray[index].yPos.Value),ChestAddresses.ChestItemArray[index].yPos.Position);
			}
			for(int i = 0; i <= totalItems; i++)
			{
				myControlArray.Remove();
			}
			SaveGame();
			DataDump("After");
			Reset();
		}
		private void importItemButton_Click(object sender, System.EventArgs e)
		{
			Error errorNotify = null;
			Error chestErrorNotify = null;
			errorNotify = null;
			if(chestOpen)
				ImportItem();
			else if(!chestOpen)
			{
				chestErrorNotify = new Error("You have to have a chest open to import an item.","Error");
				chestErrorNotify.ShowDialog();
			}
			else
			{errorNotify = new Error("Variable chestOpen not set.","Error");errorNotify.ShowDialog();}
		}
		/// <summary>
		/// Inserts the bytes of a chosen item file just after the last parsed item, patches the
		/// file-length field and the item count, then rebuilds the item table and buttons from the
		/// new bytes. A copy of the original bytes allows a rollback when the reread reports a size
		/// mismatch.
		/// </summary>
		private void ImportItem()
		{
			ArrayList b =  null;

			OpenFileDialog openItem = null;
			byte[] byteArray = null;
			Stream r = null;
			Error importError = null;
			Error notify = null;
			importError = null;
			// byteArray keeps the pre-import bytes for the rollback below.
			Array.Resize(ref byteArray, saveChestData.Length);
			Array.Copy(saveChestData, byteArray, saveChestData.Length);
			int insertByteLocation = 0;
			short lastItemIndex = 0;
			try
			{
				// If reading the stored count throws, the parsed array length is used instead,
				// after the error is shown.
				lastItemIndex = (short)ChestAddresses.totalItems.Value;
			}
			catch(Exception excep)
			{
				notify = new Error(excep.ToString() + Environment.NewLine + "Attempting recovery", "Error");
				notify.ShowDialog();
				lastItemIndex = (short)ChestAddresses.ChestItemArray.Length;
			}
			lastItemIndex--;  // from the item count to the last item's index
			// New bytes go in one past the last item's realEndPosition; if the last item ends at
			// offset 900, insertion starts at 901.
			insertByteLocation = ChestAddresses.ChestItemArray[lastItemIndex].realEndPosition;
			insertByteLocation += 1;  // starting position of new item to be imported into chest file
			openItem = new OpenFileDialog();
			openItem.Filter = "Sacred 2 Item Files (*.s2i)|*.s2i";
			openItem.Multiselect = false;
			openItem.Title = "Import a Sacred 2 Item";
			if (openItem.ShowDialog() == DialogResult.OK )
			{
				r = openItem.OpenFile();
				if (r != null)
				{
					short s = 0;
					int u = insertByteLocation;
					// An ArrayList copy allows inserting at any index; each byte read is inserted
					// at u and u advances, so the file's order is kept. ReadByte returns -1 at end
					// of stream, which ends the loop.
					b = new ArrayList(saveChestData.Length);
					for (int f = 0; f < saveChestData.Length;f++)
						b.Add(saveChestData.GetValue(f));
					while(true)
					{
						s = (short)r.ReadByte();
						if(s < 0) break;
						b.Insert(u,Convert.ToByte(s));
						u += 1;
					}
					r.Close();
					Array.Clear(saveChestData,0,saveChestData.Length);
					Array.Resize(ref saveChestData,b.Count);
					b.CopyTo(saveChestData);
					b.Clear();
					// The stored length excludes the first 0x100 bytes; a 5000-byte result writes
					// 5000 - 256 = 4744 as four little-endian bytes at fileLength.Position.
					int fileLength = saveChestData.Length - 0x100;
					Buffer = BitConverter.GetBytes(fileLength);
					Buffer.CopyTo(saveChestData,ChestAddresses.fileLength.Position);
					// Only the low byte of the raised count is written back, and Convert.ToByte
					// throws once the count passes 255.
					ChestAddresses.totalItems.Value += 1;
					saveChestData.SetValue(Convert.ToByte(ChestAddresses.totalItems.Value),ChestAddresses.totalItems.Position);
					// Old buttons are removed and the per-chest state is cleared before the
					// reparse, because ReadDataToClass appends buttons and increments totalItems;
					// changesMade is set, so exiting asks to save the import and earlier edits.
					for(int i = 0; i <= totalItems; i++)
					{
						myControlArray.Remove();
					}
					ChestAddresses.Dispose();
					ChestAddresses = new ChestGameAddresses();
					myControlArray = new ButtonArray(this.chestLayoutPanel);
					itemNumber = 0;
					totalItems = 0;
					changesMade = true;
					bool noReadError = false;
					// ReadDataToClass returns true when every button's size matches its record, so
					// true here keeps the import and only zeroes the saved copy.
					noReadError = ReadDataToClass();
					if(noReadError)
					{
						Array.Clear(byteArray,0,byteArray.Length);
					}
					else if(!noReadError)
					{
						// On a mismatch the partial buttons are removed, the pre-import bytes are
						// put back and parsed again, so the chest returns to its earlier item
						// list.
						for(int i = 0;i <= totalItems;i++)
						{
							myControlArray.Remove();
						}
						Array.Resize(ref saveChestData,byteArray.Length);
						Array.Copy(byteArray,saveChestData,byteArray.Length);
						importError = new Error("Error importing item into chest." + Environment.NewLine + "Remove some items from the chest and try again.","Import Failed !!!");
						importError.ShowDialog();
						totalItems = 0;
						ReadDataToClass();
					}
				}
			}
		}
		private void exitButton_Click(object sender, System.EventArgs e)
		{
			checkAndSave();
		}
		/// <summary>
		/// Unlike the open button, this path always asks for a file instead of trying the default
		/// location first.
		/// </summary>
		private void chooseChestToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			bool backupFound = true;
			Error errorNotify = null;
			if(!chestOpen)
			{
				if(BackupFindChooseOption() == backupFound)
					FillChestInterface();
			}
			else
			{
				errorNotify = new Error("You already have a chest file open.","Error");
				errorNotify.ShowDialog();
			}
		}
		private void exitToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			checkAndSave();
		}
		/// <summary>
		/// Asks only when changesMade is set. Yes saves then exits, No exits without saving, and
		/// Cancel returns to the form with everything kept.
		/// </summary>
		private void checkAndSave()
		{
			bool changesRequireSaving = true;
			Error errorNotify = null;
			Error chestSelectErrorNotify = null;
			SaveChanges saveMyChanges = null;
			chestSelectErrorNotify = null;
			errorNotify = null;
			if(changesMade == changesRequireSaving)
			{
				saveMyChanges = new SaveChanges();
				DialogResult confirm = saveMyChanges.ShowDialog();
				if(confirm == DialogResult.Yes)
				{
					saveMyChest();
					Application.Exit();
				}
				else if(confirm == DialogResult.No)
				{
					Application.Exit();
				}
				else if(confirm == DialogResult.Cancel)
				{
				}
				else
				{chestSelectErrorNotify = new Error("No option selected","Error");chestSelectErrorNotify.ShowDialog();}
			}
			else if(!changesMade)
			{
				Application.Exit();
			}
			else
			{errorNotify = new Error("Variable changesMade not set","Error");errorNotify.ShowDialog();}

		}
		private void useageToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Useage();
		}
		private void aboutToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			About();
		}
		#endregion
		#region pop-up forms
		private void Warning()
		{
			Warning warningNotice = null;
			warningNotice = new Warning();
			warningNotice.ShowDialog();
		}
        private void Useage()
        {
            Useage useageNotice = null;
            useageNotice = new Useage();
            useageNotice.ShowDialog();
        }
        private void About()
        {
            About aboutNotice = null;
            aboutNotice = new About();
            aboutNotice.ShowDialog();
        }
		#endregion
		#region locate files and buttons
		/// <summary>
		/// Restores the default chest location, a fixed folder under the user's Documents folder,
		/// and the fixed file names. Reset calls this so that a file chosen in one session does not
		/// carry over to the next open.
		/// </summary>
		private void SetFiles()
		{
			chestFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\Ascaron Entertainment\\Sacred 2";
			decoderFileName = "s2sdec_chest.exe";
			baseFileName = "chest.sacred2chest";
			decodedFileName = baseFileName + ".decoded";
			bakFileName = baseFileName + ".backup";
		}
		/// <summary>
		/// Decodes and reads the file, and only when NoItemError reports items does it write the
		/// "Before" dump, parse and set chestOpen; chestOpen is set whatever ReadDataToClass
		/// returns.
		/// </summary>
		private void FillChestInterface()
		{
			bool itemsExist = true;
			OpenGame();
			if(NoItemError() == itemsExist)
			{
				DataDump("Before");
				ReadDataToClass();
				chestOpen = true;
			}
		}
		/// <summary>
		/// Deletes any decoded file left from an earlier open, runs the decoder on the chest file
		/// and waits for it to exit, then reads the decoded file it leaves beside the chest. A
		/// failure to start the decoder is only reported, and the read below still runs;
		/// File.OpenRead throws if no decoded file is there.
		/// </summary>
		private void OpenGame()
		{
			FileStream s = null;
			FileInfo sd = null;
			Error errorNotify = null;
			s = null;
			sd = null;
			// have to reset decoder again. here.
			decoder = new Process();
			File.Delete(chestFolder + "\\" + decodedFileName);
			try
			{
				// The chest path is quoted so that a folder with spaces is passed as one argument.
				Process.Start(currentFolder + decoderFileName,"\"" + chestFolder + "\\" + baseFileName + "\"").WaitForExit();
			}
			catch(Exception excep)
			{
				errorNotify = new Error(excep.Message,"Error");
				errorNotify.ShowDialog();
			}
			s = File.OpenRead(chestFolder + "\\" + decodedFileName);
			sd = new System.IO.FileInfo(chestFolder + "\\" + decodedFileName);
			// Sized to exactly the decoded file's length, so saveChestData.Length equals the file
			// size used by the later checks.
			Array.Resize(ref saveChestData,Convert.ToInt32(sd.Length));
			s.Read(saveChestData,0,saveChestData.Length);
			s.Close();
		}
		/// <summary>
		/// Returns true when the decoded data is longer than 280 bytes. At 280 or fewer the chest
		/// counts as empty: the decoded file is deleted, false is returned and no parsing happens.
		/// </summary>
		private bool NoItemError()
		{
			bool itemsExist;
			Error errorNotify = null;
			if(saveChestData.Length <= 280)
			{
				errorNotify = new Error("Error: There are no items in the chest." + Environment.NewLine + "Returning to Main Window.","Uh oh something's wrong");
				errorNotify.ShowDialog();
				chooseChestToolStripMenuItem.Enabled = true;
				System.IO.File.Delete(chestFolder + "\\" + decodedFileName);
				itemsExist = false;
			}
			else
				itemsExist = true;
			return(itemsExist);
		}
		#endregion
		#region chest
		/// <summary>
		/// Parses item records from saveChestData into ChestAddresses and adds one button per item
		/// with ClickHandler attached, then checks each button's grid size against its record.
		/// Returns false after removing the first mismatching button, and true otherwise, including
		/// when the count is zero. Any exception while parsing goes to ReadError.
		/// </summary>
		private bool ReadDataToClass()
		{
			short count;
			int counter = 0;
			bool noReadError = true;
			Error errorNotify = null;
			errorNotify = null;
			Button b = null;
			// Defaults used when the marker search below finds nothing; only the low 16 bits of
			// the file-length field are read here.
			ChestAddresses.starterPositionItems = 270;
			ChestAddresses.fileLength.Position = 136;
			ChestAddresses.fileLength.Value = BitConverter.ToUInt16(saveChestData,ChestAddresses.fileLength.Position);
			// Offsets from a record's located base; itemLength, itemId and itemType are read as
			// four bytes, the others as single bytes.
			const short	tXPosition	= 4;
			const short	tYPosition	= 5;
			const short	tXSize	= 6;
			const short	tYSize	= 7;
			const short	tItemSlotQuantity	= 8;
			const short	tItemLength	= 25;
			const short	tItemLevel	= 80;
			const short	tItemColour	= 81;
			const short	tItemBsgpn	= 82;
			const short	tItemID	= 76;
			const short	tItemType	= 17;
			const short	tItemSocketCount	= 94;
			const short	tSocketCodeSpacing	= 89;
			const short	tSocketIDSpacing	= 34;
			// If no marker is found, counter stays 0, so the record search starts at offset 0
			// while the count is still read at offset 270.
			counter = 0x00;
			// Scans offsets 250 to 275 for the 16-bit value 0xfb00. On a hit at 264, both the
			// count and the first record search start at 267.
			for(int i = 250; i <= (270 + 5); i ++ )
			{
				if(BitConverter.ToUInt16(saveChestData,i) == 0xfb00)
				{
					counter = i + 3;
					ChestAddresses.starterPositionItems = counter;
					break;
				}
			}		
			// The 16-bit item count sizes the item array, so a count of zero leaves both loops
			// below empty.
			count = (short)(BitConverter.ToUInt16(saveChestData,ChestAddresses.starterPositionItems));
			ChestAddresses.totalItems.Position = ChestAddresses.starterPositionItems;
			ChestAddresses.totalItems.Value = count;
			Array.Resize(ref ChestAddresses.ChestItemArray,count);
			try
			{
				for(short i = 0; i < count; i ++)
				{
					ChestAddresses.ChestItemArray[i] = new ChestItem();
					// y holds where this record's search began; the base may move at most
					// tSocketCodeSpacing bytes forward, and if no match is found it stops at y +
					// 89.
					int y = counter;
					ChestAddresses.ChestItemArray[i].realStartPosition = counter;
					// the item type is stored three times; find the record where all copies agree
					while(counter < y + tSocketCodeSpacing)
					{
						if((BitConverter.ToUInt32(saveChestData,counter + tItemType) == BitConverter.ToUInt32(saveChestData,counter + tSocketIDSpacing)) &&
							(BitConverter.ToUInt32(saveChestData,counter + tSocketIDSpacing) == BitConverter.ToUInt32(saveChestData,counter + tSocketCodeSpacing)))
							break;
						counter += 1;
					}
					ChestAddresses.ChestItemArray[i].xPos.Position = counter + tXPosition;
					ChestAddresses.ChestItemArray[i].xPos.Value = Convert.ToInt32(saveChestData.GetValue(ChestAddresses.ChestItemArray[i].xPos.Position));
					ChestAddresses.ChestItemArray[i].yPos.Position = counter + tYPosition;
					ChestAddresses.ChestItemArray[i].yPos.Value = Convert.ToInt32(saveChestData.GetValue(ChestAddresses.ChestItemArray[i].yPos.Position));
					ChestAddresses.ChestItemArray[i].xSize.Position = counter + tXSize;
					ChestAddresses.ChestItemArray[i].xSize.Value = Convert.ToInt32(saveChestData.GetValue(ChestAddresses.ChestItemArray[i].xSize.Position));
					ChestAddresses.ChestItemArray[i].ySize.Position = counter + tYSize;
					ChestAddresses.ChestItemArray[i].ySize.Value = Convert.ToInt32(saveChestData.GetValue(ChestAddresses.ChestItemArray[i].ySize.Position));
					ChestAddresses.ChestItemArray[i].numberOfItemsInSlot.Position =  counter + tItemSlotQuantity;
					ChestAddresses.ChestItemArray[i].numberOfItemsInSlot.Value = Convert.ToInt32(saveChestData.GetValue(ChestAddresses.ChestItemArray[i].numberOfItemsInSlot.Position));
					ChestAddresses.ChestItemArray[i].itemLength.Position = counter + tItemLength;
					// The stored length plus 21 is the record's full span from realStartPosition.
					// A stored 200 with start 1000 gives itemLength 221 and realEndPosition 1000 +
					// 221 - 1 = 1220, and the next record search starts at 1221.
					ChestAddresses.ChestItemArray[i].itemLength.Value = (int)BitConverter.ToUInt32(saveChestData,ChestAddresses.ChestItemArray[i].itemLength.Position) + 21;
					ChestAddresses.ChestItemArray[i].realEndPosition = ChestAddresses.ChestItemArray[i].realStartPosition + ChestAddresses.ChestItemArray[i].itemLength.Value - 1;
					ChestAddresses.ChestItemArray[i].itemLevel.Position = counter + tItemLevel;
					ChestAddresses.ChestItemArray[i].itemLevel.Value = Convert.ToInt32(saveChestData.GetValue(ChestAddresses.ChestItemArray[i].itemLevel.Position));
					ChestAddresses.ChestItemArray[i].itemColour.Position = counter + tItemColour;
					ChestAddresses.ChestItemArray[i].itemColour.Value = Convert.ToInt32(saveChestData.GetValue(ChestAddresses.ChestItemArray[i].itemColour.Position));
					ChestAddresses.ChestItemArray[i].itemBSGPN.Position = counter + tItemBsgpn;
					ChestAddresses.ChestItemArray[i].itemBSGPN.Value = Convert.ToInt32(saveChestData.GetValue(ChestAddresses.ChestItemArray[i].itemBSGPN.Position));
					ChestAddresses.ChestItemArray[i].itemId.Position = counter + tItemID;
					ChestAddresses.ChestItemArray[i].itemId.Value = (int)BitConverter.ToUInt32(saveChestData,ChestAddresses.ChestItemArray[i].itemId.Position);
					ChestAddresses.ChestItemArray[i].itemType.Position = counter + tItemType;
					ChestAddresses.ChestItemArray[i].itemType.Value = (int)BitConverter.ToUInt32(saveChestData,ChestAddresses.ChestItemArray[i].itemType.Position);
					ChestAddresses.ChestItemArray[i].numberOfSocketsInItem.Position =  counter + tItemSocketCount;
					ChestAddresses.ChestItemArray[i].numberOfSocketsInItem.Value = Convert.ToInt32(saveChestData.GetValue(ChestAddresses.ChestItemArray[i].numberOfSocketsInItem.Position));
					Array.Resize(ref ChestAddresses.ChestItemArray[i].ChestItemSocketsArray,ChestAddresses.ChestItemArray[i].numberOfSocketsInItem.Value);
					// The button's cell and span come straight from the record, and the slot
					// quantity is passed along with them.
					b = myControlArray.AddNewButton((short)ChestAddresses.ChestItemArray[i].xPos.Value,(short)ChestAddresses.ChestItemArray[i].yPos.Value,(short)ChestAddresses.ChestItemArray[i].xSize.Value,(short)ChestAddresses.ChestItemArray[i].ySize.Value,(short)ChestAddresses.ChestItemArray[i].numberOfItemsInSlot.Value);
					b.Click += new System.EventHandler(this.ClickHandler);
					counter = ChestAddresses.ChestItemArray[i].realEndPosition + 1;
					totalItems++;
				}
			}
			catch(Exception exception)
			{
				ReadError(exception.StackTrace);

			}			
			// Converts each button back to cells, using (pixels - 3) / 30 for position and
			// (PreferredSize + 6) / 30 for size; a preferred width of 54 gives (54 + 6) / 30 = 2.
			// Only sizes are compared, and positions appear only in the message.
			for(int i = 0;i < count;i++)
			{
				Point x = myControlArray[i].Location;int calcXPosition = (x.X - 3)/ 30;int calcYPosition = (x.Y - 3)/30;
				Size s = myControlArray[i].PreferredSize;int calcXSize = (s.Width + 6)/30;int calcYSize = (s.Height + 6)/30; 
				int chestXPosition = ChestAddresses.ChestItemArray[i].xPos.Value;int chestYPosition = ChestAddresses.ChestItemArray[i].yPos.Value;
				int chestXSize = ChestAddresses.ChestItemArray[i].xSize.Value;int chestYSize = ChestAddresses.ChestItemArray[i].ySize.Value;
				if(calcXSize != chestXSize ||
					calcYSize != chestYSize)
				{
					errorNotify = new Error("Item positioned or sized incorrectly." + 
						Environment.NewLine + "Button actual width " +
						calcXSize.ToString() + Environment.NewLine +
						"Button chest width " +
						chestXSize.ToString() + Environment.NewLine +
						"Button actual height " +
						calcYSize.ToString() + Environment.NewLine +
						"Button chest height " +
						chestYSize.ToString() + Environment.NewLine +
						"Button actual X position " +
						calcXPosition.ToString() + Environment.NewLine +
						"Button chest X position " +
						chestXPosition.ToString() + Environment.NewLine +
						"Button actual Y position " +
						calcYPosition.ToString() + Environment.NewLine +
						"Button chest Y position " +
						chestYPosition.ToString(),"Read Item Error");
					errorNotify.ShowDialog();
					// Only the first mismatching button is removed and the loop stops, so later
					// items are not checked.
					myControlArray.RemoveButton(i);
					noReadError = false;
					break;
				}
				noReadError = true;
			}
			return(noReadError);
		}
		private void ClickHandler(Object sender, System.EventArgs e)
		{
			int itemIndex = 0;
			DialogResult box = DialogResult.None;
			// The button's Tag minus one is used as the index into ChestItemArray.
			itemIndex = Convert.ToInt16(((Button)sender).Tag);
			itemIndex -= 1;
			// ItemInterface gets the shared table and the index; Yes applies the values now in
			// ChestAddresses, and OK asks for an export.
			ItemInterface itemWindow = new ItemInterface(ChestAddresses,(short)itemIndex);
			box = itemWindow.ShowDialog();
			if(box == DialogResult.Yes)
			{
				// itemId and itemType are written back as four bytes each; level, slot quantity,
				// BSGPN and colour as single bytes, where Convert.ToByte throws above 255.
				Buffer = BitConverter.GetBytes(ChestAddresses.ChestItemArray[itemIndex].itemId.Value);
				Buffer.CopyTo(saveChestData,ChestAddresses.ChestItemArray[itemIndex].itemId.Position);
				Buffer = BitConverter.GetBytes(ChestAddresses.ChestItemArray[itemIndex].itemType.Value);
				Buffer.CopyTo(saveChestData,ChestAddresses.ChestItemArray[itemIndex].itemType.Position);
				// itemType.Position is base + 17, so these writes fill base + 34 and base + 89,
				// the three places ReadDataToClass compares when it locates a record.
				Buffer.CopyTo(saveChestData,ChestAddresses.ChestItemArray[itemIndex].itemType.Position + 17);
				Buffer.CopyTo(saveChestData,ChestAddresses.ChestItemArray[itemIndex].itemType.Position + 72);
				saveChestData.SetValue(Convert.ToByte(ChestAddresses.ChestItemArray[itemIndex].itemLevel.Value),ChestAddresses.ChestItemArray[itemIndex].itemLevel.Position);
				saveChestData.SetValue(Convert.ToByte(ChestAddresses.ChestItemArray[itemIndex].numberOfItemsInSlot.Value),ChestAddresses.ChestItemArray[itemIndex].numberOfItemsInSlot.Position);
				saveChestData.SetValue(Convert.ToByte(ChestAddresses.ChestItemArray[itemIndex].itemBSGPN.Value),ChestAddresses.ChestItemArray[itemIndex].itemBSGPN.Position);
				saveChestData.SetValue(Convert.ToByte(ChestAddresses.ChestItemArray[itemIndex].itemColour.Value),ChestAddresses.ChestItemArray[itemIndex].itemColour.Position);
				((Button)sender).Text = ChestAddresses.ChestItemArray[itemIndex].numberOfItemsInSlot.Value.ToString();
				changesMade = true;
			}
			else if(box == DialogResult.OK)
			{
				ExportItem((short)itemIndex);
			}
		}
		/// <summary>
		/// Writes one item's bytes, itemLength bytes from realStartPosition, to a chosen file. The
		/// source is a copy of the chest bytes with the item's x and y cells zeroed, so the live
		/// data and buttons stay as they are; ImportItem inserts such a file byte for byte.
		/// </summary>
		private void ExportItem(short index)
		{
		
			byte[] byteArray = null;
			SaveFileDialog saveItem = null;
			byteArray = null;
			Stream myStream = null;
			saveItem = new SaveFileDialog();
			saveItem.Filter = "Sacred 2 Item files (*.s2i)|*.s2i";
			saveItem.Title = "Save an Item";
			if(saveItem.ShowDialog() == DialogResult.OK)
			{
				Array.Resize(ref byteArray,saveChestData.Length);
				Array.Copy(saveChestData,byteArray,saveChestData.Length);
				byteArray.SetValue(Convert.ToByte(0),ChestAddresses.ChestItemArray[index].xPos.Position);
				byteArray.SetValue(Convert.ToByte(0),ChestAddresses.ChestItemArray[index].yPos.Position);
				myStream = saveItem.OpenFile();
				if(myStream != null)
				{
					myStream.Write(byteArray,ChestAddresses.ChestItemArray[index].realStartPosition,ChestAddresses.ChestItemArray[index].itemLength.Value);
					myStream.Close();
				}
				Array.Clear(byteArray,0,byteArray.Length);
			}
		}
		/// <summary>
		/// return true on find
		/// </summary>
		/// <returns></returns>
 		private bool FindBackupGame()
		{
			// Tries to copy the default chest to its backup name, overwriting any earlier backup.
			// If that copy throws, the user picks a chest file, the paths are rebuilt from it and
			// the backup is made beside it. Returns false only when that dialog is cancelled; an
			// exception from the second copy reaches the caller.
			OpenFileDialog openChest = null;
			// ned to return a value specifying found or not found
			bool backupFound = false;
			openChest = null;
			try
			{
				File.Copy(chestFolder + "\\" + baseFileName,chestFolder + "\\" + bakFileName,true);
				backupFound = true;
			}
			catch(Exception)
			{
				const bool foundFile = true;
				openChest = new OpenFileDialog();
				openChest.Filter = "Sacred 2 chest (*.sacred2chest)|*.sacred2chest";
				openChest.Title = "Select a Chest File";
				if(openChest.ShowDialog() == DialogResult.OK)
				{
					chestFolder = openChest.FileName;
					baseFileName = openChest.SafeFileName;
					decodedFileName = baseFileName + ".decoded";
					bakFileName = baseFileName + ".backup";
					// Removes the file name and then the trailing separator, so
					// C:\Saves\x.sacred2chest becomes C:\Saves.
					chestFolder = chestFolder.Remove(chestFolder.Length - baseFileName.Length,baseFileName.Length);
					chestFolder = chestFolder.Remove(chestFolder.Length - 1,1);
					File.Copy(chestFolder + "\\" + baseFileName,chestFolder + "\\" + bakFileName,true);
					return(foundFile);
				}
				else
					return(!foundFile);
			}
			return(backupFound);
		}
		/// <summary>
		/// returns true when a chest file was chosen and backed up
		/// </summary>
		/// <returns></returns>
		private bool BackupFindChooseOption()
		{
 			// Same path rebuild and backup as the fallback in FindBackupGame, but always through
 			// the dialog. Any exception, including from the backup copy, is shown and gives false,
 			// so nothing is decoded.
 			OpenFileDialog openChest = null;
			Error errorNotify = null;
			openChest = new OpenFileDialog();
			openChest.Filter = "Sacred 2 chest (*.sacred2chest)|*.sacred2chest";
			openChest.Title = "Select a Chest File";
			try 
			{
			if(openChest.ShowDialog() == DialogResult.OK)
			{
				chestFolder = openChest.FileName;
				baseFileName = openChest.SafeFileName;
				decodedFileName = baseFileName + ".decoded";
				bakFileName = baseFileName + ".backup";
				chestFolder = chestFolder.Remove(chestFolder.Length - baseFileName.Length,baseFileName.Length);
				chestFolder = chestFolder.Remove(chestFolder.Length - 1,1);
				File.Copy(chestFolder + "\\" + baseFileName,chestFolder + "\\" + bakFileName,true);
				return(true);
			}
			else
				return(false);
		   }
			catch (Exception exception)
			{
				errorNotify = new Error(exception.Message,"Error");
				errorNotify.ShowDialog();
				return (false);
			}
		}
		/// <summary>
		/// Shows the stack trace and advice, then calls Application.Exit; Exit returns, so the
		/// caller carries on after its catch.
		/// </summary>
		private void ReadError(string errorString)
		{
			Error notify = null;
			notify = new Error(errorString + Environment.NewLine +  Environment.NewLine + itemNumber.ToString() 
				+ Environment.NewLine + Environment.NewLine
				+ "Too many armour items in chest or too many imported items in the chest." + Environment.NewLine + Environment.NewLine
				+ "Remove all the items from the chest apart from the item that you would like" + Environment.NewLine
				+ "to edit and run Sacred 2 Item Editor again." + Environment.NewLine + Environment.NewLine
				+ "Close the Sacred 2 Item Editor.","Read chest error");
			notify.ShowDialog();
			Application.Exit();
		}
		/// <summary>
		/// Writes one line per offset with the byte value and the little-endian 16-bit value
		/// starting there, encoded as UTF-16, to prefix + "sacred2chest.txt" in the working folder.
		/// An old dump is deleted first because File.OpenWrite does not truncate. Stopping at
		/// Length - 3 keeps the ToUInt16 read in range.
		/// </summary>
		private void DataDump(string prefix)
		{
			int offset;
			string dumpFile;
			FileStream s = null;
			UnicodeEncoding unicode = null;
			dumpFile = null;
			s = null;
			string dumpText = null;
			unicode = new UnicodeEncoding();
			dumpFile = prefix + "sacred2chest.txt";
			if(File.Exists(currentFolder+ dumpFile))
				File.Delete(currentFolder + dumpFile);
			s = File.OpenWrite(currentFolder + dumpFile);
			for(offset = 0; offset < (saveChestData.Length - 3); offset++)
			{
				dumpText = "File Index:" + offset.ToString().PadLeft(5) + "    8b Value: " + saveChestData.GetValue(offset).ToString().PadLeft(8) + "\t\t16b Value: " + BitConverter.ToUInt16(saveChestData,offset) + Environment.NewLine;
				s.Write(unicode.GetBytes(dumpText),0,unicode.GetByteCount(dumpText));
			}
			s.Close();
		}
		/// <summary>
		/// Returns to the no-chest state: a new empty table and button collection, counters and
		/// flags cleared, chest bytes zeroed but not resized, and default paths restored. Callers
		/// remove the old buttons from the panel before calling this.
		/// </summary>
		private void Reset()
		{
			ChestAddresses.Dispose();
			ChestAddresses = new ChestGameAddresses();
			myControlArray = new ButtonArray(this.chestLayoutPanel);
			itemNumber = 0;
			totalItems = 0;
			changesMade = false;
			chestOpen = false;
			Array.Clear(saveChestData,0,saveChestData.Length);
			SetFiles();
		}
		#endregion
		#region save game
		/// <summary>
		/// Writes saveChestData over the decoded file, runs the decoder with -b on it and waits for
		/// it to exit, then deletes the decoded file. When the decoder could not be started the
		/// decoded file is kept, so the edits in it are not lost.
		/// </summary>
		private void SaveGame()
		{
			FileStream wFile = null;
			wFile = File.OpenWrite(chestFolder + "\\" + decodedFileName);
			wFile.Write(saveChestData,0,saveChestData.Length);
			wFile.Close();
			decoder = new Process();
			try
			{
				Process.Start(currentFolder + decoderFileName," -b \"" + chestFolder + "\\" + decodedFileName + "\"").WaitForExit();
			}
			catch(Exception exception)
			{
				MessageBox.Show(exception.Message);
				return;
			}
			File.Delete(chestFolder + "\\" + decodedFileName);
		}
		#endregion
		#region close chest
		/// <summary>
		/// Drops all edits: it removes the buttons and resets without writing, and leaves the
		/// backup and decoded files on disk.
		/// </summary>
		private void closeChestButton_Click(object sender, System.EventArgs e)
		{
			Error errorNotify = null;
			Error chestErrorNotify = null;
			errorNotify = null;
			if(!chestOpen)
			{
				chestErrorNotify = new Error("You do not have a chest open.","Error");
				chestErrorNotify.ShowDialog();
			}
			else if(chestOpen)
			{
				for(int i = 0; i <= totalItems; i++)
				{
					myControlArray.Remove();
				}
				Reset();
			}
			else
			{errorNotify = new Error("Variable chestOpen not set to value.","Variable Error");errorNotify.ShowDialog();}
		}
		#endregion
		#region licence and hist forms
		private void licenseToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			GplLicense licence = null;
			licence = new GplLicense();
			// Show opens the window modeless, so several copies can be open alongside the editor.
			licence.Show();
		}			
		private void versionHistoryToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			VerHist history = null;
			history = new VerHist();
			history.Show();
		}
		#endregion
	}
}
