namespace TransferLibrary
{
    /// <summary>
    /// Riziko aracı
    /// </summary>
    public class Vehicle
    {
        public string Plate { get; set; }
    }
}
