/*
 * Localizes a text mesh from a static table that TranslatorIndex fills. The key, or the mesh's
 * initial text when the key is empty, is split on '|'. Each piece is looked up by the current
 * language's enum ordinal, and a missing or empty translation leaves the piece as written. Setting
 * language raises "changeLanguage" only when it differs, and every Translator then resets its
 * scale and translates again. With maxHeight set, the text shrinks by 10% steps until it fits.
 */
using UnityEngine;
using System.Collections.Generic;

[ExecuteInEditMode]
public class Translator : MonoBehaviour {
	[SerializeField]
	private string key;

	/// <summary>
	/// Maps a key to translations indexed by the Language enum's integer value.
	/// </summary>
	public static Dictionary<string,string[]> index = new Dictionary<string, string[]>();

	private static Language _language = Language.english;
	
	public static Language language{
		set {
			if(_language != value){
				_language = value;
				Master.caller.Call("changeLanguage");
			}
		}
		get {
			return _language;
		}
	}

	private tk2dTextMesh textField;
	
	public int maxHeight;

	/// <summary>
	/// originalFontSize is the scale from Awake; startingFontSize is the base that shrinking starts
	/// from each time, and resize replaces it with the current scale.
	/// </summary>
	private Vector3 startingFontSize;
	private Vector3 originalFontSize;

	[SerializeField]
	private bool setMaxHeight = false;

	void Awake(){
		textField = GetComponent<tk2dTextMesh>();
		originalFontSize = startingFontSize = textField.scale;
	}

	void Start(){
		if(string.IsNullOrEmpty(key)){
			key = textField.text;
		}
		Master.caller.Listen("changeLanguage",onChangeLanguage0);
		onChangeLanguage();
	}

	/// <summary>
	/// Resetting both scales to the original keeps earlier shrink steps from compounding across
	/// language changes.
	/// </summary>
	void onChangeLanguage0(){
		startingFontSize = textField.scale = originalFontSize;
		onChangeLanguage();
	}

	void onChangeLanguage(){
		// E.g. "TITLE|: |SCORE" becomes the translations of TITLE and SCORE with ": " kept
		// literally, assuming ": " has no entry.
		string[] keys = key.Split("|"[0]);
		string finalText = string.Empty;
		textField.translating = true;
		for(int j = 0; j<keys.Length; j++){
			bool found = false;
			string key = keys[j];
			string[] translations;
			if(index.TryGetValue(key,out translations)){
				if(translations.Length > (int)_language){
					string outStr = translations[(int)_language];
					if(!string.IsNullOrEmpty(outStr)){
						finalText += index[key][(int)_language];
						found = true;
					}
				}
			}
			if(!found){
				finalText += key;
			}
		}
		textField.text = finalText;
		textField.scale = startingFontSize;
		textField.Commit();
		if(maxHeight > 0){
			// Compares the renderer's half-height with maxHeight; e.g. 120 against 100 scales by
			// 0.9 to about 108, then again to about 97, if the bounds follow the scale.
			while(renderer.bounds.extents.y > maxHeight){
				Vector3 newScale = textField.scale;
				newScale *= 0.9f;
				textField.scale = newScale;
				textField.Commit();
			}
		}
		textField.translating = false;
	}

	/// <summary>
	/// Only in play mode, since ExecuteInEditMode also runs this component in the editor; the
	/// current text becomes the new key.
	/// </summary>
	public void translate(){
		if(Application.isPlaying){
			key = textField.text;
			onChangeLanguage();
		}
	}

	/// <summary>
	/// Takes the current scale as the new base and applies only the height limit, without
	/// translating.
	/// </summary>
	internal void resize(){
		textField.translating = true;
		startingFontSize = textField.scale;
		textField.Commit();
		if(maxHeight > 0){
			while(renderer.bounds.extents.y > maxHeight){
				Vector3 newScale = textField.scale;
				newScale *= 0.9f;
				textField.scale = newScale;
				textField.Commit();
			}
		}
		textField.translating = false;
	}
}
