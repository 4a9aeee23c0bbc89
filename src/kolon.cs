/*
 * Holds column names in a static field, so every kolon instance reads and replaces one shared
 * list.
 */
using System.Collections.Generic;

namespace EvsaTec
{
    public class kolon
    {
        private static List<string> _kolon_adlari = new List<string>();

        public List<string> kolon_adlari
        {
            get { return _kolon_adlari; }
            set { _kolon_adlari = value; }
        }
    }
}
