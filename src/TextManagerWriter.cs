/*
 * Routes TextWriter output into a TextManager through its Put methods and reports the manager's
 * Encoding as the writer's own.
 */
using System.IO;
using System.Text;

namespace RENSAREN.IO.DataBag
{
    public class TextManagerWriter:TextWriter
    {
        private TextManager manager;
        internal TextManagerWriter(TextManager manager) 
        {
            this.manager = manager;
        }
        /// <summary>
        /// Other TextWriter overloads, such as Write(string), end up in these two overrides.
        /// </summary>
        public override void Write(char[] buffer, int index, int count)
        {
            manager.Put(buffer, index, count);
        }
        public override void Write(char value)
        {
            manager.Put(value);
        }
        public override Encoding Encoding
        {
            get { return manager.Encoding; }
        }
    }
}
