/*
 * One field of the decoded chest: the byte offset where it stands and the value read there.
 */
namespace Sacred2ItemEditor
{
    public class ChestAddress
    {
        /// <summary>
        /// Offset into the decoded chest bytes.
        /// </summary>
        public int Position;
        /// <summary>
        /// Value read at Position; an int, so four-byte fields fit.
        /// </summary>
        public int Value;
    }
}
