// Stand-in of the audio toolkit's AudioController (a sound device's front), in the project's modified
// form (assoc, SetCategoryVolume with fade time and ActiveState): it plays nothing, and keeps the
// current music, each category's volume and the global volume.
using System.Collections.Generic;
using UnityEngine;

public class AudioController : MonoBehaviour {
	public static Dictionary<string,int> assoc = new Dictionary<string,int>();

	static Dictionary<string,float> categoryVolumes = new Dictionary<string,float>();
	static float globalVolume = 1f;
	static string currentMusic;
	static bool musicPaused;

	/// <summary>A sound object that is gone at the frame's end, since nothing is heard.</summary>
	public static AudioObject Play(string audioID){
		return Play(audioID, null);
	}

	public static AudioObject Play(string audioID, Transform parentObj){
		var go = new GameObject("AudioObject " + audioID);
		go.AddComponent<AudioSource>();
		var obj = go.AddComponent<AudioObject>();
		if(parentObj != null)
			go.transform.parent = parentObj;
		Destroy(go);
		return obj;
	}

	public static AudioObject PlayMusic(string audioID){
		currentMusic = audioID;
		musicPaused = false;
		return Play(audioID);
	}

	public static bool StopMusic(){
		bool wasOn = currentMusic != null;
		currentMusic = null;
		musicPaused = false;
		return wasOn;
	}

	public static bool PauseMusic(){
		bool wasOn = currentMusic != null && !musicPaused;
		musicPaused = currentMusic != null;
		return wasOn;
	}

	/// <summary>The current music's id, "" when none.</summary>
	public static string GetCurrentMusicName(){
		return currentMusic ?? "";
	}

	public static bool Stop(string audioID){
		return Stop(audioID, 0f);
	}

	/// <summary>Only the music lasts here, so only the music can be stopped.</summary>
	public static bool Stop(string audioID, float fadeOutLength){
		return audioID == currentMusic && StopMusic();
	}

	/// <summary>The fade is not heard: the volume is the new one at once.</summary>
	public static void SetCategoryVolume(string name, float volume, float fadeTime){
		categoryVolumes[name] = volume;
	}

	public static void SetCategoryVolume(string name, float volume, float fadeTime, ActiveState state){
		categoryVolumes[name] = volume;
	}

	/// <summary>The category's volume; 1 for one never set.</summary>
	public static float GetCategoryVolume(string name){
		float v;
		return categoryVolumes.TryGetValue(name, out v) ? v : 1f;
	}

	public static void SetGlobalVolume(float volume){
		globalVolume = volume;
	}
}

// Stand-in of the audio toolkit's AudioObject: the object of one played sound; its `audio` is the
// AudioSource beside it.
public class AudioObject : MonoBehaviour {
}
