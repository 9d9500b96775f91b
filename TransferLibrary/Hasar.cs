/*
 * Converts between text labels and integer codes: DurumNo turns a status label into a code from 0
 * to 16, DurumListesi turns such a code back into a label, and HasarNedeni turns a reason label
 * into a code from 1 to 27. All three are static and keep no state, so they can be called in any
 * order. Several labels share one code, and DurumListesi returns only one label per code, so a
 * round trip can change the text: "Ekspertize Atanmadı" gives 0, and 0 gives back "İhbar Açıldı".
 * Labels outside the tables give -1 from DurumNo and 0 from HasarNedeni, and DurumListesi gives an
 * empty string for any code outside 0 to 16.
 */
using System;

namespace TransferLibrary
{
    /// <summary>
    /// Holds only static methods and no fields, so an instance is never needed.
    /// </summary>
    public class Hasar
    {
        /// <summary>
        /// Matches the label with C# string equality, which is ordinal, so case, Turkish letters
        /// such as İ and ı, spacing and punctuation must be identical; a null label matches no case
        /// and falls through to -1.
        /// </summary>
        public static int DurumNo(string durum)
        {
            // -1 marks an unknown label, and DurumListesi maps it back to an empty string, so the
            // two methods agree on that sentinel.
            int sonuc = -1;
            switch (durum)
            {
                // This label and the next both give code 0, and DurumListesi always renders 0 as
                // this first label.
                case "İhbar Açıldı":
                    sonuc = 0;
                    break;
                case "Ekspertize Atanmadı":
                    sonuc = 0;
                    break;
                case "Ekspertize Atandı":
                    sonuc = 1;
                    break;
                case "Ön Hasar Raporu Geldi":
                    sonuc = 2;
                    break;
                case "Kesin Hasar Raporu Geldi":
                    sonuc = 3;
                    break;
                case "Ekspertiz Tamamlandı":
                    sonuc = 4;
                    break;
                // "Dosya Revize" has no code of its own: it reports 4 like the label above, so a
                // revised file cannot be told apart by its code alone.
                case "Dosya Revize":
                    sonuc = 4;
                    break;
                case "Dosya Kapatıldı":
                    sonuc = 5;
                    break;
                case "Ödeme Kaydedildi":
                    sonuc = 6;
                    break;
                case "Ödeme Tamamlandı":
                    sonuc = 7;
                    break;
                // The character before "a" is an acute accent, not an apostrophe, so input that
                // uses a plain apostrophe will not match and returns -1.
                case "Dosya Koaseküran´a Gitti":
                    sonuc = 8;
                    break;
                case "Koaseküran Dosya Geri Döndü":
                    sonuc = 9;
                    break;
                case "Dosya Rücuya Gitti":
                    sonuc = 10;
                    break;
                // Shares code 10 with the label above, and DurumListesi returns that one for 10.
                case "Dosya Rücuya Aktarıldı":
                    sonuc = 10;
                    break;
                case "Dosya Rücuda Takibe Alındı":
                    sonuc = 11;
                    break;
                case "Dosya Rücu Kapatıldı":
                    sonuc = 12;
                    break;
                case "Dosya Rücu Tahsil Edildi":
                    sonuc = 13;
                    break;
                case "Dosya Rücu Zaman Aşımına Uğradı":
                    sonuc = 14;
                    break;
                case "Karşı Sigorta Şirketine Yazıldı":
                    sonuc = 15;
                    break;
                case "Tahsilat Rucu Havuzuna Gitti":
                    sonuc = 16;
                    break;
            }

            return sonuc;
        }

        /// <summary>
        /// Inverse lookup of DurumNo for codes 0 to 16, returning one label per code; for example,
        /// 7 gives "Ödeme Tamamlandı". Any other integer, negative or above 16, leaves the result
        /// at String.Empty rather than throwing, so callers must check for an empty string to
        /// detect an unknown code.
        /// </summary>
        public static string DurumListesi(int durum)
        {
            string sonuc = String.Empty;
            switch (durum)
            {
                // Listed explicitly for the -1 sentinel from DurumNo, though it yields the same
                // empty string as any unmatched value.
                case -1:
                    sonuc = String.Empty;
                    break;
                case 0:
                    sonuc = "İhbar Açıldı";
                    break;
                case 1:
                    sonuc = "Ekspertize Atandı";
                    break;
                case 2:
                    sonuc = "Ön Hasar Raporu Geldi";
                    break;
                case 3:
                    sonuc = "Kesin Hasar Raporu Geldi";
                    break;
                case 4:
                    sonuc = "Ekspertiz Tamamlandı";
                    break;
                case 5:
                    sonuc = "Dosya Kapatıldı";
                    break;
                case 6:
                    sonuc = "Ödeme Kaydedildi";
                    break;
                case 7:
                    sonuc = "Ödeme Tamamlandı";
                    break;
                case 8:
                    sonuc = "Dosya Koaseküran´a Gitti";
                    break;
                case 9:
                    sonuc = "Koaseküran Dosya Geri Döndü";
                    break;
                case 10:
                    sonuc = "Dosya Rücuya Gitti";
                    break;
                case 11:
                    sonuc = "Dosya Rücuda Takibe Alındı";
                    break;
                case 12:
                    sonuc = "Dosya Rücu Kapatıldı";
                    break;
                case 13:
                    sonuc = "Dosya Rücu Tahsil Edildi";
                    break;
                case 14:
                    sonuc = "Dosya Rücu Zaman Aşımına Uğradı";
                    break;
                case 15:
                    sonuc = "Karşı Sigorta Şirketine Yazıldı";
                    break;
                case 16:
                    sonuc = "Tahsilat Rucu Havuzuna Gitti";
                    break;
            }

            return sonuc;
        }

        /// <summary>
        /// Maps a reason label to a code using the same exact, case-sensitive matching as DurumNo,
        /// so "ÇARPMA" and "Çarpma" are different keys. Several labels share a code, and no method
        /// here maps these codes back to labels.
        /// </summary>
        public static int HasarNedeni(string h)
        {
            // 0 is the result for an unknown or null label; no listed label maps to 0, so it
            // always means no match.
            int sonuc = 0;

            switch (h)
            {
                case "PARÇA DEĞİŞTİRME":
                    sonuc = 1;
                    break;
                // Codes can be shared: this label, "Bölgersel Sıkışmalar" and the label after it
                // all return 2.
                case "ÇARPMA":
                    sonuc = 2;
                    break;
                case "Bölgersel Sıkışmalar":
                    sonuc = 2;
                    break;
                case "Seyir Halindeyken Karşı Araçla Olan Çarpışma":
                    sonuc = 2;
                    break;
                case "ÇALINMA":
                    sonuc = 3;
                    break;
                case "TAMAMEN HASARLI":
                    sonuc = 4;
                    break;
                // This label and "TAMAMEN KULLANILMAZ" both return 5.
                case "Araç Cayma Bedeli Verilecek":
                    sonuc = 5;
                    break;
                case "TAMAMEN KULLANILMAZ":
                    sonuc = 5;
                    break;
                // Trailing characters such as the asterisk and the closing parenthesis are part of
                // the key, so input without them returns 0.
                case "Araç Olduğu Gibi Bırakılacak (Pert)*":
                    sonuc = 6;
                    break;
                case "KASKO DIŞI":
                    sonuc = 7;
                    break;
                case "Tamamen Hasarlı (Yeniden Tanzim Edilemez - Cayma Hakkı Yok)":
                    sonuc = 8;
                    break;
                case "Park Halinde İken Kendi Kendine Meydana Gelen Çarpma, Çizilme - Güçlü Eğilmeler":
                    sonuc = 9;
                    break;
                case "DOĞAL AFET HADİSELERİ":
                    sonuc = 10;
                    break;
                case "ÇARPMA NEDİYLE ÇÖZÜLEREK İÇERSİNDEN ÇIKMIŞ":
                    sonuc = 11;
                    break;
                case "DEĞİŞTİRİLECEK":
                    sonuc = 12;
                    break;
                case "SAĞLAM / TAMİRAT SONRASI KULLANILABİLİR":
                    sonuc = 13;
                    break;
                case "Hasarlı Ancak Yeniden Tanzim Edilebilir":
                    sonuc = 14;
                    break;
                case "Tazminat Talebi Kabul Edilmedi - Hasar Raporu":
                    sonuc = 15;
                    break;
                case "Polis Şartları(Teminat Dışı)":
                    sonuc = 16;
                    break;
                case "Uymayesme Tutanağıyla Diğer Probleme Devir Yapılacak":
                    sonuc = 17;
                    break;
                case "Aşırı Kazal Aralıklarının (Soğuk Köprü) Oluşması Nedeniyle Kullanılamaz":
                    sonuc = 18;
                    break;
                case "IMO Numarası ve Sac Kalınlığının Tespitinin Mümkün Olmaması Nedeniyle Kullanılamaz":
                    sonuc = 19;
                    break;
                case "Poliçenin Teminatı Olmadığı İçin Hasar Raporu Düzenlenmeyecek.":
                    sonuc = 20;
                    break;
                // Long labels must match in full, including the asterisk and every comma, so a
                // shortened or reworded sentence returns 0.
                case "Hasar Raporunun Düzenlenmesinden Sonra Teminat Dışında Kalan Ek Sebeplerden Ölüm Meydana Gelmiş Fark Kısmının Ödenemeyeceği* ve Mutabakat Sebebiyle Hasar Raporu Düzenlenmediği İçin":
                    sonuc = 21;
                    break;
                case "Durum Hasar Raporu İle Tespit Edilen Saplanma Çatlama Perde Yırtılması Nedenlerinden Meydana Gelmiştir. / Poliçenin Teminat Dışında Kalan Ek Sebeplerden Ölüm Meydana Gelmiş, Fark Kısmının Ödenemeyeceği* ve Mutabakat Sebebiyle Hasar Raporu Düzenlenmediği İçin":
                    sonuc = 22;
                    break;
                case "Nakliye Hatası/ Özürü":
                    sonuc = 23;
                    break;
                case "Hol Düğmesindeki Yanığa Rağmen Aracın Kullanılır Durumda Olması":
                    sonuc = 24;
                    break;
                case "İmalat / Malzeme Hatası":
                    sonuc = 25;
                    break;
                case "Optik Fiber Hasarı Olduğundan Kullanılamaz":
                    sonuc = 26;
                    break;
                case "Kesinlikle Kıyı Emniyetine Girmemeli":
                    sonuc = 27;
                    break;
            }

            return sonuc;
        }
    }
}
