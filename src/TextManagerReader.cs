/*
 * Presents a TextManager's characters as a TextReader, so any code that expects a reader can
 * consume them; each method checks the manager's Available count before fetching from it.
 */
using System.IO;

namespace RENSAREN.IO.DataBag
{
    public class TextManagerReader:TextReader
    {
        private TextManager manager;
        internal TextManagerReader(TextManager manager)
        {
            this.manager = manager;
        }

        public override int Peek()
        {
            int i= 0;
            if (manager.Available == 0)
            {
                i=-1;
            } else
            {
                // Looks up the character at the manager's current Position through its indexer,
                // without calling Get.
                i = manager[(int)manager.Position];
            }
            return i;
        }
        public override int Read()
        {
            int i = -1;
            if (manager.Available>0)
            {
                i=manager.Get();
            }
            return i;
        }
        public override int Read(char[] buffer, int offset, int count)
        {
            // Asks for no more than is available: with count 10 and Available 4, Get copies 4
            // characters; with nothing available it returns 0.
            int result = count;
            if (count>manager.Available)
            {
                result = (int)manager.Available;
            }
            if (result > 0)
            {
                manager.Get(buffer, offset, result);
            }
            return result;
        }
    }
}
