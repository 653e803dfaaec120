/*
 * Moves the rising lava on the y axis each frame and drives the glow overlay, the shadow level,
 * the camera rumble and calm or normal music from its height. It also kills or bounces the player
 * on contact. The per-frame update starts on "beginMainGameplay" or "exitFloorCutscene".
 * "stopLava" and "dieBegin2" switch it to a sinking routine. Height bands around -1200 (bottom of
 * the view), -850, -800 and -700 decide how fast the lava may close in. totalPutUp accumulates
 * catch-up boosts and pays them back by slowing the lava later.
 */
using UnityEngine;
using System;
using System.Linq;
using Random = UnityEngine.Random;

public class Lava : MonoBehaviour {
	private bool prevInSight;
	private float speedCap;
	public static float addedDisplaySpeed;
	private float totalPutUp;
	private bool prevInSight2;
	public static bool calm = true;
	private Transform myTrans;
	private int refreshLavaTsss;
	private Puppet pup;
	private float lastAddedSpeed;
	private tk2dSprite glowSprite;
	private Transform glowTransform;
	private int updateRumble;
	private float lvY;
	private bool wasShowing;

	private void Start() {
		// Without GameMaster.helper the setup waits for "ready" and the component is disabled
		// until then. The glow lookup below runs in both cases.
		if (GameMaster.helper == null) {
			GameMaster.caller.Listen("ready",init);
			enabled=false;
		} else {
			init();
		}
		GameObject glowObj = GameObject.Find("glowLava");
		glowSprite = glowObj.GetComponent<tk2dSprite>();
		glowTransform = glowObj.transform;
	}

	public void disableGlowSprite() {
	}
	
	private void init() {
		myTrans = transform;
		GameMaster.caller.Listen("dieBegin", stopMeOnDie);
		GameMaster.caller.Listen("dieBegin2", stopMeOnDie2);
		GameMaster.caller.Listen("stopLava", stopMe);
		GameMaster.caller.Listen("beginMainGameplay", onMainGameplay);
		GameMaster.caller.Listen("exitFloorCutscene", onMainGameplay);
		pup = GetComponent<Puppet>();
	}

	private void onMainGameplay() {
		pup.SetUpdate(update, "mainUpdate");
		addedDisplaySpeed = 0;
	}

	private void stopMe() {
		pup.SetUpdate(goDown, "mainUpdate");
		addedDisplaySpeed = 0;
		if (GameMaster.helper.inBoss) {
			glowSprite.renderer.enabled = false;
		}
	}

	private void goDown() {
		Vector3 pos = myTrans.position;
		// Sinks 10 units per frame and keeps the glow and shadows in step.
		pos.y-=10;
		if (pos.y>1800)
			pup.SetUpdate(null, "mainUpdate");
		myTrans.position = pos;
		updateShadows(pos.y);
	}

	private void stopMeOnDie2() {
		pup.SetUpdate(goDown, "mainUpdate");
	}

	private void stopMeOnDie() {
	}

	private void update() {
		refreshLavaTsss++;
		if (MainChar.instance.isDead) {
			isdeadUpdate();
			return ;
		}

		// Velocity of lava
		float lavaSpeed = (GameMaster.helper.lavaSpeed-GameMaster.helper.globalSpeed);

		Vector3 pos = myTrans.position;
		float posY = pos.y;
		// Zero when the lava sits at -1200 and growing as it climbs into view.
		float distBottomOfTheScreen = posY+1200;
		
		// Trying really hard to slow it down
		if (totalPutUp>0 && lavaSpeed>0) {
			//Slowly decrease lava speed depending on how close the player is to it
			float targetDiff = distBottomOfTheScreen*distBottomOfTheScreen*lavaSpeed*lavaSpeed*0.00000001f;
				
			lavaSpeed-=targetDiff*0.0005f;
			totalPutUp-=targetDiff;
					
		} else if (posY<-1200 && lavaSpeed<0) {
			
			// Catch-up boost when far below and falling. At posY -1500 this adds 30 to the speed
			// and records 3 in totalPutUp.
			float happy=(posY+1200)*-0.1f;
			lavaSpeed+=happy;
			totalPutUp+=happy*0.1f;
					
		}
		
		// Putting the lava down if I go too fast
		if (totalPutUp>0.00f) {
			if (lavaSpeed>0) {
				if (addedDisplaySpeed<lastAddedSpeed && posY>-1200) {
					
					// A steep seventh-power curve, used only while the display speed is not
					// growing. At 400 above the bottom it is 400⁷·1e-21 ≈ 0.0016, doubled twice
					// above -800.
					float heightCoef = Mathf.Pow(distBottomOfTheScreen, 7)*0.000000000000000000001f;
					if (posY>-800)
						heightCoef*=4;
					
					addedDisplaySpeed-=heightCoef;
					totalPutUp-=heightCoef*0.6f;
				}
				if (posY>-800) {
					addedDisplaySpeed*=0.999995f;
				} else if (posY>-1000) {
					addedDisplaySpeed*=0.9995f;
				} else {
					addedDisplaySpeed*=0.95f;
				}
			}
		} else {
			addedDisplaySpeed*=0.995f;
		}
		
		// Below the view and falling behind, a negative display offset is dropped so it cannot
		// slow the lava further.
		if (lavaSpeed<0 && posY < -1200 && addedDisplaySpeed<0)
			addedDisplaySpeed = 0;
	
		addedDisplaySpeed*=0.9995f;
		
		lastAddedSpeed = addedDisplaySpeed;
		lavaSpeed+=addedDisplaySpeed;
		
		if (posY<-1200) {
			
			prevInSight = false;
			prevInSight2= false;
			
		} else {
			
			if (posY>-700) {
				
				// Close to the player the cap compounds by 2% per frame, so it relaxes gradually
				// from the low value set in the band below.
				speedCap*=1.02f;
				
				lavaSpeed=Mathf.Min(speedCap, lavaSpeed);
	
			} else if (posY>-850) {
				
				speedCap = 0.06f;
				// In the -850..-700 band the cap is 0.06, and the speed is held to the average of
				// that cap and cap-scaled speed.
				lavaSpeed=Mathf.Min((speedCap+lavaSpeed*speedCap)*0.5f, lavaSpeed);
				
				if (!prevInSight2) {
					prevInSight2=true;
				}
	
			} else {
				
				float threatCoef = distBottomOfTheScreen*distBottomOfTheScreen*0.00000001f;
				lavaSpeed -= threatCoef;
				// On first entering the lower visible band the cap starts at 3. Each time it binds
				// it rises 0.7, letting the lava ramp up step by step.
				if (!prevInSight)
					speedCap=3;
				
	
				if (speedCap<lavaSpeed) {
					lavaSpeed=speedCap;
					speedCap+=0.7f;
				}
				
				prevInSight=true;
			}		
			float retardius = GameMaster.helper.globalSpeed*0.01f;
			
			// Once globalSpeed exceeds 100, lava speed is divided by globalSpeed/100. For example,
			// 200 halves it.
			retardius = (retardius>1) ? retardius : 1;
			
			lavaSpeed/=retardius;
		}

		// Kept for the death routine and the glow easing in updateShadows.
		lvY = lavaSpeed;	
		posY+=lavaSpeed;
		
		// The lava never rises above y 0.
		if (posY>0) {
			posY=0;
		}
		
		updateShadows(posY);
		
		pos.y = posY;
		myTrans.position = pos;
	}

	private void isdeadUpdate() {
		
		// After death the lava accelerates: +0.1, then ×1.01, every frame.
		lvY+=0.1f;
		lvY*=1.01f;
		float lavaSpeed = lvY;
		Vector3 pos = myTrans.position;
		float posY = pos.y;
		posY += lavaSpeed;
		
		if (posY>0) {
			posY=0;
		}
		
		pos.y = posY;
		
		updateShadows(pos.y);
		
		myTrans.position = pos;
	}
	
	private void updateShadows(float posY) {
		// The glow shows above -1500. Its strength runs linearly from 0 there to 1 at -700; -1100,
		// for instance, gives 0.5.
		if (posY>-1500) {
			if (!wasShowing) {
				glowSprite.renderer.enabled = true;
				wasShowing = true;
			}

			float heightCoef =Mathf.Min((posY+1500)/800,1);
				
			Shadow.lavaPercent = heightCoef;
			
			if (lvY>0) {
				// While rising, alpha eases 3% per frame toward 0.75·strength; otherwise it snaps
				// to that value.
				glowSprite.color = new Color(1, 1, 1, glowSprite.color.a+(heightCoef*0.75f-glowSprite.color.a)*0.03f);
			} else {
				glowSprite.color = new Color(1, 1, 1, heightCoef*0.75f);
			}

			Vector3 pos = glowTransform.position;
			Vector3 posWorld = GameMaster.cam.ScreenToWorldPoint(new Vector3(0, 168, 10));
			
			// The glow's y is either the lava top plus 63 or a fixed screen point minus 143,
			// whichever is higher.
			float posY2 = Mathf.Max(posWorld.y-143, posY+63);

			glowTransform.position = new Vector3(pos.x, posY2, pos.z);
			
			// glow shake
			if (updateRumble++%10==0 && heightCoef>0.5f) {
				heightCoef-=0.5f;			
				GameMaster.camShaker.shake(10, 9f*heightCoef, 9f*heightCoef, 6, 0.8f);
			}
		} else {
			if (wasShowing) {
				glowSprite.renderer.enabled = false;
				wasShowing = false;
			}
		}
		
		// Switches to normal music above -820 and back to calm below -950. The gap keeps small
		// movements from toggling the track. Both switches are skipped during special spawns or
		// explosive strikes.
		if (Lava.calm && posY>-820) {
			Lava.calm = false;
			if (!GameMaster.helper.isSpawningSpecial && !MainChar.instance.explosiveStrikes)
				AudioController.PlayMusic("Level "+Global.songNum+" Normal");
		} else if (!Lava.calm && posY<-950) {
			Lava.calm = true;
			if (!GameMaster.helper.isSpawningSpecial && !MainChar.instance.explosiveStrikes)
				AudioController.PlayMusic("Level "+Global.songNum+" Calm");
		}
	}

	void OnTriggerEnter(Collider other)
	{
		Vector3 pos = myTrans.position;
		if (pos.y>-800) {
			MainChar mainChar = null;
			// The player is recognised by a collider carrying ColliderContainer whose parent holds
			// MainChar.
			if (other.transform.GetComponent<ColliderContainer>()!=null && other.transform.parent!=null) {
			
				mainChar = other.transform.parent.GetComponent<MainChar>();
			}
			
			
			if(mainChar!=null) {
				// The splash sound and explosion need at least six update frames since the last
				// one, and lava below 220.
				if (pos.y<220 && refreshLavaTsss>5) {
					refreshLavaTsss=0;
					AudioController.Play("lava");
					GameObject halo = Pooled.instantiate("lavaExplosion");
					halo.transform.position = other.transform.position;
					halo.GetComponent<NormalParticleExplosion>().explode();
				}
				
				// An invincible player still dies once the lava is above -200; lower, it bounces.
				if (!mainChar.isInvincible){
					mainChar.dieLava();
				} else if (pos.y>-200) {
					if (!MainChar.instance.isDead) {
						AudioController.Play("lava_01");
						mainChar.dieLava();
					}
				} else {

					mainChar.bounce();
				}
			}
		}
	}
}
