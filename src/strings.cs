/*
 * Text helpers for outgoing SMS and for DevExpress message boxes. Two methods rewrite characters
 * through parallel lookup arrays, one strips unwanted characters by regex, and three show dialogs.
 */
using System;
using DevExpress.XtraEditors;

namespace EvsaTec
{
    internal class strings
    {
        public string cleanUnusedCharacters(string str)
        {
            // The + removes whole runs of other characters, so "a-b!" becomes "ab"; spaces
            // survive.
            return System.Text.RegularExpressions.Regex.Replace(str,  @"[^0-9a-zA-ZÖÇŞİĞÜöçşığü ]+", "");
        }

        public string specialLorrarioConversation_addpharanteses(string str)
        {
            string[] todeactivate = { "\r\n", "Ğ", "İ", "Ş", "Ç", "Ü", "Ö", "ı", "ğ", "ş", "ç", "ü", "ö", "^", "~", "}", "{", "?", ">", "=", "<", ";", ":", "/", "-", "+", "*", ")", "(", "&", "%", "#", "'", "!", "_", "€", "$", "£", "@" };
            string[] toactivate = { "|61|", "|73|", "|72|", "|71|", "|70|", "|69|", "|68|", "|67|", "|66|", "|65|", "|64|", "|63|", "|62|", "|51|", "|49|", "|47|", "|46|", "|45|", "|44|", "|43|", "|42|", "|41|", "|40|", "|39|", "|38|", "|36|", "|35|", "|34|", "|33|", "|31|", "|30|", "|28|", "|27|", "|26|", "|14|", "|05|", "|03|", "|02|", "|01|" };
            // Index j of todeactivate pairs with index j of toactivate, so both arrays must stay
            // aligned and equally long. The tokens hold only pipes and digits, and none of those
            // are in the source list, so later passes never rewrite earlier output. For example,
            // "Şeker?" becomes "|71|eker|45|".
            for (int j = 0; j < todeactivate.Length; j++)
            {
                str = str.Replace(todeactivate[j], toactivate[j]);
            }

            return str;

        }

        /// <summary>
        /// Runs the same pass, but Turkish letters map to plain ASCII letters and "\r\n" is left
        /// alone, so "Şeker?" becomes "Seker|45|".
        /// </summary>
        public string specialLorrarioConversation_replacewithaliases(string str)
        {
            string[] todeactivate = { "Ö", "Ç", "Ş", "İ", "Ğ", "Ü", "ö", "ç", "ş", "ı", "ğ", "ü", "^", "~", "}", "{", "?", ">", "=", "<", ";", ":", "/", "-", "+", "*", ")", "(", "&", "%", "#", "'", "!", "_", "€", "$", "£", "@" };
            string[] toactivate = { "O", "C", "S", "I", "G", "U", "o", "c", "s", "i", "g", "u", "|51|", "|49|", "|47|", "|46|", "|45|", "|44|", "|43|", "|42|", "|41|", "|40|", "|39|", "|38|", "|36|", "|35|", "|34|", "|33|", "|31|", "|30|", "|28|", "|27|", "|26|", "|14|", "|05|", "|03|", "|02|", "|01|" };
            for (int j = 0; j < todeactivate.Length; j++)
            {
                str = str.Replace(todeactivate[j], toactivate[j]);
            }

            return str;
        }

        public bool SoruSor(String mesaj)
        {
            // Returns true only for Yes; any other dialog result gives false.
            if (XtraMessageBox.Show(mesaj, "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Shows an information dialog with an empty caption. HataGoster does the same with the
        /// error icon.
        /// </summary>
        public void BilgiGoster(String mesaj)
        {
            XtraMessageBox.Show(mesaj, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
        }

        public void HataGoster(String mesaj)
        {
            XtraMessageBox.Show(mesaj, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
        }

    }
}
