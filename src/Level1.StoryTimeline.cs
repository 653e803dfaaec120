/*
 * Lays out Level1's wave data when infinite mode is off. It builds thirty ordered waves in step1,
 * a one-entry boss list, and thirty more waves from other type names in stepThreatening0, then
 * works out when eleven "door" events and one "enterBoss" event fire. setTimeline either hands the
 * whole job to setTimelineInfinite, or builds everything in locals and writes steps,
 * stepsThreatening, totalTime, events and doors only at the end. Wave i of both thirty-wave lists
 * is paired with spawnSpanArray[i], and the same thirty entries are summed in groups to place the
 * door times. spawnSpanArray must hold at least thirty entries and bFSpd at least six before this
 * runs.
 */
using UnityEngine;
using System.Collections.Generic;

public partial class Level1 : BasicLevel 
{
	/// <summary>
	/// Overrides the base hook and returns nothing; its result is the set of fields assigned at the
	/// bottom. Every wave is first built into locals. So if an index runs past the end of
	/// spawnSpanArray or bFSpd partway through, the exception leaves steps, stepsThreatening,
	/// totalTime, events and doors with whatever they held before, and only the CancelListen call
	/// has run. A second call rebuilds every list from scratch and replaces the old references
	/// rather than appending to them.
	/// </summary>
	protected override void setTimeline()
	{
		// Passes the "initializeGameplay" name and this very method to
		// GameMaster.caller.CancelListen. It sits before the infinite-mode check, so both branches
		// make the call exactly once per invocation.
		GameMaster.caller.CancelListen ("initializeGameplay", setTimeline);
		// When this is true, none of the story waves below are built and none of the fields at the
		// end are touched by this method.
		if(Global.infiniteMode==true)
		{
			// Hands the entire setup to setTimelineInfinite. This method writes nothing else in
			// that mode.
			setTimelineInfinite();
			// Without this return, the story data below would also be built and would overwrite
			// steps, stepsThreatening, totalTime, events and doors after the infinite setup had
			// run.
			return;
		}

		// Holds the thirty regular waves in order, and entry i is built with spawnSpanArray[i].
		// stepThreatening0 and the time sums further down follow the same position-to-index rule.
		// Inserting, removing or reordering an entry breaks that match.
		List<BC> step1 = new List<BC>();

		List<List<SVO> > s1 = new List<List<SVO> > ();
		// Each wave below gives s1 a newly built nested list instead of clearing and refilling it.
		// The list object already passed into an earlier BC is therefore never modified by later
		// waves. The outer list holds groups, and each group is an inner list of SVO entries.
		s1 = new List<List<SVO> >
		{
			new List<SVO>
			{
				// Each SVO takes eight arguments: a hyphen-joined pair of numbers, a pool of type
				// names, then six more values. Entries with "bottom" pass "aver", "lightAngle",
				// "random", string.Empty and "auto". Entries with "sides" instead pass a bFSpd
				// element, "10-10", "inward", a seventh value of string.Empty, "right" or "left",
				// and "240-380". Wave 0 is the only step1 wave with a single group, and that group
				// holds four entries, all basicLv1 and all "bottom".
				new SVO("15-45",new string[]{"basicLv1"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("15-45",new string[]{"basicLv1"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"basicLv1"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("45-75",new string[]{"basicLv1"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			}
		};
		// Wave 0 takes spawnSpanArray[0]. Wave 0 of stepThreatening0 and the one boss wave reuse
		// this same element.
		step1.Add(new BC(s1,spawnSpanArray[0]));

		// From wave 1 on, every step1 wave has the same seven groups of three entries. Group 0 is
		// all "bottom". Groups 1 to 3 each swap exactly one position (first, second, third) for a
		// "sides" entry with an empty seventh argument. Groups 4 to 6 swap two positions, namely
		// the pairs (first, second), (first, third) and (second, third), and give the earlier one
		// "right" and the later one "left". Here the ground pool is basicLv1 and the side pool is
		// flyingLv1.
		s1 = new List<List<SVO> >
		{
			new List<SVO>
			{
				// In this wave, every group puts "0-30", "15-45" and "30-60" in its first, second
				// and third positions. Each pair spans 30 and starts 15 after the one before, so
				// neighbouring positions overlap by 15. Waves 1 to 8 are built around these three
				// pairs, and later waves widen them.
				new SVO("0-30",new string[]{"basicLv1"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("15-45",new string[]{"basicLv1"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"basicLv1"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-30",new string[]{"flyingLv1"},"sides",bFSpd[0],"10-10","inward",string.Empty,"240-380"),
				new SVO("15-45",new string[]{"basicLv1"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"basicLv1"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-30",new string[]{"basicLv1"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("15-45",new string[]{"flyingLv1"},"sides",bFSpd[0],"10-10","inward",string.Empty,"240-380"),
				new SVO("30-60",new string[]{"basicLv1"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-30",new string[]{"basicLv1"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("15-45",new string[]{"basicLv1"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"flyingLv1"},"sides",bFSpd[0],"10-10","inward",string.Empty,"240-380")
			},
			new List<SVO>
			{
				new SVO("0-30",new string[]{"flyingLv1"},"sides",bFSpd[0],"10-10","inward","right","240-380"),
				new SVO("15-45",new string[]{"flyingLv1"},"sides",bFSpd[0],"10-10","inward","left","240-380"),
				new SVO("30-60",new string[]{"basicLv1"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-30",new string[]{"flyingLv1"},"sides",bFSpd[0],"10-10","inward","right","240-380"),
				new SVO("15-45",new string[]{"basicLv1"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"flyingLv1"},"sides",bFSpd[0],"10-10","inward","left","240-380")
			},
			new List<SVO>
			{
				new SVO("0-30",new string[]{"basicLv1"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("15-45",new string[]{"flyingLv1"},"sides",bFSpd[0],"10-10","inward","right","240-380"),
				new SVO("30-60",new string[]{"flyingLv1"},"sides",bFSpd[0],"10-10","inward","left","240-380")
			}
		};
		// Wave 1 takes spawnSpanArray[1]. Its "sides" entries pass bFSpd[0], the element used in
		// waves 1 to 3, while flyingLv1 is the only flying name in the side pool.
		step1.Add(new BC(s1,spawnSpanArray[1]));

		// Wave 2 brings basicLv2 into the ground pool as {basicLv1, basicLv1, basicLv2}. Two of
		// the three names are basicLv1, so basicLv2 fills one slot in three. The side pool stays
		// {flyingLv1}, with bFSpd[0].
		s1 = new List<List<SVO> >
		{
			new List<SVO>
			{
				// The seven-group layout gives each wave 21 entries: 3 + 2×3 + 1×3 = 12 "bottom"
				// entries and 0 + 1×3 + 2×3 = 9 "sides" entries. Each of the three positions holds
				// a "sides" entry in exactly three of the seven groups.
				new SVO("0-30",new string[]{"basicLv1","basicLv1","basicLv2"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("15-45",new string[]{"basicLv1","basicLv1","basicLv2"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"basicLv1","basicLv1","basicLv2"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-30",new string[]{"flyingLv1"},"sides",bFSpd[0],"10-10","inward",string.Empty,"240-380"),
				new SVO("15-45",new string[]{"basicLv1","basicLv1","basicLv2"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"basicLv1","basicLv1","basicLv2"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-30",new string[]{"basicLv1","basicLv1","basicLv2"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("15-45",new string[]{"flyingLv1"},"sides",bFSpd[0],"10-10","inward",string.Empty,"240-380"),
				new SVO("30-60",new string[]{"basicLv1","basicLv1","basicLv2"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-30",new string[]{"basicLv1","basicLv1","basicLv2"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("15-45",new string[]{"basicLv1","basicLv1","basicLv2"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"flyingLv1"},"sides",bFSpd[0],"10-10","inward",string.Empty,"240-380")
			},
			new List<SVO>
			{
				new SVO("0-30",new string[]{"flyingLv1"},"sides",bFSpd[0],"10-10","inward","right","240-380"),
				new SVO("15-45",new string[]{"flyingLv1"},"sides",bFSpd[0],"10-10","inward","left","240-380"),
				new SVO("30-60",new string[]{"basicLv1","basicLv1","basicLv2"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-30",new string[]{"flyingLv1"},"sides",bFSpd[0],"10-10","inward","right","240-380"),
				new SVO("15-45",new string[]{"basicLv1","basicLv1","basicLv2"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"flyingLv1"},"sides",bFSpd[0],"10-10","inward","left","240-380")
			},
			new List<SVO>
			{
				new SVO("0-30",new string[]{"basicLv1","basicLv1","basicLv2"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("15-45",new string[]{"flyingLv1"},"sides",bFSpd[0],"10-10","inward","right","240-380"),
				new SVO("30-60",new string[]{"flyingLv1"},"sides",bFSpd[0],"10-10","inward","left","240-380")
			}
		};
		// Wave 2 is paired with spawnSpanArray[2], the first span counted toward step2Time rather
		// than step1Time.
		step1.Add(new BC(s1,spawnSpanArray[2]));

		// Wave 3 evens the ground pool to one basicLv1 and one basicLv2, a one-in-two share for
		// each name. The side entries are the same as in waves 1 and 2.
		s1 = new List<List<SVO> >
		{
			new List<SVO>
			{
				// The new ground pool {basicLv1, basicLv2} is written out again in every "bottom"
				// entry of this wave. Changing the mix means editing all twelve of them.
				new SVO("0-30",new string[]{"basicLv1","basicLv2"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("15-45",new string[]{"basicLv1","basicLv2"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"basicLv1","basicLv2"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-30",new string[]{"flyingLv1"},"sides",bFSpd[0],"10-10","inward",string.Empty,"240-380"),
				new SVO("15-45",new string[]{"basicLv1","basicLv2"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"basicLv1","basicLv2"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-30",new string[]{"basicLv1","basicLv2"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("15-45",new string[]{"flyingLv1"},"sides",bFSpd[0],"10-10","inward",string.Empty,"240-380"),
				new SVO("30-60",new string[]{"basicLv1","basicLv2"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-30",new string[]{"basicLv1","basicLv2"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("15-45",new string[]{"basicLv1","basicLv2"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"flyingLv1"},"sides",bFSpd[0],"10-10","inward",string.Empty,"240-380")
			},
			new List<SVO>
			{
				new SVO("0-30",new string[]{"flyingLv1"},"sides",bFSpd[0],"10-10","inward","right","240-380"),
				new SVO("15-45",new string[]{"flyingLv1"},"sides",bFSpd[0],"10-10","inward","left","240-380"),
				new SVO("30-60",new string[]{"basicLv1","basicLv2"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-30",new string[]{"flyingLv1"},"sides",bFSpd[0],"10-10","inward","right","240-380"),
				new SVO("15-45",new string[]{"basicLv1","basicLv2"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"flyingLv1"},"sides",bFSpd[0],"10-10","inward","left","240-380")
			},
			new List<SVO>
			{
				new SVO("0-30",new string[]{"basicLv1","basicLv2"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("15-45",new string[]{"flyingLv1"},"sides",bFSpd[0],"10-10","inward","right","240-380"),
				new SVO("30-60",new string[]{"flyingLv1"},"sides",bFSpd[0],"10-10","inward","left","240-380")
			}
		};
		// Wave 3 is the last wave that passes bFSpd[0]. From wave 4 the "sides" entries read
		// bFSpd[1], so bFSpd needs a second element from here on.
		step1.Add(new BC(s1,spawnSpanArray[3]));

		// Wave 4 tilts the ground pool toward the newer name with {basicLv1, basicLv2, basicLv2},
		// two slots in three for basicLv2. The side pool gains flyingLv2 as {flyingLv1, flyingLv1,
		// flyingLv2}, and the fourth argument of side entries moves to bFSpd[1].
		s1 = new List<List<SVO> >
		{
			new List<SVO>
			{
				// Across step1, a new ground name usually enters at one slot in four or three,
				// rises through one in two and two in three, and then fills the pool alone.
				// basicLv2 goes one in three (wave 2), one in two (wave 3), two in three (wave 4),
				// then alone (wave 5).
				new SVO("0-30",new string[]{"basicLv1","basicLv2","basicLv2"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("15-45",new string[]{"basicLv1","basicLv2","basicLv2"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"basicLv1","basicLv2","basicLv2"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-30",new string[]{"flyingLv1","flyingLv1","flyingLv2"},"sides",bFSpd[1],"10-10","inward",string.Empty,"240-380"),
				new SVO("15-45",new string[]{"basicLv1","basicLv2","basicLv2"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"basicLv1","basicLv2","basicLv2"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-30",new string[]{"basicLv1","basicLv2","basicLv2"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("15-45",new string[]{"flyingLv1","flyingLv1","flyingLv2"},"sides",bFSpd[1],"10-10","inward",string.Empty,"240-380"),
				new SVO("30-60",new string[]{"basicLv1","basicLv2","basicLv2"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-30",new string[]{"basicLv1","basicLv2","basicLv2"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("15-45",new string[]{"basicLv1","basicLv2","basicLv2"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"flyingLv1","flyingLv1","flyingLv2"},"sides",bFSpd[1],"10-10","inward",string.Empty,"240-380")
			},
			new List<SVO>
			{
				new SVO("0-30",new string[]{"flyingLv1","flyingLv1","flyingLv2"},"sides",bFSpd[1],"10-10","inward","right","240-380"),
				new SVO("15-45",new string[]{"flyingLv1","flyingLv1","flyingLv2"},"sides",bFSpd[1],"10-10","inward","left","240-380"),
				new SVO("30-60",new string[]{"basicLv1","basicLv2","basicLv2"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-30",new string[]{"flyingLv1","flyingLv1","flyingLv2"},"sides",bFSpd[1],"10-10","inward","right","240-380"),
				new SVO("15-45",new string[]{"basicLv1","basicLv2","basicLv2"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"flyingLv1","flyingLv1","flyingLv2"},"sides",bFSpd[1],"10-10","inward","left","240-380")
			},
			new List<SVO>
			{
				new SVO("0-30",new string[]{"basicLv1","basicLv2","basicLv2"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("15-45",new string[]{"flyingLv1","flyingLv1","flyingLv2"},"sides",bFSpd[1],"10-10","inward","right","240-380"),
				new SVO("30-60",new string[]{"flyingLv1","flyingLv1","flyingLv2"},"sides",bFSpd[1],"10-10","inward","left","240-380")
			}
		};
		// Wave 4 takes spawnSpanArray[4], which step3Time adds together with spawnSpanArray[5].
		step1.Add(new BC(s1,spawnSpanArray[4]));

		// Wave 5 narrows the ground pool to basicLv2 alone, the first wave with no basicLv1. The
		// side pool is an even {flyingLv1, flyingLv2}.
		s1 = new List<List<SVO> >
		{
			new List<SVO>
			{
				// Single-name pools such as {"basicLv2"} are one-element arrays. The same name
				// repeated, as in {"basicLv2","basicLv2","basicLv2","basicLv3"}, is what gives one
				// name a larger share of the array.
				new SVO("0-30",new string[]{"basicLv2"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("15-45",new string[]{"basicLv2"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"basicLv2"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-30",new string[]{"flyingLv1","flyingLv2"},"sides",bFSpd[1],"10-10","inward",string.Empty,"240-380"),
				new SVO("15-45",new string[]{"basicLv2"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"basicLv2"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-30",new string[]{"basicLv2"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("15-45",new string[]{"flyingLv1","flyingLv2"},"sides",bFSpd[1],"10-10","inward",string.Empty,"240-380"),
				new SVO("30-60",new string[]{"basicLv2"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-30",new string[]{"basicLv2"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("15-45",new string[]{"basicLv2"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"flyingLv1","flyingLv2"},"sides",bFSpd[1],"10-10","inward",string.Empty,"240-380")
			},
			new List<SVO>
			{
				new SVO("0-30",new string[]{"flyingLv1","flyingLv2"},"sides",bFSpd[1],"10-10","inward","right","240-380"),
				new SVO("15-45",new string[]{"flyingLv1","flyingLv2"},"sides",bFSpd[1],"10-10","inward","left","240-380"),
				new SVO("30-60",new string[]{"basicLv2"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-30",new string[]{"flyingLv1","flyingLv2"},"sides",bFSpd[1],"10-10","inward","right","240-380"),
				new SVO("15-45",new string[]{"basicLv2"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"flyingLv1","flyingLv2"},"sides",bFSpd[1],"10-10","inward","left","240-380")
			},
			new List<SVO>
			{
				new SVO("0-30",new string[]{"basicLv2"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("15-45",new string[]{"flyingLv1","flyingLv2"},"sides",bFSpd[1],"10-10","inward","right","240-380"),
				new SVO("30-60",new string[]{"flyingLv1","flyingLv2"},"sides",bFSpd[1],"10-10","inward","left","240-380")
			}
		};
		// Wave 5 takes spawnSpanArray[5], closing the group of spans summed into step3Time.
		step1.Add(new BC(s1,spawnSpanArray[5]));

		// Wave 6 brings basicLv3 in at one slot of four, {basicLv2 ×3, basicLv3}. The side pool
		// leans to flyingLv2 at two slots of three, still with bFSpd[1].
		s1 = new List<List<SVO> >
		{
			new List<SVO>
			{
				// A four-element pool like this is the smallest share a new name gets in step1.
				// basicLv3 holds 1 of 4 entries here, 25 percent of the array.
				new SVO("0-30",new string[]{"basicLv2","basicLv2","basicLv2","basicLv3"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("15-45",new string[]{"basicLv2","basicLv2","basicLv2","basicLv3"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"basicLv2","basicLv2","basicLv2","basicLv3"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-30",new string[]{"flyingLv1","flyingLv2","flyingLv2"},"sides",bFSpd[1],"10-10","inward",string.Empty,"240-380"),
				new SVO("15-45",new string[]{"basicLv2","basicLv2","basicLv2","basicLv3"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"basicLv2","basicLv2","basicLv2","basicLv3"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-30",new string[]{"basicLv2","basicLv2","basicLv2","basicLv3"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("15-45",new string[]{"flyingLv1","flyingLv2","flyingLv2"},"sides",bFSpd[1],"10-10","inward",string.Empty,"240-380"),
				new SVO("30-60",new string[]{"basicLv2","basicLv2","basicLv2","basicLv3"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-30",new string[]{"basicLv2","basicLv2","basicLv2","basicLv3"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("15-45",new string[]{"basicLv2","basicLv2","basicLv2","basicLv3"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"flyingLv1","flyingLv2","flyingLv2"},"sides",bFSpd[1],"10-10","inward",string.Empty,"240-380")
			},
			new List<SVO>
			{
				new SVO("0-30",new string[]{"flyingLv1","flyingLv2","flyingLv2"},"sides",bFSpd[1],"10-10","inward","right","240-380"),
				new SVO("15-45",new string[]{"flyingLv1","flyingLv2","flyingLv2"},"sides",bFSpd[1],"10-10","inward","left","240-380"),
				new SVO("30-60",new string[]{"basicLv2","basicLv2","basicLv2","basicLv3"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-30",new string[]{"flyingLv1","flyingLv2","flyingLv2"},"sides",bFSpd[1],"10-10","inward","right","240-380"),
				new SVO("15-45",new string[]{"basicLv2","basicLv2","basicLv2","basicLv3"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"flyingLv1","flyingLv2","flyingLv2"},"sides",bFSpd[1],"10-10","inward","left","240-380")
			},
			new List<SVO>
			{
				new SVO("0-30",new string[]{"basicLv2","basicLv2","basicLv2","basicLv3"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("15-45",new string[]{"flyingLv1","flyingLv2","flyingLv2"},"sides",bFSpd[1],"10-10","inward","right","240-380"),
				new SVO("30-60",new string[]{"flyingLv1","flyingLv2","flyingLv2"},"sides",bFSpd[1],"10-10","inward","left","240-380")
			}
		};
		// Wave 6 takes spawnSpanArray[6], counted into step4Time together with spawnSpanArray[7].
		step1.Add(new BC(s1,spawnSpanArray[6]));

		// Wave 7 uses ground {basicLv2, basicLv2, basicLv3}. The side pool is flyingLv2 alone, and
		// this is the last wave to pass bFSpd[1].
		s1 = new List<List<SVO> >
		{
			new List<SVO>
			{
				new SVO("0-30",new string[]{"basicLv2","basicLv2","basicLv3"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("15-45",new string[]{"basicLv2","basicLv2","basicLv3"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("0-30",new string[]{"basicLv2","basicLv2","basicLv3"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-30",new string[]{"flyingLv2"},"sides",bFSpd[1],"10-10","inward",string.Empty,"240-380"),
				new SVO("15-45",new string[]{"basicLv2","basicLv2","basicLv3"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"basicLv2","basicLv2","basicLv3"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-30",new string[]{"basicLv2","basicLv2","basicLv3"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("15-45",new string[]{"flyingLv2"},"sides",bFSpd[1],"10-10","inward",string.Empty,"240-380"),
				new SVO("30-60",new string[]{"basicLv2","basicLv2","basicLv3"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-30",new string[]{"basicLv2","basicLv2","basicLv3"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("15-45",new string[]{"basicLv2","basicLv2","basicLv3"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"flyingLv2"},"sides",bFSpd[1],"10-10","inward",string.Empty,"240-380")
			},
			new List<SVO>
			{
				new SVO("0-30",new string[]{"flyingLv2"},"sides",bFSpd[1],"10-10","inward","right","240-380"),
				new SVO("15-45",new string[]{"flyingLv2"},"sides",bFSpd[1],"10-10","inward","left","240-380"),
				new SVO("30-60",new string[]{"basicLv2","basicLv2","basicLv3"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-30",new string[]{"flyingLv2"},"sides",bFSpd[1],"10-10","inward","right","240-380"),
				new SVO("15-45",new string[]{"basicLv2","basicLv2","basicLv3"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"flyingLv2"},"sides",bFSpd[1],"10-10","inward","left","240-380")
			},
			new List<SVO>
			{
				new SVO("0-30",new string[]{"basicLv2","basicLv2","basicLv3"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("15-45",new string[]{"flyingLv2"},"sides",bFSpd[1],"10-10","inward","right","240-380"),
				new SVO("30-60",new string[]{"flyingLv2"},"sides",bFSpd[1],"10-10","inward","left","240-380")
			}
		};
		// Wave 7 takes spawnSpanArray[7]. It is the last span in the two-span boundaries, since
		// step5Time onward adds three spans each.
		step1.Add(new BC(s1,spawnSpanArray[7]));

		// Wave 8 evens the ground pool to basicLv2 and basicLv3. The side pool brings in flyingLv3
		// at one slot of four, {flyingLv2 ×3, flyingLv3}, and side entries switch to bFSpd[2],
		// which stays in use through wave 13.
		s1 = new List<List<SVO> >
		{
			new List<SVO>
			{
				// Wave 8 is the last wave built around the 0-30, 15-45 and 30-60 pairs. Wave 9
				// moves all three positions later.
				new SVO("0-30",new string[]{"basicLv2","basicLv3"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("15-45",new string[]{"basicLv2","basicLv3"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"basicLv2","basicLv3"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-30",new string[]{"flyingLv2","flyingLv2","flyingLv2","flyingLv3"},"sides",bFSpd[2],"10-10","inward",string.Empty,"240-380"),
				new SVO("15-45",new string[]{"basicLv2","basicLv3"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"basicLv2","basicLv3"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-30",new string[]{"basicLv2","basicLv3"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("15-45",new string[]{"flyingLv2","flyingLv2","flyingLv2","flyingLv3"},"sides",bFSpd[2],"10-10","inward",string.Empty,"240-380"),
				new SVO("30-60",new string[]{"basicLv2","basicLv3"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-30",new string[]{"basicLv2","basicLv3"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("15-45",new string[]{"basicLv2","basicLv3"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"flyingLv2","flyingLv2","flyingLv2","flyingLv3"},"sides",bFSpd[2],"10-10","inward",string.Empty,"240-380")
			},
			new List<SVO>
			{
				new SVO("0-30",new string[]{"flyingLv2","flyingLv2","flyingLv2","flyingLv3"},"sides",bFSpd[2],"10-10","inward","right","240-380"),
				new SVO("15-45",new string[]{"flyingLv2","flyingLv2","flyingLv2","flyingLv3"},"sides",bFSpd[2],"10-10","inward","left","240-380"),
				new SVO("30-60",new string[]{"basicLv2","basicLv3"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-30",new string[]{"flyingLv2","flyingLv2","flyingLv2","flyingLv3"},"sides",bFSpd[2],"10-10","inward","right","240-380"),
				new SVO("15-45",new string[]{"basicLv2","basicLv3"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"flyingLv2","flyingLv2","flyingLv2","flyingLv3"},"sides",bFSpd[2],"10-10","inward","left","240-380")
			},
			new List<SVO>
			{
				new SVO("0-30",new string[]{"basicLv2","basicLv3"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("15-45",new string[]{"flyingLv2","flyingLv2","flyingLv2","flyingLv3"},"sides",bFSpd[2],"10-10","inward","right","240-380"),
				new SVO("30-60",new string[]{"flyingLv2","flyingLv2","flyingLv2","flyingLv3"},"sides",bFSpd[2],"10-10","inward","left","240-380")
			}
		};
		// Wave 8 takes spawnSpanArray[8], the first of the three spans step5Time adds.
		step1.Add(new BC(s1,spawnSpanArray[8]));

		// Wave 9 widens the first position to "0-45" and shifts the others to "30-60" and "45-75".
		// The range from the lowest first number to the highest second number grows from 0–60 to
		// 0–75. The ground pool is {basicLv2, basicLv3, basicLv3} and the side pool is {flyingLv2,
		// flyingLv2, flyingLv3}.
		s1 = new List<List<SVO> >
		{
			new List<SVO>
			{
				// Here the first pair spans 45 and the other two span 30, so unlike waves 1 to 8
				// the three pairs no longer all have the same width.
				new SVO("0-45",new string[]{"basicLv2","basicLv3","basicLv3"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"basicLv2","basicLv3","basicLv3"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("45-75",new string[]{"basicLv2","basicLv3","basicLv3"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"flyingLv2","flyingLv2","flyingLv3"},"sides",bFSpd[2],"10-10","inward",string.Empty,"240-380"),
				new SVO("30-60",new string[]{"basicLv2","basicLv3","basicLv3"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("45-75",new string[]{"basicLv2","basicLv3","basicLv3"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"basicLv2","basicLv3","basicLv3"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"flyingLv2","flyingLv2","flyingLv3"},"sides",bFSpd[2],"10-10","inward",string.Empty,"240-380"),
				new SVO("45-75",new string[]{"basicLv2","basicLv3","basicLv3"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"basicLv2","basicLv3","basicLv3"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"basicLv2","basicLv3","basicLv3"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("45-75",new string[]{"flyingLv2","flyingLv2","flyingLv3"},"sides",bFSpd[2],"10-10","inward",string.Empty,"240-380")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"flyingLv2","flyingLv2","flyingLv3"},"sides",bFSpd[2],"10-10","inward","right","240-380"),
				new SVO("30-60",new string[]{"flyingLv2","flyingLv2","flyingLv3"},"sides",bFSpd[2],"10-10","inward","left","240-380"),
				new SVO("45-75",new string[]{"basicLv2","basicLv3","basicLv3"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"flyingLv2","flyingLv2","flyingLv3"},"sides",bFSpd[2],"10-10","inward","right","240-380"),
				new SVO("30-60",new string[]{"basicLv2","basicLv3","basicLv3"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("45-75",new string[]{"flyingLv2","flyingLv2","flyingLv3"},"sides",bFSpd[2],"10-10","inward","left","240-380")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"basicLv2","basicLv3","basicLv3"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"flyingLv2","flyingLv2","flyingLv3"},"sides",bFSpd[2],"10-10","inward","right","240-380"),
				new SVO("45-75",new string[]{"flyingLv2","flyingLv2","flyingLv3"},"sides",bFSpd[2],"10-10","inward","left","240-380")
			}
		};
		// Wave 9 takes spawnSpanArray[9].
		step1.Add(new BC(s1,spawnSpanArray[9]));

		// Wave 10 leaves basicLv3 alone in the ground pool. The side pool is an even {flyingLv2,
		// flyingLv3}.
		s1 = new List<List<SVO> >
		{
			new List<SVO>
			{
				new SVO("0-45",new string[]{"basicLv3"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"basicLv3"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("45-75",new string[]{"basicLv3"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"flyingLv2","flyingLv3"},"sides",bFSpd[2],"10-10","inward",string.Empty,"240-380"),
				new SVO("30-60",new string[]{"basicLv3"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("45-75",new string[]{"basicLv3"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"basicLv3"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"flyingLv2","flyingLv3"},"sides",bFSpd[2],"10-10","inward",string.Empty,"240-380"),
				new SVO("45-75",new string[]{"basicLv3"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"basicLv3"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"basicLv3"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("45-75",new string[]{"flyingLv2","flyingLv3"},"sides",bFSpd[2],"10-10","inward",string.Empty,"240-380")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"flyingLv2","flyingLv3"},"sides",bFSpd[2],"10-10","inward","right","240-380"),
				new SVO("30-60",new string[]{"flyingLv2","flyingLv3"},"sides",bFSpd[2],"10-10","inward","left","240-380"),
				new SVO("45-75",new string[]{"basicLv3"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"flyingLv2","flyingLv3"},"sides",bFSpd[2],"10-10","inward","right","240-380"),
				new SVO("30-60",new string[]{"basicLv3"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("45-75",new string[]{"flyingLv2","flyingLv3"},"sides",bFSpd[2],"10-10","inward","left","240-380")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"basicLv3"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"flyingLv2","flyingLv3"},"sides",bFSpd[2],"10-10","inward","right","240-380"),
				new SVO("45-75",new string[]{"flyingLv2","flyingLv3"},"sides",bFSpd[2],"10-10","inward","left","240-380")
			}
		};
		// Wave 10 takes spawnSpanArray[10], the last span added into step5Time.
		step1.Add(new BC(s1,spawnSpanArray[10]));

		// Wave 11 brings in basicLv4 at one slot of four, {basicLv3 ×3, basicLv4}. The side pool
		// is {flyingLv2, flyingLv3, flyingLv3}, two slots of three for flyingLv3.
		s1 = new List<List<SVO> >
		{
			new List<SVO>
			{
				// The "bottom" entries here all carry the four-element pool. Its length does not
				// change the layout, which still has three entries per group.
				new SVO("0-45",new string[]{"basicLv3","basicLv3","basicLv3","basicLv4"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"basicLv3","basicLv3","basicLv3","basicLv4"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("45-75",new string[]{"basicLv3","basicLv3","basicLv3","basicLv4"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"flyingLv2","flyingLv3","flyingLv3"},"sides",bFSpd[2],"10-10","inward",string.Empty,"240-380"),
				new SVO("30-60",new string[]{"basicLv3","basicLv3","basicLv3","basicLv4"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("45-75",new string[]{"basicLv3","basicLv3","basicLv3","basicLv4"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"basicLv3","basicLv3","basicLv3","basicLv4"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"flyingLv2","flyingLv3","flyingLv3"},"sides",bFSpd[2],"10-10","inward",string.Empty,"240-380"),
				new SVO("45-75",new string[]{"basicLv3","basicLv3","basicLv3","basicLv4"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"basicLv3","basicLv3","basicLv3","basicLv4"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"basicLv3","basicLv3","basicLv3","basicLv4"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("45-75",new string[]{"flyingLv2","flyingLv3","flyingLv3"},"sides",bFSpd[2],"10-10","inward",string.Empty,"240-380")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"flyingLv2","flyingLv3","flyingLv3"},"sides",bFSpd[2],"10-10","inward","right","240-380"),
				new SVO("30-60",new string[]{"flyingLv2","flyingLv3","flyingLv3"},"sides",bFSpd[2],"10-10","inward","left","240-380"),
				new SVO("45-75",new string[]{"basicLv3","basicLv3","basicLv3","basicLv4"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"flyingLv2","flyingLv3","flyingLv3"},"sides",bFSpd[2],"10-10","inward","right","240-380"),
				new SVO("30-60",new string[]{"basicLv3","basicLv3","basicLv3","basicLv4"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("45-75",new string[]{"flyingLv2","flyingLv3","flyingLv3"},"sides",bFSpd[2],"10-10","inward","left","240-380")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"basicLv3","basicLv3","basicLv3","basicLv4"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"flyingLv2","flyingLv3","flyingLv3"},"sides",bFSpd[2],"10-10","inward","right","240-380"),
				new SVO("45-75",new string[]{"flyingLv2","flyingLv3","flyingLv3"},"sides",bFSpd[2],"10-10","inward","left","240-380")
			}
		};
		// Wave 11 takes spawnSpanArray[11], the first span in step6Time's group of three.
		step1.Add(new BC(s1,spawnSpanArray[11]));

		// Wave 12 uses ground {basicLv3, basicLv3, basicLv4}. The side pool puts flyingLv3 at
		// three slots of four, {flyingLv2, flyingLv3 ×3}, and this is the last wave that still
		// lists flyingLv2.
		s1 = new List<List<SVO> >
		{
			new List<SVO>
			{
				new SVO("0-45",new string[]{"basicLv3","basicLv3","basicLv4"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("45-75",new string[]{"basicLv3","basicLv3","basicLv4"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("45-75",new string[]{"basicLv3","basicLv3","basicLv4"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"flyingLv2","flyingLv3","flyingLv3","flyingLv3"},"sides",bFSpd[2],"10-10","inward",string.Empty,"240-380"),
				new SVO("30-60",new string[]{"basicLv3","basicLv3","basicLv4"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("45-60",new string[]{"basicLv3","basicLv3","basicLv4"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"basicLv3","basicLv3","basicLv4"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"flyingLv2","flyingLv3","flyingLv3","flyingLv3"},"sides",bFSpd[2],"10-10","inward",string.Empty,"240-380"),
				new SVO("45-75",new string[]{"basicLv3","basicLv3","basicLv4"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"basicLv3","basicLv3","basicLv4"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"basicLv3","basicLv3","basicLv4"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("45-75",new string[]{"flyingLv2","flyingLv3","flyingLv3","flyingLv3"},"sides",bFSpd[2],"10-10","inward",string.Empty,"240-380")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"flyingLv2","flyingLv3","flyingLv3","flyingLv3"},"sides",bFSpd[2],"10-10","inward","right","240-380"),
				new SVO("30-60",new string[]{"flyingLv2","flyingLv3","flyingLv3","flyingLv3"},"sides",bFSpd[2],"10-10","inward","left","240-380"),
				new SVO("45-75",new string[]{"basicLv3","basicLv3","basicLv4"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"flyingLv2","flyingLv3","flyingLv3","flyingLv3"},"sides",bFSpd[2],"10-10","inward","right","240-380"),
				new SVO("30-60",new string[]{"basicLv3","basicLv3","basicLv4"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("45-75",new string[]{"flyingLv2","flyingLv3","flyingLv3","flyingLv3"},"sides",bFSpd[2],"10-10","inward","left","240-380")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"basicLv3","basicLv3","basicLv4"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"flyingLv2","flyingLv3","flyingLv3","flyingLv3"},"sides",bFSpd[2],"10-10","inward","right","240-380"),
				new SVO("45-75",new string[]{"flyingLv2","flyingLv3","flyingLv3","flyingLv3"},"sides",bFSpd[2],"10-10","inward","left","240-380")
			}
		};
		// Wave 12 takes spawnSpanArray[12].
		step1.Add(new BC(s1,spawnSpanArray[12]));

		// Wave 13 evens the ground pool to basicLv3 and basicLv4. The side pool is flyingLv3
		// alone, and this is the last wave to pass bFSpd[2].
		s1 = new List<List<SVO> >
		{
			new List<SVO>
			{
				// The side pool in this wave is the one-element {"flyingLv3"}. All nine "sides"
				// entries of the wave carry it.
				new SVO("0-45",new string[]{"basicLv3","basicLv4"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"basicLv3","basicLv4"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("45-75",new string[]{"basicLv3","basicLv4"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"flyingLv3"},"sides",bFSpd[2],"10-10","inward",string.Empty,"240-380"),
				new SVO("30-60",new string[]{"basicLv3","basicLv4"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("45-75",new string[]{"basicLv3","basicLv4"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"basicLv3","basicLv4"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"flyingLv3"},"sides",bFSpd[2],"10-10","inward",string.Empty,"240-380"),
				new SVO("45-75",new string[]{"basicLv3","basicLv4"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"basicLv3","basicLv4"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"basicLv3","basicLv4"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("45-75",new string[]{"flyingLv3"},"sides",bFSpd[2],"10-10","inward",string.Empty,"240-380")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"flyingLv3"},"sides",bFSpd[2],"10-10","inward","right","240-380"),
				new SVO("30-60",new string[]{"flyingLv3"},"sides",bFSpd[2],"10-10","inward","left","240-380"),
				new SVO("45-75",new string[]{"basicLv3","basicLv4"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"flyingLv3"},"sides",bFSpd[2],"10-10","inward","right","240-380"),
				new SVO("30-60",new string[]{"basicLv3","basicLv4"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("45-75",new string[]{"flyingLv3"},"sides",bFSpd[2],"10-10","inward","left","240-380")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"basicLv3","basicLv4"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"flyingLv3"},"sides",bFSpd[2],"10-10","inward","right","240-380"),
				new SVO("45-75",new string[]{"flyingLv3"},"sides",bFSpd[2],"10-10","inward","left","240-380")
			}
		};
		// Wave 13 takes spawnSpanArray[13], completing step6Time.
		step1.Add(new BC(s1,spawnSpanArray[13]));

		// Wave 14 uses ground {basicLv3, basicLv4, basicLv4}. flyingLv4 enters the side pool at
		// one slot of four, {flyingLv3 ×3, flyingLv4}, and side entries move to bFSpd[3], used
		// through wave 19.
		s1 = new List<List<SVO> >
		{
			new List<SVO>
			{
				// From here the side pool follows the same pattern as the ground names but one
				// step apart. Each flying name enters at one in four, then one in three, one in
				// two and three in four, then stands alone; flyingLv4 does this over waves 14 to
				// 19.
				new SVO("0-45",new string[]{"basicLv3","basicLv4","basicLv4"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"basicLv3","basicLv4","basicLv4"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("45-75",new string[]{"basicLv3","basicLv4","basicLv4"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"flyingLv3","flyingLv3","flyingLv3","flyingLv4"},"sides",bFSpd[3],"10-10","inward",string.Empty,"240-380"),
				new SVO("30-60",new string[]{"basicLv3","basicLv4","basicLv4"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("45-75",new string[]{"basicLv3","basicLv4","basicLv4"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"basicLv3","basicLv4","basicLv4"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"flyingLv3","flyingLv3","flyingLv3","flyingLv4"},"sides",bFSpd[3],"10-10","inward",string.Empty,"240-380"),
				new SVO("45-75",new string[]{"basicLv3","basicLv4","basicLv4"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"basicLv3","basicLv4","basicLv4"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"basicLv3","basicLv4","basicLv4"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("45-75",new string[]{"flyingLv3","flyingLv3","flyingLv3","flyingLv4"},"sides",bFSpd[3],"10-10","inward",string.Empty,"240-380")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"flyingLv3","flyingLv3","flyingLv3","flyingLv4"},"sides",bFSpd[3],"10-10","inward","right","240-380"),
				new SVO("30-60",new string[]{"flyingLv3","flyingLv3","flyingLv3","flyingLv4"},"sides",bFSpd[3],"10-10","inward","left","240-380"),
				new SVO("45-75",new string[]{"basicLv3","basicLv4","basicLv4"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"flyingLv3","flyingLv3","flyingLv3","flyingLv4"},"sides",bFSpd[3],"10-10","inward","right","240-380"),
				new SVO("30-60",new string[]{"basicLv3","basicLv4","basicLv4"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("45-75",new string[]{"flyingLv3","flyingLv3","flyingLv3","flyingLv4"},"sides",bFSpd[3],"10-10","inward","left","240-380")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"basicLv3","basicLv4","basicLv4"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"flyingLv3","flyingLv3","flyingLv3","flyingLv4"},"sides",bFSpd[3],"10-10","inward","right","240-380"),
				new SVO("45-75",new string[]{"flyingLv3","flyingLv3","flyingLv3","flyingLv4"},"sides",bFSpd[3],"10-10","inward","left","240-380")
			}
		};
		// Wave 14 takes spawnSpanArray[14], the first span in step7Time's group.
		step1.Add(new BC(s1,spawnSpanArray[14]));

		// In wave 15, basicLv4 outnumbers basicLv3 in every ground pool. The side pool is
		// {flyingLv3, flyingLv3, flyingLv4}.
		s1 = new List<List<SVO> >
		{
			new List<SVO>
			{
				new SVO("0-45",new string[]{"basicLv3","basicLv4","basicLv4"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"basicLv3","basicLv4","basicLv4","basicLv4"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("45-75",new string[]{"basicLv3","basicLv4","basicLv4","basicLv4"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"flyingLv3","flyingLv3","flyingLv4"},"sides",bFSpd[3],"10-10","inward",string.Empty,"240-380"),
				new SVO("30-60",new string[]{"basicLv3","basicLv4","basicLv4","basicLv4"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("45-75",new string[]{"basicLv3","basicLv4","basicLv4","basicLv4"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"basicLv3","basicLv4","basicLv4","basicLv4"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"flyingLv3","flyingLv3","flyingLv4"},"sides",bFSpd[3],"10-10","inward",string.Empty,"240-380"),
				new SVO("45-75",new string[]{"basicLv3","basicLv4","basicLv4","basicLv4"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"basicLv3","basicLv4","basicLv4","basicLv4"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"basicLv3","basicLv4","basicLv4","basicLv4"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("45-75",new string[]{"flyingLv3","flyingLv3","flyingLv4"},"sides",bFSpd[3],"10-10","inward",string.Empty,"240-380")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"flyingLv3","flyingLv3","flyingLv4"},"sides",bFSpd[3],"10-10","inward","right","240-380"),
				new SVO("30-60",new string[]{"flyingLv3","flyingLv3","flyingLv4"},"sides",bFSpd[3],"10-10","inward","left","240-380"),
				new SVO("45-75",new string[]{"basicLv3","basicLv4","basicLv4","basicLv4"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"flyingLv3","flyingLv3","flyingLv4"},"sides",bFSpd[3],"10-10","inward","right","240-380"),
				new SVO("30-60",new string[]{"basicLv3","basicLv4","basicLv4","basicLv4"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("45-75",new string[]{"flyingLv3","flyingLv3","flyingLv4"},"sides",bFSpd[3],"10-10","inward","left","240-380")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"basicLv3","basicLv4","basicLv4","basicLv4"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"flyingLv3","flyingLv3","flyingLv4"},"sides",bFSpd[3],"10-10","inward","right","240-380"),
				new SVO("45-75",new string[]{"flyingLv3","flyingLv3","flyingLv4"},"sides",bFSpd[3],"10-10","inward","left","240-380")
			}
		};
		// Wave 15 takes spawnSpanArray[15].
		step1.Add(new BC(s1,spawnSpanArray[15]));

		// Wave 16 leaves basicLv4 alone in the ground pool. The side pool is an even {flyingLv3,
		// flyingLv4}.
		s1 = new List<List<SVO> >
		{
			new List<SVO>
			{
				new SVO("0-45",new string[]{"basicLv4"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"basicLv4"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("45-75",new string[]{"basicLv4"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"flyingLv3","flyingLv4"},"sides",bFSpd[3],"10-10","inward",string.Empty,"240-380"),
				new SVO("30-60",new string[]{"basicLv4"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("45-75",new string[]{"basicLv4"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"basicLv4"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"flyingLv3","flyingLv4"},"sides",bFSpd[3],"10-10","inward",string.Empty,"240-380"),
				new SVO("45-75",new string[]{"basicLv4"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"basicLv4"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"basicLv4"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("45-75",new string[]{"flyingLv3","flyingLv4"},"sides",bFSpd[3],"10-10","inward",string.Empty,"240-380")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"flyingLv3","flyingLv4"},"sides",bFSpd[3],"10-10","inward","right","240-380"),
				new SVO("30-60",new string[]{"flyingLv3","flyingLv4"},"sides",bFSpd[3],"10-10","inward","left","240-380"),
				new SVO("45-75",new string[]{"basicLv4"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"flyingLv3","flyingLv4"},"sides",bFSpd[3],"10-10","inward","right","240-380"),
				new SVO("30-60",new string[]{"basicLv4"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("45-75",new string[]{"flyingLv3","flyingLv4"},"sides",bFSpd[3],"10-10","inward","left","240-380")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"basicLv4"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"flyingLv3","flyingLv4"},"sides",bFSpd[3],"10-10","inward","right","240-380"),
				new SVO("45-75",new string[]{"flyingLv3","flyingLv4"},"sides",bFSpd[3],"10-10","inward","left","240-380")
			}
		};
		// Wave 16 takes spawnSpanArray[16], completing step7Time.
		step1.Add(new BC(s1,spawnSpanArray[16]));

		// Wave 17 brings in basicLv5 at one slot of four, {basicLv4 ×3, basicLv5}. The side pool
		// is {flyingLv3, flyingLv4, flyingLv4}.
		s1 = new List<List<SVO> >
		{
			new List<SVO>
			{
				// As in every wave from 1 on, group 0 here holds only ground entries. It is the
				// one group of the seven with no "sides" entry.
				new SVO("0-45",new string[]{"basicLv4","basicLv4","basicLv4","basicLv5"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"basicLv4","basicLv4","basicLv4","basicLv5"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("45-75",new string[]{"basicLv4","basicLv4","basicLv4","basicLv5"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"flyingLv3","flyingLv4","flyingLv4"},"sides",bFSpd[3],"10-10","inward",string.Empty,"240-380"),
				new SVO("30-60",new string[]{"basicLv4","basicLv4","basicLv4","basicLv5"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("45-75",new string[]{"basicLv4","basicLv4","basicLv4","basicLv5"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"basicLv4","basicLv4","basicLv4","basicLv5"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"flyingLv3","flyingLv4","flyingLv4"},"sides",bFSpd[3],"10-10","inward",string.Empty,"240-380"),
				new SVO("45-75",new string[]{"basicLv4","basicLv4","basicLv4","basicLv5"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"basicLv4","basicLv4","basicLv4","basicLv5"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"basicLv4","basicLv4","basicLv4","basicLv5"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("45-75",new string[]{"flyingLv3","flyingLv4","flyingLv4"},"sides",bFSpd[3],"10-10","inward",string.Empty,"240-380")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"flyingLv3","flyingLv4","flyingLv4"},"sides",bFSpd[3],"10-10","inward","right","240-380"),
				new SVO("30-60",new string[]{"flyingLv3","flyingLv4","flyingLv4"},"sides",bFSpd[3],"10-10","inward","left","240-380"),
				new SVO("45-75",new string[]{"basicLv4","basicLv4","basicLv4","basicLv5"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"flyingLv3","flyingLv4","flyingLv4"},"sides",bFSpd[3],"10-10","inward","right","240-380"),
				new SVO("30-60",new string[]{"basicLv4","basicLv4","basicLv4","basicLv5"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("45-75",new string[]{"flyingLv3","flyingLv4","flyingLv4"},"sides",bFSpd[3],"10-10","inward","left","240-380")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"basicLv4","basicLv4","basicLv4","basicLv5"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"flyingLv3","flyingLv4","flyingLv4"},"sides",bFSpd[3],"10-10","inward","right","240-380"),
				new SVO("45-75",new string[]{"flyingLv3","flyingLv4","flyingLv4"},"sides",bFSpd[3],"10-10","inward","left","240-380")
			}
		};
		// Wave 17 takes spawnSpanArray[17], the first span added into step8Time.
		step1.Add(new BC(s1,spawnSpanArray[17]));

		// Wave 18 uses ground {basicLv4, basicLv4, basicLv5}. The side pool has flyingLv4 at three
		// slots of four, {flyingLv3, flyingLv4 ×3}.
		s1 = new List<List<SVO> >
		{
			new List<SVO>
			{
				new SVO("0-45",new string[]{"basicLv4","basicLv4","basicLv5"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"basicLv4","basicLv4","basicLv5"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("45-75",new string[]{"basicLv4","basicLv4","basicLv5"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"flyingLv3","flyingLv4","flyingLv4","flyingLv4"},"sides",bFSpd[3],"10-10","inward",string.Empty,"240-380"),
				new SVO("30-60",new string[]{"basicLv4","basicLv4","basicLv5"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("45-75",new string[]{"basicLv4","basicLv4","basicLv5"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"basicLv4","basicLv4","basicLv5"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"flyingLv3","flyingLv4","flyingLv4","flyingLv4"},"sides",bFSpd[3],"10-10","inward",string.Empty,"240-380"),
				new SVO("45-75",new string[]{"basicLv4","basicLv4","basicLv5"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"basicLv4","basicLv4","basicLv5"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"basicLv4","basicLv4","basicLv5"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("45-75",new string[]{"flyingLv3","flyingLv4","flyingLv4","flyingLv4"},"sides",bFSpd[3],"10-10","inward",string.Empty,"240-380")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"flyingLv3","flyingLv4","flyingLv4","flyingLv4"},"sides",bFSpd[3],"10-10","inward","right","240-380"),
				new SVO("30-60",new string[]{"flyingLv3","flyingLv4","flyingLv4","flyingLv4"},"sides",bFSpd[3],"10-10","inward","left","240-380"),
				new SVO("45-75",new string[]{"basicLv4","basicLv4","basicLv5"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"flyingLv3","flyingLv4","flyingLv4","flyingLv4"},"sides",bFSpd[3],"10-10","inward","right","240-380"),
				new SVO("30-60",new string[]{"basicLv4","basicLv4","basicLv5"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("45-75",new string[]{"flyingLv3","flyingLv4","flyingLv4","flyingLv4"},"sides",bFSpd[3],"10-10","inward","left","240-380")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"basicLv4","basicLv4","basicLv5"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"flyingLv3","flyingLv4","flyingLv4","flyingLv4"},"sides",bFSpd[3],"10-10","inward","right","240-380"),
				new SVO("45-75",new string[]{"flyingLv3","flyingLv4","flyingLv4","flyingLv4"},"sides",bFSpd[3],"10-10","inward","left","240-380")
			}
		};
		// Wave 18 takes spawnSpanArray[18].
		step1.Add(new BC(s1,spawnSpanArray[18]));

		// Wave 19 evens the ground pool to basicLv4 and basicLv5. The side pool is flyingLv4
		// alone, and this is the last wave to pass bFSpd[3].
		s1 = new List<List<SVO> >
		{
			new List<SVO>
			{
				new SVO("0-45",new string[]{"basicLv4","basicLv5"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"basicLv4","basicLv5"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("45-75",new string[]{"basicLv4","basicLv5"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"flyingLv4"},"sides",bFSpd[3],"10-10","inward",string.Empty,"240-380"),
				new SVO("30-60",new string[]{"basicLv4","basicLv5"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("45-75",new string[]{"basicLv4","basicLv5"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"basicLv4","basicLv5"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"flyingLv4"},"sides",bFSpd[3],"10-10","inward",string.Empty,"240-380"),
				new SVO("45-75",new string[]{"basicLv4","basicLv5"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"basicLv4","basicLv5"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"basicLv4","basicLv5"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("45-75",new string[]{"flyingLv4"},"sides",bFSpd[3],"10-10","inward",string.Empty,"240-380")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"flyingLv4"},"sides",bFSpd[3],"10-10","inward","right","240-380"),
				new SVO("30-60",new string[]{"flyingLv4"},"sides",bFSpd[3],"10-10","inward","left","240-380"),
				new SVO("45-75",new string[]{"basicLv4","basicLv5"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"flyingLv4"},"sides",bFSpd[3],"10-10","inward","right","240-380"),
				new SVO("30-60",new string[]{"basicLv4","basicLv5"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("45-75",new string[]{"flyingLv4"},"sides",bFSpd[3],"10-10","inward","left","240-380")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"basicLv4","basicLv5"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"flyingLv4"},"sides",bFSpd[3],"10-10","inward","right","240-380"),
				new SVO("45-75",new string[]{"flyingLv4"},"sides",bFSpd[3],"10-10","inward","left","240-380")
			}
		};
		// Wave 19 takes spawnSpanArray[19], completing step8Time.
		step1.Add(new BC(s1,spawnSpanArray[19]));

		// Wave 20 uses ground {basicLv4, basicLv5, basicLv5}. flyingLv5 enters at one slot of
		// four, {flyingLv4 ×3, flyingLv5}, and side entries switch to bFSpd[4], which holds
		// through wave 25.
		s1 = new List<List<SVO> >
		{
			new List<SVO>
			{
				new SVO("0-45",new string[]{"basicLv4","basicLv5","basicLv5"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"basicLv4","basicLv5","basicLv5"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("45-75",new string[]{"basicLv4","basicLv5","basicLv5"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"flyingLv4","flyingLv4","flyingLv4","flyingLv5"},"sides",bFSpd[4],"10-10","inward",string.Empty,"240-380"),
				new SVO("30-60",new string[]{"basicLv4","basicLv5","basicLv5"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("45-75",new string[]{"basicLv4","basicLv5","basicLv5"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"basicLv4","basicLv5","basicLv5"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"flyingLv4","flyingLv4","flyingLv4","flyingLv5"},"sides",bFSpd[4],"10-10","inward",string.Empty,"240-380"),
				new SVO("45-75",new string[]{"basicLv4","basicLv5","basicLv5"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"basicLv4","basicLv5","basicLv5"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"basicLv4","basicLv5","basicLv5"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("45-75",new string[]{"flyingLv4","flyingLv4","flyingLv4","flyingLv5"},"sides",bFSpd[4],"10-10","inward",string.Empty,"240-380")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"flyingLv4","flyingLv4","flyingLv4","flyingLv5"},"sides",bFSpd[4],"10-10","inward","right","240-380"),
				new SVO("30-60",new string[]{"flyingLv4","flyingLv4","flyingLv4","flyingLv5"},"sides",bFSpd[4],"10-10","inward","left","240-380"),
				new SVO("45-75",new string[]{"basicLv4","basicLv5","basicLv5"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"flyingLv4","flyingLv4","flyingLv4","flyingLv5"},"sides",bFSpd[4],"10-10","inward","right","240-380"),
				new SVO("30-60",new string[]{"basicLv4","basicLv5","basicLv5"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("45-75",new string[]{"flyingLv4","flyingLv4","flyingLv4","flyingLv5"},"sides",bFSpd[4],"10-10","inward","left","240-380")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"basicLv4","basicLv5","basicLv5"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"flyingLv4","flyingLv4","flyingLv4","flyingLv5"},"sides",bFSpd[4],"10-10","inward","right","240-380"),
				new SVO("45-75",new string[]{"flyingLv4","flyingLv4","flyingLv4","flyingLv5"},"sides",bFSpd[4],"10-10","inward","left","240-380")
			}
		};
		// Wave 20 takes spawnSpanArray[20], the first span of step9Time's group.
		step1.Add(new BC(s1,spawnSpanArray[20]));

		// Wave 21 puts basicLv5 at three slots of four, {basicLv4, basicLv5 ×3}. The side pool is
		// {flyingLv4, flyingLv4, flyingLv5}.
		s1 = new List<List<SVO> >
		{
			new List<SVO>
			{
				new SVO("0-45",new string[]{"basicLv4","basicLv5","basicLv5","basicLv5"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"basicLv4","basicLv5","basicLv5","basicLv5"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("45-75",new string[]{"basicLv4","basicLv5","basicLv5","basicLv5"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"flyingLv4","flyingLv4","flyingLv5"},"sides",bFSpd[4],"10-10","inward",string.Empty,"240-380"),
				new SVO("30-60",new string[]{"basicLv4","basicLv5","basicLv5","basicLv5"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("45-75",new string[]{"basicLv4","basicLv5","basicLv5","basicLv5"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"basicLv4","basicLv5","basicLv5","basicLv5"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"flyingLv4","flyingLv4","flyingLv5"},"sides",bFSpd[4],"10-10","inward",string.Empty,"240-380"),
				new SVO("45-75",new string[]{"basicLv4","basicLv5","basicLv5","basicLv5"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"basicLv4","basicLv5","basicLv5","basicLv5"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"basicLv4","basicLv5","basicLv5","basicLv5"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("45-75",new string[]{"flyingLv4","flyingLv4","flyingLv5"},"sides",bFSpd[4],"10-10","inward",string.Empty,"240-380")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"flyingLv4","flyingLv4","flyingLv5"},"sides",bFSpd[4],"10-10","inward","right","240-380"),
				new SVO("30-60",new string[]{"flyingLv4","flyingLv4","flyingLv5"},"sides",bFSpd[4],"10-10","inward","left","240-380"),
				new SVO("45-75",new string[]{"basicLv4","basicLv5","basicLv5","basicLv5"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"flyingLv4","flyingLv4","flyingLv5"},"sides",bFSpd[4],"10-10","inward","right","240-380"),
				new SVO("30-60",new string[]{"basicLv4","basicLv5","basicLv5","basicLv5"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("45-75",new string[]{"flyingLv4","flyingLv4","flyingLv5"},"sides",bFSpd[4],"10-10","inward","left","240-380")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"basicLv4","basicLv5","basicLv5","basicLv5"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"flyingLv4","flyingLv4","flyingLv5"},"sides",bFSpd[4],"10-10","inward","right","240-380"),
				new SVO("45-75",new string[]{"flyingLv4","flyingLv4","flyingLv5"},"sides",bFSpd[4],"10-10","inward","left","240-380")
			}
		};
		// Wave 21 takes spawnSpanArray[21].
		step1.Add(new BC(s1,spawnSpanArray[21]));

		// Wave 22 leaves basicLv5 alone in the ground pool. The side pool is an even {flyingLv4,
		// flyingLv5}.
		s1 = new List<List<SVO> >
		{
			new List<SVO>
			{
				new SVO("0-45",new string[]{"basicLv5"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"basicLv5"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("45-75",new string[]{"basicLv5"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"flyingLv4","flyingLv5"},"sides",bFSpd[4],"10-10","inward",string.Empty,"240-380"),
				new SVO("30-60",new string[]{"basicLv5"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("45-75",new string[]{"basicLv5"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"basicLv5"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"flyingLv4","flyingLv5"},"sides",bFSpd[4],"10-10","inward",string.Empty,"240-380"),
				new SVO("45-75",new string[]{"basicLv5"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"basicLv5"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"basicLv5"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("45-75",new string[]{"flyingLv4","flyingLv5"},"sides",bFSpd[4],"10-10","inward",string.Empty,"240-380")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"flyingLv4","flyingLv5"},"sides",bFSpd[4],"10-10","inward","right","240-380"),
				new SVO("30-60",new string[]{"flyingLv4","flyingLv5"},"sides",bFSpd[4],"10-10","inward","left","240-380"),
				new SVO("45-75",new string[]{"basicLv5"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"flyingLv4","flyingLv5"},"sides",bFSpd[4],"10-10","inward","right","240-380"),
				new SVO("30-60",new string[]{"basicLv5"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("45-75",new string[]{"flyingLv4","flyingLv5"},"sides",bFSpd[4],"10-10","inward","left","240-380")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"basicLv5"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"flyingLv4","flyingLv5"},"sides",bFSpd[4],"10-10","inward","right","240-380"),
				new SVO("45-75",new string[]{"flyingLv4","flyingLv5"},"sides",bFSpd[4],"10-10","inward","left","240-380")
			}
		};
		// Wave 22 takes spawnSpanArray[22], completing step9Time.
		step1.Add(new BC(s1,spawnSpanArray[22]));

		// Wave 23 brings in basicLv6 at one slot of four, {basicLv5 ×3, basicLv6}. The side pool
		// is {flyingLv4, flyingLv5, flyingLv5}.
		s1 = new List<List<SVO> >
		{
			new List<SVO>
			{
				new SVO("0-45",new string[]{"basicLv5","basicLv5","basicLv5","basicLv6"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"basicLv5","basicLv5","basicLv5","basicLv6"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("45-75",new string[]{"basicLv5","basicLv5","basicLv5","basicLv6"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"flyingLv4","flyingLv5","flyingLv5"},"sides",bFSpd[4],"10-10","inward",string.Empty,"240-380"),
				new SVO("30-60",new string[]{"basicLv5","basicLv5","basicLv5","basicLv6"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("45-75",new string[]{"basicLv5","basicLv5","basicLv5","basicLv6"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"basicLv5","basicLv5","basicLv5","basicLv6"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"flyingLv4","flyingLv5","flyingLv5"},"sides",bFSpd[4],"10-10","inward",string.Empty,"240-380"),
				new SVO("45-75",new string[]{"basicLv5","basicLv5","basicLv5","basicLv6"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"basicLv5","basicLv5","basicLv5","basicLv6"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"basicLv5","basicLv5","basicLv5","basicLv6"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("45-75",new string[]{"flyingLv4","flyingLv5","flyingLv5"},"sides",bFSpd[4],"10-10","inward",string.Empty,"240-380")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"flyingLv4","flyingLv5","flyingLv5"},"sides",bFSpd[4],"10-10","inward","right","240-380"),
				new SVO("30-60",new string[]{"flyingLv4","flyingLv5","flyingLv5"},"sides",bFSpd[4],"10-10","inward","left","240-380"),
				new SVO("45-75",new string[]{"basicLv5","basicLv5","basicLv5","basicLv6"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"flyingLv4","flyingLv5","flyingLv5"},"sides",bFSpd[4],"10-10","inward","right","240-380"),
				new SVO("30-60",new string[]{"basicLv5","basicLv5","basicLv5","basicLv6"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("45-75",new string[]{"flyingLv4","flyingLv5","flyingLv5"},"sides",bFSpd[4],"10-10","inward","left","240-380")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"basicLv5","basicLv5","basicLv5","basicLv6"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"flyingLv4","flyingLv5","flyingLv5"},"sides",bFSpd[4],"10-10","inward","right","240-380"),
				new SVO("45-75",new string[]{"flyingLv4","flyingLv5","flyingLv5"},"sides",bFSpd[4],"10-10","inward","left","240-380")
			}
		};
		// Wave 23 takes spawnSpanArray[23], the first span added into step10Time.
		step1.Add(new BC(s1,spawnSpanArray[23]));

		// Wave 24 uses ground {basicLv5, basicLv5, basicLv6}. The side pool has flyingLv5 at three
		// slots of four, {flyingLv4, flyingLv5 ×3}, the last wave to list flyingLv4.
		s1 = new List<List<SVO> >
		{
			new List<SVO>
			{
				new SVO("0-45",new string[]{"basicLv5","basicLv5","basicLv6"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"basicLv5","basicLv5","basicLv6"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("0-45",new string[]{"basicLv5","basicLv5","basicLv6"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"flyingLv4","flyingLv5","flyingLv5","flyingLv5"},"sides",bFSpd[4],"10-10","inward",string.Empty,"240-380"),
				new SVO("30-60",new string[]{"basicLv5","basicLv5","basicLv6"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("45-75",new string[]{"basicLv5","basicLv5","basicLv6"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"basicLv5","basicLv5","basicLv6"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"flyingLv4","flyingLv5","flyingLv5","flyingLv5"},"sides",bFSpd[4],"10-10","inward",string.Empty,"240-380"),
				new SVO("45-75",new string[]{"basicLv5","basicLv5","basicLv6"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"basicLv5","basicLv5","basicLv6"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"basicLv5","basicLv5","basicLv6"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("45-75",new string[]{"flyingLv4","flyingLv5","flyingLv5","flyingLv5"},"sides",bFSpd[4],"10-10","inward",string.Empty,"240-380")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"flyingLv4","flyingLv5","flyingLv5","flyingLv5"},"sides",bFSpd[4],"10-10","inward","right","240-380"),
				new SVO("30-60",new string[]{"flyingLv4","flyingLv5","flyingLv5","flyingLv5"},"sides",bFSpd[4],"10-10","inward","left","240-380"),
				new SVO("45-75",new string[]{"basicLv5","basicLv5","basicLv6"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"flyingLv4","flyingLv5","flyingLv5","flyingLv5"},"sides",bFSpd[4],"10-10","inward","right","240-380"),
				new SVO("30-60",new string[]{"basicLv5","basicLv5","basicLv6"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("45-75",new string[]{"flyingLv4","flyingLv5","flyingLv5","flyingLv5"},"sides",bFSpd[4],"10-10","inward","left","240-380")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"basicLv5","basicLv5","basicLv6"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"flyingLv4","flyingLv5","flyingLv5","flyingLv5"},"sides",bFSpd[4],"10-10","inward","right","240-380"),
				new SVO("45-75",new string[]{"flyingLv4","flyingLv5","flyingLv5","flyingLv5"},"sides",bFSpd[4],"10-10","inward","left","240-380")
			}
		};
		// Wave 24 takes spawnSpanArray[24].
		step1.Add(new BC(s1,spawnSpanArray[24]));

		// Wave 25 evens the ground pool to basicLv5 and basicLv6. The side pool is flyingLv5
		// alone, and this is the last wave to pass bFSpd[4].
		s1 = new List<List<SVO> >
		{
			new List<SVO>
			{
				new SVO("0-45",new string[]{"basicLv5","basicLv6"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"basicLv5","basicLv6"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("45-75",new string[]{"basicLv5","basicLv6"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"flyingLv5"},"sides",bFSpd[4],"10-10","inward",string.Empty,"240-380"),
				new SVO("30-60",new string[]{"basicLv5","basicLv6"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("45-75",new string[]{"basicLv5","basicLv6"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"basicLv5","basicLv6"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"flyingLv5"},"sides",bFSpd[4],"10-10","inward",string.Empty,"240-380"),
				new SVO("45-75",new string[]{"basicLv5","basicLv6"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"basicLv5","basicLv6"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"basicLv5","basicLv6"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("45-75",new string[]{"flyingLv5"},"sides",bFSpd[4],"10-10","inward",string.Empty,"240-380")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"flyingLv5"},"sides",bFSpd[4],"10-10","inward","right","240-380"),
				new SVO("30-60",new string[]{"flyingLv5"},"sides",bFSpd[4],"10-10","inward","left","240-380"),
				new SVO("45-75",new string[]{"basicLv5","basicLv6"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"flyingLv5"},"sides",bFSpd[4],"10-10","inward","right","240-380"),
				new SVO("30-60",new string[]{"basicLv5","basicLv6"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("45-75",new string[]{"flyingLv5"},"sides",bFSpd[4],"10-10","inward","left","240-380")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"basicLv5","basicLv6"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"flyingLv5"},"sides",bFSpd[4],"10-10","inward","right","240-380"),
				new SVO("45-75",new string[]{"flyingLv5"},"sides",bFSpd[4],"10-10","inward","left","240-380")
			}
		};
		// Wave 25 takes spawnSpanArray[25], completing step10Time.
		step1.Add(new BC(s1,spawnSpanArray[25]));

		// Wave 26 uses ground {basicLv5, basicLv6, basicLv6}. flyingLv6 enters at one slot of
		// four, {flyingLv5 ×3, flyingLv6}, and side entries move to bFSpd[5], the highest bFSpd
		// index this method reads. It is also the last wave built around 0-45, 30-60 and 45-75.
		s1 = new List<List<SVO> >
		{
			new List<SVO>
			{
				// bFSpd[5] first appears in this wave. A bFSpd with fewer than six elements fails
				// here at the latest, before any field of the level is assigned.
				new SVO("0-45",new string[]{"basicLv5","basicLv6","basicLv6"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"basicLv5","basicLv6","basicLv6"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("45-75",new string[]{"basicLv5","basicLv6","basicLv6"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"flyingLv5","flyingLv5","flyingLv5","flyingLv6"},"sides",bFSpd[5],"10-10","inward",string.Empty,"240-380"),
				new SVO("30-60",new string[]{"basicLv5","basicLv6","basicLv6"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("45-75",new string[]{"basicLv5","basicLv6","basicLv6"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"basicLv5","basicLv6","basicLv6"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"flyingLv5","flyingLv5","flyingLv5","flyingLv6"},"sides",bFSpd[5],"10-10","inward",string.Empty,"240-380"),
				new SVO("45-75",new string[]{"basicLv5","basicLv6","basicLv6"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"basicLv5","basicLv6","basicLv6"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"basicLv5","basicLv6","basicLv6"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("45-75",new string[]{"flyingLv5","flyingLv5","flyingLv5","flyingLv6"},"sides",bFSpd[5],"10-10","inward",string.Empty,"240-380")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"flyingLv5","flyingLv5","flyingLv5","flyingLv6"},"sides",bFSpd[5],"10-10","inward","right","240-380"),
				new SVO("30-60",new string[]{"flyingLv5","flyingLv5","flyingLv5","flyingLv6"},"sides",bFSpd[5],"10-10","inward","left","240-380"),
				new SVO("45-75",new string[]{"basicLv5","basicLv6","basicLv6"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"flyingLv5","flyingLv5","flyingLv5","flyingLv6"},"sides",bFSpd[5],"10-10","inward","right","240-380"),
				new SVO("30-60",new string[]{"basicLv5","basicLv6","basicLv6"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("45-75",new string[]{"flyingLv5","flyingLv5","flyingLv5","flyingLv6"},"sides",bFSpd[5],"10-10","inward","left","240-380")
			},
			new List<SVO>
			{
				new SVO("0-45",new string[]{"basicLv5","basicLv6","basicLv6"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-60",new string[]{"flyingLv5","flyingLv5","flyingLv5","flyingLv6"},"sides",bFSpd[5],"10-10","inward","right","240-380"),
				new SVO("45-75",new string[]{"flyingLv5","flyingLv5","flyingLv5","flyingLv6"},"sides",bFSpd[5],"10-10","inward","left","240-380")
			}
		};
		// Wave 26 takes spawnSpanArray[26], the first of the four spans totalTime adds.
		step1.Add(new BC(s1,spawnSpanArray[26]));

		// Wave 27 widens the positions to "0-60", "30-90" and "60-120". Each pair spans 60 and
		// starts 30 after the one before, exactly double the 30-wide, 15-apart pairs of waves 1 to
		// 8. The ground pool has basicLv6 at three slots of four, and the side pool is {flyingLv5,
		// flyingLv5, flyingLv6}.
		s1 = new List<List<SVO> >
		{
			new List<SVO>
			{
				// With these pairs the range from lowest first number to highest second number is
				// 0–120. That is twice the 0–60 of waves 1 to 8.
				new SVO("0-60",new string[]{"basicLv5","basicLv6","basicLv6","basicLv6"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-90",new string[]{"basicLv5","basicLv6","basicLv6","basicLv6"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("60-120",new string[]{"basicLv5","basicLv6","basicLv6","basicLv6"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-60",new string[]{"flyingLv5","flyingLv5","flyingLv6"},"sides",bFSpd[5],"10-10","inward",string.Empty,"240-380"),
				new SVO("30-90",new string[]{"basicLv5","basicLv6","basicLv6","basicLv6"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("60-120",new string[]{"basicLv5","basicLv6","basicLv6","basicLv6"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-60",new string[]{"basicLv5","basicLv6","basicLv6","basicLv6"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-90",new string[]{"flyingLv5","flyingLv5","flyingLv6"},"sides",bFSpd[5],"10-10","inward",string.Empty,"240-380"),
				new SVO("60-120",new string[]{"basicLv5","basicLv6","basicLv6","basicLv6"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-60",new string[]{"basicLv5","basicLv6","basicLv6","basicLv6"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-90",new string[]{"basicLv5","basicLv6","basicLv6","basicLv6"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("60-120",new string[]{"flyingLv5","flyingLv5","flyingLv6"},"sides",bFSpd[5],"10-10","inward",string.Empty,"240-380")
			},
			new List<SVO>
			{
				new SVO("0-60",new string[]{"flyingLv5","flyingLv5","flyingLv6"},"sides",bFSpd[5],"10-10","inward","right","240-380"),
				new SVO("30-90",new string[]{"flyingLv5","flyingLv5","flyingLv6"},"sides",bFSpd[5],"10-10","inward","left","240-380"),
				new SVO("60-120",new string[]{"basicLv5","basicLv6","basicLv6","basicLv6"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-60",new string[]{"flyingLv5","flyingLv5","flyingLv6"},"sides",bFSpd[5],"10-10","inward","right","240-380"),
				new SVO("30-90",new string[]{"basicLv5","basicLv6","basicLv6","basicLv6"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("60-120",new string[]{"flyingLv5","flyingLv5","flyingLv6"},"sides",bFSpd[5],"10-10","inward","left","240-380")
			},
			new List<SVO>
			{
				new SVO("0-60",new string[]{"basicLv5","basicLv6","basicLv6","basicLv6"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-90",new string[]{"flyingLv5","flyingLv5","flyingLv6"},"sides",bFSpd[5],"10-10","inward","right","240-380"),
				new SVO("60-120",new string[]{"flyingLv5","flyingLv5","flyingLv6"},"sides",bFSpd[5],"10-10","inward","left","240-380")
			}
		};
		// Wave 27 takes spawnSpanArray[27].
		step1.Add(new BC(s1,spawnSpanArray[27]));

		// Wave 28 leaves basicLv6 alone in the ground pool. The side pool is an even {flyingLv5,
		// flyingLv6}.
		s1 = new List<List<SVO> >
		{
			new List<SVO>
			{
				new SVO("0-60",new string[]{"basicLv6"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-90",new string[]{"basicLv6"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("60-120",new string[]{"basicLv6"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-60",new string[]{"flyingLv5","flyingLv6"},"sides",bFSpd[5],"10-10","inward",string.Empty,"240-380"),
				new SVO("30-90",new string[]{"basicLv6"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("60-120",new string[]{"basicLv6"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-60",new string[]{"basicLv6"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-90",new string[]{"flyingLv5","flyingLv6"},"sides",bFSpd[5],"10-10","inward",string.Empty,"240-380"),
				new SVO("60-120",new string[]{"basicLv6"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-60",new string[]{"basicLv6"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-90",new string[]{"basicLv6"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("60-120",new string[]{"flyingLv5","flyingLv6"},"sides",bFSpd[5],"10-10","inward",string.Empty,"240-380")
			},
			new List<SVO>
			{
				new SVO("0-60",new string[]{"flyingLv5","flyingLv6"},"sides",bFSpd[5],"10-10","inward","right","240-380"),
				new SVO("30-90",new string[]{"flyingLv5","flyingLv6"},"sides",bFSpd[5],"10-10","inward","left","240-380"),
				new SVO("60-120",new string[]{"basicLv6"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-60",new string[]{"flyingLv5","flyingLv6"},"sides",bFSpd[5],"10-10","inward","right","240-380"),
				new SVO("30-90",new string[]{"basicLv6"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("60-120",new string[]{"flyingLv5","flyingLv6"},"sides",bFSpd[5],"10-10","inward","left","240-380")
			},
			new List<SVO>
			{
				new SVO("0-60",new string[]{"basicLv6"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-90",new string[]{"flyingLv5","flyingLv6"},"sides",bFSpd[5],"10-10","inward","right","240-380"),
				new SVO("60-120",new string[]{"flyingLv5","flyingLv6"},"sides",bFSpd[5],"10-10","inward","left","240-380")
			}
		};
		// Wave 28 takes spawnSpanArray[28].
		step1.Add(new BC(s1,spawnSpanArray[28]));

		// Wave 29 narrows the side pool to flyingLv6 alone. The ground pool stays basicLv6 alone,
		// the same as wave 28, so it is the only pool in step1 that does not change between the
		// last two waves.
		s1 = new List<List<SVO> >
		{
			new List<SVO>
			{
				new SVO("0-60",new string[]{"basicLv6"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-90",new string[]{"basicLv6"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("0-60",new string[]{"basicLv6"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-60",new string[]{"flyingLv6"},"sides",bFSpd[5],"10-10","inward",string.Empty,"240-380"),
				new SVO("30-90",new string[]{"basicLv6"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("60-120",new string[]{"basicLv6"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-60",new string[]{"basicLv6"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-90",new string[]{"flyingLv6"},"sides",bFSpd[5],"10-10","inward",string.Empty,"240-380"),
				new SVO("60-120",new string[]{"basicLv6"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-60",new string[]{"basicLv6"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-90",new string[]{"basicLv6"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("60-120",new string[]{"flyingLv6"},"sides",bFSpd[5],"10-10","inward",string.Empty,"240-380")
			},
			new List<SVO>
			{
				new SVO("0-60",new string[]{"flyingLv6"},"sides",bFSpd[5],"10-10","inward","right","240-380"),
				new SVO("30-90",new string[]{"flyingLv6"},"sides",bFSpd[5],"10-10","inward","left","240-380"),
				new SVO("60-120",new string[]{"basicLv6"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("0-60",new string[]{"flyingLv6"},"sides",bFSpd[5],"10-10","inward","right","240-380"),
				new SVO("30-90",new string[]{"basicLv6"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("60-120",new string[]{"flyingLv6"},"sides",bFSpd[5],"10-10","inward","left","240-380")
			},
			new List<SVO>
			{
				new SVO("0-60",new string[]{"basicLv6"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("30-90",new string[]{"flyingLv6"},"sides",bFSpd[5],"10-10","inward","right","240-380"),
				new SVO("60-120",new string[]{"flyingLv6"},"sides","6-9","1-10","inward","left","240-380")
			}
		};
		// Adds the thirtieth and last regular wave, with spawnSpanArray[29], the highest span
		// index read here. A shorter array fails at the first Add whose index is past its end,
		// before any field of the level is written.
		step1.Add(new BC(s1,spawnSpanArray[29]));


		//THREATENING STEPS
		List<BC> stepThreatening0 = new List<BC>();

		// Wave 0 here holds one group with a single spikeBallLv1 entry. It passes the same six
		// trailing values as step1's ground entries, but its pair "90-135" has larger numbers than
		// any pair in step1.
		s1 = new List<List<SVO> >
		{
			new List<SVO>
			{
				// Threatening groups hold one or two entries, against three or four in step1. The
				// outer lists here have between one and six groups.
				new SVO("90-135",new string[]{"spikeBallLv1"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			}
		};
		// Pairs threatening wave 0 with spawnSpanArray[0], the same element as step1's wave 0.
		// Entry i of this list keeps the same index as entry i of step1.
		stepThreatening0.Add(new BC(s1,spawnSpanArray[0]));

		// Wave 1 repeats spikeBallLv1 with the lower pair "68-101". In this list a name often
		// first appears with a pair starting at 135 or above, and in a later wave with one
		// starting at 101 or below. spikeBallLv1 goes from "90-135" to "68-101".
		s1 = new List<List<SVO> >
		{
			new List<SVO>
			{
				new SVO("68-101",new string[]{"spikeBallLv1"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			}
		};
		// Wave 1 takes spawnSpanArray[1], the same span as step1's wave 1.
		stepThreatening0.Add(new BC(s1,spawnSpanArray[1]));

		// Wave 2 has three groups. The first is a lone spikeBallLv1 at "68-101". The other two are
		// identical and pair spikeBallLv1 ("90-135") with shooterLv1 ("135-180"). Listing the same
		// group twice gives it two of the three places in the outer list.
		s1 = new List<List<SVO> >
		{
			new List<SVO>
			{
				// shooterLv1 entries differ from ground entries only in the fourth and fifth
				// slots, "18-20" and "veryLightAngle" where those pass "aver" and "lightAngle".
				new SVO("68-101",new string[]{"spikeBallLv1"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("90-135",new string[]{"spikeBallLv1"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("135-180",new string[]{"shooterLv1"},"bottom","18-20","veryLightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("90-135",new string[]{"spikeBallLv1"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("135-180",new string[]{"shooterLv1"},"bottom","18-20","veryLightAngle","random",string.Empty,"auto")
			}
		};
		// Wave 2 takes spawnSpanArray[2].
		stepThreatening0.Add(new BC(s1,spawnSpanArray[2]));

		// Wave 3 lists one group twice, a single shooterLv1 at "101-135".
		s1 = new List<List<SVO> >
		{
			new List<SVO>
			{
				new SVO("101-135",new string[]{"shooterLv1"},"bottom","18-20","veryLightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("101-135",new string[]{"shooterLv1"},"bottom","18-20","veryLightAngle","random",string.Empty,"auto")
			}
		};
		// Wave 3 takes spawnSpanArray[3].
		stepThreatening0.Add(new BC(s1,spawnSpanArray[3]));

		// Wave 4 has four one-entry groups. Two are shooterLv1 at "101-135" and two are
		// flyingSpikeLv1 at "135-180", so each name fills half the groups. flyingSpikeLv1 passes
		// the same trailing values as a ground entry.
		s1 = new List<List<SVO> >
		{
			new List<SVO>
			{
				new SVO("101-135",new string[]{"shooterLv1"},"bottom","18-20","veryLightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("101-135",new string[]{"shooterLv1"},"bottom","18-20","veryLightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("135-180",new string[]{"flyingSpikeLv1"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("135-180",new string[]{"flyingSpikeLv1"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			}
		};
		// Wave 4 takes spawnSpanArray[4].
		stepThreatening0.Add(new BC(s1,spawnSpanArray[4]));

		// Wave 5 is flyingSpikeLv1 alone at "101-135".
		s1 = new List<List<SVO> >
		{
			new List<SVO>
			{
				new SVO("101-135",new string[]{"flyingSpikeLv1"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			}
		};
		// Wave 5 takes spawnSpanArray[5].
		stepThreatening0.Add(new BC(s1,spawnSpanArray[5]));

		// Wave 6 has flyingSpikeLv1 at "75-101" plus two copies of a sideShooterLv1 group.
		// sideShooterLv1 is the first name in this file to pass "corners" as its third argument,
		// with "20-30" and "almostNullAngle" in the next two slots.
		s1 = new List<List<SVO> >
		{
			new List<SVO>
			{
				new SVO("75-101",new string[]{"flyingSpikeLv1"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("150-205",new string[]{"sideShooterLv1"},"corners","20-30","almostNullAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("150-205",new string[]{"sideShooterLv1"},"corners","20-30","almostNullAngle","random",string.Empty,"auto")
			}
		};
		// Wave 6 takes spawnSpanArray[6].
		stepThreatening0.Add(new BC(s1,spawnSpanArray[6]));

		// Wave 7 puts spikeBallLv2 in both groups. The first group also holds sideShooterLv1, now
		// at "113-154" instead of wave 6's "150-205".
		s1 = new List<List<SVO> >
		{
			new List<SVO>
			{
				new SVO("90-135",new string[]{"spikeBallLv2"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("113-154",new string[]{"sideShooterLv1"},"corners","20-30","almostNullAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("68-101",new string[]{"spikeBallLv2"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			}
		};
		// Wave 7 takes spawnSpanArray[7].
		stepThreatening0.Add(new BC(s1,spawnSpanArray[7]));

		// Wave 8 has six groups, the most of any threatening wave. Two hold a lone spikeBallLv2 at
		// "68-101", two a lone shooterLv2 at "135-180", and two combine spikeBallLv2 ("90-135")
		// with shooterLv2 ("135-180").
		s1 = new List<List<SVO> >
		{
			new List<SVO>
			{
				new SVO("68-101",new string[]{"spikeBallLv2"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("68-101",new string[]{"spikeBallLv2"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("135-180",new string[]{"shooterLv2"},"bottom","18-20","veryLightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("135-180",new string[]{"shooterLv2"},"bottom","18-20","veryLightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("90-135",new string[]{"spikeBallLv2"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("135-180",new string[]{"shooterLv2"},"bottom","18-20","veryLightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("90-135",new string[]{"spikeBallLv2"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("135-180",new string[]{"shooterLv2"},"bottom","18-20","veryLightAngle","random",string.Empty,"auto")
			}
		};
		// Wave 8 takes spawnSpanArray[8].
		stepThreatening0.Add(new BC(s1,spawnSpanArray[8]));

		// Wave 9 has two shooterLv2 groups and two snakeLv1 groups. snakeLv1 passes "sides",
		// "low", "lightAngle", "random", string.Empty and "392-552". It shares the "sides" third
		// argument with step1's flying entries but none of their other trailing values.
		s1 = new List<List<SVO> >
		{
			new List<SVO>
			{
				new SVO("101-135",new string[]{"shooterLv2"},"bottom","18-20","veryLightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("101-135",new string[]{"shooterLv2"},"bottom","18-20","veryLightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("150-205",new string[]{"snakeLv1"},"sides","low","lightAngle","random",string.Empty,"392-552")
			},
			new List<SVO>
			{
				new SVO("150-205",new string[]{"snakeLv1"},"sides","low","lightAngle","random",string.Empty,"392-552")
			}
		};
		// Wave 9 takes spawnSpanArray[9].
		stepThreatening0.Add(new BC(s1,spawnSpanArray[9]));

		// Wave 10 is a single snakeLv1 at "113-154".
		s1 = new List<List<SVO> >
		{
			new List<SVO>
			{
				new SVO("113-154",new string[]{"snakeLv1"},"sides","low","lightAngle","random",string.Empty,"392-552")
			}
		};
		// Wave 10 takes spawnSpanArray[10].
		stepThreatening0.Add(new BC(s1,spawnSpanArray[10]));

		// Wave 11 has snakeLv1 at "85-116" and two identical flyingSpikeLv2 groups at "135-180".
		s1 = new List<List<SVO> >
		{
			new List<SVO>
			{
				new SVO("85-116",new string[]{"snakeLv1"},"sides","low","lightAngle","random",string.Empty,"392-552")
			},
			new List<SVO>
			{
				new SVO("135-180",new string[]{"flyingSpikeLv2"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("135-180",new string[]{"flyingSpikeLv2"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			}
		};
		// Wave 11 takes spawnSpanArray[11].
		stepThreatening0.Add(new BC(s1,spawnSpanArray[11]));

		// Wave 12 has flyingSpikeLv2 at "101-135" and followShooterLv1 at "135-190".
		// followShooterLv1 matches snakeLv1's argument values except for its last one, "568-690".
		s1 = new List<List<SVO> >
		{
			new List<SVO>
			{
				new SVO("101-135",new string[]{"flyingSpikeLv2"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("135-190",new string[]{"followShooterLv1"},"sides","low","lightAngle","random",string.Empty,"568-690")
			}
		};
		// Wave 12 takes spawnSpanArray[12].
		stepThreatening0.Add(new BC(s1,spawnSpanArray[12]));

		// Wave 13 is followShooterLv1 alone at "101-135".
		s1 = new List<List<SVO> >
		{
			new List<SVO>
			{
				new SVO("101-135",new string[]{"followShooterLv1"},"sides","low","lightAngle","random",string.Empty,"568-690")
			}
		};
		// Wave 13 takes spawnSpanArray[13].
		stepThreatening0.Add(new BC(s1,spawnSpanArray[13]));

		// Wave 14 keeps followShooterLv1 and adds skeletonLv1. skeletonLv1 is a "bottom" entry
		// that passes "20-22" in the fourth slot.
		s1 = new List<List<SVO> >
		{
			new List<SVO>
			{
				new SVO("101-135",new string[]{"followShooterLv1"},"sides","low","lightAngle","random",string.Empty,"568-690")
			},
			new List<SVO>
			{
				new SVO("135-190",new string[]{"skeletonLv1"},"bottom","20-22","lightAngle","random",string.Empty,"auto")
			}
		};
		// Wave 14 takes spawnSpanArray[14].
		stepThreatening0.Add(new BC(s1,spawnSpanArray[14]));

		// Wave 15 puts spikeBallLv3 in both groups, with skeletonLv1 sharing the first group at
		// "135-190".
		s1 = new List<List<SVO> >
		{
			new List<SVO>
			{
				new SVO("90-135",new string[]{"spikeBallLv3"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("135-190",new string[]{"skeletonLv1"},"bottom","20-22","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("68-101",new string[]{"spikeBallLv3"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			}
		};
		// Wave 15 takes spawnSpanArray[15].
		stepThreatening0.Add(new BC(s1,spawnSpanArray[15]));

		// Wave 16 keeps spikeBallLv3 at "68-101" in both groups. The second group adds
		// sideshooterLv2 at "135-180" with the "corners" values.
		s1 = new List<List<SVO> >
		{
			new List<SVO>
			{
				new SVO("68-101",new string[]{"spikeBallLv3"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("68-101",new string[]{"spikeBallLv3"},"bottom","aver","lightAngle","random",string.Empty,"auto"),
				new SVO("135-180",new string[]{"sideshooterLv2"},"corners","20-30","almostNullAngle","random",string.Empty,"auto")
			}
		};
		// Wave 16 takes spawnSpanArray[16].
		stepThreatening0.Add(new BC(s1,spawnSpanArray[16]));

		// Wave 17 has sideshooterLv2 at "101-135" and wizardLv1 at "135-180". wizardLv1 passes
		// "0-0" as its fourth argument and "inwards" as its sixth.
		s1 = new List<List<SVO> >
		{
			new List<SVO>
			{
				new SVO("101-135",new string[]{"sideshooterLv2"},"corners","20-30","almostNullAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("135-180",new string[]{"wizardLv1"},"bottom","0-0","lightAngle","inwards",string.Empty,"auto")
			}
		};
		// Wave 17 takes spawnSpanArray[17].
		stepThreatening0.Add(new BC(s1,spawnSpanArray[17]));

		// Wave 18 has wizardLv1 at "101-135" and snakeLv2 at "135-190". snakeLv2 takes the same
		// trailing values as snakeLv1.
		s1 = new List<List<SVO> >
		{
			new List<SVO>
			{
				new SVO("101-135",new string[]{"wizardLv1"},"bottom","0-0","lightAngle","inwards",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("135-190",new string[]{"snakeLv2"},"sides","low","lightAngle","random",string.Empty,"392-552")
			}
		};
		// Wave 18 takes spawnSpanArray[18].
		stepThreatening0.Add(new BC(s1,spawnSpanArray[18]));

		// Wave 19 brings back both names of wave 18 with lower pairs: wizardLv1 at "76-101" and
		// snakeLv2 at "101-135".
		s1 = new List<List<SVO> >
		{
			new List<SVO>
			{
				new SVO("76-101",new string[]{"wizardLv1"},"bottom","0-0","lightAngle","inwards",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("101-135",new string[]{"snakeLv2"},"sides","low","lightAngle","random",string.Empty,"392-552")
			}
		};
		// Wave 19 takes spawnSpanArray[19].
		stepThreatening0.Add(new BC(s1,spawnSpanArray[19]));

		// Wave 20 has snakeLv2 at "101-135". shooterLv3 enters at "135-180" with the same trailing
		// values as the other shooter levels.
		s1 = new List<List<SVO> >
		{
			new List<SVO>
			{
				new SVO("101-135",new string[]{"snakeLv2"},"sides","low","lightAngle","random",string.Empty,"392-552")
			},
			new List<SVO>
			{
				new SVO("135-180",new string[]{"shooterLv3"},"bottom","18-20","veryLightAngle","random",string.Empty,"auto")
			}
		};
		// Wave 20 takes spawnSpanArray[20].
		stepThreatening0.Add(new BC(s1,spawnSpanArray[20]));

		// Wave 21 has shooterLv3 at "101-135". flyingSpikeLv3 enters at "135-180".
		s1 = new List<List<SVO> >
		{
			new List<SVO>
			{
				new SVO("101-135",new string[]{"shooterLv3"},"bottom","18-20","veryLightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("135-180",new string[]{"flyingSpikeLv3"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			}
		};
		// Wave 21 takes spawnSpanArray[21].
		stepThreatening0.Add(new BC(s1,spawnSpanArray[21]));

		// Wave 22 lowers both names of wave 21: shooterLv3 to "76-101" and flyingSpikeLv3 to
		// "101-135".
		s1 = new List<List<SVO> >
		{
			new List<SVO>
			{
				new SVO("76-101",new string[]{"shooterLv3"},"bottom","18-20","veryLightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("101-135",new string[]{"flyingSpikeLv3"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			}
		};
		// Wave 22 takes spawnSpanArray[22].
		stepThreatening0.Add(new BC(s1,spawnSpanArray[22]));

		// Wave 23 has flyingSpikeLv3 at "76-116". followshooterLv2 enters at "135-190" with the
		// "568-690" last value.
		s1 = new List<List<SVO> >
		{
			new List<SVO>
			{
				new SVO("76-116",new string[]{"flyingSpikeLv3"},"bottom","aver","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("135-190",new string[]{"followshooterLv2"},"sides","low","lightAngle","random",string.Empty,"568-690")
			}
		};
		// Wave 23 takes spawnSpanArray[23].
		stepThreatening0.Add(new BC(s1,spawnSpanArray[23]));

		// Wave 24 has followshooterLv2 at "101-135". skeletonLv2 enters at "135-180" with "20-22"
		// in the fourth slot.
		s1 = new List<List<SVO> >
		{
			new List<SVO>
			{
				new SVO("101-135",new string[]{"followshooterLv2"},"sides","low","lightAngle","random",string.Empty,"568-690")
			},
			new List<SVO>
			{
				new SVO("135-180",new string[]{"skeletonLv2"},"bottom","20-22","lightAngle","random",string.Empty,"auto")
			}
		};
		// Wave 24 takes spawnSpanArray[24].
		stepThreatening0.Add(new BC(s1,spawnSpanArray[24]));

		// Wave 25 lowers both names of wave 24, to "76-116" and "101-135".
		s1 = new List<List<SVO> >
		{
			new List<SVO>
			{
				new SVO("76-116",new string[]{"followshooterLv2"},"sides","low","lightAngle","random",string.Empty,"568-690")
			},
			new List<SVO>
			{
				new SVO("101-135",new string[]{"skeletonLv2"},"bottom","20-22","lightAngle","random",string.Empty,"auto")
			}
		};
		// Wave 25 takes spawnSpanArray[25].
		stepThreatening0.Add(new BC(s1,spawnSpanArray[25]));

		// Wave 26 has skeletonLv2 at "101-135". sideShooterLv3 enters at "135-180" with the
		// "corners" values.
		s1 = new List<List<SVO> >
		{
			new List<SVO>
			{
				new SVO("101-135",new string[]{"skeletonLv2"},"bottom","20-22","lightAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("135-180",new string[]{"sideShooterLv3"},"corners","20-30","almostNullAngle","random",string.Empty,"auto")
			}
		};
		// Wave 26 takes spawnSpanArray[26].
		stepThreatening0.Add(new BC(s1,spawnSpanArray[26]));

		// Wave 27 has sideShooterLv3 at "101-135". wizardLv2 enters at "135-180" with "0-0" and
		// "inwards".
		s1 = new List<List<SVO> >
		{
			new List<SVO>
			{
				new SVO("101-135",new string[]{"sideShooterLv3"},"corners","20-30","almostNullAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("135-180",new string[]{"wizardLv2"},"bottom","0-0","lightAngle","inwards",string.Empty,"auto")
			}
		};
		// Wave 27 takes spawnSpanArray[27].
		stepThreatening0.Add(new BC(s1,spawnSpanArray[27]));

		// Wave 28 lowers both names of wave 27, to "76-101" and "101-135".
		s1 = new List<List<SVO> >
		{
			new List<SVO>
			{
				new SVO("76-101",new string[]{"sideShooterLv3"},"corners","20-30","almostNullAngle","random",string.Empty,"auto")
			},
			new List<SVO>
			{
				new SVO("101-135",new string[]{"wizardLv2"},"bottom","0-0","lightAngle","inwards",string.Empty,"auto")
			}
		};
		// Wave 28 takes spawnSpanArray[28].
		stepThreatening0.Add(new BC(s1,spawnSpanArray[28]));

		// Wave 29 is wizardLv2 alone at "76-101". It is a single one-entry group, like waves 0, 1,
		// 5, 10 and 13.
		s1 = new List<List<SVO> >
		{
			new List<SVO>
			{
				new SVO("76-101",new string[]{"wizardLv2"},"bottom","0-0","lightAngle","inwards",string.Empty,"auto")
			}
		};
		// stepThreatening0 now holds thirty entries, index-matched to step1's thirty and built
		// from the same spawnSpanArray elements.
		stepThreatening0.Add(new BC(s1,spawnSpanArray[29]));

		//STEP BOSS
		List<BC> bossStep = new List<BC>();
		// The boss wave is one group with one entry, "bossBase". It passes "10-10" as its first
		// pair and "0-0" as its fifth argument, the only entry in this file with "0-0" in that
		// slot.
		s1 = new List<List<SVO> >
		{
			new List<SVO>
			{
				// "low" in the fourth slot also appears in the snake and followShooter entries.
				// The "bottom", "random", string.Empty and "auto" values match step1's ground
				// entries.
				new SVO("10-10",new string[]{"bossBase"},"bottom","low","0-0","random",string.Empty,"auto")
			}
		};
		// The boss wave reuses spawnSpanArray[0]. That element is already counted in step1Time,
		// and no extra span is added for the boss, so totalTime includes no boss span of its own.
		bossStep.Add(new BC(s1,spawnSpanArray[0]));

		// steps gets two entries: the thirty waves of step1, then the single boss wave.
		steps = new List<List<BC>> {step1, bossStep};

		// The second entry is an empty list, so stepsThreatening has two entries just like steps.
		// Index 1, which lines up with bossStep, holds no threatening waves.
		stepsThreatening = new List<List<BC>> {stepThreatening0, new List<BC>()} ;

		//TIME SETUP
		int step1Time = 0;
		// step1Time starts at 0 and takes the spans of waves 0 and 1. With every span equal to 10,
		// it comes to 20.
		step1Time += spawnSpanArray[0]+spawnSpanArray[1];
		// Each boundary adds the next spans to the one before, so step2Time covers waves 0 to 3:
		// 40 in the all-10 example.
		int step2Time = step1Time+spawnSpanArray[2]+spawnSpanArray[3];
		// step3Time covers waves 0 to 5: 60 in the example.
		int step3Time = step2Time+spawnSpanArray[4]+spawnSpanArray[5];
		// step4Time covers waves 0 to 7: 80 in the example. The first four boundaries each add two
		// spans.
		int step4Time = step3Time+spawnSpanArray[6]+spawnSpanArray[7];
		// From here each boundary adds three spans. step5Time covers waves 0 to 10: 110 in the
		// example.
		int step5Time = step4Time+spawnSpanArray[8]+spawnSpanArray[9]+spawnSpanArray[10];
		// step6Time covers waves 0 to 13: 140 in the example.
		int step6Time = step5Time+spawnSpanArray[11]+spawnSpanArray[12]+spawnSpanArray[13];
		// step7Time covers waves 0 to 16: 170 in the example.
		int step7Time = step6Time+spawnSpanArray[14]+spawnSpanArray[15]+spawnSpanArray[16];
		// step8Time covers waves 0 to 19: 200 in the example.
		int step8Time = step7Time+spawnSpanArray[17]+spawnSpanArray[18]+spawnSpanArray[19];
		// step9Time covers waves 0 to 22: 230 in the example.
		int step9Time = step8Time+spawnSpanArray[20]+spawnSpanArray[21]+spawnSpanArray[22];
		// step10Time covers waves 0 to 25: 260 in the example. These sums use int arithmetic,
		// which in C#'s default unchecked context wraps past int.MaxValue.
		int step10Time = step9Time+spawnSpanArray[23]+spawnSpanArray[24]+spawnSpanArray[25];
		// Adds the last four spans, so each of spawnSpanArray[0..29] is counted exactly once (2×4
		// + 3×6 + 4 = 30), giving 300 in the all-10 example. The eleven boundaries become the
		// "door" event times and, converted to float, the doors array, and "enterBoss" comes at
		// totalTime + 4 (304). The times rise in order only while no span is negative. If all
		// spans are 0, every door falls at 0 and "enterBoss" at 4.
		totalTime = step10Time+spawnSpanArray[26]+spawnSpanArray[27]+spawnSpanArray[28]+spawnSpanArray[29];

		//EVENT SETUP
		events = new List<LevelEvent> {
			new LevelEvent(step1Time,"door",-1,false),
			new LevelEvent(step2Time,"door",-1,false),
			new LevelEvent(step3Time,"door",-1,false),
			new LevelEvent(step4Time,"door",-1,false),
			new LevelEvent(step5Time,"door",-1,false),
			new LevelEvent(step6Time,"door",-1,false),
			new LevelEvent(step7Time,"door",-1,false),
			new LevelEvent(step8Time,"door",-1,false),
			new LevelEvent(step9Time,"door",-1,false),
			new LevelEvent(step10Time,"door",-1,false),
			new LevelEvent(totalTime,"door",-1,false),
			new LevelEvent(totalTime+4,"enterBoss",-1,true)
		};

		//DOORS
		doors = new float[11] {step1Time,step2Time,step3Time,step4Time,step5Time,step6Time,step7Time,step8Time,step9Time,step10Time,totalTime};
	}
}
