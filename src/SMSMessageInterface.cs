/*
 * Holds one recipient number and its message text, as built by SMS.prepeareSMSString and read back
 * by SMSInterface when it serialises the batch.
 */
namespace EvsaTec
{
    public class SMSMessageInterface
    {
        private string _messagenumber;
        private string _message;
        public string Number
        {
            get { return _messagenumber; }
            set { _messagenumber = value; }
        }

        public string Message
        {
            get { return _message; }
            set { _message = value; }
        }

        public SMSMessageInterface(string number, string message)
        {
            Number = number;
            Message = message;
        }
    }
}
