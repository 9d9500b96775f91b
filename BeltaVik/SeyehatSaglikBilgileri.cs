/*
 * Carries the inputs of a travel quote request as DataMember-marked properties: reason,
 * destination, scope, plan choice, departure and return dates, and a domestic flag. Values are
 * stored as given. The dates default to DateTime.MinValue and the flag to false, and nothing
 * checks that DonusTarihi follows GidisTarihi.
 */
using System;
using System.Runtime.Serialization;

namespace BeltaVik
{
    public class SeyehatSaglikBilgileri
    {
        /// <summary>
        /// The property is spelled SeyehatSebebi, unlike Seyahat.SeyahatSebebi, so copying between
        /// the two classes by matching property names does not pair these members.
        /// </summary>
        private string seyahatSebebi;
        [DataMember]
        public string SeyehatSebebi
        {
            get { return seyahatSebebi; }
            set { seyahatSebebi = value; }
        }

        private string gidilenYer;
        [DataMember]
        public string GidilenYer
        {
            get { return gidilenYer; }
            set { gidilenYer = value; }
        }

        private string kapsam;
        [DataMember]
        public string Kapsam
        {
            get { return kapsam; }
            set { kapsam = value; }
        }

        private string planSecimi;
        [DataMember]
        public string PlanSecimi
        {
            get { return planSecimi;}
            set { planSecimi=value;}
        }
        private DateTime gidisTarihi;
        [DataMember]
        public DateTime GidisTarihi
        {
            get { return gidisTarihi; }
            set { gidisTarihi = value; }
        }
        private DateTime donusTarihi;
        [DataMember]
        public DateTime DonusTarihi
        {
            get { return donusTarihi; }
            set { donusTarihi = value; }
        }
        private bool yurtIci;
        [DataMember]
        public bool isYurtIci
        {
            get { return yurtIci; }
            set { yurtIci = value; }
        }
    }
}
