namespace TransferLibrary
{
    /// <summary>
    /// Kimlik belgesi tipi: T.C. kimlik numarası veya vergi numarası
    /// </summary>
    public enum BelgeTip
    {
        T = 0,
        V = 1
    }
}
