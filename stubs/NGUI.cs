// Stand-in for NGUI's label and sprite: nothing is drawn here.
using UnityEngine;

public class UILabel : MonoBehaviour
{
	public string text;
}

public class UISprite : MonoBehaviour
{
	public string spriteName;

	public void MakePixelPerfect() { }
}
