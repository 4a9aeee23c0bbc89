/*
 * Carries the account identifier, name and secret that getCredinals reads from settings. Each
 * property wraps its private field without checks, so null or empty values pass through unchanged.
 */
namespace EvsaTec
{
    public class user
    {
        private string _kullaniciid;
        private string _kullaniciad;
        private string _kullanicisf;

        public string Kullaniciid
        {
            get { return _kullaniciid; }
            set { _kullaniciid = value; }
        }

        public string Kullaniciad
        {
            get { return _kullaniciad; }
            set { _kullaniciad = value; }
        }

        public string Kullanicisf
        {
            get { return _kullanicisf; }
            set { _kullanicisf = value; }
        }
    }
}
