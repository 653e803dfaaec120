using System;
using UnityEngine;

/// <summary>
/// Random start time so bubbles do not animate in step.
/// </summary>
public class LavaBubble : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		GetComponent<tk2dAnimatedSprite>().Play(UnityEngine.Random.value);
	}
}
