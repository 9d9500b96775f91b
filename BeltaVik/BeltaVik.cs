/*
 * Defines the error, operation, branch and query codes used by the program, and builds the set of
 * coverage options that a Teminat form shows for a given product code. teminatAlTrafik starts from
 * a fixed list of payment options. It then fills the option lists that the code uses and adds one
 * Panel whose flags mark which lists to show. It packs everything into a KaskoTeminat and copies
 * the Value of each list's Default entry into the matching string property. The method reads no
 * instance state and returns a new Teminat on every call.
 */
using System.Collections.Generic;

namespace BeltaVik
{
	/// <summary>
	/// Values are implicit from zero, so HataYok is 0, the default of an uninitialised HataKodu,
	/// and a fresh value reads as no error.
	/// </summary>
	public enum HataKodu
	{
		HataYok,
		GirisSayfasi,
		KullaniciSifre,
		KayitYok,
		KimlikNo,
		Zorunlu
	}

	/// <summary>
	/// Trafik through YabanciSaglik take 0 to 15 in declaration order, while Zeyil is pinned to 20,
	/// so 16 to 19 name no member and adding members above Zeyil does not move it.
	/// </summary>
	public enum IslemTipi
	{
		Trafik,
		Kasko,
		Dask,
		Saglik,
		Konut,
		Isyeri,
		SeyehatSaglik,
		FerdiKaza,
		Hayat,
		Nakliyat,
		Muhendislik,
		Sorumluluk,
		Tarsim,
		FerdiKazaOtoDisi,
		Yangin,
		YabanciSaglik,
		Zeyil = 20
	}

	/// <summary>
	/// For 0 to 15 the names match IslemTipi except at 7, where this enum has FerdiKazaOtoKaza. It
	/// then goes on to OtoDisiKaza, Bes and Kefalet (16 to 18), which IslemTipi does not have.
	/// </summary>
	public enum BransNo
	{
		Trafik,
		Kasko,
		Dask,
		Saglik,
		Konut,
		Isyeri,
		SeyehatSaglik,
		FerdiKazaOtoKaza,
		Hayat,
		Nakliyat,
		Muhendislik,
		Sorumluluk,
		Tarsim,
		FerdiKazaOtoDisi,
		Yangin,
		YabanciSaglik,
		OtoDisiKaza,
		Bes,
		Kefalet
	}

	/// <summary>
	/// Implicit values run 0 to 16, so reordering members changes which name any stored number maps
	/// to.
	/// </summary>
	public enum SorguTipi
	{
		Teklif,
		Police,
		Tahsilat,
		Hasar,
		Pdf,
		Mernis,
		Arac,
		Tramer,
		Dask,
		Makbuz,
		Policelestir,
		LoginKontrol,
		Rejistro,
		Urun,
		PoliceKontrol,
		Tarayici,
		DogumTarihi
	}

	public partial class Teminat
	{
		/// <summary>
		/// Builds the option set for product code sKodu without touching the receiver, so any
		/// instance can serve as the caller. A null or unrecognised code falls through to the
		/// default branch.
		/// </summary>
		public Teminat teminatAlTrafik(string sKodu)
		{
			var dgTeminat = new Teminat();
			var Urun = new List<Teminat.TeminatBilgi>();
			var OdemePlani = new List<Teminat.TeminatBilgi>();
			var Assist = new List<Teminat.TeminatBilgi>();
			var Adet = new List<Teminat.TeminatBilgi>();
			var huku = new List<Teminat.TeminatBilgi>();
			var paneller = new List<Teminat.Panel>();
			// Unlike OdemePlani, this list is the same for every sKodu and ends up in
			// kaskotem.trafik. None of its entries sets Default, so it feeds no summary property.
			var odemeplani = new List<Teminat.TeminatBilgi>
			{
				new Teminat.TeminatBilgi
				{
					Teminat = Teminat.Teminatlar.AraçBaşınaMaddi, Name = "Aylık Peşin", Value = "422",
					KT = string.Empty, Rapor = "0"
				},
				new Teminat.TeminatBilgi
				{
					Teminat = Teminat.Teminatlar.KazaBaşınaMaddi, Name = "Senelik Peşin", Value = "442",
					KT = string.Empty, Rapor = "0"
				},
				new Teminat.TeminatBilgi
				{
					Teminat = Teminat.Teminatlar.AraçBaşınaMaddi, Name = "Satisfy", Value = "437", KT = string.Empty,
					Rapor = "0"
				},
				new Teminat.TeminatBilgi
				{
					Teminat = Teminat.Teminatlar.AraçBaşınaMaddi, Name = "Aylık Kredi Kartıyla", Value = "438",
					KT = string.Empty, Rapor = "0"
				},
				new Teminat.TeminatBilgi
				{
					Teminat = Teminat.Teminatlar.AraçBaşınaMaddi, Name = "Satış Temsilcisi Tarafından Toplu Tahsil",
					Value = "440", KT = string.Empty, Rapor = "0"
				},
				new Teminat.TeminatBilgi
				{
					Teminat = Teminat.Teminatlar.AraçBaşınaMaddi, Name = "Senelik Kredi Kartıyla", Value = "441",
					KT = string.Empty, Rapor = "0"
				}
			};
			// Cases compare the whole string exactly, so a code with extra spaces or other text
			// matches no case and takes the default branch.
			switch (sKodu)
			{
				case "2020":
					// For 2020 the choices go into Adet, which later becomes kaskotem.imm and
					// supplies IMM. MIDK is the default.
					Adet.Add(new Teminat.TeminatBilgi
					{
						Name = "MAXİ",
						Value = "MAXK",
						KT = string.Empty,
						Rapor = "Maxi Kasko"
					});
					Adet.Add(new Teminat.TeminatBilgi
					{
						Name = "MİDİ",
						Value = "MIDK",
						Default = true,
						KT = string.Empty,
						Rapor = "Midi Kasko"
					});
					paneller.Add(new Teminat.Panel { imm = true });
					break;
				case "1144":
					Urun.Add(new Teminat.TeminatBilgi
					{
						Name = "KASKO HIRSIZLIK DAHİL YANGIN",
						Value = "22",
						Default = true,
						KT = string.Empty,
						Rapor = "KASKO HIRSIZLIK DAHİL YANGIN"
					});
					Urun.Add(new Teminat.TeminatBilgi
					{
						Name = "KASKO HIRSIZLIK YANGIN DAHİL EKSTRA",
						Value = "422",
						KT = string.Empty,
						Rapor = "KASKO HIRSIZLIK YANGIN DAHİL EKSTRA"
					});
					Urun.Add(new Teminat.TeminatBilgi
					{
						Name = "KASKO HIRSIZLIK YANGIN DAHİL MAXİ",
						Value = "442",
						KT = string.Empty,
						Rapor = "KASKO HIRSIZLIK YANGIN DAHİL MAXİ"
					});
					Urun.Add(new Teminat.TeminatBilgi
					{
						Name = "KASKO HIRSIZLIK YANGIN DAHİL MİDİ",
						Value = "437",
						KT = string.Empty,
						Rapor = "KASKO HIRSIZLIK YANGIN DAHİL MİDİ"
					});
					Urun.Add(new Teminat.TeminatBilgi
					{
						Name = "KASKO HIRSIZLIK YANGIN DAHİL YÜKSEK",
						Value = "438",
						KT = string.Empty,
						Rapor = "KASKO HIRSIZLIK YANGIN DAHİL YÜKSEK"
					});
					paneller.Add(new Teminat.Panel { urun = true });
					break;
				case "1014":
					Urun.Add(new Teminat.TeminatBilgi
					{
						Name = "Aylık Kredi Kartı",
						Value = "21",
						Default = true,
						KT = string.Empty,
						Rapor = "Aylık Kredi Kartı"
					});
					Urun.Add(new Teminat.TeminatBilgi
					{
						Name = "Aya Yayma Kredi Kartı",
						Value = "16",
						KT = string.Empty,
						Rapor = "Aya Yayma Kredi Kartı"
					});
					paneller.Add(new Teminat.Panel { urun = true });
					break;
				case "1016":
					OdemePlani.Add(new Teminat.TeminatBilgi
					{
						Name = "TAM",
						Value = "Tam",
						Default = true,
						KT = string.Empty,
						Rapor = "TAM"
					});
					OdemePlani.Add(new Teminat.TeminatBilgi
					{
						Name = "EKSTRA",
						Value = "EKSTRA",
						KT = string.Empty,
						Rapor = "EKSTRA"
					});
					OdemePlani.Add(new Teminat.TeminatBilgi
					{
						Name = "KISMİ",
						Value = "KISMİ",
						KT = string.Empty,
						Rapor = "KISMİ"
					});
					OdemePlani.Add(new Teminat.TeminatBilgi
					{
						Name = "ZORUNLU",
						Value = "ZORUNLU",
						KT = string.Empty,
						Rapor = "ZORUNLU"
					});
					Assist.Add(new Teminat.TeminatBilgi
					{
						Name = "Asistans A",
						Value = "22",
						KT = string.Empty,
						Rapor = "A"
					});
					Assist.Add(new Teminat.TeminatBilgi
					{
						Name = "Asistans B",
						Value = "437",
						Default = true,
						KT = string.Empty,
						Rapor = "Asistans B"
					});
					Assist.Add(new Teminat.TeminatBilgi
					{
						Name = "Asistans C",
						Value = "438",
						KT = string.Empty,
						Rapor = "Asistans C"
					});
					Assist.Add(new Teminat.TeminatBilgi
					{
						Name = "Asistans D",
						Value = "440",
						KT = string.Empty,
						Rapor = "Asistans D"
					});
					Assist.Add(new Teminat.TeminatBilgi
					{
						Name = "Asistans E",
						Value = "441",
						KT = string.Empty,
						Rapor = "Asistans E"
					});
					// Both flags are set because this code fills two lists, OdemePlani and Assist.
					paneller.Add(new Teminat.Panel { odemeplani = true, assistans = true });
					break;
				case "1420":
					OdemePlani.Add(new Teminat.TeminatBilgi
					{
						Name = "Senelik Nakit",
						Value = "22",
						Default = true,
						KT = string.Empty,
						Rapor = "Senelik Nakit"
					});
					OdemePlani.Add(new Teminat.TeminatBilgi
					{
						Name = "Aylık Nakit",
						Value = "422",
						KT = string.Empty,
						Rapor = "Aylık Nakit"
					});
					paneller.Add(new Teminat.Panel { odemeplani = true });
					break;
				case "1415":
					Adet.Add(new Teminat.TeminatBilgi
					{
						Name = "REFERANSLI ANAHTAR, PARÇA",
						Value = "42",
						Default = true,
						KT = string.Empty,
						Rapor = "REFERANSLI ANAHTAR, PARÇA"
					});
					Adet.Add(new Teminat.TeminatBilgi
					{
						Name = "YEDEK ANAHTAR, PARÇA",
						Value = "41",
						KT = string.Empty,
						Rapor = "YEDEK ANAHTAR, PARÇA"
					});
					Urun.Add(new Teminat.TeminatBilgi { Name = "Tam", Value = "21", KT = string.Empty, Rapor = "Tam" });
					Urun.Add(new Teminat.TeminatBilgi
					{
						Name = "Kısmi",
						Value = "32",
						Default = true,
						KT = string.Empty,
						Rapor = "Kısmi"
					});
					// Code 1415 also fills two lists: Adet, shown through the imm flag, and Urun.
					paneller.Add(new Teminat.Panel { imm = true, urun = true });
					break;
				case "1043":
					huku.Add(new Teminat.TeminatBilgi
					{
						Name = "Standart",
						Value = "Standart",
						KT = string.Empty,
						Rapor = "Standart"
					});
					huku.Add(new Teminat.TeminatBilgi
					{
						Name = "Ekstra",
						Value = "Ekstra",
						KT = string.Empty,
						Rapor = "Ekstra"
					});
					huku.Add(new Teminat.TeminatBilgi
					{
						Name = "Super",
						Value = "Super",
						Default = true,
						KT = string.Empty,
						Rapor = "Super"
					});
					// Only this code fills huku, and its Default entry Super becomes
					// HukuksalKoruma.
					paneller.Add(new Teminat.Panel { hukuksalkoruma = true });
					break;
				// Turns on the imm and urun panels but leaves every list empty. The form therefore
				// gets those panels with no options, and all five summary properties end as empty
				// strings.
				default:
					paneller.Add(new Teminat.Panel { imm = true, urun = true });
					break;
			}

			// The local lists are assigned by reference, so the KaskoTeminat and the summary
			// properties below read the same entries.
			dgTeminat.kaskotem = new Teminat.KaskoTeminat
			{
				panel = paneller,
				urun = Urun,
				odemeplani = OdemePlani,
				asist = Assist,
				imm = Adet,
				hukuksalkoruma = huku,
				trafik = odemeplani
			};
			// Each summary takes the Value of the first entry whose Default is true, or an empty
			// string when the list has none. For example, with 1016, OdemePlani yields Tam and
			// Assist yields 437, while UrunKodu, IMM and HukuksalKoruma stay empty.
			dgTeminat.UrunKodu = Urun.Find(x => x.Default == true) == null ? string.Empty : Urun.Find(x => x.Default == true).Value;
			dgTeminat.OdemePlani = OdemePlani.Find(x => x.Default == true) == null
				? string.Empty
				: OdemePlani.Find(x => x.Default == true).Value;
			dgTeminat.Assistans = Assist.Find(x => x.Default == true) == null
				? string.Empty
				: Assist.Find(x => x.Default == true).Value;
			dgTeminat.IMM = Adet.Find(x => x.Default == true) == null
				? string.Empty
				: Adet.Find(x => x.Default == true).Value;
			dgTeminat.HukuksalKoruma = huku.Find(x => x.Default == true) == null
				? string.Empty
				: huku.Find(x => x.Default == true).Value;
			return dgTeminat;
		}
	}
}
