/*
 * Runs a tk2d animated sprite and a Timeline on the same object together. When a clip ends, the
 * Timeline stops and a one-shot completion callback fires.
 */
using UnityEngine;
using System;

[RequireComponent(typeof(tk2dAnimatedSprite))]
public class Syncher : MonoBehaviour {
	public Timeline puppeteer;
	public tk2dAnimatedSprite sprite;

	private Action _onAnimationComplete;

	public Action onAnimationComplete {
		set {
			_onAnimationComplete = value;
			// Assigning a callback re-attaches the completion delegate, because onAnimComplete
			// clears it after every firing.
			sprite.animationCompleteDelegate = new tk2dAnimatedSprite.AnimationCompleteDelegate(onAnimComplete);
		}
	}

	void Awake() {
		puppeteer = GetComponent<Timeline>();
		sprite = GetComponent<tk2dAnimatedSprite>();
	}

	void Start() {
		puppeteer.Stop();
	}

	public void Play() {
		sprite.Play();
		puppeteer.Play();
	}

	public void Play(string name) {
		sprite.Play(name);
		sprite.animationCompleteDelegate = new tk2dAnimatedSprite.AnimationCompleteDelegate(onAnimComplete);

		// A clip that plays once freezes the Timeline at the label named like the clip, instead of
		// letting the Timeline play.
		if (sprite.CurrentClip.wrapMode == tk2dSpriteAnimationClip.WrapMode.Single)
			puppeteer.Stop(name);
		else
			puppeteer.Play(name);
	}

	public void Stop() {
		sprite.Stop();
	}

	public bool overrideEnabled {
		set {
			this.enabled = value;
			sprite.enabled = value;
			puppeteer.enabled = value;
		}
	}

	void onAnimComplete(tk2dAnimatedSprite sprite, int clipId) {
		Action callback = _onAnimationComplete;
		// Both the callback and the delegate are cleared before the callback runs. This lets the
		// callback register a new one without it being wiped.
		_onAnimationComplete = null;
		sprite.animationCompleteDelegate = null;
		puppeteer.Stop();
		if (callback != null) {
			callback();
		}
	}
}
