/// <summary>
/// Rewrites the last two characters of a word using an ordered list of suffix rules, where each
/// rule's pattern and replacement come from StringDecryptor.Decrypt with a numeric key. Checks run
/// from top to bottom and the method returns after the first match, so each call makes at most one
/// replacement and earlier rules take priority. Most rules come in pairs: the replacement key of
/// one rule is the pattern key of the next rule, or of the rule before it.
/// </summary>
public class SuffixRewriter {

	/// <summary>
	/// Compares only the final two characters, so a rule can match only if its decrypted pattern is
	/// exactly two characters long. The replacement may have any length, and the first characters
	/// of the word are copied unchanged. All patterns and replacements are decrypted again on every
	/// call, up to the first match. A null word throws at the Length check.
	/// </summary>
	public static string RewriteSuffix(string word) {
		// Empty and one-character words have no two-character suffix, so they are returned as they
		// are instead of letting Substring fail.
		if (word.Length < 2) {
			return word;
		}
		// Starting index Length - 2 always yields exactly two characters, because the check above
		// guarantees at least two.
		string suffix = word.Substring(word.Length - 2);
		// Key 59447 is used as this rule's pattern and again as the replacement in the next rule.
		// A word ending in the key 59619 text therefore becomes a word ending in the key 59447
		// text and is not rewritten further in the same call. Only a second call would apply this
		// rule to it.
		if (suffix == StringDecryptor.Decrypt ("", 59447)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 61890);
		}
		// Paired with the rule above it. Each following pair has the same shape: the second rule's
		// replacement key is the first rule's pattern key, as 61540 links this pair to the next.
		if (suffix == StringDecryptor.Decrypt ("", 59619)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 59447);
		}
		// The comparison uses string ==, which is ordinal and case-sensitive, so a suffix that
		// differs only in letter case does not match.
		if (suffix == StringDecryptor.Decrypt ("", 61540)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 58627);
		}
		if (suffix == StringDecryptor.Decrypt ("", 62355)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 61540);
		}
		// Same paired shape with keys 58978 and 61860. A suffix that matched an earlier rule never
		// reaches this check, because that rule has already returned.
		if (suffix == StringDecryptor.Decrypt ("", 58978)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 60471);
		}
		if (suffix == StringDecryptor.Decrypt ("", 61860)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 58978);
		}
		if (suffix == StringDecryptor.Decrypt ("", 59687)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 62684);
		}
		if (suffix == StringDecryptor.Decrypt ("", 62971)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 59687);
		}
		// Pattern key 57803 here is the replacement key used by the next rule for suffix key
		// 57719.
		if (suffix == StringDecryptor.Decrypt ("", 57803)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 58482);
		}
		if (suffix == StringDecryptor.Decrypt ("", 57719)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 57803);
		}
		if (suffix == StringDecryptor.Decrypt ("", 61462)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 59701);
		}
		if (suffix == StringDecryptor.Decrypt ("", 57694)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 61462);
		}
		// Key 57634 links this rule and the next one in the same way, so a suffix for key 59358
		// becomes the key 57634 text and stops there.
		if (suffix == StringDecryptor.Decrypt ("", 57634)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 58703);
		}
		if (suffix == StringDecryptor.Decrypt ("", 59358)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 57634);
		}
		if (suffix == StringDecryptor.Decrypt ("", 61182)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 62594);
		}
		if (suffix == StringDecryptor.Decrypt ("", 60156)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 61182);
		}
		if (suffix == StringDecryptor.Decrypt ("", 58289)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 60465);
		}
		if (suffix == StringDecryptor.Decrypt ("", 62194)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 58289);
		}
		// This pair is mutual: pattern key 59429 is replaced with the key 57352 text, and the next
		// rule does the reverse. Each key appears only in these two rules, so calling the method
		// twice on a word that ends in the key 59429 text gives back the original suffix, provided
		// both texts are two characters long.
		if (suffix == StringDecryptor.Decrypt ("", 59429)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 57352);
		}
		// Reverse of the rule above: a suffix for key 57352 is replaced with the key 59429 text.
		if (suffix == StringDecryptor.Decrypt ("", 57352)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 59429);
		}
		if (suffix == StringDecryptor.Decrypt ("", 57466)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 59677);
		}
		if (suffix == StringDecryptor.Decrypt ("", 63720)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 57466);
		}
		if (suffix == StringDecryptor.Decrypt ("", 60899)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 62339);
		}
		if (suffix == StringDecryptor.Decrypt ("", 61916)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 60899);
		}
		if (suffix == StringDecryptor.Decrypt ("", 62918)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 58728);
		}
		if (suffix == StringDecryptor.Decrypt ("", 60660)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 62918);
		}
		// Pattern key 58172 is also the replacement key of the next rule for suffix key 62491.
		if (suffix == StringDecryptor.Decrypt ("", 58172)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 59607);
		}
		if (suffix == StringDecryptor.Decrypt ("", 62491)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 58172);
		}
		if (suffix == StringDecryptor.Decrypt ("", 63098)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 61117);
		}
		if (suffix == StringDecryptor.Decrypt ("", 62751)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 63098);
		}
		if (suffix == StringDecryptor.Decrypt ("", 60847)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 57839);
		}
		if (suffix == StringDecryptor.Decrypt ("", 59177)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 60847);
		}
		if (suffix == StringDecryptor.Decrypt ("", 60661)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 57586);
		}
		if (suffix == StringDecryptor.Decrypt ("", 61930)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 60661);
		}
		if (suffix == StringDecryptor.Decrypt ("", 58512)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 61436);
		}
		if (suffix == StringDecryptor.Decrypt ("", 63082)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 58512);
		}
		// Pattern key 57428 is the replacement key of the next rule, which handles suffix key
		// 59413.
		if (suffix == StringDecryptor.Decrypt ("", 57428)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 62514);
		}
		if (suffix == StringDecryptor.Decrypt ("", 59413)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 57428);
		}
		if (suffix == StringDecryptor.Decrypt ("", 57814)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 57644);
		}
		if (suffix == StringDecryptor.Decrypt ("", 57690)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 57814);
		}
		if (suffix == StringDecryptor.Decrypt ("", 60459)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 58778);
		}
		if (suffix == StringDecryptor.Decrypt ("", 57872)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 60459);
		}
		// Another linked pair: a word ending in the key 62538 text becomes one ending in the key
		// 57638 text, which this rule would map to the key 63456 text on a later call.
		if (suffix == StringDecryptor.Decrypt ("", 57638)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 63456);
		}
		if (suffix == StringDecryptor.Decrypt ("", 62538)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 57638);
		}
		if (suffix == StringDecryptor.Decrypt ("", 58905)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 59961);
		}
		if (suffix == StringDecryptor.Decrypt ("", 62426)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 58905);
		}
		if (suffix == StringDecryptor.Decrypt ("", 59475)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 60418);
		}
		if (suffix == StringDecryptor.Decrypt ("", 62043)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 59475);
		}
		if (suffix == StringDecryptor.Decrypt ("", 59372)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 57901);
		}
		if (suffix == StringDecryptor.Decrypt ("", 60889)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 59372);
		}
		if (suffix == StringDecryptor.Decrypt ("", 58750)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 58798);
		}
		if (suffix == StringDecryptor.Decrypt ("", 61098)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 58750);
		}
		if (suffix == StringDecryptor.Decrypt ("", 57724)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 63029);
		}
		if (suffix == StringDecryptor.Decrypt ("", 58779)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 57724);
		}
		// Pattern key 61628 is also the replacement key of the next rule for key 60004.
		if (suffix == StringDecryptor.Decrypt ("", 61628)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 61688);
		}
		if (suffix == StringDecryptor.Decrypt ("", 60004)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 61628);
		}
		if (suffix == StringDecryptor.Decrypt ("", 60023)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 59376);
		}
		if (suffix == StringDecryptor.Decrypt ("", 60497)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 60023);
		}
		if (suffix == StringDecryptor.Decrypt ("", 61897)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 62790);
		}
		if (suffix == StringDecryptor.Decrypt ("", 57752)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 61897);
		}
		if (suffix == StringDecryptor.Decrypt ("", 60224)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 58819);
		}
		if (suffix == StringDecryptor.Decrypt ("", 62907)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 60224);
		}
		if (suffix == StringDecryptor.Decrypt ("", 57584)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 59496);
		}
		if (suffix == StringDecryptor.Decrypt ("", 57831)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 57584);
		}
		// Pattern key 59448 is also the replacement key of the next rule for key 62342.
		if (suffix == StringDecryptor.Decrypt ("", 59448)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 60076);
		}
		if (suffix == StringDecryptor.Decrypt ("", 62342)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 59448);
		}
		if (suffix == StringDecryptor.Decrypt ("", 60071)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 63445);
		}
		if (suffix == StringDecryptor.Decrypt ("", 62719)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 60071);
		}
		if (suffix == StringDecryptor.Decrypt ("", 60260)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 58815);
		}
		if (suffix == StringDecryptor.Decrypt ("", 60937)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 60260);
		}
		if (suffix == StringDecryptor.Decrypt ("", 59765)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 60963);
		}
		if (suffix == StringDecryptor.Decrypt ("", 59606)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 59765);
		}
		if (suffix == StringDecryptor.Decrypt ("", 61820)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 59586);
		}
		if (suffix == StringDecryptor.Decrypt ("", 59100)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 61820);
		}
		if (suffix == StringDecryptor.Decrypt ("", 59509)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 63052);
		}
		if (suffix == StringDecryptor.Decrypt ("", 61413)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 59509);
		}
		// Pattern key 62495 is also the replacement key of the next rule for key 61082.
		if (suffix == StringDecryptor.Decrypt ("", 62495)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 57458);
		}
		if (suffix == StringDecryptor.Decrypt ("", 61082)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 62495);
		}
		if (suffix == StringDecryptor.Decrypt ("", 59990)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 61454);
		}
		if (suffix == StringDecryptor.Decrypt ("", 58973)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 59990);
		}
		if (suffix == StringDecryptor.Decrypt ("", 59957)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 60545);
		}
		if (suffix == StringDecryptor.Decrypt ("", 63089)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 59957);
		}
		if (suffix == StringDecryptor.Decrypt ("", 60383)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 57811);
		}
		if (suffix == StringDecryptor.Decrypt ("", 58587)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 60383);
		}
		if (suffix == StringDecryptor.Decrypt ("", 60725)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 58822);
		}
		if (suffix == StringDecryptor.Decrypt ("", 61019)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 60725);
		}
		if (suffix == StringDecryptor.Decrypt ("", 62106)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 61250);
		}
		if (suffix == StringDecryptor.Decrypt ("", 60583)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 62106);
		}
		// Replacement key 61249 differs from the key 61250 in the pair above, so these are
		// separate decrypted strings.
		if (suffix == StringDecryptor.Decrypt ("", 61614)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 61249);
		}
		if (suffix == StringDecryptor.Decrypt ("", 59026)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 61614);
		}
		if (suffix == StringDecryptor.Decrypt ("", 60864)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 59089);
		}
		if (suffix == StringDecryptor.Decrypt ("", 59313)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 60864);
		}
		if (suffix == StringDecryptor.Decrypt ("", 58871)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 62022);
		}
		if (suffix == StringDecryptor.Decrypt ("", 63714)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 58871);
		}
		// Pattern key 58092 is also the replacement key of the next rule for key 62390.
		if (suffix == StringDecryptor.Decrypt ("", 58092)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 58062);
		}
		if (suffix == StringDecryptor.Decrypt ("", 62390)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 58092);
		}
		if (suffix == StringDecryptor.Decrypt ("", 57669)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 61844);
		}
		if (suffix == StringDecryptor.Decrypt ("", 61995)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 57669);
		}
		if (suffix == StringDecryptor.Decrypt ("", 60125)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 63483);
		}
		if (suffix == StringDecryptor.Decrypt ("", 57694)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 60125);
		}
		if (suffix == StringDecryptor.Decrypt ("", 59060)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 62962);
		}
		if (suffix == StringDecryptor.Decrypt ("", 63729)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 59060);
		}
		if (suffix == StringDecryptor.Decrypt ("", 60083)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 63538);
		}
		if (suffix == StringDecryptor.Decrypt ("", 58653)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 60083);
		}
		if (suffix == StringDecryptor.Decrypt ("", 61149)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 60328);
		}
		if (suffix == StringDecryptor.Decrypt ("", 63083)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 61149);
		}
		if (suffix == StringDecryptor.Decrypt ("", 59629)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 62080);
		}
		if (suffix == StringDecryptor.Decrypt ("", 59264)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 59629);
		}
		if (suffix == StringDecryptor.Decrypt ("", 61658)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 58968);
		}
		if (suffix == StringDecryptor.Decrypt ("", 62817)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 61658);
		}
		// This rule and the next one are not paired: neither the key 63598 replacement nor the key
		// 58170 replacement is used as a pattern by a neighbouring rule.
		if (suffix == StringDecryptor.Decrypt ("", 57723)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 63598);
		}
		if (suffix == StringDecryptor.Decrypt ("", 60893)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 58170);
		}
		// Pairing resumes here: key 59997 is this rule's pattern and the next rule's replacement.
		if (suffix == StringDecryptor.Decrypt ("", 59997)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 61422);
		}
		if (suffix == StringDecryptor.Decrypt ("", 57548)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 59997);
		}
		if (suffix == StringDecryptor.Decrypt ("", 62550)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 58014);
		}
		if (suffix == StringDecryptor.Decrypt ("", 60018)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 62550);
		}
		if (suffix == StringDecryptor.Decrypt ("", 58466)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 57406);
		}
		if (suffix == StringDecryptor.Decrypt ("", 58367)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 58466);
		}
		if (suffix == StringDecryptor.Decrypt ("", 58224)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 59192);
		}
		if (suffix == StringDecryptor.Decrypt ("", 59794)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 58224);
		}
		if (suffix == StringDecryptor.Decrypt ("", 62796)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 62467);
		}
		if (suffix == StringDecryptor.Decrypt ("", 59068)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 62796);
		}
		// Pattern key 61048 is also the replacement key of the next rule for key 60929.
		if (suffix == StringDecryptor.Decrypt ("", 61048)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 60872);
		}
		if (suffix == StringDecryptor.Decrypt ("", 60929)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 61048);
		}
		if (suffix == StringDecryptor.Decrypt ("", 62832)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 57495);
		}
		if (suffix == StringDecryptor.Decrypt ("", 62236)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 62832);
		}
		if (suffix == StringDecryptor.Decrypt ("", 63359)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 63193);
		}
		if (suffix == StringDecryptor.Decrypt ("", 62272)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 63359);
		}
		if (suffix == StringDecryptor.Decrypt ("", 60711)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 62434);
		}
		if (suffix == StringDecryptor.Decrypt ("", 59891)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 60711);
		}
		// Pattern key 59225 is also the replacement key of the next rule for key 59889.
		if (suffix == StringDecryptor.Decrypt ("", 59225)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 58209);
		}
		if (suffix == StringDecryptor.Decrypt ("", 59889)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 59225);
		}
		// Final pair: key 63096 is this rule's pattern and the next rule's replacement.
		if (suffix == StringDecryptor.Decrypt ("", 63096)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 61863);
		}
		if (suffix == StringDecryptor.Decrypt ("", 59322)) {
			return word.Substring(0, word.Length - 2) + StringDecryptor.Decrypt ("", 63096);
		}
		// A suffix that matches none of the rules leaves the word unchanged and returns the same
		// instance.
		return word;
	}
}
