namespace TransferLibrary
{
    /// <summary>
    /// Tahsilat bilgisi (prim tutarları ve peşinat aracı)
    /// </summary>
    public class PaymentInfo
    {
        public decimal NetPremium { get; set; }
        public decimal GrossPremium { get; set; }
        public decimal LCNetPremium { get; set; }
        public decimal LCGrossPremium { get; set; }
        public int AdvancePaymentToolType { get; set; }
    }
}
