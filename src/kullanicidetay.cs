/*
 * Builds a user from the saved application settings userid, kullanici and sifre, reading them
 * again on each call.
 */
namespace EvsaTec
{
    public class kullanicidetay
    {
        public user getCredinals()
        {
            user usr = new user();
            usr.Kullaniciid = Properties.Settings.Default.userid;
            usr.Kullaniciad = Properties.Settings.Default.kullanici;
            usr.Kullanicisf = Properties.Settings.Default.sifre;
            return usr;
        }
    }
}
