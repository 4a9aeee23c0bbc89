/*
 * Runs Main end to end on a temporary file with two mobile numbers and one invalid one, capturing
 * standard output to check the NumberMessage line.
 */
using System;
using System.IO;
using System.Linq;
using EvsaTec;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ProgramTests
{
    private static string Run(string message)
    {
        string path = Path.GetTempFileName();
        File.WriteAllText(path, "Ad;Telefon;Not\nAyşe;0532 111 22 33;Öğün (saat 12:00)\nMehmet;+90 (533) 444-55-66;İyi günler!\nHatalı;12345;x\n");
        TextWriter eski = Console.Out;
        StringWriter cikti = new StringWriter();
        Console.SetOut(cikti);
        try
        {
            Assert.Equal(0, Program.Main(new[] { path, "Telefon", "EVSATEC", message }));
        }
        finally
        {
            // Restoring output in finally keeps a failed assertion from leaving the console
            // redirected.
            Console.SetOut(eski);
            File.Delete(path);
        }
        // Single fails unless exactly one such line exists, and TrimEnd drops the carriage return
        // of Windows line ends.
        return cikti.ToString().Split('\n').Single(l => l.StartsWith("NumberMessage: ")).TrimEnd('\r');
    }

    [Fact]
    public void TemplateIsFilledForEachValidRow()
    {
        Assert.Equal("NumberMessage: {[5321112233][Say|67|n Ay|65|e, indirim |30|20|26|]}{[5334445566][Say|67|n Mehmet, indirim |30|20|26|]}",
            Run("Sayın {Ad}, indirim %20!"));
    }

    [Fact]
    public void MessageIsTakenFromTheNamedColumn()
    {
        Assert.Equal("NumberMessage: {[5321112233][|68||66||63|n |33|saat 12|40|00|34|]}{[5334445566][|72|yi g|63|nler|26|]}",
            Run("Not"));
    }
}
