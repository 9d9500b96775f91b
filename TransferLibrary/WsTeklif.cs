using System.Collections.Generic;

namespace TransferLibrary
{
    /// <summary>
    /// Web servis yanıtı: teklif listesi veya tek poliçe
    /// </summary>
    public class WsTeklif
    {
        public bool Success { get; set; }
        public TeklifVerisi Data { get; set; }

        public class TeklifVerisi
        {
            public Policy Policy { get; set; }
            public List<PolicyProposalList> PolicyProposalLists { get; set; }
        }
    }
}
