// Stand-in of 2D Toolkit (a 2D renderer): animated sprites; clips hold no art, so a played clip ends
// on the next frame and then calls animationCompleteDelegate(sprite, clipId).
using System.Collections.Generic;
using UnityEngine;

public class tk2dAnimatedSprite : tk2dSprite {
	public delegate void AnimationCompleteDelegate(tk2dAnimatedSprite sprite, int clipId);

	public tk2dSpriteAnimation anim;
	public AnimationCompleteDelegate animationCompleteDelegate;

	// Clips met by this sprite: the index is the clip id, named or not.
	List<string> clipNames = new List<string>();
	List<tk2dSpriteAnimationClip> clips = new List<tk2dSpriteAnimationClip>();
	int clipId;
	int frame;
	bool playing;
	bool armed; // set by the LateUpdate of the frame the clip started in

	public tk2dSpriteAnimationClip CurrentClip { get { return clip(clipId); } }

	public void Play(){
		Play(clipId);
	}

	public void Play(float clipStartTime){
		Play(clipId);
	}

	public void Play(string name){
		int id = clipNames.IndexOf(name);
		if(id < 0){
			id = clips.Count;
			clip(id);
			clipNames[id] = name;
		}
		Play(id);
	}

	public void Play(int id){
		clip(id);
		clipId = id;
		frame = 0;
		playing = true;
		armed = false;
	}

	public void Stop(){
		playing = false;
	}

	public void SetFrame(int currFrame){
		frame = currFrame;
	}

	tk2dSpriteAnimationClip clip(int id){
		while(clips.Count <= id){
			clips.Add(new tk2dSpriteAnimationClip());
			clipNames.Add(null);
		}
		return clips[id];
	}

	void Update(){
		if(playing && armed){
			playing = false;
			if(animationCompleteDelegate != null)
				animationCompleteDelegate(this, clipId);
		}
	}

	void LateUpdate(){
		armed = playing;
	}
}

public class tk2dSpriteAnimation : MonoBehaviour {
}

public class tk2dSpriteAnimationClip {
	// Once: the stand-in's clips play once (not a value the scripts use).
	public enum WrapMode { Once, Single }

	public object[] frames = new object[0];
	public WrapMode wrapMode = WrapMode.Once;
}
