/*
 * Reduces a phone string to its digits and returns them as a ten-digit number starting with 5, or
 * 0 if it does not fit.
 */
using System.Linq;

namespace EvsaTec
{
    public class gsmnumber
    {
        public long validatenumber(string number)
        {
            string rakamlar = new string(number.Where(c => c >= '0' && c <= '9').ToArray());
            // For example, +90 (532) 111-22-33 gives 905321112233, which loses its 90 to become
            // 5321112233.
            if (rakamlar.Length == 12 && rakamlar.StartsWith("90"))
            {
                rakamlar = rakamlar.Substring(2);
            }
            else if (rakamlar.Length == 11 && rakamlar.StartsWith("0"))
            {
                rakamlar = rakamlar.Substring(1);
            }

            if (rakamlar.Length == 10 && rakamlar[0] == '5')
            {
                return long.Parse(rakamlar);
            }

            return 0;
        }
    }
}
