using System;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using ECU_INTERFACE.classes;
using Xunit;

public class net_kontrol_testleri
{
    // The check's fixed URL goes through a loopback proxy: this listener,
    // which plays the control server and always refuses.
    static bool reddeden_sunucuya_sor(Func<net_kontrol, bool> kontrol, out string istenen)
    {
        HttpListener sunucu = new HttpListener();
        sunucu.Prefixes.Add("http://*:8932/");
        // Started before the check runs, so the proxied request finds a listener.
        sunucu.Start();
        WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:8932");
        Task<string> yol = Task.Run(() =>
        {
            HttpListenerContext istek = sunucu.GetContext();
            byte[] govde = Encoding.ASCII.GetBytes("kapali");
            istek.Response.OutputStream.Write(govde, 0, govde.Length);
            istek.Response.Close();
            // Through a proxy the request carries the full URL, so this is the check's path.
            return istek.Request.Url.AbsolutePath;
        });
        bool sonuc = kontrol(new net_kontrol());
        sunucu.Stop();
        // Blocks until the listener thread has served its one request.
        istenen = yol.Result;
        return sonuc;
    }

    [Fact]
    public void uzaktan_acma_reddedilince_false()
    {
        Assert.False(reddeden_sunucuya_sor(k => k.sistem_uzaktan_acildimi(), out string istenen));
        Assert.Equal("/ECU/AcK/MY48_AEB_open.txt", istenen);
    }

    [Fact]
    public void uzaktan_kapatma_reddedilince_false()
    {
        Assert.False(reddeden_sunucuya_sor(k => k.uzaktan_kapatildimi_incele(), out string istenen));
        Assert.Equal("/ECU/AcK/MY48_AEB_close.txt", istenen);
    }

    [Fact]
    public void sunucu_yoksa_false_ve_hata_yok()
    {
        // Nothing listens on 8933, so the request fails; the check must return false rather than
        // throw.
        WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:8933");
        Assert.False(new net_kontrol().sistem_uzaktan_acildimi());
    }
}
