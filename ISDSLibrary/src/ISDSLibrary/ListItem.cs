/*
 * Pairs display text with any value; ToString returns Text, so anything formatting the item shows
 * the text.
 */
using System;

namespace ISDSLibrary
{
    public class ListItem
    {
        public string Text;
        public Object Value;

        public ListItem(string text, Object value)
        {
            this.Text = text;
            this.Value = value;
        }        

        public override string ToString()
        {
            return this.Text;
        }
    }
}
