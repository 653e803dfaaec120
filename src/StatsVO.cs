/*
 * Plain data holder with one door index field.
 */
using UnityEngine;

public class StatsVO {
	
	public int lastDoorNormal;


	void Start () {
	
	}
}
