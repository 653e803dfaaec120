/*
 * Shakes this object's local position with HOTween sequences along both axes. shock runs a
 * one-off, priority-gated burst on shakeSequence and secondShakeSequence. shake runs a separate
 * family in the "2" sequences, cut into 20-tick pieces that chain through ContinueShaking. Each
 * call builds a main sequence on the stronger axis and a faster, weaker secondary sequence on the
 * other. The puppet's pause and resume events freeze and restart both families.
 */
using UnityEngine;
using Holoville.HOTween;
using Holoville.HOTween.Plugins;

public class Shaker : MonoBehaviour {

	private CamPuppet pup;
	private Sequence shakeSequence;
	private Sequence secondShakeSequence;
	private Sequence shakeSequence2;
	private Sequence secondShakeSequence2;
	public float intensityX;
	public float intensityY;
	public int vibrationsPerSecond;
	public float randomness;
	/// <summary>
	/// Priority of the last accepted shock; it is reset to -100 when a shock sequence completes.
	/// </summary>
	private int lastPriority = -100;

	void Awake() {
		pup = GetComponent<CamPuppet>();
	}

	// Use this for initialization
	void Start () {
		pup.caller.Listen("pause", onPause);
		pup.caller.Listen("resume", onResume);
	}
	
	void onPause() {
		if(shakeSequence != null) {
			// A finished sequence is killed and dropped so that resume does not replay it.
			if(shakeSequence.isComplete) {
				shakeSequence.Kill();
				shakeSequence = null;
			} else {
				shakeSequence.Pause();
			}
		}
		if(shakeSequence2 != null) {
			if(shakeSequence2.isComplete) {
				shakeSequence2.Kill();
				shakeSequence2 = null;
			} else {
				shakeSequence2.Pause();
			}
		}
		if(secondShakeSequence != null) {
			if(secondShakeSequence.isComplete) {
				secondShakeSequence.Kill();
				secondShakeSequence = null;
			} else {
				secondShakeSequence.Pause();
			}
		}
		if(secondShakeSequence2 != null) {
			if(secondShakeSequence2.isComplete) {
				secondShakeSequence2.Kill();
				secondShakeSequence2 = null;
			} else {
				secondShakeSequence2.Pause();
			}
		}
	}
	
	void onResume() {
		if(shakeSequence != null) {
			shakeSequence.Play();
		}
		if(shakeSequence2 != null) {
			shakeSequence2.Play();
		}
		if(secondShakeSequence != null) {
			secondShakeSequence.Play();
		}
		if(secondShakeSequence2 != null) {
			secondShakeSequence2.Play();
		}
	}

	public void shock(int time = 30, float intensityX = 20, float intensityY = 20,
	                   int vibrationsPerSecond = 10, float randomness = 0.5f, int priority = 0) {
		// Lower-priority shocks are ignored until the current shock completes; equal or higher
		// ones replace it.
		if(priority < lastPriority) return;
		lastPriority = priority;
		if(shakeSequence != null) {
			shakeSequence.Kill();
		}
		if(secondShakeSequence != null) {
			secondShakeSequence.Kill();
		}
		shakeSequence = new Sequence(new SequenceParms().OnComplete(finishShaking));
		secondShakeSequence = new Sequence();
		// Example with the defaults: 10 per second over 30 ticks gives 5 vibrations. phaseTime is
		// (30/5)*0.5 = 3, and phaseTimePart rounds down to 0, so the leg durations get no jitter.
		int numVibrations = (int) ((vibrationsPerSecond / 60f) * time);
		if(numVibrations < 1) {
			numVibrations = 1;
		}
		int phaseTime = (int) ((time / numVibrations) * 0.50f);
		int phaseTimePart = (int) (phaseTime * randomness * 0.33f);
		// Equal intensities are nudged apart by 0.1 at random, so one axis is always picked as the
		// main one.
		if(intensityY == intensityX) {
			if(Random.value > 0.5f) {
				intensityX += 0.1f;
			} else {
				intensityY += 0.1f;
			}
		}
		// The stronger axis gets the main sequence, with loss 0.75. The weaker axis gets twice as
		// many vibrations at 0.9 of the phase time, decaying by 0.9 per step, with a wider random
		// part.
		if(intensityX > intensityY) {
			float intensityPart = intensityX * randomness * 0.33f;
			float secIntensityPart = intensityY * randomness * 0.66f;
			MakeXShakes(intensityX, intensityPart, phaseTime, phaseTimePart, 
			            numVibrations, 0.75f, shakeSequence);
			MakeYShakes(intensityY, secIntensityPart, (int) (phaseTime * 0.9f), 
			            (int) (phaseTimePart * 0.9f), numVibrations * 2, 0.9f, secondShakeSequence);
		} else {
			float intensityPart = intensityY * randomness * 0.33f;
			float secIntensityPart = intensityX * randomness * 0.66f;
			MakeYShakes(intensityY, intensityPart, phaseTime, phaseTimePart, 
			            numVibrations, 0.75f, shakeSequence);
			MakeXShakes(intensityX, secIntensityPart, (int) (phaseTime * 0.9f), 
			            (int) (phaseTimePart * 0.9f), numVibrations * 2, 0.9f, secondShakeSequence);
		}
		shakeSequence.Play();
		secondShakeSequence.Play();
	}

	private void finishShaking(TweenEvent p_callbackData) {
		// Opens shock to any priority again.
		lastPriority = -100;
	}
	
	public void shake(int time = -1, float intensityX = 5, float intensityY = 5, int vibrationsPerSecond = 12, float randomness = 0.8f) {
		if(shakeSequence2 != null) {
			shakeSequence2.Kill();
		}
		if(secondShakeSequence2 != null) {
			secondShakeSequence2.Kill();
		}
		// Store the intensity and stuff...
		if(intensityX == -1) {
			intensityX = this.intensityX;
			intensityY = this.intensityY;
			vibrationsPerSecond = this.vibrationsPerSecond;
			randomness = this.randomness;
		} else {
			// Explicit values are stored so that later 20-tick continuations, which pass -1, reuse
			// them.
			this.intensityX = intensityX;
			this.intensityY = intensityY;
			this.vibrationsPerSecond = vibrationsPerSecond;
			this.randomness = randomness;
		}
		bool finish;
		// A time above 20, or any negative time, plays 20 ticks and schedules ContinueShaking with
		// time - 20. For example, 50 runs as 20, 20, then a final 10. The default -1 goes -21, -41
		// and so on, and keeps shaking until stopShake or another shake kills it.
		if(time > -1 && time <= 20) {
			finish = true;
			shakeSequence2 = new Sequence();
		} else {
			finish = false;
			shakeSequence2 = new Sequence(new SequenceParms().OnComplete(ContinueShaking, time - 20, -1f, -1f, -1, -1f));
			time = 20;
		}
		secondShakeSequence2 = new Sequence();
		// Adding 0.5 rounds the count. For example, 12 per second over 20 ticks gives 4.0 + 0.5,
		// truncated to 4 vibrations, and a phaseTime of (20/4)*0.5 = 2.
		int numVibrations = (int) ((vibrationsPerSecond / 60f) * time + 0.5f);
		if(numVibrations < 1) {
			numVibrations = 1;
		}
		int phaseTime = (int) ((time / numVibrations) * 0.50f);
		int phaseTimePart = (int) (phaseTime * randomness * 0.33f);
		if(intensityY == intensityX) {
			if(Random.value > 0.5f) {
				intensityX += 0.1f;
			} else {
				intensityY += 0.1f;
			}
		}
		// Unlike shock, both sequences here use loss 1, so the amplitude stays constant within and
		// across chunks.
		if(intensityX > intensityY) {
			float intensityPart = intensityX * randomness * 0.33f;
			float secIntensityPart = intensityY * randomness * 0.66f;
			MakeXShakes(intensityX, intensityPart, phaseTime, phaseTimePart, 
			            numVibrations, 1f, shakeSequence2, finish);
			MakeYShakes(intensityY, secIntensityPart, (int) (phaseTime * 0.9f), 
			            (int) (phaseTimePart * 0.9f), numVibrations * 2, 1f, secondShakeSequence2, finish);
		} else {
			float intensityPart = intensityY * randomness * 0.33f;
			float secIntensityPart = intensityX * randomness * 0.66f;
			MakeYShakes(intensityY, intensityPart, phaseTime, phaseTimePart, 
			            numVibrations, 1f, shakeSequence2, finish);
			MakeXShakes(intensityX, secIntensityPart, (int) (phaseTime * 0.9f), 
			            (int) (phaseTimePart * 0.9f), numVibrations * 2, 1f, secondShakeSequence2, finish);
		}
		shakeSequence2.Play();
		secondShakeSequence2.Play();
	}
	
	public void ContinueShaking(TweenEvent data) {
		// parms holds the values given to OnComplete: the remaining time and four -1 markers that
		// make shake reuse the stored settings.
		shake((int)data.parms[0], (float)data.parms[1], (float)data.parms[2], (int)data.parms[3], (float)data.parms[4]);
	}
	
	public void stopShake() {
		if(shakeSequence2 != null) {
			shakeSequence2.Kill();
		}
		if(secondShakeSequence2 != null) {
			secondShakeSequence2.Kill();
		}
		// Leaves shakeSequence2 as an empty sequence with no ContinueShaking callback.
		shakeSequence2 = new Sequence();
		shakeSequence2.Play();
	}
	
	/// <summary>
	/// Appends one opening leg, then two legs in alternating directions for each vibration, with
	/// every target jittered by intensityPart and every duration by phaseTimePart. Leg durations
	/// are phaseTime times 0.0166, about 1/60; the opening leg uses half of that.
	/// </summary>
	private void MakeYShakes(float intensity, float intensityPart, int phaseTime, int phaseTimePart,
	                        int vibrations, float intensityLoss, Sequence sequence, bool finish = true) {
		int dir;
		if(Random.value > 0.5f) {
			dir = 1;
		} else {
			dir = -1;
		}
		int vib = vibrations;
		TweenParms parms = new TweenParms().Ease(EaseType.EaseOutQuart)
			.Prop("localPosition", new PlugVector3Y(intensity * dir + Random.Range(-intensityPart, intensityPart)), true);
		sequence.Append(HOTween.To(transform, ((phaseTime + Random.Range(-phaseTimePart, phaseTimePart)) * 0.00833f), parms));
		while(vib-- > 0) {
			dir *= -1;
			// Each of the 2*vibrations legs multiplies intensity by intensityLoss; with 0.75, the
			// fourth leg is about 0.32 of the starting intensity.
			intensity *= intensityLoss;
			parms = new TweenParms().Ease(EaseType.EaseInOutQuart).
																			 Prop("localPosition", new PlugVector3Y(intensity * dir + Random.Range(-intensityPart, intensityPart)), true);
			sequence.Append(HOTween.To(transform, (phaseTime + Random.Range(-phaseTimePart, phaseTimePart)) * 0.0166f, parms));
			intensity *= intensityLoss;
			parms = new TweenParms().Ease(EaseType.EaseInOutQuint);
			dir *= -1;
			// When finish is false, the sequence's very last leg targets an offset of 0 instead of
			// a jittered one.
			if(vib > 0 || finish) {
				parms.Prop("localPosition", new PlugVector3Y(intensity * dir + Random.Range(-intensityPart, intensityPart)), true);
			} else {
				parms.Prop("localPosition", new PlugVector3Y(0), true);
			}
			sequence.Append(HOTween.To(transform, (phaseTime + Random.Range(-phaseTimePart, phaseTimePart)) * 0.0166f, parms));
		}
	}
	
	/// <summary>
	/// Uses the same leg pattern as MakeYShakes, applied to the x component of localPosition.
	/// </summary>
	private void MakeXShakes(float intensity, float intensityPart, int phaseTime, int phaseTimePart,
	                        int vibrations, float intensityLoss, Sequence sequence, bool finish = true) {
		int dir;
		if(Random.value > 0.5f) {
			dir = 1;
		} else {
			dir = -1;
		}
		int vib = vibrations;
		TweenParms parms = new TweenParms().Ease(EaseType.EaseOutQuart)
			.Prop("localPosition", new PlugVector3X(intensity * dir + Random.Range(-intensityPart, intensityPart)), true);
		sequence.Append(HOTween.To(transform, ((phaseTime + Random.Range(-phaseTimePart, phaseTimePart)) * 0.00833f), parms));
		while(vib-- > 0) {
			dir *= -1;
			intensity *= intensityLoss;
			parms = new TweenParms().Ease(EaseType.EaseInOutQuart).
				Prop("localPosition", new PlugVector3X(intensity * dir + Random.Range(-intensityPart, intensityPart)), true);
			sequence.Append(HOTween.To(transform, (phaseTime + Random.Range(-phaseTimePart, phaseTimePart)) * 0.0166f, parms));
			intensity *= intensityLoss;
			parms = new TweenParms().Ease(EaseType.EaseInOutQuint);
			dir *= -1;
			if(vib > 0 || finish) {
				parms.Prop("localPosition", new PlugVector3X(intensity * dir + Random.Range(-intensityPart, intensityPart)), true);
			} else {
				parms.Prop("localPosition", new PlugVector3X(0), true);	
			}
			sequence.Append(HOTween.To(transform, (phaseTime + Random.Range(-phaseTimePart, phaseTimePart)) * 0.0166f, parms));
		}
	}
}
