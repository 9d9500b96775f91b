/*
 * Builds the coverage option lists offered for a company name and a case type, and picks a default
 * code from each list. teminatAlTrafik fills six fixed traffic rows chosen by kt, plus per-company
 * product, payment, assistance, IMM and legal-protection lists chosen by sKodu. teminatAlSaglik
 * fills a payment-plan list and an other-coverage list chosen by sKodu. Each method collects its
 * lists and one Panel into a fresh KaskoTeminat and attaches it to a new Teminat. It then copies,
 * from each list, the Value of the first entry marked Default into that Teminat's code fields, or
 * an empty string when no entry is marked. KaskoTeminat only holds the lists behind plain get/set
 * properties.
 */
using System.Collections.Generic;

namespace BeltaVik
{
    public partial class Teminat
    {
        /// <summary>
        /// Returns a new Teminat whose kaskotem carries the traffic and per-company lists. sKodu
        /// and kt are compared by exact, case-sensitive string equality, so any other spelling, or
        /// null, falls through to the empty or default path instead of throwing.
        /// </summary>
        public Teminat teminatAlTrafik(string sKodu,string kt)
        {
            List<TeminatBilgi> _Trafik;
            Teminat tem = new Teminat();

            // Every list starts empty and non-null, so the Find calls at the end can run on all
            // five even when the chosen company case adds nothing to a list.
            List<TeminatBilgi> _Urun =new List<TeminatBilgi>();
            List<TeminatBilgi> _OdemePlani =new List<TeminatBilgi>();
            List<TeminatBilgi> _Assistans = new List<TeminatBilgi>();
            List<TeminatBilgi> _IMM = new List<TeminatBilgi>();
            List<TeminatBilgi> _HukuksalKoruma = new List<TeminatBilgi>();
            _Trafik = new List<TeminatBilgi>();
            
            // The switch below adds exactly one Panel to this list. The true flags on that Panel
            // mark the groups set up for the company, and the default case sets imm and urun even
            // though it fills no list.
            List<Panel> _Panel = new List<Panel>();

            // kt selects one of two six-row sets. Any other kt, null included, leaves _Trafik
            // empty and still returns a result.
            if(kt== "Kaza Tespit")
            {
                // Value is preformatted text such as "5.000.000" or "20.000 Tl/TRY", so nothing in
                // this method parses, compares or sums it.
                _Trafik.Add(new TeminatBilgi { Teminat = Teminatlar.AraçBaşınaMaddi, Name = "Araba Başına Maddi Hasar Limiti", Value = "5.000.000", KT = string.Empty, Rapor = ""});                            
                _Trafik.Add(new TeminatBilgi { Teminat = Teminatlar.KazaBaşınaMaddi, Name = "Kaza Başına Maddi Hasar Limiti", Value = "15.000.000", KT = string.Empty, Rapor = "" });                            
                // From here on the rows reuse Teminatlar.AraçBaşınaMaddi, so the Teminat field
                // alone cannot tell rows apart; Name is the distinguishing field.
                _Trafik.Add(new TeminatBilgi { Teminat = Teminatlar.AraçBaşınaMaddi, Name = "Sigortalı aracın ölümlü/Yaralanmalı kazasından sonra yapacağı iş kaybı", Value = "20.000", KT = string.Empty, Rapor = "" });                            
                _Trafik.Add(new TeminatBilgi { Teminat = Teminatlar.AraçBaşınaMaddi, Name = "Karşı tarafın vereceği zararlardan doğan iş kaybı hakkı", Value = "40.000", KT = string.Empty, Rapor = "" });
                _Trafik.Add(new TeminatBilgi { Teminat = Teminatlar.AraçBaşınaMaddi, Name = "Sigortalı aracın ölümlü/Yaralanmalı kazalarından sonra aracın çekimi için ödenecek", Value = "20.000 Tl/TRY", KT = string.Empty, Rapor = "" });
                _Trafik.Add(new TeminatBilgi { Teminat = Teminatlar.AraçBaşınaMaddi, Name = "Karşı tarafın vereceği zararlardan doğan çekim ücreti", Value = "40.000 Tl/TRY", KT = string.Empty, Rapor = "" });
            }
            else if(kt== "Müşteri Şikayetleri" || kt== "Kaza Ehliyet İptal Tespit" || kt== "Hasar Tazminat")
            {
                // These three case types get the same six rows as "Kaza Tespit", except that the
                // fourth and sixth rows carry Rapor "Kasadan Ödeme" instead of an empty string.
                _Trafik.Add(new TeminatBilgi { Teminat = Teminatlar.AraçBaşınaMaddi, Name = "Araba Başına Maddi Hasar Limiti", Value = "5.000.000", KT = string.Empty, Rapor = "" });
                _Trafik.Add(new TeminatBilgi { Teminat = Teminatlar.KazaBaşınaMaddi, Name = "Kaza Başına Maddi Hasar Limiti", Value = "15.000.000", KT = string.Empty, Rapor = "" });
                _Trafik.Add(new TeminatBilgi { Teminat = Teminatlar.AraçBaşınaMaddi, Name = "Sigortalı aracın ölümlü/Yaralanmalı kazasından sonra yapacağı iş kaybı", Value = "20.000", KT = string.Empty, Rapor = "" });
                _Trafik.Add(new TeminatBilgi { Teminat = Teminatlar.AraçBaşınaMaddi, Name = "Karşı tarafın vereceği zararlardan doğan iş kaybı hakkı", Value = "40.000", KT = string.Empty, Rapor = "Kasadan Ödeme" });
                _Trafik.Add(new TeminatBilgi { Teminat = Teminatlar.AraçBaşınaMaddi, Name = "Sigortalı aracın ölümlü/Yaralanmalı kazalarından sonra aracın çekimi için ödenecek", Value = "20.000 Tl/TRY", KT = string.Empty, Rapor = "" });
                _Trafik.Add(new TeminatBilgi { Teminat = Teminatlar.AraçBaşınaMaddi, Name = "Karşı tarafın vereceği zararlardan doğan çekim ücreti", Value = "40.000 Tl/TRY", KT = string.Empty, Rapor = "Kasadan Ödeme" });
            }

            // Each company case adds its entries in list order and marks exactly one entry as
            // Default in each list it fills. An unknown company name, or null, goes to the default
            // case, which adds only a Panel.
            switch (sKodu)
            {
                case "Axa Sigorta A.Ş.":
                    // Both entries share the Name "En Fazla" and differ only in Value and Rapor.
                    // The second entry is the default, so tem.IMM becomes "100% & Ödenecek Olan
                    // Bedel".
                    _IMM.Add(new TeminatBilgi { Name = "En Fazla", Value = "%100 Kasko Değeri", KT = string.Empty, Rapor = "Araç Kıymeti" });
                    _IMM.Add(new TeminatBilgi { Name = "En Fazla", Value = "100% & Ödenecek Olan Bedel", Default = true, KT = string.Empty, Rapor = "İkame Araç Hizmeti" });
                    _Panel.Add(new Panel { imm = true });
                    break;
                case "Mapfre Sigorta A.Ş.":
                    // Values run from "1" to "5" and the first entry is the Default, so
                    // tem.UrunKodu becomes "1" for this company.
                    _Urun.Add(new TeminatBilgi { Name = "Kasko Standart Kaza Yapmadan Önceki Değer Üzerinden Hesaplanır", Value = "1", Default = true, KT = string.Empty, Rapor = "Kasko Standart Kaza Yapmadan Önceki Değer Üzerinden Hesaplanır" });
                    _Urun.Add(new TeminatBilgi { Name = "Kasko Eksi Değer", Value = "2", KT = string.Empty, Rapor = "Kasko Eksi Değer" });
                    _Urun.Add(new TeminatBilgi { Name = "Kasko Konfor", Value = "3", KT = string.Empty, Rapor = "Kasko Konfor" });
                    _Urun.Add(new TeminatBilgi { Name = "Kasko Premium", Value = "4", KT = string.Empty, Rapor = "Kasko Premium" });
                    _Urun.Add(new TeminatBilgi { Name = "Kasko Orjinal", Value = "5", KT = string.Empty, Rapor = "Kasko Orjinal" });
                    _Panel.Add(new Panel { urun = true });
                    break;
                case "Aksigorta A.Ş.":
                    // In this case Value is not a digit string like in the other cases, so code
                    // that reads UrunKodu must treat it as opaque text.
                    _Urun.Add(new TeminatBilgi { Name = "Kontör", Value = "Kontor_mI", Default = true, KT = string.Empty, Rapor = "Kontör" });
                    _Urun.Add(new TeminatBilgi { Name = "Ultra", Value = "Ultra_0vZ", KT = string.Empty, Rapor = "Ultra" });
                    _Panel.Add(new Panel { urun = true });
                    break;
                case "Allianz Sigorta A.Ş.":
                    // This case fills two lists that each have their own default. OdemePlani
                    // resolves to "0" from the first entry, and Assistans resolves to "1" because
                    // its Default sits on the second entry, after "Yok".
                    _OdemePlani.Add(new TeminatBilgi { Name = "Supermini", Value = "0", Default = true, KT = string.Empty, Rapor = "Supermini" });
                    _OdemePlani.Add(new TeminatBilgi { Name = "Supermini Plus", Value = "1", KT = string.Empty, Rapor = "Supermini Plus" });
                    _OdemePlani.Add(new TeminatBilgi { Name = "Supermini Ultra", Value = "2", KT = string.Empty, Rapor = "Supermini Ultra" });
                    _OdemePlani.Add(new TeminatBilgi { Name = "Supermini Max", Value = "3", KT = string.Empty, Rapor = "Supermini Max" });
                    _OdemePlani.Add(new TeminatBilgi { Name = "Kasko Min", Value = "4", KT = string.Empty, Rapor = "Kasko Min" });
                    _Assistans.Add(new TeminatBilgi { Name = "Yok", Value = "0", KT = string.Empty, Rapor = "Yok" });
                    _Assistans.Add(new TeminatBilgi { Name = "Standart", Value = "1", Default = true, KT = string.Empty, Rapor = "Standart" });
                    _Assistans.Add(new TeminatBilgi { Name = "Gold", Value = "2", KT = string.Empty, Rapor = "Gold" });
                    _Assistans.Add(new TeminatBilgi { Name = "Platinum", Value = "3", KT = string.Empty, Rapor = "Platinum" });
                    _Panel.Add(new Panel { odemeplani = true, assistans = true });
                    break;
                case "Anadolu Sigorta A.Ş.":
                    // The same codes "0" and "1" mean different options in different cases, so a
                    // code is only meaningful together with its company name.
                    _OdemePlani.Add(new TeminatBilgi { Name = "Peşin", Value = "0", Default = true, KT = string.Empty, Rapor = "Peşin" });
                    _OdemePlani.Add(new TeminatBilgi { Name = "Taksit", Value = "1", KT = string.Empty, Rapor = "Taksit" });
                    _Panel.Add(new Panel { odemeplani = true });
                    break;
                case "Doğa Sigorta A.Ş.":
                    // The default is the first IMM entry ("3") but the second Urun entry ("2"), so
                    // neither code can be assumed to come from position 0.
                    _IMM.Add(new TeminatBilgi { Name = "Motorlu Araç Kasko Sigortası ve Kasko", Value = "3", Default = true, KT = string.Empty, Rapor = "Motorlu Araç Kasko Sigortası ve Kasko" });
                    _IMM.Add(new TeminatBilgi { Name = "Güvence Hesabı", Value = "1", KT = string.Empty, Rapor = "Güvence Hesabı" });
                    _Urun.Add(new TeminatBilgi { Name = "1.Kademe Standart", Value = "1", KT = string.Empty, Rapor = "1.Kademe Standart" });
                    _Urun.Add(new TeminatBilgi { Name = "2.Kademe Özel", Value = "2", Default = true, KT = string.Empty, Rapor = "2.Kademe Özel" });
                    _Panel.Add(new Panel { imm = true, urun = true });
                    break;
                case "Sompo Japan Sigorta A.Ş.":
                    // Rapor is empty on these entries, while most other cases repeat Name there.
                    // The third entry is the default, so HukuksalKoruma becomes "Hukuki Bilgi
                    // Danışma Hattı".
                    _HukuksalKoruma.Add(new TeminatBilgi { Name = "Avukatlık Hizmetleri", Value = "Avukatlık Hizmetleri", KT = string.Empty, Rapor = "" });
                    _HukuksalKoruma.Add(new TeminatBilgi { Name = "Bilirkişi Ücretleri", Value = "Bilirkişi Ücretleri", KT = string.Empty, Rapor = "" });
                    _HukuksalKoruma.Add(new TeminatBilgi { Name = "Hukuki Bilgi Danışma Hattı", Value = "Hukuki Bilgi Danışma Hattı", Default = true, KT = string.Empty, Rapor = "" });
                    _Panel.Add(new Panel { hukuksalkoruma = true });
                    break;
                case "Türk Nippon Sigorta A.Ş.":
                    _HukuksalKoruma.Add(new TeminatBilgi { Name = "Hukuksal Koruma - Bilgi Hizmeti", Value = "Hukuksal Koruma - Bilgi Hizmeti", Default = true, KT = string.Empty, Rapor = "Hukuksal Koruma - Bilgi Hizmeti" });
                    _HukuksalKoruma.Add(new TeminatBilgi { Name = "Ççabuk", Value = "Ççabuk", KT = string.Empty, Rapor = "Ççabuk" });
                    _Panel.Add(new Panel { hukuksalkoruma = true });
                    break;
                default:
                    // An unmatched company still gets a Panel with imm and urun set, but every
                    // list stays empty, so all five default codes below come out as empty strings.
                    _Panel.Add(new Panel { imm = true, urun = true });
                    break;
            }

             // The holder is built through this instance's own kaskotem member and then handed to
             // tem, so every call also replaces the calling instance's kaskotem.
             kaskotem = new KaskoTeminat();
             // The setters store the local list references without copying them, so later changes
             // to these lists show through kaskotem.
             kaskotem.panel = _Panel;
             kaskotem.urun = _Urun;

             kaskotem.odemeplani = _OdemePlani;
             kaskotem.asist = _Assistans;
             kaskotem.imm = _IMM;
             kaskotem.hukuksalkoruma = _HukuksalKoruma;
             kaskotem.trafik = _Trafik;
             // kaskotem must be fully populated before the default lookups below, because a caller
             // receives both from the same returned Teminat.
             tem.kaskotem = kaskotem;

             // List.Find returns the first entry whose Default is true, or null when none is, and
             // the conditional maps null to string.Empty. For the case with "Peşin"/"Taksit",
             // OdemePlani becomes "0" and the other four codes become empty strings.
             tem.UrunKodu = (_Urun.Find(x => x.Default == true) == null ? string.Empty : _Urun.Find(x => x.Default == true).Value);
             tem.OdemePlani = (_OdemePlani.Find(x => x.Default == true) == null ? string.Empty : _OdemePlani.Find(x => x.Default == true).Value);
             tem.Assistans = (_Assistans.Find(x => x.Default == true) == null ? string.Empty : _Assistans.Find(x => x.Default == true).Value);
             tem.IMM = (_IMM.Find(x => x.Default == true) == null ? string.Empty : _IMM.Find(x => x.Default == true).Value);
             // HukuksalKoruma is non-empty only for the two companies that fill that list; for
             // example, the second of them yields "Hukuksal Koruma - Bilgi Hizmeti".
             tem.HukuksalKoruma = (_HukuksalKoruma.Find(x => x.Default == true) == null ? string.Empty : _HukuksalKoruma.Find(x => x.Default == true).Value);

             return tem;

        }
        /// <summary>
        /// Works like teminatAlTrafik but with its own switch. It matches sKodu exactly against
        /// three company names and fills a payment-plan list for each of them, plus an
        /// other-coverage list for one of them.
        /// </summary>
        public Teminat teminatAlSaglik(string sKodu,string kt)
        {
            Teminat tem=new Teminat();
            // SirketKodu keeps the company name exactly as it was passed, null included.
            tem.SirketKodu = sKodu;
            List<TeminatBilgi> _OdemePlani =new List<TeminatBilgi>();
            List<TeminatBilgi> _DigerTem =new List<TeminatBilgi>();
            List<Panel> _Panel =new List<Panel>();
            // This switch fills only _OdemePlani and _DigerTem. The other KaskoTeminat lists stay
            // as the new object has them, so code that reads them must not assume the
            // teminatAlTrafik lists are present.
            switch (sKodu)
            {
                case "Mapfre Sigorta A.Ş.":
                    // Codes run from "1" to "10" in list order, and the first entry, "Peşin", is
                    // the default.
                    _OdemePlani.Add(new TeminatBilgi { Name = "Peşin", Value = "1", KT = string.Empty, Rapor = "Peşin", Default = true });
                    _OdemePlani.Add(new TeminatBilgi { Name = "Peşin Maluplu", Value = "2", KT = string.Empty, Rapor = "Peşin Maluplu" });
                    _OdemePlani.Add(new TeminatBilgi { Name = "Peşin İndirimli", Value = "3", KT = string.Empty, Rapor = "Peşin İndirimli" });
                    _OdemePlani.Add(new TeminatBilgi { Name = "Taksit", Value = "4", KT = string.Empty, Rapor = "Taksit" });
                    _OdemePlani.Add(new TeminatBilgi { Name = "Taksit Maluplu", Value = "5", KT = string.Empty, Rapor = "Taksit Maluplu" });
                    _OdemePlani.Add(new TeminatBilgi { Name = "Taksit İndirimli", Value = "6", KT = string.Empty, Rapor = "Taksit İndirimli" });
                    _OdemePlani.Add(new TeminatBilgi { Name = "Peşin Sabit Maluplu", Value = "7", KT = string.Empty, Rapor = "Peşin Sabit Maluplu" });
                    _OdemePlani.Add(new TeminatBilgi { Name = "Taksit Sabit Maluplu", Value = "8", KT = string.Empty, Rapor = "Taksit Sabit Maluplu" });
                    _OdemePlani.Add(new TeminatBilgi { Name = "Peşin 3 Hak", Value = "9", KT = string.Empty, Rapor = "Peşin 3 Hak" });
                    _OdemePlani.Add(new TeminatBilgi { Name = "Taksit 3 Hak", Value = "10", KT = string.Empty, Rapor = "Taksit 3 Hak" });
                    _Panel.Add(new Panel { odemeplani = true });
                    break;
                case "Anadolu Sigorta A.Ş.":
                    // These codes are not in ascending order (68, 69, 70, 92, 91, 71, 89, 72, 73,
                    // 82, 90, 83, 93), so look entries up by Value rather than by index or sort
                    // order.
                    _OdemePlani.Add(new TeminatBilgi { Name = "Peşin", Value = "68", KT = string.Empty, Rapor = "Peşin", Default = true });
                    _OdemePlani.Add(new TeminatBilgi { Name = "Taksit", Value = "69", KT = string.Empty, Rapor = "Taksit" });
                    _OdemePlani.Add(new TeminatBilgi { Name = "Peşin Sabit Maluplu", Value = "70", KT = string.Empty, Rapor = "Peşin Sabit Maluplu" });
                    _OdemePlani.Add(new TeminatBilgi { Name = "Pesin Sabit Maluplu 3 Hak", Value = "92", KT = string.Empty, Rapor = "Pesin Sabit Maluplu 3 Hak" });
                    _OdemePlani.Add(new TeminatBilgi { Name = "Pesin 1 Taksit Maluplu 3 Hak", Value = "91", KT = string.Empty, Rapor = "Pesin 1 Taksit Maluplu 3 Hak" });
                    _OdemePlani.Add(new TeminatBilgi { Name = "Pesin 1 Taksit Maluplu", Value = "71", KT = string.Empty, Rapor = "Pesin 1 Taksit Maluplu" });
                    _OdemePlani.Add(new TeminatBilgi { Name = "Pesin 2 Taksit Maluplu 3 Hak", Value = "89", KT = string.Empty, Rapor = "Pesin 2 Taksit Maluplu 3 Hak" });
                    _OdemePlani.Add(new TeminatBilgi { Name = "Pesin 2 Taksit Maluplu", Value = "72", KT = string.Empty, Rapor = "Pesin 2 Taksit Maluplu" });
                    _OdemePlani.Add(new TeminatBilgi { Name = "Pesin 3 Taksit Maluplu", Value = "73", KT = string.Empty, Rapor = "Pesin 3 Taksit Maluplu" });
                    _OdemePlani.Add(new TeminatBilgi { Name = "Pesin 4 Taksit Maluplu", Value = "82", KT = string.Empty, Rapor = "Pesin 4 Taksit Maluplu" });
                    // Rapor differs from Name on this entry and the next two, so report text
                    // cannot be rebuilt from Name.
                    _OdemePlani.Add(new TeminatBilgi { Name = "Pesin 4 Taksit Maluplu 3 Hak", Value = "90", KT = string.Empty, Rapor = "Pesin Maluplu IV Taksit 3 Hak 2017" });
                    _OdemePlani.Add(new TeminatBilgi { Name = "Pesin 5 Taksit Maluplu", Value = "83", KT = string.Empty, Rapor = "Pesin Maluplu V Taksit 2017" });
                    _OdemePlani.Add(new TeminatBilgi { Name = "Pesin 5 Taksit Maluplu 3 Hak", Value = "93", KT = string.Empty, Rapor = "Pesin Maluplu V Taksit 3 Hak 2017" });
                    _Panel.Add(new Panel { odemeplani = true });
                    break;
                // This case repeats the first eight entries of the previous case with identical
                // codes, then adds _DigerTem, so a change to a shared code has to be made in both
                // cases.
                case "Türkiye Sigorta A.Ş.":
                    _OdemePlani.Add(new TeminatBilgi { Name = "Peşin", Value = "68", KT = string.Empty, Rapor = "Peşin", Default = true });
                    _OdemePlani.Add(new TeminatBilgi { Name = "Taksit", Value = "69", KT = string.Empty, Rapor = "Taksit" });
                    _OdemePlani.Add(new TeminatBilgi { Name = "Peşin Sabit Maluplu", Value = "70", KT = string.Empty, Rapor = "Peşin Sabit Maluplu" });
                    _OdemePlani.Add(new TeminatBilgi { Name = "Pesin Sabit Maluplu 3 Hak", Value = "92", KT = string.Empty, Rapor = "Pesin Sabit Maluplu 3 Hak" });
                    _OdemePlani.Add(new TeminatBilgi { Name = "Pesin 1 Taksit Maluplu 3 Hak", Value = "91", KT = string.Empty, Rapor = "Pesin 1 Taksit Maluplu 3 Hak" });
                    _OdemePlani.Add(new TeminatBilgi { Name = "Pesin 1 Taksit Maluplu", Value = "71", KT = string.Empty, Rapor = "Pesin 1 Taksit Maluplu" });
                    _OdemePlani.Add(new TeminatBilgi { Name = "Pesin 2 Taksit Maluplu 3 Hak", Value = "89", KT = string.Empty, Rapor = "Pesin 2 Taksit Maluplu 3 Hak" });
                    _OdemePlani.Add(new TeminatBilgi { Name = "Pesin 2 Taksit Maluplu", Value = "72", KT = string.Empty, Rapor = "Pesin 2 Taksit Maluplu" });
                    // The _DigerTem default is the first entry, so tem.DigerTem becomes "1" for
                    // this company.
                    _DigerTem.Add(new TeminatBilgi { Name = "Standart Saglik", Value = "1", KT = string.Empty, Rapor = "Standart Saglik", Default = true });
                    _DigerTem.Add(new TeminatBilgi { Name = "Tamamlayici Saglik", Value = "2", KT = string.Empty, Rapor = "Tamamlayici Saglik" });
                    _Panel.Add(new Panel { odemeplani = true, digerTem = true });
                    break;
                default:
                    // As in teminatAlTrafik, an unmatched company gets panel flags but empty
                    // lists, so OdemePlani and DigerTem resolve to empty strings.
                    _Panel.Add(new Panel { odemeplani = true, digerTem = true });
                    break;
             }
             // This again replaces this instance's kaskotem before the same object is handed to
             // tem.
             kaskotem = new KaskoTeminat();
             kaskotem.panel = _Panel;
             kaskotem.odemeplani = _OdemePlani;
             tem.kaskotem = kaskotem;          
             // Setting digerTem after tem.kaskotem has been assigned still reaches tem, because
             // KaskoTeminat is a class and tem holds a reference to this same object, not a copy.
             kaskotem.digerTem = _DigerTem;

             // This gives "1" for the first company case, "68" for the next two, and an empty
             // string for any other name.
             tem.OdemePlani = (_OdemePlani.Find(x => x.Default == true) == null ? string.Empty : _OdemePlani.Find(x => x.Default == true).Value);
             // DigerTem is non-empty only for the one case that fills _DigerTem.
             tem.DigerTem = (_DigerTem.Find(x => x.Default == true) == null ? string.Empty : _DigerTem.Find(x => x.Default == true).Value);
             return tem;
        }

        public partial class KaskoTeminat
        {
            /// <summary>
            /// None of these fields has an initializer in this declaration. Each list holds
            /// whatever reference was last assigned through its property, as the two builder
            /// methods above do for the lists they fill.
            /// </summary>
            private List<Panel> _Panel;
            private List<TeminatBilgi> _Asist;
            private List<TeminatBilgi> _Servis;
            private List<TeminatBilgi> _Urun;
            private List<TeminatBilgi> _ManeviTazminat;
            private List<TeminatBilgi> _IMM;
            private List<TeminatBilgi> _Fk;
            private List<TeminatBilgi> _OdemePlani;
            private List<TeminatBilgi> _HukuksalKoruma;
            private List<TeminatBilgi> _Ikame;
            private List<TeminatBilgi> _Cam;
            private List<TeminatBilgi> _Anahtar;
            private List<TeminatBilgi> _Deprem;
            private List<TeminatBilgi> _Sel;
            private List<TeminatBilgi> _Teror;
            private List<TeminatBilgi> _Glkhh;
            private List<TeminatBilgi> _Yangin;
            private List<TeminatBilgi> _Hirsizlik;
            private List<TeminatBilgi> _Muafiyet;
            private List<TeminatBilgi> _KiymetKazanma;
            private List<TeminatBilgi> _MiniOnarim;
            private List<TeminatBilgi> _Kullanim;
            private List<TeminatBilgi> _Meslek;
            private List<TeminatBilgi> _Yakit;
            private List<TeminatBilgi> _Kasko;
            private List<TeminatBilgi> _Konut;
            private List<TeminatBilgi> _Dask;
            private List<TeminatBilgi> _Saglik;
            private List<TeminatBilgi> _Seyahat;
            private List<TeminatBilgi> _Ferdi;
            private Teminat tem;
            private List<TeminatBilgi> _Trafik;
            private List<TeminatBilgi> _DigerTem;

            /// <summary>
            /// This property and the ones after it are plain pass-throughs: the getter returns the
            /// stored reference and the setter stores the caller's list without copying, so caller
            /// and holder share one list.
            /// </summary>
            public List<Panel> panel
            {
                get
                {
                    return _Panel;
                }
                set
                {
                    _Panel = value;
                }
            }
            /// <summary>
            /// teminatAlTrafik assigns its _Assistans list through this property.
            /// </summary>
            public List<TeminatBilgi> asist
            {
                get
                {
                    return _Asist;
                }
                set
                {
                    _Asist = value;
                }
            }
            public List<TeminatBilgi> servis
            {
                get
                {
                    return _Servis;
                }
                set
                {
                    _Servis = value;
                }
            }
            /// <summary>
            /// urun receives the product list, whose default Value also becomes Teminat.UrunKodu.
            /// </summary>
            public List<TeminatBilgi> urun
            {
                get
                {
                    return _Urun;
                }
                set
                {
                    _Urun = value;
                }
            }
            public List<TeminatBilgi> manevitazminat
            {
                get
                {
                    return _ManeviTazminat;
                }
                set
                {
                    _ManeviTazminat = value;
                }
            }
            /// <summary>
            /// imm receives the IMM list, whose default Value also becomes Teminat.IMM.
            /// </summary>
            public List<TeminatBilgi> imm
            {
                get
                {
                    return _IMM;
                }
                set
                {
                    _IMM = value;
                }
            }
            /// <summary>
            /// fk wraps _Fk with the same pass-through get and set as the others.
            /// </summary>
            public List<TeminatBilgi> fk
            {
                get
                {
                    return _Fk;
                }
                set
                {
                    _Fk = value;
                }
            }
        }
    }
}
