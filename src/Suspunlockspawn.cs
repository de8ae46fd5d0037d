/*
 * When enabled, shows the selectable suspension buttons up to the stored suspunlocklevel, which
 * the unlocker scripts raise. Hiding susp2ul or susp3ul also keeps the select buttons from being
 * clicked, because colliders on inactive objects get no raycast hits.
 */
using System;
using UnityEngine;

[Serializable]
public class Suspunlockspawn : MonoBehaviour
{

	public GameObject susp1unlock;
	public GameObject susp2unlock;
	public GameObject susp3unlock;
	public int suspunlocklevel;

	public virtual void OnEnable()
	{
		suspunlocklevel = PlayerPrefs.GetInt("suspunlocklevel");
		if (susp1unlock == null) susp1unlock = GameObject.Find("susp1ul");
		if (susp2unlock == null) susp2unlock = GameObject.Find("susp2ul");
		if (susp3unlock == null) susp3unlock = GameObject.Find("susp3ul");
		// Levels are cumulative: 0 and 1 show only susp1ul, 2 adds susp2ul, and 3 shows all; other
		// values change nothing.
		if (suspunlocklevel == 0)
		{
			susp1unlock.SetActive(true);
			susp2unlock.SetActive(false);
			susp3unlock.SetActive(false);
		}
		else
		{
			if (suspunlocklevel == 1)
			{
				susp1unlock.SetActive(true);
				susp2unlock.SetActive(false);
				susp3unlock.SetActive(false);
			}
			else
			{
				if (suspunlocklevel == 2)
				{
					susp1unlock.SetActive(true);
					susp2unlock.SetActive(true);
					susp3unlock.SetActive(false);
				}
				else
				{
					if (suspunlocklevel == 3)
					{
						susp1unlock.SetActive(true);
						susp2unlock.SetActive(true);
						susp3unlock.SetActive(true);
					}
				}
			}
		}
	}

	public virtual void Main()
	{
	}
}
