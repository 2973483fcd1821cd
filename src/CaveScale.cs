/*
 * Scales the cave art once in Awake by exact screen resolution. Listed phone sizes get 0.78 by
 * 0.835 and listed tablet sizes get 0.94 by 0.87. Unlisted resolutions keep the existing scale.
 */
using UnityEngine;
 
public class CaveScale : MonoBehaviour {

	public void Awake () {
	
		int iPhoneHeight = 1920;
		int iPhoneWidth = 1080;
		
		int iPhone6Height = 1334;
		int iPhone6Width = 750;
				
		int iPhone4SHeight = 960;
		int iPhone4SWidth = 640;
				
		int iPhone5CHeight = 1136;
		int iPhone5CWidth = 640;
		
		int N8Height = 1280;
		int N8Width = 720;
		
		int LG3Height = 2560;
		int LG3Width = 1440;

		int iPhone6PlusHeight = 2208;
		int iPhone6PlusWidth = 1242;
	
	// Width and height must both match in portrait order, so a landscape-reported size falls
	// through both groups.
	if ((Screen.width == iPhoneWidth && Screen.height == iPhoneHeight) 
	 || (Screen.width == iPhone6Width && Screen.height == iPhone6Height)
	 || (Screen.width == iPhone4SWidth && Screen.height == iPhone4SHeight)
	 || (Screen.width == iPhone5CWidth && Screen.height == iPhone5CHeight)
	 || (Screen.width == N8Width && Screen.height == N8Height)
	 || (Screen.width == LG3Width && Screen.height == LG3Height)
	 || (Screen.width == iPhone6PlusWidth && Screen.height == iPhone6PlusHeight))
	{
	 // Assigning a Vector2 to localScale sets z to 0.
	 transform.localScale = new Vector2(.78f, .835f);
	}
	
	int IPadHeight = 2048;
	int IPadWidth = 1536;
	
	int IPadMiniHeight = 1024;
	int IPadMiniWidth = 768;
	
	int NexusHeight = 2560;
	int NexusWidth = 1600;
	
	if ((Screen.width == IPadWidth && Screen.height == IPadHeight)
	  || (Screen.width == IPadMiniWidth && Screen.height == IPadMiniHeight)
	  || (Screen.width == NexusWidth && Screen.height == NexusHeight))
	  {
	  transform.localScale = new Vector2(.94f, .87f);
	  }
		}
	 
	 public void Start () {
	 
	}
	 
	public void Update () {

	}
	}
