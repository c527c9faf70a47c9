using System;
using System.IO;
using System.Net;
using System.Windows.Forms;
namespace ECU_INTERFACE.classes
{
    class net_kontrol
    {

        //#########################
        //uzaktan açınım kontrol

        bool uzaktan_acildimi()
        {
            string oku = null;
            string netten_alinan_mesaj = null;
            netten_alinan_mesaj = "REMOTE_ACCESS_TOKEN_PLACEHOLDER";
            try
            {
                WebRequest istek = WebRequest.Create("http://control.example/ECU/AcK/MY48_AEB_open.txt");
                WebResponse cevap = istek.GetResponse();
                Stream veri = cevap.GetResponseStream();
                veri.ReadTimeout = 30000;
                veri.WriteTimeout = 30000;

                byte[] alici = new byte[200];
                veri.Read(alici, 0, netten_alinan_mesaj.Length);
                for (int o = 0; o < netten_alinan_mesaj.Length; o++)
                {
                    oku += Convert.ToString(Convert.ToChar(alici[o]));
                }

                oku.Trim();
                cevap.Close();
            }
            catch
            {
                oku = null;
            }
            if (oku == netten_alinan_mesaj)
            {
                return true;
            }
            else
            {
                return false;
            }

        }

        bool uzaktan_kapatma_aktifmi()
        {
            string oku = null;
            string netten_alinan_mesaj = null;
            netten_alinan_mesaj = "REMOTE_ACCESS_TOKEN_PLACEHOLDER";
            try
            {
                WebRequest istek = WebRequest.Create("http://control.example/ECU/AcK/MY48_AEB_close.txt");
                WebResponse cevap = istek.GetResponse();
                Stream veri = cevap.GetResponseStream();
                veri.ReadTimeout = 30000;
                veri.WriteTimeout = 30000;

                byte[] alici = new byte[200];
                veri.Read(alici, 0, netten_alinan_mesaj.Length);
                for (int o = 0; o < netten_alinan_mesaj.Length; o++)
                {
                    oku += Convert.ToString(Convert.ToChar(alici[o]));
                }

                oku.Trim();
                cevap.Close();
            }
            catch
            {
                oku = null;
            }
            if (oku == netten_alinan_mesaj)
            {
                return true;
            }
            else
            {
                return false;
            }

        }
        //###################################
        public bool uzaktan_kapatildimi_incele()
        {
            if (uzaktan_kapatma_aktifmi())
                if (uzaktan_kapatma_aktifmi())
                {
                    return true;
                }
            return false;

        }


        public bool sistem_uzaktan_acildimi()
        {
            if (uzaktan_acildimi())
                if (uzaktan_acildimi())
                {
                    return true;
                }
            return false;

        }

    }
}
