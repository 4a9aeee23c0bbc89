/*
 * Builds one send request for the SMS service. The constructor pulls account credentials from
 * kullanicidetay, sets the message type, clamps the send time and derives an availability end. It
 * also serialises every number–message pair into NumberMessage, while the list itself stays
 * reachable through the SMSMessageInterface property.
 */
using System;

namespace EvsaTec
{
    public class SMSInterface
    {
        private string _kullaniciid;
        private string _kullaniciad;
        private string _kullanicisifre;
        private string _orginator;
        private string _messagetype;
        private string _futuremessage;
        private string _messageavaibility;
        private string _numbermessage;
        private System.Collections.Generic.List<SMSMessageInterface> _smsmessage;

        public string KullaniciID
        {
            get { return _kullaniciid; }
            set { _kullaniciid = value; }
        }

        public string KullaniciAdi
        {
            get { return _kullaniciad; }
            set { _kullaniciad = value; }
        }

        public string KullaniciSifre
        {
            get { return _kullanicisifre; }
            set { _kullanicisifre = value; }
        }

        public string Orginator
        {
            get { return _orginator; }
            set { _orginator = value; }
        }

        public string MessageType
        {
            get { return _messagetype; }
            set { _messagetype = value; }
        }

        public string FutureMessage
        {
            get { return _futuremessage; }
            set { _futuremessage = value; }
        }

        public string MessageAvaibility
        {
            get { return _messageavaibility; }
            set { _messageavaibility = value; }
        }

        public string NumberMessage
        {
            get { return _numbermessage; }
            set { _numbermessage = value; }
        }

        public System.Collections.Generic.List<SMSMessageInterface> SMSMessageInterface
        {
            get { return _smsmessage; }
            set { _smsmessage = value; }
        }

        /// <summary>
        /// The caller must pass a non-null list, because the foreach below throws otherwise.
        /// </summary>
        public SMSInterface(string orginator, bool messagetype, DateTime futuremessage, System.Collections.Generic.List<SMSMessageInterface> numbermessage)
        {
            kullanicidetay cls_user = new kullanicidetay();
            user usr = cls_user.getCredinals();
            KullaniciID = usr.Kullaniciid;
            KullaniciAdi = usr.Kullaniciad;
            KullaniciSifre = usr.Kullanicisf;
            Orginator = orginator;
            // True yields "Normal" and false yields "Turkce"; SMS.prepeareSMSString passes its
            // shiftunicode flag here.
            MessageType = messagetype ? "Normal" : "Turkce";
            // A send time already in the past is moved to now, so FutureMessage is never earlier
            // than the moment of construction.
            if (futuremessage < System.DateTime.Now)
            {
                futuremessage = System.DateTime.Now;
            }
            FutureMessage = futuremessage.ToString("yyyy-MM-dd HH:mm:ss");
            // The availability end is 16 hours after the clamped send time, so a send at 09:30
            // gives 01:30 on the next day.
            MessageAvaibility = futuremessage.AddHours(16).ToString("yyyy-MM-dd HH:mm:ss");
            this.SMSMessageInterface = numbermessage;
            foreach (SMSMessageInterface smsmessage in numbermessage)
            {
                // NumberMessage starts null, and concatenation treats null as empty, so the pair
                // 123/"hi" gives "{[123][hi]}". With an empty list, NumberMessage stays null.
                NumberMessage += "{[" + smsmessage.Number + "][" + smsmessage.Message + "]}";
            }
       }

    }
}
