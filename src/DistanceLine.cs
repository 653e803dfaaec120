using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The HUD distance meter ("distanceMeter"): a line from distance 0 at its foot to maxDistance at
/// height. Its child "cursor" marks the hero, "best" the best run, the clipped sprite "shown" fills
/// the part of the tower shown so far, and a copy of the hidden child "door" marks each door.
/// </summary>
public class DistanceLine : MonoBehaviour {
	public float height = 400;

	private Transform cursor;
	private Transform best;
	private Transform door;
	private tk2dClippedSpriteSample shown;
	private float maxDistance;
	private float bestDistance;
	private float shownDistance;
	private List<float> doorDistances = new List<float>();
	private List<Transform> doorMarks = new List<Transform>();

	void Awake(){
		cursor = transform.FindChild("cursor");
		best = transform.FindChild("best");
		door = transform.FindChild("door");
		shown = transform.FindChild("shown").GetComponent<tk2dClippedSpriteSample>();
		door.gameObject.SetActive(false);
	}

	/// <summary>
	/// Endless mode: the line ends at the shown distance, and grows with addDoorAndMaxDistance.
	/// </summary>
	public void start(float shownDistance, float startDistance, int bestDistance, float[] doors){
		start(shownDistance, startDistance, bestDistance, doors, shownDistance);
	}

	/// <summary>
	/// Called at each run's start; the marks of the run before are removed.
	/// </summary>
	public void start(float shownDistance, float startDistance, int bestDistance, float[] doors, float maxDistance){
		foreach(Transform t in doorMarks){
			Destroy(t.gameObject);
		}
		doorMarks.Clear();
		doorDistances.Clear();
		this.maxDistance = maxDistance;
		this.bestDistance = bestDistance;
		foreach(float d in doors){
			addDoor(d);
		}
		updateShownDistance(shownDistance);
		place(cursor, startDistance);
	}

	public void update(){
		place(cursor, GameMaster.helper.currentDist);
	}

	public void updateShownDistance(float shownDistance){
		this.shownDistance = shownDistance;
		placeAll();
	}

	/// <summary>
	/// Endless mode, on each floor: the next door is marked and the line grows up to it.
	/// </summary>
	public void addDoorAndMaxDistance(int nextDoor){
		if(!doorDistances.Contains(nextDoor)){
			addDoor(nextDoor);
		}
		maxDistance = Mathf.Max(maxDistance, nextDoor);
		updateShownDistance(maxDistance);
	}

	private void addDoor(float distance){
		GameObject mark = (GameObject)Instantiate(door.gameObject);
		mark.transform.parent = transform;
		mark.transform.localPosition = door.localPosition;
		mark.SetActive(true);
		doorDistances.Add(distance);
		doorMarks.Add(mark.transform);
	}

	private void placeAll(){
		for(int i = 0; i < doorMarks.Count; i++){
			place(doorMarks[i], doorDistances[i]);
		}
		place(best, bestDistance);
		shown.clipTopRight = new Vector2(1, Mathf.Min(shownDistance / maxDistance, 1));
	}

	/// <summary>
	/// Distances past the end of the line stay at its top.
	/// </summary>
	private void place(Transform mark, float distance){
		var pos = mark.localPosition;
		pos.y = Mathf.Min(distance / maxDistance, 1) * height;
		mark.localPosition = pos;
	}
}
