using System;
using System.Collections.Generic;

namespace BeltaVik
{
    /// <summary>
    /// Trafik sigortası.
    /// </summary>
    public class Trafik
    {
        /// <summary>
        /// Teklif Numarası
        /// </summary>
        public string TeklifNo { get; set; }

        /// <summary>
        /// Teklif Id'si
        /// </summary>
        public int TeklifId { get; set; }

        /// <summary>
        /// Poliçe Id'si
        /// </summary>
        public int PolId { get; set; }

        /// <summary>
        /// Teklif türü
        /// </summary>
        public int TeklifTuru { get; set; }

        /// <summary>
        /// Müşteri Id'si
        /// </summary>
        public int MusId { get; set; }

        /// <summary>
        /// Sigortalanacak araç bilgileri
        /// </summary>
        public Arac Arac { get; set; }

        /// <summary>
        /// Önceki poliçe yok
        /// </summary>
        public Boolean? PolicemYok { get; set; }

        /// <summary>
        /// Plaka yok
        /// </summary>
        public Boolean? PlakamYok { get; set; }

        /// <summary>
        /// Sigortalı ile ruhsat sahibi aynı kişi mi?
        /// </summary>
        public Boolean? SigortaliAyniMi { get; set; }

        /// <summary>
        /// Tamamlayıcı sigorta yapmak istiyor
        /// </summary>
        public Boolean? TeminatVar { get; set; }

        /// <summary>
        /// Sigorta Şirketi tarafından girilen ürünün haricinde başka bir üründe teklif alınacak diyerek listeye düştüyse bu bilgi true olur.
        /// </summary>
        public Boolean? Referans { get; set; }

        /// <summary>
        /// Uygulanacak basamak
        /// </summary>
        public string UygulanacakBasamak { get; set; }

        /// <summary>
        /// Uygulanmış basamak
        /// </summary>
        public string UygulanmisBasamak { get; set; }

        /// <summary>
        /// Önceki poliçe ile ilgili bilgiler.
        /// </summary>
        public OncekiPolice OncekiPolice { get; set; }

        /// <summary>
        /// Teklifi Alma Tarihi
        /// </summary>
        public DateTime TeklifTarihi { get; set; }

        /// <summary>
        /// Trafik Poliçe Başlama Tarihi
        /// </summary>
        public DateTime BaslangicTarihi { get; set; }

        /// <summary>
        /// Trafik Poliçe Bitiş Tarihi
        /// </summary>
        public DateTime BitisTarihi { get; set; }

        /// <summary>
        /// Sigortalı Bilgileri
        /// </summary>
        public Sigortali Sigortali { get; set; }

        /// <summary>
        /// Seçilen Prim Detay Bilgileri
        /// </summary>
        public TeklifPrim TeklifDetay { get; set; }

        /// <summary>
        /// Şirket Bazlı Seçilen Trafik Prim Bilgileri
        /// </summary>
        public List<TeklifPrim> Primler { get; set; }

        /// <summary>
        /// Trafik Tramer Bilgileri
        /// </summary>
        public List<Tramer> Tramer { get; set; }

        /// <summary>
        /// Şirket Prim Sayısı
        /// </summary>
        public int SirketPrimSayisi { get; set; }

        /// <summary>
        /// Teklif Çalışıldı mı?
        /// </summary>
        public Boolean TeklifCalisildi { get; set; }
        /// <summary>
        /// SİGORTA ŞİRKETİ
        /// </summary>
        public string EnUygunSirket { get; set; }
        /// <summary>
        /// Açıklama
        /// </summary>
        public string Aciklama { get; set; }

    }
}
