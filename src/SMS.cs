/*
 * Turns each row of a DataTable into an SMSInterface batch. Each number cell goes through
 * gsmnumber.validatenumber, and rows scoring zero or less are dropped. The text comes from a
 * template or from a column, is rewritten by the strings class, and is then paired with the
 * number.
 */
using System.Linq;

namespace EvsaTec
{
    internal class SMS
    {
        public SMSInterface prepeareSMSString(System.Data.DataTable dt, string numbercol, string orginator, bool messagemanual, string manuelmessage, string messagecol, bool futuremessage, System.DateTime futuremessageval, bool shiftturkish, bool shiftunicode)
        {
            System.Collections.Generic.List<SMSMessageInterface> numbermessage = new System.Collections.Generic.List<SMSMessageInterface>(); 
            foreach (System.Data.DataRow row in dt.Rows)
            {
                gsmnumber cls_gnmber = new gsmnumber();
                long gnumber = cls_gnmber.validatenumber(row[numbercol].ToString());
                if (gnumber > 0)
                {
                    string number = gnumber.ToString();
                    string message = "";
                    if (messagemanual)
                    {
                        kolon cls_k = new kolon();
                        message = manuelmessage;
                        // Each name in kolon_adlari that appears in the template as {name} is
                        // replaced by that row's cell, so "Hi {ad}" with cell "Ali" gives "Hi
                        // Ali". row[col_n] throws if the table lacks that column.
                        message = cls_k.kolon_adlari.Aggregate(message, (current, col_n) => current.Replace("{" + col_n + "}", row[col_n].ToString()));
                    }
                    else
                    {
                        message = row[messagecol].ToString();
                    }

                    strings cls_str = new strings();
                    // With shiftturkish on, Turkish letters become plain letters; otherwise they
                    // become pipe tokens.
                    message = shiftturkish ? cls_str.specialLorrarioConversation_replacewithaliases(message) : cls_str.specialLorrarioConversation_addpharanteses(message);
                    numbermessage.Add(new SMSMessageInterface(number, message));
                }
            }

            // Without a future send, the current time is passed. shiftunicode fills the
            // constructor's message-type flag.
            return new SMSInterface(orginator, shiftunicode, futuremessage ? futuremessageval : System.DateTime.Now, numbermessage);
        }
    }

}
