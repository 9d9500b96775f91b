using System.Collections.Generic;

namespace BeltaVik
{
    public partial class Teminat
    {
        /// <summary>
        /// Sabitler
        /// </summary>
        public enum Teminatlar
        {
            AraçBaşınaMaddi = 0,
            KazaBaşınaMaddi = 1,
            KişiBaşınaSağlıkGiderleri = 2,
            KazaBaşınaSağlıkGiderleri = 3,
            KişiBSakatlanmaVeÖlüm = 4,
            KazaBSakatlanmaVeÖlüm = 5
        }
        /// <summary>
        /// Kasko teminat listesi
        /// </summary>
        public partial class KaskoTeminat
        {
            /// <summary>
            /// ödeme tipi listesi
            /// </summary>
            public List<TeminatBilgi> odemetipi { get; set; }
            /// <summary>
            /// ödeme planı listesi
            /// </summary>
            public List<TeminatBilgi> odemeplani { get; set; }

            /// <summary>
            /// deprem
            /// </summary>
            public List<TeminatBilgi> deprem { get; set; }

            /// <summary>
            /// cam
            /// </summary>
            public List<TeminatBilgi> cam { get; set; }

            /// <summary>
            /// yenidegerkaybi
            /// </summary>
            public List<TeminatBilgi> yenideger { get; set; }

            /// <summary>
            /// hasarsizlik koruma
            /// </summary>
            public List<TeminatBilgi> hkoruma { get; set; }
            /// <summary>
            /// yurtdisi
            /// </summary>
            public List<TeminatBilgi> yurtdisi { get; set; }

            /// <summary>
            /// meslek
            /// </summary>
            public List<TeminatBilgi> meslek { get; set; }

            /// <summary>
            /// dolu
            /// </summary>
            public List<TeminatBilgi> dolu { get; set; }

            /// <summary>
            /// sigara
            /// </summary>
            public List<TeminatBilgi> sigara { get; set; }

            /// <summary>
            /// sel
            /// </summary>
            public List<TeminatBilgi> sel { get; set; }

            /// <summary>
            /// teror
            /// </summary>
            public List<TeminatBilgi> teror { get; set; }

            /// <summary>
            /// kemirgen
            /// </summary>
            public List<TeminatBilgi> kemirgen { get; set; }

            /// <summary>
            /// hukuksal koruma
            /// </summary>
            public List<TeminatBilgi> hukuksalkoruma { get; set; }

            /// <summary>
            /// yakit
            /// </summary>
            public List<TeminatBilgi> yakit { get; set; }

            /// <summary>
            /// mini onarım bedeli
            /// </summary>
            public List<TeminatBilgi> minionarim { get; set; }

            /// <summary>
            ///kiymet kazanma
            /// </summary>
            public List<TeminatBilgi> kiymetkazanma { get; set; }

            /// <summary>
            /// parca
            /// </summary>
            public List<TeminatBilgi> parca { get; set; }

            /// <summary>
            /// anahtarcalinma
            /// </summary>
            public List<TeminatBilgi> anahtarcalinma { get; set; }

            /// <summary>
            /// anahtarkaybetme
            /// </summary>
            public List<TeminatBilgi> anahtarkaybetme { get; set; }

            /// <summary>
            /// ozelesya
            /// </summary>
            public List<TeminatBilgi> ozelesya { get; set; }

            /// <summary>
            /// ozelindirim
            /// </summary>
            public List<TeminatBilgi> ozelindirim { get; set; }

            /// <summary>
            /// trafik
            /// </summary>
            public List<TeminatBilgi> trafik { get; set; }

            /// <summary>
            /// varsayilan
            /// </summary>
            public Teminat varsayilan { get; set; }

            public List<TeminatBilgi> digerTem { get; set; }

            public List<TeminatBilgi> tedavi { get; set; }

        }

        /// <summary>
        /// Şirkete gönderilecek temina bilgileri
        /// </summary>
        public class TeminatBilgi
        {
            /// <summary>
            /// Teminat Tipi
            /// </summary>
            public Teminatlar Teminat { get; set; }

            /// <summary>
            /// Teminat Adı
            /// </summary>
            public string Name { get; set; }

            /// <summary>
            /// Teminat Değeri
            /// </summary>
            public string Value { get; set; }

            /// <summary>
            /// Yazdırma Adı
            /// </summary>
            public string Rapor { get; set; }

            /// <summary>
            /// Teminat bu araçta varsayılan olarak var mı?
            /// </summary>
            public bool Default { get; set; }
            /// <summary>
            /// searchable lar için index
            /// </summary>
            public string index { get; set; }
            /// <summary>
            /// Genel
            /// </summary>
            public string Genel { get; set; }
            /// <summary>
            /// Kasko Tur
            /// </summary>
            public string KT { get; set; }
        }

        /// <summary>
        /// Şirketten gelen teminatları işlemek için kullanılacak değişkenler
        /// </summary>
        public class degisken
        {
            public string id { get; set; }
            public string name { get; set; }
            public string value { get; set; }
            public bool aktif { get; set; }
            public List<TeminatBilgi> data {get;set;}
        }

        /// <summary>
        /// Sompo Mesleklerini İşlemek için kullanılan değişkenler
        /// </summary>
        public class SompoMeslek
        {
            public string NAME { get; set; }
            public string ID { get; set; }
        }

        /// <summary>
        /// Teklif ekranındaki panel durumlarını kontrol etmek için kullanılan değişkenler
        /// </summary>
        public class Panel
        {
            public bool assistans { get; set; }
            public bool imm { get; set; }
            public bool fk { get; set; }
            public bool servis { get; set; }
            public bool anahtarKaybi { get; set; }
            public bool anaktarCalinma { get; set; }
            public bool ozelEsya { get; set; }
            public bool urun { get; set; }
            public bool manevi { get; set; }
            public bool cam { get; set; }
            public bool deprem { get; set; }
            public bool yenideger { get; set; }
            public bool hasarsizlikkoruma { get; set; }
            public bool yurtdisi { get; set; }
            public bool meslek { get; set; }
            public bool dolu { get; set; }
            public bool sigara { get; set; }
            public bool sel { get; set; }
            public bool teror { get; set; }
            public bool kemirgen { get; set; }
            public bool hukuksalkoruma { get; set; }
            public bool yakit { get; set; }
            public bool minionarim { get; set; }
            public bool kiymetkazanma { get; set; }
            public bool parca { get; set; }
            public bool odemeplani { get; set; }
            public bool odemetipi { get; set; }
            public bool ozelindirim { get; set; }
            public bool trafik { get; set; }
            public bool digerTem { get; set; }
            public bool tedavi { get; set; }
        }

    }
}
