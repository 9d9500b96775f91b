/*
 * Models a travel insurance quote. It has the same quote identifiers, dates, premium list, result
 * count, best-company string and worked flag as Saglik, plus travel fields for reason, scope,
 * destination and plan choice. Each member is a plain get/set pair over a private field.
 * References start as null, integers at 0 and dates at DateTime.MinValue. The insured list holds
 * Sigortali items, a different type from the one Saglik uses.
 */
using System.Collections.Generic;
using System;

namespace BeltaVik
{
    public class Seyahat
    {
        public Seyahat()
        {

        }
        private string trn;
        public string TeklifNo
        {
            get { return trn; }
            set { trn = value; }
        }

        private int trnId = 0;
        public int TeklifId
        {
            get { return trnId; }
            set { trnId = value; }
        }

        private int polId = 0;
        public int PolId
        {
            get { return polId; }
            set { polId = value; }
        }
        /// <summary>
        /// As in Saglik, the default 0 lies outside the listed kinds.
        /// </summary>
        private int teklifTuru = 0;
        /// <summary>
        /// 1-Yeni İş,2-Zeyil,3-Yenileme 4-Peşin Zeyil
        /// </summary>
        public int TeklifTuru
        {
            get { return teklifTuru; }
            set { teklifTuru = value; }
        }

        private int musId = 0;
        public int MusId
        {
            get { return musId; }
            set { musId = value; }
        }

        /// <summary>
        /// SeyahatSebebi and SeyahatNedeni are two independent fields, so a value written to one is
        /// not visible through the other.
        /// </summary>
        private string seyahatSebebi;
        public string SeyahatSebebi
        {
            get { return seyahatSebebi; }
            set { seyahatSebebi = value; }
        }
        private string seyahatNedeni;
        public string SeyahatNedeni
        {
            get { return seyahatNedeni; }
            set { seyahatNedeni = value; }
        }
        private string kapsam;
        public string Kapsam
        {
            get { return kapsam; }
            set { kapsam = value; }
        }

        private string gidilenYer;
        public string GidilenYer
        {
            get { return gidilenYer; }
            set { gidilenYer = value; }
        }

        /// <summary>
        /// A string here, while Saglik stores its plan as an int code.
        /// </summary>
        private string planSecimi;
        public string PlanSecimi
        {
            get { return planSecimi; }
            set { planSecimi = value; }
        }

        private DateTime trnTarih;
        public DateTime TeklifTarihi
        {
            get { return trnTarih; }
            set { trnTarih = value; }
        }

        private DateTime basTarih;
        public DateTime BaslangicTarihi
        {
            get { return basTarih; }
            set { basTarih = value; }
        }

        /// <summary>
        /// Not checked against BaslangicTarihi.
        /// </summary>
        private DateTime bitTarih;
        public DateTime BitisTarihi
        {
            get { return bitTarih; }
            set { bitTarih = value; }
        }

        private List<Sigortali> sigortalilar;
        public List<Sigortali> Sigortalilar
        {
            get { return sigortalilar; }
            set { sigortalilar = value; }
        }

        private TeklifPrim teklifDetay;
        public TeklifPrim TeklifDetay
        {
            get { return teklifDetay; }
            set { teklifDetay = value; }
        }

        private List<TeklifPrim> primKiyaslama;
        public List<TeklifPrim> Primler
        {
            get { return primKiyaslama; }
            set { primKiyaslama = value; }
        }

        /// <summary>
        /// Set by callers and not tied to Primler.Count, so both must be updated together when
        /// premium entries change.
        /// </summary>
        private int sirketPrimSayisi = 0;
        public int SirketPrimSayisi
        {
            get { return sirketPrimSayisi; }
            set { sirketPrimSayisi = value; }
        }

        private string enUygun;
        public string EnUygunSirket
        {
            get { return enUygun; }
            set { enUygun = value; }
        }

        /// <summary>
        /// Starts false and is changed only by callers; this class never sets it itself.
        /// </summary>
        private bool trnCalisildi = false;
        public bool TeklifCalisildi
        {
            get { return trnCalisildi; }
            set { trnCalisildi = value; }
        }


        private string evetAciklama;
        public string Aciklama
        {
            get { return evetAciklama; }
            set { evetAciklama = value; }
        }


    }
}
