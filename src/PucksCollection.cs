/*
 * A gauge split into Puck children that each hold valPerPuck. populate resizes pucks to total /
 * valPerPuck, destroying surplus pucks or instantiating new ones from puckPrefab, and then lays
 * all of them out centered along y or x with padding between them. Setting val fills every puck
 * below the current one, gives the current one the remainder, and clears pucks above it up to the
 * last one used before.
 */
using UnityEngine;
using Holoville.HOTween;

public class PucksCollection : UI {
	public float total;
	float _val;
	
	public float valPerPuck;
	
	public int numPucks;
	
	public GameObject puckPrefab;
	
	public Puck[] pucks;
	
	int lastLastPuck;
	
	public string align = "centeredVerticalUpDown";
	public float padding = 0.15f;
		
	protected override void Awake()
	{
		base.Awake();
	}
	
	public override void init()
	{
		base.init();
		populate();
	}
	
	public void populate()
	{
		// total must be an exact multiple of valPerPuck. For example, 10 / 3 leaves 0.33, so only
		// a warning is logged and nothing changes.
		if(total / valPerPuck % 1 > 0)
			Debug.LogWarning("total must be dividable by number value per puck");
		else
		{
			int previousNumPucks = numPucks;
			numPucks = (int)(total / valPerPuck);
			// Pucks are rebuilt and laid out only when the count changes. The existing pucks array
			// must not be null, because it is cloned.
			if(previousNumPucks != numPucks)
			{
				
				Puck[] oldPucks = (Puck[])pucks.Clone();
				pucks = new Puck[numPucks];
				int j;
				if(numPucks < previousNumPucks)//delete some
				{
					j = oldPucks.Length;
					// Going from 5 to 3 pucks, this destroys indices 4 and 3 and leaves j at 2.
					// The j++ and the copy loop then keep indices 2, 1 and 0.
					while(j-->numPucks)
					{
						Destroy(oldPucks[j].gameObject);
					}
					
					j++;
					while(j-->0)
					{
						pucks[j] = oldPucks[j];
					}
				}
				else if ( numPucks > previousNumPucks)//add some
				{
					int total = numPucks;
					
					// j starts one below the first new index, so ++j reaches previousNumPucks
					// first. New pucks get valPerPuck as their total.
					j = previousNumPucks - 1;
					oldPucks.CopyTo(pucks, 0);
					while(++j<total)
					{
						GameObject g = Instantiate(puckPrefab) as GameObject;				
						Puck p = g.GetComponent<Puck>();
						
						pucks[j] = p;
						p.total = valPerPuck;
					}
				}
				if(numPucks > 0)
				{
					if(align == "centeredVerticalUpDown")
					{
						j = pucks.Length;
						// The step is the first puck's rendered height plus padding. For 3 pucks
						// of height 1 and padding 0.15, the step is 1.15, so pucks[2] goes to y
						// 1.15, pucks[1] to 0 and pucks[0] to -1.15.
						float totalPad = pucks[0].transform.renderer.bounds.extents.y * 2 + padding;
						float pad = (j-1) * totalPad * 0.5f;
						Vector3 initialPos = new Vector3();
						
						while(j-->0)
						{
							pucks[j].gameObject.transform.parent = gameObject.transform;
							pucks[j].gameObject.transform.localPosition = new Vector3(initialPos.x, pad + initialPos.y, initialPos.z);
							pad -= totalPad;
						}
					}
					else if(align == "centeredHorizontal")
					{
						j = pucks.Length;
						float totalPad = pucks[0].transform.renderer.bounds.extents.x * 2 + padding;
						float pad = (j-1) * totalPad * 0.5f;
						Vector3 initialPos = new Vector3();
						
						while(j-->0)
						{
							pucks[j].gameObject.transform.parent = gameObject.transform;
							pucks[j].gameObject.transform.localPosition = new Vector3( initialPos.x + pad, initialPos.y, initialPos.z);
							pad -= totalPad;
						}
					}
				}
			}
		}
	}
	
	public float val
	{
		get
		{
			return _val;
		}
		set
		{
			value = value > total ? total : value;
			value = value < 0 ? 0 : value;
			
			// With valPerPuck 2 and 3 pucks, val 5 gives count 2: pucks[2] gets 1 and pucks[1] and
			// pucks[0] are filled. val 6 gives count 3, which is clamped to index 2. That puck
			// first gets 6 % 2 = 0, and then the loop fills all three.
			int count = (int)(value / valPerPuck);
			int index = count >= pucks.Length ? pucks.Length-1 : count;
			
			Puck cPuck = pucks[index];
			cPuck.val = value % valPerPuck;
			
			index = count;
			if(count != lastLastPuck)
			{

				while(index-->0)
				{
					pucks[index].val = cPuck.total;
				}
				
				// When dropping from a last index of 2 to count 0, lastLastPuck becomes 3 and
				// pucks 1 and 2 are cleared. The Length check guards against indices past the end.
				if(count < lastLastPuck)
				{
					index = count;
					lastLastPuck++;
					while(++index<lastLastPuck)
					{
						if(pucks.Length>index)
						{
							pucks[index].val = 0;
						}
					}
				}
			}
			// Stored clamped to the last index, so a full gauge (count equal to Length) always
			// differs next time and refills.
			lastLastPuck = count >= pucks.Length ? pucks.Length-1 : count;
			
			_val = value;
		}
	}
}
