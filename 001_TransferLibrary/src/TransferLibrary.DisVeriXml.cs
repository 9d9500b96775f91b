namespace TransferLibrary
{
    using HtmlAgilityPack;
    using Microsoft.Office.Interop.Excel;
    using BeltaVik;

    public partial class DisVeriXml
    {
    }
}
