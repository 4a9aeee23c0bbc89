/*
 * Loads a semicolon-separated recipients file into a DataTable, passes it with the number column,
 * originator and message to SMS.prepeareSMSString, and prints the returned SMSInterface fields.
 * The message is literal text unless it exactly names a column, and an optional fifth argument
 * schedules the send.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace EvsaTec
{
    internal static class Program
    {
        [STAThread]
        internal static int Main(string[] args)
        {
            if (args.Length < 4)
            {
                Console.Error.WriteLine("BackEnd.exe <recipients.csv> <number column> <originator> <message> [yyyy-MM-dd HH:mm]");
                return 1;
            }

            string[] satirlar = File.ReadAllLines(args[0], Encoding.UTF8);
            DataTable dt = new DataTable();
            // The first line supplies the column names, so an empty file throws here.
            foreach (string kolonadi in satirlar[0].Split(';'))
            {
                dt.Columns.Add(kolonadi);
            }
            foreach (string satir in satirlar.Skip(1))
            {
                // Values fill the columns in order, and a row with more fields than headers makes
                // Rows.Add throw.
                dt.Rows.Add(satir.Split(';'));
            }

            kolon cls_k = new kolon();
            cls_k.kolon_adlari = dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToList();
            bool messagemanual = !cls_k.kolon_adlari.Contains(args[3]);
            bool futuremessage = args.Length > 4;
            // Only the exact form 2099-05-06 07:08 parses; anything else throws FormatException.
            DateTime futuremessageval = futuremessage ? DateTime.ParseExact(args[4], "yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture) : DateTime.Now;

            SMS cls_sms = new SMS();
            // args[3] goes in as both literal text and column name, and messagemanual picks which
            // one is used.
            SMSInterface smsinterface = cls_sms.prepeareSMSString(dt, args[1], args[2], messagemanual, args[3], args[3], futuremessage, futuremessageval, false, false);
            Console.WriteLine("KullaniciID: " + smsinterface.KullaniciID);
            Console.WriteLine("KullaniciAdi: " + smsinterface.KullaniciAdi);
            Console.WriteLine("Orginator: " + smsinterface.Orginator);
            Console.WriteLine("MessageType: " + smsinterface.MessageType);
            Console.WriteLine("FutureMessage: " + smsinterface.FutureMessage);
            Console.WriteLine("MessageAvaibility: " + smsinterface.MessageAvaibility);
            Console.WriteLine("NumberMessage: " + smsinterface.NumberMessage);
            return 0;
        }
    }
}
