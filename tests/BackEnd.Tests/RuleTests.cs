/*
 * Checks number validation, three text conversions, the times, type and account that SMSInterface
 * derives, and how prepeareSMSString applies its future and Turkish flags.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using EvsaTec;
using Xunit;

public class RuleTests
{
    /// <summary>
    /// Layout of FutureMessage and MessageAvaibility, parsed back here to compare times.
    /// </summary>
    private const string Bicim = "yyyy-MM-dd HH:mm:ss";

    /// <summary>
    /// 0532 111 22 leaves nine digits and 0532abc2233 leaves eight, so neither passes the ten-digit
    /// check and both give 0.
    /// </summary>
    [Theory]
    [InlineData("05321112233", 5321112233)]
    [InlineData("+90 (532) 111-22-33", 5321112233)]
    [InlineData("5321112233", 5321112233)]
    [InlineData("0212 555 44 33", 0)]
    [InlineData("0532 111 22", 0)]
    [InlineData("0532abc2233", 0)]
    [InlineData("", 0)]
    public void GsmNumbersAreValidated(string number, long expected)
    {
        Assert.Equal(expected, new gsmnumber().validatenumber(number));
    }

    [Fact]
    public void StringConversions()
    {
        strings cls_str = new strings();
        Assert.Equal("|61||73||72||71||70||69||68||67||66||65||64||63||62| |01||03||26|",
            cls_str.specialLorrarioConversation_addpharanteses("\r\nĞİŞÇÜÖığşçüö @$!"));
        Assert.Equal("OCSIGUocsigu |46||47||38|",
            cls_str.specialLorrarioConversation_replacewithaliases("ÖÇŞİĞÜöçşığü {}-"));
        Assert.Equal("Şöyle 12 İyi gün", cls_str.cleanUnusedCharacters("Şöyle, 12 (İyi) gün!?"));
    }

    [Fact]
    public void SMSInterfaceSetsTimesTypeAndAccount()
    {
        // Settings are shared static state, and the values set here come back through the account
        // properties.
        EvsaTec.Properties.Settings.Default.userid = "42";
        EvsaTec.Properties.Settings.Default.kullanici = "evsa";
        EvsaTec.Properties.Settings.Default.sifre = "gizli";
        List<SMSMessageInterface> bos = new List<SMSMessageInterface>();

        // A past date with true is expected to yield about the current time, available sixteen
        // hours later, with type Normal.
        SMSInterface gecmis = new SMSInterface("EVSATEC", true, DateTime.Now.AddDays(-1), bos);
        DateTime simdi = DateTime.ParseExact(gecmis.FutureMessage, Bicim, CultureInfo.InvariantCulture);
        Assert.InRange(simdi, DateTime.Now.AddMinutes(-1), DateTime.Now);
        Assert.Equal(simdi.AddHours(16).ToString(Bicim), gecmis.MessageAvaibility);
        Assert.Equal("Normal", gecmis.MessageType);
        Assert.Equal(new[] { "42", "evsa", "gizli" }, new[] { gecmis.KullaniciID, gecmis.KullaniciAdi, gecmis.KullaniciSifre });

        DateTime ileri = new DateTime(2099, 5, 6, 7, 8, 0);
        // With false the given time stays, so 07:08 plus sixteen hours gives 23:08, and the type
        // is Turkce.
        SMSInterface gelecek = new SMSInterface("EVSATEC", false, ileri, bos);
        Assert.Equal("2099-05-06 07:08:00", gelecek.FutureMessage);
        Assert.Equal("2099-05-06 23:08:00", gelecek.MessageAvaibility);
        Assert.Equal("Turkce", gelecek.MessageType);
    }

    [Fact]
    public void PrepeareSMSStringFollowsFutureAndTurkishFlags()
    {
        System.Data.DataTable dt = new System.Data.DataTable();
        dt.Columns.Add("Telefon");
        dt.Columns.Add("Not");
        dt.Rows.Add("05321112233", "Çok iyi");
        // With the future flag false, FutureMessage falls at now despite the 2099 date, and the
        // ninth argument true turns Ç into C.
        SMSInterface sms = new SMS().prepeareSMSString(dt, "Telefon", "EVSATEC", false, "", "Not", false, new DateTime(2099, 5, 6, 7, 8, 0), true, false);
        Assert.Equal("{[5321112233][Cok iyi]}", sms.NumberMessage);
        Assert.InRange(DateTime.ParseExact(sms.FutureMessage, Bicim, CultureInfo.InvariantCulture), DateTime.Now.AddMinutes(-1), DateTime.Now);
    }
}
