/*
 * Helpers for a transfer job that normalise amount text and plate strings, send the collected
 * policies to a remote pool service and record progress through a log service. SendToPool starts
 * an asynchronous pool call, and its completion arrives in OnPoolAdded. OnPoolAdded updates the
 * saved counter and the progress bar, then writes an entry through WriteLog. WriteLog and
 * SendToPool each build a new service client from the shared endpoint and credential fields, so no
 * client is kept between calls.
 */
namespace TransferLibrary
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.ServiceModel;
    using TransferLibrary.ServicePolice;
    using ExcelDataReader;
    using Microsoft.Office.Interop.Excel;
    public partial class tSydedex
    {
        /// <summary>
        /// Null, empty or one marker string becomes a default value. Any other text has two
        /// substrings stripped and is trimmed. The conversion sits outside the try, so text that is
        /// still not a number throws to the caller.
        /// </summary>
        private decimal ParseAmount(string value)
        {
            try
            {
                // The empty check comes before the null check, but string equality does not throw
                // on null, so the order does no harm.
                if (value == string.Empty || value == null || value == bl.bcz(-1304586706))
                {
                    value = bl.bcz(-1304614530);
                }
                if (value != bl.bcz(-1304614530))
                {
                    value = value.Replace(bl.bcz(-1304614640), string.Empty).Replace(bl.bcz(-1304615321), string.Empty).Trim();
                }
            }
            catch
            {
            }
            return Convert.ToDecimal(value);
        }

        /// <summary>
        /// The first log line reports the read and transfer counters before the call is made.
        /// </summary>
        private void SendToPool()
        {
            this.WriteLog(this.IsOkunan.ToString() + bl.bcz(-1304686143) + this.IsTransfer.ToString() + bl.bcz(-1304686102), string.Empty);
            PoliceServiceClient client = new PoliceServiceClient(bl.bcz(-1304615196), this.epPolice);
            // The handler is attached before the async call starts, so the completion event is
            // raised with a subscriber in place.
            client.HavuzEkleSPCompleted += new EventHandler<HavuzEkleSPCompletedEventArgs>(this.OnPoolAdded);
            client.HavuzEkleSPAsync(this.perKullanici, this.perSifre, this.policeler);
        }

        private void OnPoolAdded(object sender, HavuzEkleSPCompletedEventArgs e)
        {
            try
            {
                // A failed call rethrows when e.Result is read; the catch logs it as a failed
                // transfer.
                var result = e.Result;
                // Saved entries take precedence. When any entry was saved, only the saved count is
                // added and logged. Updated entries are logged only when none were saved. Progress
                // advances on a save or a failure, not on an update-only or empty result.
                if (result.Count<PoliceSurrogate>() > 0)
                {
                    if (result.Where<PoliceSurrogate>(policeSurrogate => policeSurrogate.DepoDurum == HavuzEkleDurum.Kaydedildi).Count<PoliceSurrogate>() > 0)
                    {
                        this.IsKaydedilen += result.Where<PoliceSurrogate>(policeSurrogate => policeSurrogate.DepoDurum == HavuzEkleDurum.Kaydedildi).Count<PoliceSurrogate>();
                        this.barDurum.Durum++;
                        this.WriteLog(this.IsOkunan.ToString() + bl.bcz(-1304686143) + this.IsKaydedilen.ToString() + bl.bcz(-1304686155), string.Empty);
                    }
                    else if (result.Where<PoliceSurrogate>(policeSurrogate => policeSurrogate.DepoDurum == HavuzEkleDurum.Guncellendi).Count<PoliceSurrogate>() > 0)
                    {
                        this.WriteLog(this.IsKaydedilen.ToString() + bl.bcz(-1304686143) + result.Where<PoliceSurrogate>(policeSurrogate => policeSurrogate.DepoDurum == HavuzEkleDurum.Guncellendi).Count<PoliceSurrogate>().ToString() + bl.bcz(-1304686238), bl.bcz(-1304586706));
                    }
                }
            }
            catch (Exception ex)
            {
                this.log = Durum.Log(5);
                this.barDurum.Durum++;
                this.WriteLog(ex.Message, bl.bcz(-1304586706));
            }
        }

        private void WriteLog(string aciklama, string tanim)
        {
            PoliceLogSurregate policeLog = new PoliceLogSurregate();
            policeLog.TabloAdi = bl.bcz(-1304612606);
            policeLog.FormAdi = this.SirketAdi;
            policeLog.IslemTarihi = DateTime.Now;
            policeLog.LogIslemTipiNo = PoliceLogIslemTipi.Transfer;
            policeLog.LogAciklama = aciklama;
            policeLog.LogTanim = tanim;
            policeLog.PerID = this.PerID;
            // A new client is made for each log entry. The async call has no completion handler,
            // so a failed log write is not seen here.
            PoliceServiceClient client = new PoliceServiceClient(bl.bcz(-1304615196), this.epPolice);
            client.PoliceLogEkleAsync(this.perKullanici, this.perSifre, policeLog);
        }

        public string Plaka(string _plaka)
        {
            try
            {
                var birlesik = string.Empty;
                var rakamlar = string.Empty;
                // Spaces are removed only when the marker string is present. Splitting on spaces
                // and joining the parts gives the text without them.
                if (_plaka.Contains(bl.bcz(-1304614632)))
                {
                    List<string> parcalar = new List<string>();
                    foreach (string parca in _plaka.Split(new char[] { ' ' }))
                    {
                        parcalar.Add(parca);
                    }
                    foreach (string parca in parcalar)
                    {
                        birlesik = birlesik + parca;
                    }
                    _plaka = birlesik;
                }
                bool harfVar = false;
                // Only the first three characters are examined. Input shorter than three
                // characters throws inside the try and comes back upper-cased as far as it was
                // processed.
                foreach (char ch in _plaka.Substring(0, 3))
                {
                    if (char.IsDigit(ch))
                    {
                        rakamlar = rakamlar + ch.ToString();
                    }
                    else
                    {
                        harfVar = true;
                    }
                }
                // With one digit among the first three, the default from ParseAmount is prefixed,
                // so "6AB12" gains it. With three digits, the leading character is dropped, so
                // "034AB" becomes "34AB".
                switch (rakamlar.Length)
                {
                    case 1:
                        _plaka = bl.bcz(-1304614530) + _plaka;
                        break;

                    case 2:
                        if (!harfVar & !rakamlar.StartsWith(bl.bcz(-1304614530)))
                        {
                            _plaka = bl.bcz(-1304614530) + _plaka;
                        }
                        break;

                    case 3:
                        _plaka = _plaka.Remove(0, 1);
                        break;
                }
            }
            catch
            {
            }
            return _plaka.ToUpper();
        }

        /// <summary>
        /// This is an alias of ParseAmount, so both names share the same defaulting and throwing
        /// behaviour.
        /// </summary>
        private decimal ToAmount(string value)
        {
            return this.ParseAmount(value);
        }
    }
}
