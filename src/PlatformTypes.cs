/// <summary>
/// Names the two platforms; ANDROID, being first, is the default value.
/// </summary>
public enum PlatformTypes
{
	ANDROID,
	AMAZON
}
