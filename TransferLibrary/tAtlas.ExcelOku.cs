/*
 * Holds the session and result state of tAtlas and reads a downloaded sales report into
 * policeListesi. excelOku opens the workbook through Excel interop, walks its first sheet from row
 * 2 to the used row count, and skips each row for which some kontrol entry satisfies
 * SatirKontrol.Eslesir.
 */
using System;
using System.Collections.Generic;
using BeltaVik;
using TransferLibrary.ServicePolice;
using Excel = Microsoft.Office.Interop.Excel;

namespace TransferLibrary
{
    public partial class tAtlas
    {
        public string Kullanici = string.Empty;
        public string Sifre = string.Empty;
        /// <summary>
        /// Portal session cookies; report2 copies them into every report request.
        /// </summary>
        public List<CookieBilgisi> kukiler = new List<CookieBilgisi>();
        public string proxy = string.Empty;
        public bool isProxy;
        public string log = string.Empty;
        public bool dur;
        public tbar.BarDurum barDurum = new tbar.BarDurum();
        public string baslangicTarihi = string.Empty;
        public string bitisTarihi = string.Empty;
        public List<HavuzKontrol> kontrol = new List<HavuzKontrol>();
        public List<Police> policeListesi = new List<Police>();

        // Form state of the portal's pages, carried from one request to the next
        private string __VIEWSTATE = string.Empty;
        private string __VIEWSTATEGENERATOR = string.Empty;
        private string __EVENTVALIDATION = string.Empty;
        private string __coolite = string.Empty;
        private string bolgeNo = string.Empty;
        private string bolgeAdi = string.Empty;
        private string acenteNo = string.Empty;
        private string acenteAdi1 = string.Empty;
        private string kdp = string.Empty;
        private string kdq = string.Empty;
        private string kdr = string.Empty;
        private string kds = string.Empty;

        private sealed partial class SatirKontrol
        {
            /// <summary>
            /// One instance per row carries the sheet and row number into the Eslesir predicate
            /// given to kontrol.Exists.
            /// </summary>
            internal Excel._Worksheet sayfa;
            internal int satir;
        }

        /// <summary>
        /// Reads the agency sales report: every row after the captions whose policy is not already in
        /// kontrol gives a Police (policy number in column 8, endorsement number in column 44).
        /// </summary>
        public void excelOku(string yol)
        {
            // Sheets is 1-based in Excel interop, so Sheets[1] is the first sheet.
            var sayfa = (Excel._Worksheet)new Excel.Application().Workbooks.Open(yol).Sheets[1];
            int satirSayisi = sayfa.UsedRange.Rows.Count;
            // Row 1 holds captions: with a used range of 5 rows, rows 2 to 5 are read. An empty
            // kontrol matches nothing, so every row is added.
            for (int satir = 2; satir <= satirSayisi; satir++)
            {
                var satirKontrol = new SatirKontrol { sayfa = sayfa, satir = satir };
                if (!kontrol.Exists(satirKontrol.Eslesir))
                {
                    policeListesi.Add(new Police
                    {
                        PolceNo = Convert.ToString(sayfa.Cells[satir, 8].Value),
                        ZeyilNo = Convert.ToString(sayfa.Cells[satir, 44].Value)
                    });
                }
            }
        }
    }
}
