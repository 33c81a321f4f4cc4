/*
 * The item buttons on the chest grid. Each button sits at its item's cell and spans its item's
 * size; its Tag is its 1-based number, which ClickHandler turns into the index of the item.
 */
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace Sacred2ItemEditor
{
    public class ButtonArray : CollectionBase
    {
        private readonly TableLayoutPanel hostPanel;

        public ButtonArray(TableLayoutPanel host)
        {
            hostPanel = host;
        }

        /// <summary>
        /// A cell is 30 pixels and a button keeps the default 3-pixel margin on each side, so it
        /// is 30 x span - 6 pixels each way. PreferredSize is held to that size too, because
        /// ReadDataToClass reads the span back from it.
        /// </summary>
        public Button AddNewButton(short xPos, short yPos, short xSize, short ySize, short quantity)
        {
            Button aButton = new Button();
            this.List.Add(aButton);
            aButton.Tag = this.Count;
            aButton.Text = quantity.ToString();
            aButton.BackColor = SystemColors.ButtonFace;
            aButton.Size = new Size(30 * xSize - 6, 30 * ySize - 6);
            aButton.MinimumSize = aButton.Size;
            aButton.MaximumSize = aButton.Size;
            hostPanel.Controls.Add(aButton, xPos, yPos);
            hostPanel.SetColumnSpan(aButton, xSize);
            hostPanel.SetRowSpan(aButton, ySize);
            return aButton;
        }

        public Button this[int index]
        {
            get { return (Button)this.List[index]; }
        }

        /// <summary>
        /// Takes the last button away; with none left it does nothing.
        /// </summary>
        public void Remove()
        {
            if (this.Count > 0)
                RemoveButton(this.Count - 1);
        }

        public void RemoveButton(int index)
        {
            hostPanel.Controls.Remove(this[index]);
            this.List.RemoveAt(index);
        }
    }
}
