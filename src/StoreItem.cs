/*
 * Fills in a store entry at the end of the frame: labels named countLabel show the count, and
 * every sprite, inactive ones included, shows the named sprite.
 */
using UnityEngine;
using System.Collections;

public class StoreItem : MonoBehaviour {
	
	string myName;

    public IEnumerator type(string pName, int pCount)
    {
        yield return new WaitForEndOfFrame();
        myName = pName;

        foreach (UILabel lab in gameObject.GetComponentsInChildren<UILabel>(true))
        {
            if (lab.name == "countLabel")
            {
                lab.text = pCount.ToString();
            }
        }

        foreach (UISprite spr in gameObject.GetComponentsInChildren<UISprite>(true))
        {
            // Every sprite gets the same name, whatever its own object is called.
            spr.spriteName = myName;
            spr.MakePixelPerfect();
        }

    }
}
