/*
 * Switches the scene's visual theme. A named entry from the skins list picks the animation played
 * by each ground sprite and the sky sprite, and its flags show or hide four scenery groups. Start
 * applies "Classic" once.
 */
using UnityEngine;
using System.Collections.Generic;


public class SMW_SkinManager : MonoSingleton<SMW_SkinManager>
{
	[System.Serializable]
	public class SkinItem
	{
		public string name;
		public bool useSnow;
		public bool useSnowStrip;
		public bool useGreenHill;
		public bool useCutTree;
		public bool useSnowTree;
	}
	
	/// <summary>
	/// Searched in list order by SetActiveSkinWithName, so if two entries share a name, the first
	/// one wins.
	/// </summary>
	public List<SkinItem> skins = new List<SkinItem>();

	public string activeSkinName = "";
	
	[System.NonSerialized]
	public SkinItem activeSkinItem;
	
	public List<FigSprite> groundSprites = new List<FigSprite>();
	public FigSprite skySprite;
	
	public GameObject snowStripGroup;
	
	public GameObject greenHillGroup;
	public GameObject cutTreeGroup;
	public GameObject snowTreeGroup;
	
	// Use this for initialization

	void Start()
	{
		SetActiveSkinWithName("Classic");
	}
	
	public void SetActiveSkinWithName( string inName )
	{
		SkinItem foundItem = null;
		foreach(var item in skins)
		{
			if( item.name == inName )
			{
				foundItem = item;
				break;
			}
		}
		
		// An unknown name logs an error and returns, leaving the current skin, sprites and groups
		// unchanged.
		if( foundItem == null )
		{
			Debug.LogError("Can't find skin with name: " + inName);
			return;
		}
		
		activeSkinName = inName;
		activeSkinItem = foundItem;
		
		foreach( var g in groundSprites )
		{
			g.SetAnimWithName( inName, false, 1 );
		}
		
		skySprite.SetAnimWithName(inName,false,1);
		
		snowStripGroup.SetActive(activeSkinItem.useSnowStrip);
		cutTreeGroup.SetActive(activeSkinItem.useCutTree);
		greenHillGroup.SetActive(activeSkinItem.useGreenHill);
		snowTreeGroup.SetActive(activeSkinItem.useSnowTree);
	}
}
