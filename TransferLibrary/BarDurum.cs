namespace tbar
{
    /// <summary>
    /// İlerleme sayacı
    /// </summary>
    public class BarDurum
    {
        public int Durum;
    }
}
