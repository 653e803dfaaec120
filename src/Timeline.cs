/*
 * Plays keyframed animation from arrays that subclasses fill in getFile. frames holds, for each
 * frame, the position, scale, rotation and colour to apply to named children. instructions holds
 * an optional command for each frame. startup, run from Awake, resolves each name to a child
 * transform and its tk2d components, then binds instruction strings to methods. LateUpdate applies
 * the current frame, runs that frame's command and advances, wrapping after lastFrame. The Play,
 * PlayAndShow and Stop variants jump by frame number or by label.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using System;

/// <summary>
/// ExecuteInEditMode lets Awake and LateUpdate run in the editor as well, so poses apply outside
/// play mode.
/// </summary>
[ExecuteInEditMode]
public abstract class Timeline : MonoBehaviour {
	//all transforms in timeline
	protected FrameInTransform[][] frames;
	
	//dictionary "labelName" -> frameNumber
	protected Dictionary<string,int> labels;
	
	//all instructions on certain frame
	//treat as array, not dictionary
	protected Instruction[] instructions;

	/// <summary>
	/// This index selects both the frame and the instruction. startup resets it to 0.
	/// </summary>
	[SerializeField] int _currentFrame;

	//public variables not shown in editor
	[System.NonSerialized] public int lastFrame = 0;

	private Caller _caller;
	bool stopped = false;
	bool inited = false;
	/// <summary>
	/// StopAuto raises "timelineStop" only when this is set, that is, once a Caller exists through
	/// the caller getter or an event instruction.
	/// </summary>
	bool hasCaller = false;

	//created on first use
	public Caller caller {
		get {
			// The Caller is created lazily on first access.
			if (_caller == null) {
				_caller = new Caller();
				hasCaller = true;
			}
			return _caller;
		}
	}

	//preparation for executing
	void Awake() {
		startup();
	}

	//getting filled in child classes
	protected virtual void getFile() {
	}

	public void startup() {
		// The inited flag makes repeat calls do nothing, so getFile and the lookups run only once.
		if (inited)
			return;
		getFile();
		_currentFrame = 0;
		inited = true;
		getSprites();

		// LateUpdate indexes instructions by frame, so getFile must make it at least as long as
		// frames, with null in frames that have no command.
		foreach (var instr in instructions) {
			if (instr != null) {
				createInstruction(instr);
			}
		}

		// lastFrame is the highest valid index, for example 24 for 25 frames.
		lastFrame = frames.Length - 1;
	}

	//looking up for child transforms with certain name
	void getSprites() {
		// One Lookup per name caches the transform and component searches, so a name repeated
		// across frames is resolved only once.
		var dict = new Dictionary<string, Lookup>();
		Transform myTrans = this.transform;

		foreach (var frame in frames) {
			foreach (var fit in frame) {
				Lookup l = null;

				if (dict.ContainsKey(fit.name))
					l = dict[fit.name];
				else {
					l = new Lookup();
					dict.Add(fit.name, l);
					l.transform = myTrans.FindChild(fit.name);
				}
				
				// A missing child only logs a warning and leaves trans null.
				if (l.transform == null) {
					Debug.LogWarning(fit.name + " not found");
				}
				fit.trans = l.transform;

				if (fit.scaleAffected || fit.colorAffected) {
					if (!l.lookedSprite) {
						// A sliced sprite is also a base sprite, so readFrame checks spriteS only
						// inside the sprite branch.
						l.spriteS = fit.trans.GetComponent<tk2dSlicedSprite>();
						l.sprite = fit.trans.GetComponent<tk2dBaseSprite>();
						l.spriteT = fit.trans.GetComponent<tk2dTextMesh>();
						l.lookedSprite = true;
					}
					
					fit.sprite = l.sprite;
					fit.spriteT = l.spriteT;
					fit.spriteS = l.spriteS;

					// A colour key on a plain container falls back to tinting every descendant
					// sprite and text mesh, skipping those whose scale z is exactly 2.
					if (fit.colorAffected && fit.sprite == null && fit.spriteT == null) {
						if (!l.lookedSprites) {
							l.sprites = fit.trans.GetComponentsInChildren<tk2dBaseSprite>();
							l.sprites = l.sprites.Where(a => a.scale.z != 2f).ToArray();		//забить на ненужные бейзспрайты
							l.spriteTs = fit.trans.GetComponentsInChildren<tk2dTextMesh>();
							l.spriteTs = l.spriteTs.Where(a => a.scale.z != 2f).ToArray();		//забить на ненужные бейзспрайты
							l.lookedSprites = true;
						}
						fit.sprites = l.sprites;
						fit.spriteTs = l.spriteTs;
					}
				}
				if (fit.posAffected) {
					// The z values of position and scale are replaced by the transform's values at
					// startup, so keyframes never change depth or z scale.
					fit.pos.z = fit.trans.localPosition.z;
				}
				if (fit.scaleAffected) {
					fit.scale.z = fit.trans.localScale.z;
				}
			}
		}

	}

	void getChilds(FrameInTransform fit) {
	}

	//creating i.e. associating functions to call (Delegates can't be serialized so do this)
	void createInstruction(Instruction instr) {
		// Event names are compared in lowercase. "destroy" pools or destroys the object, "stop"
		// halts playback, and any other name is broadcast through caller. "loop" jumps to the
		// label in arg, and "sound" plays the sound named in arg.
		if (instr.instType == "event") {
			var eventName = instr.arg.ToLower();
			if (eventName == "destroy") {
				//programmer forgot to add Pooled component but he wants to destroy something
				if (GetComponent<Pooled>())
					instr.simpleAction = GetComponent<Pooled>().pool;
				else
					instr.simpleAction = destroyMe;
			}
			else if (eventName == "stop") {
				instr.simpleAction = StopAuto;
			}
			else {
				instr.action = callSomething;
				if (_caller == null)
					_caller = new Caller();
				hasCaller = true;
			}				
		}
		else if (instr.instType == "loop") {
			instr.action = Play;
		}
		else if (instr.instType == "sound") {
			instr.action = playSound;
		}
	}

	public void StopAuto() {
		Stop();
		if (hasCaller)
			caller.Call("timelineStop");
	}

	void playSound(string str) {
		AudioController.Play(str);
	}

	/// <summary>
	/// Installs an already-bound action directly, bypassing createInstruction, and replaces any
	/// instruction at that frame.
	/// </summary>
	public void setInstruction(int frame, Action act) {
		var instr = new Instruction();
		if (instructions == null)
			instructions = new Instruction[lastFrame];
		instructions[frame] = instr;
		instr.simpleAction = act;
	}
	public void setInstruction(int frame, Action<string> act, string arg) {
		var instr = new Instruction();
		if (instructions == null)
			instructions = new Instruction[lastFrame];
		instructions[frame] = instr;
		instr.action = act;
		instr.arg = arg;
	}

	void callSomething(string str) {
		caller.Call(str);
	}

	void destroyMe() {
		GameObject.Destroy(this.gameObject);
	}

	//main "Update" method
	void LateUpdate() {
		// Stop sets both enabled and stopped, and this flag keeps LateUpdate idle even if the
		// component is enabled again without Play.
		if (stopped)
			return;
		
		// The pose is applied before the instruction. After a "loop" jump, checkFrame still
		// advances, so the next frame drawn is the one after the label.
		readFrame(frames[_currentFrame]);

		if (instructions[_currentFrame] != null) {
			readInstructions(instructions[_currentFrame]);
		}

		checkFrame();
	}

	void readInstructions(Instruction instr) {
		if (instr.action != null) {
			// An instruction without an action must have simpleAction set.
			instr.action(instr.arg);
		}
		else {
			instr.simpleAction();
		}
	}

	void checkFrame() {
		//go to next frame or wrap at the end
		if (++_currentFrame > lastFrame) {
			_currentFrame = 0;
		}
	}

	void readFrame(FrameInTransform[] frame) {
		foreach (var fit in frame) {
			if (fit.posAffected) {
				// A position key overwrites the whole localPosition, including the z captured at
				// startup.
				fit.trans.localPosition = fit.pos;
			}
			if (fit.scaleAffected) {//assumed width-height in inspector
				// Scale goes to the most specific target: sliced sprite dimensions, then sprite
				// scale, then text mesh scale with a Commit, and otherwise the transform's
				// localScale.
				if (fit.sprite != null) {
					if (fit.spriteS != null) {
						fit.spriteS.dimensions = fit.scale;
					}
					else {
						fit.sprite.scale = fit.scale;
					}
				}
				else if (fit.spriteT != null) {
					fit.spriteT.scale = fit.scale;
					fit.spriteT.Commit();
				}
				else
					fit.trans.localScale = fit.scale;
			}
			if (fit.rotationAffected) {
				fit.trans.localRotation = fit.rotation;
			}
			if (fit.colorAffected) {
				// Colour follows the same priority, and containers without their own component
				// tint the cached descendant arrays.
				if (fit.sprite != null) {
					fit.sprite.color = fit.color;
				}
				else if (fit.spriteT != null) {
					fit.spriteT.color = fit.color;
					fit.spriteT.Commit();
				}
				else {
					if (fit.sprites != null) {
						var n = fit.sprites.Length;
						while (n --> 0) {
							fit.sprites[n].color = fit.color;
						}
					}
					if (fit.spriteTs != null) {
						int n = fit.spriteTs.Length;
						while (n --> 0) {
							fit.spriteTs[n].color = fit.color;
							fit.spriteTs[n].Commit();
						}
					}
				}
			}
		}
	}


	public void Play() {
		this.enabled = true;
		stopped = false;
	}
	/// <summary>
	/// The currentFrame setter clamps frame numbers to 0..lastFrame. Labels are not clamped, and an
	/// unknown label throws KeyNotFoundException.
	/// </summary>
	public void Play(int val) {
		currentFrame = val;
		this.enabled = true;
		stopped = false;
	}
	public void Play(string val) {
		currentLabel = val;
		this.enabled = true;
		stopped = false;
	}
	//same "play" functions not waiting for the update()-call
	public void PlayAndShow(int val) {
		currentFrame = val;
		this.enabled = true;
		// The pose is shown at once instead of waiting for LateUpdate, which applies it again
		// before advancing.
		readFrame(frames[_currentFrame]);
		stopped = false;
	}
	public void PlayAndShow(string val) {
		currentLabel = val;
		this.enabled = true;
		readFrame(frames[_currentFrame]);
		stopped = false;
	}

	/// <summary>
	/// The plain Stop leaves the last applied pose on screen. The overloads below show their target
	/// frame once and then freeze.
	/// </summary>
	public void Stop() {
		this.enabled = false;
		stopped = true;
	}
	public void Stop(int val) {
		currentFrame = val;
		this.enabled = false;
		readFrame(frames[_currentFrame]);
		stopped = true;
	}
	public void Stop(string val) {
		currentLabel = val;
		this.enabled = false;
		readFrame(frames[_currentFrame]);
		stopped = true;
	}

	public bool hasLabel(string label) {
		if (labels == null)
			return false;
		return labels.ContainsKey(label);
	}
	/// <summary>
	/// Overwrites an existing label's frame instead of throwing as Dictionary.Add would.
	/// </summary>
	public void setLabel(string label, int frame) {
		if (labels == null) {
			labels = new Dictionary<string,int>();
		}
		if (labels.ContainsKey(label)) {
			labels[label] = frame;
		}
		else {
			labels.Add(label, frame);
		}
	}

	//main implemetation
	public int currentFrame {
		get {
			return _currentFrame;
		}
		set {
			// Clamps into 0..lastFrame. For example, with lastFrame 24, 30 becomes 24 and -3
			// becomes 0.
			value = value < lastFrame ? value : lastFrame;
			value = value > 0 ? value : 0;
			_currentFrame = value;
		}
	}

	public int frameOfLabel(string label) {
		// Throws if labels is null or lacks the label, so check with hasLabel first.
		return labels[label];
	}

	//strings are used in "Set label" and "Play/Loop" instructions
	public string currentLabel {
		get {
			return "not done yet";
		}
		set {
			// Unlike currentFrame, this is not clamped, so every label must map to an existing
			// frame.
			_currentFrame = labels[value];
		}
	}

	//internal debug
	public void destroyAllSpriteLinks() {
		foreach (var frame in frames) {
			foreach (var fit in frame) {
				// Only sprite and sprites are cleared, while spriteS, spriteT and spriteTs keep
				// their references.
				fit.sprite = null;
				fit.sprites = null;
			}
		}
	}

	//internal debug
	public void reconstructSpriteLinks() {
		// Runs every name and component lookup again with a fresh cache.
		getSprites();
	}



/// <summary>
/// One named child's keyframe. Each Affected flag says whether that channel is applied, and
/// getSprites fills in the transform and component references.
/// </summary>
public class FrameInTransform {
	public bool posAffected;
	public bool scaleAffected;
	public bool rotationAffected;
	public Transform trans;
	public tk2dBaseSprite sprite;
	public tk2dSlicedSprite spriteS;
	public tk2dBaseSprite[] sprites;
	public tk2dTextMesh spriteT;
	public tk2dTextMesh[] spriteTs;
	public bool colorAffected;
	public Color color;
	public string name;

	public Vector3 pos = new Vector3();
	public Vector3 scale = new Vector3();
	public Quaternion rotation = new Quaternion();

	/// <summary>
	/// A channel is marked affected only when its optional argument is given. Rotation is passed as
	/// Euler angles in degrees.
	/// </summary>
	public FrameInTransform(string name = "", Vector3? pos = null, Vector3? rot = null, Vector3? scale = null, Color? color = null) {
		if (pos != null) {
			this.pos = pos.Value;
			this.posAffected = true;
		}
		if (rot != null) {
			this.rotation = Quaternion.Euler(rot.Value);
			this.rotationAffected = true;
		}
		if (scale != null) {
			this.scale = scale.Value;
			this.scaleAffected = true;
		}
		if (color != null) {
			this.color = color.Value;
			this.colorAffected = true;
		}
		this.name = name;
	}

	public override string ToString() {
		return "[FIT pos=" + pos + ", scale=" + scale + ", rotation=" + rotation + "]";
	}
}
}
/// <summary>
/// A per-frame command whose instType and arg come from data, while action or simpleAction is bound
/// at runtime.
/// </summary>
public class Instruction {
	public string instType;
	public Action<string> action;
	public Action simpleAction;
	public string arg;

	public Instruction(string instType = null, string arg = null) {
		this.instType = instType;
		this.arg = arg;
	}

	public Instruction Clone() {
		// Copies only the stored strings and leaves the bound delegates null.
		return new Instruction() { instType = this.instType, arg = this.arg };
	}
}
/// <summary>
/// Per-name cache for getSprites. The looked flags tell a search that found nothing apart from one
/// not yet made.
/// </summary>
public class Lookup {
	public Transform transform;
	public tk2dBaseSprite sprite;
	public tk2dSlicedSprite spriteS;
	public tk2dTextMesh spriteT;
	public tk2dBaseSprite[] sprites;
	public tk2dTextMesh[] spriteTs;
	public bool lookedSprite;
	public bool lookedSprites;
}
