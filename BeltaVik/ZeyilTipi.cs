/*
 * Maps a pair of text codes, the sirketkod and zKodu arguments, to a two-element string result.
 * ZeyilTipi.Zeyil walks a nested else-if chain. The outer level compares sirketkod and the inner
 * level compares zKodu, each against a value produced by g.bn with a fixed integer argument, and
 * the first equal pair wins. The matching branch writes the numeric value of a ZeyilTuru member as
 * text into element 0, and one of two g.bn values into element 1. Nothing is kept between calls,
 * so calls need no order, and a pair that matches nothing leaves both elements null.
 */
using BeltaVik;

namespace BeltaVik
{
	/// <summary>
	/// ZeyilTipi has no fields, only the nested ZeyilTuru enum and the static Zeyil lookup, so it
	/// carries no state between calls and is used without an instance.
	/// </summary>
	public class ZeyilTipi
	{
		/// <summary>
		/// Members take the implicit values 0 through 8 in declaration order: Tahakkuk is 0,
		/// Primsiz 1, Satisİptal 2, Plaka 3, TeminatArtisi 4, TeminatAzalisi 5,
		/// SigortalıIstegiIptal 6 and Iptal 8. Zeyil returns these numbers as text, not the member
		/// names. Inserting, removing or reordering a member therefore changes the strings every
		/// caller receives. For example, a new member placed first would turn Iptal's "8" into "9".
		/// </summary>
		public enum ZeyilTuru
		{
			Tahakkuk,
			Primsiz,
			Satisİptal,
			Plaka,
			TeminatArtisi,
			TeminatAzalisi,
			SigortalıIstegiIptal,
			TahsilattanIptal,
			Iptal
		}

		/// <summary>
		/// Allocates and returns a new two-element array on each call. Element 0 holds a ZeyilTuru
		/// value as text, and element 1 holds the value g.bn yields for either -831311686 or
		/// -831311697. The result depends on the whole pair, because the same zKodu can map
		/// differently under another sirketkod. Matching uses string ==, which is ordinal and
		/// case-sensitive. There is no trimming or case folding, so a code that differs only in
		/// case or spacing matches nothing.
		/// </summary>
		public static string[] Zeyil(string zKodu, string sirketkod)
		{
			// Both elements start as null. They stay null when sirketkod matches no outer branch,
			// or when zKodu matches no inner branch of the chosen block. Callers get a non-null
			// array whose entries must be null-checked; a miss raises no exception.
			string[] array = new string[2];
			// The outer chain compares sirketkod against one g.bn value per branch and enters only
			// the first equal one. Once a block is entered, no later outer branch is tried, even
			// if zKodu then matches nothing inside it.
			if (sirketkod == g.bn(-831312622))
			{
				// Most blocks open with this same zKodu test and map it to Tahakkuk with the
				// -831311686 value, giving "0" plus that value. The blocks for -831313206 and
				// -831313404 have no such branch. Under those two sirketkod values, this zKodu
				// returns two nulls.
				if (zKodu == g.bn(-831309996))
				{
					// The (int) cast followed by ToString yields the member's number as digits.
					// Tahakkuk is declared first, so this stores "0".
					array[0] = ((int)ZeyilTuru.Tahakkuk).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831364379))
				{
					// Several distinct zKodu values in one block share a result. Here three
					// consecutive branches all give Primsiz, "1", with the -831311686 value. Each
					// extra code still needs its own branch, because there is no grouping.
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831364560))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831364487))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831364540))
				{
					// Iptal is the ninth member, so element 0 becomes "8". Branches that produce
					// Iptal, Satisİptal or SigortalıIstegiIptal mostly pair them with the
					// -831311697 value. The other members mostly get -831311686.
					array[0] = ((int)ZeyilTuru.Iptal).ToString();
					array[1] = g.bn(-831311697);
				}
				else if (zKodu == g.bn(-831364213))
				{
					array[0] = ((int)ZeyilTuru.Plaka).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831364140))
				{
					array[0] = ((int)ZeyilTuru.Plaka).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831364323))
				{
					// Satisİptal gives "2". The same zKodu test appears again in the -831312534
					// block with the same result. Each block keeps its own copy, so changing this
					// branch leaves that one as it is.
					array[0] = ((int)ZeyilTuru.Satisİptal).ToString();
					array[1] = g.bn(-831311697);
				}
				else if (zKodu == g.bn(-831364230))
				{
					// SigortalıIstegiIptal gives "6". The -831312524 block tests the same zKodu
					// and maps it identically, again as a separate copy.
					array[0] = ((int)ZeyilTuru.SigortalıIstegiIptal).ToString();
					array[1] = g.bn(-831311697);
				}
				else if (zKodu == g.bn(-831364273))
				{
					array[0] = ((int)ZeyilTuru.Iptal).ToString();
					array[1] = g.bn(-831311697);
				}
				else if (zKodu == g.bn(-831322066))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831303700))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831300159))
				{
					// This is the last inner test for the first sirketkod. Any other zKodu falls
					// out of this block with both elements still null. Control then goes straight
					// to the return, since the remaining outer branches are skipped.
					array[0] = ((int)ZeyilTuru.Satisİptal).ToString();
					array[1] = g.bn(-831311697);
				}
			}
			else if (sirketkod == g.bn(-831312632))
			{
				// This block runs when sirketkod equals the g.bn(-831312632) value. It is the
				// first block to use TeminatArtisi ("4") and TeminatAzalisi ("5"), alongside
				// Primsiz and Iptal. Its four tests after the opener all give Iptal with
				// -831311697.
				if (zKodu == g.bn(-831309996))
				{
					array[0] = ((int)ZeyilTuru.Tahakkuk).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831364966))
				{
					// The -831312534 block tests the same zKodu with the same Iptal result. Each
					// block holds its own copy, so an edit here does not carry over.
					array[0] = ((int)ZeyilTuru.Iptal).ToString();
					array[1] = g.bn(-831311697);
				}
				else if (zKodu == g.bn(-831364877))
				{
					array[0] = ((int)ZeyilTuru.Iptal).ToString();
					array[1] = g.bn(-831311697);
				}
				else if (zKodu == g.bn(-831364918))
				{
					array[0] = ((int)ZeyilTuru.Iptal).ToString();
					array[1] = g.bn(-831311697);
				}
				else if (zKodu == g.bn(-831365003))
				{
					array[0] = ((int)ZeyilTuru.Iptal).ToString();
					array[1] = g.bn(-831311697);
				}
				else if (zKodu == g.bn(-831365054))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831364725))
				{
					array[0] = ((int)ZeyilTuru.TeminatArtisi).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831364658))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831364849))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831364772))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831361371))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831361294))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831361475))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831361418))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831361099))
				{
					array[0] = ((int)ZeyilTuru.TeminatArtisi).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831361034))
				{
					// TeminatAzalisi is member 5, so element 0 becomes "5". Like TeminatArtisi, it
					// pairs with the -831311686 value in this block.
					array[0] = ((int)ZeyilTuru.TeminatAzalisi).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831361217))
				{
					array[0] = ((int)ZeyilTuru.Iptal).ToString();
					array[1] = g.bn(-831311697);
				}
				else if (zKodu == g.bn(-831361176))
				{
					array[0] = ((int)ZeyilTuru.TeminatArtisi).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831361897))
				{
					array[0] = ((int)ZeyilTuru.TeminatAzalisi).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831361840))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
			}
			else if (sirketkod == g.bn(-831312514))
			{
				// The block for the g.bn(-831312514) sirketkod holds only three tests. Under this
				// sirketkod, any zKodu other than these three returns two nulls.
				if (zKodu == g.bn(-831309996))
				{
					array[0] = ((int)ZeyilTuru.Tahakkuk).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831362013))
				{
					array[0] = ((int)ZeyilTuru.Satisİptal).ToString();
					array[1] = g.bn(-831311697);
				}
				else if (zKodu == g.bn(-831361944))
				{
					array[0] = ((int)ZeyilTuru.Iptal).ToString();
					array[1] = g.bn(-831311697);
				}
			}
			else if (sirketkod == g.bn(-831312524))
			{
				// In the g.bn(-831312524) block, the branch for g.bn(-831364230) repeats the
				// SigortalıIstegiIptal mapping that the first block gives the same code. The other
				// branches are specific to this sirketkod.
				if (zKodu == g.bn(-831309996))
				{
					array[0] = ((int)ZeyilTuru.Tahakkuk).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831361977))
				{
					array[0] = ((int)ZeyilTuru.Iptal).ToString();
					array[1] = g.bn(-831311697);
				}
				else if (zKodu == g.bn(-831361652))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831361585))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831361668))
				{
					array[0] = ((int)ZeyilTuru.Satisİptal).ToString();
					array[1] = g.bn(-831311697);
				}
				else if (zKodu == g.bn(-831361717))
				{
					array[0] = ((int)ZeyilTuru.Iptal).ToString();
					array[1] = g.bn(-831311697);
				}
				else if (zKodu == g.bn(-831362316))
				{
					array[0] = ((int)ZeyilTuru.Plaka).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831362511))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831364230))
				{
					array[0] = ((int)ZeyilTuru.SigortalıIstegiIptal).ToString();
					array[1] = g.bn(-831311697);
				}
				else if (zKodu == g.bn(-831362444))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831362495))
				{
					array[0] = ((int)ZeyilTuru.TeminatAzalisi).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831362141))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
			}
			else if (sirketkod == g.bn(-831312534))
			{
				// The g.bn(-831312534) block mixes codes that appear only here with three codes
				// shared with earlier blocks: -831364323, -831364966 and the common opener.
				if (zKodu == g.bn(-831309996))
				{
					array[0] = ((int)ZeyilTuru.Tahakkuk).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831362080))
				{
					array[0] = ((int)ZeyilTuru.TeminatArtisi).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831362109))
				{
					array[0] = ((int)ZeyilTuru.TeminatAzalisi).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831364323))
				{
					array[0] = ((int)ZeyilTuru.Satisİptal).ToString();
					array[1] = g.bn(-831311697);
				}
				else if (zKodu == g.bn(-831362264))
				{
					array[0] = ((int)ZeyilTuru.Iptal).ToString();
					array[1] = g.bn(-831311697);
				}
				else if (zKodu == g.bn(-831362301))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831362212))
				{
					array[0] = ((int)ZeyilTuru.Iptal).ToString();
					array[1] = g.bn(-831311697);
				}
				else if (zKodu == g.bn(-831362899))
				{
					array[0] = ((int)ZeyilTuru.Plaka).ToString();
					// Unlike most Plaka branches, this one pairs Plaka ("3") with the -831311697
					// value. Element 1 is set branch by branch and is never derived from element
					// 0. The two elements must be checked separately for each code.
					array[1] = g.bn(-831311697);
				}
				else if (zKodu == g.bn(-831362940))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831364966))
				{
					array[0] = ((int)ZeyilTuru.Iptal).ToString();
					array[1] = g.bn(-831311697);
				}
			}
			else if (sirketkod == g.bn(-831312544))
			{
				// Beyond the shared opener, the g.bn(-831312544) block has five zKodu values that
				// give Iptal and five that give Primsiz. Several of these codes recur under
				// -831312574 and -831313394, with partly different results.
				if (zKodu == g.bn(-831309996))
				{
					array[0] = ((int)ZeyilTuru.Tahakkuk).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831362847))
				{
					array[0] = ((int)ZeyilTuru.Iptal).ToString();
					array[1] = g.bn(-831311697);
				}
				else if (zKodu == g.bn(-831363018))
				{
					array[0] = ((int)ZeyilTuru.Iptal).ToString();
					array[1] = g.bn(-831311697);
				}
				else if (zKodu == g.bn(-831363061))
				{
					array[0] = ((int)ZeyilTuru.Iptal).ToString();
					array[1] = g.bn(-831311697);
				}
				else if (zKodu == g.bn(-831362986))
				{
					array[0] = ((int)ZeyilTuru.Iptal).ToString();
					array[1] = g.bn(-831311697);
				}
				else if (zKodu == g.bn(-831362665))
				{
					array[0] = ((int)ZeyilTuru.Iptal).ToString();
					array[1] = g.bn(-831311697);
				}
				else if (zKodu == g.bn(-831362580))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831362773))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831362696))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831362749))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831359346))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
			}
			else if (sirketkod == g.bn(-831312574))
			{
				// The g.bn(-831312574) block has 25 inner tests, compared one by one in order. A
				// code near the end is only reached after all the earlier comparisons fail, on top
				// of the outer sirketkod comparisons made before entering the block.
				if (zKodu == g.bn(-831309996))
				{
					array[0] = ((int)ZeyilTuru.Tahakkuk).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831359287))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831362847))
				{
					array[0] = ((int)ZeyilTuru.Iptal).ToString();
					array[1] = g.bn(-831311697);
				}
				else if (zKodu == g.bn(-831359462))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831362986))
				{
					// Here g.bn(-831362986) yields Satisİptal ("2"). The -831312544 and -831313394
					// blocks map the same zKodu to Iptal ("8"), so sirketkod decides the outcome.
					array[0] = ((int)ZeyilTuru.Satisİptal).ToString();
					array[1] = g.bn(-831311697);
				}
				else if (zKodu == g.bn(-831363018))
				{
					array[0] = ((int)ZeyilTuru.Iptal).ToString();
					array[1] = g.bn(-831311697);
				}
				else if (zKodu == g.bn(-831362696))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831359393))
				{
					array[0] = ((int)ZeyilTuru.Satisİptal).ToString();
					// This Satisİptal branch pairs "2" with the -831311686 value. The -831313394
					// block maps the same zKodu to Satisİptal with -831311697. So element 1
					// differs for an identical element 0, depending only on sirketkod.
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831362665))
				{
					array[0] = ((int)ZeyilTuru.Iptal).ToString();
					array[1] = g.bn(-831311697);
				}
				else if (zKodu == g.bn(-831358992))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831359173))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831359108))
				{
					array[0] = ((int)ZeyilTuru.Iptal).ToString();
					array[1] = g.bn(-831311697);
				}
				else if (zKodu == g.bn(-831359823))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831359754))
				{
					array[0] = ((int)ZeyilTuru.Iptal).ToString();
					array[1] = g.bn(-831311697);
				}
				else if (zKodu == g.bn(-831359949))
				{
					array[0] = ((int)ZeyilTuru.Iptal).ToString();
					array[1] = g.bn(-831311697);
				}
				else if (zKodu == g.bn(-831362773))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831362749))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831359892))
				{
					array[0] = ((int)ZeyilTuru.Iptal).ToString();
					array[1] = g.bn(-831311697);
				}
				else if (zKodu == g.bn(-831359927))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831359602))
				{
					array[0] = ((int)ZeyilTuru.Plaka).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831359515))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831359710))
				{
					array[0] = ((int)ZeyilTuru.Satisİptal).ToString();
					array[1] = g.bn(-831311697);
				}
				else if (zKodu == g.bn(-831359346))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831359631))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831360358))
				{
					array[0] = ((int)ZeyilTuru.Iptal).ToString();
					array[1] = g.bn(-831311697);
				}
			}
			else if (sirketkod == g.bn(-831313224))
			{
				// In the g.bn(-831313224) block, two different zKodu values give Tahakkuk ("0"):
				// the common opener and g.bn(-831360285).
				if (zKodu == g.bn(-831309996))
				{
					array[0] = ((int)ZeyilTuru.Tahakkuk).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831360285))
				{
					array[0] = ((int)ZeyilTuru.Tahakkuk).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831360304))
				{
					array[0] = ((int)ZeyilTuru.Iptal).ToString();
					array[1] = g.bn(-831311697);
				}
				else if (zKodu == g.bn(-831360497))
				{
					array[0] = ((int)ZeyilTuru.Satisİptal).ToString();
					array[1] = g.bn(-831311697);
				}
				else if (zKodu == g.bn(-831360418))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
			}
			else if (sirketkod == g.bn(-831313234))
			{
				// The g.bn(-831313234) block gives Iptal for four codes and Primsiz for five, with
				// a single Plaka code in between.
				if (zKodu == g.bn(-831309996))
				{
					array[0] = ((int)ZeyilTuru.Tahakkuk).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831360095))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831360042))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831360249))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831360163))
				{
					array[0] = ((int)ZeyilTuru.Iptal).ToString();
					array[1] = g.bn(-831311697);
				}
				else if (zKodu == g.bn(-831360845))
				{
					array[0] = ((int)ZeyilTuru.Iptal).ToString();
					array[1] = g.bn(-831311697);
				}
				else if (zKodu == g.bn(-831360895))
				{
					array[0] = ((int)ZeyilTuru.Iptal).ToString();
					array[1] = g.bn(-831311697);
				}
				else if (zKodu == g.bn(-831360799))
				{
					array[0] = ((int)ZeyilTuru.Iptal).ToString();
					array[1] = g.bn(-831311697);
				}
				else if (zKodu == g.bn(-831360964))
				{
					array[0] = ((int)ZeyilTuru.Plaka).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831360905))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831360949))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
			}
			else if (sirketkod == g.bn(-831313244))
			{
				// The g.bn(-831313244) block recognises only two zKodu values. Everything else
				// under this sirketkod stays null.
				if (zKodu == g.bn(-831309996))
				{
					array[0] = ((int)ZeyilTuru.Tahakkuk).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831360636))
				{
					array[0] = ((int)ZeyilTuru.Plaka).ToString();
					array[1] = g.bn(-831311686);
				}
			}
			else if (sirketkod == g.bn(-831313264))
			{
				// The g.bn(-831313264) block holds 42 inner tests, the longest chain here. Among
				// its zKodu tests are g.bn(-831313286) and g.bn(-831313404), whose arguments also
				// serve further down as sirketkod tests. The two parameters are compared
				// independently, so the same value can play different roles in each.
				if (zKodu == g.bn(-831309996))
				{
					array[0] = ((int)ZeyilTuru.Tahakkuk).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831300150))
				{
					array[0] = ((int)ZeyilTuru.Iptal).ToString();
					array[1] = g.bn(-831311697);
				}
				else if (zKodu == g.bn(-831310278))
				{
					array[0] = ((int)ZeyilTuru.Iptal).ToString();
					array[1] = g.bn(-831311697);
				}
				else if (zKodu == g.bn(-831318585))
				{
					array[0] = ((int)ZeyilTuru.Satisİptal).ToString();
					array[1] = g.bn(-831311697);
				}
				else if (zKodu == g.bn(-831300132))
				{
					array[0] = ((int)ZeyilTuru.Iptal).ToString();
					array[1] = g.bn(-831311697);
				}
				else if (zKodu == g.bn(-831275793))
				{
					array[0] = ((int)ZeyilTuru.Iptal).ToString();
					array[1] = g.bn(-831311697);
				}
				else if (zKodu == g.bn(-831313083))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831275829))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831378301))
				{
					array[0] = ((int)ZeyilTuru.Plaka).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831268082))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831377623))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831360518))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831360528))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831360538))
				{
					array[0] = ((int)ZeyilTuru.Iptal).ToString();
					array[1] = g.bn(-831311697);
				}
				else if (zKodu == g.bn(-831318761))
				{
					array[0] = ((int)ZeyilTuru.Iptal).ToString();
					array[1] = g.bn(-831311697);
				}
				else if (zKodu == g.bn(-831318681))
				{
					// This zKodu gives Iptal here, but TeminatArtisi ("4") under -831313274. The
					// lookup cannot be keyed on zKodu alone.
					array[0] = ((int)ZeyilTuru.Iptal).ToString();
					array[1] = g.bn(-831311697);
				}
				else if (zKodu == g.bn(-831285696))
				{
					array[0] = ((int)ZeyilTuru.Iptal).ToString();
					array[1] = g.bn(-831311697);
				}
				else if (zKodu == g.bn(-831309895))
				{
					// This code gives Iptal ("8") here, but SigortalıIstegiIptal ("6") under
					// -831313286.
					array[0] = ((int)ZeyilTuru.Iptal).ToString();
					array[1] = g.bn(-831311697);
				}
				else if (zKodu == g.bn(-831319337))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831313872))
				{
					// The g.bn(-831313872) code gives Primsiz ("1") here, and TeminatAzalisi ("5")
					// in the -831313274 block.
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831360548))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831287461))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831319552))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831313814))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831310122))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831313669))
				{
					// The g.bn(-831313669) code gives TeminatArtisi ("4") here but Primsiz ("1")
					// under -831313274. An edit to either block affects only that sirketkod.
					array[0] = ((int)ZeyilTuru.TeminatArtisi).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831360558))
				{
					array[0] = ((int)ZeyilTuru.Iptal).ToString();
					array[1] = g.bn(-831311697);
				}
				else if (zKodu == g.bn(-831313286))
				{
					array[0] = ((int)ZeyilTuru.Iptal).ToString();
					array[1] = g.bn(-831311697);
				}
				else if (zKodu == g.bn(-831313404))
				{
					array[0] = ((int)ZeyilTuru.Iptal).ToString();
					array[1] = g.bn(-831311697);
				}
				else if (zKodu == g.bn(-831360568))
				{
					array[0] = ((int)ZeyilTuru.Iptal).ToString();
					array[1] = g.bn(-831311697);
				}
				else if (zKodu == g.bn(-831275838))
				{
					array[0] = ((int)ZeyilTuru.Iptal).ToString();
					array[1] = g.bn(-831311697);
				}
				else if (zKodu == g.bn(-831312962))
				{
					array[0] = ((int)ZeyilTuru.Iptal).ToString();
					array[1] = g.bn(-831311697);
				}
				else if (zKodu == g.bn(-831360706))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831360716))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831360726))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831360736))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831360746))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831360756))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831360766))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831360648))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831360658))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831360668))
				{
					// This is the last of the 42 tests. A zKodu that reaches this point has failed
					// every branch above it. If it fails here too, the array stays null.
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
			}
			else if (sirketkod == g.bn(-831313274))
			{
				// The g.bn(-831313274) block has 28 tests and reuses many zKodu values from the
				// -831313264 block. Several of those map differently here, so the two blocks
				// cannot be merged without changing results.
				if (zKodu == g.bn(-831309996))
				{
					array[0] = ((int)ZeyilTuru.Tahakkuk).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831313083))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831313669))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831313706))
				{
					array[0] = ((int)ZeyilTuru.TeminatArtisi).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831313872))
				{
					array[0] = ((int)ZeyilTuru.TeminatAzalisi).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831312906))
				{
					// The g.bn(-831312906) code gives TeminatArtisi ("4") here but Tahakkuk ("0")
					// in the -831313384 block.
					array[0] = ((int)ZeyilTuru.TeminatArtisi).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831313814))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831313478))
				{
					array[0] = ((int)ZeyilTuru.TeminatAzalisi).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831312952))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831310278))
				{
					// The g.bn(-831310278) code gives Primsiz ("1") here, while the -831313264 and
					// -831313286 blocks map it to Iptal ("8") with -831311697.
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831310325))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831318681))
				{
					array[0] = ((int)ZeyilTuru.TeminatArtisi).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831319417))
				{
					array[0] = ((int)ZeyilTuru.Iptal).ToString();
					array[1] = g.bn(-831311697);
				}
				else if (zKodu == g.bn(-831319337))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831321873))
				{
					array[0] = ((int)ZeyilTuru.Iptal).ToString();
					array[1] = g.bn(-831311697);
				}
				else if (zKodu == g.bn(-831319136))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831321892))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831322066))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831322098))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831303795))
				{
					array[0] = ((int)ZeyilTuru.Iptal).ToString();
					array[1] = g.bn(-831311697);
				}
				else if (zKodu == g.bn(-831287533))
				{
					array[0] = ((int)ZeyilTuru.Plaka).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831288082))
				{
					// Two separate codes in this block, g.bn(-831288082) and g.bn(-831288319),
					// both give SigortalıIstegiIptal ("6").
					array[0] = ((int)ZeyilTuru.SigortalıIstegiIptal).ToString();
					array[1] = g.bn(-831311697);
				}
				else if (zKodu == g.bn(-831377743))
				{
					array[0] = ((int)ZeyilTuru.TeminatArtisi).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831288319))
				{
					array[0] = ((int)ZeyilTuru.SigortalıIstegiIptal).ToString();
					array[1] = g.bn(-831311697);
				}
				else if (zKodu == g.bn(-831285575))
				{
					array[0] = ((int)ZeyilTuru.Satisİptal).ToString();
					array[1] = g.bn(-831311697);
				}
				else if (zKodu == g.bn(-831287967))
				{
					array[0] = ((int)ZeyilTuru.TeminatArtisi).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831285273))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831286039))
				{
					array[0] = ((int)ZeyilTuru.Iptal).ToString();
					array[1] = g.bn(-831311697);
				}
			}
			else if (sirketkod == g.bn(-831313166))
			{
				// The g.bn(-831313166) block starts with the common opener and then a Satisİptal
				// test. It covers every member used elsewhere except none beyond Iptal, including
				// a Plaka code and a SigortalıIstegiIptal code.
				if (zKodu == g.bn(-831309996))
				{
					array[0] = ((int)ZeyilTuru.Tahakkuk).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831360678))
				{
					array[0] = ((int)ZeyilTuru.Satisİptal).ToString();
					array[1] = g.bn(-831311697);
				}
				else if (zKodu == g.bn(-831357281))
				{
					array[0] = ((int)ZeyilTuru.Iptal).ToString();
					array[1] = g.bn(-831311697);
				}
				else if (zKodu == g.bn(-831357220))
				{
					// A second code, g.bn(-831357220), gives Tahakkuk ("0") here. The -831313216
					// block maps it the same way, as does g.bn(-831357391) to TeminatAzalisi in
					// both blocks.
					array[0] = ((int)ZeyilTuru.Tahakkuk).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831357391))
				{
					array[0] = ((int)ZeyilTuru.TeminatAzalisi).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831357424))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831356993))
				{
					array[0] = ((int)ZeyilTuru.TeminatArtisi).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831357054))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831356959))
				{
					array[0] = ((int)ZeyilTuru.Plaka).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831357142))
				{
					array[0] = ((int)ZeyilTuru.SigortalıIstegiIptal).ToString();
					array[1] = g.bn(-831311697);
				}
				else if (zKodu == g.bn(-831357079))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831357786))
				{
					array[0] = ((int)ZeyilTuru.Iptal).ToString();
					array[1] = g.bn(-831311697);
				}
				else if (zKodu == g.bn(-831357725))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
			}
			else if (sirketkod == g.bn(-831273473))
			{
				// The g.bn(-831273473) block has three tests: the common opener, one Iptal code
				// and one Plaka code.
				if (zKodu == g.bn(-831309996))
				{
					array[0] = ((int)ZeyilTuru.Tahakkuk).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831357906))
				{
					array[0] = ((int)ZeyilTuru.Iptal).ToString();
					array[1] = g.bn(-831311697);
				}
				else if (zKodu == g.bn(-831357827))
				{
					array[0] = ((int)ZeyilTuru.Plaka).ToString();
					array[1] = g.bn(-831311686);
				}
			}
			else if (sirketkod == g.bn(-831313176))
			{
				// The g.bn(-831313176) block gives Tahakkuk for two codes, the opener and
				// g.bn(-831387083), and Satisİptal for one.
				if (zKodu == g.bn(-831309996))
				{
					array[0] = ((int)ZeyilTuru.Tahakkuk).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831318537))
				{
					array[0] = ((int)ZeyilTuru.Satisİptal).ToString();
					array[1] = g.bn(-831311697);
				}
				else if (zKodu == g.bn(-831387083))
				{
					array[0] = ((int)ZeyilTuru.Tahakkuk).ToString();
					array[1] = g.bn(-831311686);
				}
			}
			else if (sirketkod == g.bn(-831313206))
			{
				// This block has no branch for the common g.bn(-831309996) opener, so that zKodu
				// returns two nulls under this sirketkod. Its three tests cover only Satisİptal,
				// Iptal and Plaka.
				if (zKodu == g.bn(-831312992))
				{
					array[0] = ((int)ZeyilTuru.Satisİptal).ToString();
					array[1] = g.bn(-831311697);
				}
				else if (zKodu == g.bn(-831287023))
				{
					array[0] = ((int)ZeyilTuru.Iptal).ToString();
					array[1] = g.bn(-831311697);
				}
				else if (zKodu == g.bn(-831357868))
				{
					// The g.bn(-831357868) code gives Plaka ("3") here. It is also the only code
					// recognised under the g.bn(-831313404) sirketkod, where it maps the same way.
					array[0] = ((int)ZeyilTuru.Plaka).ToString();
					array[1] = g.bn(-831311686);
				}
			}
			else if (sirketkod == g.bn(-831313216))
			{
				// Of the g.bn(-831313216) block's tests, two repeat mappings from the -831313166
				// block; the rest are its own.
				if (zKodu == g.bn(-831309996))
				{
					array[0] = ((int)ZeyilTuru.Tahakkuk).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831357878))
				{
					array[0] = ((int)ZeyilTuru.Satisİptal).ToString();
					array[1] = g.bn(-831311697);
				}
				else if (zKodu == g.bn(-831357551))
				{
					array[0] = ((int)ZeyilTuru.TeminatArtisi).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831357220))
				{
					array[0] = ((int)ZeyilTuru.Tahakkuk).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831357391))
				{
					array[0] = ((int)ZeyilTuru.TeminatAzalisi).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831357470))
				{
					array[0] = ((int)ZeyilTuru.Iptal).ToString();
					array[1] = g.bn(-831311697);
				}
			}
			else if (sirketkod == g.bn(-831313364))
			{
				// The g.bn(-831313364) block shares the g.bn(-831362580) code with the -831312544
				// block. Both give Primsiz ("1") for it.
				if (zKodu == g.bn(-831309996))
				{
					array[0] = ((int)ZeyilTuru.Tahakkuk).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831357496))
				{
					array[0] = ((int)ZeyilTuru.Iptal).ToString();
					array[1] = g.bn(-831311697);
				}
				else if (zKodu == g.bn(-831357571))
				{
					array[0] = ((int)ZeyilTuru.Iptal).ToString();
					array[1] = g.bn(-831311697);
				}
				else if (zKodu == g.bn(-831358276))
				{
					array[0] = ((int)ZeyilTuru.Iptal).ToString();
					array[1] = g.bn(-831311697);
				}
				else if (zKodu == g.bn(-831358335))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831358264))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831358463))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831362580))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831358396))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831357983))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
			}
			else if (sirketkod == g.bn(-831313384))
			{
				// Five zKodu values give Tahakkuk in the g.bn(-831313384) block, the opener plus
				// four more. No other block has that many.
				if (zKodu == g.bn(-831309996))
				{
					array[0] = ((int)ZeyilTuru.Tahakkuk).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831313083))
				{
					array[0] = ((int)ZeyilTuru.Tahakkuk).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831308450))
				{
					array[0] = ((int)ZeyilTuru.Tahakkuk).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831312906))
				{
					array[0] = ((int)ZeyilTuru.Tahakkuk).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831281969))
				{
					array[0] = ((int)ZeyilTuru.TeminatArtisi).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831377465))
				{
					array[0] = ((int)ZeyilTuru.Satisİptal).ToString();
					array[1] = g.bn(-831311697);
				}
				else if (zKodu == g.bn(-831377623))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831377569))
				{
					array[0] = ((int)ZeyilTuru.Plaka).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831378243))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831378277))
				{
					array[0] = ((int)ZeyilTuru.Plaka).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831378301))
				{
					array[0] = ((int)ZeyilTuru.Plaka).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831378362))
				{
					array[0] = ((int)ZeyilTuru.TeminatArtisi).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831377987))
				{
					array[0] = ((int)ZeyilTuru.TeminatArtisi).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831300114))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831300105))
				{
					array[0] = ((int)ZeyilTuru.Iptal).ToString();
					array[1] = g.bn(-831311697);
				}
				else if (zKodu == g.bn(-831288896))
				{
					array[0] = ((int)ZeyilTuru.TeminatArtisi).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831358190))
				{
					array[0] = ((int)ZeyilTuru.Tahakkuk).ToString();
					array[1] = g.bn(-831311686);
				}
			}
			else if (sirketkod == g.bn(-831313394))
			{
				// The g.bn(-831313394) block repeats the first eleven tests of the -831312574
				// block in the same order, with g.bn(-831363061) inserted. It diverges on two
				// codes: g.bn(-831362986) gives Iptal here rather than Satisİptal, and the
				// -831359393 branch pairs Satisİptal with -831311697.
				if (zKodu == g.bn(-831309996))
				{
					array[0] = ((int)ZeyilTuru.Tahakkuk).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831359287))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831362847))
				{
					array[0] = ((int)ZeyilTuru.Iptal).ToString();
					array[1] = g.bn(-831311697);
				}
				else if (zKodu == g.bn(-831359462))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831362986))
				{
					array[0] = ((int)ZeyilTuru.Iptal).ToString();
					array[1] = g.bn(-831311697);
				}
				else if (zKodu == g.bn(-831363018))
				{
					array[0] = ((int)ZeyilTuru.Iptal).ToString();
					array[1] = g.bn(-831311697);
				}
				else if (zKodu == g.bn(-831363061))
				{
					array[0] = ((int)ZeyilTuru.Iptal).ToString();
					array[1] = g.bn(-831311697);
				}
				else if (zKodu == g.bn(-831362696))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831359393))
				{
					array[0] = ((int)ZeyilTuru.Satisİptal).ToString();
					array[1] = g.bn(-831311697);
				}
				else if (zKodu == g.bn(-831362665))
				{
					array[0] = ((int)ZeyilTuru.Iptal).ToString();
					array[1] = g.bn(-831311697);
				}
				else if (zKodu == g.bn(-831358992))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831359173))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
			}
			else if (sirketkod == g.bn(-831313404))
			{
				// Under the g.bn(-831313404) sirketkod, only one zKodu is recognised. Every other
				// zKodu, including the common opener, returns two nulls.
				if (zKodu == g.bn(-831357868))
				{
					array[0] = ((int)ZeyilTuru.Plaka).ToString();
					array[1] = g.bn(-831311686);
				}
			}
			else if (sirketkod == g.bn(-831313286))
			{
				// The g.bn(-831313286) block is the last outer test. A sirketkod that fails here
				// has matched nothing, and the array is returned with both entries null.
				if (zKodu == g.bn(-831309996))
				{
					array[0] = ((int)ZeyilTuru.Tahakkuk).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831360548))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831318585))
				{
					array[0] = ((int)ZeyilTuru.Satisİptal).ToString();
					array[1] = g.bn(-831311697);
				}
				else if (zKodu == g.bn(-831309895))
				{
					array[0] = ((int)ZeyilTuru.SigortalıIstegiIptal).ToString();
					array[1] = g.bn(-831311697);
				}
				else if (zKodu == g.bn(-831378301))
				{
					array[0] = ((int)ZeyilTuru.Plaka).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831378207))
				{
					array[0] = ((int)ZeyilTuru.Plaka).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831310278))
				{
					array[0] = ((int)ZeyilTuru.Iptal).ToString();
					array[1] = g.bn(-831311697);
				}
				else if (zKodu == g.bn(-831360648))
				{
					array[0] = ((int)ZeyilTuru.Primsiz).ToString();
					array[1] = g.bn(-831311686);
				}
				else if (zKodu == g.bn(-831313083))
				{
					// The g.bn(-831313083) code gives Tahakkuk ("0") here and under -831313384.
					// The -831313264 and -831313274 blocks give Primsiz ("1") for it.
					array[0] = ((int)ZeyilTuru.Tahakkuk).ToString();
					array[1] = g.bn(-831311686);
				}
			}
			// The array created at the top is returned whether or not any branch matched. Each
			// call allocates a fresh one, so a caller can modify the result without affecting
			// other calls.
			return array;
		}
	}
}
