/*
 * The last component to run Awake becomes instance; hide deactivates its object.
 */
using UnityEngine;

public class preloader : MonoBehaviour
{
	public static preloader instance;

	void Awake()
	{
		instance = this;
	}

	public void hide()
	{
		gameObject.SetActive(false);
	}
}
