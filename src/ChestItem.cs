/*
 * One item record of the chest. Every field is created with the item, so ReadDataToClass can set
 * its Position and Value straight away.
 */
namespace Sacred2ItemEditor
{
    public class ChestItem
    {
        public ChestAddress xPos = new ChestAddress();
        public ChestAddress yPos = new ChestAddress();
        public ChestAddress xSize = new ChestAddress();
        public ChestAddress ySize = new ChestAddress();
        public ChestAddress numberOfItemsInSlot = new ChestAddress();
        public ChestAddress itemLength = new ChestAddress();
        public ChestAddress itemLevel = new ChestAddress();
        public ChestAddress itemColour = new ChestAddress();
        public ChestAddress itemBSGPN = new ChestAddress();
        public ChestAddress itemId = new ChestAddress();
        public ChestAddress itemType = new ChestAddress();
        public ChestAddress numberOfSocketsInItem = new ChestAddress();
        /// <summary>
        /// First and last byte of the whole record, which may start before the located base.
        /// </summary>
        public int realStartPosition;
        public int realEndPosition;
        /// <summary>
        /// Sized by ReadDataToClass to the record's socket count.
        /// </summary>
        public ChestAddress[] ChestItemSocketsArray;
    }
}
