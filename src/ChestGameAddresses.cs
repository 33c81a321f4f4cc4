/*
 * The parsed table of one chest: where the item count and the file-length field stand, where the
 * item records begin, and one ChestItem per record. Form1 fills it in ReadDataToClass.
 */
namespace Sacred2ItemEditor
{
    public class ChestGameAddresses
    {
        /// <summary>
        /// Offset of the 16-bit item count; ItemInterface tells the game version from it.
        /// </summary>
        public int starterPositionItems;
        public ChestAddress fileLength = new ChestAddress();
        public ChestAddress totalItems = new ChestAddress();
        public ChestItem[] ChestItemArray;

        /// <summary>
        /// Lets go of the item table before the object is dropped.
        /// </summary>
        public void Dispose()
        {
            ChestItemArray = null;
        }
    }
}
