/*
 * Fetches one policy and endorsement from a remote service for a single supported company code,
 * and defines the data shapes used when creating an estimate. Basla is the entry point and routes
 * to DogaPoliceTransfer only when the company code matches. That method sets up a tDoga instance
 * with the credentials and a proxy flag, then returns what its PoliceTekTransfer call yields. The
 * result is also kept in the police field, and dogaTamamlandi is set only when the transfer
 * returns without throwing.
 */
using System;
using System.Net.Mail;
using TransferLibrary.ServicePolice;
using System.ServiceModel;
using TransferLibrary.HasarTransfer.DogaHasar;
using System.Web;
using HtmlAgilityPack;
using System.Web.UI;
using System.Xml.Serialization;
using Aspose.Cells;




namespace TransferLibrary
{
    /// <summary>
    /// Poliçe aktarımı
    /// </summary>
    public class PoliceTransfer
    {
        private const string DogaSirketKodu = "DOGA_SIRKET_KODU";
        private const string ProxyAyirici = "PROXY_AYIRICI";

        /// <summary>
        /// Starts as null and becomes true only after DogaPoliceTransfer finishes; a failing call
        /// leaves it unchanged.
        /// </summary>
        private bool? dogaTamamlandi;
        /// <summary>
        /// Replaced by each successful transfer, so it holds the latest result for this instance.
        /// </summary>
        private PoliceSurrogate police = new PoliceSurrogate();

        /// <summary>
        /// Any company code other than DogaSirketKodu gives a new empty PoliceSurrogate rather than
        /// null, and exceptions from the transfer reach the caller.
        /// </summary>
        public PoliceSurrogate Basla(string Kullanici, string Sifre, string IP, string benimIP, string SirketKodu, string PoliceNo, string ZeyilNo)
        {
            PoliceSurrogate sonuc = new PoliceSurrogate();
            if (SirketKodu == DogaSirketKodu)
            {
                sonuc = DogaPoliceTransfer(Kullanici, Sifre, IP, benimIP, PoliceNo, ZeyilNo);
            }
            return sonuc;
        }

        private PoliceSurrogate DogaPoliceTransfer(string kullanici, string sifre, string ip, string benimIp, string policeNo, string zeyilNo)
        {
            try
            {
                tDoga doga = new tDoga();
                doga.kullaniciAdi = kullanici;
                doga.sifre = sifre;
                doga.proxy = ip;
                // ip must not be null because IndexOf is called on it. The host part is everything
                // before the first ProxyAyirici, and with no separator the whole ip string is
                // used.
                int ayiriciIndex = ip.IndexOf(ProxyAyirici);
                // With ip "X" + ProxyAyirici + "Y" and benimIp "X", the prefix matches and the
                // connection is direct; any other prefix turns on the proxy flag, while doga.proxy
                // still holds the full ip string.
                if ((ayiriciIndex < 0 ? ip : ip.Substring(0, ayiriciIndex)) == benimIp)
                {
                    doga.isProxy = false;
                }
                else
                {
                    doga.isProxy = true;
                }
                police = doga.PoliceTekTransfer(policeNo, zeyilNo);
            }
            catch
            {
                // The bare rethrow keeps the original stack trace and skips the lines that set
                // dogaTamamlandi.
                throw;
            }
            dogaTamamlandi = true;
            return police;
        }
    }

    #region Estimation Create

    /// <summary>
    /// Önceki poliçe
    /// </summary>
    public class PreviousPolicy
    {
        public string ProductNo { get; set; }
        public string AgencyNo { get; set; }
        public string PolicyNo { get; set; }
        public string ExternalPolicyNo { get; set; }
        /// <summary>
        /// The dates are typed as object, so they can hold any value, null included, with no date
        /// parsing.
        /// </summary>
        public object BeginDate { get; set; }
        public object EndDate { get; set; }
        public object IssueDate { get; set; }
        public object ConfirmDate { get; set; }
        public string EndorsementNo { get; set; }
        public string RenewalNo { get; set; }
        public string CompanyCode { get; set; }
    }

    /// <summary>
    /// Risk tipi
    /// </summary>
    public class RiskType
    {
        public Vehicle Vehicle { get; set; }
        public House House { get; set; }
    }

    /// <summary>
    /// Risk
    /// </summary>
    public class Risk
    {
        public Address2 Address { get; set; }
        public RiskType RiskType { get; set; }
    }

    /// <summary>
    /// Soru listesi
    /// </summary>
    public class QuestionList
    {
        public int Place { get; set; }
        public string Code { get; set; }
        public string Answer { get; set; }
        public DateTime ValidationDate { get; set; }
    }

    /// <summary>
    /// Ödeme planları
    /// </summary>
    public class PromiseList
    {
        public int OrderNo { get; set; }
        public DateTime Date { get; set; }
        public decimal Amount { get; set; }
        public int PaymentType { get; set; }
        public object CreditCardReferenceIndex { get; set; }
        public object BankNo { get; set; }
        public object SubBranchBankNo { get; set; }
        public object PaidAmount { get; set; }
        public object CashPaidAmount { get; set; }
        public object ReferenceName { get; set; }
        public object ReferenceSurname { get; set; }
        public object ReferencePaymentDate { get; set; }
        public object ReferencePaymentKind { get; set; }
        public object ReferencePaymentType { get; set; }
        public object Closed { get; set; }
    }

    /// <summary>
    /// Provizyon
    /// </summary>
    public class Provision
    {
        public string VPosOrderId { get; set; }
        public bool Is3D { get; set; }
    }

    #endregion
}
