/*
 * Defines an endless-mode level as two random pools: one of three-enemy filler waves and one of
 * single dangerous enemies. Each pool is wrapped in a BC with the value 100 and set as the only
 * step. Each SVO line gives a low-high delay range and the enemy names, then horizontal placement,
 * speed, angle, direction, fixed side and height, in that order. Omitted trailing values fall back
 * to the SVO constructor defaults.
 */
using System.Collections.Generic;


public class Level2 : BasicLevel {
    public Level2(){
    }
    protected override void setTimeline() {
        // Switches the door monitor and the spawners to their infinite-mode branches, which
        // schedule doors by formula instead of reading them from an event list.
        Global.infiniteMode = true;
        List<BC> list = new List<BC>();
        List<BC> listDanger = new List<BC>();

        List<List<SVO>> all;
        all = new List<List<SVO>>();

        List<SVO>  nextWave = new List<SVO>();



		// The delay range 0-60 becomes a random 0 to 59, scaled by 1.33 when the wave starts, so
		// this enemy appears at most 78 spawner updates into the wave. 120-600 is a numeric x in
		// the 1024-wide layout, later shifted to the play area's centre.
		nextWave.Add(new SVO("0-60", new string[]{"basicLvX"}, "120-600", "aver", "lightAngle", "random", "", "auto"));
		nextWave.Add(new SVO("30-90", new string[]{"basicLvX"}, "120-600", "aver", "lightAngle", "random", "", "auto"));
		nextWave.Add(new SVO("0-60", new string[]{"basicLvX"}, "120-600", "aver", "lightAngle", "random", "", "auto"));
		all.Add(nextWave);
		
		nextWave = new List<SVO>();
		// Sides places the enemy exactly on the left or right edge, where its launch angle turns a
		// further quarter so it moves across the screen. An empty fixed side lets a coin pick the
		// edge.
		nextWave.Add(new SVO("0-60", new string[]{"flyingLvX"}, "sides", "6-9", "1-10", "inward", "", "150-300"));
		nextWave.Add(new SVO("30-90", new string[]{"basicLvX"}, "120-600", "aver", "lightAngle", "random", "", "auto"));
		nextWave.Add(new SVO("60-120", new string[]{"basicLvX"}, "120-600", "aver", "lightAngle", "random", "", "auto"));
		all.Add(nextWave);

		nextWave = new List<SVO>();
		nextWave.Add(new SVO("0-60", new string[]{"basicLvX"}, "120-600", "aver", "lightAngle", "random", "", "auto"));
		nextWave.Add(new SVO("30-90", new string[]{"flyingLvX"}, "sides", "6-9", "1-10", "inward", "", "150-300"));
		nextWave.Add(new SVO("60-120", new string[]{"basicLvX"}, "120-600", "aver", "lightAngle", "random", "", "auto"));
		all.Add(nextWave);

		nextWave = new List<SVO>();
		nextWave.Add(new SVO("0-60", new string[]{"basicLvX"}, "120-600", "aver", "lightAngle", "random", "", "auto"));
		nextWave.Add(new SVO("30-90", new string[]{"basicLvX"}, "120-600", "aver", "lightAngle", "random", "", "auto"));
		nextWave.Add(new SVO("60-120", new string[]{"flyingLvX"}, "sides", "6-9", "1-10", "inward", "", "150-300"));
		all.Add(nextWave);


		nextWave = new List<SVO>();
		// The fixed sides pin these two enemies to opposite edges, so this wave comes in from both
		// sides.
		nextWave.Add(new SVO("0-60", new string[]{"flyingLvX"}, "sides", "6-9", "1-10", "inward", "right", "150-300"));
		nextWave.Add(new SVO("30-90", new string[]{"flyingLvX"}, "sides", "6-9", "1-10", "inward", "left", "150-300"));
		nextWave.Add(new SVO("60-120", new string[]{"basicLvX"}, "120-600", "aver", "lightAngle", "random", "", "auto"));
		all.Add(nextWave);

		nextWave = new List<SVO>();
		nextWave.Add(new SVO("0-60", new string[]{"flyingLvX"}, "sides", "6-9", "1-10", "inward", "right", "150-300"));
		nextWave.Add(new SVO("30-90", new string[]{"basicLvX"}, "120-600", "aver", "lightAngle", "random", "", "auto"));
		nextWave.Add(new SVO("60-120", new string[]{"flyingLvX"}, "sides", "6-9", "1-10", "inward", "left", "150-300"));
		all.Add(nextWave);


		nextWave = new List<SVO>();
		nextWave.Add(new SVO("0-60", new string[]{"basicLvX"}, "120-600", "aver", "lightAngle", "random", "", "auto"));
		nextWave.Add(new SVO("30-90", new string[]{"flyingLvX"}, "sides", "6-9", "1-10", "inward", "right", "150-300"));
		nextWave.Add(new SVO("60-120", new string[]{"flyingLvX"}, "sides", "6-9", "1-10", "inward", "left", "150-300"));
		all.Add(nextWave);

        list.Add(new BC(all, 100));

        // From here on all is a new list for the danger pool.
        all = new List<List<SVO>>();

		nextWave = new List<SVO>();
		// Each danger wave has a single enemy, so its delay range alone sets when it appears after
		// the wave starts.
		nextWave.Add(new SVO("30-60", new string[]{"spikeBallLvX"}, "120-600", "aver", "lightAngle", "random", "", "auto"));
		all.Add(nextWave);

		nextWave = new List<SVO>();
		// Only five values are given, so the direction is random, the side is unfixed and the
		// height is auto.
		nextWave.Add(new SVO("101-135", new string[]{"shooterLvX"}, "120-600", "18-20", "veryLightAngle" ));
		all.Add(nextWave);
		

		nextWave = new List<SVO>();
		nextWave.Add(new SVO("135-190", new string[]{"snakeLvX"}, "sides", "low", "lightAngle", "random", "", "245-345"));
		all.Add(nextWave);


		nextWave = new List<SVO>();
		nextWave.Add(new SVO("101-135", new string[]{"skeletonLvX"}, "120-600", "over", "lightAngle" ));
		all.Add(nextWave);

		nextWave = new List<SVO>();
		nextWave.Add(new SVO("101-135", new string[]{"flyingSpikeLvX"}, "120-600", "aver", "lightAngle", "random", "", "auto"));
		all.Add(nextWave);


		nextWave = new List<SVO>();
		nextWave.Add(new SVO("113-154", new string[]{"sideShooterLvX"}, "corners", "20-30", "almostNullAngle" ));
		all.Add(nextWave);


		nextWave = new List<SVO>();
		nextWave.Add(new SVO("101-135", new string[]{"followShooterLvX"}, "sides", "low", "lightAngle", "random", "", "355-475"));
		all.Add(nextWave);


		nextWave = new List<SVO>();
		// A 0-0 speed range yields 0, so this enemy starts without velocity.
		nextWave.Add(new SVO("135-190", new string[]{"wizardLvX"}, "120-600", "0-0", "lightAngle", "inwards", "", "auto"));
		all.Add(nextWave);


		listDanger.Add(new BC(all, 100));



		// Both lists hold one step, at index 0, which is the event monitor's starting step.
		this.steps = new List<List<BC>>{list};
		this.stepsThreatening = new List<List<BC>>{listDanger};

		totalTime = 10000;
    }

}
