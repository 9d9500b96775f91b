/*
 * Groups the inputs of a health quote request in one data object. It holds the product, plan and
 * period, a single height, weight and birth date, identifiers of an existing policy, the discount
 * answer, the plan type and the list of insured people. Each property is marked with DataMember
 * and is a plain get/set over a private field. The class declares no constructor, so the default
 * one leaves strings and the list null, integers at 0 and dates at DateTime.MinValue.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace BeltaVik
{
    public class SaglikBilgileri
    {
        private int urun = 0;
        [DataMember]
        public int Urun
        {
            get { return urun; }
            set { urun = value; }
        }

        private int plan = 0;
        [DataMember]
        public int Plan
        {
            get { return plan; }
            set { plan = value; }
        }

        private DateTime basTarih;
        [DataMember]
        public DateTime BaslangicTarihi
        {
            get { return basTarih; }
            set { basTarih = value; }
        }

        private DateTime bitTarih;
        [DataMember]
        public DateTime BitisTarihi
        {
            get { return bitTarih; }
            set { bitTarih = value; }
        }

        /// <summary>
        /// Boy and Kilo are strings here, as in SaglikSigortali, so they copy across without
        /// conversion, but any arithmetic on them needs parsing first.
        /// </summary>
        private string boy;
        [DataMember]
        public string Boy
        {
            get { return boy; }
            set { boy = value; }
        }

        private string kilo;
        [DataMember]
        public string Kilo
        {
            get { return kilo; }
            set { kilo = value; }
        }

        private string eSirketNo;
        [DataMember]
        public string ESigortaSirketiKodu
        {
            get { return eSirketNo; }
            set { eSirketNo = value; }
        }

        private string eAcenteKodu;
        [DataMember]
        public string EAcenteKodu
        {
            get { return eAcenteKodu; }
            set { eAcenteKodu = value; }
        }

        private string polNo;
        [DataMember]
        public string EPoliceNo
        {
            get { return polNo; }
            set { polNo = value; }
        }

        private string yenNo;
        [DataMember]
        public string EYenilemeNo
        {
            get { return yenNo; }
            set { yenNo = value; }
        }

        /// <summary>
        /// This single birth date sits beside Sigortalilar, which carries one birth date per
        /// person. Nothing keeps the two consistent.
        /// </summary>
        private DateTime dogumTarih;
        [DataMember]
        public DateTime DogumTarihi
        {
            get { return dogumTarih; }
            set { dogumTarih = value; }
        }

        private string indirim;
        /// <summary>
        /// Evet-Hayır
        /// </summary>
        [DataMember]
        public string Indirim
        {
            get { return indirim; }
            set { indirim = value; }
        }

        private int plantipi = 0;
        /// <summary>
        /// 1-Ayakta-Yatarak, 0-Ayakta
        /// </summary>
        [DataMember]
        public int PlanTipi
        {
            get { return plantipi; }
            set { plantipi = value; }
        }
         
        /// <summary>
        /// Null until assigned, so serializing or iterating an unfilled object finds no list rather
        /// than an empty one.
        /// </summary>
        private List<SaglikSigortali> sigortalilar;
        [DataMember]
        public List<SaglikSigortali> Sigortalilar
        {
            get { return sigortalilar; }
            set { sigortalilar = value; }
        }
    }
}
