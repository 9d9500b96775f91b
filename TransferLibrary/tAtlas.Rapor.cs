/*
 * Downloads the agency sales report by posting the portal's report form as a multipart ASP.NET
 * postback, then reads the saved spreadsheet through excelOku, which adds to policeListesi. The
 * body is built only from tAtlas fields: the saved __VIEWSTATE, __VIEWSTATEGENERATOR and
 * __EVENTVALIDATION, the region and agency values, kdp to kds, and the two date strings as given,
 * plus fixed values and a bfSubmit field set to "Rapor". Those fields and kukiler must hold the
 * current portal session before report2 runs, because nothing here fetches or refreshes them. The
 * steps run synchronously in one order: build the body, set up the request, write it, read the
 * response, save the file, then parse it.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using BeltaVik;

namespace TransferLibrary {
  public partial class tAtlas {
    /// <summary>
    /// Posts the report form as a page postback, saves the returned file to the temp folder and
    /// hands it to excelOku. The return value is always string.Empty, so results reach callers only
    /// through what excelOku does.
    /// </summary>
    public string report2 () {
      // The progress counter is advanced before any network call, so it moves even when the
      // request later throws.
      log = Durum.Log (4);
      barDurum.Durum++;
      // Each part is a boundary line, a form-data header naming the field, a blank line and the
      // raw value, joined with Environment.NewLine, which is CRLF on Windows. Values are inserted
      // without escaping. A value containing a line break or a boundary line would split its part
      // and shift every field after it. Empty values still keep their blank line, so the field is
      // posted as an empty string.
      var veri =
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"ext-cmp-1019\"" + Environment.NewLine + Environment.NewLine + kdr + Environment.NewLine +
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"ext-cmp-1012\"" + Environment.NewLine + Environment.NewLine + kds + Environment.NewLine +
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"ext-cmp-1013\"" + Environment.NewLine + Environment.NewLine + "false" + Environment.NewLine +
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"ext-cmp-1016\"" + Environment.NewLine + Environment.NewLine + kds + Environment.NewLine +
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"ext-cmp-1017\"" + Environment.NewLine + Environment.NewLine + Environment.NewLine +
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"ext-cmp-1023\"" + Environment.NewLine + Environment.NewLine + kdr + Environment.NewLine +
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"ext-cmp-1020\"" + Environment.NewLine + Environment.NewLine + Environment.NewLine +
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"ext-cmp-1021\"" + Environment.NewLine + Environment.NewLine + Environment.NewLine +
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"ext-cmp-1022\"" + Environment.NewLine + Environment.NewLine + Environment.NewLine +
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"od_BolgeKodu\"" + Environment.NewLine + Environment.NewLine + bolgeNo + Environment.NewLine +
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"od_BolgeAdi\"" + Environment.NewLine + Environment.NewLine + bolgeAdi + Environment.NewLine +
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"ext-cmp-1008\"" + Environment.NewLine + Environment.NewLine + "1" + Environment.NewLine +
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"ext-cmp-1009\"" + Environment.NewLine + Environment.NewLine + "0" + Environment.NewLine +
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"ext-cmp-1010\"" + Environment.NewLine + Environment.NewLine + "true" + Environment.NewLine +
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"ext-cmp-1014\"" + Environment.NewLine + Environment.NewLine + "false" + Environment.NewLine +
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"ext-cmp-1025\"" + Environment.NewLine + Environment.NewLine + kdq + Environment.NewLine +
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"ext-cmp-1026\"" + Environment.NewLine + Environment.NewLine + kdp + Environment.NewLine +
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"ext-cmp-1027\"" + Environment.NewLine + Environment.NewLine + "false" + Environment.NewLine +
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"ext-cmp-1028\"" + Environment.NewLine + Environment.NewLine + "0" + Environment.NewLine +
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"ext-cmp-1018\"" + Environment.NewLine + Environment.NewLine + "true" + Environment.NewLine +
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"ext-cmp-1024\"" + Environment.NewLine + Environment.NewLine + "false" + Environment.NewLine +
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"txt_AcenteNo\"" + Environment.NewLine + Environment.NewLine + acenteNo + Environment.NewLine +
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"txt_AcenteAdi\"" + Environment.NewLine + Environment.NewLine + acenteAdi1 + Environment.NewLine +
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"od_SatisportId\"" + Environment.NewLine + Environment.NewLine + "false" + Environment.NewLine +
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"od_SatisKanaliId\"" + Environment.NewLine + Environment.NewLine + "0" + Environment.NewLine +
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"txt_TicketId\"" + Environment.NewLine + Environment.NewLine + "true" + Environment.NewLine +
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"txt_AltAcente\"" + Environment.NewLine + Environment.NewLine + "false" + Environment.NewLine +
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"baslangicTarihi\"" + Environment.NewLine + Environment.NewLine + Environment.NewLine +
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"bitisTarihi\"" + Environment.NewLine + Environment.NewLine + Environment.NewLine +
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"od_SekilId\"" + Environment.NewLine + Environment.NewLine + "1" + Environment.NewLine +
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"od_CinsiyetId\"" + Environment.NewLine + Environment.NewLine + "0" + Environment.NewLine +
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"od_Cinsiyet2Id\"" + Environment.NewLine + Environment.NewLine + "true" + Environment.NewLine +
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"txt_MedeniDurum\"" + Environment.NewLine + Environment.NewLine + "false" + Environment.NewLine +
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"txt_BaslangicTarihi\"" + Environment.NewLine + Environment.NewLine + baslangicTarihi + Environment.NewLine +
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"txt_BitisTarihi\"" + Environment.NewLine + Environment.NewLine + bitisTarihi + Environment.NewLine +
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"hdn_BaslangicTime\"" + Environment.NewLine + Environment.NewLine + "0" + Environment.NewLine +
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"hdn_ToplamVarisSuresi\"" + Environment.NewLine + Environment.NewLine + "-1" + Environment.NewLine +
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"od_ToroslarId\"" + Environment.NewLine + Environment.NewLine + "false" + Environment.NewLine +
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"od_ToroslarId2\"" + Environment.NewLine + Environment.NewLine + "2" + Environment.NewLine +
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"hdn_SayfaAdi\"" + Environment.NewLine + Environment.NewLine + "3" + Environment.NewLine +
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"od_OdemeAraciId\"" + Environment.NewLine + Environment.NewLine + "4" + Environment.NewLine +
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"od_OdemeAraci\"" + Environment.NewLine + Environment.NewLine + "0" + Environment.NewLine +
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"od_ServisFirmasi\"" + Environment.NewLine + Environment.NewLine + "true" + Environment.NewLine +
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"od_GiderKalemi\"" + Environment.NewLine + Environment.NewLine + "false" + Environment.NewLine +
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"od_KuponTipi\"" + Environment.NewLine + Environment.NewLine + "false" + Environment.NewLine +
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"od_TasimaSekli\"" + Environment.NewLine + Environment.NewLine + "6" + Environment.NewLine +
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"od_MedeniDurumId\"" + Environment.NewLine + Environment.NewLine + "false" + Environment.NewLine +
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"od_OtobusKoduId\"" + Environment.NewLine + Environment.NewLine + "0" + Environment.NewLine +
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"od_Yurtdisi\"" + Environment.NewLine + Environment.NewLine + "true" + Environment.NewLine +
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"od_Diplomat\"" + Environment.NewLine + Environment.NewLine + "false" + Environment.NewLine +
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"od_Engelli\"" + Environment.NewLine + Environment.NewLine + "0" + Environment.NewLine +
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"od_PageSize\"" + Environment.NewLine + Environment.NewLine + "20" + Environment.NewLine +
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"od_HesapNo\"" + Environment.NewLine + Environment.NewLine + "0" + Environment.NewLine +
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"txt_MarkaKodu\"" + Environment.NewLine + Environment.NewLine + "0" + Environment.NewLine +
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"txt_MarkaAdi\"" + Environment.NewLine + Environment.NewLine + "true" + Environment.NewLine +
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"od_OtobusMarkaId\"" + Environment.NewLine + Environment.NewLine + "false" + Environment.NewLine +
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"hdn_Tiplere_gore_satis_adet\"" + Environment.NewLine + Environment.NewLine + "7" + Environment.NewLine +
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"od_PlakaIl\"" + Environment.NewLine + Environment.NewLine + "8" + Environment.NewLine +
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"od_PlakaIlId\"" + Environment.NewLine + Environment.NewLine + "false" + Environment.NewLine +
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"od_PlakaIlKodu\"" + Environment.NewLine + Environment.NewLine + "5" + Environment.NewLine +
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"od_Sunuculer\"" + Environment.NewLine + Environment.NewLine + "true" + Environment.NewLine +
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"txt_HesapNo\"" + Environment.NewLine + Environment.NewLine + "false" + Environment.NewLine +
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"hdn_YetkiVar\"" + Environment.NewLine + Environment.NewLine + Environment.NewLine +
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"txt_MarkaId\"" + Environment.NewLine + Environment.NewLine + Environment.NewLine +
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"ext-cmp-1029\"" + Environment.NewLine + Environment.NewLine + "5" + Environment.NewLine +
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"ext-cmp-1030\"" + Environment.NewLine + Environment.NewLine + "true" + Environment.NewLine +
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"ext-cmp-1031\"" + Environment.NewLine + Environment.NewLine + "false" + Environment.NewLine +
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"ext-cmp-1032\"" + Environment.NewLine + Environment.NewLine + Environment.NewLine +
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"ext-cmp-1033\"" + Environment.NewLine + Environment.NewLine + Environment.NewLine +
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"ext-cmp-1034\"" + Environment.NewLine + Environment.NewLine + "5" + Environment.NewLine +
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"ext-cmp-1035\"" + Environment.NewLine + Environment.NewLine + "true" + Environment.NewLine +
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"ext-cmp-1036\"" + Environment.NewLine + Environment.NewLine + "false" + Environment.NewLine +
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"ext-cmp-1037\"" + Environment.NewLine + Environment.NewLine + Environment.NewLine +
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"ext-cmp-1038\"" + Environment.NewLine + Environment.NewLine + Environment.NewLine +
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"ext-cmp-1039\"" + Environment.NewLine + Environment.NewLine + "5" + Environment.NewLine +
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"ext-cmp-1040\"" + Environment.NewLine + Environment.NewLine + "true" + Environment.NewLine +
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"ext-cmp-1041\"" + Environment.NewLine + Environment.NewLine + "false" + Environment.NewLine +
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"ext-cmp-1011\"" + Environment.NewLine + Environment.NewLine + Environment.NewLine +
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"ext-cmp-1015\"" + Environment.NewLine + Environment.NewLine + Environment.NewLine +
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"json\"" + Environment.NewLine + Environment.NewLine + "0" + Environment.NewLine +
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"bitis_tarihi\"" + Environment.NewLine + Environment.NewLine + Environment.NewLine +
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"baslangic_tarihi\"" + Environment.NewLine + Environment.NewLine + "9" + Environment.NewLine +
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"hidden_baslangicTarihi\"" + Environment.NewLine + Environment.NewLine + "10" + Environment.NewLine +
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"hidden_bitisTarihi\"" + Environment.NewLine + Environment.NewLine + "11" + Environment.NewLine +
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"__VIEWSTATE\"" + Environment.NewLine + Environment.NewLine + __VIEWSTATE + Environment.NewLine +
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"__VIEWSTATEGENERATOR\"" + Environment.NewLine + Environment.NewLine + __VIEWSTATEGENERATOR + Environment.NewLine +
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"__EVENTVALIDATION\"" + Environment.NewLine + Environment.NewLine + __EVENTVALIDATION + Environment.NewLine +
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"acenteNo\"" + Environment.NewLine + Environment.NewLine + Environment.NewLine +
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"acenteAdi1\"" + Environment.NewLine + Environment.NewLine + Environment.NewLine +
        "-----------------------------boundary" + Environment.NewLine + "Content-Disposition: form-data; name=\"bfSubmit\"" + Environment.NewLine + Environment.NewLine + "Rapor" + Environment.NewLine +
        "-----------------------------boundary--";
      // ContentLength below must be the byte count, not the character count. A Turkish letter such
      // as Ş takes 2 bytes in UTF-8, so an agency or region name with three of them adds 3 bytes
      // over veri.Length.
      var bytes = Encoding.UTF8.GetBytes (veri);
      // WebRequest.Create returns an HttpWebRequest for an https address, so the cast holds. The
      // same address recurs as Referer, as the cookie Uri and, host only, in Host; moving the page
      // means changing all of them together.
      var httpWebRequest =
        (HttpWebRequest) WebRequest.Create ("https://agent.tourportal.example/giro/raporlar.aspx");
      // Lets the response come back gzip or deflate compressed. It is decompressed before
      // CopyStreamFile sees it, so the saved file holds the plain body.
      httpWebRequest.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
      // POST is needed to carry a body; GetRequestStream on a GET request throws
      // ProtocolViolationException.
      httpWebRequest.Method = "POST";
      // HttpWebRequest rejects changes to ContentLength, headers or Proxy once GetRequestStream
      // has been called. Every setting up to the proxy block has to stay above that call.
      httpWebRequest.ContentLength = bytes.Length;
      // A fresh container is filled from kukiler on every call. Only Name and Value are copied,
      // and the domain comes from the Uri given to Add. Without these session cookies the portal
      // would not see a signed-in user.
      var cookieContainer = new CookieContainer ();
      // An empty kukiler sends no cookies. A later cookie with the same name replaces an earlier
      // one in the container, and a cookie with an empty name or a value containing a semicolon or
      // comma makes the Cookie constructor or Add throw CookieException before anything is sent.
      foreach (var kuki in kukiler) {
        // The Uri here sets the cookie's domain: the host the request goes to.
        cookieContainer.Add (new Uri ("https://agent.tourportal.example"), new Cookie (kuki.Name, kuki.Value));
      }
      // Cookies set by the response are stored in this container too, but it is local and kukiler
      // is not updated here, so they are gone once the method returns.
      httpWebRequest.CookieContainer = cookieContainer;
      // Referer and Host both name the report page itself, the same URL the form is posted back
      // to.
      httpWebRequest.Referer = "https://agent.tourportal.example/giro/raporlar.aspx";
      // Sent exactly as written, including the spaces around each q value.
      httpWebRequest.Accept =
        "text/html, application/xhtml+xml, application/xml; q = 0.9, image/jxr, image/svg+xml, */*; q = 0.8";
      httpWebRequest.UserAgent =
        "Mozilla/5.0 (Windows NT 10.0; WOW64; Trident/7.0; rv:11.0) like Gecko";
      // The declared type names the boundary that delimits the parts built above.
      httpWebRequest.ContentType = "multipart/form-data; boundary=---------------------------boundary";
      // Host equals the host of the request URL, so the header stays the same when a proxy carries
      // the request.
      httpWebRequest.Host = "agent.tourportal.example";
      // The single-string Add splits "DNT: 1" at the colon into header name DNT and value 1.
      httpWebRequest.Headers.Add ("DNT: 1");
      // A proxy is used when isProxy is set or when proxy credentials are switched on. In both
      // cases the address comes from the proxy field.
      if (isProxy || Degiskenler.isProxySifreKullan) {
        // The true argument makes local addresses bypass the proxy.
        var webProxy = new WebProxy (proxy, true);
        // Credentials are attached only when the credential flag is set. With isProxy alone, the
        // proxy is used without them.
        if (Degiskenler.isProxySifreKullan) {
          // Degiskenler is read on every call, so changed proxy credentials apply from the next
          // report on.
          webProxy.Credentials =
            new NetworkCredential (Degiskenler.proxyKullaniciAdi, Degiskenler.proxySifre);
        }
        // Without this assignment the request goes through the default system proxy settings, not
        // through no proxy.
        httpWebRequest.Proxy = webProxy;
      }
      // Opening the request stream starts the request. From here on, the request settings above
      // are fixed.
      var reqStream = httpWebRequest.GetRequestStream ();
      // Exactly bytes.Length bytes are written, matching ContentLength; writing more throws, and
      // closing after fewer makes the request fail.
      reqStream.Write (bytes, 0, bytes.Length);
      // Closing the stream completes the body; the response is requested only after the whole body
      // is written.
      reqStream.Close ();
      // GetResponse throws WebException for a non-success status. In that case no file is written
      // and excelOku is not reached.
      var response = httpWebRequest.GetResponse ();
      // The body is copied to the temp folder next. Path.Combine with one element returns it
      // unchanged, and GetTempPath already ends with a separator, so a temp folder of C:\Temp\
      // gives C:\Temp\\acente_satis_rapor.xlsx, which Windows reads as
      // C:\Temp\acente_satis_rapor.xlsx.
      var stream = response.GetResponseStream ();
      // Every call writes to the same fixed file name in the temp folder, so each run overwrites
      // the previous report. The path here and the one passed to excelOku must stay identical.
      tAlviza.CopyStreamFile (
        stream, Path.Combine (new[] { Path.GetTempPath () + @"\acente_satis_rapor.xlsx" })
      );
      // Closed only after CopyStreamFile returns, because closing the response also closes the
      // stream being copied and frees the connection.
      response.Close ();
      // Reads the spreadsheet just saved. It runs only after CopyStreamFile has returned.
      excelOku (
        Path.Combine (new[] { Path.GetTempPath () + @"\acente_satis_rapor.xlsx" })
      );
      // No try or catch wraps the steps above, so an exception from any of them reaches the caller
      // instead of this value.
      return string.Empty;
    }
  }
}
