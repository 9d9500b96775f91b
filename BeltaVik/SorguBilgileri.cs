/*
 * Holds one request's data as a flat set of auto-properties with no logic of its own. Nested
 * objects such as SorguDetay, SorguKontrol and SorguTeminat are attached by reference, and other
 * code reads or fills them.
 */
using System;
using System.Collections.Generic;

namespace BeltaVik
{
    public class SorguBilgileri
    {
        /// <summary>
        /// The empty constructor assigns nothing, so every object and list property starts null,
        /// and callers must create them before use.
        /// </summary>
        public SorguBilgileri()
        {
        }
        public SorguTipi SorguTipi { get; set; }
        public BransNo BransNo { get; set; }
        public Musteri Musteri { get; set; }
        public Sigortali Sigortali { get; set; }
        public KrediKarti KrediKarti { get; set; }
        public SorguDetay Detay { get; set; }
        public Arac Arac { get; set; }
        public Trafik Trafik { get; set; }
        public Kasko Kasko { get; set; }
        public Dask Dask { get; set; }
        public Konut Konut { get; set; }
        public Saglik Saglik { get; set; }
        public Seyahat Seyahat { get; set; }
        public FerdiKaza FerdiKaza { get; set; }
        public UAVT Uavt { get; set; }
        public OncekiPolice OncekiPolice { get; set; }
        public List<SorguTeminat> Teminatlar { get; set; }

        /// <summary>
        /// If never set, these three DateTime values stay at DateTime.MinValue, and nothing here
        /// checks that BitisTarihi comes after BaslangicTarihi.
        /// </summary>
        public DateTime TeklifTarihi { get; set; }
        public DateTime BaslangicTarihi { get; set; }
        public DateTime BitisTarihi { get; set; }
        public Sirket Sirket { get; set; }
        public KullaniciBilgi KullaniciBilgi { get; set; }
        public Dokuman Dokuman { get; set; }
        public Police Police { get; set; }
        public TeklifPrim Prim { get; set; }
        public List<SorguKontrol> Kontrol { get; set; }
        public Hata Hata { get; set; }
        public bool Test { get; set; }
        public bool TekrarSorgu { get; set; }
    }
}
