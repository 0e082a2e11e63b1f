/*
 * Maps text keys to fixed English strings; lookups are case-sensitive, and a null key throws
 * ArgumentNullException from the dictionary.
 */
using System.Collections.Generic;

public class Language
{
	static Dictionary<string, string> texts = new Dictionary<string, string>
	{
		{ "CONGR", "Congratulations!" },
		{ "MARKET_OFF", "A purchase turns the ads off." },
		{ "DAILY_BONUS", "Daily bonus" },
		{ "TRAINING", "Tutorial step" }
	};

	// An unknown key comes back as itself.
	public static string GetValue(string pKey)
	{
		string text;
		return texts.TryGetValue(pKey, out text) ? text : pKey;
	}
}
