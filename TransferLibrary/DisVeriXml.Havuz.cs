/*
 * Sends the policies collected by a transfer run to the pool service and reports progress through
 * the same service's log operation. veriTabanınaYolla posts the whole policeler list in one
 * asynchronous call. HavuzEkleTamamlandi runs on a worker thread when that call ends, adds the
 * saved count to IsKaydedilen and advances barDurum. LogYaz stamps each message with SirketAdi and
 * PerID and sends it without waiting. All calls read epPolice, perKullanici and perSifre at the
 * time they are made.
 */
namespace TransferLibrary
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel;
    using HtmlAgilityPack;
    using Microsoft.Office.Interop.Excel;
    using BeltaVik;
    using TransferLibrary.ServicePolice;

    public partial class DisVeriXml
    {
        /// <summary>
        /// isOkunan and isTransfer only feed the log texts here, while IsKaydedilen accumulates
        /// across completed batches.
        /// </summary>
        public int isOkunan;
        public int isTransfer;
        public int IsKaydedilen;
        public tbar.BarDurum barDurum = new tbar.BarDurum();
        public List<PoliceSurrogate> policeler = new List<PoliceSurrogate>();
        /// <summary>
        /// Şirketler ve acente kodları; çağıran program doldurur.
        /// </summary>
        public List<PoliceSirketlerSurragate> sirketler = new List<PoliceSirketlerSurragate>();
        public List<string> hataliPoliceler = new List<string>();
        public string hataKlasoru = string.Empty;
        public EndpointAddress epPolice;
        public string perKullanici = string.Empty;
        public string perSifre = string.Empty;
        public int PerID;
        public string SirketAdi = string.Empty;

        private string sirketKoduGetir(string sirketAdi)
        {
            return new tZurich().SirketAl2(sirketAdi);
        }

        /// <summary>
        /// As in Branslar, an unknown branch name falls back to 19, and the first exact,
        /// case-sensitive match wins.
        /// </summary>
        private int bransNoGetir(string brans)
        {
            Branslar.Brans b = Branslar.branslar.Find(x => x.BransAdi == brans);
            return b == null ? 19 : b.BransNo;
        }

        private string bransAdiGetir(int bransNo)
        {
            Branslar.Brans b = Branslar.branslar.Find(x => x.BransNo == bransNo);
            return b == null ? string.Empty : b.BransAdi;
        }

        /// <summary>
        /// Okunan poliçeleri havuza gönderir.
        /// </summary>
        private void veriTabanınaYolla()
        {
            LogYaz(isOkunan + " kayıt okundu. " + isTransfer + " kaydı transfer tablolarına gönderiyor...", string.Empty);
            // Each batch gets a new client, and the endpoint and credentials are read at send
            // time.
            PoliceServiceClient client = new PoliceServiceClient("BasicHttpBinding_PoliceService", epPolice);
            // The handler is attached before the call starts because the worker thread may finish
            // before a later subscription could take effect.
            client.HavuzEkleSPCompleted += HavuzEkleTamamlandi;
            client.HavuzEkleSPAsync(perKullanici, perSifre, policeler);
        }

        private void HavuzEkleTamamlandi(object sender, HavuzEkleSPCompletedEventArgs e)
        {
            try
            {
                List<PoliceSurrogate> sonuc = e.Result;
                // e.Result throws a TargetInvocationException when the call failed, and a null
                // reply makes Any throw; the catch below logs both cases.
                if (sonuc.Any(p => p.isKayit))
                {
                    IsKaydedilen += sonuc.Count(p => p.isKayit);
                    // Durum rises by one per batch that saved at least one policy, not once per
                    // saved policy.
                    barDurum.Durum++;
                    LogYaz(isOkunan + " kayıt okundu. " + IsKaydedilen + " kaydı transfer tablolarına kaydetti...", string.Empty);
                }
                else if (sonuc.Count > 0)
                {
                    // This branch runs only when the reply holds policies and none of them is
                    // marked saved; an empty reply logs nothing.
                    LogYaz(isOkunan + " kayıt okundu. " + sonuc.Count + " kaydı transfer tablolarına kaydedemedi...", "Poliçe bilgilerinde hata var.");
                }
            }
            catch (Exception ex)
            {
                LogYaz(ex.Message, "Servis hatası.");
            }
        }

        private void LogYaz(string aciklama, string tanim)
        {
            PoliceLogSurregate log = new PoliceLogSurregate();
            log.TabloAdi = "DisVeri";
            log.FormAdi = SirketAdi;
            log.IslemTarihi = DateTime.Now;
            log.LogIslemTipiNo = PoliceLogIslemTipi.Transfer;
            log.LogAciklama = aciklama;
            log.LogTanim = tanim;
            log.PerID = PerID;
            // Each log line opens its own client and does not wait for the reply.
            // PoliceLogEkleAsync swallows send errors.
            PoliceServiceClient client = new PoliceServiceClient("BasicHttpBinding_PoliceService", epPolice);
            client.PoliceLogEkleAsync(perKullanici, perSifre, log);
        }
    }
}
