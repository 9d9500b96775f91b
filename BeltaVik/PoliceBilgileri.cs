using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace BeltaVik
{
    public class PoliceBilgileri
    {
        /// <summary>
        /// Police ID
        /// </summary>
        [DataMember]
        public int PolId { get; set; }
        /// <summary>
        /// Secimci
        /// </summary>
        [DataMember]
        public bool secim { get; set; }
        /// <summary>
        /// Police No
        /// </summary>
        [DataMember]
        public string PoliceNo { get; set; }
        /// <summary>
        /// Zeyil No
        /// </summary>
        [DataMember]
        public string ZeyilNo { get; set; }
        /// <summary>
        /// Zeyil Kodu
        /// </summary>
        [DataMember]
        public string ZeyilKodu { get; set; }
        /// <summary>
        /// Zeyil Adi
        /// </summary>
        [DataMember]
        public string ZeyilAdi { get; set; }
        /// <summary>
        /// YenilemeNo
        /// </summary>
        [DataMember]
        public string YenilemeNo { get; set; }
        /// <summary>
        /// Sertifika No
        /// </summary>
        [DataMember]
        public string SertifikaNo { get; set; }

        /// <summary>
        /// Sigortali Adi
        /// </summary>
        [DataMember]
        public string SigortaliAdi { get; set; }
        /// <summary>
        /// Sigortali Soyadi
        /// </summary>
        [DataMember]
        public string SigortaliSoyadi { get; set; }
        /// <summary>
        /// Sigortali Unvan
        /// </summary>
        [DataMember]
        public string SigortaliUnvan { get; set; }
        /// <summary>
        /// Tc Vergi No
        /// </summary>
        [DataMember]
        public string TCVergiNo { get; set; }
        /// <summary>
        /// Brans
        /// </summary>
        [DataMember]
        public string Brans { get; set; }
        /// <summary>
        /// Brans No
        /// </summary>
        [DataMember]
        public int BransNo { get; set; }
        /// <summary>
        /// Urun Kodu
        /// </summary>
        [DataMember]
        public string UrunKodu { get; set; }
        /// <summary>
        /// Urun Adi
        /// </summary>
        [DataMember]
        public string UrunAdi { get; set; }
        /// <summary>
        /// Tanzim Tarihi
        /// </summary>
        [DataMember]
        public DateTime TanzimTarihi { get; set; }
        /// <summary>
        /// Baslangic Tarihi
        /// </summary>
        [DataMember]
        public DateTime BaslangicTarihi { get; set; }
        /// <summary>
        /// Bitis Tarihi
        /// </summary>
        [DataMember]
        public DateTime BitisTarihi { get; set; }

        [DataMember]
        public DateTime MutabakatDonemi { get; set; }
        /// <summary>
        /// Plaka
        /// </summary>
        [DataMember]
        public string Plaka { get; set; }

        /// <summary>
        /// NetPrim
        /// </summary>
        [DataMember]
        public decimal NetPrim { get; set; }
        /// <summary>
        /// BrutPrim
        /// </summary>
        [DataMember]
        public decimal BrutPrim { get; set; }
        /// <summary>
        /// Komisyon
        /// </summary>
        [DataMember]
        public decimal Komisyon { get; set; }
        /// <summary>
        /// DKomisyon
        /// </summary>
        [DataMember]
        public decimal DKomisyon { get; set; }
        /// <summary>
        /// AKomisyon
        /// </summary>
        [DataMember]
        public decimal AKomisyon { get; set; }
        /// <summary>
        /// Sirket Kodu
        /// </summary>
        [DataMember]
        public string SirketKodu { get; set; }
        /// <summary>
        /// Sirket Adi
        /// </summary>
        [DataMember]
        public string SirketAdi { get; set; }
        /// <summary>
        /// Acente No
        /// </summary>
        [DataMember]
        public string AcenteNo { get; set; }
        /// <summary>
        /// Acente Id
        /// </summary>
        [DataMember]
        public int AcenteID { get; set; }
        /// <summary>
        /// Acente Id2
        /// </summary>
        [DataMember]
        public int AcenteID2 { get; set; }
        /// <summary>
        /// Acente Adi
        /// </summary>
        [DataMember]
        public string AcenteAdi { get; set; }
        /// <summary>
        /// Sube Adi
        /// </summary>
        [DataMember]
        public string SubeAdi { get; set; }
        /// <summary>
        /// Sube ID
        /// </summary>
        [DataMember]
        public int SubeID { get; set; }
        /// <summary>
        /// Sirket ID
        /// </summary>
        [DataMember]
        public int SirketID { get; set; }
        /// <summary>
        /// Police Tipi
        /// </summary>
        [DataMember]
        public int PoliceTipi { get; set; }
        /// <summary>
        /// Aciklama
        /// </summary>
        [DataMember]
        public string Aciklama { get; set; }
        /// <summary>
        /// Dokuman
        /// </summary>
        [DataMember]
        public string Dokuman { get; set; }
        /// <summary>
        /// Yüklenen Dokuman
        /// </summary>
        [DataMember]
        public string YDokuman { get; set; }
        /// <summary>
        /// Dokuman Byte
        /// </summary>
        [DataMember]
        public byte[] DokumanByte { get; set; }
        /// <summary>
        /// Personel ID
        /// </summary>
        [DataMember]
        public int PerID { get; set; }
        /// <summary>
        /// Personel Adi
        /// </summary>
        [DataMember]
        public string PersonelAdi { get; set; }
        /// <summary>
        /// Tescil Kod
        /// </summary>
        [DataMember]
        public string tescilKod { get; set; }
        /// <summary>
        /// Tescil No
        /// </summary>
        [DataMember]
        public string tescilNo { get; set; }
        /// <summary>
        /// Tescil Belge
        /// </summary>
        [DataMember]
        public string TescilBelge { get; set; }
        /// <summary>
        /// Temsilci Id
        /// </summary>
        [DataMember]
        public int TemsilciID { get; set; }
        /// <summary>
        /// IsAktif
        /// </summary>
        [DataMember]
        public bool isAktif { get; set; }
        /// <summary>
        /// IsTramer
        /// </summary>
        [DataMember]
        public bool isTramer { get; set; }
        /// <summary>
        /// Tramer Tarihi
        /// </summary>
        [DataMember]
        public DateTime TramerTarihi { get; set; }
        /// <summary>
        /// Police Durum
        /// </summary>
        [DataMember]
        public int Durum { get; set; }
        /// <summary>
        /// Tramer ID
        /// </summary>
        [DataMember]
        public int TramerID { get; set; }
        /// <summary>
        /// YenilemeMi
        /// </summary>
        [DataMember]
        public bool YenilemeMi { get; set; }
        [DataMember]
        public int YenilemeTemsilciID { get; set; }
        /// <summary>
        /// Temsilci Adi
        /// </summary>
        [DataMember]
        public string TemsilciAdi { get; set; }
        /// <summary>
        /// musteri ID
        /// </summary>
        [DataMember]
        public int MusID { get; set; }
        /// <summary>
        /// Police Ay
        /// </summary>
        [DataMember]
        public int Ay { get; set; }
        /// <summary>
        /// Police Yil
        /// </summary>
        [DataMember]
        public int Yil { get; set; }
        /// <summary>
        /// Ay Adi
        /// </summary>
        [DataMember]
        public string AyAdi { get; set; }
        /// <summary>
        /// Police Sayisi
        /// </summary>
        [DataMember]
        public int PoliceSayisi { get; set; }
        /// <summary>
        /// SanalPos
        /// </summary>
        [DataMember]
        public bool SanalPos { get; set; }
        /// <summary>
        /// Arac Markasi
        /// </summary>
        [DataMember]
        public string AracMarkasi { get; set; }
        [DataMember]
        public string AracMarkaTipi { get; set; }
        /// <summary>
        /// Arac Kodu
        /// </summary>
        [DataMember]
        public string AracKodu { get; set; }
        /// <summary>
        /// Marka Kodu
        /// </summary>
        [DataMember]
        public string MarkaKodu { get; set; }
        /// <summary>
        /// Tip Kodu
        /// </summary>
        [DataMember]
        public string TipKodu { get; set; }
        /// <summary>
        /// Arac Model Yili
        /// </summary>
        [DataMember]
        public string AracModelYili { get; set; }
        /// <summary>
        /// Tescil Tarihi
        /// </summary>
        [DataMember]
        public string TrafikTescilTarihi { get; set; }
        /// <summary>
        /// Sigortali Il
        /// </summary>
        [DataMember]
        public string SigortaliIlAdi { get; set; }
        /// <summary>
        /// Sigortali Dogum Tarihi
        /// </summary>
        [DataMember]
        public string SigortaliDogumTarihi { get; set; }
        /// <summary>
        /// Sigortali EPosta
        /// </summary>
        [DataMember]
        public string SigortaliEPosta { get; set; }
        /// <summary>
        /// Motor No
        /// </summary>
        [DataMember]
        public string AracMotorNo { get; set; }
        /// <summary>
        /// Sasi No
        /// </summary>
        [DataMember]
        public string AracSasiNo { get; set; }
        /// <summary>
        /// Kayit Tarihi
        /// </summary>
        [DataMember]
        public DateTime KayitTarihi { get; set; }

        /// <summary>
        /// netPrimTL
        /// </summary>
        [DataMember]
        public decimal NetPrimTL { get; set; }

        /// <summary>
        /// Gider Vergisi
        /// </summary>
        [DataMember]
        public decimal GiderVergisi { get; set; }
        /// <summary>
        /// Gider Vergisi TL
        /// </summary>
        [DataMember]
        public decimal GiderVergisiTL { get; set; }
        /// <summary>
        /// YSV
        /// </summary>
        [DataMember]
        public decimal YSV { get; set; }
        /// <summary>
        /// YSVTL
        /// </summary>
        [DataMember]
        public decimal YSVTL { get; set; }
        /// <summary>
        /// TrafikGelistirmeFonu
        /// </summary>
        [DataMember]
        public decimal TrafikGelistirmeFonu { get; set; }
        /// <summary>
        /// TrafikGelistirmeFonuTL
        /// </summary>
        [DataMember]
        public decimal TrafikGelistirmeFonuTL { get; set; }
        /// <summary>
        /// GuvenceHesapPayi
        /// </summary>
        [DataMember]
        public decimal GuvenceHesapPayi { get; set; }
        /// <summary>
        /// GuvenceHesapPayiTL
        /// </summary>
        [DataMember]
        public decimal GuvenceHesapPayiTL { get; set; }
        /// <summary>
        /// BrutPrimTL
        /// </summary>
        [DataMember]
        public decimal BrutPrimTL { get; set; }
        /// <summary>
        /// KomisyonTL
        /// </summary>
        [DataMember]
        public decimal KomisyonTL { get; set; }
        /// <summary>
        /// DKomisyonTL
        /// </summary>
        [DataMember]
        public decimal DKomisyonTL { get; set; }
        /// <summary>
        /// AKomisyonTL
        /// </summary>
        [DataMember]
        public decimal AKomisyonTL { get; set; }

        /// <summary>
        /// Doviz Tipi
        /// </summary>
        [DataMember]
        public string DovizTipi { get; set; }
        /// <summary>
        /// Kur
        /// </summary>
        [DataMember]
        public float Kur { get; set; }

        /// <summary>
        /// Sigortali Adres
        /// </summary>
        [DataMember]
        public string SigortaliAdres { get; set; }
        /// <summary>
        /// Sigortali Telefon
        /// </summary>
        [DataMember]
        public string SigortaliTelefon { get; set; }
        /// <summary>
        /// SigortaEttiren Adi
        /// </summary>
        [DataMember]
        public string SigortaEttirenAdi { get; set; }
        /// <summary>
        /// SigortaEttiren Soyadi
        /// </summary>
        [DataMember]
        public string SigortaEttirenSoyadi { get; set; }
        /// <summary>
        /// SigortaEttiren Unvan
        /// </summary>
        [DataMember]
        public string SigortaEttirenUnvan { get; set; }
        /// <summary>
        /// SigortaEttiren TcVergi
        /// </summary>
        [DataMember]
        public string SigortaEttirenTCVergi { get; set; }
        /// <summary>
        /// Sirket Kullanici
        /// </summary>
        [DataMember]
        public string SirketKullanici { get; set; }
        /// <summary>
        /// Arac Trafik Cikis
        /// </summary>
        [DataMember]
        public string AracTrafikCikis { get; set; }

        /// <summary>
        /// Arac Kullanim Tarzi
        /// </summary>
        [DataMember]
        public string AracKullanimTarzi { get; set; }
        /// <summary>
        /// SigortaEttiren Adres No
        /// </summary>
        [DataMember]
        public string SigortaEttirenAdresNo { get; set; }
        /// <summary>
        /// SigortaEttiren Adresi
        /// </summary>
        [DataMember]
        public string SigortaEttirenAdresi { get; set; }
        /// <summary>
        /// Sigortali Ilce Adi
        /// </summary>
        [DataMember]
        public string SigortaliIlceAdi { get; set; }
        /// <summary>
        /// SigortaEttiren Il Adi
        /// </summary>
        [DataMember]
        public string SigortaEttirenIlAdi { get; set; }
        /// <summary>
        /// SigortaEttiren Ilce Adi
        /// </summary>
        [DataMember]
        public string SigortaEttirenIlceAdi { get; set; }
        /// <summary>
        /// SigortaEttiren Il Kodu
        /// </summary>
        [DataMember]
        public string SigortaEttirenIlKodu { get; set; }
        /// <summary>
        /// SigortaEttiren Ilce Kodu
        /// </summary>
        [DataMember]
        public string SigortaEttirenIlceKodu { get; set; }
        /// <summary>
        /// SigortaEttiren Telefon
        /// </summary>
        [DataMember]
        public string SigortaEttirenTelefon { get; set; }
        /// <summary>
        /// SigortaEttiren EPosta
        /// </summary>
        [DataMember]
        public string SigortaEttirenEPosta { get; set; }

        /// <summary>
        /// Tahsilat Sekli
        /// </summary>
        [DataMember]
        public int TahsilatSekli { get; set; }

        /// <summary>
        /// Hata Log
        /// </summary>
        [DataMember]
        public string HataLog { get; set; }

        /// <summary>
        /// isHata
        /// </summary>
        [DataMember]
        public bool isHata { get; set; }

        /// <summary>
        /// YenilemeDurum
        /// </summary>
        [DataMember]
        public int YenilemeDurum { get; set; }
        /// <summary>
        /// YenilemeSonuc
        /// </summary>
        [DataMember]
        public string YenilemeSonuc { get; set; }
        /// <summary>
        /// Teklif ID
        /// </summary>
        [DataMember]
        public int TeklifID { get; set; }
        /// <summary>
        /// Tahsilat Hesap ID
        /// </summary>
        [DataMember]
        public int TahsilatHesapID { get; set; }

        /// <summary>
        /// DaskPoliceNo
        /// </summary>
        [DataMember]
        public string DaskPoliceNo { get; set; }

        /// <summary>
        /// SigortaliIlKodu
        /// </summary>
        [DataMember]
        public string SigortaliIlKodu { get; set; }

        /// <summary>
        /// SigortaliIlceKodu
        /// </summary>
        [DataMember]
        public string SigortaliIlceKodu { get; set; }

        /// <summary>
        /// RizikoAdres
        /// </summary>
        [DataMember]
        public string RizikoAdres { get; set; }

        /// <summary>
        /// RizikoIlKodu
        /// </summary>
        [DataMember]
        public string RizikoIlKodu { get; set; }

        /// <summary>
        /// RizikoIlceKodu
        /// </summary>
        [DataMember]
        public string RizikoIlceKodu { get; set; }

        /// <summary>
        /// RizikoIl
        /// </summary>
        [DataMember]
        public string RizikoIl { get; set; }

        /// <summary>
        /// RizikoIlce
        /// </summary>
        [DataMember]
        public string RizikoIlce { get; set; }
        /// <summary>
        /// AracYolcuSayisi
        /// </summary>
        [DataMember]
        public string AracYolcuSayisi { get; set; }
        /// <summary>
        /// AracVize
        /// </summary>
        [DataMember]
        public string AracVizeTarihi { get; set; }
        /// <summary>
        /// YenilemeSirket
        /// </summary>
        [DataMember]
        public string YenilemeSirket { get; set; }
        /// <summary>
        /// YenilemeAcente
        /// </summary>
        [DataMember]
        public string YenilemeAcente { get; set; }
        /// <summary>
        /// YenilemePolice
        /// </summary>
        [DataMember]
        public string YenilemePolice { get; set; }
        /// <summary>
        /// YenilemeYNo
        /// </summary>
        [DataMember]
        public string YenilemeYNo { get; set; }
        /// <summary>
        /// TaksitDuzenle
        /// </summary>
        [DataMember]
        public bool TaksitDuzenle { get; set; }
        /// <summary>
        /// AyKapali
        /// </summary>
        [DataMember]
        public bool AyKapali { get; set; }
        /// <summary>
        /// AcenteMusID
        /// </summary>
        [DataMember]
        public int AcenteMusID { get; set; }
        /// <summary>
        /// YeniPlan
        /// </summary>
        [DataMember]
        public bool YeniPlan { get; set; }
        /// <summary>
        /// Komisyon Dagilimi
        /// </summary>
        [DataMember]
        public bool KomisyonDagilimi { get; set; }
        /// <summary>
        /// Portfoy Hareket
        /// </summary>
        [DataMember]
        public bool isPortfoy { get; set; }

        /// <summary>
        /// Police Hareket
        /// </summary>
        [DataMember]
        public bool isPolice { get; set; }

        /// <summary>
        /// Komisyon Hareket
        /// </summary>
        [DataMember]
        public bool isKomisyon { get; set; }

        /// <summary>
        /// Hesap Kodu
        /// </summary>
        [DataMember]
        public string HesapKodu { get; set; }
        /// <summary>
        /// Acente Hesap Kodu
        /// </summary>
        [DataMember]
        public string AcenteHesapKodu { get; set; }
        /// <summary>
        /// Log
        /// </summary>
        [DataMember]
        public string Log { get; set; }

        /// <summary>
        /// SKimlik Tipi
        /// </summary>
        [DataMember]
        public int SKimlikTipi { get; set; }

        /// <summary>
        /// SE KimlikTipi
        /// </summary>
        [DataMember]
        public int SEKimlikTipi { get; set; }

        /// <summary>
        /// Tahsilat
        /// </summary>
        [DataMember]
        public decimal Tahsilat { get; set; }
        [DataMember]
        public decimal IptalIade { get; set; }
        [DataMember]
        public decimal Bakiye { get; set; }
        [DataMember]
        public decimal EnUygunFiyat { get; set; }
        [DataMember]
        public bool kvkk { get; set; }
        [DataMember]
        public int barDurum { get; set; }

        /// <summary>
        /// Onceki Sirket Kodu
        /// </summary>
        [DataMember]
        public string OncekiSirketKodu { get; set; }

        /// <summary>
        /// Onceki Acente Kodu
        /// </summary>
        [DataMember]
        public string OncekiAcenteKodu { get; set; }

        /// <summary>
        /// Onceki Police No
        /// </summary>
        [DataMember]
        public string OncekiPoliceNo { get; set; }

        /// <summary>
        /// Onceki Yenileme No
        /// </summary>
        [DataMember]
        public string OncekiYenilemeNo { get; set; }

        /// <summary>
        /// Anne Adi
        /// </summary>
        [DataMember]
        public string AnneAdi { get; set; }

        /// <summary>
        /// Baba Adi
        /// </summary>
        [DataMember]
        public string BabaAdi { get; set; }

        /// <summary>
        /// Cinsiyet
        /// </summary>
        [DataMember]
        public string Cinsiyet { get; set; }


        /// <summary>
        /// Cep No
        /// </summary>
        [DataMember]
        public string Cep { get; set; }

        /// <summary>
        /// DogumYeri
        /// </summary>
        [DataMember]
        public string DogumYeri { get; set; }
        /// <summary>
        /// DogumTarihi
        /// </summary>
        [DataMember]
        public DateTime DogumTarihi { get; set; }
        /// <summary>
        /// MedeniDurum
        /// </summary>
        [DataMember]
        public string MedeniDurum { get; set; }
        /// <summary>
        /// PasaportNo
        /// </summary>
        [DataMember]
        public string PasaportNo { get; set; }
        /// <summary>
        /// DainiMurtehin
        /// </summary>
        [DataMember]
        public string DainiMurtehin { get; set; }
        /// <summary>
        /// Ada
        /// </summary>
        [DataMember]
        public string Ada { get; set; }

        /// <summary>
        /// Pafta
        /// </summary>
        [DataMember]
        public string Pafta { get; set; }

        /// <summary>
        /// Parsel
        /// </summary>
        [DataMember]
        public string Parsel { get; set; }
        /// <summary>
        /// Sayfa No
        /// </summary>
        [DataMember]
        public string SayfaNo { get; set; }
        /// <summary>
        /// YapiTarzi
        /// </summary>
        [DataMember]
        public string YapiTarzi { get; set; }

        /// <summary>
        /// ToplatKat
        /// </summary>
        [DataMember]
        public string ToplatKat { get; set; }

        /// <summary>
        /// KKullanim Sekli
        /// </summary>
        [DataMember]
        public string KKullanimSekli { get; set; }
        /// <summary>
        /// InsaaYili
        /// </summary>
        [DataMember]
        public string InsaaYili { get; set; }
        /// <summary>
        /// MUsteri Adi
        /// </summary>
        [DataMember]
        public string MusteriAdi { get; set; }
        /// <summary>
        /// OdemeSekli
        /// </summary>
        [DataMember]
        public string OdemeSekli { get; set; }
        /// <summary> Police Referans Numarasi</summary>
        [DataMember]
        public string PoliceReferans { get; set; }
        /// <summary>Yuz Olçumu</summary>
        [DataMember]
        public int YuzOlcumu { get; set; }
        /// <summary> Taksit Listesi</summary>
        [DataMember]
        public List<TaksitBilgileri> Taksit { get; set; }
        /// <summary> Anlasmali Odeme Listesi</summary>
        [DataMember]
        public List<TaksitBilgileri> Odeme { get; set; }
        /// <summary>Sigortali Listesi</summary> 
        [DataMember]
        public List<SigortaliBilgileri> Sigortalilar { get; set; }
        /// <summary> Teminat Listesi</summary>
        [DataMember]
        public List<PoliceTeminat> Teminat { get; set; }
        /// <summary>
        /// Arac Bilgileri
        /// </summary>
        [DataMember]
        public AracBilgileri Arac { get; set; }
        /// <summary> KOnut Bilgileri</summary>
        [DataMember]
        public KonutBilgileri Konut { get; set; }
    }
}
