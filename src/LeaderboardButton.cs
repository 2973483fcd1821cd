/*
 * A click opens the leaderboard UI through Unity's Social API; Start and Update do nothing.
 */
using System;
using UnityEngine;

[Serializable]
public class LeaderboardButton : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnMouseDown()
	{
		Social.ShowLeaderboardUI();
	}

	public virtual void Main()
	{
	}
}
