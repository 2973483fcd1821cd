/*
 * Sets this object's scale once in Awake from the exact screen resolution. A group of phone
 * resolutions gets one scale and a group of tablet resolutions another. Any other resolution keeps
 * the scale the object already has, and Start and Update do nothing.
 */
using UnityEngine;
 
public class BossZoneScale : MonoBehaviour {
 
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
	
	// Each test needs width and height to match exactly in portrait order, so 1080x1920 matches
	// but 1920x1080 does not.
	if ((Screen.width == iPhoneWidth && Screen.height == iPhoneHeight) 
	 || (Screen.width == iPhone6Width && Screen.height == iPhone6Height)
	 || (Screen.width == iPhone4SWidth && Screen.height == iPhone4SHeight)
	 || (Screen.width == iPhone5CWidth && Screen.height == iPhone5CHeight)
	 || (Screen.width == N8Width && Screen.height == N8Height)
	 || (Screen.width == LG3Width && Screen.height == LG3Height)
	 || (Screen.width == iPhone6PlusWidth && Screen.height == iPhone6PlusHeight))
	{
	 // The Vector2 converts to a Vector3 with z set to 0.
	 transform.localScale = new Vector2(.8f, .88f);
	}
	
	int IPadHeight = 2048;
	int IPadWidth = 1536;
	
	int IPadMiniHeight = 1024;
	int IPadMiniWidth = 768;
	
	int NexusHeight = 2560;
	int NexusWidth = 1600;
	
	// LG3 and Nexus share a height of 2560, and only the width, 1440 or 1600, picks the group.
	if ((Screen.width == IPadWidth && Screen.height == IPadHeight)
	  || (Screen.width == IPadMiniWidth && Screen.height == IPadMiniHeight)
	  || (Screen.width == NexusWidth && Screen.height == NexusHeight))
	  {
	  transform.localScale = new Vector2(.95f, .92f);
	  }
		}
	 
	 public void Start () {
	 
	}
	 
	public void Update () {

	}
	}
