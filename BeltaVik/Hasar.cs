/*
 * Translates status texts to integer codes and back, and cause texts to integer codes, through
 * three static methods that share no state. DurumNo and DurumListesi are near inverses over status
 * codes 0 to 17, but the mapping is not one-to-one: two texts share code 0 and two share code 10,
 * so a text converted to a number and back can come out different. HasarNedeni has no reverse
 * method here. Each method matches by an ordinal, case-sensitive string switch, so spelling,
 * letter case, spacing and Turkish characters must match the case labels exactly.
 */
namespace BeltaVik
{
    //Elektronik Hasar Kaydi icinde kullanilan veri formati
    public class Hasar
    {
        /// <summary>
        /// The class holds no instance data; the constructor does nothing, and all three methods
        /// are static.
        /// </summary>
        public Hasar() {}
        /// <summary>
        /// Hasar Durumlarininin karsiligini dondurur
        /// </summary>
        public static int DurumNo (string durum)
        {
            // Starts at -1, so any unmatched text, including null, yields -1; the default branch
            // then sets the same value again.
            int _sDurum = -1;

            switch (durum)
            {
                case "Açık":
                    _sDurum = 0;
                    break;
                // Shares code 0 with the case above, and DurumListesi(0) returns only that first
                // text, so this text is not recovered from the code.
                case "Yeniden Açıldı":
                    _sDurum = 0;
                    break;
                case "Reddedildi":
                    _sDurum = 1;
                    break;
                case "Ödeme Yapıldı":
                    _sDurum = 2;
                    break;
                case "Tahakkuk Edildi (Ödeme Yapılmadı)":
                    _sDurum = 3;
                    break;
                case "Tazminat":
                    _sDurum = 4;
                    break;
                case "Rücu":
                    _sDurum = 5;
                    break;
                case "Rücu Genel Hükümlere Göre Tahsil Edildi":
                    _sDurum = 6;
                    break;
                case "Rücu Değil":
                    _sDurum = 7;
                    break;
                case "Rücu Mahsup":
                    _sDurum = 8;
                    break;
                case "Rücu Edildi - Din.Açık":
                    _sDurum = 9;
                    break;
                case "Rücu Edildi - Din.Kesin":
                    _sDurum = 10;
                    break;
                // Maps to 10 as the case above does. DurumNo gives 10 for this text, and
                // DurumListesi(10) then returns the other case's text, not this one.
                case "Kapandı":
                    _sDurum = 10;
                    break;
                case "İptal / Gerekmedi":
                    _sDurum = 11;
                    break;
                case "Kasko Mahsup":
                    _sDurum = 12;
                    break;
                case "Yanıltıcı":
                    _sDurum = 13;
                    break;
                case "Şüpheli":
                    _sDurum = 14;
                    break;
                case "Sahtecilik":
                    _sDurum = 15;
                    break;
                case "Karşı Araç Zorunlu - Temsilcilik":
                    _sDurum = 16;
                    break;
                case "Referans":
                    _sDurum = 17;
                    break;
                default:
                    _sDurum = -1;
                    break;
            } 

            return _sDurum;
        }
 
        /// <summary>
        /// Hasar Durumlarin string karsiligni
        /// </summary>
        public static string DurumListesi (int durum)
        {
            // Starts as string.Empty, and the switch has no default, so any code outside -1 to 17,
            // such as 18 or -5, returns an empty string just as -1 does.
            string durumAdi = string.Empty;

            switch (durum)
             {
                 // -1 is the value DurumNo returns for unmatched text, so an unknown status
                 // converted to a code and back ends up as an empty string.
                 case -1:
                     durumAdi = "";
                     break;
                case 0 :
                     durumAdi = "Açık";
                     break;
                 case 1:
                     durumAdi = "Reddedildi";
                     break;
                 case 2:
                     durumAdi = "Ödeme Yapıldı";
                     break;
                 case 3:
                     durumAdi = "Tahakkuk Edildi (Ödeme Yapılmadı)";
                     break;
                 case 4:
                     durumAdi = "Tazminat";
                     break;
                 case 5:
                     durumAdi = "Rücu";
                     break;
                 case 6:
                     durumAdi = "Rücu Genel Hükümlere Göre Tahsil Edildi";
                     break;
                 case 7:
                     durumAdi = "Rücu Değil";
                     break;
                 case 8:
                     durumAdi = "Rücu Mahsup";
                     break;
                 case 9:
                     durumAdi = "Rücu Edildi - Din.Açık";
                     break;
                 // Only one text comes back for 10, even though DurumNo maps two texts to this
                 // code.
                 case 10:
                     durumAdi = "Rücu Edildi - Din.Kesin";
                     break;
                 case 11:
                     durumAdi = "İptal / Gerekmedi";
                     break;
                 case 12:
                     durumAdi = "Kasko Mahsup";
                     break;
                 case 13:
                     durumAdi = "Yanıltıcı";
                     break;
                 case 14:
                     durumAdi = "Şüpheli";
                     break;
                 case 15:
                     durumAdi = "Sahtecilik";
                     break;
                 case 16:
                     durumAdi = "Karşı Araç Zorunlu - Temsilcilik";
                     break;
                 case 17:
                     durumAdi = "Referans";
                     break;
             }

            return durumAdi;
        }
     
        /// <summary>
        /// Maps a cause text to its code; for example, "Sürtme" gives 2 and "Kadük" gives 21.
        /// </summary>
        public static int HasarNedeni(string neden)
        {
            // Unlike DurumNo, the unmatched value here is 0, not -1, and there is no default
            // branch. Null or unknown text, including text that differs only in case or spacing,
            // returns 0, while matched codes run from 1 to 27.
            int _hasarNedeni = 0;

            switch (neden)
            {
                case "Şerhsiz İb. Diğer":
                    _hasarNedeni = 1;
                    break;
                // These four texts all map to 2, so once converted, the code cannot tell which of
                // them was given.
                case "Çarpışma":
                    _hasarNedeni = 2;
                    break;
                case "Sürtme":
                    _hasarNedeni = 2;
                    break;
                case "Çarpma":
                    _hasarNedeni = 2;
                    break;
                case "Devrilme":
                    _hasarNedeni = 2;
                    break;
                case "Çift Taraflı Çarpışma":
                    _hasarNedeni = 3;
                    break;
                case "Yangın":
                    _hasarNedeni = 4;
                    break;
                // This text and the next one both map to 5, so the number alone does not show
                // which one was given.
                case "Araç Çalınması":
                    _hasarNedeni = 5;
                    break;
                case "Araçtaki Eşyaların Çalınması":
                    _hasarNedeni = 5;
                    break;
                case "Knk. Kaporta Kırılması":
                    _hasarNedeni = 6;
                    break;
                case "Camlarının Kırılması":
                    _hasarNedeni = 7;
                    break;
                case "Muayyen Haller":
                    _hasarNedeni = 8;
                    break;
                case "Doğal Afetler":
                    _hasarNedeni = 9;
                    break;
                case "Taşınmaz Ziyanı":
                    _hasarNedeni = 10;
                    break;
                case "Deprem Ivazsız İstiap (D)":
                    _hasarNedeni = 11;
                    break;
                case "Deprem Marifet Hakkı (D)":
                    _hasarNedeni = 12;
                    break;
                case "Mal.Sor.İbraname(Gen.Klz.)":
                    _hasarNedeni = 13;
                    break;
                case "Mal.Sor.Kısmi İbraname":
                    _hasarNedeni = 14;
                    break;
                case "Bilinmeyen Sebep Gerekçeli":
                    _hasarNedeni = 15;
                    break;
                case "Bilinmeyen Sebep":
                    _hasarNedeni = 16;
                    break;
                case "Mal.Sor.Ivazsız İstiap":
                    _hasarNedeni = 17;
                    break;
                case "2.Kasko İbraname":
                    _hasarNedeni = 18;
                    break;
                case "Tedavi Masrafı":
                    _hasarNedeni = 19;
                    break;
                case "Kavga / Kasti":
                    _hasarNedeni = 20;
                    break;
                case "Kadük":
                    _hasarNedeni = 21;
                    break;
                case "Dest Sor.Yaç.Tahk.Güç.":
                    _hasarNedeni = 22;
                    break;
                case "Dest Sor. Standart İbraname":
                    _hasarNedeni = 23;
                    break;
                case "Standart İbraname":
                    _hasarNedeni = 24;
                    break;
                case "Rücu Kampanyası":
                    _hasarNedeni = 25;
                    break;
                case "Ferdi Kaza":
                    _hasarNedeni = 26;
                    break;
                case "Kendi Aracı ve Eşyalarının Zararları":
                    _hasarNedeni = 27;
                    break;
            }

            return _hasarNedeni;
        }
    }
}
