/*
 * Appends characters to one growing buffer through Put and hands them out through Get from a
 * single read position kept on the manager. Readers and writers it creates are each bound to this
 * same instance.
 */
using System.Text;

namespace RENSAREN.IO.DataBag
{
    public class TextManager
    {
        private StringBuilder text = new StringBuilder();
        public long Position { get; private set; }
        /// <summary>
        /// Characters appended but not yet taken: with 5 appended and 2 read, this is 3.
        /// </summary>
        public long Available { get { return text.Length - Position; } }
        public char this[int index] { get { return text[index]; } }
        public Encoding Encoding { get { return Encoding.Unicode; } }
        public char Get()
        {
            // The post-increment returns the character at the read position and then moves past
            // it. Check Available first, because the indexer throws once the end is reached.
            return text[(int)Position++];
        }
        public void Get(char[] buffer, int offset, int count)
        {
            // Copies before advancing, so count must not exceed Available.
            text.CopyTo((int)Position, buffer, offset, count);
            Position += count;
        }
        public void Put(char value)
        {
            text.Append(value);
        }
        public void Put(char[] buffer, int index, int count)
        {
            text.Append(buffer, index, count);
        }
        public TextManagerReader GetReader()
        {
            return new TextManagerReader(this);
        }
        public TextManagerWriter GetWriter()
        {
            return new TextManagerWriter(this);
        }
    }
}
