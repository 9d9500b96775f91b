/*
 * Turns the first sheet of a policy spreadsheet into PoliceSurrogate records for the Alviza
 * company, adding them to havuzListesi. The third row, at index 2, is read as the header, and a
 * PoliceBaslik maps each known column name to its index. Every later row is read through that map,
 * so the header must come before any data. A row with a policy number becomes a new record unless
 * kontrol already holds one with the same numbers. A row without one adds an instalment to the
 * last policy read, which the loop remembers in local strings. The method reads kontrol, acenKodu
 * and isDisAcente, and only adds to havuzListesi, the IsOkunan, IsTransfer, IsKayitli and IsHatali
 * counters, and barDurum.Durum.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Xml.Serialization;
using System.ServiceModel;
using System.ServiceModel.Description;

using TransferLibrary.ServicePolice;

using ExcelDataReader;

using System.Linq;
using HtmlAgilityPack;
using System.IO.Compression;
using Newtonsoft.Json;
using System.Web.Security;
using System.Security.Cryptography;
using BeltaVik;

namespace TransferLibrary
{
    public partial class tAlviza
    {
        /// <summary>
        /// Reads the first sheet of a policy export and appends one PoliceSurrogate to havuzListesi for
        /// every row that has a policy number not already in kontrol. A row with an empty policy
        /// number adds an instalment to the most recently read policy. Each row increments
        /// IsOkunan, IsTransfer, IsKayitli or IsHatali, and barDurum.Durum tracks progress.
        /// </summary>
        public void excelOku2(IExcelDataReader excelReader)
        {
            // An exception outside the per-row handler, for example from excelReader.Read, ends
            // the method at that point. Records already added to havuzListesi and the counters
            // reached so far stay as they are, because nothing here rolls them back.
            try
            {

                // Holds one column index for each recognised header and is filled once, from the
                // header row. Most later reads first test that the index is greater than 0, so a
                // column sitting at index 0 is treated like a header that was never found.
                PoliceBaslik baslik = new PoliceBaslik();

                // These keep the numbers of the last row that had a policy number, and they live
                // outside the loop so that following rows without a policy number can find that
                // policy again. They are only overwritten, never cleared, by later policy rows.
                string _PoliceNo = string.Empty, _ZeyilNo = string.Empty, _YenilemeNo = string.Empty;

                // This is a row index into the DataSet, not a count of reader calls. Starting at 2
                // means rows 0 and 1 are never looked at, and the row at index 2 is the header.
                // For example, a sheet with 10 rows yields at most the header plus rows 3 to 9.
                int line = 2;
                // Read only paces the loop and ends it when the reader runs out of rows. The cell
                // values are always taken by index from the DataSet that AsDataSet builds, never
                // from the reader's current record.
                while (excelReader.Read())
                {
                    #region Police Surrogate

                    // A new record is created for every row. In the continuation branch this
                    // variable is reassigned to a record that is already in havuzListesi.
                    PoliceSurrogate police = new PoliceSurrogate();
                    #endregion

                    try
                    {
                        // Empty cells arrive as DBNull, whose ToString is an empty string, so
                        // empty text and blank cells are handled alike below. An index past the
                        // table's last row throws here, and the row-level catch counts that row as
                        // failed.
                        var dr = excelReader.AsDataSet().Tables[0].Rows[line].ItemArray;


                        // Only the row at index 2 is taken as the header. The header row changes
                        // none of the counters and does not touch barDurum.
                        if (line == 2)
                        {
                            #region "excel sütunlarının kontrolü"
                            for (int i = 0; i < excelReader.AsDataSet().Tables[0].Columns.Count; i++)
                            {
                                // A blank header cell is DBNull rather than null, so it passes
                                // this test. Its empty text then matches no case and the column is
                                // simply ignored.
                                if (dr[i] != null)

                                {
                                    string kolon = dr[i].ToString();
                                    // Header names must match exactly, including letter case, and
                                    // any header not listed is ignored. If a name appears twice,
                                    // the later column wins. Both OncekiPoliceNo and
                                    // OncekiPoliceNumarasi fill the same index, so with the first
                                    // at column 5 and the second at column 9, OncekiPoliceNo ends
                                    // up as 9.
                                    switch (kolon)
                                    {
                                        case "AcenteNo":
                                            baslik.AcenteNo = i;
                                            break;
                                        case "DaskPoliceNo":
                                            baslik.DaskPoliceNo = i;
                                            break;
                                        case "UrunKodu":
                                            baslik.UrunKodu = i;
                                            break;
                                        case "UrunAdi":
                                            baslik.UrunAdi = i;
                                            break;
                                        case "PoliceNo":
                                            baslik.PoliceNo = i;
                                            break;
                                        case "ZeyilNo":
                                            baslik.ZeyilNo = i;
                                            break;
                                        case "YenilemeNo":
                                            baslik.YenilemeNo = i;
                                            break;
                                        case "ZeyilKodu":
                                            baslik.ZeyilKodu = i;
                                            break;
                                        case "ZeyilAdi":
                                            baslik.ZeyilAdi = i;
                                            break;
                                        case "isAktif":
                                            baslik.isAktif = i;
                                            break;
                                        case "TanzimTarihi":
                                            baslik.TanzimTarihi = i;
                                            break;
                                        case "BaslangicTarihi":
                                            baslik.BaslangicTarihi = i;
                                            break;
                                        case "BitisTarihi":
                                            baslik.BitisTarihi = i;
                                            break;
                                        case "DovizTipi":
                                            baslik.DovizTipi = i;
                                            break;
                                        case "Kur":
                                            baslik.Kur = i;
                                            break;
                                        case "GiderVergisi":
                                            baslik.GiderVergisi = i;
                                            break;
                                        case "GuvenceHesapPayi":
                                            baslik.GuvenceHesapPayi = i;
                                            break;
                                        case "TrafikGelistirmeFonu":
                                            baslik.TrafikGelistirmeFonu = i;
                                            break;
                                        case "YSV":
                                            baslik.YSV = i;
                                            break;
                                        case "NetPrim":
                                            baslik.NetPrim = i;
                                            break;
                                        case "BrutPrim":
                                            baslik.BrutPrim = i;
                                            break;
                                        case "Komisyon":
                                            baslik.Komisyon = i;
                                            break;
                                        case "Plaka":
                                            baslik.Plaka = i;
                                            break;
                                        case "RizikoAdres":
                                            baslik.RizikoAdres = i;
                                            break;
                                        case "YabanciKimlikNo":
                                            baslik.YabanciKimlikNo = i;
                                            break;
                                        case "TaksitTarihi":
                                            baslik.TaksitTarihi = i;
                                            break;
                                        case "TaksitTutari":
                                            baslik.TaksitTutari = i;
                                            break;
                                        case "SigortaEttirenAdi":
                                            baslik.SigortaEttirenAdi = i;
                                            break;
                                        case "TCKimlikNo":
                                            baslik.TCKimlikNo = i;
                                            break;
                                        case "VergiNo":
                                            baslik.VergiNo = i;
                                            break;
                                        case "SigortaEttirenTCKimlikNo":
                                            baslik.SigortaEttirenTCKimlikNo = i;
                                            break;
                                        case "SigortaEttirenVergiNo":
                                            baslik.SigortaEttirenVergiNo = i;
                                            break;
                                        case "SigortaEttirenIlAdi":
                                            baslik.SigortaEttirenIlAdi = i;
                                            break;
                                        case "SigortaEttirenIlceAdi":
                                            baslik.SigortaEttirenIlceAdi = i;
                                            break;
                                        case "SigortaEttirenAdresi":
                                            baslik.SigortaEttirenAdresi = i;
                                            break;
                                        case "SigortaEttirenEPosta":
                                            baslik.SigortaEttirenEPosta = i;
                                            break;
                                        case "DogumTarihi":
                                            baslik.DogumTarihi = i;
                                            break;
                                        case "SanalPos":
                                            baslik.SanalPos = i;
                                            break;
                                        case "DainMurtehin":
                                            baslik.DainMurtehin = i;
                                            break;
                                        case "OncekiSirketKodu":
                                            baslik.OncekiSirketKodu = i;
                                            break;
                                        case "OncekiAcenteKodu":
                                            baslik.OncekiAcenteKodu = i;
                                            break;
                                        case "OncekiPoliceNo":
                                            baslik.OncekiPoliceNo = i;
                                            break;
                                        case "OncekiPoliceNumarasi":
                                            baslik.OncekiPoliceNo = i;
                                            break;
                                        case "OncekiYenilemeNo":
                                            baslik.OncekiYenilemeNo = i;
                                            break;
                                        case "AracModelYili":
                                            baslik.AracModelYili = i;
                                            break;
                                        case "AracMarkasi":
                                            baslik.AracMarkasi = i;
                                            break;
                                        case "MarkaKodu":
                                            baslik.MarkaKodu = i;
                                            break;
                                        case "TipKodu":
                                            baslik.TipKodu = i;
                                            break;
                                        case "TescilBelge":
                                            baslik.TescilBelge = i;
                                            break;
                                        case "AracKullanimTarzi":
                                            baslik.AracKullanimTarzi = i;
                                            break;
                                        case "AracMarkaTipi":
                                            baslik.AracMarkaTipi = i;
                                            break;
                                        case "AracMotorNo":
                                            baslik.AracMotorNo = i;
                                            break;
                                        case "AracSasiNo":
                                            baslik.AracSasiNo = i;
                                            break;
                                        case "TrafikTescilTarihi":
                                            baslik.TrafikTescilTarihi = i;
                                            break;
                                        case "AracTrafikCikis":
                                            baslik.AracTrafikCikis = i;
                                            break;
                                        case "AracYolcuSayisi":
                                            baslik.AracYolcuSayisi = i;
                                            break;
                                        case "SigortaliAdi":
                                            baslik.SigortaliAdres = i;
                                            break;
                                        case "SigortaliUnvan":
                                            baslik.SigortaliUnvan = i;
                                            break;
                                        case "SigortaliDogumTarihi":
                                            baslik.SigortaliDogumTarihi = i;
                                            break;
                                        case "SigortaliEPosta":
                                            baslik.SigortaliEPosta = i;
                                            break;
                                        case "SigortaliIlAdi":
                                            baslik.SigortaliIlAdi = i;
                                            break;
                                        case "SigortaliIlceAdi":
                                            baslik.SigortaliIlceAdi = i;
                                            break;
                                    }
                                }
                            }
                            #endregion
                        }
                        else
                        {
                            // kayitli is true when a policy with the same policy, renewal and
                            // endorsement numbers is already on file. These are plain string
                            // comparisons, so values that differ only in formatting count as
                            // different policies.
                            bool kayitli = false;
                            // The policy number column is read with no presence check, so the
                            // header must contain PoliceNo. An empty value here is what turns a
                            // row into an instalment continuation of the policy read before it.
                            if (!string.IsNullOrEmpty(dr[baslik.PoliceNo].ToString()))
                            {
                                // Only rows carrying a policy number are counted as read.
                                // Continuation rows change neither IsOkunan nor barDurum, unless
                                // they fail.
                                IsOkunan++;
                                barDurum.Durum++;

                                // These are set before the kontrol lookup and before any value is
                                // parsed. If this row later throws and is counted as failed, the
                                // strings still name its policy. Continuation rows that follow
                                // then find no matching record in havuzListesi and add nothing.
                                // ZeyilNo and YenilemeNo are also read without a presence check.
                                _PoliceNo = dr[baslik.PoliceNo].ToString();
                                _ZeyilNo = dr[baslik.ZeyilNo].ToString();
                                _YenilemeNo = dr[baslik.YenilemeNo].ToString();

                                kayitli = kontrol.Exists(w => w.PoliceNo == _PoliceNo && w.YenilemeNo == _YenilemeNo && w.ZeyilNo == _ZeyilNo);
                                if (!kayitli)
                                {
                                    #region "zorunlu alanlar"

                                    // Slashes become dots and any doubled dot is removed before
                                    // DateTime.Parse runs with the current culture. For example,
                                    // "15/03/2023" is parsed as "15.03.2023". If the column is
                                    // missing, the date keeps the value the new record starts
                                    // with.
                                    if (baslik.TanzimTarihi > 0)
                                    {
                                        police.TanzimTarihi = DateTime.Parse(dr[baslik.TanzimTarihi].ToString().Replace('/', '.').Replace("..", string.Empty));
                                    }

                                    if (baslik.BaslangicTarihi > 0)
                                    {
                                        police.BaslangicTarihi = DateTime.Parse(dr[baslik.BaslangicTarihi].ToString().Replace('/', '.').Replace("..", string.Empty));
                                    }

                                    if (baslik.BitisTarihi > 0)
                                    {
                                        police.BitisTarihi = DateTime.Parse(dr[baslik.BitisTarihi].ToString().Replace('/', '.').Replace("..", string.Empty));
                                    }

                                    // UrunKodu is read without a presence check, so the header has
                                    // to list it. The company name, company code and agency number
                                    // below do not come from the row at all. They are the same for
                                    // every record, and acenKodu comes from the instance.
                                    police.UrunKodu = dr[baslik.UrunKodu].ToString(); ;
                                    police.PoliceNo = _PoliceNo;
                                    police.ZeyilNo = _ZeyilNo;
                                    police.YenilemeNo = _YenilemeNo;
                                    police.SirketAdi = "Alviza";
                                    police.SirketKodu = "033";
                                    police.AcenteNo = acenKodu;
                                    police.Plaka = string.Empty;

                                    if (baslik.Plaka > 0)
                                    {
                                        // All spaces are removed at this point, so "34 ABC 123"
                                        // becomes "34ABC123". The plate normalisation further down
                                        // works on this spaceless form.
                                        police.Plaka = dr[baslik.Plaka].ToString().Replace(" ", string.Empty);
                                    }
                                    if (baslik.UrunAdi > 0)
                                    {
                                        police.UrunAdi = dr[baslik.UrunAdi].ToString();
                                    }
                                    if (baslik.SirketKullanici > 0)
                                    {
                                        police.SirketKullanici = dr[baslik.SirketKullanici].ToString();
                                    }
                                    if (baslik.ZeyilKodu > 0)
                                    {
                                        police.ZeyilKodu = dr[baslik.ZeyilKodu].ToString();
                                    }

                                    // Month and year come from the issue date. They are set after
                                    // the date parse above, so a missing TanzimTarihi column
                                    // leaves them based on the record's starting date.
                                    police.Ay = police.TanzimTarihi.Month;
                                    police.Yil = police.TanzimTarihi.Year;

                                    police.SirketID = 0; // Alvizain sirket no su 0

                                    if (baslik.NetPrim > 0)
                                    {
                                        // Dots are turned into commas before decimal.Parse runs
                                        // with the current culture. Under a culture whose decimal
                                        // separator is a comma, "1234.56" becomes "1234,56" and
                                        // reads as 1234.56. Each amount below follows the same
                                        // pattern, and a parse failure sends the whole row to the
                                        // row-level catch.
                                        police.NetPrim = decimal.Parse(dr[baslik.NetPrim].ToString().Replace('.', ','));
                                    }

                                    if (baslik.BrutPrim > 0)
                                    {
                                        police.BrutPrim = decimal.Parse(dr[baslik.BrutPrim].ToString().Replace('.', ','));
                                    }

                                    if (baslik.Komisyon > 0)
                                    {
                                        police.Komisyon = decimal.Parse(dr[baslik.Komisyon].ToString().Replace('.', ','));
                                    }

                                    if (baslik.GiderVergisi > 0)
                                    {
                                        police.GiderVergisi = decimal.Parse(dr[baslik.GiderVergisi].ToString().Replace('.', ','));
                                    }

                                    if (baslik.YSV > 0)
                                    {
                                        police.YSV = decimal.Parse(dr[baslik.YSV].ToString().Replace('.', ','));
                                    }

                                    if (baslik.GuvenceHesapPayi > 0)
                                    {
                                        police.GuvenceHesapPayi = decimal.Parse(dr[baslik.GuvenceHesapPayi].ToString().Replace('.', ','));
                                    }

                                    if (baslik.TrafikGelistirmeFonu > 0)
                                    {
                                        police.TrafikGelistirmeFonu = decimal.Parse(dr[baslik.TrafikGelistirmeFonu].ToString().Replace('.', ','));
                                    }

                                    if (baslik.SanalPos > 0)
                                    {
                                        // Only the exact text "Evet" sets SanalPos to true. Any
                                        // other value, including different letter case or
                                        // surrounding spaces, gives false.
                                        police.SanalPos = dr[baslik.SanalPos].ToString() == "Evet" ? true : false;
                                    }

                                    string kur = string.Empty;

                                    try
                                    {
                                        if (baslik.Kur > 0)
                                        {
                                            kur = dr[baslik.Kur].ToString();
                                        }
                                        // With no Kur column, kur stays empty and float.Parse
                                        // throws. The catch then sets the rate to 1, so a missing
                                        // or unreadable rate never fails the row.
                                        police.Kur = float.Parse(kur.Replace('.', ','));
                                    }
                                    catch
                                    {
                                        police.Kur = 1.00f;
                                    }

                                    if (baslik.DovizTipi > 0)
                                    {
                                        police.DovizTipi = dr[baslik.DovizTipi].ToString().Trim();
                                    }

                                    try
                                    {
                                        // This second guard also covers a rate that parsed
                                        // successfully as 0, for example from the text "0". Such a
                                        // rate becomes 1, so the TL amounts below are never all
                                        // zero just because of the rate.
                                        if (police.Kur == 0 || police.Kur == null)
                                        {
                                            police.Kur = 1.00f;
                                        }

                                        // The match on "TRL" is exact and made after Trim. In that
                                        // case the rate is forced to 1 and every TL amount is a
                                        // direct copy of the source amount. A missing DovizTipi
                                        // column leaves the currency unset, so those rows take the
                                        // converting branch below.
                                        if (police.DovizTipi == "TRL")
                                        {
                                            police.Kur = 1.00f;
                                            police.NetPrimTL = police.NetPrim;
                                            police.BrutPrimTL = police.BrutPrim;
                                            police.KomisyonTL = police.Komisyon;
                                            police.GiderVergisiTL = police.GiderVergisi;
                                            police.YSVTL = police.YSV;
                                            police.TrafikGelistirmeFonuTL = police.TrafikGelistirmeFonu;
                                            police.GuvenceHesapPayiTL = police.GuvenceHesapPayi;
                                        }
                                        else
                                        {
                                            // Each amount is cast to float, multiplied by the
                                            // rate, turned back into decimal and rounded to two
                                            // places. For example, NetPrim 100.00 at rate 30.5
                                            // gives 3050.00. With rate 1, each TL value equals its
                                            // source amount rounded to two places.
                                            police.NetPrimTL = Math.Round(Convert.ToDecimal((float)police.NetPrim * police.Kur), 2);
                                            police.BrutPrimTL = Math.Round(Convert.ToDecimal((float)police.BrutPrim * police.Kur), 2);
                                            police.KomisyonTL = Math.Round(Convert.ToDecimal((float)police.Komisyon * police.Kur), 2);
                                            police.GiderVergisiTL = Math.Round(Convert.ToDecimal((float)police.GiderVergisi * police.Kur), 2);
                                            police.YSVTL = Math.Round(Convert.ToDecimal((float)police.YSV * police.Kur), 2);
                                            police.TrafikGelistirmeFonuTL = Math.Round(Convert.ToDecimal((float)police.TrafikGelistirmeFonu * police.Kur), 2);
                                            police.GuvenceHesapPayiTL = Math.Round(Convert.ToDecimal((float)police.GuvenceHesapPayi * police.Kur), 2);
                                        }
                                    }
                                    catch { }

                                    // Insured-party details are filled only when the TCKimlikNo
                                    // column exists. The fallback VergiNo column and the
                                    // SigortaliUnvan column are then read without their own
                                    // presence checks.
                                    if (baslik.TCKimlikNo > 0) //sigortalý
                                    {
                                        police.TCVergiNo = dr[baslik.TCKimlikNo].ToString();
                                        if (string.IsNullOrEmpty(police.TCVergiNo))
                                        {
                                            police.TCVergiNo = dr[baslik.VergiNo].ToString();
                                        }

                                        // An 11-character identity counts as a personal number
                                        // (BelgeTip.T), and any other length, even 0, counts as a
                                        // tax number (BelgeTip.V). For example, a 10-digit value
                                        // is typed V.
                                        if (police.TCVergiNo.Length == 11)
                                        {
                                            police.SKimlikTipi = (int)BelgeTip.T;
                                        }
                                        else
                                        {
                                            police.SKimlikTipi = (int)BelgeTip.V;
                                        }

                                        police.SigortaliUnvan = dr[baslik.SigortaliUnvan].ToString();
                                        // Personal names are split on single spaces. Two words
                                        // give first and last name. Three or more words give the
                                        // first two as the first name and the third as the
                                        // surname, and later words are dropped. A one-word name
                                        // stays whole in the first name, as a title does.
                                        if (police.TCVergiNo.Length == 11 && police.SigortaliUnvan.Contains(" "))
                                        {
                                            // Splitting on single spaces keeps empty pieces. So "A
                                            // B", with two spaces, gives three parts, and the
                                            // first name becomes "A " while the surname becomes
                                            // "B".
                                            string[] ad = dr[baslik.SigortaliUnvan].ToString().Split(' ');

                                            if (ad.Count() == 2)
                                            {
                                                police.SigortaliAdi = ad[0].ToString();
                                                police.SigortaliSoyadi = ad[1].ToString();
                                            }
                                            else
                                            {
                                                police.SigortaliAdi = ad[0].ToString() + " " + ad[1].ToString();
                                                police.SigortaliSoyadi = ad[2].ToString();
                                            }
                                        }
                                        else
                                        {
                                            police.SigortaliAdi = police.SigortaliUnvan;
                                        }
                                    }

                                    if (baslik.Telefon > 0)
                                    {
                                        police.SigortaliTelefon = dr[baslik.Telefon].ToString();
                                        police.SigortaliTelefon = police.SigortaliTelefon.Replace("*", string.Empty);
                                    }

                                    //sigorta ettiren
                                    if (baslik.SigortaEttirenTCKimlikNo > 0)
                                    {
                                        // The same identity rules as for the insured apply here.
                                        police.SigortaEttirenTCVergi = dr[baslik.SigortaEttirenTCKimlikNo].ToString();
                                        // The policyholder's identity falls back to the
                                        // SigortaEttirenVergiNo column when the TC column is
                                        // empty. That column is read without a presence check.
                                        if (string.IsNullOrEmpty(police.SigortaEttirenTCVergi))
                                        {
                                            police.SigortaEttirenTCVergi = dr[baslik.SigortaEttirenVergiNo].ToString();
                                        }

                                        if (police.SigortaEttirenTCVergi.Length == 11)
                                        {
                                            police.SEKimlikTipi = (int)BelgeTip.T;
                                        }
                                        else
                                        {
                                            police.SEKimlikTipi = (int)BelgeTip.V;
                                        }

                                        police.SigortaEttirenUnvan = dr[baslik.SigortaEttirenAdi].ToString();
                                        if (police.SigortaEttirenTCVergi.Length == 11 && police.SigortaEttirenUnvan.Contains(" "))
                                        {
                                            string[] ad = dr[baslik.SigortaEttirenAdi].ToString().Split(' ');

                                            // The same split applies as for the insured. "A B"
                                            // gives first name "A" and surname "B". "A B C D"
                                            // gives first name "A B" and surname "C", and "D" is
                                            // dropped.
                                            police.SigortaEttirenSoyadi = ad.Count() == 2 ? ad[1] : ad[2];
                                            police.SigortaEttirenAdi = ad.Count() == 2 ? ad[0] : ad[0] + " " + ad[1];
                                        }
                                        else
                                        {
                                            police.SigortaEttirenAdi = dr[baslik.SigortaEttirenAdi].ToString();
                                        }
                                    }

                                    if (baslik.SigortaEttirenAdresi > 0)
                                    {
                                        police.SigortaEttirenAdresi = dr[baslik.SigortaEttirenAdresi].ToString();
                                        // The policyholder's address, province and district
                                        // columns fill both the policyholder fields and the
                                        // insured fields with the same value. There are no
                                        // separate insured-location columns read here.
                                        police.SigortaliAdres = dr[baslik.SigortaEttirenAdresi].ToString();
                                    }

                                    if (baslik.SigortaEttirenIlAdi > 0)
                                    {
                                        police.SigortaEttirenIlAdi = dr[baslik.SigortaEttirenIlAdi].ToString();
                                        police.SigortaliIlAdi = dr[baslik.SigortaEttirenIlAdi].ToString();
                                    }

                                    if (baslik.SigortaEttirenIlceAdi > 0)
                                    {
                                        police.SigortaEttirenIlceAdi = dr[baslik.SigortaEttirenIlceAdi].ToString();
                                        police.SigortaliIlceAdi = dr[baslik.SigortaEttirenIlceAdi].ToString();
                                    }
                                    // When no policyholder identity was found, every policyholder
                                    // field is copied from the insured. A policy with only insured
                                    // data then still has a complete policyholder.
                                    if (string.IsNullOrEmpty(police.SigortaEttirenTCVergi))
                                    {
                                        police.SigortaEttirenTCVergi = police.TCVergiNo;
                                        police.SigortaEttirenUnvan = police.SigortaliUnvan;
                                        police.SigortaEttirenAdi = police.SigortaliAdi;
                                        police.SigortaEttirenSoyadi = police.SigortaliSoyadi;
                                        police.SigortaEttirenAdresi = police.SigortaliAdres;
                                        police.SigortaEttirenIlAdi = police.SigortaliIlAdi;
                                        police.SigortaEttirenIlceAdi = police.SigortaliIlceAdi;
                                        police.SEKimlikTipi = police.SKimlikTipi;
                                    }

                                    if (baslik.AracMarkasi > 0)
                                    {
                                        police.AracMarkasi = dr[baslik.AracMarkasi].ToString();
                                    }

                                    if (baslik.AracMotorNo > 0)
                                    {
                                        police.AracMotorNo = dr[baslik.AracMotorNo].ToString();
                                    }

                                    if (baslik.AracSasiNo > 0)
                                    {
                                        police.AracSasiNo = dr[baslik.AracSasiNo].ToString();
                                    }

                                    #endregion
                                    #region "Önizleme için ek araç bilgileri"
                                    // Vehicle details are prepared only for rows with a non-empty
                                    // plate. The plate is empty whenever the Plaka column is
                                    // missing or blank.
                                    if (police.Plaka != string.Empty)
                                    {
                                        try
                                        {
                                            string araPlaka = string.Empty;
                                            // Only the first two characters of the plate are
                                            // checked for digits. "6ABC12" has one digit there, so
                                            // it becomes "06ABC12". "34ABC12" has two and stays
                                            // unchanged, and a plate starting with letters also
                                            // stays unchanged. A plate shorter than two characters
                                            // throws, and the empty catch leaves it as it was.
                                            string alinAcilim = police.Plaka.Substring(0, 2);
                                            for (int i = 0; i < alinAcilim.Length; i++)
                                            {
                                                if (Char.IsDigit(alinAcilim[i])) araPlaka += alinAcilim[i].ToString();
                                            }
                                            if (araPlaka.Length == 1)
                                            {
                                                police.Plaka = "0" + police.Plaka;
                                            }
                                            else if (araPlaka.Length == 3)
                                            {
                                                police.Plaka = police.Plaka.Substring(1);
                                            }
                                        }
                                        catch { }

                                        try
                                        {
                                            // The vehicle record is built from values already on
                                            // the policy, not from the row. Any assignment made
                                            // before a failing date parse below stays in place,
                                            // because the catch only stops the remaining steps.
                                            police.Arac = new ServicePolice.AracSurregate();
                                            police.Arac.AracKodu = police.AracKodu;
                                            police.Arac.KimlikNo = police.TCVergiNo;
                                            police.Arac.KisiSayisi = police.AracYolcuSayisi;
                                            police.Arac.KullanimSekli = string.Empty;
                                            police.Arac.KullanimTarzi = police.AracKullanimTarzi;
                                            police.Arac.Marka = police.AracMarkasi;
                                            police.Arac.MarkaTip = police.AracMarkaTipi;
                                            police.Arac.ModelYili = police.AracModelYili;
                                            police.Arac.MotorNo = police.AracMotorNo;
                                            police.Arac.Plaka = police.Plaka;
                                            police.Arac.RuhsatSahibi = police.SigortaliUnvan;
                                            police.Arac.SasiNo = police.AracSasiNo;
                                            police.Arac.TescilKod = police.tescilKod;
                                            police.Arac.TescilNo = police.tescilNo;
                                            police.Arac.Renk = string.Empty;
                                            police.Arac.ImalatDurumu = string.Empty;
                                            police.Arac.SilindirHacmi = string.Empty;
                                            police.Arac.MotorGucu = string.Empty;

                                            // Only codes longer than five characters are split.
                                            // The first three characters become the make code and
                                            // the rest the type code, so "12345678" gives "123"
                                            // and "45678".
                                            if (police.AracKodu != null && police.AracKodu.Length > 5)
                                            {
                                                police.Arac.MarkaKodu = police.AracKodu.Substring(0, 3);
                                                police.Arac.TipKodu = police.AracKodu.Substring(3);
                                            }
                                            if (!string.IsNullOrEmpty(police.TrafikTescilTarihi))
                                            {
                                                police.Arac.TescilTarihi = DateTime.ParseExact(police.TrafikTescilTarihi, "dd.MM.yyyy", null);
                                            }
                                            if (!string.IsNullOrEmpty(police.AracTrafikCikis))
                                            {
                                                police.Arac.TrafikCikisTarihi = DateTime.ParseExact(police.AracTrafikCikis, "dd.MM.yyyy", null);
                                            }
                                            else
                                            {
                                                // Without a traffic-exit date, the first of January
                                                // of the model year is used instead. For example,
                                                // "2018" gives 01.01.2018. An empty or non-numeric
                                                // model year makes ParseExact throw, and the catch
                                                // leaves the exit date unset.
                                                police.Arac.TrafikCikisTarihi = DateTime.ParseExact("01.01." + police.AracModelYili, "dd.MM.yyyy", null);
                                            }
                                        }
                                        catch { }
                                    }
                                    #endregion

                                    #region "branşları alalım"

                                    try
                                    {
                                        // The branch is matched on the exact product name. A name
                                        // that is not in Branslar.branslar gets branch number 19 and
                                        // keeps whatever Brans it already had.
                                        Branslar.Brans item = Branslar.branslar.Find(x => x.BransAdi == police.UrunAdi);

                                        if (item != null)
                                        {
                                            police.Brans = item.BransAdi;
                                            police.BransNo = item.BransNo;
                                        }
                                        else
                                        {
                                            police.BransNo = 19;
                                        }
                                    }
                                    catch { }

                                    // A zero or positive gross premium marks the policy active,
                                    // and a negative one marks it inactive. The endorsement lookup
                                    // below may override this value.
                                    police.isAktif = police.BrutPrim >= 0 ? true : false;

                                    try
                                    {
                                        // Only the use of the result is visible here. A null first
                                        // element gives endorsement code "0", and a non-null
                                        // second element replaces isAktif through bool.Parse. If
                                        // the call or the parse throws, the code and the flag keep
                                        // their earlier values.
                                        string[] zeyil = ZeyilTipi.Zeyil(police.ZeyilKodu, "033");
                                        police.ZeyilKodu = zeyil[0] == null ? "0" : zeyil[0].ToString();
                                        if (zeyil[1] != null) police.isAktif = bool.Parse(zeyil[1].ToString());
                                    }
                                    catch { }
                                    #endregion

                                    #region "Taksitler"

                                    try
                                    {
                                        // The instalment list is created before anything is
                                        // parsed. If the date or amount below throws, the policy
                                        // is still added, but with an empty instalment list.
                                        police.Taksit = new List<TaksitlerSurregate>();
                                        TaksitlerSurregate taksit = new TaksitlerSurregate();
                                        taksit.TaksitNo = 1;

                                        if (baslik.TaksitTarihi > 0)
                                        {
                                            // Convert.ToDateTime gets the same slash and
                                            // doubled-dot normalisation as the policy dates. It
                                            // uses the current culture.
                                            taksit.Tarih = Convert.ToDateTime(dr[baslik.TaksitTarihi].ToString().Replace('/', '.').Replace("..", string.Empty));
                                        }
                                        if (baslik.TaksitTutari > 0)
                                        {
                                            taksit.Tutar = decimal.Parse(dr[baslik.TaksitTutari].ToString().Replace('.', ','));
                                        }

                                        // On a negative premium, a positive instalment amount is
                                        // made negative. For example, BrutPrim -250 with an
                                        // instalment of 250 stores -250. A negative or zero amount
                                        // is left unchanged.
                                        if (police.BrutPrim < 0 & taksit.Tutar > 0)
                                        {
                                            taksit.Tutar = taksit.Tutar * -1;
                                        }

                                        taksit.OdenenTutar = decimal.Zero;
                                        taksit.SanalPos = police.SanalPos;
                                        taksit.isSirket = true;
                                        police.Taksit.Add(taksit);
                                    }
                                    catch { }
                                    #endregion

                                    // Every record from this sheet takes the instance's
                                    // external-agency flag. It does not come from any column of
                                    // the row.
                                    police.DisAcente = isDisAcente;

                                    // Nothing is added to kontrol here. Two rows in one sheet with
                                    // the same policy, endorsement and renewal numbers are
                                    // therefore both added, and continuation rows attach to the
                                    // first of them.
                                    havuzListesi.Add(police);
                                    IsTransfer++;
                                    barDurum.Durum++;


                                }
                                else if (kayitli)
                                {
                                    IsKayitli++;
                                }
                                // This runs for new and known policies alike. So barDurum.Durum
                                // rises by three for a transferred row (267, 675 and here) and by
                                // two for a row already on file.
                                barDurum.Durum++;

                            }
                            else
                            {
                                // Continuation rows need both instalment columns in the header and
                                // a policy number seen earlier in the sheet. Blank rows before the
                                // first policy, or sheets without instalment columns, are
                                // therefore skipped without changing any counter.
                                if (baslik.TaksitTarihi > 0 && baslik.TaksitTutari > 0 && _PoliceNo != string.Empty)
                                {
                                    // The earlier policy is found by its policy, endorsement and
                                    // renewal number. If that policy was skipped as already on
                                    // file, no record is found and the instalment is dropped.
                                    police = havuzListesi.Where(x => x.PoliceNo == _PoliceNo && x.ZeyilNo == _ZeyilNo && x.YenilemeNo == _YenilemeNo).FirstOrDefault();
                                    if (police != null)
                                    {
                                        if (police.Taksit == null)
                                        {
                                            police.Taksit = new List<TaksitlerSurregate>();
                                        }
                                        TaksitlerSurregate taksit1 = new TaksitlerSurregate();
                                        // Numbering continues from the current list size. A policy
                                        // that already holds its first instalment from its own row
                                        // gives the next one number 2, and the one after that
                                        // number 3.
                                        taksit1.TaksitNo = police.Taksit.Count + 1;
                                        // Here the date and amount are parsed without the presence
                                        // checks or local catch used for the first instalment. A
                                        // bad value fails the whole row and counts it in IsHatali,
                                        // but the instalments already on the policy remain.
                                        taksit1.Tarih = Convert.ToDateTime(dr[baslik.TaksitTarihi].ToString().Replace('/', '.').Replace("..", string.Empty));
                                        taksit1.Tutar = decimal.Parse(dr[baslik.TaksitTutari].ToString().Replace('.', ','));

                                        if (police.BrutPrim < 0 & taksit1.Tutar > 0)
                                        {
                                            taksit1.Tutar = taksit1.Tutar * -1;
                                        }

                                        taksit1.OdenenTutar = decimal.Zero;
                                        taksit1.SanalPos = police.SanalPos;
                                        taksit1.isSirket = true;
                                        police.Taksit.Add(taksit1);
                                    }
                                }
                            }
                        }

                    }
                    catch
                    {
                        // A row that fails after its policy number was read has already added to
                        // IsOkunan. It is therefore counted both as read and as failed, and it
                        // adds nothing to havuzListesi.
                        IsHatali++;
                        barDurum.Durum++;
                    }
                    // The row index advances even after a failure, so one bad row never stalls the
                    // loop. Reading stops once the index reaches the reader's row count.
                    line += 1;
                    if (excelReader.RowCount <= line)
                    {
                        break;
                    }

                }
            }
            catch (Exception hata)
            {
                
            }
        }
    }
}
