/*
 * Rescales 29 upgrade prices, each stored as a decimal string in PlayerPrefs, using the purchase
 * count stored under a matching integer key. One method walks the upgrades in a fixed order, from
 * reputationPrice0 to reputationPrice28. Each block reads one count key, picks a branch and writes
 * back only its own price key, so the blocks share no state and their order does not change any
 * result. Prices go through BigInteger, which has no upper bound, so a doubled or fivefold price
 * cannot overflow. Every branch scales whatever string is already stored, so running the method a
 * second time over the same prices scales them again.
 */
using System.Numerics;
using UnityEngine;
using UnityEngine.UI;
public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// For upgrade 0, counts 0, 1 and 2 leave the price unscaled, double it or write "-". For
	/// upgrades 1 to 28, counts 0, 1, 2 and 3 leave it unscaled, double it, multiply it by five or
	/// write "-". Any other count, such as 5 or -1, matches no branch and leaves that price
	/// untouched. Every branch that parses needs the stored text to be an integer: BigInteger.Parse
	/// throws FormatException on "-", which ends the method there. Writes made before that point
	/// stay, and every later price stays unscaled.
	/// </summary>
	private void checkforreputationonlyonce()
	{
		// Each else-if calls GetInt again on the same key. This method writes only price keys,
		// never count keys, so every read returns the same count, and the chain acts like one
		// switch on a single value. PlayerPrefs returns 0 for a count key that has never been set,
		// which selects the unscaled branch.
		if (PlayerPrefs.GetInt("StudentClick") == 2)
		{
			// For this upgrade only, count 2 already writes "-". The other 28 blocks reach "-" at
			// count 3 and use count 2 for a fivefold step that upgrade 0 never takes.
			PlayerPrefs.SetString("reputationPrice0", "-");
		}
		else if (PlayerPrefs.GetInt("StudentClick") == 1)
		{
			// One purchase doubles the stored value. For example, "250" is parsed, multiplied to
			// 500 and written back as "500". The result is relative to the text stored at the time
			// of the call, not to any fixed base.
			BigInteger bigInteger = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice0")) * 2;
			// SetString changes the value in memory at once. Unity writes PlayerPrefs to disk on
			// PlayerPrefs.Save or at application quit, and this method calls neither.
			PlayerPrefs.SetString("reputationPrice0", bigInteger.ToString());
		}
		else if (PlayerPrefs.GetInt("StudentClick") == 0)
		{
			// With no purchases the price is parsed and rewritten without scaling. The round trip
			// puts any accepted input in canonical form, so " +0250" is stored back as "250". Text
			// that is not an integer throws here even though nothing is scaled.
			BigInteger bigInteger2 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice0"));
			PlayerPrefs.SetString("reputationPrice0", bigInteger2.ToString());
		}
		// From here on, every block follows one pattern keyed by index: JunkieClick drives
		// reputationPrice1, and so on up to DrugBaronClick driving reputationPrice28.
		if (PlayerPrefs.GetInt("JunkieClick") == 3)
		{
			// Three purchases replace the price with "-" whatever number was stored. No other
			// branch of this call touches the key again.
			PlayerPrefs.SetString("reputationPrice1", "-");
		}
		else if (PlayerPrefs.GetInt("JunkieClick") == 2)
		{
			// Two purchases multiply by 50 and then divide by 10, a net factor of five. Any
			// integer times 50 is a multiple of 10, so the truncating BigInteger.Divide never
			// drops a remainder. For example, "1200" becomes 60000 and then 6000.
			BigInteger bigInteger3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1")), BigInteger.Parse("50"));
			// If these constants are ever changed, the divisor must still divide the multiplier
			// exactly, or truncation rounds results down. With 25 and 10, for instance, "3" would
			// give 75 and then 7 rather than 7.5.
			BigInteger bigInteger4 = BigInteger.Divide(bigInteger3, BigInteger.Parse("10"));
			// Count 2 scales the stored value by five directly, not by two and then five. From a
			// stored 100, count 1 yields 200 while count 2 yields 500, not 1000.
			PlayerPrefs.SetString("reputationPrice1", bigInteger4.ToString());
		}
		else if (PlayerPrefs.GetInt("JunkieClick") == 1)
		{
			// The overloaded * operator doubles a BigInteger of any width. A stored "75" becomes
			// "150", and a price hundreds of digits long doubles just as exactly.
			BigInteger bigInteger5 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1")) * 2;
			PlayerPrefs.SetString("reputationPrice1", bigInteger5.ToString());
		}
		else if (PlayerPrefs.GetInt("JunkieClick") == 0)
		{
			// For this block, a count of 0 with "-" already stored would throw here. Parsing
			// happens even when no scaling is applied.
			BigInteger bigInteger6 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1"));
			PlayerPrefs.SetString("reputationPrice1", bigInteger6.ToString());
		}
		// LocalHippyClick drives reputationPrice2. A stored "4000" becomes "8000" at count 1, and
		// "20000" at count 2 by way of 200000.
		if (PlayerPrefs.GetInt("LocalHippyClick") == 3)
		{
			PlayerPrefs.SetString("reputationPrice2", "-");
		}
		else if (PlayerPrefs.GetInt("LocalHippyClick") == 2)
		{
			BigInteger bigInteger7 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2")), BigInteger.Parse("50"));
			BigInteger bigInteger8 = BigInteger.Divide(bigInteger7, BigInteger.Parse("10"));
			PlayerPrefs.SetString("reputationPrice2", bigInteger8.ToString());
		}
		else if (PlayerPrefs.GetInt("LocalHippyClick") == 1)
		{
			BigInteger bigInteger9 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2")) * 2;
			PlayerPrefs.SetString("reputationPrice2", bigInteger9.ToString());
		}
		else if (PlayerPrefs.GetInt("LocalHippyClick") == 0)
		{
			BigInteger bigInteger10 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2"));
			PlayerPrefs.SetString("reputationPrice2", bigInteger10.ToString());
		}
		// InternClick drives reputationPrice3. A small price scales the same way: "9" becomes "18"
		// at count 1, and at count 2 it becomes 450 and then "45".
		if (PlayerPrefs.GetInt("InternClick") == 3)
		{
			PlayerPrefs.SetString("reputationPrice3", "-");
		}
		else if (PlayerPrefs.GetInt("InternClick") == 2)
		{
			BigInteger bigInteger11 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3")), BigInteger.Parse("50"));
			BigInteger bigInteger12 = BigInteger.Divide(bigInteger11, BigInteger.Parse("10"));
			PlayerPrefs.SetString("reputationPrice3", bigInteger12.ToString());
		}
		else if (PlayerPrefs.GetInt("InternClick") == 1)
		{
			BigInteger bigInteger13 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3")) * 2;
			PlayerPrefs.SetString("reputationPrice3", bigInteger13.ToString());
		}
		else if (PlayerPrefs.GetInt("InternClick") == 0)
		{
			BigInteger bigInteger14 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3"));
			PlayerPrefs.SetString("reputationPrice3", bigInteger14.ToString());
		}
		// RunnerClick drives reputationPrice4. An odd price stays exact: "333" becomes "666" at
		// count 1, and at count 2 it becomes 16650 and then "1665".
		if (PlayerPrefs.GetInt("RunnerClick") == 3)
		{
			PlayerPrefs.SetString("reputationPrice4", "-");
		}
		else if (PlayerPrefs.GetInt("RunnerClick") == 2)
		{
			BigInteger bigInteger15 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4")), BigInteger.Parse("50"));
			BigInteger bigInteger16 = BigInteger.Divide(bigInteger15, BigInteger.Parse("10"));
			PlayerPrefs.SetString("reputationPrice4", bigInteger16.ToString());
		}
		else if (PlayerPrefs.GetInt("RunnerClick") == 1)
		{
			BigInteger bigInteger17 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4")) * 2;
			PlayerPrefs.SetString("reputationPrice4", bigInteger17.ToString());
		}
		else if (PlayerPrefs.GetInt("RunnerClick") == 0)
		{
			BigInteger bigInteger18 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4"));
			PlayerPrefs.SetString("reputationPrice4", bigInteger18.ToString());
		}
		// ThrusterClick drives reputationPrice5. At count 3 the stored value is never read, so
		// "5000000" or any other text is simply replaced by "-".
		if (PlayerPrefs.GetInt("ThrusterClick") == 3)
		{
			PlayerPrefs.SetString("reputationPrice5", "-");
		}
		else if (PlayerPrefs.GetInt("ThrusterClick") == 2)
		{
			BigInteger bigInteger19 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5")), BigInteger.Parse("50"));
			BigInteger bigInteger20 = BigInteger.Divide(bigInteger19, BigInteger.Parse("10"));
			PlayerPrefs.SetString("reputationPrice5", bigInteger20.ToString());
		}
		else if (PlayerPrefs.GetInt("ThrusterClick") == 1)
		{
			BigInteger bigInteger21 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5")) * 2;
			PlayerPrefs.SetString("reputationPrice5", bigInteger21.ToString());
		}
		else if (PlayerPrefs.GetInt("ThrusterClick") == 0)
		{
			BigInteger bigInteger22 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5"));
			PlayerPrefs.SetString("reputationPrice5", bigInteger22.ToString());
		}
		// DeliveryBoyClick drives reputationPrice6. A count of 4 or more matches none of the four
		// equality tests, so the stored price, number or "-", is left exactly as it was.
		if (PlayerPrefs.GetInt("DeliveryBoyClick") == 3)
		{
			PlayerPrefs.SetString("reputationPrice6", "-");
		}
		else if (PlayerPrefs.GetInt("DeliveryBoyClick") == 2)
		{
			BigInteger bigInteger23 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6")), BigInteger.Parse("50"));
			BigInteger bigInteger24 = BigInteger.Divide(bigInteger23, BigInteger.Parse("10"));
			PlayerPrefs.SetString("reputationPrice6", bigInteger24.ToString());
		}
		else if (PlayerPrefs.GetInt("DeliveryBoyClick") == 1)
		{
			BigInteger bigInteger25 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6")) * 2;
			PlayerPrefs.SetString("reputationPrice6", bigInteger25.ToString());
		}
		else if (PlayerPrefs.GetInt("DeliveryBoyClick") == 0)
		{
			BigInteger bigInteger26 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6"));
			PlayerPrefs.SetString("reputationPrice6", bigInteger26.ToString());
		}
		// CandymanClick drives reputationPrice7. A negative count such as -1 also falls through
		// every test and leaves reputationPrice7 untouched.
		if (PlayerPrefs.GetInt("CandymanClick") == 3)
		{
			PlayerPrefs.SetString("reputationPrice7", "-");
		}
		else if (PlayerPrefs.GetInt("CandymanClick") == 2)
		{
			BigInteger bigInteger27 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7")), BigInteger.Parse("50"));
			BigInteger bigInteger28 = BigInteger.Divide(bigInteger27, BigInteger.Parse("10"));
			PlayerPrefs.SetString("reputationPrice7", bigInteger28.ToString());
		}
		else if (PlayerPrefs.GetInt("CandymanClick") == 1)
		{
			BigInteger bigInteger29 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7")) * 2;
			PlayerPrefs.SetString("reputationPrice7", bigInteger29.ToString());
		}
		else if (PlayerPrefs.GetInt("CandymanClick") == 0)
		{
			BigInteger bigInteger30 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7"));
			PlayerPrefs.SetString("reputationPrice7", bigInteger30.ToString());
		}
		// PusherClick drives reputationPrice8. A stored "0" stays "0" under every branch, because
		// 0 times 2 and 0 times 50 divided by 10 are both 0.
		if (PlayerPrefs.GetInt("PusherClick") == 3)
		{
			PlayerPrefs.SetString("reputationPrice8", "-");
		}
		else if (PlayerPrefs.GetInt("PusherClick") == 2)
		{
			BigInteger bigInteger31 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8")), BigInteger.Parse("50"));
			BigInteger bigInteger32 = BigInteger.Divide(bigInteger31, BigInteger.Parse("10"));
			PlayerPrefs.SetString("reputationPrice8", bigInteger32.ToString());
		}
		else if (PlayerPrefs.GetInt("PusherClick") == 1)
		{
			BigInteger bigInteger33 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8")) * 2;
			PlayerPrefs.SetString("reputationPrice8", bigInteger33.ToString());
		}
		else if (PlayerPrefs.GetInt("PusherClick") == 0)
		{
			BigInteger bigInteger34 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8"));
			PlayerPrefs.SetString("reputationPrice8", bigInteger34.ToString());
		}
		// BagmanClick drives reputationPrice9. Parse accepts a leading minus sign, so "-40" is
		// read as a number while "-" alone is not. At count 2 it becomes -2000 and then "-200".
		if (PlayerPrefs.GetInt("BagmanClick") == 3)
		{
			PlayerPrefs.SetString("reputationPrice9", "-");
		}
		else if (PlayerPrefs.GetInt("BagmanClick") == 2)
		{
			BigInteger bigInteger35 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9")), BigInteger.Parse("50"));
			BigInteger bigInteger36 = BigInteger.Divide(bigInteger35, BigInteger.Parse("10"));
			PlayerPrefs.SetString("reputationPrice9", bigInteger36.ToString());
		}
		else if (PlayerPrefs.GetInt("BagmanClick") == 1)
		{
			BigInteger bigInteger37 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9")) * 2;
			PlayerPrefs.SetString("reputationPrice9", bigInteger37.ToString());
		}
		else if (PlayerPrefs.GetInt("BagmanClick") == 0)
		{
			BigInteger bigInteger38 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9"));
			PlayerPrefs.SetString("reputationPrice9", bigInteger38.ToString());
		}
		// SchwagDealerClick drives reputationPrice10. A 20-digit price beyond the range of long,
		// such as "99999999999999999999", doubles to "199999999999999999998" with no loss.
		if (PlayerPrefs.GetInt("SchwagDealerClick") == 3)
		{
			PlayerPrefs.SetString("reputationPrice10", "-");
		}
		else if (PlayerPrefs.GetInt("SchwagDealerClick") == 2)
		{
			BigInteger bigInteger39 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10")), BigInteger.Parse("50"));
			BigInteger bigInteger40 = BigInteger.Divide(bigInteger39, BigInteger.Parse("10"));
			PlayerPrefs.SetString("reputationPrice10", bigInteger40.ToString());
		}
		else if (PlayerPrefs.GetInt("SchwagDealerClick") == 1)
		{
			BigInteger bigInteger41 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10")) * 2;
			PlayerPrefs.SetString("reputationPrice10", bigInteger41.ToString());
		}
		else if (PlayerPrefs.GetInt("SchwagDealerClick") == 0)
		{
			BigInteger bigInteger42 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10"));
			PlayerPrefs.SetString("reputationPrice10", bigInteger42.ToString());
		}
		// StreetCornerSalesmanClick drives reputationPrice11. With a count of 0, a stored "007" is
		// rewritten as "7", because BigInteger.ToString drops leading zeros.
		if (PlayerPrefs.GetInt("StreetCornerSalesmanClick") == 3)
		{
			PlayerPrefs.SetString("reputationPrice11", "-");
		}
		else if (PlayerPrefs.GetInt("StreetCornerSalesmanClick") == 2)
		{
			BigInteger bigInteger43 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11")), BigInteger.Parse("50"));
			BigInteger bigInteger44 = BigInteger.Divide(bigInteger43, BigInteger.Parse("10"));
			PlayerPrefs.SetString("reputationPrice11", bigInteger44.ToString());
		}
		else if (PlayerPrefs.GetInt("StreetCornerSalesmanClick") == 1)
		{
			BigInteger bigInteger45 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11")) * 2;
			PlayerPrefs.SetString("reputationPrice11", bigInteger45.ToString());
		}
		else if (PlayerPrefs.GetInt("StreetCornerSalesmanClick") == 0)
		{
			BigInteger bigInteger46 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11"));
			PlayerPrefs.SetString("reputationPrice11", bigInteger46.ToString());
		}
		// EliteSalesmanClick drives reputationPrice12. Count 2 on "1" gives 50 and then "5", the
		// smallest price that shows the fivefold step.
		if (PlayerPrefs.GetInt("EliteSalesmanClick") == 3)
		{
			PlayerPrefs.SetString("reputationPrice12", "-");
		}
		else if (PlayerPrefs.GetInt("EliteSalesmanClick") == 2)
		{
			BigInteger bigInteger47 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12")), BigInteger.Parse("50"));
			BigInteger bigInteger48 = BigInteger.Divide(bigInteger47, BigInteger.Parse("10"));
			PlayerPrefs.SetString("reputationPrice12", bigInteger48.ToString());
		}
		else if (PlayerPrefs.GetInt("EliteSalesmanClick") == 1)
		{
			BigInteger bigInteger49 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12")) * 2;
			PlayerPrefs.SetString("reputationPrice12", bigInteger49.ToString());
		}
		else if (PlayerPrefs.GetInt("EliteSalesmanClick") == 0)
		{
			BigInteger bigInteger50 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12"));
			PlayerPrefs.SetString("reputationPrice12", bigInteger50.ToString());
		}
		// FriendlyStrangerClick drives reputationPrice13. If this key holds "-" while the count is
		// 0, 1 or 2, Parse throws before reputationPrice14 to reputationPrice28 are reached.
		if (PlayerPrefs.GetInt("FriendlyStrangerClick") == 3)
		{
			PlayerPrefs.SetString("reputationPrice13", "-");
		}
		else if (PlayerPrefs.GetInt("FriendlyStrangerClick") == 2)
		{
			BigInteger bigInteger51 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13")), BigInteger.Parse("50"));
			BigInteger bigInteger52 = BigInteger.Divide(bigInteger51, BigInteger.Parse("10"));
			PlayerPrefs.SetString("reputationPrice13", bigInteger52.ToString());
		}
		else if (PlayerPrefs.GetInt("FriendlyStrangerClick") == 1)
		{
			BigInteger bigInteger53 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13")) * 2;
			PlayerPrefs.SetString("reputationPrice13", bigInteger53.ToString());
		}
		else if (PlayerPrefs.GetInt("FriendlyStrangerClick") == 0)
		{
			BigInteger bigInteger54 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13"));
			PlayerPrefs.SetString("reputationPrice13", bigInteger54.ToString());
		}
		// SmallTimeGrowerClick drives reputationPrice14. Parse accepts surrounding spaces, so " 12
		// " doubles to "24" and is stored without them.
		if (PlayerPrefs.GetInt("SmallTimeGrowerClick") == 3)
		{
			PlayerPrefs.SetString("reputationPrice14", "-");
		}
		else if (PlayerPrefs.GetInt("SmallTimeGrowerClick") == 2)
		{
			BigInteger bigInteger55 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14")), BigInteger.Parse("50"));
			BigInteger bigInteger56 = BigInteger.Divide(bigInteger55, BigInteger.Parse("10"));
			PlayerPrefs.SetString("reputationPrice14", bigInteger56.ToString());
		}
		else if (PlayerPrefs.GetInt("SmallTimeGrowerClick") == 1)
		{
			BigInteger bigInteger57 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14")) * 2;
			PlayerPrefs.SetString("reputationPrice14", bigInteger57.ToString());
		}
		else if (PlayerPrefs.GetInt("SmallTimeGrowerClick") == 0)
		{
			BigInteger bigInteger58 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14"));
			PlayerPrefs.SetString("reputationPrice14", bigInteger58.ToString());
		}
		// EliteGrowerClick drives reputationPrice15. A stored "640" at count 2 becomes 32000 and
		// then "3200".
		if (PlayerPrefs.GetInt("EliteGrowerClick") == 3)
		{
			PlayerPrefs.SetString("reputationPrice15", "-");
		}
		else if (PlayerPrefs.GetInt("EliteGrowerClick") == 2)
		{
			BigInteger bigInteger59 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15")), BigInteger.Parse("50"));
			BigInteger bigInteger60 = BigInteger.Divide(bigInteger59, BigInteger.Parse("10"));
			PlayerPrefs.SetString("reputationPrice15", bigInteger60.ToString());
		}
		else if (PlayerPrefs.GetInt("EliteGrowerClick") == 1)
		{
			BigInteger bigInteger61 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15")) * 2;
			PlayerPrefs.SetString("reputationPrice15", bigInteger61.ToString());
		}
		else if (PlayerPrefs.GetInt("EliteGrowerClick") == 0)
		{
			BigInteger bigInteger62 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15"));
			PlayerPrefs.SetString("reputationPrice15", bigInteger62.ToString());
		}
		// HustlerClick drives reputationPrice16. No block reads another block's keys, so this one
		// would give the same result if moved anywhere in the method.
		if (PlayerPrefs.GetInt("HustlerClick") == 3)
		{
			PlayerPrefs.SetString("reputationPrice16", "-");
		}
		else if (PlayerPrefs.GetInt("HustlerClick") == 2)
		{
			BigInteger bigInteger63 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16")), BigInteger.Parse("50"));
			BigInteger bigInteger64 = BigInteger.Divide(bigInteger63, BigInteger.Parse("10"));
			PlayerPrefs.SetString("reputationPrice16", bigInteger64.ToString());
		}
		else if (PlayerPrefs.GetInt("HustlerClick") == 1)
		{
			BigInteger bigInteger65 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16")) * 2;
			PlayerPrefs.SetString("reputationPrice16", bigInteger65.ToString());
		}
		else if (PlayerPrefs.GetInt("HustlerClick") == 0)
		{
			BigInteger bigInteger66 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16"));
			PlayerPrefs.SetString("reputationPrice16", bigInteger66.ToString());
		}
		// EnterprenurClick drives reputationPrice17. The count is read under exactly this
		// spelling; a count saved under any other spelling is absent here, reads as 0 and leaves
		// the price unscaled.
		if (PlayerPrefs.GetInt("EnterprenurClick") == 3)
		{
			PlayerPrefs.SetString("reputationPrice17", "-");
		}
		else if (PlayerPrefs.GetInt("EnterprenurClick") == 2)
		{
			BigInteger bigInteger67 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17")), BigInteger.Parse("50"));
			BigInteger bigInteger68 = BigInteger.Divide(bigInteger67, BigInteger.Parse("10"));
			PlayerPrefs.SetString("reputationPrice17", bigInteger68.ToString());
		}
		else if (PlayerPrefs.GetInt("EnterprenurClick") == 1)
		{
			BigInteger bigInteger69 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17")) * 2;
			PlayerPrefs.SetString("reputationPrice17", bigInteger69.ToString());
		}
		else if (PlayerPrefs.GetInt("EnterprenurClick") == 0)
		{
			BigInteger bigInteger70 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17"));
			PlayerPrefs.SetString("reputationPrice17", bigInteger70.ToString());
		}
		// VeteranClick drives reputationPrice18. A large count-2 case: "123456789" becomes
		// 6172839450 and then "617283945", five times the stored value.
		if (PlayerPrefs.GetInt("VeteranClick") == 3)
		{
			PlayerPrefs.SetString("reputationPrice18", "-");
		}
		else if (PlayerPrefs.GetInt("VeteranClick") == 2)
		{
			BigInteger bigInteger71 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18")), BigInteger.Parse("50"));
			BigInteger bigInteger72 = BigInteger.Divide(bigInteger71, BigInteger.Parse("10"));
			PlayerPrefs.SetString("reputationPrice18", bigInteger72.ToString());
		}
		else if (PlayerPrefs.GetInt("VeteranClick") == 1)
		{
			BigInteger bigInteger73 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18")) * 2;
			PlayerPrefs.SetString("reputationPrice18", bigInteger73.ToString());
		}
		else if (PlayerPrefs.GetInt("VeteranClick") == 0)
		{
			BigInteger bigInteger74 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18"));
			PlayerPrefs.SetString("reputationPrice18", bigInteger74.ToString());
		}
		// WeedConnoisseurClick drives reputationPrice19. The tests are exact equality checks, so
		// only the integers 0 to 3 change this price, for example "17" to "34" at count 1.
		if (PlayerPrefs.GetInt("WeedConnoisseurClick") == 3)
		{
			PlayerPrefs.SetString("reputationPrice19", "-");
		}
		else if (PlayerPrefs.GetInt("WeedConnoisseurClick") == 2)
		{
			BigInteger bigInteger75 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19")), BigInteger.Parse("50"));
			BigInteger bigInteger76 = BigInteger.Divide(bigInteger75, BigInteger.Parse("10"));
			PlayerPrefs.SetString("reputationPrice19", bigInteger76.ToString());
		}
		else if (PlayerPrefs.GetInt("WeedConnoisseurClick") == 1)
		{
			BigInteger bigInteger77 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19")) * 2;
			PlayerPrefs.SetString("reputationPrice19", bigInteger77.ToString());
		}
		else if (PlayerPrefs.GetInt("WeedConnoisseurClick") == 0)
		{
			BigInteger bigInteger78 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19"));
			PlayerPrefs.SetString("reputationPrice19", bigInteger78.ToString());
		}
		// HighRollerClick drives reputationPrice20. A stored "2500" at count 2 becomes 125000 and
		// then "12500".
		if (PlayerPrefs.GetInt("HighRollerClick") == 3)
		{
			PlayerPrefs.SetString("reputationPrice20", "-");
		}
		else if (PlayerPrefs.GetInt("HighRollerClick") == 2)
		{
			BigInteger bigInteger79 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20")), BigInteger.Parse("50"));
			BigInteger bigInteger80 = BigInteger.Divide(bigInteger79, BigInteger.Parse("10"));
			PlayerPrefs.SetString("reputationPrice20", bigInteger80.ToString());
		}
		else if (PlayerPrefs.GetInt("HighRollerClick") == 1)
		{
			BigInteger bigInteger81 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20")) * 2;
			PlayerPrefs.SetString("reputationPrice20", bigInteger81.ToString());
		}
		else if (PlayerPrefs.GetInt("HighRollerClick") == 0)
		{
			BigInteger bigInteger82 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20"));
			PlayerPrefs.SetString("reputationPrice20", bigInteger82.ToString());
		}
		// ProfessionalClick drives reputationPrice21. Running the method twice at count 2
		// compounds the factor: 100 becomes 500 and then 2500.
		if (PlayerPrefs.GetInt("ProfessionalClick") == 3)
		{
			PlayerPrefs.SetString("reputationPrice21", "-");
		}
		else if (PlayerPrefs.GetInt("ProfessionalClick") == 2)
		{
			BigInteger bigInteger83 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21")), BigInteger.Parse("50"));
			BigInteger bigInteger84 = BigInteger.Divide(bigInteger83, BigInteger.Parse("10"));
			PlayerPrefs.SetString("reputationPrice21", bigInteger84.ToString());
		}
		else if (PlayerPrefs.GetInt("ProfessionalClick") == 1)
		{
			BigInteger bigInteger85 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21")) * 2;
			PlayerPrefs.SetString("reputationPrice21", bigInteger85.ToString());
		}
		else if (PlayerPrefs.GetInt("ProfessionalClick") == 0)
		{
			BigInteger bigInteger86 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21"));
			PlayerPrefs.SetString("reputationPrice21", bigInteger86.ToString());
		}
		// MainstreamSellerClick drives reputationPrice22. BigInteger.ToString writes plain digits
		// with no group separators, so a price of one million is stored as "1000000", which Parse
		// reads back unchanged.
		if (PlayerPrefs.GetInt("MainstreamSellerClick") == 3)
		{
			PlayerPrefs.SetString("reputationPrice22", "-");
		}
		else if (PlayerPrefs.GetInt("MainstreamSellerClick") == 2)
		{
			BigInteger bigInteger87 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22")), BigInteger.Parse("50"));
			BigInteger bigInteger88 = BigInteger.Divide(bigInteger87, BigInteger.Parse("10"));
			PlayerPrefs.SetString("reputationPrice22", bigInteger88.ToString());
		}
		else if (PlayerPrefs.GetInt("MainstreamSellerClick") == 1)
		{
			BigInteger bigInteger89 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22")) * 2;
			PlayerPrefs.SetString("reputationPrice22", bigInteger89.ToString());
		}
		else if (PlayerPrefs.GetInt("MainstreamSellerClick") == 0)
		{
			BigInteger bigInteger90 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22"));
			PlayerPrefs.SetString("reputationPrice22", bigInteger90.ToString());
		}
		// DrugTraffickerClick drives reputationPrice23. The constants "50" and "10" are parsed
		// again on every pass through a count-2 branch; they always yield the same two values.
		if (PlayerPrefs.GetInt("DrugTraffickerClick") == 3)
		{
			PlayerPrefs.SetString("reputationPrice23", "-");
		}
		else if (PlayerPrefs.GetInt("DrugTraffickerClick") == 2)
		{
			BigInteger bigInteger91 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23")), BigInteger.Parse("50"));
			BigInteger bigInteger92 = BigInteger.Divide(bigInteger91, BigInteger.Parse("10"));
			PlayerPrefs.SetString("reputationPrice23", bigInteger92.ToString());
		}
		else if (PlayerPrefs.GetInt("DrugTraffickerClick") == 1)
		{
			BigInteger bigInteger93 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23")) * 2;
			PlayerPrefs.SetString("reputationPrice23", bigInteger93.ToString());
		}
		else if (PlayerPrefs.GetInt("DrugTraffickerClick") == 0)
		{
			BigInteger bigInteger94 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23"));
			PlayerPrefs.SetString("reputationPrice23", bigInteger94.ToString());
		}
		// DopePeddlerClick drives reputationPrice24. Running the method twice at count 1 also
		// compounds: "300" becomes "600" and then "1200".
		if (PlayerPrefs.GetInt("DopePeddlerClick") == 3)
		{
			PlayerPrefs.SetString("reputationPrice24", "-");
		}
		else if (PlayerPrefs.GetInt("DopePeddlerClick") == 2)
		{
			BigInteger bigInteger95 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24")), BigInteger.Parse("50"));
			BigInteger bigInteger96 = BigInteger.Divide(bigInteger95, BigInteger.Parse("10"));
			PlayerPrefs.SetString("reputationPrice24", bigInteger96.ToString());
		}
		else if (PlayerPrefs.GetInt("DopePeddlerClick") == 1)
		{
			BigInteger bigInteger97 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24")) * 2;
			PlayerPrefs.SetString("reputationPrice24", bigInteger97.ToString());
		}
		else if (PlayerPrefs.GetInt("DopePeddlerClick") == 0)
		{
			BigInteger bigInteger98 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24"));
			PlayerPrefs.SetString("reputationPrice24", bigInteger98.ToString());
		}
		// FullTimeSupplierClick drives reputationPrice25. Once "-" is written, this key holds no
		// number, and the count-3 branch is the only one that runs without parsing it.
		if (PlayerPrefs.GetInt("FullTimeSupplierClick") == 3)
		{
			PlayerPrefs.SetString("reputationPrice25", "-");
		}
		else if (PlayerPrefs.GetInt("FullTimeSupplierClick") == 2)
		{
			BigInteger bigInteger99 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25")), BigInteger.Parse("50"));
			BigInteger bigInteger100 = BigInteger.Divide(bigInteger99, BigInteger.Parse("10"));
			PlayerPrefs.SetString("reputationPrice25", bigInteger100.ToString());
		}
		else if (PlayerPrefs.GetInt("FullTimeSupplierClick") == 1)
		{
			BigInteger bigInteger101 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25")) * 2;
			PlayerPrefs.SetString("reputationPrice25", bigInteger101.ToString());
		}
		else if (PlayerPrefs.GetInt("FullTimeSupplierClick") == 0)
		{
			BigInteger bigInteger102 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25"));
			PlayerPrefs.SetString("reputationPrice25", bigInteger102.ToString());
		}
		// KingpinClick drives reputationPrice26. A stored "8" becomes "16" at count 1, or 400 and
		// then "40" at count 2.
		if (PlayerPrefs.GetInt("KingpinClick") == 3)
		{
			PlayerPrefs.SetString("reputationPrice26", "-");
		}
		else if (PlayerPrefs.GetInt("KingpinClick") == 2)
		{
			BigInteger bigInteger103 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26")), BigInteger.Parse("50"));
			BigInteger bigInteger104 = BigInteger.Divide(bigInteger103, BigInteger.Parse("10"));
			PlayerPrefs.SetString("reputationPrice26", bigInteger104.ToString());
		}
		else if (PlayerPrefs.GetInt("KingpinClick") == 1)
		{
			BigInteger bigInteger105 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26")) * 2;
			PlayerPrefs.SetString("reputationPrice26", bigInteger105.ToString());
		}
		else if (PlayerPrefs.GetInt("KingpinClick") == 0)
		{
			BigInteger bigInteger106 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26"));
			PlayerPrefs.SetString("reputationPrice26", bigInteger106.ToString());
		}
		// DrugLordClick drives reputationPrice27. If an earlier block threw, this block never
		// runs, so its price keeps its stored, unscaled text.
		if (PlayerPrefs.GetInt("DrugLordClick") == 3)
		{
			PlayerPrefs.SetString("reputationPrice27", "-");
		}
		else if (PlayerPrefs.GetInt("DrugLordClick") == 2)
		{
			BigInteger bigInteger107 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27")), BigInteger.Parse("50"));
			BigInteger bigInteger108 = BigInteger.Divide(bigInteger107, BigInteger.Parse("10"));
			PlayerPrefs.SetString("reputationPrice27", bigInteger108.ToString());
		}
		else if (PlayerPrefs.GetInt("DrugLordClick") == 1)
		{
			BigInteger bigInteger109 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27")) * 2;
			PlayerPrefs.SetString("reputationPrice27", bigInteger109.ToString());
		}
		else if (PlayerPrefs.GetInt("DrugLordClick") == 0)
		{
			BigInteger bigInteger110 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27"));
			PlayerPrefs.SetString("reputationPrice27", bigInteger110.ToString());
		}
		// DrugBaronClick drives reputationPrice28, the last block. When the method returns without
		// throwing, each of the 29 price keys holds either a rescaled integer string, its
		// unchanged text, or "-".
		if (PlayerPrefs.GetInt("DrugBaronClick") == 3)
		{
			PlayerPrefs.SetString("reputationPrice28", "-");
		}
		else if (PlayerPrefs.GetInt("DrugBaronClick") == 2)
		{
			BigInteger bigInteger111 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28")), BigInteger.Parse("50"));
			BigInteger bigInteger112 = BigInteger.Divide(bigInteger111, BigInteger.Parse("10"));
			PlayerPrefs.SetString("reputationPrice28", bigInteger112.ToString());
		}
		else if (PlayerPrefs.GetInt("DrugBaronClick") == 1)
		{
			BigInteger bigInteger113 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28")) * 2;
			PlayerPrefs.SetString("reputationPrice28", bigInteger113.ToString());
		}
		else if (PlayerPrefs.GetInt("DrugBaronClick") == 0)
		{
			BigInteger bigInteger114 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28"));
			PlayerPrefs.SetString("reputationPrice28", bigInteger114.ToString());
		}
	}
}
