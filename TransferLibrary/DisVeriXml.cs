/*
 * Reads policy rows from the first worksheet of an Excel workbook through COM interop and turns
 * each row into a PoliceSurrogate with its customer and a single installment. Row 1 is scanned
 * first to map each known header text to its column index in a PoliceBaslik. Every later row is
 * read through that map, then normalised: lookups for company and branch, plate and registration
 * reformatting, TL amounts and name splitting. Rows that throw are collected by policy number in
 * hataliPoliceler and written to a JSON file in hataKlasoru. Rows that succeed are added to
 * policeler, which is passed to veriTabanınaYolla when it is not empty.
 */
using System;
using System.Runtime.InteropServices;
using TransferLibrary.ServicePolice;
using Excel = Microsoft.Office.Interop.Excel;

namespace TransferLibrary
{
    public partial class DisVeriXml
    {
        /// <summary>
        /// Takes the workbook path in yol and works through the shared fields hataliPoliceler,
        /// policeler, isOkunan, isTransfer, barDurum and sirketler, so those must be ready before
        /// the call.
        /// </summary>
        public void disVeriOpenOku(string yol)
        {
            // Only the error list is reset here, so the error file written at the end holds just
            // the rows that failed in this run.
            hataliPoliceler.Clear();
            try
            {
                // Creates the COM object from the CLSID that bl.bcz returns and casts it to
                // Excel.Application; this needs a registered COM server on the machine, and any
                // failure is caught by the outer catch and logged.
                Excel.Application xlApplication = (Excel.Application)Activator.CreateInstance(Marshal.GetTypeFromCLSID(new Guid(bl.bcz(-1304615405))));
                // The third argument opens the workbook read-only, so the source file is never
                // changed by this import.
                Excel.Workbook xlWorkbook = xlApplication.Workbooks.Open(yol, 0, true, 5, string.Empty, string.Empty, true, Excel.XlPlatform.xlWindows, bl.bcz(-1304614970), false, false, 0, true, 1, 0);
                Excel._Worksheet xlWorksheet = (Excel._Worksheet)xlWorkbook.Sheets[1];
                // Cell indices below are relative to UsedRange, so "row 1" is the first used row
                // of the sheet, not necessarily sheet row 1.
                Excel.Range xlRange = xlWorksheet.UsedRange;
                int rowCount = xlRange.Rows.Count;
                int columnCount = xlRange.Columns.Count;
                // Set to two less than the used row count before any row is read; for example, 102
                // used rows give 100.
                isOkunan = rowCount - 2;
                barDurum.Durum++;
                // Holds one column index per known header; later code reads a field only when its
                // index is greater than zero.
                PoliceBaslik PolBaslik = new PoliceBaslik();
                for (int colCtr = 1; colCtr <= columnCount; colCtr++)
                {
                    if (xlRange.Cells[1, colCtr].Value2 != null)
                    {
                        // Header cells that hold numbers or dates give null from the "as string"
                        // cast and are skipped, so only text headers can be mapped.
                        string str = xlRange.Cells[1, colCtr].Value2 as string;
                        if (str != null)
                        {
                            // Header texts not matched by any branch are ignored; if the same
                            // header appears twice, the later column wins because each match
                            // overwrites the field.
                            if (str == bl.bcz(-1304613499))
                            {
                                PolBaslik.SirketAdi = colCtr;
                            }
                            else if (str == bl.bcz(-1304573941))
                            {
                                PolBaslik.PoliceNo = colCtr;
                            }
                            else if (str == bl.bcz(-1304573925))
                            {
                                PolBaslik.TCKimlikNo = colCtr;
                            }
                            else if (str == bl.bcz(-1304573913))
                            {
                                PolBaslik.ZeyilNo = colCtr;
                            }
                            else if (str == bl.bcz(-1304573904))
                            {
                                PolBaslik.SigortaliAdi = colCtr;
                            }
                            else if (str == bl.bcz(-1304573498))
                            {
                                PolBaslik.Brans = colCtr;
                            }
                            else if (str == bl.bcz(-1304613408))
                            {
                                PolBaslik.Plaka = colCtr;
                            }
                            else if (str == bl.bcz(-1304573477))
                            {
                                PolBaslik.TescilBelge = colCtr;
                            }
                            else if (str == bl.bcz(-1304573468))
                            {
                                PolBaslik.TanzimTarihi = colCtr;
                            }
                            else if (str == bl.bcz(-1304573447))
                            {
                                PolBaslik.BaslangicTarihi = colCtr;
                            }
                            else if (str == bl.bcz(-1304573559))
                            {
                                PolBaslik.BitisTarihi = colCtr;
                            }
                            else if (str == bl.bcz(-1304573539))
                            {
                                PolBaslik.NetPrim = colCtr;
                            }
                            else if (str == bl.bcz(-1304573545))
                            {
                                PolBaslik.BrutPrim = colCtr;
                            }
                            else if (str == bl.bcz(-1304613505))
                            {
                                PolBaslik.Komisyon = colCtr;
                            }
                        }
                    }
                }
                // Data starts on row 2, right after the header row; each row has its own try so
                // one bad row does not stop the rest.
                for (int rCnt = 2; rCnt <= rowCount; rCnt++)
                {
                    try
                    {
                        // Rows with an empty policy number cell are skipped silently; they are
                        // neither transferred nor listed as errors.
                        if (xlRange.Cells[rCnt, PolBaslik.PoliceNo].Value2 != null)
                        {
                            PoliceSurrogate osPol = new PoliceSurrogate();
                            // Set first so that the plate checks further down compare against an
                            // empty string when the sheet has no plate column.
                            osPol.Plaka = string.Empty;

                            #region TRANSFER
                            // Each field is read only when its header was found; a missing column
                            // leaves the surrogate's own value in place.
                            if (PolBaslik.PoliceNo > 0)
                            {
                                osPol.PoliceNo = Convert.ToString(xlRange.Cells[rCnt, PolBaslik.PoliceNo].Value2.ToString());
                            }
                            if (PolBaslik.ZeyilNo > 0)
                            {
                                osPol.ZeyilNo = Convert.ToString(xlRange.Cells[rCnt, PolBaslik.ZeyilNo].Value2.ToString());
                            }
                            if (PolBaslik.TanzimTarihi > 0)
                            {
                                // Replaces one substring with another in the cell text, then
                                // parses it with DateTime.Parse under the current culture; a cell
                                // that cannot be parsed throws and sends the whole row to the
                                // error list.
                                osPol.TanzimTarihi = DateTime.Parse(xlRange.Cells[rCnt, PolBaslik.TanzimTarihi].Value2.ToString().Replace(bl.bcz(-1304571964), bl.bcz(-1304615321)));
                            }
                            if (PolBaslik.BaslangicTarihi > 0)
                            {
                                osPol.BaslangicTarihi = DateTime.Parse(xlRange.Cells[rCnt, PolBaslik.BaslangicTarihi].Value2.ToString().Replace(bl.bcz(-1304571964), bl.bcz(-1304615321)));
                            }
                            if (PolBaslik.BitisTarihi > 0)
                            {
                                osPol.BitisTarihi = DateTime.Parse(xlRange.Cells[rCnt, PolBaslik.BitisTarihi].Value2.ToString().Replace(bl.bcz(-1304571964), bl.bcz(-1304615321)));
                            }
                            if (PolBaslik.TCKimlikNo > 0)
                            {
                                // The identity number is the only required-looking field read with
                                // an explicit null check, so an empty cell leaves TCVergiNo unset
                                // instead of failing the row.
                                if (xlRange.Cells[rCnt, PolBaslik.TCKimlikNo].Value2 != null)
                                {
                                    osPol.TCVergiNo = Convert.ToString(xlRange.Cells[rCnt, PolBaslik.TCKimlikNo].Value2.ToString());
                                }
                            }
                            if (PolBaslik.SigortaliAdi > 0)
                            {
                                osPol.SigortaliAdi = Convert.ToString(xlRange.Cells[rCnt, PolBaslik.SigortaliAdi].Value2.ToString());
                            }
                            if (PolBaslik.Plaka > 0)
                            {
                                // Optional text columns use this null-safe form and become an
                                // empty string when the cell is blank.
                                osPol.Plaka = Convert.ToString((xlRange.Cells[rCnt, PolBaslik.Plaka].Value2 != null) ? xlRange.Cells[rCnt, PolBaslik.Plaka].Value2.ToString() : string.Empty);
                            }
                            if (PolBaslik.NetPrim > 0)
                            {
                                // The order matters: every occurrence of the first string is
                                // stripped before the second is turned into it, so the newly
                                // inserted characters survive; decimal.Parse then reads the result
                                // under the current culture.
                                osPol.NetPrim = decimal.Parse(xlRange.Cells[rCnt, PolBaslik.NetPrim].Value2.ToString()
                                    .Replace(bl.bcz(-1304573526), string.Empty)
                                    .Replace(bl.bcz(-1304615321), bl.bcz(-1304573526)));
                            }
                            if (PolBaslik.BrutPrim > 0)
                            {
                                osPol.BrutPrim = decimal.Parse(xlRange.Cells[rCnt, PolBaslik.BrutPrim].Value2.ToString()
                                    .Replace(bl.bcz(-1304573526), string.Empty)
                                    .Replace(bl.bcz(-1304615321), bl.bcz(-1304573526)));
                            }
                            if (PolBaslik.Komisyon > 0)
                            {
                                osPol.Komisyon = decimal.Parse(xlRange.Cells[rCnt, PolBaslik.Komisyon].Value2.ToString()
                                    .Replace(bl.bcz(-1304573526), string.Empty)
                                    .Replace(bl.bcz(-1304615321), bl.bcz(-1304573526)));
                            }
                            if (PolBaslik.Brans > 0)
                            {
                                osPol.Brans = Convert.ToString((xlRange.Cells[rCnt, PolBaslik.Brans].Value2 != null) ? xlRange.Cells[rCnt, PolBaslik.Brans].Value2.ToString() : string.Empty);
                            }
                            if (PolBaslik.TescilBelge > 0)
                            {
                                osPol.TescilBelge = Convert.ToString((xlRange.Cells[rCnt, PolBaslik.TescilBelge].Value2 != null) ? xlRange.Cells[rCnt, PolBaslik.TescilBelge].Value2.ToString() : string.Empty);
                            }
                            if (PolBaslik.SirketAdi > 0)
                            {
                                osPol.SirketAdi = Convert.ToString((xlRange.Cells[rCnt, PolBaslik.SirketAdi].Value2 != null) ? xlRange.Cells[rCnt, PolBaslik.SirketAdi].Value2.ToString() : string.Empty);
                            }
                            #endregion

                            //DEĞERLERE MÜDAHALE
                            if (osPol.ZeyilNo == bl.bcz(-1304614551)) { osPol.ZeyilNo = bl.bcz(-1304614530); }
                            else if (osPol.ZeyilNo == bl.bcz(-1304573534)) { osPol.ZeyilNo = bl.bcz(-1304614615); }
                            // Company code and branch number are looked up by name through helper
                            // methods of this class.
                            osPol.SirketKodu = sirketKoduGetir(osPol.SirketAdi);
                            osPol.BransNo = bransNoGetir(osPol.Brans);
                            // The branch text from the sheet is replaced by the name found for its
                            // number, so Brans ends up in the form that bransAdiGetir returns.
                            osPol.Brans = bransAdiGetir(osPol.BransNo);
                            // Matches on the exact company name; when no entry in sirketler
                            // matches, AcenteNo keeps its previous value.
                            PoliceSirketlerSurragate sirket = sirketler.Find(t => t.Adi == osPol.SirketAdi);
                            if (sirket != null)
                            {
                                osPol.AcenteNo = sirket.AcenteKodu;
                            }

                            //BİRLEŞTİRMELER
                            osPol.Dokuman = string.Empty;
                            // Plate normalisation looks only at the first two characters and
                            // counts how many are digits.
                            if (osPol.Plaka != string.Empty)
                            {
                                try
                                {
                                    string SayiKontrol = string.Empty;
                                    // For "6ABC12" the first two characters are "6A", giving one
                                    // digit; a plate shorter than two characters makes Substring
                                    // throw, the empty catch swallows it, and the plate stays as
                                    // read.
                                    string tempPlk = osPol.Plaka.Substring(0, 2);

                                    for (int i = 0; i < tempPlk.Length; i++)
                                    { if (char.IsDigit(Convert.ToChar(tempPlk[i]))) { SayiKontrol += Convert.ToChar(tempPlk[i]).ToString(); } }

                                    // With a single leading digit, the string from
                                    // bl.bcz(-1304614530) is put in front of the plate; the same
                                    // string is also used as the ZeyilKodu default below.
                                    if (SayiKontrol.Length == 1)
                                    {
                                        osPol.Plaka = bl.bcz(-1304614530) + osPol.Plaka;
                                    }
                                    else if (SayiKontrol.Length == 3)
                                    {
                                        osPol.Plaka = osPol.Plaka.Substring(1);
                                    }
                                }
                                catch { }
                            }

                            if (osPol.TescilBelge != string.Empty)
                            {
                                // After one substring is removed, letters are appended to
                                // tescilKod and digits to tescilNo; for "AB 123456" this gives
                                // "AB" and "123456", and other characters are dropped.
                                foreach (char tempObj in osPol.TescilBelge.Replace(bl.bcz(-1304614632), string.Empty))
                                {
                                    if (char.IsLetter(tempObj)) { osPol.tescilKod += tempObj.ToString(); }
                                    if (char.IsDigit(tempObj)) { osPol.tescilNo += tempObj.ToString(); }
                                }
                            }

                            // Month and year always come from the issue date, so a row without
                            // that column gets them from whatever TanzimTarihi already holds.
                            osPol.Ay = osPol.TanzimTarihi.Month;
                            osPol.Yil = osPol.TanzimTarihi.Year;

                            osPol.SirketID = 0;

                            #region PARA
                            try
                            {
                                // A missing currency is set to the value that the next check
                                // treats as the local currency, and a zero rate becomes 1 so later
                                // multiplications never zero out the amounts.
                                if (osPol.DovizTipi == string.Empty | osPol.DovizTipi == null) { osPol.DovizTipi = bl.bcz(-1304614640); }
                                if (osPol.Kur == 0 | osPol.Kur == 0.0f) { osPol.Kur = 1.0f; }
                                // When only a gross premium is present, the net premium takes the
                                // same value.
                                if (osPol.NetPrim == 0 && osPol.BrutPrim != 0) { osPol.NetPrim = osPol.BrutPrim; }
                                // In the local currency, every amount is copied unchanged into its
                                // TL field.
                                if (osPol.DovizTipi == bl.bcz(-1304614640))
                                {
                                    osPol.NetPrimTL = osPol.NetPrim;
                                    osPol.BrutPrimTL = osPol.BrutPrim;
                                    osPol.KomisyonTL = osPol.Komisyon;
                                    osPol.DKomisyonTL = osPol.DKomisyon;
                                    osPol.GiderVergisiTL = osPol.GiderVergisi;
                                    osPol.YSVTL = osPol.YSV;
                                    osPol.TrafikGelistirmeFonuTL = osPol.TrafikGelistirmeFonu;
                                    osPol.GuvenceHesapPayiTL = osPol.GuvenceHesapPayi;
                                }
                                else
                                {
                                    // Each amount is cast to float, multiplied by Kur, converted
                                    // back to decimal and rounded to two places; for example,
                                    // 100.125 at a rate of 1.5 gives 150.1875, stored as 150.19.
                                    osPol.NetPrimTL = Math.Round(Convert.ToDecimal((float)osPol.NetPrim * osPol.Kur), 2);
                                    osPol.BrutPrimTL = Math.Round(Convert.ToDecimal((float)osPol.BrutPrim * osPol.Kur), 2);
                                    osPol.KomisyonTL = Math.Round(Convert.ToDecimal((float)osPol.Komisyon * osPol.Kur), 2);
                                    osPol.DKomisyonTL = Math.Round(Convert.ToDecimal((float)osPol.DKomisyon * osPol.Kur), 2);
                                    osPol.GiderVergisiTL = Math.Round(Convert.ToDecimal((float)osPol.GiderVergisi * osPol.Kur), 2);
                                    osPol.YSVTL = Math.Round(Convert.ToDecimal((float)osPol.YSV * osPol.Kur), 2);
                                    osPol.TrafikGelistirmeFonuTL = Math.Round(Convert.ToDecimal((float)osPol.TrafikGelistirmeFonu * osPol.Kur), 2);
                                    osPol.GuvenceHesapPayiTL = Math.Round(Convert.ToDecimal((float)osPol.GuvenceHesapPayi * osPol.Kur), 2);
                                }
                            }
                            catch { }
                            #endregion PARA SONU

                            //VERİLERİ DÜZENLE
                            #region VERİLERİ DÜZENLE
                            if (osPol.TCVergiNo != string.Empty &&
                                osPol.TCVergiNo != null)
                            {
                                // An 11-character number is treated as a personal ID: the name is
                                // split at its last space, so "Ali Veli Kaya" becomes first name
                                // "Ali Veli" and surname "Kaya", and a name with no space keeps
                                // the whole name with an empty surname.
                                if (osPol.TCVergiNo.Length == 11)
                                {
                                    osPol.isTC = true;
                                    string adSoyad = osPol.SigortaliAdi;
                                    osPol.SigortaliSoyadi = adSoyad.Contains(" ") ? adSoyad.Substring(adSoyad.LastIndexOf(' ')).Trim() : string.Empty;
                                    osPol.SigortaliAdi = adSoyad.Contains(" ") ? adSoyad.Substring(0, adSoyad.LastIndexOf(' ')) : adSoyad;
                                }
                                else
                                {
                                    // Any other length is treated as a non-personal number, so the
                                    // full name stays in SigortaliAdi and the surname is cleared.
                                    osPol.isTC = false;
                                    osPol.SigortaliSoyadi = string.Empty;
                                }
                            }

                            // The policyholder's name is split by the same 11-character rule as
                            // the insured's.
                            if (osPol.SigortaEttirenTCVergi != string.Empty &&
                                osPol.SigortaEttirenTCVergi != null)
                            {
                                if (osPol.SigortaEttirenTCVergi.Length == 11)
                                {
                                    osPol.SigortaEttirenisTC = true;
                                    string ettirenAdSoyad = osPol.SigortaEttirenAdi;
                                    osPol.SigortaEttirenSoyadi = ettirenAdSoyad.Contains(" ") ? ettirenAdSoyad.Substring(ettirenAdSoyad.LastIndexOf(' ')).Trim() : string.Empty;
                                    osPol.SigortaEttirenAdi = ettirenAdSoyad.Contains(" ") ? ettirenAdSoyad.Substring(0, ettirenAdSoyad.LastIndexOf(' ')) : ettirenAdSoyad;
                                }
                                else
                                {
                                    osPol.SigortaEttirenisTC = false;
                                    osPol.SigortaEttirenSoyadi = string.Empty;
                                }
                            }
                            else
                            {
                                // With no separate policyholder number, the policyholder takes the
                                // insured's number, type and already split name.
                                osPol.SigortaEttirenTCVergi = osPol.TCVergiNo;
                                osPol.SigortaEttirenisTC = osPol.isTC;
                                osPol.SigortaEttirenAdi = osPol.SigortaliAdi;
                                osPol.SigortaEttirenSoyadi = osPol.SigortaliSoyadi;
                            }

                            // Negative gross premiums mark the record as inactive, but the
                            // ZeyilKodu check below can set it back to active.
                            osPol.isAktif = (osPol.BrutPrim >= 0);
                            try
                            {
                                // An empty ZeyilKodu is filled with the same string used for plate
                                // prefixing, and the record is then forced active whatever its
                                // premium.
                                if (osPol.ZeyilKodu == string.Empty)
                                {
                                    osPol.ZeyilKodu = bl.bcz(-1304614530);
                                    osPol.isAktif = true;
                                }
                            }
                            catch { }
                            #endregion

                            //MÜŞTERİ
                            #region GERÇEK MÜŞTERİ BLGİLERİ
                            osPol.Musteri = new PoliceMusteriSurregate();
                            // The customer record is built from the policyholder fields, not the
                            // insured, so it follows the fallback above.
                            osPol.Musteri.HesapKodu = osPol.HesapKodu;
                            osPol.Musteri.Adi = osPol.SigortaEttirenAdi;
                            osPol.Musteri.Soyadi = osPol.SigortaEttirenSoyadi;
                            // First name and surname are joined with the same string that is
                            // stripped from the registration text.
                            osPol.Musteri.MusteriAdi = osPol.Musteri.Adi + bl.bcz(-1304614632) + osPol.Musteri.Soyadi;
                            osPol.Musteri.Adres = osPol.SigortaEttirenAdresi;
                            // Turu is 0 for a personal ID and 1 otherwise.
                            osPol.Musteri.Turu = osPol.SigortaEttirenisTC ? 0 : 1;
                            osPol.Musteri.TC = osPol.SigortaEttirenTCVergi;
                            osPol.Musteri.MusteriTipi = 1;
                            // Birth and licence dates are both set to one fixed date parsed from
                            // the same bl.bcz string, because the sheet carries neither.
                            osPol.Musteri.DogumTarihi = Convert.ToDateTime(bl.bcz(-1304614623));
                            osPol.Musteri.EhliyetTarihi = Convert.ToDateTime(bl.bcz(-1304614623));
                            osPol.Musteri.Cep = osPol.SigortaEttirenTelefon;
                            osPol.Musteri.Telefon1 = osPol.SigortaliTelefon;
                            osPol.Musteri.GrupID = 0;
                            // The group name is read only when the header map holds a column for
                            // it.
                            if (PolBaslik.GrupAdi > 0)
                            {
                                osPol.Musteri.GrupAdi = Convert.ToString(xlRange.Cells[rCnt, PolBaslik.GrupAdi].Value2.ToString());
                            }
                            #endregion GERÇEK MÜŞTERİ BLGİLERİ SONU

                            //TAKSİT
                            #region TAKSİT
                            osPol.Taksit = new System.Collections.Generic.List<TaksitlerSurregate>();
                            // Each policy gets exactly one installment, numbered 1, dated at the
                            // start date and covering the full gross premium.
                            TaksitlerSurregate osTaksit = new TaksitlerSurregate();
                            osTaksit.TaksitNo = 1;
                            osTaksit.Tarih = osPol.BaslangicTarihi;
                            osTaksit.Tutar = osPol.BrutPrim;
                            // Paid and received amounts equal the gross premium only for
                            // virtual-POS policies, and are zero otherwise.
                            osTaksit.OdenenTutar = ((osPol.SanalPos) ? osPol.BrutPrim : 0);
                            osTaksit.AlinanTutar = ((osPol.SanalPos) ? osPol.BrutPrim : 0);
                            osTaksit.SanalPos = osPol.SanalPos;
                            osTaksit.isPolice = true;
                            osTaksit.isSirket = true;
                            osPol.Taksit.Add(osTaksit);
                            #endregion TAKSİT SONU

                            // The display title joins the insured's name parts after splitting, so
                            // a personal-ID row is rebuilt as "first surname".
                            osPol.SigortaliUnvan = osPol.SigortaliAdi + bl.bcz(-1304614632) + osPol.SigortaliSoyadi;
                            // Only rows that reach this point count as transferred; isTransfer and
                            // the progress counter move together, once per added policy.
                            policeler.Add(osPol);
                            isTransfer++;
                            barDurum.Durum++;
                        }
                    }
                    #region catch
                    catch (Exception)
                    {
                        // The failed row's policy number is recorded with a trailing newline, and
                        // the partly built surrogate is discarded, not added to policeler.
                        hataliPoliceler.Add(
                            xlRange.Cells[rCnt, PolBaslik.PoliceNo].Value2.ToString()
                            + Environment.NewLine);
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                // Failures outside the row loop, such as creating Excel or opening the file, end
                // the read; the error file and database send below still run for whatever was
                // collected.
                LogYaz(ex.Message, "Dosya okunamadı.");
            }

            // The error list is saved as a JSON array under a new GUID-based file name in
            // hataKlasoru, so repeated runs never overwrite each other's error files.
            if (hataliPoliceler.Count > 0)
            {
                System.IO.File.WriteAllText(hataKlasoru + bl.bcz(-1304615222)
                     + Guid.NewGuid().ToString()
                     + bl.bcz(-1304615215), Newtonsoft.Json.JsonConvert.SerializeObject(hataliPoliceler));
            }
            if (policeler.Count > 0)
            {
                // The collected policies are handed on only when at least one row was transferred.
                veriTabanınaYolla();
            }
        }
    }
}
