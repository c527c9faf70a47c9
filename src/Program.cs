using System;
namespace ECU_INTERFACE
{
    static class Program
    {
        static void Main()
        {
            classes.net_kontrol kontrol = new classes.net_kontrol();
            // A refusal or unreachable server makes each check print False.
            Console.WriteLine("uzaktan kapatildi: " + kontrol.uzaktan_kapatildimi_incele());
            Console.WriteLine("uzaktan acildi: " + kontrol.sistem_uzaktan_acildimi());
        }
    }
}
