/*
 * Models a health insurance quote: its identifiers, the quote kind, product and plan codes, the
 * policy period, the insured people and the premium results gathered for it. All members are plain
 * get/set pairs over private fields, so nothing is computed or validated here. Lists and object
 * references start as null and must be assigned before items are added. Integers start at 0 and
 * dates at DateTime.MinValue. The class repeats the quote and result members of Seyahat, with
 * health fields in place of the travel ones.
 */
using System.Collections.Generic;
using System;

namespace BeltaVik
{
    public class Saglik
    {
        public Saglik()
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
        /// The default 0 lies outside the four kinds listed below, so an unassigned quote has no
        /// kind.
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

        private int urun = 0;
        public int Urun
        {
            get { return urun; }
            set { urun = value; }
        }

        private int plan = 0;
        public int Plan
        {
            get { return plan; }
            set { plan = value; }
        }

        private int tipi = 0;
        public int Tipi
        {
            get { return tipi; }
            set { tipi = value; }
        }
        /// <summary>
        /// The default 0 matches the second option listed below, so an unset value reads as that
        /// plan type rather than as missing.
        /// </summary>
        private int plantipi = 0;
        /// <summary>
        /// 1-Ayakta-Yatarak, 0-Ayakta
        /// </summary>
        public int PlanTipi
        {
            get { return plantipi; }
            set { plantipi = value; }
        }

        private OncekiPolice oncekiPol;
        public OncekiPolice OncekiPolice
        {
            get { return oncekiPol; }
            set { oncekiPol = value; }
        }

        private DateTime trnTarih;
        public DateTime TeklifTarihi
        {
            get { return trnTarih; }
            set { trnTarih = value; }
        }

        /// <summary>
        /// Nothing checks that BaslangicTarihi comes before BitisTarihi; both are stored as given.
        /// </summary>
        private DateTime basTarih;
        public DateTime BaslangicTarihi
        {
            get { return basTarih; }
            set { basTarih = value; }
        }

        private DateTime bitTarih;
        public DateTime BitisTarihi
        {
            get { return bitTarih; }
            set { bitTarih = value; }
        }

        private List<SaglikSigortali> sigortalilar;
        public List<SaglikSigortali> Sigortalilar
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
        /// Stored separately from Primler, so it does not follow Primler.Count. Code that adds or
        /// removes entries must update both.
        /// </summary>
        private int sirketPrimSayisi = 0;
        public int SirketPrimSayisi
        {
            get { return sirketPrimSayisi; }
            set { sirketPrimSayisi = value; }
        }

        /// <summary>
        /// A plain string set by callers; it is not derived from the Primler entries.
        /// </summary>
        private string enUygun;
        public string EnUygunSirket
        {
            get { return enUygun; }
            set { enUygun = value; }
        }

        private bool trnCalisildi = false;
        public bool TeklifCalisildi
        {
            get { return trnCalisildi; }
            set { trnCalisildi = value; }
        }
        private string indirim;
        /// <summary>
        /// Evet-Hayır
        /// </summary>
        public string Indirim
        {
            get { return indirim; }
            set { indirim = value; }
        }


        private string evetAciklama;
        public string Aciklama
        {
            get { return evetAciklama; }
            set { evetAciklama = value; }
        }


    }
}
