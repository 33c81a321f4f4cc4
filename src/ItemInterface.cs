/*
 * Fills the dialog from one entry of the chest's item array and writes the user's edits back to
 * that same entry. The constructor maps difficulty values 0–4 and colour values 0–15 onto one
 * checked radio button each, loads the count, slot index, id, type and level into spin boxes, and
 * picks a version label from starterPositionItems. It keeps the chest and the index so
 * saveButton_Click can apply the reverse mapping to that entry. Every button closes the form, and
 * each carries a DialogResult (Yes, No, OK) that tells the caller which one was pressed.
 */
using System;
using System.Windows.Forms;

namespace Sacred2ItemEditor
{
    public partial class ItemInterface : Form
    {
        /// <summary>
        /// Position in ChestItemArray of the item being edited; set by the constructor and used by
        /// saveButton_Click to find the entry to overwrite.
        /// </summary>
        private short itemNumber;
        /// <summary>
        /// Chest whose item entry saveButton_Click writes through; held from construction.
        /// </summary>
        private ChestGameAddresses chestAddresses;

        /// <summary>
        /// index is used directly as an array position with no range check, so it must be a valid
        /// slot in ChestItemArray.
        /// </summary>
        public ItemInterface(ChestGameAddresses chest, short index)
        {
            InitializeComponent();
            // Difficulty values 0 to 4 map in order to Bronze, Silver, Gold, Platinum and Niobium,
            // and save writes the same numbers back. Any other value shows a message and leaves no
            // difficulty button checked, so a later save also reports an error and keeps the
            // stored difficulty.
            switch (chest.ChestItemArray[index].itemBSGPN.Value)
            {
                case 0:
                    this.radioButtonBronze.Checked = true;
                    break;
                case 1:
                    this.radioButtonSilver.Checked = true;
                    break;
                case 2:
                    this.radioButtonGold.Checked = true;
                    break;
                case 3:
                    this.radioButtonPlatinum.Checked = true;
                    break;
                case 4:
                    this.radioButtonNiobium.Checked = true;
                    break;
                default:
                    MessageBox.Show("Error in Item Interface" + Environment.NewLine + "Cannot find the difficulty level of the specified item");
                    break;
            }

            // Colour values run Grey (0), White 1–4 (1–4), Blue 1–4 (5–8), Yellow 1–4 (9–12), Gold
            // 1–2 (13–14), Orange (15). For example, 7 checks Blue Level 3. An out-of-range value
            // leaves no colour checked, which matters in the same way as for difficulty.
            switch (chest.ChestItemArray[index].itemColour.Value)
            {
                case 0:
                    this.colourGreyRadioButton.Checked = true;
                    break;
                case 1:
                    this.colourWhite1RadioButton.Checked = true;
                    break;
                case 2:
                    this.colourWhite2RadioButton.Checked = true;
                    break;
                case 3:
                    this.colourWhite3RadioButton.Checked = true;
                    break;
                case 4:
                    this.colourWhite4RadioButton.Checked = true;
                    break;
                case 5:
                    this.colourBlue1RadioButton.Checked = true;
                    break;
                case 6:
                    this.colourBlue2RadioButton.Checked = true;
                    break;
                case 7:
                    this.colourBlue3RadioButton.Checked = true;
                    break;
                case 8:
                    this.colourBlue4RadioButton.Checked = true;
                    break;
                case 9:
                    this.colourYellow1RadioButton.Checked = true;
                    break;
                case 10:
                    this.colourYellow2RadioButton.Checked = true;
                    break;
                case 11:
                    this.colourYellow3RadioButton.Checked = true;
                    break;
                case 12:
                    this.colourYellow4RadioButton.Checked = true;
                    break;
                case 13:
                    this.colourGold1RadioButton.Checked = true;
                    break;
                case 14:
                    this.colourGold2RadioButton.Checked = true;
                    break;
                case 15:
                    this.colourOrangeRadioButton.Checked = true;
                    break;
                default:
                    MessageBox.Show("Error in Item Interface" + Environment.NewLine + "Cannot find the colour of the specified item");
                    break;
            }

            // NumericUpDown.Value is a decimal, so each stored value is widened to it. Setting
            // Value outside a control's Minimum and Maximum throws ArgumentOutOfRangeException.
            // The allowed ranges are count 1–20, slot index 0–312, id and type 0–20000, and level
            // 1–255. For example, a stored level of 0 throws when it is assigned to levelUpDown.
            this.itemNumberUpDown.Value = chest.ChestItemArray[index].numberOfItemsInSlot.Value;
            this.chestIndexUpDown.Value = index;
            this.itemIdUpDown.Value = chest.ChestItemArray[index].itemId.Value;
            this.itemTypeUpDown.Value = chest.ChestItemArray[index].itemType.Value;
            this.levelUpDown.Value = chest.ChestItemArray[index].itemLevel.Value;

            // Only these two starterPositionItems values are recognised; any other value falls
            // through to "Unknown version".
            if( chest.starterPositionItems == 0x103 )
            {
                this.gameVersionTextBox.Text = "2.34";
            }
            else if( chest.starterPositionItems == 0x10e )
            {
                this.gameVersionTextBox.Text = "2.43 or greater";
            }
            else
            {
                this.gameVersionTextBox.Text = "Unknown version";
            }

            // Both are for display only. saveButton_Click never reads chestIndexUpDown, so the
            // slot that gets written is always the original index.
            this.gameVersionTextBox.Enabled = false;
            this.chestIndexUpDown.Enabled = false;

            this.itemNumber = index;
            this.chestAddresses = chest;
        }

        /// <summary>
        /// The four numeric fields are written first, then difficulty, then colour. If no radio
        /// button is checked in a group, that field keeps its old value while the fields already
        /// written stay changed. Convert.ToInt16 cannot overflow here because every control's
        /// maximum is at most 20000.
        /// </summary>
        private void saveButton_Click(object sender, EventArgs e)
        {
            // Attribute variables
            this.chestAddresses.ChestItemArray[this.itemNumber].itemId.Value = Convert.ToInt16(this.itemIdUpDown.Value);
            this.chestAddresses.ChestItemArray[this.itemNumber].itemType.Value = Convert.ToInt16(this.itemTypeUpDown.Value);
            this.chestAddresses.ChestItemArray[this.itemNumber].itemLevel.Value = Convert.ToInt16(this.levelUpDown.Value);
            this.chestAddresses.ChestItemArray[this.itemNumber].numberOfItemsInSlot.Value = Convert.ToInt16(this.itemNumberUpDown.Value);

            // Difficulty
            if (this.radioButtonBronze.Checked == true) this.chestAddresses.ChestItemArray[this.itemNumber].itemBSGPN.Value = 0;
            else if (this.radioButtonSilver.Checked == true) this.chestAddresses.ChestItemArray[this.itemNumber].itemBSGPN.Value = 1;
            else if (this.radioButtonGold.Checked == true) this.chestAddresses.ChestItemArray[this.itemNumber].itemBSGPN.Value = 2;
            else if (this.radioButtonPlatinum.Checked == true) this.chestAddresses.ChestItemArray[this.itemNumber].itemBSGPN.Value = 3;
            else if (this.radioButtonNiobium.Checked == true) this.chestAddresses.ChestItemArray[this.itemNumber].itemBSGPN.Value = 4;
            else MessageBox.Show("Error in Save Item Interface" + Environment.NewLine + "Cannot find the difficulty level of the specified item");

            // Colour
            if (this.colourGreyRadioButton.Checked == true) this.chestAddresses.ChestItemArray[this.itemNumber].itemColour.Value = 0;
            else if (this.colourWhite1RadioButton.Checked == true) this.chestAddresses.ChestItemArray[this.itemNumber].itemColour.Value = 1;
            else if (this.colourWhite2RadioButton.Checked == true) this.chestAddresses.ChestItemArray[this.itemNumber].itemColour.Value = 2;
            else if (this.colourWhite3RadioButton.Checked == true) this.chestAddresses.ChestItemArray[this.itemNumber].itemColour.Value = 3;
            else if (this.colourWhite4RadioButton.Checked == true) this.chestAddresses.ChestItemArray[this.itemNumber].itemColour.Value = 4;
            else if (this.colourBlue1RadioButton.Checked == true) this.chestAddresses.ChestItemArray[this.itemNumber].itemColour.Value = 5;
            else if (this.colourBlue2RadioButton.Checked == true) this.chestAddresses.ChestItemArray[this.itemNumber].itemColour.Value = 6;
            else if (this.colourBlue3RadioButton.Checked == true) this.chestAddresses.ChestItemArray[this.itemNumber].itemColour.Value = 7;
            else if (this.colourBlue4RadioButton.Checked == true) this.chestAddresses.ChestItemArray[this.itemNumber].itemColour.Value = 8;
            else if (this.colourYellow1RadioButton.Checked == true) this.chestAddresses.ChestItemArray[this.itemNumber].itemColour.Value = 9;
            else if (this.colourYellow2RadioButton.Checked == true) this.chestAddresses.ChestItemArray[this.itemNumber].itemColour.Value = 10;
            else if (this.colourYellow3RadioButton.Checked == true) this.chestAddresses.ChestItemArray[this.itemNumber].itemColour.Value = 11;
            else if (this.colourYellow4RadioButton.Checked == true) this.chestAddresses.ChestItemArray[this.itemNumber].itemColour.Value = 12;
            else if (this.colourGold1RadioButton.Checked == true) this.chestAddresses.ChestItemArray[this.itemNumber].itemColour.Value = 13;
            else if (this.colourGold2RadioButton.Checked == true) this.chestAddresses.ChestItemArray[this.itemNumber].itemColour.Value = 14;
            else if (this.colourOrangeRadioButton.Checked == true) this.chestAddresses.ChestItemArray[this.itemNumber].itemColour.Value = 15;
            else MessageBox.Show("Error in Save Item Interface" + Environment.NewLine + "Cannot find the colour of the specified item");

            // Closing through a button whose DialogResult is Yes tells the caller the changes were
            // applied.
            this.Close();
        }

        /// <summary>
        /// Nothing is written, so every edit made in the controls is dropped; the caller sees
        /// DialogResult.No.
        /// </summary>
        private void discardButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// No chest data is written here either. The form closes with DialogResult.OK, and any
        /// export has to be handled by the caller.
        /// </summary>
        private void exportButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The designer wires this handler, but it is empty because all setup happens in the
        /// constructor.
        /// </summary>
        private void ItemInterface_Load(object sender, EventArgs e)
        {

        }
    }
}
