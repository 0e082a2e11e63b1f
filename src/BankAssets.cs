/// <summary>
/// A shared static suffix string, empty unless other code assigns it.
/// </summary>
public class BankAssets
{
	public static string suffix = string.Empty;
}
